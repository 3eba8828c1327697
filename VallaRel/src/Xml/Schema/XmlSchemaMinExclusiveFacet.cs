/*
 * Exposes a System.Xml.Schema minExclusive facet through an IClrObject wrapper that keeps nothing
 * but a reference to it. Values move in three forms, raw facet, this wrapper and ClrObject,
 * through implicit operators that return null for null. Each property reads or writes the wrapped
 * facet, casting wrapper types to their System.Xml counterparts where they differ. Identity, type
 * and export members all act on the wrapped facet.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaMinExclusiveFacet : IClrObject
    {
        /// <summary>
        /// The only state; every property and method reads through it, so a null here makes any
        /// member throw NullReferenceException.
        /// </summary>
        private System.Xml.Schema.XmlSchemaMinExclusiveFacet _XmlSchemaMinExclusiveFacet;

        public XmlSchemaMinExclusiveFacet(System.Xml.Schema.XmlSchemaMinExclusiveFacet xmlSchemaMinExclusiveFacet) => _XmlSchemaMinExclusiveFacet = xmlSchemaMinExclusiveFacet;

        /// <summary>
        /// Starts from a new facet with default values that this wrapper alone refers to.
        /// </summary>
        public XmlSchemaMinExclusiveFacet() => _XmlSchemaMinExclusiveFacet = new System.Xml.Schema.XmlSchemaMinExclusiveFacet();

        /// <summary>
        /// Narrows a base-facet wrapper: ClrUtils.UnWrap yields the minExclusive facet, which the
        /// first constructor then stores.
        /// </summary>
        public XmlSchemaMinExclusiveFacet(XmlSchemaFacet xmlschemafacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaMinExclusiveFacet>(xmlschemafacet)) { }

        public static implicit operator XmlSchemaMinExclusiveFacet(System.Xml.Schema.XmlSchemaMinExclusiveFacet xmlSchemaMinExclusiveFacet)
        {
            if (xmlSchemaMinExclusiveFacet != null)
            {
                return new XmlSchemaMinExclusiveFacet(xmlSchemaMinExclusiveFacet);
            }

            return null;
        }
        /// <summary>
        /// Returns the stored field unchanged, so the caller gets the very facet this wrapper
        /// edits.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaMinExclusiveFacet(XmlSchemaMinExclusiveFacet xmlSchemaMinExclusiveFacet)
        {
            if (xmlSchemaMinExclusiveFacet != null)
            {
                return xmlSchemaMinExclusiveFacet._XmlSchemaMinExclusiveFacet;
            }

            return null;
        }

        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the handle holds a
        /// non-null object of another type.
        /// </summary>
        public static implicit operator XmlSchemaMinExclusiveFacet(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlSchemaMinExclusiveFacet((System.Xml.Schema.XmlSchemaMinExclusiveFacet)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        /// <summary>
        /// Goes through ClrUtils.AsClrObject with the wrapped facet, the same path the AsClrObject
        /// method uses.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaMinExclusiveFacet xmlSchemaMinExclusiveFacet)
        {
            if (xmlSchemaMinExclusiveFacet != null)
            {
                return (ClrObject)ClrUtils.AsClrObject(xmlSchemaMinExclusiveFacet._XmlSchemaMinExclusiveFacet);
            }

            return null;
        }
        /// <summary>
        /// DispId values 0 to 19 set the dispatch identifiers; callers that bind by number depend
        /// on them staying put.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            // The exclusive lower bound is held as text and not checked here; setting "0" stores
            // the string "0".
            get => _XmlSchemaMinExclusiveFacet.Value;
            set => _XmlSchemaMinExclusiveFacet.Value = value;
        }

        [DispId(1)]
        public bool IsFixed
        {
            get => _XmlSchemaMinExclusiveFacet.IsFixed;
            set => _XmlSchemaMinExclusiveFacet.IsFixed = value;
        }

        [DispId(2)]
        public string Id
        {
            get => _XmlSchemaMinExclusiveFacet.Id;
            set => _XmlSchemaMinExclusiveFacet.Id = value;
        }

        [DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            // Converts between the wrapper annotation and the System.Xml.Schema one by cast,
            // through conversions declared on the wrapper.
            get => (XmlSchemaAnnotation)(_XmlSchemaMinExclusiveFacet.Annotation);
            set => _XmlSchemaMinExclusiveFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)(value);
        }

        [DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            get => (XmlAttributeArray)(_XmlSchemaMinExclusiveFacet.UnhandledAttributes);
            set => _XmlSchemaMinExclusiveFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])(value);
        }

        [DispId(5)]
        public int LineNumber
        {
            get => _XmlSchemaMinExclusiveFacet.LineNumber;
            set => _XmlSchemaMinExclusiveFacet.LineNumber = value;
        }

        [DispId(6)]
        public int LinePosition
        {
            get => _XmlSchemaMinExclusiveFacet.LinePosition;
            set => _XmlSchemaMinExclusiveFacet.LinePosition = value;
        }

        [DispId(7)]
        public string SourceUri
        {
            get => _XmlSchemaMinExclusiveFacet.SourceUri;
            set => _XmlSchemaMinExclusiveFacet.SourceUri = value;
        }

        [DispId(8)]
        public XmlSchemaObject Parent
        {
            get => (XmlSchemaObject)(_XmlSchemaMinExclusiveFacet.Parent);
            set => _XmlSchemaMinExclusiveFacet.Parent = (System.Xml.Schema.XmlSchemaObject)(value);
        }

        [DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            // Named in full because the unqualified name would resolve to the
            // System.Xml.Serialization type imported above.
            get => (VallaRel.Xml.Serialization.XmlSerializerNamespaces)(_XmlSchemaMinExclusiveFacet.Namespaces);
            set => _XmlSchemaMinExclusiveFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)(value);
        }

        [DispId(10)]
        public override string ToString() => _XmlSchemaMinExclusiveFacet.ToString();

        [DispId(11)]
        public override bool Equals(object obj) => _XmlSchemaMinExclusiveFacet.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(12)]
        public bool Equals(ClrObject obj) => _XmlSchemaMinExclusiveFacet.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Uses the wrapped facet's hash, matching Equals, which also compares through the
        /// underlying object.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() => _XmlSchemaMinExclusiveFacet.GetHashCode();

        /// <summary>
        /// Rewraps the underlying facet as a base-facet wrapper through ClrUtils.Wrap.
        /// </summary>
        [DispId(14)]
        public XmlSchemaFacet AsXmlSchemaFacet() => ClrUtils.Wrap<XmlSchemaFacet>(_XmlSchemaMinExclusiveFacet);

        /// <summary>
        /// Gives the wrapped facet's runtime type, whereas GetWrappedType below gives this
        /// wrapper's own class through base.GetType.
        /// </summary>
        [DispId(15)]
        public Type GetType() => (Type)(_XmlSchemaMinExclusiveFacet.GetType());

        [DispId(16)]
        public Type GetWrappedType() => (Type)(base.GetType());

        [DispId(17)]
        public object Unwrap() => _XmlSchemaMinExclusiveFacet;

        /// <summary>
        /// Hands the wrapped facet, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(18)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_XmlSchemaMinExclusiveFacet);

        [DispId(19)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_XmlSchemaMinExclusiveFacet);

    }
}
