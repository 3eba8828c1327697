/*
 * Wraps a System.Management.Instrumentation.InstrumentationClassAttribute so the VallaRel object
 * model can handle it. A single private field holds the raw attribute, and every member forwards
 * to it. Arguments go in through ClrUtils.UnwrapObject, and results come out through
 * ClrUtils.AsClrObject or Wrap. Implicit operators convert between the wrapper, the raw attribute
 * and VallaRel.ClrObject, and each one maps null to null.
 */
namespace VallaRel.Management.Instrumentation
{
    public class InstrumentationClassAttribute : global::VallaRel.IClrObject
    {
        /// <summary>
        /// Every member shares this field and dereferences it without a null check, so it must hold
        /// a non-null attribute before any property or method is used.
        /// </summary>
        private global::System.Management.Instrumentation.InstrumentationClassAttribute _InstrumentationClassAttribute;
        /// <summary>
        /// Stores the given attribute as is; unlike the implicit conversion, a null argument is not
        /// turned into a null result but leaves the field null.
        /// </summary>
        public InstrumentationClassAttribute(global::System.Management.Instrumentation.InstrumentationClassAttribute instrumentationClassAttribute)
        {
            _InstrumentationClassAttribute = instrumentationClassAttribute;
        }
        public InstrumentationClassAttribute(global::System.Management.Instrumentation.InstrumentationType instrumentationType)
        {
            _InstrumentationClassAttribute = new global::System.Management.Instrumentation.InstrumentationClassAttribute(instrumentationType);
        }
        public InstrumentationClassAttribute(global::System.Management.Instrumentation.InstrumentationType instrumentationType, string managedBaseClassName)
        {
            _InstrumentationClassAttribute = new global::System.Management.Instrumentation.InstrumentationClassAttribute(instrumentationType, managedBaseClassName);
        }
        /// <summary>
        /// Recovers the raw attribute from a general VallaRel.Attribute with ClrUtils.UnWrap, then
        /// chains to the storing constructor, so both paths end in the same field assignment.
        /// </summary>
        public InstrumentationClassAttribute(global::VallaRel.Attribute attribute) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Management.Instrumentation.InstrumentationClassAttribute>(attribute))
        {
        }
        /// <summary>
        /// A null attribute yields null rather than a wrapper around null.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.InstrumentationClassAttribute(global::System.Management.Instrumentation.InstrumentationClassAttribute instrumentationClassAttribute)
        {
            if (instrumentationClassAttribute != null)
            {
                return new global::VallaRel.Management.Instrumentation.InstrumentationClassAttribute(instrumentationClassAttribute);
            }
            return null;
        }
        /// <summary>
        /// Returns the instance the wrapper already holds rather than building a new attribute.
        /// </summary>
        public static implicit operator global::System.Management.Instrumentation.InstrumentationClassAttribute(global::VallaRel.Management.Instrumentation.InstrumentationClassAttribute instrumentationClassAttribute)
        {
            if (instrumentationClassAttribute != null)
            {
                return instrumentationClassAttribute._InstrumentationClassAttribute;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result; a non-null unwrapped value of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.InstrumentationClassAttribute(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new global::VallaRel.Management.Instrumentation.InstrumentationClassAttribute((global::System.Management.Instrumentation.InstrumentationClassAttribute)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// AsClrObject is applied to the inner attribute, so the resulting ClrObject wraps the raw
        /// attribute, not this wrapper.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Management.Instrumentation.InstrumentationClassAttribute instrumentationClassAttribute)
        {
            if (instrumentationClassAttribute != null)
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(instrumentationClassAttribute._InstrumentationClassAttribute);
            }
            return null;
        }
        /// <summary>
        /// DispId values run from 0 to 17 in member order, and late-bound callers that bind by
        /// dispatch identifier depend on these numbers, so inserting or renumbering members changes
        /// which member such a caller reaches.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Management.Instrumentation.InstrumentationType InstrumentationType
        {
            get
            {
                return _InstrumentationClassAttribute.InstrumentationType;
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public string ManagedBaseClassName
        {
            get
            {
                return _InstrumentationClassAttribute.ManagedBaseClassName;
            }
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return _InstrumentationClassAttribute.TypeId;
            }
        }
        /// <summary>
        /// Holds the same value as TypeId but is passed through ClrUtils.AsClrObject for callers
        /// that work with ClrObject instead of plain object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::VallaRel.ClrObject TypeId_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_InstrumentationClassAttribute.TypeId);
            }
        }
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, so the wrapped attribute's own
        /// Equals compares itself against the unwrapped value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _InstrumentationClassAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return _InstrumentationClassAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the wrapped attribute so the hash stays in step with Equals, which also
        /// compares through that attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _InstrumentationClassAttribute.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _InstrumentationClassAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public bool Match(global::VallaRel.ClrObject obj)
        {
            return _InstrumentationClassAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _InstrumentationClassAttribute.IsDefaultAttribute();
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _InstrumentationClassAttribute.ToString();
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.Attribute AsAttribute()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Attribute>(_InstrumentationClassAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_InstrumentationClassAttribute);
        }
        /// <summary>
        /// Hides object.GetType with new instead of overriding it. A call made through this class
        /// returns the wrapped attribute's type, converted implicitly to VallaRel.Type. A call made
        /// through an object reference still returns the wrapper's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public new global::VallaRel.Type GetType()
        {
            return _InstrumentationClassAttribute.GetType();
        }
        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper's runtime type, not the
        /// wrapped attribute's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public global::VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _InstrumentationClassAttribute;
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_InstrumentationClassAttribute);
        }
        [global::System.Runtime.InteropServices.DispId(17)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_InstrumentationClassAttribute);
        }
    }
}
