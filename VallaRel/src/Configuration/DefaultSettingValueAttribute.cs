/*
 * Wraps a System.Configuration.DefaultSettingValueAttribute, which carries a setting's default as
 * a string, and forwards every dispatch-tagged member to that wrapped instance. Members taking
 * Object have twin overloads taking ClrObject, which unwrap their argument with Unwrap instead of
 * UnwrapObject. TypeId is offered both raw and as a ClrObject. Implicit conversions link the
 * wrapper, the framework attribute and ClrObject, with null mapped to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class DefaultSettingValueAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute is read-only through this class: Value and TypeId have no setters,
        /// so the default given at construction cannot be changed here.
        /// </summary>
        private System.Configuration.DefaultSettingValueAttribute _DefaultSettingValueAttribute;

        public DefaultSettingValueAttribute(System.Configuration.DefaultSettingValueAttribute defaultSettingValueAttribute)
        {
            _DefaultSettingValueAttribute = defaultSettingValueAttribute;
        }

        public DefaultSettingValueAttribute(String value)
        {
            _DefaultSettingValueAttribute = new System.Configuration.DefaultSettingValueAttribute(value);
        }

        /// <summary>
        /// Pulls the framework attribute out of a general Attribute wrapper with UnWrap and chains
        /// to the adopting constructor.
        /// </summary>
        public DefaultSettingValueAttribute(Attribute attribute) : this(attribute.UnWrap<System.Configuration.DefaultSettingValueAttribute>())
        {
        }

        public static implicit operator DefaultSettingValueAttribute(System.Configuration.DefaultSettingValueAttribute defaultSettingValueAttribute)
        {
            return defaultSettingValueAttribute == null ? null : new DefaultSettingValueAttribute(defaultSettingValueAttribute);
        }

        public static implicit operator System.Configuration.DefaultSettingValueAttribute(DefaultSettingValueAttribute defaultSettingValueAttribute)
        {
            return defaultSettingValueAttribute == null ? null : defaultSettingValueAttribute._DefaultSettingValueAttribute;
        }

        public static implicit operator DefaultSettingValueAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds a different type; an
            // unwrapped null becomes a wrapper around null.
            return rObject == null ? null : new DefaultSettingValueAttribute((System.Configuration.DefaultSettingValueAttribute)rObject.Unwrap());
        }

        public static implicit operator ClrObject(DefaultSettingValueAttribute defaultSettingValueAttribute)
        {
            return defaultSettingValueAttribute?._DefaultSettingValueAttribute.AsClrObject();
        }

        [DispId(0)]
        public String Value
        {
            get { return _DefaultSettingValueAttribute.Value; }
        }

        [DispId(1)]
        public Object TypeId
        {
            get { return _DefaultSettingValueAttribute.TypeId; }
        }

        [DispId(2)]
        public VallaRel.ClrObject TypeId_
        {
            // Same value as TypeId, wrapped by AsClrObject for callers that need a ClrObject
            // rather than a raw object; the trailing underscore keeps the name distinct from
            // TypeId.
            get { return _DefaultSettingValueAttribute.TypeId.AsClrObject(); }
        }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            return _DefaultSettingValueAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            return _DefaultSettingValueAttribute.Equals(obj.Unwrap());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DefaultSettingValueAttribute.GetHashCode();
        }

        [DispId(6)]
        public Boolean Match(Object obj)
        {
            // The argument passes through UnwrapObject first, and the framework attribute's own
            // Match decides the result.
            return _DefaultSettingValueAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _DefaultSettingValueAttribute.Match(obj.Unwrap());
        }

        [DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _DefaultSettingValueAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override String ToString()
        {
            return _DefaultSettingValueAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _DefaultSettingValueAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Exposes the attribute through the _Attribute interface wrapper rather than the
            // Attribute class wrapper returned by AsAttribute.
            return _DefaultSettingValueAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        [DispId(12)]
        public Type GetType()
        {
            // Object.GetType is not virtual, so this reports the framework attribute's type only
            // when called through a reference of this class.
            return _DefaultSettingValueAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _DefaultSettingValueAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _DefaultSettingValueAttribute.AsPointer();
        }

        [DispId(16)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _DefaultSettingValueAttribute.AsClrObject();
        }
    }
}
