using System;
using System.Runtime.InteropServices;

using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;

namespace VallaRel.Xml
{
    
    /// <summary>
    /// Wraps a single System.Xml.XmlSignificantWhitespace so COM and scripting hosts can reach it.
    /// Every member forwards to that node, and the wrapper keeps no state of its own. Edits made
    /// through the wrapper land on the real node in its document.
    /// </summary>
    public class XmlSignificantWhitespace : IClrObject
    {
        
        /// <summary>
        /// This is the only state the wrapper holds. Nothing ever replaces it after construction,
        /// so a wrapper stays bound to one node for life. A null here is not rejected, and every
        /// member except the conversion operators then fails with NullReferenceException.
        /// </summary>
        private System.Xml.XmlSignificantWhitespace _XmlSignificantWhitespace;

        /// <summary>
        /// The node is stored as given, with no null check and no copy. Two wrappers built from the
        /// same node share it, so a change through one is seen through the other.
        /// </summary>
        public XmlSignificantWhitespace(System.Xml.XmlSignificantWhitespace xmlSignificantWhitespace)
        {
            this._XmlSignificantWhitespace = xmlSignificantWhitespace;
        }

        /// <summary>
        /// Accepts the generic character-data wrapper and unwraps it to the concrete node type.
        /// This only succeeds when the object inside is really a significant-whitespace node; the
        /// failure behaviour for other types belongs to ClrUtils.UnWrap.
        /// </summary>
        public XmlSignificantWhitespace(XmlCharacterData xmlcharacterdata)
            : this(ClrUtils.UnWrap<System.Xml.XmlSignificantWhitespace>(xmlcharacterdata))
        {      
        }

        /// <summary>
        /// A null node maps to a null wrapper, not to a wrapper around null. This keeps null
        /// results from System.Xml as null for the host, instead of objects whose members throw.
        /// </summary>
        public static implicit operator XmlSignificantWhitespace(System.Xml.XmlSignificantWhitespace xmlSignificantWhitespace)
        {
            // Each conversion builds a new wrapper, so converting the same node twice gives two
            // distinct wrappers. Compare them with Equals, not by reference.
            if (xmlSignificantWhitespace != null)
                return new XmlSignificantWhitespace(xmlSignificantWhitespace);
            else
                return null;
        }

        /// <summary>
        /// Hands back the exact node held inside, not a copy. A null wrapper converts to a null
        /// node so the conversion is safe to chain.
        /// </summary>
        public static implicit operator System.Xml.XmlSignificantWhitespace(XmlSignificantWhitespace xmlSignificantWhitespace)
        {
                if(xmlSignificantWhitespace != null)
            return xmlSignificantWhitespace._XmlSignificantWhitespace;
        else
            return null;
        }

