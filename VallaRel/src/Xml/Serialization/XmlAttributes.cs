/*
 * Wraps a System.Xml.Serialization.XmlAttributes, the bundle of XML serialization settings for one
 * type or member, and exposes each setting through a DispId-numbered property. Constructors adopt
 * an existing bundle, start an empty one, or read the settings declared on a reflection provider.
 * Attribute-valued properties convert between the System attributes and their wrappers on every
 * get and set, through the implicit operators of those wrapper classes, so null stays null both
 * ways. Collection properties have no setter: callers add items to the collection that is
 * returned. XmlArrayItems, for one, wraps the very list this bundle holds.
 */
namespace VallaRel.Xml.Serialization
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlAttributes : IClrObject
    {
        /// <summary>
        /// The wrapped settings. XmlAttributeOverrides.Add receives this same reference through the
        /// outgoing operator.
        /// </summary>
        private System.Xml.Serialization.XmlAttributes _XmlAttributes;

        public XmlAttributes(System.Xml.Serialization.XmlAttributes xmlAttributes)
        {
            _XmlAttributes = xmlAttributes;
        }

        public XmlAttributes()
        {
            _XmlAttributes = new System.Xml.Serialization.XmlAttributes();
        }

        /// <summary>
        /// Unwraps the provider, and the System class then collects the XML serialization
        /// attributes declared on it.
        /// </summary>
        public XmlAttributes(VallaRel.Reflection.ICustomAttributeProvider provider)
        {
            _XmlAttributes = new System.Xml.Serialization.XmlAttributes(VallaRel.Common.ClrUtils.UnWrap<System.Reflection.ICustomAttributeProvider>(provider));
        }

        public static implicit operator XmlAttributes(System.Xml.Serialization.XmlAttributes xmlAttributes)
        {
            if(xmlAttributes != null)
            {
                return new XmlAttributes(xmlAttributes);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlAttributes(XmlAttributes xmlAttributes)
        {
            if(xmlAttributes != null)
            {
                return xmlAttributes._XmlAttributes;
            }

            return null;
        }

        public static implicit operator XmlAttributes(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new XmlAttributes((System.Xml.Serialization.XmlAttributes)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlAttributes xmlAttributes)
        {
            if(xmlAttributes != null)
            {
                return ClrUtils.AsClrObject(xmlAttributes._XmlAttributes);
            }

            return null;
        }

        /// <summary>
        /// Read-only: new elements are added through the returned wrapper, never by assignment.
        /// </summary>
        [DispId(0)]
        public VallaRel.Xml.Serialization.XmlElementAttributes XmlElements { get { return (VallaRel.Xml.Serialization.XmlElementAttributes)_XmlAttributes.XmlElements; } }

        [DispId(1)]
        public VallaRel.Xml.Serialization.XmlAttributeAttribute XmlAttribute
        {
            // Each get builds a new wrapper around the stored attribute, so two reads are distinct
            // objects that share one underlying instance. Assigning null clears the setting.
            get { return (VallaRel.Xml.Serialization.XmlAttributeAttribute)_XmlAttributes.XmlAttribute; }
            set { _XmlAttributes.XmlAttribute = (System.Xml.Serialization.XmlAttributeAttribute)value; }
        }

        [DispId(2)]
        public VallaRel.Xml.Serialization.XmlEnumAttribute XmlEnum
        {
            get { return (VallaRel.Xml.Serialization.XmlEnumAttribute)_XmlAttributes.XmlEnum; }
            set { _XmlAttributes.XmlEnum = (System.Xml.Serialization.XmlEnumAttribute)value; }
        }

        [DispId(3)]
        public VallaRel.Xml.Serialization.XmlTextAttribute XmlText
        {
            get { return (VallaRel.Xml.Serialization.XmlTextAttribute)_XmlAttributes.XmlText; }
            set { _XmlAttributes.XmlText = (System.Xml.Serialization.XmlTextAttribute)value; }
        }

        [DispId(4)]
        public VallaRel.Xml.Serialization.XmlArrayAttribute XmlArray
        {
            get { return (VallaRel.Xml.Serialization.XmlArrayAttribute)_XmlAttributes.XmlArray; }
            set { _XmlAttributes.XmlArray = (System.Xml.Serialization.XmlArrayAttribute)value; }
        }

        /// <summary>
        /// Each read returns a new XmlArrayItemAttributes wrapper around this bundle's own list, so
        /// calling Add on the result changes this bundle.
        /// </summary>
        [DispId(5)]
        public VallaRel.Xml.Serialization.XmlArrayItemAttributes XmlArrayItems { get { return (VallaRel.Xml.Serialization.XmlArrayItemAttributes)_XmlAttributes.XmlArrayItems; } }

        /// <summary>
        /// The member's default value; the serializer leaves the member out of the XML when its
        /// value equals this one.
        /// </summary>
        [DispId(6)]
        public object XmlDefaultValue
        {
            get { return _XmlAttributes.XmlDefaultValue; }
            set { _XmlAttributes.XmlDefaultValue = value; }
        }

        /// <summary>
        /// The same setting as XmlDefaultValue, converted to and from ClrObject so that bridge
        /// callers can pass wrapped values.
        /// </summary>
        [DispId(7)]
        public ClrObject XmlDefaultValue_
        {
            get { return ClrUtils.AsClrObject(_XmlAttributes.XmlDefaultValue); }
            set { _XmlAttributes.XmlDefaultValue = ClrUtils.UnwrapObject(value); }
        }

        /// <summary>
        /// When true, the serializer leaves the member out entirely, whatever the other settings
        /// here say.
        /// </summary>
        [DispId(8)]
        public bool XmlIgnore
        {
            get { return _XmlAttributes.XmlIgnore; }
            set { _XmlAttributes.XmlIgnore = value; }
        }

        [DispId(9)]
        public VallaRel.Xml.Serialization.XmlTypeAttribute XmlType
        {
            get { return (VallaRel.Xml.Serialization.XmlTypeAttribute)_XmlAttributes.XmlType; }
            set { _XmlAttributes.XmlType = (System.Xml.Serialization.XmlTypeAttribute)value; }
        }

        [DispId(10)]
        public VallaRel.Xml.Serialization.XmlRootAttribute XmlRoot
        {
            get { return (VallaRel.Xml.Serialization.XmlRootAttribute)_XmlAttributes.XmlRoot; }
            set { _XmlAttributes.XmlRoot = (System.Xml.Serialization.XmlRootAttribute)value; }
        }

        [DispId(11)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttributes XmlAnyElements { get { return (VallaRel.Xml.Serialization.XmlAnyElementAttributes)_XmlAttributes.XmlAnyElements; } }

        [DispId(12)]
        public VallaRel.Xml.Serialization.XmlAnyAttributeAttribute XmlAnyAttribute
        {
            get { return (VallaRel.Xml.Serialization.XmlAnyAttributeAttribute)_XmlAttributes.XmlAnyAttribute; }
            set { _XmlAttributes.XmlAnyAttribute = (System.Xml.Serialization.XmlAnyAttributeAttribute)value; }
        }

        /// <summary>
        /// Read-only here, unlike the other single-attribute properties, so the value comes only
        /// from the wrapped bundle, for example one built from a provider.
        /// </summary>
        [DispId(13)]
        public VallaRel.Xml.Serialization.XmlChoiceIdentifierAttribute XmlChoiceIdentifier { get { return (VallaRel.Xml.Serialization.XmlChoiceIdentifierAttribute)_XmlAttributes.XmlChoiceIdentifier; } }

        /// <summary>
        /// Whether namespace declarations are kept for the member; this is the setting that
        /// XmlNamespaceDeclarationsAttribute applies.
        /// </summary>
        [DispId(14)]
        public bool Xmlns
        {
            get { return _XmlAttributes.Xmlns; }
            set { _XmlAttributes.Xmlns = value; }
        }

        [DispId(15)]
        public override string ToString()
        {
            return _XmlAttributes.ToString();
        }

        /// <summary>
        /// Equality and hashing defer to the wrapped bundle, so two wrappers around one bundle
        /// return the same GetHashCode.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _XmlAttributes.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _XmlAttributes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _XmlAttributes.GetHashCode();
        }

        [DispId(19)]
        public new Type GetType()
        {
            return (Type)_XmlAttributes.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own class, while GetType above reports the type of the wrapped
        /// bundle.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _XmlAttributes;
        }

        /// <summary>
        /// Passes the wrapped bundle to ClrUtils.AsPointer, and AsClrObject below hands it to
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlAttributes);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlAttributes);
        }
    }
}
