/*
 * Wraps a System.Xml.Schema maxInclusive facet behind IClrObject so it can travel as a ClrObject
 * and through dispatch by ID. One private field holds the underlying facet, and every property
 * reads or writes it directly. Properties typed with wrapper classes convert on the way in and out
 * by casting to or from the matching System.Xml types. Implicit operators let the wrapper, the raw
 * facet and a ClrObject stand in for one another, each mapping null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaMaxInclusiveFacet : IClrObject
    {
        /// <summary>
        /// All state lives in this reference; a wrapper built with null here throws
        /// NullReferenceException on any member access.
        /// </summary>
        private System.Xml.Schema.XmlSchemaMaxInclusiveFacet _XmlSchemaMaxInclusiveFacet;

        public XmlSchemaMaxInclusiveFacet(System.Xml.Schema.XmlSchemaMaxInclusiveFacet xmlSchemaMaxInclusiveFacet) => _XmlSchemaMaxInclusiveFacet = xmlSchemaMaxInclusiveFacet;

        public XmlSchemaMaxInclusiveFacet() => _XmlSchemaMaxInclusiveFacet = new System.Xml.Schema.XmlSchemaMaxInclusiveFacet();

        /// <summary>
        /// Unwraps a base-facet wrapper through ClrUtils.UnWrap and wraps the result as this
        /// narrower type, the reverse of AsXmlSchemaFacet.
        /// </summary>
        public XmlSchemaMaxInclusiveFacet(XmlSchemaFacet xmlschemafacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaMaxInclusiveFacet>(xmlschemafacet)) { }

        /// <summary>
        /// A null facet gives a null wrapper rather than a wrapper around null, which the
        /// one-argument constructor would accept.
        /// </summary>
        public static implicit operator XmlSchemaMaxInclusiveFacet(System.Xml.Schema.XmlSchemaMaxInclusiveFacet xmlSchemaMaxInclusiveFacet)
        {
            if (xmlSchemaMaxInclusiveFacet != null)
            {
                return new XmlSchemaMaxInclusiveFacet(xmlSchemaMaxInclusiveFacet);
            }

            return null;
        }
        public static implicit operator System.Xml.Schema.XmlSchemaMaxInclusiveFacet(XmlSchemaMaxInclusiveFacet xmlSchemaMaxInclusiveFacet)
        {
            if (xmlSchemaMaxInclusiveFacet != null)
            {
                return xmlSchemaMaxInclusiveFacet._XmlSchemaMaxInclusiveFacet;
            }

            return null;
        }

        /// <summary>
        /// The object from ClrUtils.UnwrapObject is cast to the maxInclusive type, so a handle
        /// holding any other non-null object throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaMaxInclusiveFacet(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlSchemaMaxInclusiveFacet((System.Xml.Schema.XmlSchemaMaxInclusiveFacet)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(XmlSchemaMaxInclusiveFacet xmlSchemaMaxInclusiveFacet)
        {
            if (xmlSchemaMaxInclusiveFacet != null)
            {
                return (ClrObject)ClrUtils.AsClrObject(xmlSchemaMaxInclusiveFacet._XmlSchemaMaxInclusiveFacet);
            }

            return null;
        }
        /// <summary>
        /// DispId numbers 0 to 19 fix the dispatch identifiers late-bound callers use; renumbering
        /// changes which member such a call reaches.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            // The bound is kept as text with no parsing or range check here, so setting "100"
            // stores exactly that string.
            get => _XmlSchemaMaxInclusiveFacet.Value;
            set => _XmlSchemaMaxInclusiveFacet.Value = value;
        }

        [DispId(1)]
        public bool IsFixed
        {
            get => _XmlSchemaMaxInclusiveFacet.IsFixed;
            set => _XmlSchemaMaxInclusiveFacet.IsFixed = value;
        }

        [DispId(2)]
        public string Id
        {
            get => _XmlSchemaMaxInclusiveFacet.Id;
            set => _XmlSchemaMaxInclusiveFacet.Id = value;
        }

        [DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            // These casts cross between this namespace's XmlSchemaAnnotation wrapper and the
            // System.Xml.Schema type, using conversions declared on the wrapper.
            get => (XmlSchemaAnnotation)(_XmlSchemaMaxInclusiveFacet.Annotation);
            set => _XmlSchemaMaxInclusiveFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)(value);
        }

        [DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            get => (XmlAttributeArray)(_XmlSchemaMaxInclusiveFacet.UnhandledAttributes);
            set => _XmlSchemaMaxInclusiveFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])(value);
        }

        [DispId(5)]
        public int LineNumber
        {
            get => _XmlSchemaMaxInclusiveFacet.LineNumber;
            set => _XmlSchemaMaxInclusiveFacet.LineNumber = value;
        }

        [DispId(6)]
        public int LinePosition
        {
            get => _XmlSchemaMaxInclusiveFacet.LinePosition;
            set => _XmlSchemaMaxInclusiveFacet.LinePosition = value;
        }

        [DispId(7)]
        public string SourceUri
        {
            get => _XmlSchemaMaxInclusiveFacet.SourceUri;
            set => _XmlSchemaMaxInclusiveFacet.SourceUri = value;
        }

        [DispId(8)]
        public XmlSchemaObject Parent
        {
            get => (XmlSchemaObject)(_XmlSchemaMaxInclusiveFacet.Parent);
            set => _XmlSchemaMaxInclusiveFacet.Parent = (System.Xml.Schema.XmlSchemaObject)(value);
        }

        /// <summary>
        /// Fully qualified so the property exposes the VallaRel wrapper rather than the
        /// System.Xml.Serialization type imported above.
        /// </summary>
        [DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get => (VallaRel.Xml.Serialization.XmlSerializerNamespaces)(_XmlSchemaMaxInclusiveFacet.Namespaces);
            set => _XmlSchemaMaxInclusiveFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)(value);
        }

        [DispId(10)]
        public override string ToString() => _XmlSchemaMaxInclusiveFacet.ToString();

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the comparison is made against
        /// the underlying object; GetHashCode also delegates, keeping the two consistent.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _XmlSchemaMaxInclusiveFacet.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(12)]
        public bool Equals(ClrObject obj) => _XmlSchemaMaxInclusiveFacet.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(13)]
        public override int GetHashCode() => _XmlSchemaMaxInclusiveFacet.GetHashCode();

        [DispId(14)]
        public XmlSchemaFacet AsXmlSchemaFacet() => ClrUtils.Wrap<XmlSchemaFacet>(_XmlSchemaMaxInclusiveFacet);

        /// <summary>
        /// Hides object.GetType and reports the wrapped facet's runtime type, while GetWrappedType
        /// below calls base.GetType and so reports this wrapper class.
        /// </summary>
        [DispId(15)]
        public Type GetType() => (Type)(_XmlSchemaMaxInclusiveFacet.GetType());

        [DispId(16)]
        public Type GetWrappedType() => (Type)(base.GetType());

        /// <summary>
        /// Returns the stored reference itself, so edits made through it show up through this
        /// wrapper too.
        /// </summary>
        [DispId(17)]
        public object Unwrap() => _XmlSchemaMaxInclusiveFacet;

        [DispId(18)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_XmlSchemaMaxInclusiveFacet);

        [DispId(19)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_XmlSchemaMaxInclusiveFacet);

    }
}
