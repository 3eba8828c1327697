/*
 * Wraps one framework System.Xml.XmlCharacterData node so it can be used through a late-bound
 * interface. Every property and method forwards to that single stored node. Results that are
 * nodes, lists, navigators or interfaces are cast or passed through ClrUtils.Wrap into the types
 * named in this namespace. The implicit operators move between the framework node, this wrapper
 * and ClrObject, each turning null into null. The field is set only by the constructors, so every
 * call on one instance acts on the same node, and edits made through Unwrap show up here too.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Collections;
using VallaRel.Common;
using System.Xml.Schema;
using System.Xml.XPath;

namespace VallaRel.Xml
{
    /// <summary>
    /// Members carry DispId values 0 through 63, each unique in this class. Changing an id changes
    /// which member a COM client dispatching by that id reaches.
    /// </summary>
    public class XmlCharacterData : IClrObject
    {
        /// <summary>
        /// This is the only state. Nothing checks it for null, so callers must supply a real node:
        /// a wrapper built around null throws NullReferenceException from the first member that
        /// touches it.
        /// </summary>
        private System.Xml.XmlCharacterData _XmlCharacterData;

        public XmlCharacterData(System.Xml.XmlCharacterData xmlCharacterData)
        {
            _XmlCharacterData = xmlCharacterData;
        }

        /// <summary>
        /// Takes this namespace's XmlLinkedNode wrapper and asks ClrUtils.UnWrap for the framework
        /// character-data node inside it, then chains to the main constructor. What happens for a
        /// linked node that is not character data rests on UnWrap.
        /// </summary>
        public XmlCharacterData(XmlLinkedNode xmllinkednode)
            : this(ClrUtils.UnWrap<System.Xml.XmlCharacterData>(xmllinkednode))
        {
        }

        public static implicit operator XmlCharacterData(System.Xml.XmlCharacterData xmlCharacterData)
        {
            // A null framework node becomes a null wrapper, never a wrapper around null, so
            // absence stays visible as null on this side.
            return xmlCharacterData != null ? new XmlCharacterData(xmlCharacterData) : null;
        }

        public static implicit operator System.Xml.XmlCharacterData(XmlCharacterData xmlCharacterData)
        {
            // Returns the stored reference itself, so changes made through the result are seen
            // through this wrapper.
            return xmlCharacterData != null ? xmlCharacterData._XmlCharacterData : null;
        }

        public static implicit operator XmlCharacterData(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when UnwrapObject yields an object of
            // another type. A null result passes the cast and leads to a wrapper around null.
            return rObject != null ? new XmlCharacterData((System.Xml.XmlCharacterData)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlCharacterData xmlCharacterData)
        {
            // Hands ClrUtils the framework node rather than this wrapper, so the ClrObject refers
            // to the node itself.
            return xmlCharacterData != null ? ClrUtils.AsClrObject(xmlCharacterData._XmlCharacterData) : null;
        }

        [DispId(0)]
        public String Value
        {
            // For character data the framework treats Value, InnerText and Data as the same
            // string, so a set through any of the three shows in the other two.
            get { return _XmlCharacterData.Value; }
            set { _XmlCharacterData.Value = value; }
        }

        [DispId(1)]
        public String InnerText
        {
            get { return _XmlCharacterData.InnerText; }
            set { _XmlCharacterData.InnerText = value; }
        }

        [DispId(2)]
        public String Data
        {
            get { return _XmlCharacterData.Data; }
            set { _XmlCharacterData.Data = value; }
        }

        [DispId(3)]
        public Int32 Length
        {
            // Counts the characters of Data. With Data "hello" this is 5, the range that offsets
            // for Substring and the edit methods are measured against.
            get { return _XmlCharacterData.Length; }
        }

        [DispId(4)]
        public XmlNode PreviousSibling
        {
            // Unqualified names such as XmlNode are looked up in VallaRel.Xml before the using
            // directives, the same rule that makes XmlCharacterData here mean this wrapper. For
            // that reason the framework types are written out with System.Xml.
            get { return (XmlNode)_XmlCharacterData.PreviousSibling; }
        }

        [DispId(5)]
        public XmlNode NextSibling
        {
            get { return (XmlNode)_XmlCharacterData.NextSibling; }
        }

        [DispId(6)]
        public String Name
        {
            get { return _XmlCharacterData.Name; }
        }

        [DispId(7)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlCharacterData.NodeType; }
        }

        [DispId(8)]
        public XmlNode ParentNode
        {
            get { return (XmlNode)_XmlCharacterData.ParentNode; }
        }

        [DispId(9)]
        public XmlNodeList ChildNodes
        {
            get { return (XmlNodeList)_XmlCharacterData.ChildNodes; }
        }

        [DispId(10)]
        public XmlAttributeCollection Attributes
        {
            // In the framework only elements carry attributes, so for a character-data node this
            // yields null.
            get { return (XmlAttributeCollection)_XmlCharacterData.Attributes; }
        }

        [DispId(11)]
        public XmlDocument OwnerDocument
        {
            get { return (XmlDocument)_XmlCharacterData.OwnerDocument; }
        }

        [DispId(12)]
        public XmlNode FirstChild
        {
            get { return (XmlNode)_XmlCharacterData.FirstChild; }
        }

        [DispId(13)]
        public XmlNode LastChild
        {
            get { return (XmlNode)_XmlCharacterData.LastChild; }
        }

        [DispId(14)]
        public Boolean HasChildNodes
        {
            get { return _XmlCharacterData.HasChildNodes; }
        }

        [DispId(15)]
        public String NamespaceURI
        {
            get { return _XmlCharacterData.NamespaceURI; }
        }

        [DispId(16)]
        public String Prefix
        {
            get { return _XmlCharacterData.Prefix; }
            set { _XmlCharacterData.Prefix = value; }
        }

        [DispId(17)]
        public String LocalName
        {
            get { return _XmlCharacterData.LocalName; }
        }

        [DispId(18)]
        public Boolean IsReadOnly
        {
            get { return _XmlCharacterData.IsReadOnly; }
        }

        [DispId(19)]
        public String OuterXml
        {
            get { return _XmlCharacterData.OuterXml; }
        }

        [DispId(20)]
        public String InnerXml
        {
            get { return _XmlCharacterData.InnerXml; }
            set { _XmlCharacterData.InnerXml = value; }
        }

        [DispId(21)]
        public Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            // C# allows no user-defined conversion to an interface type, so interface-typed
            // results like this one go through ClrUtils.Wrap instead of a cast.
            get { return ClrUtils.Wrap<Xml.Schema.IXmlSchemaInfo>(_XmlCharacterData.SchemaInfo); }
        }

        [DispId(22)]
        public String BaseURI
        {
            get { return _XmlCharacterData.BaseURI; }
        }

        [DispId(23)]
        public XmlElement this[String name]
        {
            // Looks for the first child element with this name. Character-data nodes have no
            // children in the framework, so nothing is found here.
            get { return (XmlElement)_XmlCharacterData[name]; }
        }

        [DispId(24)]
        public XmlElement this[String localname,
                                  String ns]
        {
            get { return (XmlElement)_XmlCharacterData[localname, ns]; }
        }

        [DispId(25)]
        public String Substring(Int32 offset,
                                    Int32 count)
        {
            // Offsets count characters from the start of Data. With Data "hello", Substring(1, 3)
            // returns "ell".
            return _XmlCharacterData.Substring(offset, count);
        }

        [DispId(26)]
        public void AppendData(String strData)
        {
            // Adds to the end of Data: "hello" with "!" becomes "hello!" and Length goes from 5 to
            // 6.
            _XmlCharacterData.AppendData(strData);
        }

        [DispId(27)]
        public void InsertData(Int32 offset,
                                  String strData)
        {
            // InsertData(5, " you") on "hello" gives "hello you", and offset 0 inserts at the
            // front.
            _XmlCharacterData.InsertData(offset, strData);
        }

        [DispId(28)]
        public void DeleteData(Int32 offset,
                                  Int32 count)
        {
            // DeleteData(0, 2) on "hello" leaves "llo".
            _XmlCharacterData.DeleteData(offset, count);
        }

        [DispId(29)]
        public void ReplaceData(Int32 offset,
                                   Int32 count,
                                   String strData)
        {
            // Removes count characters at offset and puts strData there, so ReplaceData(0, 1, "J")
            // turns "hello" into "Jello".
            _XmlCharacterData.ReplaceData(offset, count, strData);
        }

        [DispId(30)]
        public XPath.XPathNavigator CreateNavigator()
        {
            // The navigator starts on the wrapped node.
            return (XPath.XPathNavigator)_XmlCharacterData.CreateNavigator();
        }

        [DispId(31)]
        public XmlNode SelectSingleNode(String xpath)
        {
            // Evaluates xpath with the wrapped node as context, and the framework returns null
            // when nothing matches.
            return (XmlNode)_XmlCharacterData.SelectSingleNode(xpath);
        }

        [DispId(32)]
        public XmlNode SelectSingleNode(String xpath,
                                           XmlNamespaceManager nsmgr)
        {
            // The manager supplies the prefix bindings for names in xpath. The overload without it
            // has no such bindings.
            return (XmlNode)_XmlCharacterData.SelectSingleNode(xpath, nsmgr);
        }

        [DispId(33)]
        public XmlNodeList SelectNodes(String xpath)
        {
            return (XmlNodeList)_XmlCharacterData.SelectNodes(xpath);
        }

        [DispId(34)]
        public XmlNodeList SelectNodes(String xpath,
                                          XmlNamespaceManager nsmgr)
        {
            return (XmlNodeList)_XmlCharacterData.SelectNodes(xpath, nsmgr);
        }

        [DispId(35)]
        public XmlNode InsertBefore(XmlNode newChild,
                                       XmlNode refChild)
        {
            // Arguments and results pass straight through to the framework. A character-data node
            // is not a container there, so this method and the other child-editing methods below
            // throw InvalidOperationException on it.
            return (XmlNode)_XmlCharacterData.InsertBefore(newChild, refChild);
        }

        [DispId(36)]
        public XmlNode InsertAfter(XmlNode newChild,
                                      XmlNode refChild)
        {
            return (XmlNode)_XmlCharacterData.InsertAfter(newChild, refChild);
        }

        [DispId(37)]
        public XmlNode ReplaceChild(XmlNode newChild,
                                       XmlNode oldChild)
        {
            return (XmlNode)_XmlCharacterData.ReplaceChild(newChild, oldChild);
        }

        [DispId(38)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            return (XmlNode)_XmlCharacterData.RemoveChild(oldChild);
        }

        [DispId(39)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return (XmlNode)_XmlCharacterData.PrependChild(newChild);
        }

        [DispId(40)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            return (XmlNode)_XmlCharacterData.AppendChild(newChild);
        }

        [DispId(41)]
        public XmlNode CloneNode(Boolean deep)
        {
            // The node has no children, so deep makes no difference. Either way the copy has no
            // parent until it is inserted somewhere.
            return (XmlNode)_XmlCharacterData.CloneNode(deep);
        }

        [DispId(42)]
        public void Normalize()
        {
            _XmlCharacterData.Normalize();
        }

        [DispId(43)]
        public Boolean Supports(String feature,
                                    String version)
        {
            return _XmlCharacterData.Supports(feature, version);
        }

        [DispId(44)]
        public XmlNode Clone()
        {
            // The framework's Clone is CloneNode(true).
            return (XmlNode)_XmlCharacterData.Clone();
        }

        [DispId(45)]
        public Collections.IEnumerator GetEnumerator()
        {
            // Enumerates child nodes, which for character data is an empty sequence.
            return ClrUtils.Wrap<Collections.IEnumerator>(_XmlCharacterData.GetEnumerator());
        }

        [DispId(46)]
        public void WriteTo(XmlWriter w)
        {
            _XmlCharacterData.WriteTo(w);
        }

        [DispId(47)]
        public void WriteContentTo(XmlWriter w)
        {
            // Writes only the children, so for character data it writes nothing. WriteTo writes
            // the node itself.
            _XmlCharacterData.WriteContentTo(w);
        }

        [DispId(48)]
        public void RemoveAll()
        {
            _XmlCharacterData.RemoveAll();
        }

        [DispId(49)]
        public String GetNamespaceOfPrefix(String prefix)
        {
            // Resolves the prefix against namespace declarations in scope at this node, searching
            // up through its ancestors.
            return _XmlCharacterData.GetNamespaceOfPrefix(prefix);
        }

        [DispId(50)]
        public String GetPrefixOfNamespace(String namespaceURI)
        {
            return _XmlCharacterData.GetPrefixOfNamespace(namespaceURI);
        }

        [DispId(51)]
        public override String ToString()
        {
            return _XmlCharacterData.ToString();
        }

        [DispId(52)]
        public override Boolean Equals(object obj)
        {
            // Equality is judged by the framework node against whatever ClrUtils.UnwrapObject
            // yields for obj, not by wrapper identity. GetHashCode below also comes from the
            // framework node, keeping the two consistent.
            return _XmlCharacterData.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(53)]
        public Boolean Equals(ClrObject obj)
        {
            // Takes the same unwrap-and-compare path for a ClrObject argument.
            return _XmlCharacterData.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(54)]
        public override Int32 GetHashCode()
        {
            return _XmlCharacterData.GetHashCode();
        }
        
        [DispId(55)]
        public XmlLinkedNode AsXmlLinkedNode()
        {
            // The As methods wrap the same framework node under a type the framework node already
            // is. XmlCharacterData derives from XmlLinkedNode, and framework nodes implement
            // ICloneable, IEnumerable and IXPathNavigable.
            return ClrUtils.Wrap<XmlLinkedNode>(_XmlCharacterData);
        }

        [DispId(56)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_XmlCharacterData);
        }

        [DispId(57)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_XmlCharacterData);
        }

        [DispId(58)]
        public XPath.IXPathNavigable AsIXPathNavigable()
        {
            return ClrUtils.Wrap<XPath.IXPathNavigable>(_XmlCharacterData);
        }

        [DispId(59)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the framework node's runtime type, such as
            // System.Xml.XmlText for a text node.
            return (Type)_XmlCharacterData.GetType();
        }

        [DispId(60)]
        public Type GetWrappedType()
        {
            // base.GetType() is object's method, so this reports the wrapper class, not the
            // wrapped node's type.
            return (Type)base.GetType();
        }

        [DispId(61)]
        public object Unwrap()
        {
            // Gives out the stored reference, not a copy.
            return _XmlCharacterData;
        }

        [DispId(62)]
        public IntPtr AsPointer()
        {
            // Passes the framework node, not this wrapper, to ClrUtils.
            return ClrUtils.AsPointer(_XmlCharacterData);
        }

        [DispId(63)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlCharacterData);
        }
    }
}
