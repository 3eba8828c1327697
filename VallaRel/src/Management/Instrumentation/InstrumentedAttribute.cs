/*
 * Exposes a System.Management.Instrumentation.InstrumentedAttribute to COM late-bound callers
 * through a wrapper class that holds one instance and forwards each call to it. A wrapper comes
 * from an existing attribute, from a new one built with an optional namespace name and security
 * descriptor, or from an implicit conversion from the raw attribute or a ClrObject. It gives the
 * attribute back through the reverse conversions, Unwrap, AsPointer, AsClrObject and the
 * rewrapping As methods. The only state is the one wrapped reference, and several wrappers may
 * hold it at once. Arguments that arrive as wrappers are unwrapped before they reach the
 * underlying Equals and Match.
 */
namespace VallaRel.Management.Instrumentation
{
    /// <summary>
    /// Wraps one InstrumentedAttribute for COM clients, following the same forwarding pattern as
    /// the other attribute wrappers.
    /// </summary>
    public class InstrumentedAttribute : global::VallaRel.IClrObject
    {
        /// <summary>
        /// The single piece of state: it is assigned only by the constructors, is never reassigned
        /// afterwards, and every member below reads it.
        /// </summary>
        private global::System.Management.Instrumentation.InstrumentedAttribute _InstrumentedAttribute;
        /// <summary>
        /// Keeps the given instance without a null check, so a wrapper made from null fails on
        /// first use.
        /// </summary>
        public InstrumentedAttribute(global::System.Management.Instrumentation.InstrumentedAttribute instrumentedAttribute)
        {
            _InstrumentedAttribute = instrumentedAttribute;
        }
        /// <summary>
        /// Builds a fresh attribute through the parameterless library constructor, so NamespaceName
        /// and SecurityDescriptor hold whatever that constructor sets.
        /// </summary>
        public InstrumentedAttribute()
        {
            _InstrumentedAttribute = new global::System.Management.Instrumentation.InstrumentedAttribute();
        }
        /// <summary>
        /// The wrapper does not check namespaceName itself and passes it to the library constructor
        /// unchanged.
        /// </summary>
        public InstrumentedAttribute(string namespaceName)
        {
            _InstrumentedAttribute = new global::System.Management.Instrumentation.InstrumentedAttribute(namespaceName);
        }
        /// <summary>
        /// Forwards both strings unchanged and in the same order, so swapping the arguments here
        /// would store the descriptor as the namespace.
        /// </summary>
        public InstrumentedAttribute(string namespaceName, string securityDescriptor)
        {
            _InstrumentedAttribute = new global::System.Management.Instrumentation.InstrumentedAttribute(namespaceName, securityDescriptor);
        }
        /// <summary>
        /// Unwraps a generic Attribute wrapper and then delegates to the direct constructor.
        /// </summary>
        public InstrumentedAttribute(global::VallaRel.Attribute attribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Management.Instrumentation.InstrumentedAttribute>(attribute))
        {
        }
        /// <summary>
        /// Null maps to null, so the conversion never creates a wrapper around nothing.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.InstrumentedAttribute(global::System.Management.Instrumentation.InstrumentedAttribute instrumentedAttribute)
        {
            if (instrumentedAttribute != null)
            {
                // Each conversion makes a new wrapper, so two conversions of the same attribute
                // give two distinct wrapper objects that share one instance. Compare them with
                // Equals rather than by reference.
                return new global::VallaRel.Management.Instrumentation.InstrumentedAttribute(instrumentedAttribute);
            }
            return null;
        }
        /// <summary>
        /// Gives back the wrapped instance itself, not a copy.
        /// </summary>
        public static implicit operator global::System.Management.Instrumentation.InstrumentedAttribute(global::VallaRel.Management.Instrumentation.InstrumentedAttribute instrumentedAttribute)
        {
            if (instrumentedAttribute != null)
            {
                return instrumentedAttribute._InstrumentedAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws when the ClrObject holds an object of another type.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.InstrumentedAttribute(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // UnwrapObject takes the held object out of the ClrObject, and the cast then
                // decides whether it is an InstrumentedAttribute.
                return new global::VallaRel.Management.Instrumentation.InstrumentedAttribute((global::System.Management.Instrumentation.InstrumentedAttribute)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Management.Instrumentation.InstrumentedAttribute instrumentedAttribute)
        {
            if (instrumentedAttribute != null)
            {
                // Hands the inner attribute to ClrUtils.AsClrObject, not this wrapper, so the
                // ClrObject operator above can turn the result back into a wrapper over the same
                // attribute.
                return global::VallaRel.Common.ClrUtils.AsClrObject(instrumentedAttribute._InstrumentedAttribute);
            }
            return null;
        }
        /// <summary>
        /// The DispIds are the numbers COM clients bind to, so they must stay stable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public string NamespaceName
        {
            get
            {
                // No setter is exposed, so through this wrapper the namespace and descriptor
                // chosen at construction cannot be changed.
                return _InstrumentedAttribute.NamespaceName;
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public string SecurityDescriptor
        {
            get
            {
                return _InstrumentedAttribute.SecurityDescriptor;
            }
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                // Returns the raw TypeId object, and TypeId_ below returns the same value inside a
                // ClrObject.
                return _InstrumentedAttribute.TypeId;
            }
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::VallaRel.ClrObject TypeId_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_InstrumentedAttribute.TypeId);
            }
        }
        /// <summary>
        /// Unwraps the argument so that equality compares the underlying attributes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Example: a.Equals(b), where b is another wrapper over a's instance, compares that
            // instance with itself and so returns true.
            return _InstrumentedAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return _InstrumentedAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash agrees with the forwarded Equals. Hashing the wrapper
            // object itself would make two equal wrappers land in different buckets.
            return _InstrumentedAttribute.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            // Uses the same unwrapping as Equals and returns the library Match result for the
            // unwrapped argument.
            return _InstrumentedAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public bool Match(global::VallaRel.ClrObject obj)
        {
            return _InstrumentedAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _InstrumentedAttribute.IsDefaultAttribute();
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _InstrumentedAttribute.ToString();
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.Attribute AsAttribute()
        {
            // Passes this wrapper's inner attribute to ClrUtils.Wrap, not the wrapper itself, and
            // types the result as the general Attribute wrapper.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Attribute>(_InstrumentedAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Same as AsAttribute, except that the result is typed as the _Attribute interface
            // wrapper.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_InstrumentedAttribute);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped attribute's type; GetWrappedType reports
        /// the wrapper's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public new global::VallaRel.Type GetType()
        {
            return _InstrumentedAttribute.GetType();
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
            // Returns the inner reference itself, so any change made through it is visible through
            // this wrapper.
            return _InstrumentedAttribute;
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced from the inner attribute, not from the wrapper.
            return global::VallaRel.Common.ClrUtils.AsPointer(_InstrumentedAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(17)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            // Gives the same kind of ClrObject as the implicit conversion to ClrObject, without
            // its null check because this instance exists.
            return global::VallaRel.Common.ClrUtils.AsClrObject(_InstrumentedAttribute);
        }
    }
}
