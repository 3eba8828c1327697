/*
 * Wraps a System.Xml.XmlParserContext, which carries the name table, namespace manager, document
 * type details, base URI, xml:lang, xml:space and encoding used when reader input is parsed.
 * Constructors either adopt an existing context or build a new one, casting each wrapper argument
 * to its System.Xml counterpart. Every property reads and writes the held context directly, so
 * settings changed here apply to that same System.Xml object. The implicit operators turn null
 * into null and otherwise pass the same reference across.
 */
using NetObjRef = System.Xml.XmlParserContext;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.Xml;
namespace VallaRel.Xml
{
    /// <summary>
    /// DispIds run from 0 to 18. Late-bound callers bind to these numbers, so an existing member
    /// must keep its number.
    /// </summary>
    public class XmlParserContext : IClrObject
    {
        /// <summary>
        /// The only state: the wrapped parser context, set by a constructor and shared with anyone
        /// holding the converted System.Xml reference.
        /// </summary>
        private NetObjRef _XmlParserContext;

        /// <summary>
        /// Adopts the given context without a null check; a null argument makes later member calls
        /// throw NullReferenceException.
        /// </summary>
        public XmlParserContext(NetObjRef xmlParserContext)
        { _XmlParserContext = xmlParserContext; }

        /// <summary>
        /// Each building constructor casts its name table, namespace manager and, where given,
        /// encoding to System.Xml types before calling the matching System.Xml.XmlParserContext
        /// constructor, so argument checks are those of that constructor.
        /// </summary>
        public XmlParserContext(
          XmlNameTable nt,
          XmlNamespaceManager nsMgr,
          string xmlLang,
          System.Xml.XmlSpace xmlSpace)
        { _XmlParserContext = new NetObjRef((System.Xml.XmlNameTable)nt, (System.Xml.XmlNamespaceManager)nsMgr, xmlLang, xmlSpace); }

        public XmlParserContext(
          XmlNameTable nt,
          XmlNamespaceManager nsMgr,
          string xmlLang,
          System.Xml.XmlSpace xmlSpace,
          VallaRel.Text.Encoding enc)
        { _XmlParserContext = new NetObjRef((System.Xml.XmlNameTable)nt, (System.Xml.XmlNamespaceManager)nsMgr, xmlLang, xmlSpace, (System.Text.Encoding)enc); }

        /// <summary>
        /// Adds document type name, public and system ids, internal subset and base URI; the
        /// shorter overloads leave these to System.Xml.XmlParserContext's own defaults.
        /// </summary>
        public XmlParserContext(
          XmlNameTable nt,
          XmlNamespaceManager nsMgr,
          string docTypeName,
          string pubId,
          string sysId,
          string internalSubset,
          string baseURI,
          string xmlLang,
          System.Xml.XmlSpace xmlSpace)
        { _XmlParserContext = new NetObjRef((System.Xml.XmlNameTable)nt, (System.Xml.XmlNamespaceManager)nsMgr, docTypeName, pubId, sysId, internalSubset, baseURI, xmlLang, xmlSpace); }

        public XmlParserContext(
          XmlNameTable nt,
          XmlNamespaceManager nsMgr,
          string docTypeName,
          string pubId,
          string sysId,
          string internalSubset,
          string baseURI,
          string xmlLang,
          System.Xml.XmlSpace xmlSpace,
          VallaRel.Text.Encoding enc)
        { _XmlParserContext = new NetObjRef((System.Xml.XmlNameTable)nt, (System.Xml.XmlNamespaceManager)nsMgr, docTypeName, pubId, sysId, internalSubset, baseURI, xmlLang, xmlSpace, (System.Text.Encoding)enc); }

        public static implicit operator XmlParserContext(NetObjRef xmlParserContext)
        {
            return xmlParserContext != null ? new XmlParserContext(xmlParserContext) : (XmlParserContext)null;
        }

        /// <summary>
        /// Returns the held context itself, so a context configured through this wrapper can be
        /// passed to System.Xml readers with its settings intact.
        /// </summary>
        public static implicit operator NetObjRef(XmlParserContext xmlParserContext)
        {
            return xmlParserContext != null ? xmlParserContext._XmlParserContext : (NetObjRef)null;
        }

        public static implicit operator XmlParserContext(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new XmlParserContext((NetObjRef)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (XmlParserContext)null;
        }

        public static implicit operator ClrObject(XmlParserContext xmlParserContext)
        {
            return xmlParserContext != null ? VallaRel.Common.ClrUtils.AsClrObject((object)xmlParserContext._XmlParserContext) : (ClrObject)null;
        }

        [DispId(0)]
        public XmlNameTable NameTable
        {
            // Setters write straight through to the held context with no validation of their own,
            // so a new value replaces the old one for every holder of that object.
            get { return (XmlNameTable)_XmlParserContext.NameTable; }
            set { _XmlParserContext.NameTable = (System.Xml.XmlNameTable)value; }
        }

        [DispId(1)]
        public XmlNamespaceManager NamespaceManager
        {
            get { return (XmlNamespaceManager)_XmlParserContext.NamespaceManager; }
            set { _XmlParserContext.NamespaceManager = (System.Xml.XmlNamespaceManager)value; }
        }

        [DispId(2)]
        public string DocTypeName
        {
            get { return _XmlParserContext.DocTypeName; }
            set { _XmlParserContext.DocTypeName = value; }
        }

        [DispId(3)]
        public string PublicId
        {
            get { return _XmlParserContext.PublicId; }
            set { _XmlParserContext.PublicId = value; }
        }

        [DispId(4)]
        public string SystemId
        {
            get { return _XmlParserContext.SystemId; }
            set { _XmlParserContext.SystemId = value; }
        }

        [DispId(5)]
        public string BaseURI
        {
            get { return _XmlParserContext.BaseURI; }
            set { _XmlParserContext.BaseURI = value; }
        }

        [DispId(6)]
        public string InternalSubset
        {
            get { return _XmlParserContext.InternalSubset; }
            set { _XmlParserContext.InternalSubset = value; }
        }

        [DispId(7)]
        public string XmlLang
        {
            get { return _XmlParserContext.XmlLang; }
            set { _XmlParserContext.XmlLang = value; }
        }

        [DispId(8)]
        public System.Xml.XmlSpace XmlSpace
        {
            get { return _XmlParserContext.XmlSpace; }
            set { _XmlParserContext.XmlSpace = value; }
        }

        [DispId(9)]
        public VallaRel.Text.Encoding Encoding
        {
            // The encoding is cast in both directions between this library's Encoding and
            // System.Text.Encoding.
            get { return (VallaRel.Text.Encoding)_XmlParserContext.Encoding; }
            set { _XmlParserContext.Encoding = (System.Text.Encoding)value; }
        }

        [DispId(10)]
        public override string ToString()
        { return _XmlParserContext.ToString(); }

        /// <summary>
        /// Compares the held context with the unwrapped argument, using
        /// System.Xml.XmlParserContext's own equality.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        { return _XmlParserContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        { return _XmlParserContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(13)]
        public override int GetHashCode()
        { return _XmlParserContext.GetHashCode(); }

        /// <summary>
        /// Hides object.GetType to report the held context's type, while GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        { return (Type)_XmlParserContext.GetType(); }

        [DispId(15)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [DispId(16)]
        public object Unwrap()
        { return (object)_XmlParserContext; }

        [DispId(17)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer((object)_XmlParserContext); }

        [DispId(18)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject((object)_XmlParserContext); }
    }
}
