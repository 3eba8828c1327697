/*
 * Wraps a System.Xml.XmlEntity, the node for an entity declaration in a DTD, in a class that
 * exposes its members to COM clients under fixed dispatch IDs. One System.Xml node is held, and
 * the members forward to it. Results of System.Xml types are cast or passed to Wrap<T>, so callers
 * get this library's types back. Implicit conversions move between the wrapper, the raw System.Xml
 * node and ClrObject, and each one maps null to null. The wrapper keeps no state besides the node,
 * so every read reflects the node's current state.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using System;

namespace VallaRel.Xml
{
    public class XmlEntity : IClrObject
    {
        /// <summary>
        /// Assigned only by the primary constructor, with no null check; a null argument is stored
        /// as is and only shows up when a member is used.
        /// </summary>
        private System.Xml.XmlEntity _XmlEntity;
        public XmlEntity(System.Xml.XmlEntity xmlEntity)
        {
            _XmlEntity = xmlEntity;
        }
        /// <summary>
        /// Obtains the System.Xml entity through UnWrap&lt;System.Xml.XmlEntity&gt;() on the
        /// library's XmlNode, then chains to the primary constructor.
        /// </summary>
        public XmlEntity(XmlNode xmlnode) : this(xmlnode.UnWrap<System.Xml.XmlEntity>()) { }
        /// <summary>
        /// Each conversion allocates a new wrapper, so two conversions of the same node give two
        /// objects that == (not overloaded here) tells apart; Equals and GetHashCode forward to the
        /// node instead.
        /// </summary>
        public static implicit operator XmlEntity(System.Xml.XmlEntity xmlEntity)
        {
            if (xmlEntity != null)
            {
                return new XmlEntity(xmlEntity);
            }
            return null;
        }
        /// <summary>
        /// Hands back the held node itself, so changes made through either reference are seen by
        /// both.
        /// </summary>
        public static implicit operator System.Xml.XmlEntity(XmlEntity xmlEntity)
        {
            if (xmlEntity != null)
            {
                return xmlEntity._XmlEntity;
            }
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when UnwrapObject yields a non-null object
        /// that is not a System.Xml.XmlEntity.
        /// </summary>
        public static implicit operator XmlEntity(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlEntity((System.Xml.XmlEntity)rObject.UnwrapObject());
            }
            return null;
        }
        /// <summary>
        /// Takes the same route as AsClrObject at the end of the class.
        /// </summary>
        public static implicit operator ClrObject(XmlEntity xmlEntity)
        {
            if (xmlEntity != null)
            {
                return xmlEntity._XmlEntity.AsClrObject();
            }
            return null;
        }
        /// <summary>
        /// Dispatch IDs run from 0 to 59 in declaration order. Late-bound COM callers address
        /// members by these numbers, so renumbering or reusing one changes which member such a
        /// caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsReadOnly
        {
            // System.Xml reports entity nodes as read-only, which is why the setters and
            // child-editing methods below are refused by the wrapped node.
            get { return _XmlEntity.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Name
        {
            get { return _XmlEntity.Name; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string LocalName
        {
            get { return _XmlEntity.LocalName; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string InnerText
        {
            get { return _XmlEntity.InnerText; }
            // The wrapped entity is read-only, so System.Xml answers this setter with
            // InvalidOperationException instead of changing the text.
            set { _XmlEntity.InnerText = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlEntity.NodeType; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string PublicId
        {
            // Null when the declaration carries no PUBLIC identifier.
            get { return _XmlEntity.PublicId; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string SystemId
        {
            // Null when the declaration carries no SYSTEM identifier.
            get { return _XmlEntity.SystemId; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string NotationName
        {
            // Set only for an unparsed entity declared with NDATA; it is null for a parsed entity.
            get { return _XmlEntity.NotationName; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public string OuterXml
        {
            get { return _XmlEntity.OuterXml; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public string InnerXml
        {
            get { return _XmlEntity.InnerXml; }
            // Like InnerText, this setter is rejected by System.Xml with InvalidOperationException
            // because the entity node is read-only.
            set { _XmlEntity.InnerXml = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public string BaseURI
        {
            get { return _XmlEntity.BaseURI; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public string Value
        {
            get { return _XmlEntity.Value; }
            // An entity node has no value in System.Xml, so this reads null and setting it throws
            // InvalidOperationException.
            set { _XmlEntity.Value = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public XmlNode ParentNode
        {
            get { return (XmlNode)_XmlEntity.ParentNode; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public XmlNodeList ChildNodes
        {
            get { return (XmlNodeList)_XmlEntity.ChildNodes; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public XmlNode PreviousSibling
        {
            get { return (XmlNode)_XmlEntity.PreviousSibling; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public XmlNode NextSibling
        {
            get { return (XmlNode)_XmlEntity.NextSibling; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public XmlAttributeCollection Attributes
        {
            // System.Xml returns attributes only for element nodes, so for an entity this yields
            // whatever the cast makes of null.
            get { return (XmlAttributeCollection)_XmlEntity.Attributes; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public XmlDocument OwnerDocument
        {
            get { return (XmlDocument)_XmlEntity.OwnerDocument; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public XmlNode FirstChild
        {
            get { return (XmlNode)_XmlEntity.FirstChild; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public XmlNode LastChild
        {
            get { return (XmlNode)_XmlEntity.LastChild; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public bool HasChildNodes
        {
            get { return _XmlEntity.HasChildNodes; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public string NamespaceURI
        {
            get { return _XmlEntity.NamespaceURI; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public string Prefix
        {
            get { return _XmlEntity.Prefix; }
            set { _XmlEntity.Prefix = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public IXmlSchemaInfo SchemaInfo
        {
            get { return _XmlEntity.SchemaInfo.Wrap<IXmlSchemaInfo>(); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public XmlElement this[string name]
        {
            // Resolves to the first child element whose Name matches, or null when there is none.
            get { return (XmlElement)_XmlEntity[name]; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public XmlElement this[string localname, string ns]
        {
            // Matches on LocalName together with NamespaceURI rather than on the qualified name.
            get { return (XmlElement)_XmlEntity[localname, ns]; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public XmlNode CloneNode(bool deep)
        {
            // System.Xml does not clone entity nodes, so this throws InvalidOperationException for
            // any value of deep.
            return (XmlNode)_XmlEntity.CloneNode(deep);
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void WriteTo(XmlWriter w)
        {
            // For entity nodes, System.Xml's WriteTo writes nothing, so w receives no output.
            _XmlEntity.WriteTo(w);
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void WriteContentTo(XmlWriter w)
        {
            // For entity nodes, System.Xml's WriteContentTo writes nothing.
            _XmlEntity.WriteContentTo(w);
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public XPathNavigator CreateNavigator()
        {
            return (XPathNavigator)_XmlEntity.CreateNavigator();
        }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public XmlNode SelectSingleNode(string xpath)
        {
            // Returns the first node the expression selects, or null when none; a malformed
            // expression raises XPathException from System.Xml.
            return (XmlNode)_XmlEntity.SelectSingleNode(xpath);
        }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
        {
            // nsmgr supplies the URIs for prefixes used in xpath; an unmapped prefix makes the
            // query fail.
            return (XmlNode)_XmlEntity.SelectSingleNode(xpath, nsmgr);
        }
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public XmlNodeList SelectNodes(string xpath)
        {
            return (XmlNodeList)_XmlEntity.SelectNodes(xpath);
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
        {
            return (XmlNodeList)_XmlEntity.SelectNodes(xpath, nsmgr);
        }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
        {
            // Every child-editing method here goes through the read-only entity node, which
            // System.Xml rejects with InvalidOperationException.
            return (XmlNode)_XmlEntity.InsertBefore(newChild, refChild);
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)
        {
            return (XmlNode)_XmlEntity.InsertAfter(newChild, refChild);
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
        {
            return (XmlNode)_XmlEntity.ReplaceChild(newChild, oldChild);
        }
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            return (XmlNode)_XmlEntity.RemoveChild(oldChild);
        }
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return (XmlNode)_XmlEntity.PrependChild(newChild);
        }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            return (XmlNode)_XmlEntity.AppendChild(newChild);
        }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public void Normalize()
        {
            // Merges adjacent text nodes below this node into one.
            _XmlEntity.Normalize();
        }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public bool Supports(string feature, string version)
        {
            return _XmlEntity.Supports(feature, version);
        }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public XmlNode Clone()
        {
            // Clone is CloneNode(true) in System.Xml, so it throws for an entity just as CloneNode
            // does.
            return (XmlNode)_XmlEntity.Clone();
        }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IEnumerator GetEnumerator()
        {
            // Enumerates the node's children in document order, wrapped as the library's
            // IEnumerator.
            return _XmlEntity.GetEnumerator().Wrap<IEnumerator>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public void RemoveAll()
        {
            _XmlEntity.RemoveAll();
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            // Resolves the prefix by walking the xmlns declarations in scope from this node
            // upward.
            return _XmlEntity.GetNamespaceOfPrefix(prefix);
        }
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return _XmlEntity.GetPrefixOfNamespace(namespaceURI);
        }
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public override string ToString()
        {
            return _XmlEntity.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public override bool Equals(object obj)
        {
            // System.Xml nodes do not override Equals, so this is true only when the argument
            // unwraps to the very same node instance.
            return _XmlEntity.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public bool Equals(ClrObject obj)
        {
            return _XmlEntity.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public override int GetHashCode()
        {
            // Uses the node's hash so that it stays consistent with Equals above.
            return _XmlEntity.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public XmlNode AsXmlNode()
        {
            // Returns the same node under another wrapper type; no copy of the entity is made
            // here.
            return _XmlEntity.Wrap<XmlNode>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public ICloneable AsICloneable()
        {
            return _XmlEntity.Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public IEnumerable AsIEnumerable()
        {
            return _XmlEntity.Wrap<IEnumerable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public IXPathNavigable AsIXPathNavigable()
        {
            return _XmlEntity.Wrap<IXPathNavigable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped System.Xml type. A call made through a
            // reference typed as object still reaches the original method and gets this wrapper's
            // type.
            return _XmlEntity.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public Type GetWrappedType()
        {
            // Returns this wrapper class's own runtime type, the counterpart of GetType above.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public object Unwrap()
        {
            return _XmlEntity;
        }
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public IntPtr AsPointer()
        {
            return _XmlEntity.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public ClrObject AsClrObject()
        {
            return _XmlEntity.AsClrObject();
        }
    }
}
