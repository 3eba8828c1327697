/*
 * Exposes a System.Management.Instrumentation.ManagementBindAttribute to COM callers through a
 * wrapper that holds one attribute and forwards each call to it. Schema and Name can be read and
 * written. Because the conversions and Unwrap hand out the same inner reference, every wrapper and
 * raw reference over one attribute sees each write. Wrappers come from an existing attribute, a
 * parameterless construction, a ManagementNewInstanceAttribute wrapper, or implicit conversion
 * from the raw attribute or a ClrObject. The rewrap methods offer ManagementNewInstanceAttribute
 * and the _Attribute interface in place of the general Attribute.
 */
namespace VallaRel.Management.Instrumentation
{
    /// <summary>
    /// Wraps one ManagementBindAttribute. Unlike the other attribute wrappers, its properties can
    /// be set, and writes go straight to the shared underlying instance.
    /// </summary>
    public class ManagementBindAttribute : global::VallaRel.IClrObject
    {
        /// <summary>
        /// The only state: it is set by the constructors and never reassigned, while the setters
        /// below change the object it points to.
        /// </summary>
        private global::System.Management.Instrumentation.ManagementBindAttribute _ManagementBindAttribute;
        /// <summary>
        /// No null check is made, so a wrapper built from null throws on first member access,
        /// setters included.
        /// </summary>
        public ManagementBindAttribute(global::System.Management.Instrumentation.ManagementBindAttribute managementBindAttribute)
        {
            _ManagementBindAttribute = managementBindAttribute;
        }
        public ManagementBindAttribute()
        {
            // Creates an attribute with Schema and Name as the parameterless library constructor
            // leaves them, ready to be filled through the setters.
            _ManagementBindAttribute = new global::System.Management.Instrumentation.ManagementBindAttribute();
        }
        /// <summary>
        /// Takes a ManagementNewInstanceAttribute wrapper and unwraps it as a
        /// ManagementBindAttribute.
        /// </summary>
        public ManagementBindAttribute(global::VallaRel.Management.Instrumentation.ManagementNewInstanceAttribute managementnewinstanceattribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Management.Instrumentation.ManagementBindAttribute>(managementnewinstanceattribute))
        {
        }
        /// <summary>
        /// Null maps to null in both directions of conversion.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.ManagementBindAttribute(global::System.Management.Instrumentation.ManagementBindAttribute managementBindAttribute)
        {
            if (managementBindAttribute != null)
            {
                // Each conversion yields a new wrapper, so several wrappers can share one
                // attribute and its settable state.
                return new global::VallaRel.Management.Instrumentation.ManagementBindAttribute(managementBindAttribute);
            }
            return null;
        }
        /// <summary>
        /// Gives back the instance held inside, so setting Schema or Name through either side
        /// changes both.
        /// </summary>
        public static implicit operator global::System.Management.Instrumentation.ManagementBindAttribute(global::VallaRel.Management.Instrumentation.ManagementBindAttribute managementBindAttribute)
        {
            if (managementBindAttribute != null)
            {
                return managementBindAttribute._ManagementBindAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws when the ClrObject holds an object of another type.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.ManagementBindAttribute(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // UnwrapObject pulls the held object out of the ClrObject before the cast checks
                // its type.
                return new global::VallaRel.Management.Instrumentation.ManagementBindAttribute((global::System.Management.Instrumentation.ManagementBindAttribute)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Management.Instrumentation.ManagementBindAttribute managementBindAttribute)
        {
            if (managementBindAttribute != null)
            {
                // Stores the inner attribute rather than the wrapper in the ClrObject, so the
                // ClrObject operator above recovers a wrapper over the same attribute.
                return global::VallaRel.Common.ClrUtils.AsClrObject(managementBindAttribute._ManagementBindAttribute);
            }
            return null;
        }
        /// <summary>
        /// The setter stores the value on the wrapped attribute; the Type wrapper converts in both
        /// directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::VallaRel.Type Schema
        {
            get
            {
                // Example: after w.Schema = t on wrapper w, reading Schema through any other
                // wrapper or raw reference to the same attribute returns t.
                return _ManagementBindAttribute.Schema;
            }
            set
            {
                // The value goes through the implicit conversion from VallaRel.Type to the
                // library's Type before it is stored.
                _ManagementBindAttribute.Schema = value;
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                return _ManagementBindAttribute.Name;
            }
            set
            {
                // Writes the string unchanged to the shared attribute, and the wrapper itself does
                // no validation.
                _ManagementBindAttribute.Name = value;
            }
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return _ManagementBindAttribute.TypeId;
            }
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::VallaRel.ClrObject TypeId_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_ManagementBindAttribute.TypeId);
            }
        }
        /// <summary>
        /// Unwraps the argument so that equality compares the underlying attributes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Since Schema and Name are settable, comparing two separate attributes can give
            // different results before and after a write.
            return _ManagementBindAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return _ManagementBindAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Forwarded to agree with Equals. Writes to Schema or Name may change the result, so a
            // wrapper used as a hash key should not be written to while it is stored.
            return _ManagementBindAttribute.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            // Uses the same unwrapping as Equals and returns the library Match result for the
            // unwrapped argument.
            return _ManagementBindAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public bool Match(global::VallaRel.ClrObject obj)
        {
            return _ManagementBindAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            // Forwards to the library attribute, so the answer reflects its current Schema and
            // Name after any writes.
            return _ManagementBindAttribute.IsDefaultAttribute();
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _ManagementBindAttribute.ToString();
        }
        /// <summary>
        /// Takes the place of AsAttribute in the other wrappers and wraps the same instance as a
        /// ManagementNewInstanceAttribute.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.Management.Instrumentation.ManagementNewInstanceAttribute AsManagementNewInstanceAttribute()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Management.Instrumentation.ManagementNewInstanceAttribute>(_ManagementBindAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Wraps the same inner attribute as the _Attribute interface wrapper.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_ManagementBindAttribute);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped attribute's type; GetWrappedType reports
        /// the wrapper's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public new global::VallaRel.Type GetType()
        {
            return _ManagementBindAttribute.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(14)]
        public global::VallaRel.Type GetWrappedType()
        {
            // Reaches object.GetType through base because the new GetType above hides it, and so
            // reports the wrapper class.
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the live inner reference, so properties set on it are seen through this
            // wrapper and every other wrapper over it.
            return _ManagementBindAttribute;
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced from the inner attribute, not from the wrapper.
            return global::VallaRel.Common.ClrUtils.AsPointer(_ManagementBindAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(17)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            // Gives the same kind of ClrObject as the implicit conversion, without its null check
            // because this instance exists.
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ManagementBindAttribute);
        }
    }
}
