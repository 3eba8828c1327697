/*
 * Wraps a System.Xml.XmlDocumentType node, the DOCTYPE declaration of a document, and forwards
 * each DispId-numbered member to it. Properties and methods convert node arguments to framework
 * types and cast returned nodes, lists and maps back to wrapper types, so navigating the tree from
 * here yields wrappers over the underlying nodes. Implicit operators convert between the wrapper,
 * the framework node and ClrObject, keeping null as null. The As... methods present the node as
 * its base class or as one of its interfaces.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlDocumentType : IClrObject
    {
        #region Fields

        /// <summary>
        /// Every member reads or changes this node, so edits made through any wrapper over it are
        /// seen by all the others.
        /// </summary>
        private System.Xml.XmlDocumentType _XmlDocumentType;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the node as it is. A null node makes each later member that dereferences it throw
        /// NullReferenceException.
        /// </summary>
        public XmlDocumentType(System.Xml.XmlDocumentType xmlDocumentType)
        {
            _XmlDocumentType = xmlDocumentType;
        }

        /// <summary>
        /// Takes the node out of its base-class wrapper: ClrUtils.UnWrap extracts the framework
        /// object typed as a document type, and the first constructor stores it. AsXmlLinkedNode
        /// goes the other way.
        /// </summary>
        public XmlDocumentType(XmlLinkedNode xmllinkednode) : this(ClrUtils.UnWrap<System.Xml.XmlDocumentType>(xmllinkednode))
        { }

        #endregion

        #region Class Operators

        /// <summary>
        /// Null maps to null, not to a wrapper around null.
        /// </summary>
        public static implicit operator XmlDocumentType(System.Xml.XmlDocumentType xmlDocumentType)
        {
            if (xmlDocumentType != null)
            {
                return new XmlDocumentType(xmlDocumentType);
            }
            else { return null; }
        }
        public static implicit operator System.Xml.XmlDocumentType(XmlDocumentType xmlDocumentType)
        {
            if (xmlDocumentType != null)
            {
                return xmlDocumentType._XmlDocumentType;
            }
            else { return null; }
        }
        /// <summary>
        /// The unwrapped object is cast to the framework document type, so a ClrObject holding any
        /// other node type fails here rather than yielding a wrapper.
        /// </summary>
        public static implicit operator XmlDocumentType(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlDocumentType((System.Xml.XmlDocumentType)ClrUtils.UnwrapObject(rObject));
            }
            else { return null; }
        }
        /// <summary>
        /// Wraps the held framework node, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlDocumentType xmlDocumentType)
        {
            if (xmlDocumentType != null) { return ClrUtils.AsClrObject(xmlDocumentType._XmlDocumentType); }
            else { return null; }
        }

        #endregion

        #region Properties

        [DispId(0)]
        public string Name
        {
            get { return _XmlDocumentType.Name; }
        }
        [DispId(1)]
        public string LocalName
        {
            get { return _XmlDocumentType.LocalName; }
        }
        [DispId(2)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlDocumentType.NodeType; }
        }
        [DispId(3)]
        public bool IsReadOnly
        {
            // Comes straight from the framework node, which reports a document type as read-only.
            get { return _XmlDocumentType.IsReadOnly; }
        }
        [DispId(4)]
        public XmlNamedNodeMap Entities
        {
            // Entities and Notations expose the declarations parsed from the DTD as wrapped named
            // node maps.
            get { return (VallaRel.Xml.XmlNamedNodeMap)_XmlDocumentType.Entities; }
        }
        [DispId(5)]
        public XmlNamedNodeMap Notations
        {
            get { return (VallaRel.Xml.XmlNamedNodeMap)_XmlDocumentType.Notations; }
        }
        [DispId(6)]
        public string PublicId
        {
            // PublicId, SystemId and InternalSubset return the DOCTYPE parts exactly as the
            // framework parsed them.
            get { return _XmlDocumentType.PublicId; }
        }
        [DispId(7)]
        public string SystemId
        {
            get { return _XmlDocumentType.SystemId; }
        }
        [DispId(8)]
        public string InternalSubset
        {
            get { return _XmlDocumentType.InternalSubset; }
        }
        [DispId(9)]
        public XmlNode PreviousSibling
        {
            get { return (VallaRel.Xml.XmlNode)_XmlDocumentType.PreviousSibling; }
        }
        [DispId(10)]
        public XmlNode NextSibling
        {
            get { return (VallaRel.Xml.XmlNode)_XmlDocumentType.NextSibling; }
        }
        [DispId(11)]
        public string Value
        {
            get { return _XmlDocumentType.Value; }
            set
            {
                // Value and the other setters forward the value unchanged, so any exception the
                // framework node raises on a write reaches the caller.
                _XmlDocumentType.Value = value;
            }
        }
        [DispId(12)]
        public XmlNode ParentNode
        {
            get { return (VallaRel.Xml.XmlNode)_XmlDocumentType.ParentNode; }
        }
        [DispId(13)]
        public XmlNodeList ChildNodes
        {
            get { return (VallaRel.Xml.XmlNodeList)_XmlDocumentType.ChildNodes; }
        }
        [DispId(14)]
        public XmlAttributeCollection Attributes
        {
            get { return (VallaRel.Xml.XmlAttributeCollection)_XmlDocumentType.Attributes; }
        }
        [DispId(15)]
        public XmlDocument OwnerDocument
        {
            get { return (VallaRel.Xml.XmlDocument)_XmlDocumentType.OwnerDocument; }
        }
        [DispId(16)]
        public XmlNode FirstChild
        {
            get { return (VallaRel.Xml.XmlNode)_XmlDocumentType.FirstChild; }
        }
        [DispId(17)]
        public XmlNode LastChild
        {
            get { return (VallaRel.Xml.XmlNode)_XmlDocumentType.LastChild; }
        }
        [DispId(18)]
        public bool HasChildNodes
        {
            get { return _XmlDocumentType.HasChildNodes; }
        }
        [DispId(19)]
        public string NamespaceURI
        {
            get { return _XmlDocumentType.NamespaceURI; }
        }
        [DispId(20)]
        public string Prefix
        {
            get { return _XmlDocumentType.Prefix; }
            set
            {
                _XmlDocumentType.Prefix = value;
            }
        }
        [DispId(21)]
        public string InnerText
        {
            get { return _XmlDocumentType.InnerText; }
            set
            {
                _XmlDocumentType.InnerText = value;
            }
        }
        [DispId(22)]
        public string OuterXml
        {
            get { return _XmlDocumentType.OuterXml; }
        }
        [DispId(23)]
        public string InnerXml
        {
            get { return _XmlDocumentType.InnerXml; }
            set
            {
                _XmlDocumentType.InnerXml = value;
            }
        }
        [DispId(24)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            // The schema info is an interface, so ClrUtils.Wrap supplies the wrapper rather than a
            // cast, as with the other interface-typed results here.
            get { return (VallaRel.Xml.Schema.IXmlSchemaInfo)ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlDocumentType.SchemaInfo); }
        }
        [DispId(25)]
        public string BaseURI
        {
            get { return _XmlDocumentType.BaseURI; }
        }
        [DispId(26)]
        public XmlElement this[string name]
        {
            // Both indexers return the first child element that matches the name, or the local
            // name and namespace, cast to the wrapper element type.
            get { return ((VallaRel.Xml.XmlElement)_XmlDocumentType[name]); }
        }
        [DispId(27)]
        public XmlElement this[string localname, string ns]
        {
            get { return ((VallaRel.Xml.XmlElement)_XmlDocumentType[localname, ns]); }
        }

        #endregion

        #region Methods

        [DispId(28)]
        public XmlNode CloneNode(bool deep)
        {
            // A deep clone also copies the child nodes. The copy is cast to a general node
            // wrapper, not to a document type.
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.CloneNode(deep));
        }
        [DispId(29)]
        public void WriteTo(XmlWriter w)
        {
            // WriteTo writes this node itself, while WriteContentTo below writes only its
            // children. Both convert the wrapper writer to the framework writer first.
            _XmlDocumentType.WriteTo((System.Xml.XmlWriter)w);
        }
        [DispId(30)]
        public void WriteContentTo(XmlWriter w)
        {
            _XmlDocumentType.WriteContentTo((System.Xml.XmlWriter)w);
        }
        [DispId(31)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            // The navigator starts positioned on this node.
            return ((VallaRel.Xml.XPath.XPathNavigator)_XmlDocumentType.CreateNavigator());
        }
        [DispId(32)]
        public XmlNode SelectSingleNode(string xpath)
        {
            // The XPath expression is evaluated with this node as its context. The
            // namespace-manager overloads resolve the prefixes used in the expression, and
            // SelectNodes returns every match instead of the first.
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.SelectSingleNode(xpath));
        }
        [DispId(33)]
        public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
        {
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.SelectSingleNode(xpath, (System.Xml.XmlNamespaceManager)nsmgr));
        }
        [DispId(34)]
        public XmlNodeList SelectNodes(string xpath)
        {
            return ((VallaRel.Xml.XmlNodeList)_XmlDocumentType.SelectNodes(xpath));
        }
        [DispId(35)]
        public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
        {
            return ((VallaRel.Xml.XmlNodeList)_XmlDocumentType.SelectNodes(xpath, (System.Xml.XmlNamespaceManager)nsmgr));
        }
        [DispId(36)]
        public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
        {
            // The editing methods convert wrapper nodes in and cast the returned node out. For
            // InsertBefore a null refChild puts the new node at the end; for InsertAfter it puts
            // the node at the start.
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.InsertBefore((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild));
        }
        [DispId(37)]
        public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)
        {
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.InsertAfter((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild));
        }
        [DispId(38)]
        public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
        {
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.ReplaceChild((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)oldChild));
        }
        [DispId(39)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.RemoveChild((System.Xml.XmlNode)oldChild));
        }
        [DispId(40)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.PrependChild((System.Xml.XmlNode)newChild));
        }
        [DispId(41)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.AppendChild((System.Xml.XmlNode)newChild));
        }
        [DispId(42)]
        public void Normalize()
        {
            _XmlDocumentType.Normalize();
        }
        [DispId(43)]
        public bool Supports(string feature, string version)
        {
            return _XmlDocumentType.Supports(feature, version);
        }
        [DispId(44)]
        public XmlNode Clone()
        {
            // Same as CloneNode with deep set to true.
            return ((VallaRel.Xml.XmlNode)_XmlDocumentType.Clone());
        }
        [DispId(45)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework enumerator over the child nodes is given the wrapper IEnumerator
            // interface by ClrUtils.Wrap.
            return ((VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlDocumentType.GetEnumerator()));
        }
        [DispId(46)]
        public void RemoveAll()
        {
            // Removes this node's children and attributes.
            _XmlDocumentType.RemoveAll();
        }
        [DispId(47)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            // Both lookups search the namespace declarations in scope at this node.
            return _XmlDocumentType.GetNamespaceOfPrefix(prefix);
        }
        [DispId(48)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return _XmlDocumentType.GetPrefixOfNamespace(namespaceURI);
        }
        [DispId(49)]
        public override string ToString()
        { return _XmlDocumentType.ToString(); }
        [DispId(50)]
        public override bool Equals(object obj)
        { return _XmlDocumentType.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Unwraps obj before comparing, so a wrapper equals any other wrapper or raw reference
        /// over the same node. GetHashCode forwards as well, which keeps the two consistent.
        /// </summary>
        [DispId(51)]
        public bool Equals(ClrObject obj)
        { return _XmlDocumentType.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(52)]
        public override int GetHashCode()
        { return _XmlDocumentType.GetHashCode(); }
        [DispId(53)]
        public XmlLinkedNode AsXmlLinkedNode()
        { return ((VallaRel.Xml.XmlLinkedNode)ClrUtils.Wrap<VallaRel.Xml.XmlLinkedNode>(_XmlDocumentType)); }
        [DispId(54)]
        public ICloneable AsICloneable()
        { return ((ICloneable)ClrUtils.Wrap<ICloneable>(_XmlDocumentType)); }
        [DispId(55)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        { return ((VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlDocumentType)); }
        [DispId(56)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        { return ((VallaRel.Xml.XPath.IXPathNavigable)ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(_XmlDocumentType)); }
        [DispId(57)]
        public Type GetType()
        { return (Type)_XmlDocumentType.GetType(); }
        [DispId(58)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [DispId(59)]
        public object Unwrap()
        { return _XmlDocumentType; }
        [DispId(60)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_XmlDocumentType); }
        [DispId(61)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_XmlDocumentType); }

        #endregion
    }
}
