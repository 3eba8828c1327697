/*
 * Wraps one System.Xml.Serialization.XmlAttributeAttribute, which marks a member to be written as
 * an XML attribute, and forwards each DispId-numbered call to that instance. Constructors adopt an
 * existing instance, pull one out of an Attribute wrapper, or build a new one from an optional
 * attribute name and Type. A Type wrapper is cast to System.Type first. Implicit operators convert
 * to and from the System type and ClrObject, and map null to null. Properties read and write the
 * wrapped instance directly, so a change made here is visible to every holder of that instance.
 */
namespace VallaRel.Xml.Serialization
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlAttributeAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute. The outgoing implicit operator returns this reference, so callers
        /// such as XmlAttributes store and share it rather than a copy.
        /// </summary>
        private System.Xml.Serialization.XmlAttributeAttribute _XmlAttributeAttribute;

        public XmlAttributeAttribute(System.Xml.Serialization.XmlAttributeAttribute xmlAttributeAttribute)
        {
            _XmlAttributeAttribute = xmlAttributeAttribute;
        }

        public XmlAttributeAttribute()
        {
            _XmlAttributeAttribute = new System.Xml.Serialization.XmlAttributeAttribute();
        }

        /// <summary>
        /// A null or empty attributeName leaves the XML attribute named after the member it
        /// decorates.
        /// </summary>
        public XmlAttributeAttribute(string attributeName)
        {
            _XmlAttributeAttribute = new System.Xml.Serialization.XmlAttributeAttribute(attributeName);
        }

        /// <summary>
        /// The Type wrapper is cast to System.Type before construction. The resulting type is the
        /// one the serializer uses when it differs from the member's declared type.
        /// </summary>
        public XmlAttributeAttribute(Type type)
        {
            _XmlAttributeAttribute = new System.Xml.Serialization.XmlAttributeAttribute((System.Type)type);
        }

        public XmlAttributeAttribute(string attributeName, Type type)
        {
            _XmlAttributeAttribute = new System.Xml.Serialization.XmlAttributeAttribute(attributeName, (System.Type)type);
        }

        /// <summary>
        /// Accepts the general Attribute wrapper, such as one returned by AsAttribute, and extracts
        /// the XmlAttributeAttribute it carries.
        /// </summary>
        public XmlAttributeAttribute(VallaRel.Attribute attribute)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Serialization.XmlAttributeAttribute>(attribute))
        { }

        public static implicit operator XmlAttributeAttribute(System.Xml.Serialization.XmlAttributeAttribute xmlAttributeAttribute)
        {
            if(xmlAttributeAttribute != null)
            {
                return new XmlAttributeAttribute(xmlAttributeAttribute);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlAttributeAttribute(XmlAttributeAttribute xmlAttributeAttribute)
        {
            if(xmlAttributeAttribute != null)
            {
                return xmlAttributeAttribute._XmlAttributeAttribute;
            }

            return null;
        }

        /// <summary>
        /// Casts the unwrapped ClrObject, so one holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlAttributeAttribute(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new XmlAttributeAttribute((System.Xml.Serialization.XmlAttributeAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlAttributeAttribute xmlAttributeAttribute)
        {
            if(xmlAttributeAttribute != null)
            {
                return ClrUtils.AsClrObject(xmlAttributeAttribute._XmlAttributeAttribute);
            }

            return null;
        }

        /// <summary>
        /// Both the getter and the setter convert between the Type wrapper and System.Type on each
        /// access.
        /// </summary>
        [DispId(0)]
        public Type Type
        {
            get { return (Type)_XmlAttributeAttribute.Type; }
            set { _XmlAttributeAttribute.Type = (System.Type)value; }
        }

        [DispId(1)]
        public string AttributeName
        {
            get { return _XmlAttributeAttribute.AttributeName; }
            set { _XmlAttributeAttribute.AttributeName = value; }
        }

        [DispId(2)]
        public string Namespace
        {
            get { return _XmlAttributeAttribute.Namespace; }
            set { _XmlAttributeAttribute.Namespace = value; }
        }

        /// <summary>
        /// Names an XML Schema data type, such as date or hexBinary, for when the member's CLR type
        /// alone does not fix the XML form.
        /// </summary>
        [DispId(3)]
        public string DataType
        {
            get { return _XmlAttributeAttribute.DataType; }
            set { _XmlAttributeAttribute.DataType = value; }
        }

        /// <summary>
        /// Form decides whether the attribute name is written namespace-qualified or unqualified.
        /// </summary>
        [DispId(4)]
        public System.Xml.Schema.XmlSchemaForm Form
        {
            get { return _XmlAttributeAttribute.Form; }
            set { _XmlAttributeAttribute.Form = value; }
        }

        /// <summary>
        /// Returns the raw identifier object. TypeId_ below returns the same value wrapped as a
        /// ClrObject, for callers that can only hold ClrObject.
        /// </summary>
        [DispId(5)]
        public object TypeId { get { return _XmlAttributeAttribute.TypeId; } }

        [DispId(6)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_XmlAttributeAttribute.TypeId); } }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _XmlAttributeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _XmlAttributeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _XmlAttributeAttribute.GetHashCode();
        }

        /// <summary>
        /// Both Match overloads unwrap the argument first and then defer to Attribute.Match on the
        /// wrapped instance, which by default behaves like Equals.
        /// </summary>
        [DispId(10)]
        public bool Match(object obj)
        {
            return _XmlAttributeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _XmlAttributeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// True when the wrapped instance equals the default value of its type, as
        /// Attribute.IsDefaultAttribute decides.
        /// </summary>
        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _XmlAttributeAttribute.IsDefaultAttribute();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _XmlAttributeAttribute.ToString();
        }

        /// <summary>
        /// Hands the same wrapped attribute to ClrUtils.Wrap typed as Attribute. AsIAttribute does
        /// the same for the _Attribute interface, and the Attribute constructor above accepts the
        /// result.
        /// </summary>
        [DispId(14)]
        public VallaRel.Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(_XmlAttributeAttribute);
        }

        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlAttributeAttribute);
        }

        [DispId(16)]
        public new Type GetType()
        {
            return (Type)_XmlAttributeAttribute.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _XmlAttributeAttribute;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlAttributeAttribute);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlAttributeAttribute);
        }
    }
}
