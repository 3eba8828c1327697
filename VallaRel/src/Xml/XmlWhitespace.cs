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
    /// Wraps a single System.Xml.XmlWhitespace so COM and scripting hosts can reach it. Every
    /// member forwards to that node, and the wrapper keeps no state of its own. It mirrors
    /// XmlSignificantWhitespace member for member and uses the same DispIds.
    /// </summary>
    public class XmlWhitespace : IClrObject
    {
        
        /// <summary>
        /// This is the only state the wrapper holds and it is never reassigned after construction.
        /// A null here is not rejected, and every member except the conversion operators then fails
        /// with NullReferenceException.
        /// </summary>
        private System.Xml.XmlWhitespace _XmlWhitespace;

        /// <summary>
        /// The node is stored as given, with no null check and no copy. Wrappers built from one
        /// node share it.
        /// </summary>
        public XmlWhitespace(System.Xml.XmlWhitespace xmlWhitespace)
        {
            this._XmlWhitespace = xmlWhitespace;
        }

        /// <summary>
        /// Accepts the generic character-data wrapper and unwraps it to the concrete whitespace
        /// type. It only succeeds when the object inside is an XmlWhitespace node.
        /// </summary>
        public XmlWhitespace(XmlCharacterData xmlcharacterdata)
            : this(ClrUtils.UnWrap<System.Xml.XmlWhitespace>(xmlcharacterdata))
        {      
        }

        /// <summary>
        /// A null node maps to a null wrapper, so null results from System.Xml stay null for the
        /// host. Every call builds a new wrapper object.
        /// </summary>
        public static implicit operator XmlWhitespace(System.Xml.XmlWhitespace xmlWhitespace)
        {
            if (xmlWhitespace != null)
                return new XmlWhitespace(xmlWhitespace);
            else
                return null;
        }

        /// <summary>
        /// Hands back the exact node held inside. A null wrapper gives a null node.
        /// </summary>
        public static implicit operator System.Xml.XmlWhitespace(XmlWhitespace xmlWhitespace)
        {
                if(xmlWhitespace != null)
            return xmlWhitespace._XmlWhitespace;
        else
            return null;
        }

		#region IClrObject Explicit Interface Implementation
        /// <summary>
        /// The explicit cast throws InvalidCastException when the handle holds another node type,
        /// including a significant-whitespace node. A null handle gives null.
        /// </summary>
        public static implicit operator XmlWhitespace(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlWhitespace((System.Xml.XmlWhitespace) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Rewraps the inner node as the generic handle. A null wrapper gives a null handle.
        /// </summary>
        public static implicit operator ClrObject(XmlWhitespace xmlWhitespace)
        {
            if (xmlWhitespace != null)
                return ClrUtils.AsClrObject(xmlWhitespace._XmlWhitespace);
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
            get
            {
                // The name is fixed for this node type ("#whitespace"); it cannot be set.
                return this._XmlWhitespace.Name;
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
                return this._XmlWhitespace.LocalName;
            }
        }
    
        /// <summary>
        /// <para>When overridden in a derived class, gets the type of the current
        /// node. This value is a <Enter href="System.Xml.XmlNodeType">XmlNodeType</Enter>.Whitespace.</para>
        /// </summary>
        ///        
        [DispId(2)]
        public System.Xml.XmlNodeType NodeType
        {
            get
            {
                return this._XmlWhitespace.NodeType;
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
            get
            {
                // The declared return type sits in this namespace. The System.Xml parent reaches
                // the caller only through that type's conversion, and the same holds for every
                // node, list, document and element result below.
                return this._XmlWhitespace.ParentNode;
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
                return this._XmlWhitespace.Value;
            }
        
            set
            {
                // Value, InnerText and Data share one string, so writing through any of them
                // changes all three. Checks on the new text come from System.Xml.
                this._XmlWhitespace.Value = value;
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
                return this._XmlWhitespace.InnerText;
            }
        
            set
            {
                this._XmlWhitespace.InnerText = value;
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
                return this._XmlWhitespace.Data;
            }
        
            set
            {
                this._XmlWhitespace.Data = value;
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
                // Counts UTF-16 code units, the unit used for every offset in the editing methods.
                // For Data "\r\n" the Length is 2.
                return this._XmlWhitespace.Length;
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
                return this._XmlWhitespace.PreviousSibling;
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
                return this._XmlWhitespace.NextSibling;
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
                return this._XmlWhitespace.ChildNodes;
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
                return this._XmlWhitespace.Attributes;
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
                return this._XmlWhitespace.OwnerDocument;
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
                return this._XmlWhitespace.FirstChild;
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
                return this._XmlWhitespace.LastChild;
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
                return this._XmlWhitespace.HasChildNodes;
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
                return this._XmlWhitespace.NamespaceURI;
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
                return this._XmlWhitespace.Prefix;
            }
        
            set
            {
                this._XmlWhitespace.Prefix = value;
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
                return this._XmlWhitespace.IsReadOnly;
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
                return this._XmlWhitespace.OuterXml;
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
                return this._XmlWhitespace.InnerXml;
            }
        
            set
            {
                this._XmlWhitespace.InnerXml = value;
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
                // Wrapped explicitly because System.Xml returns its own interface type.
                return ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(this._XmlWhitespace.SchemaInfo);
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
                return this._XmlWhitespace.BaseURI;
            }
        }

        /// <summary>
        /// The dispatch numbers are bound by late-bound callers and must stay stable. They also
        /// match XmlSignificantWhitespace, so one script can serve both kinds of node.
        /// </summary>
        [DispId(23)]
        public XmlElement this[string name]
        {
            get
            {
                // A node that has no child element with this name yields null.
                return _XmlWhitespace[name];
            }
        }
 
        [DispId(24)]
        public XmlElement this[string localname, string ns]
        {
            get
            {
                return _XmlWhitespace[localname, ns];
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
            // The copy belongs to the same document but has no parent until it is inserted.
            return this._XmlWhitespace.CloneNode(deep);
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
            this._XmlWhitespace.WriteTo(w);
        }
    
        /// <summary>
        /// <para>Saves the node to the specified <see cref="T:System.Xml.XmlWriter">XmlWriter</see>.</para>
        /// </summary>
        ///        
        [DispId(27)]
        public void WriteContentTo(XmlWriter w)
        {
            this._XmlWhitespace.WriteContentTo(w);
        }
    
        /// <summary>
        /// <para>Retrieves a substring of the full string from the specified range.</para>
        /// </summary>
        ///        
        [DispId(28)]
        public string Substring(int offset, int count)
        {
            // The offset is zero-based and count is a number of characters. For Data " \t\n",
            // Substring(1, 2) returns "\t\n".
            return this._XmlWhitespace.Substring(offset, count);
        }
    
        /// <summary>
        /// <para>Appends the specified string to the end of the character data of the node.</para>
        /// </summary>
        ///        
        [DispId(29)]
        public void AppendData(string strData)
        {
            this._XmlWhitespace.AppendData(strData);
        }
    
        /// <summary>
        /// <para>Inserts the specified string at the specified character offset.</para>
        /// </summary>
        ///        
        [DispId(30)]
        public void InsertData(int offset, string strData)
        {
            // For Data "\n\n", InsertData(2, "  ") appends, giving "\n\n  " with Length 4.
            this._XmlWhitespace.InsertData(offset, strData);
        }
    
        /// <summary>
        /// <para>Removes a range of characters from the node.</para>
        /// </summary>
        ///        
        [DispId(31)]
        public void DeleteData(int offset, int count)
        {
            // For Data "    ", DeleteData(0, 3) leaves " ".
            this._XmlWhitespace.DeleteData(offset, count);
        }
    
        /// <summary>
        /// <para>Replaces the specified number of characters starting at the specified
        /// offset with the specified string.</para>
        /// </summary>
        ///        
        [DispId(32)]
        public void ReplaceData(int offset, int count, string strData)
        {
            // For Data "\t\t", ReplaceData(1, 1, "  ") gives "\t  ", so Length grows from 2 to 3.
            this._XmlWhitespace.ReplaceData(offset, count, strData);
        }
    
        /// <summary>
        /// <para>Creates a new <see cref="T:System.Xml.XPath.XPathNavigator">XPathNavigator</see> for navigating non-data nodes.</para>
        /// </summary>
        ///        
        [DispId(33)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            // The cast converts the System.Xml navigator into the library's XPath navigator type
            // declared as the return type.
            return (VallaRel.Xml.XPath.XPathNavigator)this._XmlWhitespace.CreateNavigator();
        }
    
        /// <summary>
        /// <para>Selects the first <see cref="T:System.Xml.XmlNode">XmlNode</see> that matches
        /// the <see cref="T:System.Xml.XPath.XPathExpression">XPathExpression</see>.</para>
        /// </summary>
        ///        
        [DispId(34)]
        public XmlNode SelectSingleNode(string xpath)
        {
            return this._XmlWhitespace.SelectSingleNode(xpath);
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
            return this._XmlWhitespace.SelectSingleNode(xpath, nsmgr);
        }
    
        /// <summary>
        /// <para>Selects a list of nodes matching the
        /// <see cref="T:System.Xml.XPath.XPathExpression">XPathExpression</see>.</para>
        /// </summary>
        ///        
        [DispId(36)]
        public XmlNodeList SelectNodes(string xpath)
        {
            return this._XmlWhitespace.SelectNodes(xpath);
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
            return this._XmlWhitespace.SelectNodes(xpath, nsmgr);
        }
    
        /// <summary>
        /// <para> Inserts the specified node
        /// immediately before the specified reference node.</para>
        /// </summary>
        ///        
        [DispId(38)]
        public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
        {
            // Child edits are forwarded unchanged. Whether this node accepts children, and any
            // exception when it does not, is decided by System.Xml.
            return this._XmlWhitespace.InsertBefore(newChild, refChild);
        }
    
        /// <summary>
        /// <para>Inserts the specified node
        /// immediately after the specified reference node.</para>
        /// </summary>
        ///        
        [DispId(39)]
        public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)
        {
            return this._XmlWhitespace.InsertAfter(newChild, refChild);
        }
    
        /// <summary>
        /// <para>Replaces the child node
        /// <paramref name="oldChild">oldChild</paramref> with <paramref name="newChild">newChild</paramref> node.</para>
        /// </summary>
        ///        
        [DispId(40)]
        public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
        {
            return this._XmlWhitespace.ReplaceChild(newChild, oldChild);
        }
    
        /// <summary>
        /// <para>Removes specified child node oldChild.</para>
        /// </summary>
        ///        
        [DispId(41)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            return this._XmlWhitespace.RemoveChild(oldChild);
        }
    
        /// <summary>
        /// <para> Adds the specified node to the beginning of the list of child nodes for this node.</para>
        /// </summary>
        ///        
        [DispId(42)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return this._XmlWhitespace.PrependChild(newChild);
        }
    
        /// <summary>
        /// <para>Adds the specified node
        /// to the end of the list of child nodes, of this node.</para>
        /// </summary>
        ///        
        [DispId(43)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            return this._XmlWhitespace.AppendChild(newChild);
        }
    
        /// <summary>
        /// <para>Puts all <see cref="T:System.Xml.XmlText">XmlText</see> nodes 
        /// in the full depth of the sub-tree underneath this <see cref="T:System.Xml.XmlNode">XmlNode</see>,
        /// including attribute nodes, into a &quot;normal&quot; form where only markup (e.g.,
        /// tags, comments, processing instructions, CDATA sections, and entity references)
        /// separates <see cref="T:System.Xml.XmlText">XmlText</see> nodes, i.e., there are no adjacent
        /// <see cref="T:System.Xml.XmlText">XmlText</see>
        /// nodes.</para>
        /// </summary>
        ///        
        [DispId(44)]
        public void Normalize()
        {
            this._XmlWhitespace.Normalize();
        }
    
        /// <summary>
        /// <para>Tests if the DOM implementation
        /// implements a specific feature.</para>
        /// </summary>
        ///        
        [DispId(45)]
        public bool Supports(string feature, string version)
        {
            return this._XmlWhitespace.Supports(feature, version);
        }
    
        /// <summary>
        /// <para>Creates a duplicate of this node.</para>
        /// </summary>
        ///        
        [DispId(46)]
        public XmlNode Clone()
        {
            return this._XmlWhitespace.Clone();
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
            // The enumerator is wrapped so the host steps through it using the library's own
            // collection interface.
            return ClrUtils.Wrap<IEnumerator>(this._XmlWhitespace.GetEnumerator());
        }
    
        /// <summary>
        /// <para>Removes all the child nodes and/or attributes of the
        /// current node.</para>
        /// </summary>
        ///        
        [DispId(48)]
        public void RemoveAll()
        {
            this._XmlWhitespace.RemoveAll();
        }
    
        /// <summary>
        /// <para>Gets the namespace URI for the specified prefix.</para>
        /// </summary>
        ///        
        [DispId(49)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            return this._XmlWhitespace.GetNamespaceOfPrefix(prefix);
        }
    
        /// <summary>
        /// <para>Gets the prefix that is mapped to the specified namespace URI.</para>
        /// </summary>
        ///        
        [DispId(50)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return this._XmlWhitespace.GetPrefixOfNamespace(namespaceURI);
        }
        
        #region Instance Wrappper
    
        /// <summary>
        /// <para>Gets a string representation for the node.</para>
        /// </summary>
        ///        
        [DispId(51)]
        public override string ToString()
        {
            return this._XmlWhitespace.ToString();
        }
    
        /// <summary>
        /// <para>Determines if the specified <see cref="T:System.Object">
        /// Object</see> is equal to the instance of this class.</para>
        /// </summary>
        ///        
        [DispId(52)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so wrappers around the same node compare equal.
            return this._XmlWhitespace.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Determines if the specified <see cref="T:System.Object">
        /// Object</see> is equal to the instance of this class.</para>
        /// </summary>
        ///        
        [DispId(53)]
        public bool Equals(ClrObject obj)
        {
            return this._XmlWhitespace.Equals(ClrUtils.UnwrapObject(obj));
        }    
        
        /// <summary>
        /// <para>Gets the hash code of the instance of this class.</para>
        /// </summary>
        ///        
        [DispId(54)]
        public override int GetHashCode()
        {
            // Taken from the inner node so that hashing agrees with Equals.
            return this._XmlWhitespace.GetHashCode();
        }    
        
        #endregion
        
        #region Converters

		[DispId(55)]
		public XmlCharacterData AsXmlCharacterData()
		{
			// The converters rewrap the same inner node under another interface, with no copy
			// made.
			return ClrUtils.Wrap<XmlCharacterData>( this._XmlWhitespace );		
		}
    
		[DispId(56)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>( this._XmlWhitespace );		
		}
    
		[DispId(57)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>( this._XmlWhitespace );		
		}
    
		[DispId(58)]
		public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
		{
			return ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>( this._XmlWhitespace );		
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
			// Hides object.GetType and reports the wrapped node's type, not the wrapper's.
			return this._XmlWhitespace.GetType();
		}

		/// <summary>
		/// Returns the wrapped type for this instance.
		/// </summary>
		/// <returns>The type</returns>
		[DispId(60)]
		public Type GetWrappedType()
		{
			// Returns the runtime type of this wrapper object through object.GetType.
			return base.GetType();
		}
		
		/// <summary>
		/// Provides access to the instance for unwrapping via dynamic dispatch
		/// </summary>
		/// <returns>The wrapped instance</returns>
		[DispId(61)]
		public object Unwrap()
		{
			return this._XmlWhitespace;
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
			// The pointer refers to the inner node rather than this wrapper.
			return ClrUtils.AsPointer( this._XmlWhitespace );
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
			// There is no null check, because this runs on an existing wrapper.
			return ClrUtils.AsClrObject(this._XmlWhitespace);
		}
		
		#endregion
		
		#endregion

    }
}
