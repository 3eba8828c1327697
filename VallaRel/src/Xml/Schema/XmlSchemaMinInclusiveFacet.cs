/*
 * Wraps a System.Xml.Schema minInclusive facet as an IClrObject, forwarding every property and
 * identity call to a single stored facet. Callers can pass a raw facet, this wrapper or a
 * ClrObject wherever another is expected, because implicit operators convert among them and return
 * null for null. Wrapper-typed properties cast across to the System.Xml types on each get and set.
 * The base view is the plain facet, reached through the narrowing constructor and
 * AsXmlSchemaFacet.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaMinInclusiveFacet : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so the constructor taking a raw facet must receive
        /// a non-null one.
        /// </summary>
        private System.Xml.Schema.XmlSchemaMinInclusiveFacet _XmlSchemaMinInclusiveFacet;

        public XmlSchemaMinInclusiveFacet(System.Xml.Schema.XmlSchemaMinInclusiveFacet xmlSchemaMinInclusiveFacet) => _XmlSchemaMinInclusiveFacet = xmlSchemaMinInclusiveFacet;

        /// <summary>
        /// Builds a new default facet that only this wrapper references at first.
        /// </summary>
        public XmlSchemaMinInclusiveFacet() => _XmlSchemaMinInclusiveFacet = new System.Xml.Schema.XmlSchemaMinInclusiveFacet();

        /// <summary>
        /// Turns a base-facet wrapper into this type by unwrapping it with ClrUtils.UnWrap and
        /// storing the minInclusive facet.
        /// </summary>
        public XmlSchemaMinInclusiveFacet(XmlSchemaFacet xmlschemafacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaMinInclusiveFacet>(xmlschemafacet)) { }

        /// <summary>
        /// Null maps to null instead of to a wrapper around null.
        /// </summary>
        public static implicit operator XmlSchemaMinInclusiveFacet(System.Xml.Schema.XmlSchemaMinInclusiveFacet xmlSchemaMinInclusiveFacet)
        {
            if (xmlSchemaMinInclusiveFacet != null)
            {
                return new XmlSchemaMinInclusiveFacet(xmlSchemaMinInclusiveFacet);
            }

            return null;
        }
        public static implicit operator System.Xml.Schema.XmlSchemaMinInclusiveFacet(XmlSchemaMinInclusiveFacet xmlSchemaMinInclusiveFacet)
        {
            if (xmlSchemaMinInclusiveFacet != null)
            {
                return xmlSchemaMinInclusiveFacet._XmlSchemaMinInclusiveFacet;
            }

            return null;
        }

        /// <summary>
        /// After ClrUtils.UnwrapObject the result is cast to the minInclusive type; any other
        /// non-null object makes this throw InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaMinInclusiveFacet(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlSchemaMinInclusiveFacet((System.Xml.Schema.XmlSchemaMinInclusiveFacet)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(XmlSchemaMinInclusiveFacet xmlSchemaMinInclusiveFacet)
        {
            if (xmlSchemaMinInclusiveFacet != null)
            {
                return (ClrObject)ClrUtils.AsClrObject(xmlSchemaMinInclusiveFacet._XmlSchemaMinInclusiveFacet);
            }

            return null;
        }
        /// <summary>
        /// DispId assigns dispatch identifiers 0 to 19; changing them alters which member a call by
        /// number reaches.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            // The inclusive lower bound stays a string, unparsed; a value such as "1" is stored
            // and returned as written.
            get => _XmlSchemaMinInclusiveFacet.Value;
            set => _XmlSchemaMinInclusiveFacet.Value = value;
        }

        [DispId(1)]
        public bool IsFixed
        {
            get => _XmlSchemaMinInclusiveFacet.IsFixed;
            set => _XmlSchemaMinInclusiveFacet.IsFixed = value;
        }

        [DispId(2)]
        public string Id
        {
            get => _XmlSchemaMinInclusiveFacet.Id;
            set => _XmlSchemaMinInclusiveFacet.Id = value;
        }

        [DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            get => (XmlSchemaAnnotation)(_XmlSchemaMinInclusiveFacet.Annotation);
            set => _XmlSchemaMinInclusiveFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)(value);
        }

        [DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            // Casts between the raw XmlAttribute array and XmlAttributeArray on each access, using
            // conversions declared on that wrapper.
            get => (XmlAttributeArray)(_XmlSchemaMinInclusiveFacet.UnhandledAttributes);
            set => _XmlSchemaMinInclusiveFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])(value);
        }

        [DispId(5)]
        public int LineNumber
        {
            get => _XmlSchemaMinInclusiveFacet.LineNumber;
            set => _XmlSchemaMinInclusiveFacet.LineNumber = value;
        }

        [DispId(6)]
        public int LinePosition
        {
            get => _XmlSchemaMinInclusiveFacet.LinePosition;
            set => _XmlSchemaMinInclusiveFacet.LinePosition = value;
        }

        [DispId(7)]
        public string SourceUri
        {
            get => _XmlSchemaMinInclusiveFacet.SourceUri;
            set => _XmlSchemaMinInclusiveFacet.SourceUri = value;
        }

        [DispId(8)]
        public XmlSchemaObject Parent
        {
            get => (XmlSchemaObject)(_XmlSchemaMinInclusiveFacet.Parent);
            set => _XmlSchemaMinInclusiveFacet.Parent = (System.Xml.Schema.XmlSchemaObject)(value);
        }

        [DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            // Written out in full to select the VallaRel wrapper, not the System.Xml.Serialization
            // type from the using directive.
            get => (VallaRel.Xml.Serialization.XmlSerializerNamespaces)(_XmlSchemaMinInclusiveFacet.Namespaces);
            set => _XmlSchemaMinInclusiveFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)(value);
        }

        [DispId(10)]
        public override string ToString() => _XmlSchemaMinInclusiveFacet.ToString();

        /// <summary>
        /// Unwraps the argument through ClrUtils.UnwrapObject so the wrapped facet's Equals sees
        /// the underlying object; GetHashCode delegates the same way.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _XmlSchemaMinInclusiveFacet.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(12)]
        public bool Equals(ClrObject obj) => _XmlSchemaMinInclusiveFacet.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(13)]
        public override int GetHashCode() => _XmlSchemaMinInclusiveFacet.GetHashCode();

        [DispId(14)]
        public XmlSchemaFacet AsXmlSchemaFacet() => ClrUtils.Wrap<XmlSchemaFacet>(_XmlSchemaMinInclusiveFacet);

        /// <summary>
        /// Hides object.GetType to report the wrapped facet's type; GetWrappedType below falls back
        /// to base.GetType for this wrapper class.
        /// </summary>
        [DispId(15)]
        public Type GetType() => (Type)(_XmlSchemaMinInclusiveFacet.GetType());

        [DispId(16)]
        public Type GetWrappedType() => (Type)(base.GetType());

        /// <summary>
        /// Returns the stored facet itself, so edits made through it are seen by this wrapper.
        /// </summary>
        [DispId(17)]
        public object Unwrap() => _XmlSchemaMinInclusiveFacet;

        [DispId(18)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_XmlSchemaMinInclusiveFacet);

        [DispId(19)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_XmlSchemaMinInclusiveFacet);

    }
}
