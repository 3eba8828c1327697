/*
 * Wraps a System.Xml.XmlNotation so that it can be used through this library's own types and
 * reached by COM late binding through fixed DispIds. Every member reads or writes the held
 * notation directly, and the wrapper keeps no state of its own beyond that reference. Arguments
 * and results cross between wrapper types and System.Xml types by casts, or by ClrUtils helpers
 * where no cast is used. The implicit operators map null to null in each direction and otherwise
 * wrap or unwrap the same underlying object.
 */
using NetObjRef = System.Xml.XmlNotation;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
namespace VallaRel.Xml
{
    /// <summary>
    /// DispId values run from 0 to 58 in declaration order with no gaps. Late-bound COM callers
    /// invoke members by these numbers, so an existing member must keep its number when members are
    /// added.
    /// </summary>
    public class XmlNotation : IClrObject
    {
        /// <summary>
        /// The single wrapped notation that every member forwards to; it is set once by a
        /// constructor and never replaced.
        /// </summary>
        private NetObjRef _XmlNotation;

        /// <summary>
        /// The reference is stored without a null check, so passing null leaves an instance whose
        /// members throw NullReferenceException on first use.
        /// </summary>
        public XmlNotation(NetObjRef xmlNotation)
        { _XmlNotation = xmlNotation; }

        /// <summary>
        /// Relies on ClrUtils.UnWrap to obtain the System.Xml.XmlNotation held by the given node
        /// wrapper.
        /// </summary>
        public XmlNotation(XmlNode xmlnode)
          : this(VallaRel.Common.ClrUtils.UnWrap<NetObjRef>(xmlnode)) { }

        /// <summary>
        /// Null yields null rather than a wrapper around null, so no instance exists whose members
        /// would throw on use.
        /// </summary>
        public static implicit operator XmlNotation(NetObjRef xmlNotation)
        {
            return xmlNotation != null ? new XmlNotation(xmlNotation) : (XmlNotation)null;
        }

        /// <summary>
        /// Hands back the held reference itself rather than a copy, so changes made through either
        /// side are seen by the other.
        /// </summary>
        public static implicit operator NetObjRef(XmlNotation xmlNotation)
        {
            return xmlNotation != null ? xmlNotation._XmlNotation : (NetObjRef)null;
        }

