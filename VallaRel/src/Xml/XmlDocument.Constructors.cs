/*
 * Wraps a System.Xml.XmlDocument held in _XmlDocument: a new one, one built on a name table, or
 * one shared with the caller. The implicit operators convert between the wrapper, the inner
 * document and ClrObject.
 */
namespace VallaRel.Xml
{
    public partial class XmlDocument : VallaRel.IClrObject
    {
        System.Xml.XmlDocument _XmlDocument;
        public XmlDocument(System.Xml.XmlDocument xmlDocument)
        {
            _XmlDocument = xmlDocument;
        }
        public XmlDocument()
        {
            _XmlDocument = new System.Xml.XmlDocument();
        }
        public XmlDocument(XmlNameTable nt)
        {
            _XmlDocument = new System.Xml.XmlDocument(nt);
        }
        public XmlDocument(XmlNode xmlnode)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.XmlDocument>(xmlnode))
        {
        }
        /// <summary>
        /// Null maps to null in every operator here. Each non-null conversion to the wrapper builds
        /// a new wrapper, so converting one document twice gives two distinct wrappers around the
        /// same instance.
        /// </summary>
        public static implicit operator XmlDocument(System.Xml.XmlDocument xmlDocument)
        {
            if (xmlDocument != null)
                return new XmlDocument(xmlDocument);
            return null;
        }
        public static implicit operator System.Xml.XmlDocument(XmlDocument xmlDocument)
        {
            if (xmlDocument != null)
                return xmlDocument._XmlDocument;
            return null;
        }
        public static implicit operator XmlDocument(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new XmlDocument((System.Xml.XmlDocument)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator VallaRel.ClrObject(XmlDocument xmlDocument)
        {
            if (xmlDocument != null)
                return VallaRel.Common.ClrUtils.AsClrObject(xmlDocument._XmlDocument);
            return null;
        }
    }
}
