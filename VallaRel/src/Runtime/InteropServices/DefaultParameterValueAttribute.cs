/*
 * Exposes a System.Runtime.InteropServices.DefaultParameterValueAttribute, which records a
 * parameter's default value for interop callers, through the IClrObject surface. Four constructors
 * fill one private inner attribute: directly, from a raw value, from a ClrObject whose value is
 * unwrapped first, or from a general System.Attribute via ClrUtils.UnWrap. Properties and methods
 * forward to that inner attribute. Values that may be library wrappers are unwrapped going in,
 * while results are offered both raw and as ClrObject. Implicit conversions among this class, the
 * system attribute and ClrObject map null to null.
 */
namespace VallaRel.Runtime.InteropServices
{
    public class DefaultParameterValueAttribute : IClrObject
    {
        /// <summary>
        /// The one inner attribute; only the constructors assign it, and every property and method
        /// reads it.
        /// </summary>
        private global::System.Runtime.InteropServices.DefaultParameterValueAttribute _DefaultParameterValueAttribute;

        public DefaultParameterValueAttribute(global::System.Runtime.InteropServices.DefaultParameterValueAttribute defaultParameterValueAttribute)
        {
            _DefaultParameterValueAttribute = defaultParameterValueAttribute;
        }

        /// <summary>
        /// Stores the value exactly as given. A ClrObject passed under a static type of object
        /// therefore lands here and is kept as the ClrObject itself, not its inner value.
        /// </summary>
        public DefaultParameterValueAttribute(object value)
        {
            _DefaultParameterValueAttribute = new global::System.Runtime.InteropServices.DefaultParameterValueAttribute(value);
        }

        /// <summary>
        /// Chosen over the object overload whenever the argument's static type is ClrObject. The
        /// stored default is the unwrapped value, so Value later returns that inner value rather
        /// than the ClrObject.
        /// </summary>
        public DefaultParameterValueAttribute(ClrObject value)
        {
            _DefaultParameterValueAttribute = new global::System.Runtime.InteropServices.DefaultParameterValueAttribute(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Chains to the first constructor once ClrUtils.UnWrap has turned the general attribute
        /// into the specific system type.
        /// </summary>
        public DefaultParameterValueAttribute(global::System.Attribute attribute)
            :
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.InteropServices.DefaultParameterValueAttribute>(attribute))
        {
        }

        public static implicit operator DefaultParameterValueAttribute(global::System.Runtime.InteropServices.DefaultParameterValueAttribute defaultParameterValueAttribute)
        {
            if (defaultParameterValueAttribute != null)
                return new DefaultParameterValueAttribute(defaultParameterValueAttribute);
            return null;
        }

        public static implicit operator global::System.Runtime.InteropServices.DefaultParameterValueAttribute(DefaultParameterValueAttribute defaultParameterValueAttribute)
        {
            if (defaultParameterValueAttribute != null)
                return defaultParameterValueAttribute._DefaultParameterValueAttribute;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so any inner value that is not a system
        /// DefaultParameterValueAttribute throws InvalidCastException here.
        /// </summary>
        public static implicit operator DefaultParameterValueAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new DefaultParameterValueAttribute((global::System.Runtime.InteropServices.DefaultParameterValueAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DefaultParameterValueAttribute defaultParameterValueAttribute)
        {
            if (defaultParameterValueAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(defaultParameterValueAttribute._DefaultParameterValueAttribute);
            return null;
        }

        /// <summary>
        /// Value and Value_ read the same stored default. Value_ passes it through
        /// ClrUtils.AsClrObject for callers working in ClrObject terms, and the underscore only
        /// separates the names.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public object Value
        {
            get { return this._DefaultParameterValueAttribute.Value; }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public ClrObject Value_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DefaultParameterValueAttribute.Value); }
        }

        /// <summary>
        /// TypeId and TypeId_ follow the same raw versus ClrObject pattern as the value properties
        /// above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get { return this._DefaultParameterValueAttribute.TypeId; }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DefaultParameterValueAttribute.TypeId); }
        }

        /// <summary>
        /// Equals and GetHashCode both defer to the inner system attribute. Equals applies the
        /// system attribute's rules to the unwrapped argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return this._DefaultParameterValueAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._DefaultParameterValueAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return this._DefaultParameterValueAttribute.GetHashCode();
        }

        /// <summary>
        /// Matching is the system attribute's logic, applied to whatever ClrUtils.UnwrapObject
        /// yields for the argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return this._DefaultParameterValueAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return this._DefaultParameterValueAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return this._DefaultParameterValueAttribute.IsDefaultAttribute();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return this._DefaultParameterValueAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same inner attribute as the library Attribute type; AsIAttribute below does
        /// the same for _Attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DefaultParameterValueAttribute);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public _Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_DefaultParameterValueAttribute);
        }

        /// <summary>
        /// Hides object.GetType: it returns the system attribute's runtime type converted to
        /// VallaRel.Type, while GetWrappedType returns this wrapper's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Type GetType()
        {
            return (global::System.Type)this._DefaultParameterValueAttribute.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(14)]
        public global::System.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return this._DefaultParameterValueAttribute;
        }

        /// <summary>
        /// AsPointer and AsClrObject both hand the inner attribute, not this wrapper, to ClrUtils,
        /// so they give the same result as calling ClrUtils on the bare system attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DefaultParameterValueAttribute);
        }

        [global::System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DefaultParameterValueAttribute);
        }

    }

}
