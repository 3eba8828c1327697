/*
 * Wraps a System.Xml.XmlElement and exposes its DOM operations through members numbered with
 * DispId: naming, attributes, children, XPath selection and serialization. Each member forwards to
 * the held framework element. Arguments of wrapper types are cast to their framework types before
 * the call, and framework results are cast back to wrapper types, so any edit made through this
 * wrapper changes the underlying document directly. Implicit conversions to and from the framework
 * type and ClrObject map null to null. The XmlLinkedNode constructor and the As methods move
 * between this wrapper and base-class or interface wrappers over the same element.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml
{
    /// <summary>
    /// XmlElement
    /// </summary>
    public class XmlElement : IClrObject
    {
        /// <summary>
        /// Only the constructor writes this field. Every forwarding member reads it without a null
        /// check, so a wrapper around null throws NullReferenceException on first use.
        /// </summary>
        private System.Xml.XmlElement _XmlElement;

        /// <summary>
        /// Construct an XmlElement from a System.Xml.XmlElement.
        /// </summary>
        public XmlElement(System.Xml.XmlElement xmlElement)
        {
            // Stores the element as given. Null checks happen only in the implicit operators, not
            // here.
            _XmlElement = xmlElement;
        }

        /// <summary>
        /// Construct an XmlElement from an XmlLinkedNode.
        /// </summary>
        public XmlElement(XmlLinkedNode xmllinkednode)
            : this(
                ClrUtils.UnWrap<System.Xml.XmlElement>(xmllinkednode))
        {
        }


        /// <summary>
        /// Wrap a System.Xml.XmlElement as an XmlElement.
        /// </summary>
        public static implicit operator XmlElement(System.Xml.XmlElement xmlElement)
        {
            // Returns null for a null element rather than wrapping null, so callers can test the
            // result directly.
            return xmlElement == null ? null : new XmlElement(xmlElement);
        }

        /// <summary>
        /// Unwrap an XmlElement as a System.Xml.XmlElement.
        /// </summary>
        public static implicit operator System.Xml.XmlElement(XmlElement xmlElement)
        {
            // Returns the held framework element itself, the same reference that Unwrap returns.
            return xmlElement == null ? null : xmlElement._XmlElement;
        }

        /// <summary>
        /// Convert a ClrObject to an XmlElement.
        /// </summary>
        public static implicit operator XmlElement(ClrObject rObject)
        {
            // Any non-null ClrObject must unwrap to a System.Xml.XmlElement, or the cast throws
            // InvalidCastException.
            return
                rObject == null
                    ? null
                    : new XmlElement((System.Xml.XmlElement)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Convert an XmlElement to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(XmlElement xmlElement)
        {
            return xmlElement == null ? null : ClrUtils.AsClrObject(xmlElement._XmlElement);
        }

        /// <summary>
        /// Name
        /// </summary>
        [DispId(0)]
        public string Name
        {
            // Name is the qualified name. For "a:item", Name is "a:item", LocalName is "item" and
            // Prefix is "a".
            get { return _XmlElement.Name; }
        }

        /// <summary>
        /// LocalName
        /// </summary>
        [DispId(1)]
        public string LocalName
        {
            get { return _XmlElement.LocalName; }
        }

        /// <summary>
        /// NamespaceURI
        /// </summary>
        [DispId(2)]
        public string NamespaceURI
        {
            // The namespace URI is fixed when the element is created. Only Prefix below can be
            // changed, and changing it does not move the element to another namespace.
            get { return _XmlElement.NamespaceURI; }
        }

        /// <summary>
        /// Prefix
        /// </summary>
        [DispId(3)]
        public string Prefix
        {
            get { return _XmlElement.Prefix; }
            // Setting Prefix rewrites Name but leaves LocalName and NamespaceURI alone. For
            // example, "a:item" with Prefix set to "b" becomes "b:item" in the same namespace.
            set { _XmlElement.Prefix = value; }
        }

        /// <summary>
        /// NodeType
        /// </summary>
        [DispId(4)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlElement.NodeType; }
        }

        /// <summary>
        /// ParentNode
        /// </summary>
        [DispId(5)]
        public XmlNode ParentNode
        {
            get { return (XmlNode)_XmlElement.ParentNode; }
        }

        /// <summary>
        /// OwnerDocument
        /// </summary>
        [DispId(6)]
        public XmlDocument OwnerDocument
        {
            // Cast from the framework's owning document, which stays set even after the element is
            // removed from its parent.
            get { return (XmlDocument)_XmlElement.OwnerDocument; }
        }

        /// <summary>
        /// IsEmpty
        /// </summary>
        [DispId(7)]
        public bool IsEmpty
        {
            get { return _XmlElement.IsEmpty; }
            // Setting true deletes every child node, so the element serializes as a short tag like
            // <item/>. Setting false keeps any children, and an element with no children then
            // serializes as <item></item>.
            set { _XmlElement.IsEmpty = value; }
        }

        /// <summary>
        /// Attributes
        /// </summary>
        [DispId(8)]
        public XmlAttributeCollection Attributes
        {
            // The cast uses the implicit conversion declared in XmlAttributeCollection, which
            // wraps the element's own live collection. Attribute edits made through the result
            // therefore change this element.
            get { return (XmlAttributeCollection)_XmlElement.Attributes; }
        }

        /// <summary>
        /// HasAttributes
        /// </summary>
        [DispId(9)]
        public bool HasAttributes
        {
            get { return _XmlElement.HasAttributes; }
        }

        /// <summary>
        /// SchemaInfo
        /// </summary>
        [DispId(10)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            // C# forbids user-defined conversions from an interface type, so the schema info
            // cannot be cast the way the other properties are. It is passed through ClrUtils.Wrap
            // instead.
            get { return ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlElement.SchemaInfo); }
        }

        /// <summary>
        /// InnerXml
        /// </summary>
        [DispId(11)]
        public string InnerXml
        {
            get { return _XmlElement.InnerXml; }
            // Setting InnerXml parses the string as markup and replaces every existing child. A
            // string that is not well-formed throws XmlException.
            set { _XmlElement.InnerXml = value; }
        }

        /// <summary>
        /// InnerText
        /// </summary>
        [DispId(12)]
        public string InnerText
        {
            get { return _XmlElement.InnerText; }
            // Setting InnerText replaces all children with a single text node, and markup
            // characters are escaped on output. For example, "a<b" serializes as "a&lt;b".
            set { _XmlElement.InnerText = value; }
        }

        /// <summary>
        /// NextSibling
        /// </summary>
        [DispId(13)]
        public XmlNode NextSibling
        {
            get { return (XmlNode)_XmlElement.NextSibling; }
        }

        /// <summary>
        /// PreviousSibling
        /// </summary>
        [DispId(14)]
        public XmlNode PreviousSibling
        {
            get { return (XmlNode)_XmlElement.PreviousSibling; }
        }

        /// <summary>
        /// Value
        /// </summary>
        [DispId(15)]
        public string Value
        {
            get { return _XmlElement.Value; }
            // Element nodes carry no value of their own, so the framework returns null on get and
            // throws InvalidOperationException on set. InnerText is the member that reads or
            // writes text content.
            set { _XmlElement.Value = value; }
        }

        /// <summary>
        /// ChildNodes
        /// </summary>
        [DispId(16)]
        public XmlNodeList ChildNodes
        {
            // The framework child list is live, so adding or removing children changes its Count
            // and indexes while it is being used.
            get { return (XmlNodeList)_XmlElement.ChildNodes; }
        }

        /// <summary>
        /// FirstChild
        /// </summary>
        [DispId(17)]
        public XmlNode FirstChild
        {
            get { return (XmlNode)_XmlElement.FirstChild; }
        }

        /// <summary>
        /// LastChild
        /// </summary>
        [DispId(18)]
        public XmlNode LastChild
        {
            get { return (XmlNode)_XmlElement.LastChild; }
        }

        /// <summary>
        /// HasChildNodes
        /// </summary>
        [DispId(19)]
        public bool HasChildNodes
        {
            get { return _XmlElement.HasChildNodes; }
        }

        /// <summary>
        /// IsReadOnly
        /// </summary>
        [DispId(20)]
        public bool IsReadOnly
        {
            get { return _XmlElement.IsReadOnly; }
        }

        /// <summary>
        /// OuterXml
        /// </summary>
        [DispId(21)]
        public string OuterXml
        {
            get { return _XmlElement.OuterXml; }
        }

        /// <summary>
        /// BaseURI
        /// </summary>
        [DispId(22)]
        public string BaseURI
        {
            get { return _XmlElement.BaseURI; }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        [DispId(23)]
        public XmlElement this[string name]
        {
            // Searches only direct children and returns the first element whose qualified Name
            // matches, or null when none does.
            get { return (XmlElement)_XmlElement[name]; }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        [DispId(24)]
        public XmlElement this[string localname, string ns]
        {
            get { return (XmlElement)_XmlElement[localname, ns]; }
        }

        /// <summary>
        /// CloneNode
        /// </summary>
        [DispId(25)]
        public XmlNode CloneNode(bool deep)
        {
            // With deep false the copy still carries this element's attributes but no children. In
            // both cases the copy has no parent until it is inserted somewhere.
            return (XmlNode)_XmlElement.CloneNode(deep);
        }

        /// <summary>
        /// GetAttribute
        /// </summary>
        [DispId(26)]
        public string GetAttribute(string name)
        {
            // Returns an empty string, not null, when the attribute is absent. HasAttribute is the
            // way to tell a missing attribute from an empty one.
            return _XmlElement.GetAttribute(name);
        }

        /// <summary>
        /// SetAttribute
        /// </summary>
        [DispId(27)]
        public void SetAttribute(string name, string value)
        {
            // Creates the attribute if it is absent and otherwise overwrites its value in place,
            // keeping its position in Attributes.
            _XmlElement.SetAttribute(name, value);
        }

        /// <summary>
        /// RemoveAttribute
        /// </summary>
        [DispId(28)]
        public void RemoveAttribute(string name)
        {
            // If the document's schema or DTD gives this attribute a default value, the framework
            // puts back an attribute holding that default.
            _XmlElement.RemoveAttribute(name);
        }

        /// <summary>
        /// GetAttributeNode
        /// </summary>
        [DispId(29)]
        public XmlAttribute GetAttributeNode(string name)
        {
            return (XmlAttribute)_XmlElement.GetAttributeNode(name);
        }

        /// <summary>
        /// SetAttributeNode
        /// </summary>
        [DispId(30)]
        public XmlAttribute SetAttributeNode(XmlAttribute newAttr)
        {
            // If this replaces an attribute with the same name, the old attribute is returned;
            // otherwise the result is null. An attribute that already belongs to another element
            // makes the framework throw InvalidOperationException.
            return (XmlAttribute)_XmlElement.SetAttributeNode((System.Xml.XmlAttribute)newAttr);
        }

        /// <summary>
        /// RemoveAttributeNode
        /// </summary>
        [DispId(31)]
        public XmlAttribute RemoveAttributeNode(XmlAttribute oldAttr)
        {
            return (XmlAttribute)_XmlElement.RemoveAttributeNode((System.Xml.XmlAttribute)oldAttr);
        }

        /// <summary>
        /// GetElementsByTagName
        /// </summary>
        [DispId(32)]
        public XmlNodeList GetElementsByTagName(string name)
        {
            // Matches all descendants in document order, not just children, and "*" matches every
            // element. The returned list is live and follows later changes to the subtree.
            return (XmlNodeList)_XmlElement.GetElementsByTagName(name);
        }

        /// <summary>
        /// GetAttribute
        /// </summary>
        [DispId(33)]
        public string GetAttribute(string localName, string namespaceURI)
        {
            return _XmlElement.GetAttribute(localName, namespaceURI);
        }

        /// <summary>
        /// SetAttribute
        /// </summary>
        [DispId(34)]
        public string SetAttribute(string localName, string namespaceURI, string value)
        {
            // Returns the attribute's value after the set, creating the attribute in that
            // namespace if it does not exist yet.
            return _XmlElement.SetAttribute(localName, namespaceURI, value);
        }

        /// <summary>
        /// RemoveAttribute
        /// </summary>
        [DispId(35)]
        public void RemoveAttribute(string localName, string namespaceURI)
        {
            _XmlElement.RemoveAttribute(localName, namespaceURI);
        }

        /// <summary>
        /// GetAttributeNode
        /// </summary>
        [DispId(36)]
        public XmlAttribute GetAttributeNode(string localName, string namespaceURI)
        {
            return (XmlAttribute)_XmlElement.GetAttributeNode(localName, namespaceURI);
        }

        /// <summary>
        /// SetAttributeNode
        /// </summary>
        [DispId(37)]
        public XmlAttribute SetAttributeNode(string localName, string namespaceURI)
        {
            // Returns the existing attribute with this local name and namespace, or adds a new
            // empty one and returns that.
            return (XmlAttribute)_XmlElement.SetAttributeNode(localName, namespaceURI);
        }

        /// <summary>
        /// RemoveAttributeNode
        /// </summary>
        [DispId(38)]
        public XmlAttribute RemoveAttributeNode(string localName, string namespaceURI)
        {
            return (XmlAttribute)_XmlElement.RemoveAttributeNode(localName, namespaceURI);
        }

        /// <summary>
        /// GetElementsByTagName
        /// </summary>
        [DispId(39)]
        public XmlNodeList GetElementsByTagName(string localName, string namespaceURI)
        {
            return (XmlNodeList)_XmlElement.GetElementsByTagName(localName, namespaceURI);
        }

        /// <summary>
        /// HasAttribute
        /// </summary>
        [DispId(40)]
        public bool HasAttribute(string name)
        {
            // Reports presence only, so an attribute whose value is empty still yields true.
            return _XmlElement.HasAttribute(name);
        }

        /// <summary>
        /// HasAttribute
        /// </summary>
        [DispId(41)]
        public bool HasAttribute(string localName, string namespaceURI)
        {
            return _XmlElement.HasAttribute(localName, namespaceURI);
        }

        /// <summary>
        /// WriteTo
        /// </summary>
        [DispId(42)]
        public void WriteTo(XmlWriter w)
        {
            // Writes this element's own tag, its attributes and all of its descendants to the
            // writer.
            _XmlElement.WriteTo((System.Xml.XmlWriter)w);
        }

        /// <summary>
        /// WriteContentTo
        /// </summary>
        [DispId(43)]
        public void WriteContentTo(XmlWriter w)
        {
            // Writes only the children, leaving out this element's tag and attributes.
            _XmlElement.WriteContentTo((System.Xml.XmlWriter)w);
        }

        /// <summary>
        /// RemoveAttributeAt
        /// </summary>
        [DispId(44)]
        public XmlNode RemoveAttributeAt(int i)
        {
            // Returns null when no attribute exists at index i. A removed attribute that has a
            // schema or DTD default is restored with that default.
            return (XmlNode)_XmlElement.RemoveAttributeAt(i);
        }

        /// <summary>
        /// RemoveAllAttributes
        /// </summary>
        [DispId(45)]
        public void RemoveAllAttributes()
        {
            // Removes attributes only; child nodes stay in place.
            _XmlElement.RemoveAllAttributes();
        }

        /// <summary>
        /// RemoveAll
        /// </summary>
        [DispId(46)]
        public void RemoveAll()
        {
            // Removes both the attributes and every child node of this element.
            _XmlElement.RemoveAll();
        }

        /// <summary>
        /// CreateNavigator
        /// </summary>
        [DispId(47)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            return (VallaRel.Xml.XPath.XPathNavigator)_XmlElement.CreateNavigator();
        }

        /// <summary>
        /// SelectSingleNode
        /// </summary>
        [DispId(48)]
        public XmlNode SelectSingleNode(string xpath)
        {
            // Returns the first match in document order, or null when nothing matches. An
            // expression that uses namespace prefixes needs the overload with a namespace manager,
            // or the framework throws XPathException.
            return (XmlNode)_XmlElement.SelectSingleNode(xpath);
        }

        /// <summary>
        /// SelectSingleNode
        /// </summary>
        [DispId(49)]
        public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
        {
            // nsmgr maps the prefixes written in the expression to URIs. Those prefixes need not
            // match the ones used in the document, because matching is by URI.
            return (XmlNode)_XmlElement.SelectSingleNode(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
        }

        /// <summary>
        /// SelectNodes
        /// </summary>
        [DispId(50)]
        public XmlNodeList SelectNodes(string xpath)
        {
            // Relative paths are evaluated with this element as the context node, so "item"
            // selects matching children of this element, not of the whole document.
            return (XmlNodeList)_XmlElement.SelectNodes(xpath);
        }

        /// <summary>
        /// SelectNodes
        /// </summary>
        [DispId(51)]
        public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
        {
            return (XmlNodeList)_XmlElement.SelectNodes(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
        }

        /// <summary>
        /// InsertBefore
        /// </summary>
        [DispId(52)]
        public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
        {
            // A null refChild appends newChild at the end. If newChild is already in the tree, it
            // is first removed from its old position.
            return (XmlNode)_XmlElement.InsertBefore((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
        }

        /// <summary>
        /// InsertAfter
        /// </summary>
        [DispId(53)]
        public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)
        {
            // A null refChild inserts newChild at the beginning of the child list, the opposite of
            // InsertBefore.
            return (XmlNode)_XmlElement.InsertAfter((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
        }

        /// <summary>
        /// ReplaceChild
        /// </summary>
        [DispId(54)]
        public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
        {
            // Returns oldChild, which is detached from the tree. oldChild must be a child of this
            // element, or the framework throws ArgumentException.
            return (XmlNode)_XmlElement.ReplaceChild((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)oldChild);
        }

        /// <summary>
        /// RemoveChild
        /// </summary>
        [DispId(55)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            // Throws ArgumentException when oldChild is not a child of this element.
            return (XmlNode)_XmlElement.RemoveChild((System.Xml.XmlNode)oldChild);
        }

        /// <summary>
        /// PrependChild
        /// </summary>
        [DispId(56)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return (XmlNode)_XmlElement.PrependChild((System.Xml.XmlNode)newChild);
        }

        /// <summary>
        /// AppendChild
        /// </summary>
        [DispId(57)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            // When newChild is a document fragment, its children are moved in and the fragment is
            // left empty.
            return (XmlNode)_XmlElement.AppendChild((System.Xml.XmlNode)newChild);
        }

        /// <summary>
        /// Normalize
        /// </summary>
        [DispId(58)]
        public void Normalize()
        {
            // Merges adjacent text nodes throughout the subtree, so sibling text nodes "a" and "b"
            // become a single node "ab".
            _XmlElement.Normalize();
        }

        /// <summary>
        /// Supports
        /// </summary>
        [DispId(59)]
        public bool Supports(string feature, string version)
        {
            return _XmlElement.Supports(feature, version);
        }

        /// <summary>
        /// Clone
        /// </summary>
        [DispId(60)]
        public XmlNode Clone()
        {
            // Behaves like CloneNode(true), copying attributes and the whole subtree.
            return (XmlNode)_XmlElement.Clone();
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        [DispId(61)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlElement.GetEnumerator());
        }

        /// <summary>
        /// GetNamespaceOfPrefix
        /// </summary>
        [DispId(62)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            // Looks through the namespace declarations in scope at this element, walking up
            // through its ancestors.
            return _XmlElement.GetNamespaceOfPrefix(prefix);
        }

        /// <summary>
        /// GetPrefixOfNamespace
        /// </summary>
        [DispId(63)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return _XmlElement.GetPrefixOfNamespace(namespaceURI);
        }

        /// <summary>
        /// ToString
        /// </summary>
        [DispId(64)]
        public override string ToString()
        {
            return _XmlElement.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        [DispId(65)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped through ClrUtils.UnwrapObject before comparison, so a wrapper and a
            // raw framework element both compare by the framework element's own Equals.
            return _XmlElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        [DispId(66)]
        public bool Equals(ClrObject obj)
        {
            return _XmlElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        [DispId(67)]
        public override int GetHashCode()
        {
            // Delegates to the held element so that it stays consistent with both Equals overloads
            // when wrappers are used as hash keys.
            return _XmlElement.GetHashCode();
        }

        /// <summary>
        /// As a XmlLinkedNode
        /// </summary>
        [DispId(68)]
        public XmlLinkedNode AsXmlLinkedNode()
        {
            // The XmlElement constructor that takes an XmlLinkedNode reverses this step through
            // ClrUtils.UnWrap.
            return ClrUtils.Wrap<XmlLinkedNode>(_XmlElement);
        }

        /// <summary>
        /// As a ICloneable
        /// </summary>
        [DispId(69)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_XmlElement);
        }

        /// <summary>
        /// As a IEnumerable
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlElement);
        }

        /// <summary>
        /// As a IXPathNavigable
        /// </summary>
        [DispId(71)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        {
            return ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(_XmlElement);
        }

        /// <summary>
        /// GetType
        /// </summary>
        [DispId(72)]
        public Type GetType()
        {
            // Returns the runtime type of the held framework element. It hides object.GetType
            // rather than overriding it, so a call through an object-typed reference still reports
            // the wrapper's type.
            return (Type)_XmlElement.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        [DispId(73)]
        public Type GetWrappedType()
        {
            // Calling base.GetType bypasses the hiding GetType above and returns this wrapper
            // class's own type.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        [DispId(74)]
        public object Unwrap()
        {
            // Returns the held framework element itself, the same reference the implicit
            // conversion to System.Xml.XmlElement yields.
            return _XmlElement;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        [DispId(75)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlElement);
        }

        /// <summary>
        /// Wrap as a ClrObject
        /// </summary>
        [DispId(76)]
        public ClrObject AsClrObject()
        {
            // Uses the same ClrUtils.AsClrObject call as the ClrObject conversion operator, but
            // without its null check on the wrapper.
            return ClrUtils.AsClrObject(_XmlElement);
        }
    }
}
