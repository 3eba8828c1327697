/*
 * Wraps a System.Xml.XmlText node behind members with fixed dispatch ids, forwarding each call to
 * the single node it stores. Alongside the general node members it exposes the character-data
 * editing calls (Substring, AppendData, InsertData, DeleteData, ReplaceData) and SplitText, all of
 * which change the wrapped node in place. Implicit operators convert between the wrapper, the raw
 * node and ClrObject, passing null through as null. The As... methods offer the same node typed as
 * a base class or interface through ClrUtils.Wrap.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class XmlText : IClrObject
    {
        /// <summary>
        /// Every member except GetWrappedType dereferences this field, so a wrapper built around
        /// null fails on first use rather than at construction.
        /// </summary>
        private System.Xml.XmlText _XmlText;
        public XmlText(System.Xml.XmlText xmlText)
        {
            _XmlText = xmlText;
        }

        /// <summary>
        /// Lets a text node that is held as a VallaRel character-data wrapper be narrowed to this
        /// class. ClrUtils.UnWrap is asked for the System.Xml.XmlText type before the chained
        /// constructor stores it.
        /// </summary>
        public XmlText(VallaRel.Xml.XmlCharacterData xmlcharacterdata) : this(ClrUtils.UnWrap<System.Xml.XmlText>(xmlcharacterdata))
        {
        }

        public static implicit operator XmlText(System.Xml.XmlText xmlText)
        {
            if (xmlText != null)
            {
                return new XmlText(xmlText);
            }
            return null;
        }

        public static implicit operator System.Xml.XmlText(XmlText xmlText)
        {
            if (xmlText != null)
            {
                return xmlText._XmlText;
            }
            return null;
        }

        public static implicit operator XmlText(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object must be a System.Xml.XmlText, or the cast throws
                // InvalidCastException.
                return new XmlText((System.Xml.XmlText)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlText xmlText)
        {
            if (xmlText != null)
            {
                // Converts the inner node, not the wrapper, so code reading the ClrObject sees the
                // System.Xml text node.
                return ClrUtils.AsClrObject(xmlText._XmlText);
            }
            return null;
        }

        [DispId(0)]
        public System.String Name
        {
            get { return _XmlText.Name; }
        }

        [DispId(1)]
        public System.String LocalName
        {
            get { return _XmlText.LocalName; }
        }

        [DispId(2)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlText.NodeType; }
        }

        [DispId(3)]
        public VallaRel.Xml.XmlNode ParentNode
        {
            get { return _XmlText.ParentNode; }
        }

        /// <summary>
        /// For a text node Value, Data and InnerText all read and write the same character content.
        /// After Data = "Hello", Value and InnerText both return "Hello" and Length is 5.
        /// </summary>
        [DispId(4)]
        public System.String Value
        {
            set { _XmlText.Value = value; }
            get { return _XmlText.Value; }
        }

        [DispId(5)]
        public System.String InnerText
        {
            set { _XmlText.InnerText = value; }
            get { return _XmlText.InnerText; }
        }

        [DispId(6)]
        public System.String Data
        {
            set { _XmlText.Data = value; }
            get { return _XmlText.Data; }
        }

        [DispId(7)]
        public System.Int32 Length
        {
            get { return _XmlText.Length; }
        }

        [DispId(8)]
        public VallaRel.Xml.XmlNode PreviousSibling
        {
            get { return _XmlText.PreviousSibling; }
        }

        [DispId(9)]
        public VallaRel.Xml.XmlNode NextSibling
        {
            get { return _XmlText.NextSibling; }
        }

        [DispId(10)]
        public VallaRel.Xml.XmlNodeList ChildNodes
        {
            // A text node has no children in the System.Xml DOM: ChildNodes is empty, FirstChild
            // and LastChild are null, and Attributes is null. Insert, prepend and append below
            // throw InvalidOperationException.
            get { return _XmlText.ChildNodes; }
        }

        [DispId(11)]
        public VallaRel.Xml.XmlAttributeCollection Attributes
        {
            get { return _XmlText.Attributes; }
        }

        [DispId(12)]
        public VallaRel.Xml.XmlDocument OwnerDocument
        {
            get { return _XmlText.OwnerDocument; }
        }

        [DispId(13)]
        public VallaRel.Xml.XmlNode FirstChild
        {
            get { return _XmlText.FirstChild; }
        }

        [DispId(14)]
        public VallaRel.Xml.XmlNode LastChild
        {
            get { return _XmlText.LastChild; }
        }

        [DispId(15)]
        public System.Boolean HasChildNodes
        {
            get { return _XmlText.HasChildNodes; }
        }

        [DispId(16)]
        public System.String NamespaceURI
        {
            get { return _XmlText.NamespaceURI; }
        }

        [DispId(17)]
        public System.String Prefix
        {
            set { _XmlText.Prefix = value; }
            get { return _XmlText.Prefix; }
        }

        [DispId(18)]
        public System.Boolean IsReadOnly
        {
            get { return _XmlText.IsReadOnly; }
        }

        [DispId(19)]
        public System.String OuterXml
        {
            get { return _XmlText.OuterXml; }
        }

        [DispId(20)]
        public System.String InnerXml
        {
            set { _XmlText.InnerXml = value; }
            get { return _XmlText.InnerXml; }
        }

        [DispId(21)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            // Interfaces cannot have user-defined conversions, so this result is wrapped
            // explicitly through ClrUtils.Wrap.
            get { return ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlText.SchemaInfo); }
        }

        [DispId(22)]
        public System.String BaseURI
        {
            get { return _XmlText.BaseURI; }
        }

        [DispId(23)]
        public VallaRel.Xml.XmlElement this[string name]
        {
            get
            {
                // This asks for the first child element with the given name; a text node has none,
                // so the result is null.
                return _XmlText[name];
            }
        }

        [DispId(24)]
        public VallaRel.Xml.XmlElement this[string localname, string ns]
        {
            get
            {
                return _XmlText[localname, ns];
            }
        }

        [DispId(25)]
        public VallaRel.Xml.XmlNode CloneNode(bool deep)
        {
            return _XmlText.CloneNode(deep);
        }

        [DispId(26)]
        public VallaRel.Xml.XmlText SplitText(int offset)
        {
            // Splits the node at the character offset: this node keeps the front part and a new
            // sibling right after it gets the rest. With Data "HelloWorld", SplitText(5) leaves
            // "Hello" here and returns a node holding "World".
            return _XmlText.SplitText(offset);
        }

        [DispId(27)]
        public void WriteTo(VallaRel.Xml.XmlWriter w)
        {
            _XmlText.WriteTo(w);
        }

        [DispId(28)]
        public void WriteContentTo(VallaRel.Xml.XmlWriter w)
        {
            _XmlText.WriteContentTo(w);
        }

        [DispId(29)]
        public string Substring(int offset, int count)
        {
            // Reads without changing the node; on "HelloWorld", Substring(5, 3) gives "Wor".
            return _XmlText.Substring(offset, count);
        }

        [DispId(30)]
        public void AppendData(string strData)
        {
            // Adds to the end of the current data, so "Hello" followed by AppendData(" all")
            // becomes "Hello all".
            _XmlText.AppendData(strData);
        }

        [DispId(31)]
        public void InsertData(int offset, string strData)
        {
            // Offsets count characters from 0, so on "abcdef" InsertData(3, "-") gives "abc-def".
            _XmlText.InsertData(offset, strData);
        }

        [DispId(32)]
        public void DeleteData(int offset, int count)
        {
            // Removes count characters starting at offset; on "abcdef", DeleteData(2, 3) leaves
            // "abf".
            _XmlText.DeleteData(offset, count);
        }

        [DispId(33)]
        public void ReplaceData(int offset, int count, string strData)
        {
            // Behaves as a delete followed by an insert at the same offset; on "abcdef",
            // ReplaceData(1, 2, "XY") gives "aXYdef".
            _XmlText.ReplaceData(offset, count, strData);
        }

        [DispId(34)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            return _XmlText.CreateNavigator();
        }

        [DispId(35)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath)
        {
            // The query's context is this text node, so only absolute or ancestor-relative paths
            // can find anything.
            return _XmlText.SelectSingleNode(xpath);
        }

        [DispId(36)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath, VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
            return _XmlText.SelectSingleNode(xpath, nsmgr);
        }

        [DispId(37)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath)
        {
            return _XmlText.SelectNodes(xpath);
        }

        [DispId(38)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath, VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
            return _XmlText.SelectNodes(xpath, nsmgr);
        }

        [DispId(39)]
        public VallaRel.Xml.XmlNode InsertBefore(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild)
        {
            return _XmlText.InsertBefore(newChild, refChild);
        }

        [DispId(40)]
        public VallaRel.Xml.XmlNode InsertAfter(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode refChild)
        {
            return _XmlText.InsertAfter(newChild, refChild);
        }

        [DispId(41)]
        public VallaRel.Xml.XmlNode ReplaceChild(VallaRel.Xml.XmlNode newChild, VallaRel.Xml.XmlNode oldChild)
        {
            return _XmlText.ReplaceChild(newChild, oldChild);
        }

        [DispId(42)]
        public VallaRel.Xml.XmlNode RemoveChild(VallaRel.Xml.XmlNode oldChild)
        {
            return _XmlText.RemoveChild(oldChild);
        }

        [DispId(43)]
        public VallaRel.Xml.XmlNode PrependChild(VallaRel.Xml.XmlNode newChild)
        {
            return _XmlText.PrependChild(newChild);
        }

        [DispId(44)]
        public VallaRel.Xml.XmlNode AppendChild(VallaRel.Xml.XmlNode newChild)
        {
            return _XmlText.AppendChild(newChild);
        }

        [DispId(45)]
        public void Normalize()
        {
            // Normalize merges adjacent text children, and a text node has no children, so this
            // call changes nothing. To merge this node with neighbouring text, call it on the
            // parent.
            _XmlText.Normalize();
        }

        [DispId(46)]
        public System.Boolean Supports(string feature, string version)
        {
            return _XmlText.Supports(feature, version);
        }

        [DispId(47)]
        public VallaRel.Xml.XmlNode Clone()
        {
            return _XmlText.Clone();
        }

        [DispId(48)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlText.GetEnumerator());
        }

        [DispId(49)]
        public void RemoveAll()
        {
            _XmlText.RemoveAll();
        }

        [DispId(50)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            return _XmlText.GetNamespaceOfPrefix(prefix);
        }

        [DispId(51)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return _XmlText.GetPrefixOfNamespace(namespaceURI);
        }

        [DispId(52)]
        public override System.String ToString()
        {
            return _XmlText.ToString();
        }

        [DispId(53)]
        public override bool Equals(object obj)
        {
            // UnwrapObject strips a wrapper from the argument first, so equality is decided
            // between the inner nodes; GetHashCode below hashes the same node so the two agree.
            return _XmlText.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(54)]
        public bool Equals(ClrObject obj)
        {
            return _XmlText.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(55)]
        public override int GetHashCode()
        {
            return _XmlText.GetHashCode();
        }

        [DispId(56)]
        public VallaRel.Xml.XmlCharacterData AsXmlCharacterData()
        {
            // Hands the same inner node to ClrUtils.Wrap typed as character data, which gives
            // access to the base-class view of this text.
            return ClrUtils.Wrap<VallaRel.Xml.XmlCharacterData>(_XmlText);
        }

        [DispId(57)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_XmlText);
        }

        [DispId(58)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlText);
        }

        [DispId(59)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        {
            return ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(_XmlText);
        }

        [DispId(60)]
        public Type GetType()
        {
            // Reports the System.Xml node's type; GetWrappedType reports this wrapper's own class,
            // via base.GetType().
            return _XmlText.GetType();
        }

        [DispId(61)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(62)]
        public object Unwrap()
        {
            // Returns the exact reference stored by the constructor, the same one the implicit
            // conversion to System.Xml.XmlText yields.
            return _XmlText;
        }

        [DispId(63)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlText);
        }

        [DispId(64)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlText);
        }
    }
}
