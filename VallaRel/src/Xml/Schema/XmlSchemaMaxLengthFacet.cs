/*
 * Wraps a System.Xml.Schema maxLength facet so it can be handled as an IClrObject and passed
 * around as a ClrObject. Its base view is the numeric facet rather than the plain facet, so both
 * the narrowing constructor and the widening method use XmlSchemaNumericFacet. All properties
 * forward to the one wrapped facet. Conversion operators pass null through unchanged in both
 * directions.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaMaxLengthFacet : IClrObject
    {
        /// <summary>
        /// Holds the wrapped facet; no member checks it for null, so the reference passed to the
        /// first constructor must not be null.
        /// </summary>
        private System.Xml.Schema.XmlSchemaMaxLengthFacet _XmlSchemaMaxLengthFacet;

        public XmlSchemaMaxLengthFacet(System.Xml.Schema.XmlSchemaMaxLengthFacet xmlSchemaMaxLengthFacet) => _XmlSchemaMaxLengthFacet = xmlSchemaMaxLengthFacet;

        /// <summary>
        /// Creates a fresh facet with default values, so this wrapper owns an object no one else
        /// holds yet.
        /// </summary>
        public XmlSchemaMaxLengthFacet() => _XmlSchemaMaxLengthFacet = new System.Xml.Schema.XmlSchemaMaxLengthFacet();

        /// <summary>
        /// Narrows a numeric-facet wrapper by unwrapping it with ClrUtils.UnWrap to the maxLength
        /// type and wrapping that object here.
        /// </summary>
        public XmlSchemaMaxLengthFacet(XmlSchemaNumericFacet xmlschemanumericfacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaMaxLengthFacet>(xmlschemanumericfacet)) { }

        public static implicit operator XmlSchemaMaxLengthFacet(System.Xml.Schema.XmlSchemaMaxLengthFacet xmlSchemaMaxLengthFacet)
        {
            if (xmlSchemaMaxLengthFacet != null)
            {
                return new XmlSchemaMaxLengthFacet(xmlSchemaMaxLengthFacet);
            }

            return null;
        }
        /// <summary>
        /// Hands back the stored reference, not a copy, so changes through either side affect the
        /// same facet.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaMaxLengthFacet(XmlSchemaMaxLengthFacet xmlSchemaMaxLengthFacet)
        {
            if (xmlSchemaMaxLengthFacet != null)
            {
                return xmlSchemaMaxLengthFacet._XmlSchemaMaxLengthFacet;
            }

            return null;
        }

        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns to the maxLength type; a different non-null
        /// object makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaMaxLengthFacet(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlSchemaMaxLengthFacet((System.Xml.Schema.XmlSchemaMaxLengthFacet)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(XmlSchemaMaxLengthFacet xmlSchemaMaxLengthFacet)
        {
            if (xmlSchemaMaxLengthFacet != null)
            {
                return (ClrObject)ClrUtils.AsClrObject(xmlSchemaMaxLengthFacet._XmlSchemaMaxLengthFacet);
            }

            return null;
        }
        /// <summary>
        /// Each DispId pins a member's dispatch identifier from 0 to 19, so inserting or reordering
        /// members must keep these numbers.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            // The length stays a string with no parsing here, e.g. "10" is stored and returned as
            // "10".
            get => _XmlSchemaMaxLengthFacet.Value;
            set => _XmlSchemaMaxLengthFacet.Value = value;
        }

        [DispId(1)]
        public bool IsFixed
        {
            get => _XmlSchemaMaxLengthFacet.IsFixed;
            set => _XmlSchemaMaxLengthFacet.IsFixed = value;
        }

        [DispId(2)]
        public string Id
        {
            get => _XmlSchemaMaxLengthFacet.Id;
            set => _XmlSchemaMaxLengthFacet.Id = value;
        }

        [DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            get => (XmlSchemaAnnotation)(_XmlSchemaMaxLengthFacet.Annotation);
            set => _XmlSchemaMaxLengthFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)(value);
        }

        [DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            // The getter casts the raw XmlAttribute array to XmlAttributeArray, and the setter
            // casts back, relying on conversions that wrapper type declares.
            get => (XmlAttributeArray)(_XmlSchemaMaxLengthFacet.UnhandledAttributes);
            set => _XmlSchemaMaxLengthFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])(value);
        }

        [DispId(5)]
        public int LineNumber
        {
            get => _XmlSchemaMaxLengthFacet.LineNumber;
            set => _XmlSchemaMaxLengthFacet.LineNumber = value;
        }

        [DispId(6)]
        public int LinePosition
        {
            get => _XmlSchemaMaxLengthFacet.LinePosition;
            set => _XmlSchemaMaxLengthFacet.LinePosition = value;
        }

        [DispId(7)]
        public string SourceUri
        {
            get => _XmlSchemaMaxLengthFacet.SourceUri;
            set => _XmlSchemaMaxLengthFacet.SourceUri = value;
        }

        [DispId(8)]
        public XmlSchemaObject Parent
        {
            get => (XmlSchemaObject)(_XmlSchemaMaxLengthFacet.Parent);
            // Parent is wrapped and unwrapped by cast on each access, so the getter builds the
            // value afresh every call.
            set => _XmlSchemaMaxLengthFacet.Parent = (System.Xml.Schema.XmlSchemaObject)(value);
        }

        [DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get => (VallaRel.Xml.Serialization.XmlSerializerNamespaces)(_XmlSchemaMaxLengthFacet.Namespaces);
            set => _XmlSchemaMaxLengthFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)(value);
        }

        [DispId(10)]
        public override string ToString() => _XmlSchemaMaxLengthFacet.ToString();

        /// <summary>
        /// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and let the
        /// wrapped facet decide equality.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _XmlSchemaMaxLengthFacet.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(12)]
        public bool Equals(ClrObject obj) => _XmlSchemaMaxLengthFacet.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(13)]
        public override int GetHashCode() => _XmlSchemaMaxLengthFacet.GetHashCode();

        /// <summary>
        /// Rewraps the same underlying facet as a numeric-facet wrapper through ClrUtils.Wrap.
        /// </summary>
        [DispId(14)]
        public XmlSchemaNumericFacet AsXmlSchemaNumericFacet() => ClrUtils.Wrap<XmlSchemaNumericFacet>(_XmlSchemaMaxLengthFacet);

        /// <summary>
        /// Reports the wrapped facet's runtime type; GetWrappedType below instead takes
        /// base.GetType, which is this wrapper's own class.
        /// </summary>
        [DispId(15)]
        public Type GetType() => (Type)(_XmlSchemaMaxLengthFacet.GetType());

        [DispId(16)]
        public Type GetWrappedType() => (Type)(base.GetType());

        [DispId(17)]
        public object Unwrap() => _XmlSchemaMaxLengthFacet;

        [DispId(18)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_XmlSchemaMaxLengthFacet);

        [DispId(19)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_XmlSchemaMaxLengthFacet);

    }
}
