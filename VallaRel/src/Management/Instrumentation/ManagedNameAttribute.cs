/*
 * Exposes a System.Management.Instrumentation.ManagedNameAttribute, which carries one name string,
 * to COM callers through a wrapper that holds a single attribute and forwards each call to it. A
 * wrapper is built from an existing attribute, from a name, from a generic Attribute wrapper, or
 * by implicit conversion from the raw attribute or a ClrObject. The reverse conversions and Unwrap
 * hand back that same inner reference. Arguments passed to Equals and Match are unwrapped first,
 * so wrappers compare by the attributes they hold.
 */
namespace VallaRel.Management.Instrumentation
{
    /// <summary>
    /// Wraps one ManagedNameAttribute for COM clients; every member forwards to the wrapped
    /// instance.
    /// </summary>
    public class ManagedNameAttribute : global::VallaRel.IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and read by every member below.
        /// </summary>
        private global::System.Management.Instrumentation.ManagedNameAttribute _ManagedNameAttribute;
        /// <summary>
        /// Keeps the given instance without a null check.
        /// </summary>
        public ManagedNameAttribute(global::System.Management.Instrumentation.ManagedNameAttribute managedNameAttribute)
        {
            _ManagedNameAttribute = managedNameAttribute;
        }
        /// <summary>
        /// Passes the name to the library constructor unchanged, and Name later returns what that
        /// attribute stores.
        /// </summary>
        public ManagedNameAttribute(string name)
        {
            _ManagedNameAttribute = new global::System.Management.Instrumentation.ManagedNameAttribute(name);
        }
        /// <summary>
        /// Unwraps a generic Attribute wrapper and then delegates to the direct constructor.
        /// </summary>
        public ManagedNameAttribute(global::VallaRel.Attribute attribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Management.Instrumentation.ManagedNameAttribute>(attribute))
        {
        }
        /// <summary>
        /// Null maps to null in both directions of conversion.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.ManagedNameAttribute(global::System.Management.Instrumentation.ManagedNameAttribute managedNameAttribute)
        {
            if (managedNameAttribute != null)
            {
                // Makes a new wrapper on each conversion, so wrappers from separate conversions
                // are different objects that share one attribute.
                return new global::VallaRel.Management.Instrumentation.ManagedNameAttribute(managedNameAttribute);
            }
            return null;
        }
        public static implicit operator global::System.Management.Instrumentation.ManagedNameAttribute(global::VallaRel.Management.Instrumentation.ManagedNameAttribute managedNameAttribute)
        {
            if (managedNameAttribute != null)
            {
                // Hands back the inner reference, not a copy.
                return managedNameAttribute._ManagedNameAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws when the ClrObject holds an object of another type.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.ManagedNameAttribute(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // UnwrapObject takes the held object out of the ClrObject and the cast then checks
                // its type. A null ClrObject is caught by the check above and never reaches the
                // cast.
                return new global::VallaRel.Management.Instrumentation.ManagedNameAttribute((global::System.Management.Instrumentation.ManagedNameAttribute)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Management.Instrumentation.ManagedNameAttribute managedNameAttribute)
        {
            if (managedNameAttribute != null)
            {
                // Stores the inner attribute rather than the wrapper in the ClrObject, so the
                // ClrObject operator above turns it back into a wrapper over the same attribute.
                return global::VallaRel.Common.ClrUtils.AsClrObject(managedNameAttribute._ManagedNameAttribute);
            }
            return null;
        }
        /// <summary>
        /// The DispIds here are numbered one lower than in the other attribute wrappers because
        /// there is only one data property; COM clients bind to these exact numbers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                // No setter is offered, so through this wrapper the name is fixed once the
                // attribute exists.
                return _ManagedNameAttribute.Name;
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                // Returns the raw TypeId object, and TypeId_ below returns the same value inside a
                // ClrObject.
                return _ManagedNameAttribute.TypeId;
            }
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::VallaRel.ClrObject TypeId_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_ManagedNameAttribute.TypeId);
            }
        }
        /// <summary>
        /// Unwraps the argument so that equality compares the underlying attributes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Example: two wrappers over one attribute compare that attribute with itself and so
            // are equal.
            return _ManagedNameAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return _ManagedNameAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with the forwarded Equals, and equal wrappers land in
            // the same hash bucket.
            return _ManagedNameAttribute.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // Uses the same unwrapping as Equals and returns the library Match result for the
            // unwrapped argument.
            return _ManagedNameAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(global::VallaRel.ClrObject obj)
        {
            return _ManagedNameAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            // Forwards to the library attribute, so the answer depends on its stored name.
            return _ManagedNameAttribute.IsDefaultAttribute();
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ManagedNameAttribute.ToString();
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public global::VallaRel.Attribute AsAttribute()
        {
            // Gives the inner attribute, not this wrapper, to ClrUtils.Wrap and types the result
            // as the general Attribute wrapper.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Attribute>(_ManagedNameAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Same inner attribute, wrapped this time as the _Attribute interface wrapper.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_ManagedNameAttribute);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped attribute's type; GetWrappedType reports
        /// the wrapper's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public new global::VallaRel.Type GetType()
        {
            return _ManagedNameAttribute.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(13)]
        public global::VallaRel.Type GetWrappedType()
        {
            // Reaches object.GetType through base because the new GetType above hides it, and so
            // reports the wrapper class.
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the inner reference itself, not a copy.
            return _ManagedNameAttribute;
        }
        [global::System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer comes from the inner attribute, not from the wrapper.
            return global::VallaRel.Common.ClrUtils.AsPointer(_ManagedNameAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            // Gives the same kind of ClrObject as the implicit conversion, without its null check
            // because this instance exists.
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ManagedNameAttribute);
        }
    }
}