        /// <summary>
        /// Null maps to null; otherwise ClrUtils.UnwrapObject extracts the object and the cast to
        /// System.Xml.XmlNotation must succeed for a wrapper to be built.
        /// </summary>
        public static implicit operator XmlNotation(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new XmlNotation((NetObjRef)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (XmlNotation)null;
        }

        /// <summary>
        /// Wraps the held notation, not this wrapper, so the ClrObject refers to the same
        /// System.Xml object.
        /// </summary>
        public static implicit operator ClrObject(XmlNotation xmlNotation)
        {
            return xmlNotation != null ? VallaRel.Common.ClrUtils.AsClrObject((object)xmlNotation._XmlNotation) : (ClrObject)null;
        }

        [DispId(0)]
        public string Name
        { get { return _XmlNotation.Name; } }

        [DispId(1)]
        public string LocalName
        { get { return _XmlNotation.LocalName; } }

        [DispId(2)]
        public System.Xml.XmlNodeType NodeType
        { get { return _XmlNotation.NodeType; } }

        [DispId(3)]
        public bool IsReadOnly
        { get { return _XmlNotation.IsReadOnly; } }

        [DispId(4)]
        public string PublicId
        { get { return _XmlNotation.PublicId; } }

        [DispId(5)]
        public string SystemId
        { get { return _XmlNotation.SystemId; } }

        [DispId(6)]
        public string OuterXml
        { get { return _XmlNotation.OuterXml; } }

        [DispId(7)]
        public string InnerXml
        {
            get { return _XmlNotation.InnerXml; }
            set { _XmlNotation.InnerXml = value; }
        }

        [DispId(8)]
        public string Value
        {
            get { return _XmlNotation.Value; }
            set { _XmlNotation.Value = value; }
        }

        /// <summary>
        /// Each node-returning member casts the System.Xml result to this library's node type, so
        /// what comes back for a null result depends on that type's conversion.
        /// </summary>
        [DispId(9)]
        public XmlNode ParentNode
        { get { return (XmlNode)_XmlNotation.ParentNode; } }

        [DispId(10)]
        public XmlNodeList ChildNodes
        { get { return (XmlNodeList)_XmlNotation.ChildNodes; } }

        [DispId(11)]
        public XmlNode PreviousSibling
        { get { return (XmlNode)_XmlNotation.PreviousSibling; } }

        [DispId(12)]
        public XmlNode NextSibling
        { get { return (XmlNode)_XmlNotation.NextSibling; } }

        [DispId(13)]
        public XmlAttributeCollection Attributes
        { get { return (XmlAttributeCollection)_XmlNotation.Attributes; } }

        [DispId(14)]
        public XmlDocument OwnerDocument
        { get { return (XmlDocument)_XmlNotation.OwnerDocument; } }

        [DispId(15)]
        public XmlNode FirstChild
        { get { return (XmlNode)_XmlNotation.FirstChild; } }

        [DispId(16)]
        public XmlNode LastChild
        { get { return (XmlNode)_XmlNotation.LastChild; } }

        [DispId(17)]
        public bool HasChildNodes
        { get { return _XmlNotation.HasChildNodes; } }

        [DispId(18)]
        public string NamespaceURI
        { get { return _XmlNotation.NamespaceURI; } }

        [DispId(19)]
        public string Prefix
        {
            get { return _XmlNotation.Prefix; }
            set { _XmlNotation.Prefix = value; }
        }

        [DispId(20)]
        public string InnerText
        {
            get { return _XmlNotation.InnerText; }
            set { _XmlNotation.InnerText = value; }
        }

        /// <summary>
        /// Goes through ClrUtils.Wrap rather than a cast to produce the schema-info result.
        /// </summary>
        [DispId(21)]
        public IXmlSchemaInfo SchemaInfo
        { get { return VallaRel.Common.ClrUtils.Wrap<IXmlSchemaInfo>((object)_XmlNotation.SchemaInfo); } }

        [DispId(22)]
        public string BaseURI
        { get { return _XmlNotation.BaseURI; } }

        /// <summary>
        /// Forwards to System.Xml.XmlNode's indexer, which returns the first child element with a
        /// matching name.
        /// </summary>
        [DispId(23)]
        public XmlElement this[string name]
        { get { return (XmlElement)_XmlNotation[name]; } }

        [DispId(24)]
        public XmlElement this[string localname, string ns]
        { get { return (XmlElement)_XmlNotation[localname, ns]; } }

        /// <summary>
        /// Forwards the deep flag unchanged; the clone is a new System.Xml node wrapped by the
        /// cast, not a new instance of this class.
        /// </summary>
        [DispId(25)]
        public XmlNode CloneNode(bool deep)
        { return (XmlNode)_XmlNotation.CloneNode(deep); }

        [DispId(26)]
        public void WriteTo(XmlWriter w)
        { _XmlNotation.WriteTo((System.Xml.XmlWriter)w); }

        [DispId(27)]
        public void WriteContentTo(XmlWriter w)
        { _XmlNotation.WriteContentTo((System.Xml.XmlWriter)w); }

        [DispId(28)]
        public XPathNavigator CreateNavigator()
        { return (XPathNavigator)_XmlNotation.CreateNavigator(); }

        [DispId(29)]
        public XmlNode SelectSingleNode(string xpath)
        { return (XmlNode)_XmlNotation.SelectSingleNode(xpath); }

        [DispId(30)]
        public XmlNode SelectSingleNode(
          string xpath,
          XmlNamespaceManager nsmgr)
        { return (XmlNode)_XmlNotation.SelectSingleNode(xpath, (System.Xml.XmlNamespaceManager)nsmgr); }

        [DispId(31)]
        public XmlNodeList SelectNodes(string xpath)
        { return (XmlNodeList)_XmlNotation.SelectNodes(xpath); }

        [DispId(32)]
        public XmlNodeList SelectNodes(
          string xpath,
          XmlNamespaceManager nsmgr)
        { return (XmlNodeList)_XmlNotation.SelectNodes(xpath, (System.Xml.XmlNamespaceManager)nsmgr); }

        [DispId(33)]
        public XmlNode InsertBefore(
          XmlNode newChild,
          XmlNode refChild)
        { return (XmlNode)_XmlNotation.InsertBefore((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild); }

        [DispId(34)]
        public XmlNode InsertAfter(
          XmlNode newChild,
          XmlNode refChild)
        { return (XmlNode)_XmlNotation.InsertAfter((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild); }

        [DispId(35)]
        public XmlNode ReplaceChild(
          XmlNode newChild,
          XmlNode oldChild)
        { return (XmlNode)_XmlNotation.ReplaceChild((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)oldChild); }

        [DispId(36)]
        public XmlNode RemoveChild(XmlNode oldChild)
        { return (XmlNode)_XmlNotation.RemoveChild((System.Xml.XmlNode)oldChild); }

        [DispId(37)]
        public XmlNode PrependChild(XmlNode newChild)
        { return (XmlNode)_XmlNotation.PrependChild((System.Xml.XmlNode)newChild); }

        [DispId(38)]
        public XmlNode AppendChild(XmlNode newChild)
        { return (XmlNode)_XmlNotation.AppendChild((System.Xml.XmlNode)newChild); }

        [DispId(39)]
        public void Normalize()
        { _XmlNotation.Normalize(); }

        [DispId(40)]
        public bool Supports(
          string feature,
          string version)
        { return _XmlNotation.Supports(feature, version); }

        [DispId(41)]
        public XmlNode Clone()
        { return (XmlNode)_XmlNotation.Clone(); }

        /// <summary>
        /// The enumerator comes from the held notation and is wrapped by ClrUtils.Wrap, so
        /// enumeration walks that notation's children.
        /// </summary>
        [DispId(42)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((object)_XmlNotation.GetEnumerator()); }

        [DispId(43)]
        public void RemoveAll()
        { _XmlNotation.RemoveAll(); }

        [DispId(44)]
        public string GetNamespaceOfPrefix(string prefix)
        { return _XmlNotation.GetNamespaceOfPrefix(prefix); }

        [DispId(45)]
        public string GetPrefixOfNamespace(string namespaceURI)
        { return _XmlNotation.GetPrefixOfNamespace(namespaceURI); }

        [DispId(46)]
        public override string ToString()
        { return _XmlNotation.ToString(); }

        /// <summary>
        /// Compares the held notation with whatever ClrUtils.UnwrapObject returns for the argument,
        /// so the result is System.Xml.XmlNotation's own equality against that object.
        /// </summary>
        [DispId(47)]
        public override bool Equals(object obj)
        { return _XmlNotation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(48)]
        public bool Equals(ClrObject obj)
        { return _XmlNotation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Forwarded like Equals, so hashing stays in step with the forwarded comparison.
        /// </summary>
        [DispId(49)]
        public override int GetHashCode()
        { return _XmlNotation.GetHashCode(); }

        /// <summary>
        /// The As* members each wrap the same held notation as a different interface or base view;
        /// none of them copies the node.
        /// </summary>
        [DispId(50)]
        public XmlNode AsXmlNode()
        { return VallaRel.Common.ClrUtils.Wrap<XmlNode>((object)_XmlNotation); }

        [DispId(51)]
        public ICloneable AsICloneable()
        { return VallaRel.Common.ClrUtils.Wrap<ICloneable>((object)_XmlNotation); }

        [DispId(52)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>((object)_XmlNotation); }

        [DispId(53)]
        public IXPathNavigable AsIXPathNavigable()
        { return VallaRel.Common.ClrUtils.Wrap<IXPathNavigable>((object)_XmlNotation); }

        /// <summary>
        /// Hides object.GetType with new, so callers get the type of the held System.Xml object,
        /// while GetWrappedType reports this wrapper's own runtime type.
        /// </summary>
        [DispId(54)]
        public new Type GetType()
        { return (Type)_XmlNotation.GetType(); }

        [DispId(55)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the held reference itself, so changes made through it show up through this
        /// wrapper.
        /// </summary>
        [DispId(56)]
        public object Unwrap()
        { return (object)_XmlNotation; }

        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the held notation, not to this
        /// wrapper.
        /// </summary>
        [DispId(57)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer((object)_XmlNotation); }

        [DispId(58)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject((object)_XmlNotation); }
    }
}
