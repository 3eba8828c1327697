/*
 * Exposes a System.Runtime.InteropServices.DefaultCharSetAttribute, which names the character set
 * that platform-invoke declarations use when none is given, through the IClrObject surface. Three
 * constructors end with the same private inner attribute: stored directly, built from a CharSet
 * value, or recovered from a general System.Attribute by ClrUtils.UnWrap. Members forward to that
 * inner attribute, unwrapping library wrappers on the way in and offering both raw and
 * ClrObject-wrapped results on the way out. Implicit conversions among this class, the system
 * attribute and ClrObject map null to null.
 */
namespace VallaRel.Runtime.InteropServices
{
    public class DefaultCharSetAttribute : IClrObject
    {
        /// <summary>
        /// The one inner attribute; only the constructors assign it, and every property and method
        /// reads it.
        /// </summary>
        private global::System.Runtime.InteropServices.DefaultCharSetAttribute _DefaultCharSetAttribute;

        public DefaultCharSetAttribute(global::System.Runtime.InteropServices.DefaultCharSetAttribute defaultCharSetAttribute)
        {
            _DefaultCharSetAttribute = defaultCharSetAttribute;
        }

        public DefaultCharSetAttribute(global::System.Runtime.InteropServices.CharSet charSet)
        {
            _DefaultCharSetAttribute = new global::System.Runtime.InteropServices.DefaultCharSetAttribute(charSet);
        }

        /// <summary>
        /// Chains to the first constructor. The general attribute is first converted to the
        /// specific system type by ClrUtils.UnWrap, and that result is then stored as is.
        /// </summary>
        public DefaultCharSetAttribute(global::System.Attribute attribute)
            :
                this(VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.InteropServices.DefaultCharSetAttribute>(attribute))
        {
        }

        public static implicit operator DefaultCharSetAttribute(global::System.Runtime.InteropServices.DefaultCharSetAttribute defaultCharSetAttribute)
        {
            if (defaultCharSetAttribute != null)
                return new DefaultCharSetAttribute(defaultCharSetAttribute);
            return null;
        }

        public static implicit operator global::System.Runtime.InteropServices.DefaultCharSetAttribute(DefaultCharSetAttribute defaultCharSetAttribute)
        {
            if (defaultCharSetAttribute != null)
                return defaultCharSetAttribute._DefaultCharSetAttribute;
            return null;
        }

        /// <summary>
        /// A plain cast follows the unwrap, so a ClrObject whose inner value is some other type
        /// throws InvalidCastException rather than producing a wrapper.
        /// </summary>
        public static implicit operator DefaultCharSetAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new DefaultCharSetAttribute((global::System.Runtime.InteropServices.DefaultCharSetAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DefaultCharSetAttribute defaultCharSetAttribute)
        {
            if (defaultCharSetAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(defaultCharSetAttribute._DefaultCharSetAttribute);
            return null;
        }

        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Runtime.InteropServices.CharSet CharSet
        {
            get { return this._DefaultCharSetAttribute.CharSet; }
        }

        /// <summary>
        /// TypeId and TypeId_ return the same inner value: the first as a raw object, the second
        /// passed through ClrUtils.AsClrObject. The trailing underscore keeps the names distinct,
        /// since C# cannot overload properties by type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return this._DefaultCharSetAttribute.TypeId; }
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DefaultCharSetAttribute.TypeId); }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return this._DefaultCharSetAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._DefaultCharSetAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return this._DefaultCharSetAttribute.GetHashCode();
        }

        /// <summary>
        /// Runs the system attribute's own matching logic. The argument is unwrapped first, so the
        /// comparison sees the result of ClrUtils.UnwrapObject rather than the argument as passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return this._DefaultCharSetAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// An argument whose static type is ClrObject binds here rather than to the object
        /// overload, because this parameter type is more specific; both paths unwrap the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return this._DefaultCharSetAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return this._DefaultCharSetAttribute.IsDefaultAttribute();
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return this._DefaultCharSetAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute and AsIAttribute both hand the same inner attribute to ClrUtils.Wrap. They
        /// differ only in the library type requested: the Attribute and _Attribute types visible
        /// from this namespace.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DefaultCharSetAttribute);
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_DefaultCharSetAttribute);
        }

        /// <summary>
        /// Reports the inner system attribute's runtime type, converted to VallaRel.Type.
        /// GetWrappedType below instead reports this wrapper class through base.GetType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
        {
            return (global::System.Type)this._DefaultCharSetAttribute.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(13)]
        public global::System.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, the same one that the implicit conversion to the
        /// system attribute yields.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return this._DefaultCharSetAttribute;
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DefaultCharSetAttribute);
        }

        [global::System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DefaultCharSetAttribute);
        }

    }

}