		#region IClrObject Explicit Interface Implementation
        /// <summary>
        /// The explicit cast throws InvalidCastException when the handle holds any other node type,
        /// even a plain whitespace node. A null handle gives null before any unwrapping takes
        /// place.
        /// </summary>
        public static implicit operator XmlSignificantWhitespace(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSignificantWhitespace((System.Xml.XmlSignificantWhitespace) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Rewraps the inner node as the generic handle. A null wrapper gives a null handle,
        /// mirroring the reverse conversion above.
        /// </summary>
        public static implicit operator ClrObject(XmlSignificantWhitespace xmlSignificantWhitespace)
        {
            if (xmlSignificantWhitespace != null)
                return ClrUtils.AsClrObject(xmlSignificantWhitespace._XmlSignificantWhitespace);
                else
                    return null;
        }
		#endregion
		
        #region XmlNode Property Wrappper

        /// <summary>
        /// <para>Gets the qualified name of the node. When overridden in a derived
        /// class, gets the qualified name of the node.</para>
        /// </summary>
        ///        
        [DispId(0)]
        public string Name
        {
            // The name is fixed for this node type ("#significant-whitespace"); it cannot be set.
            get
            {
                return this._XmlSignificantWhitespace.Name;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the name of the node
        /// without the namespace prefix.</para>
        /// </summary>
        ///        
        [DispId(1)]
        public string LocalName
        {
            get
            {
                return this._XmlSignificantWhitespace.LocalName;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the type of the current
        /// node. This value can be <Enter href="System.Xml.XmlNodeType">XmlNodeType</Enter>.SignificantWhitespace,
        /// where a whitespace node represents whitespace in element content in
        /// an XML document loaded on an XmlDocument, or xml:space
        /// = preserve.</para>
        /// </summary>
        ///        
        [DispId(2)]
        public System.Xml.XmlNodeType NodeType
        {
            get
            {
                return this._XmlSignificantWhitespace.NodeType;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the parent of this node
        /// (for nodes that can have parents).</para>
        /// </summary>
        ///        
        [DispId(3)]
        public XmlNode ParentNode
        {
            // The declared return type sits in this namespace. The System.Xml parent therefore
            // reaches the caller only through whatever conversion that type offers, and the same
            // applies to every XmlNode, XmlNodeList, XmlDocument and XmlElement result below.
            get
            {
                return this._XmlSignificantWhitespace.ParentNode;
            }
        }
    
        /// <summary>
        /// <para>Gets the value of the node.</para>
        /// </summary>
        ///        
        [DispId(4)]
        public string Value
        {
            get
            {
                // Value, InnerText and Data read the same character data. Writing through any one
                // of them changes what all three return.
                return this._XmlSignificantWhitespace.Value;
            }
        
            set
            {
                // The setter forwards the string unchanged. Any checks on the new text, and the
                // exceptions they raise, come from System.Xml and reach the host as they are.
                this._XmlSignificantWhitespace.Value = value;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets or sets the concatenated
        /// values of the node and all its child nodes.</para>
        /// </summary>
        ///        
        [DispId(5)]
        public string InnerText
        {
            get
            {
                return this._XmlSignificantWhitespace.InnerText;
            }
        
            set
            {
                this._XmlSignificantWhitespace.InnerText = value;
            }
        }
    
        /// <summary>
        /// <para>Gets or sets the value of the node.</para>
        /// </summary>
        ///        
        [DispId(6)]
        public string Data
        {
            get
            {
                return this._XmlSignificantWhitespace.Data;
            }
        
            set
            {
                this._XmlSignificantWhitespace.Data = value;
            }
        }
    
        /// <summary>
        /// <para>Gets the number of characters in the node
        /// value.</para>
        /// </summary>
        ///        
        [DispId(7)]
        public int Length
        {
            get
            {
                // Counts UTF-16 code units, the same unit that Substring, InsertData, DeleteData
                // and ReplaceData use for offsets. For Data "\n\t  " the Length is 4.
                return this._XmlSignificantWhitespace.Length;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the node immediately preceding this node.</para>
        /// </summary>
        ///        
        [DispId(8)]
        public XmlNode PreviousSibling
        {
            get
            {
                return this._XmlSignificantWhitespace.PreviousSibling;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the node immediately following this node.</para>
        /// </summary>
        ///        
        [DispId(9)]
        public XmlNode NextSibling
        {
            get
            {
                return this._XmlSignificantWhitespace.NextSibling;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets all the child nodes of
        /// the node.</para>
        /// </summary>
        ///        
        [DispId(10)]
        public XmlNodeList ChildNodes
        {
            get
            {
                return this._XmlSignificantWhitespace.ChildNodes;
            }
        }
    
        /// <summary>
        /// <para>Gets the attributes of this node.</para>
        /// </summary>
        ///        
        [DispId(11)]
        public XmlAttributeCollection Attributes
        {
            get
            {
                return this._XmlSignificantWhitespace.Attributes;
            }
        }
    
        /// <summary>
        /// <para>Gets the XmlDocument to which
        /// the current node belongs.</para>
        /// </summary>
        ///        
        [DispId(12)]
        public XmlDocument OwnerDocument
        {
            get
            {
                return this._XmlSignificantWhitespace.OwnerDocument;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the first child of the
        /// node.</para>
        /// </summary>
        ///        
        [DispId(13)]
        public XmlNode FirstChild
        {
            get
            {
                return this._XmlSignificantWhitespace.FirstChild;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the last child of the
        /// node.</para>
        /// </summary>
        ///        
        [DispId(14)]
        public XmlNode LastChild
        {
            get
            {
                return this._XmlSignificantWhitespace.LastChild;
            }
        }
    
        /// <summary>
        /// <para>Gets a value indicating whether the node has any child nodes.</para>
        /// </summary>
        ///        
        [DispId(15)]
        public bool HasChildNodes
        {
            get
            {
                return this._XmlSignificantWhitespace.HasChildNodes;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the namespace URI of this node.</para>
        /// </summary>
        ///        
        [DispId(16)]
        public string NamespaceURI
        {
            get
            {
                return this._XmlSignificantWhitespace.NamespaceURI;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets or sets the namespace
        /// prefix of this node.</para>
        /// </summary>
        ///        
        [DispId(17)]
        public string Prefix
        {
            get
            {
                return this._XmlSignificantWhitespace.Prefix;
            }
        
            set
            {
                this._XmlSignificantWhitespace.Prefix = value;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets a value indicating whether
        /// the node is read-only.</para>
        /// </summary>
        ///        
        [DispId(18)]
        public bool IsReadOnly
        {
            get
            {
                return this._XmlSignificantWhitespace.IsReadOnly;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the markup representing
        /// this node and all its children.</para>
        /// </summary>
        ///        
        [DispId(19)]
        public string OuterXml
        {
            get
            {
                return this._XmlSignificantWhitespace.OuterXml;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets or sets the markup representing
        /// just the child nodes of this node.</para>
        /// </summary>
        ///        
        [DispId(20)]
        public string InnerXml
        {
            get
            {
                return this._XmlSignificantWhitespace.InnerXml;
            }
        
            set
            {
                this._XmlSignificantWhitespace.InnerXml = value;
            }
        }
    
        /// <summary>
        /// <para>Gets the post-schema-validation-infoset of the current
        /// node.</para>
        /// </summary>
        ///        
        [DispId(21)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            get
            {
                // The schema info is wrapped explicitly because System.Xml returns its own
                // interface, which is not the library's type.
                return ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(this._XmlSignificantWhitespace.SchemaInfo);
            }
        }
    
        /// <summary>
        /// <para>Gets the base URI of the current node.</para>
        /// </summary>
        ///        
        [DispId(22)]
        public string BaseURI
        {
            get
            {
                return this._XmlSignificantWhitespace.BaseURI;
            }
        }

        /// <summary>
        /// DispIds 23 and 24 give the indexers fixed dispatch numbers. Late-bound callers bind by
        /// these numbers, so renumbering any member breaks compiled host code that cached them.
        /// XmlWhitespace uses the same numbering, which lets scripts treat both kinds of node
        /// alike.
        /// </summary>
        [DispId(23)]
        public XmlElement this[string name]
        {
            get
            {
                // Looks up a child element by qualified name. A node that has no such child yields
                // null.
                return _XmlSignificantWhitespace[name];
            }
        }
 
        [DispId(24)]
        public XmlElement this[string localname, string ns]
        {
            get
            {
                // Matches on local name and namespace URI together, so a prefix in the document
                // has no effect on the lookup.
                return _XmlSignificantWhitespace[localname, ns];
            }
        }
    
        #endregion
    
        /// <summary>
        /// <para>When overridden in a derived class,
        /// creates a duplicate of this node.</para>
        /// </summary>
        ///        
        [DispId(25)]
        public XmlNode CloneNode(bool deep)
        {
            // With deep set to true or false, the copy is a new System.Xml node owned by the same
            // document but not yet inserted. The wrapped node stays where it was.
            return this._XmlSignificantWhitespace.CloneNode(deep);
        }
    
        /// <summary>
        /// <para>When overridden in a derived class,
        /// saves all the child nodes of the node to the specified
        /// <see cref="T:System.Xml.XmlWriter">XmlWriter</see>.</para>
        /// </summary>
        ///        
        [DispId(26)]
        public void WriteTo(XmlWriter w)
        {
            this._XmlSignificantWhitespace.WriteTo(w);
        }
    
        /// <summary>
        /// <para>Saves the node to the specified <see cref="T:System.Xml.XmlWriter">XmlWriter</see>.</para>
        /// </summary>
        ///        
        [DispId(27)]
        public void WriteContentTo(XmlWriter w)
        {
            this._XmlSignificantWhitespace.WriteContentTo(w);
        }
    
        /// <summary>
        /// <para>Retrieves a substring of the full string from the specified range.</para>
        /// </summary>
        ///        
        [DispId(28)]
        public string Substring(int offset, int count)
        {
            // The offset is zero-based and count is a number of characters. For Data "\n\t  ",
            // Substring(1, 2) returns "\t ". Ranges that fall outside the data are handled by
            // System.Xml.
            return this._XmlSignificantWhitespace.Substring(offset, count);
        }
    
        /// <summary>
        /// <para>Appends the specified string to the end of the character data of the node.</para>
        /// </summary>
        ///        
        [DispId(29)]
        public void AppendData(string strData)
        {
            this._XmlSignificantWhitespace.AppendData(strData);
        }
    
        /// <summary>
        /// <para>Inserts the specified string at the specified character offset.</para>
        /// </summary>
        ///        
        [DispId(30)]
        public void InsertData(int offset, string strData)
        {
            // Offsets run from 0 to Length inclusive; inserting at Length behaves like AppendData.
            // For Data "\n\n", InsertData(1, " ") gives "\n \n".
            this._XmlSignificantWhitespace.InsertData(offset, strData);
        }
    
        /// <summary>
        /// <para>Removes a range of characters from the node.</para>
        /// </summary>
        ///        
        [DispId(31)]
        public void DeleteData(int offset, int count)
        {
            // For Data "\t\t\t", DeleteData(1, 1) leaves "\t\t" and Length drops from 3 to 2.
            this._XmlSignificantWhitespace.DeleteData(offset, count);
        }
    
        /// <summary>
        /// <para>Replaces the specified number of characters starting at the specified
        /// offset with the specified string.</para>
        /// </summary>
        ///        
        [DispId(32)]
        public void ReplaceData(int offset, int count, string strData)
        {
            // Acts as a delete followed by an insert at the same offset. For Data "    ",
            // ReplaceData(0, 2, "\t") gives "\t  ", changing Length from 4 to 3.
            this._XmlSignificantWhitespace.ReplaceData(offset, count, strData);
        }
    
        /// <summary>
        /// <para>Creates a new <see cref="T:System.Xml.XPath.XPathNavigator">XPathNavigator</see> for navigating non-data nodes.</para>
        /// </summary>
        ///        
        [DispId(33)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            // The cast is what turns the System.Xml navigator into the library's XPath navigator
            // type declared as the return type. Which conversion applies depends on that type.
            return (VallaRel.Xml.XPath.XPathNavigator)this._XmlSignificantWhitespace.CreateNavigator();
        }
    
        /// <summary>
        /// <para>Selects the first <see cref="T:System.Xml.XmlNode">XmlNode</see> that matches
        /// the <see cref="T:System.Xml.XPath.XPathExpression">XPathExpression</see>.</para>
        /// </summary>
        ///        
        [DispId(34)]
        public XmlNode SelectSingleNode(string xpath)
        {
            // The XPath is evaluated with this node as the context node. Any error in parsing the
            // expression comes straight from System.Xml.
            return this._XmlSignificantWhitespace.SelectSingleNode(xpath);
        }
    
        /// <summary>
        /// <para>Selects the first <see cref="T:System.Xml.XmlNode">XmlNode</see> that matches the
        /// <see cref="T:System.Xml.XPath.XPathExpression">XPathExpression</see>
        /// and has a different name than that specified by the <see cref="T:System.Xml.XmlNamespaceManager">XmlNamespaceManager</see>.</para>
        /// </summary>
        ///        
        [DispId(35)]
        public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
        {
            // Prefixes used in the expression are resolved only through nsmgr. The document's own
            // prefix declarations are not consulted.
            return this._XmlSignificantWhitespace.SelectSingleNode(xpath, nsmgr);
        }
    
        /// <summary>
        /// <para>Selects a list of nodes matching the
        /// <see cref="T:System.Xml.XPath.XPathExpression">XPathExpression</see>.</para>
        /// </summary>
        ///        
        [DispId(36)]
        public XmlNodeList SelectNodes(string xpath)
        {
            return this._XmlSignificantWhitespace.SelectNodes(xpath);
        }
    
        /// <summary>
        /// <para>Selects a list of nodes matching the
        /// <see cref="T:System.Xml.XPath.XPathExpression">XPathExpression</see> and
        /// has a different name than that specified in the <see cref="T:System.Xml.XmlNamespaceManager">XmlNamespaceManager</see>.</para>
        /// </summary>
        ///        
        [DispId(37)]
        public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
        {
            return this._XmlSignificantWhitespace.SelectNodes(xpath, nsmgr);
        }
    
        /// <summary>
        /// <para> Inserts the specified node
        /// immediately before the specified reference node.</para>
        /// </summary>
        ///        
        [DispId(38)]
        public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
        {
            // Every child-editing call is forwarded unchanged. Whether this node accepts children,
            // and the exception raised when it does not, is decided by System.Xml.
            return this._XmlSignificantWhitespace.InsertBefore(newChild, refChild);
        }
    
        /// <summary>
        /// <para>Inserts the specified node
        /// immediately after the specified reference node.</para>
        /// </summary>
        ///        
        [DispId(39)]
        public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)
        {
            return this._XmlSignificantWhitespace.InsertAfter(newChild, refChild);
        }
    
        /// <summary>
        /// <para>Replaces the child node
        /// <paramref name="oldChild">oldChild</paramref> with <paramref name="newChild">newChild</paramref> node.</para>
        /// </summary>
        ///        
        [DispId(40)]
        public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
        {
            return this._XmlSignificantWhitespace.ReplaceChild(newChild, oldChild);
        }
    
        /// <summary>
        /// <para>Removes specified child node oldChild.</para>
        /// </summary>
        ///        
        [DispId(41)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            return this._XmlSignificantWhitespace.RemoveChild(oldChild);
        }
    
        /// <summary>
        /// <para> Adds the specified node to the beginning of the list of child nodes for this node.</para>
        /// </summary>
        ///        
        [DispId(42)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return this._XmlSignificantWhitespace.PrependChild(newChild);
        }
    
        /// <summary>
        /// <para>Adds the specified node
        /// to the end of the list of child nodes, of this node.</para>
        /// </summary>
        ///        
        [DispId(43)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            return this._XmlSignificantWhitespace.AppendChild(newChild);
        }
    
        /// <summary>
        /// <para>Puts all XmlText nodes 
        /// in the full depth of the sub-tree underneath this XmlNode,
        /// including attribute nodes, into a &quot;normal&quot; form where only markup (e.g.;,
        /// tags, comments, processing instructions, CDATA sections, and entity references)
        /// separates XmlText nodes, i.e., there are no adjacent
        /// XmlText
        /// nodes.</para>
        /// </summary>
        ///        
        [DispId(44)]
        public void Normalize()
        {
            this._XmlSignificantWhitespace.Normalize();
        }
    
        /// <summary>
        /// <para>Tests if the DOM implementation
        /// implements a specific feature.</para>
        /// </summary>
        ///        
        [DispId(45)]
        public bool Supports(string feature, string version)
        {
            return this._XmlSignificantWhitespace.Supports(feature, version);
        }
    
        /// <summary>
        /// <para>Creates a duplicate of this node.</para>
        /// </summary>
        ///        
        [DispId(46)]
        public XmlNode Clone()
        {
            // Behaves the same as CloneNode(true) on the inner node.
            return this._XmlSignificantWhitespace.Clone();
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, returns an <see cref="T:System.Collections.IEnumerator">IEnumerator</see>
        /// which can be used to iterate through the <see cref="T:System.Xml.XmlNodeList">XmlNodeList</see> containing the matches 
        /// produced by a call to <see cref="Overload:System.Xml.XmlNode.Select">Select</see>.</para>
        /// </summary>
        ///        
        [DispId(47)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped so the host can step through it using the library's own
            // collection interface.
            return ClrUtils.Wrap<IEnumerator>(this._XmlSignificantWhitespace.GetEnumerator());
        }
    
        /// <summary>
        /// <para>Removes all the child nodes and/or attributes of the
        /// current node.</para>
        /// </summary>
        ///        
        [DispId(48)]
        public void RemoveAll()
        {
            this._XmlSignificantWhitespace.RemoveAll();
        }
    
        /// <summary>
        /// <para>Gets the namespace URI for the specified prefix.</para>
        /// </summary>
        ///        
        [DispId(49)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            return this._XmlSignificantWhitespace.GetNamespaceOfPrefix(prefix);
        }
    
        /// <summary>
        /// <para>Gets the prefix that is mapped to the specified namespace URI.</para>
        /// </summary>
        ///        
        [DispId(50)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return this._XmlSignificantWhitespace.GetPrefixOfNamespace(namespaceURI);
        }
        
        #region Instance Wrappper
    
        /// <summary>
        /// <para>Gets a string representation for the node.</para>
        /// </summary>
        ///        
        [DispId(51)]
        public override string ToString()
        {
            return this._XmlSignificantWhitespace.ToString();
        }
    
        /// <summary>
        /// <para>Determines if the specified <see cref="T:System.Object">
        /// Object</see> is equal to the instance of this class.</para>
        /// </summary>
        ///        
        [DispId(52)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing. Two wrappers around the same node, or a
            // wrapper and its handle, therefore compare equal even though the wrapper objects
            // differ.
            return this._XmlSignificantWhitespace.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Determines if the specified <see cref="T:System.Object">
        /// Object</see> is equal to the instance of this class.</para>
        /// </summary>
        ///        
        [DispId(53)]
        public bool Equals(ClrObject obj)
        {
            // This overload keeps a handle argument from going through the object overload. Both
            // overloads unwrap first, so they give the same result.
            return this._XmlSignificantWhitespace.Equals(ClrUtils.UnwrapObject(obj));
        }    
        
        /// <summary>
        /// <para>Gets the hash code of the instance of this class.</para>
        /// </summary>
        ///        
        [DispId(54)]
        public override int GetHashCode()
        {
            // Taken from the inner node so that hashing agrees with Equals. Wrappers around one
            // node land in the same dictionary bucket.
            return this._XmlSignificantWhitespace.GetHashCode();
        }    
        
        #endregion
        
        #region Converters

		[DispId(55)]
		public XmlCharacterData AsXmlCharacterData()
		{
			// Each of these converters rewraps the same inner node under another interface without
			// copying it. Changes made through the result show up here too.
			return ClrUtils.Wrap<XmlCharacterData>( this._XmlSignificantWhitespace );		
		}
    
		[DispId(56)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>( this._XmlSignificantWhitespace );		
		}
    
		[DispId(57)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>( this._XmlSignificantWhitespace );		
		}
    
		[DispId(58)]
		public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
		{
			return ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>( this._XmlSignificantWhitespace );		
		}
    
		#endregion
		
        #region ClrObject

		#region Wrapper Implementation
		
		/// <summary>
		/// Returns the type for the wrapped instance.
		/// </summary>
		/// <returns>The type for the wrappped object</returns>
		[DispId(59)]
		public new Type GetType()
		{
			// This hides object.GetType. It reports the type of the wrapped System.Xml node, not
			// this wrapper, so type checks on the host side see the real node class.
			return this._XmlSignificantWhitespace.GetType();
		}

		/// <summary>
		/// Returns the wrapped type for this instance.
		/// </summary>
		/// <returns>The type</returns>
		[DispId(60)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, which returns the runtime type of this wrapper
			// object rather than of the node.
			return base.GetType();
		}
		
		/// <summary>
		/// Provides access to the instance for unwrapping via dynamic dispatch
		/// </summary>
		/// <returns>The wrapped instance</returns>
		[DispId(61)]
		public object Unwrap()
		{
			// Returns the inner node itself, which lets dynamic callers get past the wrapper
			// without a typed conversion.
			return this._XmlSignificantWhitespace;
		}
		
		#endregion
		
		#region CLR Implementation
		
		/// <summary>
		/// <para>Returns the pointer to the wrapped instance of this class.</para>
        /// </summary>
        ///        
		[DispId(62)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the inner node, not to this wrapper. What it stays valid for
			// is decided by ClrUtils.AsPointer.
			return ClrUtils.AsPointer( this._XmlSignificantWhitespace );
		}

		/// <summary>
        /// <para>Casts the wrapped instance back to a <see cref="ClrObject"/></para> 
        /// </summary>
        /// 
        /// <returns>
		///   <see cref="ClrObject"/>
        /// </returns>
		[DispId(63)]
		public ClrObject AsClrObject()
		{
			// Unlike the implicit conversion, this has no null check. It runs on an existing
			// wrapper, and only the inner node can be null.
			return ClrUtils.AsClrObject(this._XmlSignificantWhitespace);
		}
		
		#endregion
		
		#endregion

    }
}
