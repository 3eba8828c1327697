/*
 * Forwards every member to one stored System.Xml.XmlLinkedNode, the framework base of nodes that
 * sit in a parent's child list, so the node can be used late-bound. Results are brought into this
 * namespace's types by casts or by ClrUtils.Wrap. The implicit operators convert between the
 * framework node, this wrapper and ClrObject, keeping null as null. The character-data wrapper
 * reaches this class through its AsXmlLinkedNode and comes back through its XmlLinkedNode
 * constructor, while AsXmlNode here moves one step further up.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Common;
using VallaRel.Collections;
using System.Xml.Schema;
using System.Xml.XPath;

namespace VallaRel.Xml
{
    /// <summary>
    /// DispIds run 0 through 56 and differ from the character-data wrapper's ids for the same
    /// member names: Value is 3 here but 0 there. Each id only has meaning within its own class.
    /// </summary>
    public class XmlLinkedNode : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors and never changed afterwards. Every member reads or
        /// mutates this node, so a null here makes each of them throw NullReferenceException.
        /// </summary>
        private System.Xml.XmlLinkedNode _XmlLinkedNode;

        public XmlLinkedNode(System.Xml.XmlLinkedNode xmlLinkedNode)
        {
            _XmlLinkedNode = xmlLinkedNode;
        }

        /// <summary>
        /// Pulls the framework linked node out of the XmlNode wrapper with ClrUtils.UnWrap.
        /// Attributes and documents are not linked nodes in the framework, so what happens for them
        /// rests on UnWrap.
        /// </summary>
        public XmlLinkedNode(XmlNode xmlnode)
            : this(ClrUtils.UnWrap<System.Xml.XmlLinkedNode>(xmlnode))
        {
        }

        public static implicit operator XmlLinkedNode(System.Xml.XmlLinkedNode xmlLinkedNode)
        {
            // A null framework node becomes a null wrapper, never a wrapper around null.
            return xmlLinkedNode != null ? new XmlLinkedNode(xmlLinkedNode) : null;
        }

        public static implicit operator System.Xml.XmlLinkedNode(XmlLinkedNode xmlLinkedNode)
        {
            return xmlLinkedNode != null ? xmlLinkedNode._XmlLinkedNode : null;
        }

        public static implicit operator XmlLinkedNode(ClrObject rObject)
        {
            // The cast throws InvalidCastException if UnwrapObject returns something that is not a
            // framework linked node, such as an attribute. A null result still produces a wrapper
            // around null.
            return rObject != null ? new XmlLinkedNode((System.Xml.XmlLinkedNode)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlLinkedNode xmlLinkedNode)
        {
            return xmlLinkedNode != null ? ClrUtils.AsClrObject(xmlLinkedNode._XmlLinkedNode) : null;
        }

        [DispId(0)]
        public XmlNode PreviousSibling
        {
            // Siblings come from the parent's child list, so with no parent, or at the start of
            // that list, this yields null.
            get { return (XmlNode)_XmlLinkedNode.PreviousSibling; }
        }

        [DispId(1)]
        public XmlNode NextSibling
        {
            get { return (XmlNode)_XmlLinkedNode.NextSibling; }
        }

        [DispId(2)]
        public String Name
        {
            get { return _XmlLinkedNode.Name; }
        }

        [DispId(3)]
        public String Value
        {
            get { return _XmlLinkedNode.Value; }
            // What Value holds depends on the concrete node. The framework returns null for an
            // element and throws InvalidOperationException when a value is set on one.
            set { _XmlLinkedNode.Value = value; }
        }

        [DispId(4)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlLinkedNode.NodeType; }
        }

        [DispId(5)]
        public XmlNode ParentNode
        {
            get { return (XmlNode)_XmlLinkedNode.ParentNode; }
        }

        [DispId(6)]
        public XmlNodeList ChildNodes
        {
            get { return (XmlNodeList)_XmlLinkedNode.ChildNodes; }
        }

        [DispId(7)]
        public XmlAttributeCollection Attributes
        {
            // Non-null only when the wrapped node is an element.
            get { return (XmlAttributeCollection)_XmlLinkedNode.Attributes; }
        }

        [DispId(8)]
        public XmlDocument OwnerDocument
        {
            get { return (XmlDocument)_XmlLinkedNode.OwnerDocument; }
        }

        [DispId(9)]
        public XmlNode FirstChild
        {
            get { return (XmlNode)_XmlLinkedNode.FirstChild; }
        }

        [DispId(10)]
        public XmlNode LastChild
        {
            get { return (XmlNode)_XmlLinkedNode.LastChild; }
        }

        [DispId(11)]
        public Boolean HasChildNodes
        {
            get { return _XmlLinkedNode.HasChildNodes; }
        }

        [DispId(12)]
        public String NamespaceURI
        {
            get { return _XmlLinkedNode.NamespaceURI; }
        }

        [DispId(13)]
        public String Prefix
        {
            get { return _XmlLinkedNode.Prefix; }
            set { _XmlLinkedNode.Prefix = value; }
        }

        [DispId(14)]
        public String LocalName
        {
            get { return _XmlLinkedNode.LocalName; }
        }

        [DispId(15)]
        public Boolean IsReadOnly
        {
            get { return _XmlLinkedNode.IsReadOnly; }
        }

        [DispId(16)]
        public String InnerText
        {
            get { return _XmlLinkedNode.InnerText; }
            // On an element, setting InnerText replaces all children with one text node holding
            // the string.
            set { _XmlLinkedNode.InnerText = value; }
        }

        [DispId(17)]
        public String OuterXml
        {
            get { return _XmlLinkedNode.OuterXml; }
        }

        [DispId(18)]
        public String InnerXml
        {
            get { return _XmlLinkedNode.InnerXml; }
            // Setting InnerXml parses the markup and replaces the children with the result, and
            // malformed markup makes the framework throw XmlException.
            set { _XmlLinkedNode.InnerXml = value; }
        }

        [DispId(19)]
        public Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            get { return ClrUtils.Wrap<Xml.Schema.IXmlSchemaInfo>(_XmlLinkedNode.SchemaInfo); }
        }

        [DispId(20)]
        public String BaseURI
        {
            get { return _XmlLinkedNode.BaseURI; }
        }

        [DispId(21)]
        public XmlElement this[String name]
        {
            // Searches only direct children in document order. With two child elements named
            // "item", the first one is returned.
            get { return (XmlElement)_XmlLinkedNode[name]; }
        }

        [DispId(22)]
        public XmlElement this[String localname,
                                  String ns]
        {
            // Matches on local name and namespace URI together, so the prefix used in the markup
            // does not matter.
            get { return (XmlElement)_XmlLinkedNode[localname, ns]; }
        }

        [DispId(23)]
        public XPath.XPathNavigator CreateNavigator()
        {
            return (XPath.XPathNavigator)_XmlLinkedNode.CreateNavigator();
        }

        [DispId(24)]
        public XmlNode SelectSingleNode(String xpath)
        {
            return (XmlNode)_XmlLinkedNode.SelectSingleNode(xpath);
        }

        [DispId(25)]
        public XmlNode SelectSingleNode(String xpath,
                                           XmlNamespaceManager nsmgr)
        {
            return (XmlNode)_XmlLinkedNode.SelectSingleNode(xpath, nsmgr);
        }

        [DispId(26)]
        public XmlNodeList SelectNodes(String xpath)
        {
            return (XmlNodeList)_XmlLinkedNode.SelectNodes(xpath);
        }

        [DispId(27)]
        public XmlNodeList SelectNodes(String xpath,
                                          XmlNamespaceManager nsmgr)
        {
            return (XmlNodeList)_XmlLinkedNode.SelectNodes(xpath, nsmgr);
        }

        [DispId(28)]
        public XmlNode InsertBefore(XmlNode newChild,
                                       XmlNode refChild)
        {
            // A null refChild makes the framework append newChild at the end. If newChild is
            // already in the tree, it is moved rather than copied.
            return (XmlNode)_XmlLinkedNode.InsertBefore(newChild, refChild);
        }

        [DispId(29)]
        public XmlNode InsertAfter(XmlNode newChild,
                                      XmlNode refChild)
        {
            // A null refChild puts newChild at the front instead, mirroring InsertBefore.
            return (XmlNode)_XmlLinkedNode.InsertAfter(newChild, refChild);
        }

        [DispId(30)]
        public XmlNode ReplaceChild(XmlNode newChild,
                                       XmlNode oldChild)
        {
            // Returns oldChild, now detached. oldChild must be a child of this node.
            return (XmlNode)_XmlLinkedNode.ReplaceChild(newChild, oldChild);
        }

        [DispId(31)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            return (XmlNode)_XmlLinkedNode.RemoveChild(oldChild);
        }

        [DispId(32)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return (XmlNode)_XmlLinkedNode.PrependChild(newChild);
        }

        [DispId(33)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            return (XmlNode)_XmlLinkedNode.AppendChild(newChild);
        }

        [DispId(34)]
        public XmlNode CloneNode(Boolean deep)
        {
            // With deep false an element is copied with its attributes but without children. With
            // deep true the whole subtree is copied. Either way the copy starts with no parent.
            return (XmlNode)_XmlLinkedNode.CloneNode(deep);
        }

        [DispId(35)]
        public void Normalize()
        {
            // Merges adjacent text nodes below this node, so two text children "ab" and "cd"
            // become a single "abcd".
            _XmlLinkedNode.Normalize();
        }

        [DispId(36)]
        public Boolean Supports(String feature,
                                    String version)
        {
            return _XmlLinkedNode.Supports(feature, version);
        }

        [DispId(37)]
        public XmlNode Clone()
        {
            // Same as CloneNode(true) in the framework, so the whole subtree is copied.
            return (XmlNode)_XmlLinkedNode.Clone();
        }

        [DispId(38)]
        public Collections.IEnumerator GetEnumerator()
        {
            // Walks the direct children in order.
            return ClrUtils.Wrap<Collections.IEnumerator>(_XmlLinkedNode.GetEnumerator());
        }

        [DispId(39)]
        public void WriteTo(XmlWriter w)
        {
            _XmlLinkedNode.WriteTo(w);
        }

        [DispId(40)]
        public void WriteContentTo(XmlWriter w)
        {
            // Writes the children but not the node's own markup, whereas WriteTo above writes
            // both.
            _XmlLinkedNode.WriteContentTo(w);
        }

        [DispId(41)]
        public void RemoveAll()
        {
            _XmlLinkedNode.RemoveAll();
        }

        [DispId(42)]
        public String GetNamespaceOfPrefix(String prefix)
        {
            return _XmlLinkedNode.GetNamespaceOfPrefix(prefix);
        }

        [DispId(43)]
        public String GetPrefixOfNamespace(String namespaceURI)
        {
            return _XmlLinkedNode.GetPrefixOfNamespace(namespaceURI);
        }

        [DispId(44)]
        public override String ToString()
        {
            return _XmlLinkedNode.ToString();
        }

        [DispId(45)]
        public override Boolean Equals(object obj)
        {
            // The framework node decides equality against the unwrapped argument, and GetHashCode
            // below also comes from it, so the two stay in step.
            return _XmlLinkedNode.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(46)]
        public Boolean Equals(ClrObject obj)
        {
            return _XmlLinkedNode.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(47)]
        public override Int32 GetHashCode()
        {
            return _XmlLinkedNode.GetHashCode();
        }

        [DispId(48)]
        public XmlNode AsXmlNode()
        {
            // Exposes the same framework node through the XmlNode wrapper type, one step up the
            // framework's class hierarchy.
            return ClrUtils.Wrap<XmlNode>(_XmlLinkedNode);
        }

        [DispId(49)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_XmlLinkedNode);
        }

        [DispId(50)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_XmlLinkedNode);
        }

        [DispId(51)]
        public XPath.IXPathNavigable AsIXPathNavigable()
        {
            return ClrUtils.Wrap<XPath.IXPathNavigable>(_XmlLinkedNode);
        }

        [DispId(52)]
        public new Type GetType()
        {
            // Hides object.GetType so callers get the framework node's runtime type, for example
            // System.Xml.XmlElement.
            return (Type)_XmlLinkedNode.GetType();
        }

        [DispId(53)]
        public Type GetWrappedType()
        {
            // Because base is object, this reports the wrapper class rather than the framework
            // node's type.
            return (Type)base.GetType();
        }

        [DispId(54)]
        public object Unwrap()
        {
            // Returns the stored reference, so changes through it reach this wrapper's node.
            return _XmlLinkedNode;
        }

        [DispId(55)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlLinkedNode);
        }

        [DispId(56)]
        public ClrObject AsClrObject()
        {
            // Uses the framework node, not this wrapper, as the source for the ClrObject.
            return ClrUtils.AsClrObject(_XmlLinkedNode);
        }
    }
}
