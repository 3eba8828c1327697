using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    /// <summary>
    /// see <a href="https://msdn.microsoft.com/en-us/library/system.xml.xmlcdatasection.aspx"/>
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class XmlCDataSection : IClrObject
    {
        /// <summary>
        /// The wrapped CDATA node. All properties and methods forward to it, so this wrapper keeps
        /// no copy of its data and always reflects the live node.
        /// </summary>
        private global::System.Xml.XmlCDataSection _XmlCDataSection;

        /// <summary>
        /// The argument is stored unchecked. A null node gives a wrapper that throws
        /// NullReferenceException on first member access. The implicit conversions map null to null
        /// before reaching this constructor.
        /// </summary>
        public XmlCDataSection(global::System.Xml.XmlCDataSection xmlCDataSection)
        {
            _XmlCDataSection = xmlCDataSection;
        }
        /// <summary>
        /// Accepts a character-data wrapper so a node obtained through the more general
        /// XmlCharacterData surface can be viewed as a CDATA section again. It goes through UnWrap,
        /// and the result is handed to the main constructor without a further check.
        /// </summary>
        public XmlCDataSection(XmlCharacterData xmlcharacterdata) : this(xmlcharacterdata.UnWrap<global::System.Xml.XmlCDataSection>()) { }

        /// <summary>
        /// Lets members that return System.Xml.XmlCDataSection hand back this wrapper directly. A
        /// null input yields null instead of a wrapper around nothing.
        /// </summary>
        public static implicit operator XmlCDataSection(global::System.Xml.XmlCDataSection xmlCDataSection)
        {
            // Keeping null as null lets COM callers test for a missing node.
            if (xmlCDataSection != null)
            {
                return new XmlCDataSection(xmlCDataSection);
            }
            return null;
        }
        /// <summary>
        /// Returns the same underlying node, not a clone. Document edits through either side are
        /// shared.
        /// </summary>
        public static implicit operator global::System.Xml.XmlCDataSection(XmlCDataSection xmlCDataSection)
        {
            // Null maps to null so a missing wrapper does not throw during the conversion.
            if (xmlCDataSection != null)
            {
                return xmlCDataSection._XmlCDataSection;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds any other type, including
        /// another XmlCharacterData subtype such as XmlText. The error therefore surfaces at
        /// conversion time.
        /// </summary>
        public static implicit operator XmlCDataSection(ClrObject rObject)
        {
            // A null ClrObject converts to null without touching UnwrapObject.
            if (rObject != null)
            {
                return new XmlCDataSection((global::System.Xml.XmlCDataSection)rObject.UnwrapObject());
            }
            return null;
        }
        /// <summary>
        /// Converts through the wrapped node, so the ClrObject refers to the System.Xml object and
        /// not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlCDataSection xmlCDataSection)
        {
            // Null maps to null, matching the other conversions.
            if (xmlCDataSection != null)
            {
                return xmlCDataSection._XmlCDataSection.AsClrObject();
            }
            return null;
        }

        #region Properties

        /// <summary>
        /// Gets the name of the node.
        /// </summary>
        /// <value>A <see cref="string"/>containing the name of the node.
        /// The name returned depends on the <see cref="NodeType"/> of the node:
        /// </value>
        [DispId(0)]
        public string Name { get => _XmlCDataSection.Name; }

        /// <summary>
        /// For nodes of <see cref="XmlNodeType.Element"/>, <see cref="XmlNodeType.Attribute"/> or
		/// <see cref="XmlNodeType.EntityReference"/>, <see cref="string"/> contining the local name of
		/// the element, attribute, or entity reference.
        /// </summary>
        [DispId(1)]
        public string LocalName { get => _XmlCDataSection.LocalName; }

        /// <summary>
        /// Gets the type of the current node.
        /// </summary>
        /// <value>
        /// One of the <see cref="XmlNodeType"/> values representing the type of the node.
        /// <see cref="NodeType"/> is read-only.
        /// </value>
        [DispId(2)]
        public global::System.Xml.XmlNodeType NodeType { get => _XmlCDataSection.NodeType; }

        /// <summary>
        /// Gets the parent of this node (for nodes that can have parents).
        /// </summary>
        [DispId(3)]
        public XmlNode ParentNode { get => (XmlNode)_XmlCDataSection.ParentNode; }

        /// <summary>
        /// Gets or sets the value of the node.
        /// </summary>
		/// <value>
		/// The value returned depends on the <see cref="NodeType"/> of the node:
		/// </value> 
        [DispId(4)]
        public string Value { get => _XmlCDataSection.Value; set => _XmlCDataSection.Value = value; }

        /// <summary>
        /// Gets or sets the concatenated values of the node and all its children.
        /// </summary>
		/// <value>
		/// The concatenated values of the node and all its children. 
		/// For nodes having <see cref="XmlNodeType"/> values of <see cref="XmlNodeType.Attribute"/>,
		/// <see cref="XmlNodeType.Document"/>, <see cref="XmlNodeType.DocumentFragment"/>, 
		/// <see cref="XmlNodeType.Element"/>, <see cref="XmlNodeType.EntityReference"/>,
		/// or <see cref="XmlNodeType.Entity"/>, the exact behavior is defined as follows: 
		/// <para>
		/// Get: 
		/// - Concatenates the values of the node and all its children excluding comments
		/// and processing instructions. 
		/// Set: 
		/// - Replaces the node with a text node containing the inner text value (as if
		/// the node had been modified after a "Get" operation). 
		/// </para>
		/// <para>
		/// for nodes having other <see cref="XmlNodeType"/> values the behavior is defined
		/// as follows: 
		/// Get: equivalent to <see cref="Value"/> 
		/// Set: equivalent to <see cref="Value"/> 
		/// </para>
		/// </value>
		/// <exception cref="ArgumentException">
		/// The node is of type <see cref="XmlNodeType.Document"/> or <see cref="XmlNodeType.DocumentType"/>
		/// (during a get operation).
		/// </exception>
		/// <exception cref="InvalidOperationException">
		/// The node is of type <see cref="XmlNodeType.Element"/>, <see cref="XmlNodeType.Attribute"/>,
		/// or <see cref="XmlNodeType.EntityReference"/> and contains child nodes that cannot be represented
		/// as text (during a set operation).
		/// </exception>
        [DispId(5)]
        public string InnerText { get => _XmlCDataSection.InnerText; set => _XmlCDataSection.InnerText = value; }

        /// <summary>
        /// Gets or sets the value of the node.
        /// </summary>
        [DispId(6)]
        public string Data { get => _XmlCDataSection.Data; set => _XmlCDataSection.Data = value; }

        /// <summary>
        /// Gets the length of the data, in characters.
        /// </summary>
        [DispId(7)]
        public int Length { get => _XmlCDataSection.Length; }

        /// <summary>
        /// Gets the node immediately preceding this node.
        /// </summary>
        [DispId(8)]
        public XmlNode PreviousSibling { get => (XmlNode)_XmlCDataSection.PreviousSibling; }

        /// <summary>
        /// Gets the node immediately following this node.
        /// </summary>
        [DispId(9)]
        public XmlNode NextSibling { get => (XmlNode)_XmlCDataSection.NextSibling; }

        /// <summary>
        /// Gets all the children of this node.
        /// </summary>
        [DispId(10)]
        public XmlNodeList ChildNodes { get => (XmlNodeList)_XmlCDataSection.ChildNodes; }

        /// <summary>
        /// Gets an <see cref="XmlAttributeCollection"/> containing the attributes of this node.
        /// </summary>
        [DispId(11)]
        public XmlAttributeCollection Attributes { get => (XmlAttributeCollection)_XmlCDataSection.Attributes; }

        /// <summary>
        /// Gets the owner <see cref="XmlDocument"/> of this node.
        /// </summary>
        [DispId(12)]
        public XmlDocument OwnerDocument { get => (XmlDocument)_XmlCDataSection.OwnerDocument; }

        /// <summary>
        /// Gets the first child of this node.
        /// </summary>
        /// <returns>
        /// The first child of this node, or <see langword="null"/> if there is none.
        /// </returns>
        [DispId(13)]
        public XmlNode FirstChild { get => (XmlNode)_XmlCDataSection.FirstChild; }

        /// <summary>
        /// Gets the last child of this node.
        /// </summary>
        [DispId(14)]
        public XmlNode LastChild { get => (XmlNode)_XmlCDataSection.LastChild; }

        /// <summary>
        /// Gets a value indicating whether this node has any child nodes.
        /// </summary>
        [DispId(15)]
        public bool HasChildNodes { get => _XmlCDataSection.HasChildNodes; }

        /// <summary>
        /// Gets the namespace URI of this node.
        /// </summary>
        /// <value>
        /// For nodes of type <see cref="XmlNodeType.Element"/> and <see cref="XmlNodeType.Attribute"/>
        /// that have a namespace prefix, `NamespaceURI` is the namespace URI of the prefix; otherwise,  
        /// if there is a default namespace URI defined for the current scope, `NamespaceURI` is the namespace URI
        /// of the default namespace; otherwise, `String.Empty`. 
        /// For all other node types, `String.Empty` is returned.
        /// </value>
        [DispId(16)]
        public string NamespaceURI { get => _XmlCDataSection.NamespaceURI; }

        /// <summary>
        /// Gets or sets the namespace prefix of this node.
        /// </summary>
        /// <value>
        /// The namespace prefix of this node. For example, for the element
        /// `&lt;bk:book&gt;`, the `Prefix` is `bk`.
        /// </value><exception cref="ArgumentException">
        /// The specified prefix contains an invalid character.
        /// </exception><exception cref="InvalidOperationException">
        /// This node is read-only.
        /// </exception><exception cref="ArgumentException">
        /// This node is neither an element nor an attribute and therefore cannot have a prefix.
        /// </exception><exception cref="ArgumentException">
        /// `prefix` is malformed.
        /// </exception><exception cref="ArgumentException">
        /// `prefix` is "xml" or "xmlns" and the namespace that is associated with
        /// the prefix is not the XML namespace.
        /// </exception><exception cref="ArgumentException">
        /// `node` is an attribute, `prefix` is "xmlns", and the namespace of `prefix`
        /// is not equal to "http://www.w3.org/2000/xmlns/".
        /// </exception><exception cref="ArgumentException">
        /// `node` is an attribute, the qualified name of the node is "xmlns", and `prefix`
        /// is not string.Empty.
        /// </exception><exception cref="ArgumentException">
        /// `node` is an attribute, the qualified name of the node is not "xmlns",
        /// and `prefix` is "xmlns".
        /// </exception><exception cref="ArgumentException">
        /// `node` is an element, prefix contains a colon (that is, it was specified
        /// as part of the `prefix` parameter). See ``Attributes``; ``Elements``; and
        /// ``Entities`` for an explanation of qualified names and their corresponding
        /// namespaces.
        /// </exception>
        [DispId(17)]
        public string Prefix { get => _XmlCDataSection.Prefix; set => _XmlCDataSection.Prefix = value; }

        /// <summary>
        /// Gets a value indicating whether the node is read-only.
        /// </summary>
        /// <value>
        /// `true` if the node is read-only; otherwise, `false`.
        /// </value>
        [DispId(18)]
        public bool IsReadOnly { get => _XmlCDataSection.IsReadOnly; }

        /// <summary>
        /// Gets the node and all its children.
        /// </summary>
        /// <value>
        /// Returns the node and all its children.
        /// </value>
        [DispId(19)]
        public string OuterXml { get => _XmlCDataSection.OuterXml; }

        /// <summary>
        /// Gets or sets the markup representing only child nodes of this node.
        /// </summary>
        /// <value>
        /// Returns the XML representing only the children of this node.
        /// </value>
        /// <exception cref="InvalidOperationException">
        /// The node is read-only.
        /// </exception><exception cref="XmlException">
        /// The XML specified when setting the property is not well-formed.
        /// </exception>
        [DispId(20)]
        public string InnerXml { get => _XmlCDataSection.InnerXml; set => _XmlCDataSection.InnerXml = value; }

        /// <summary>
        /// Gets an <see cref="IXmlSchemaInfo"/> containing the Post-Schema-Validation-Infoset
        /// that has been assigned to this node as a result of schema validation.
        /// </summary>
        [DispId(21)]
        public IXmlSchemaInfo SchemaInfo { get => _XmlCDataSection.SchemaInfo.Wrap<IXmlSchemaInfo>(); }

        /// <summary>
        /// Gets the base <see cref="Uri"/> of the current node.
        /// </summary>
        [DispId(22)]
        public string BaseURI { get => _XmlCDataSection.BaseURI; }

        /// <summary>
        /// Gets the child element with the specified <see cref="Name"/>.
        /// </summary>
        /// <value>
        /// The child element with the specified <see cref="Name"/>.
        /// </value>
        /// <remarks>
        /// This property is read-only.
        /// </remarks>
        /// <seealso cref="ChildNodes"/>
        [DispId(23)]
        public XmlElement this[string name] { get => (XmlElement)_XmlCDataSection[name]; }

        /// <summary>
        /// Gets the child element with the specified <see cref="XmlElement.LocalName"/>
        /// and <see cref="XmlElement.NamespaceURI"/>.
        /// </summary>
        /// <value name="XmlElement">
        /// The child element with the specified <see cref="XmlElement.LocalName"/>
        /// and <see cref="XmlElement.NamespaceURI"/>.
        /// </value>
        /// <seealso cref="ChildNodes"/>
        [DispId(24)]
        public XmlElement this[string localname, string ns] { get => (XmlElement)_XmlCDataSection[localname, ns]; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates a duplicate of this node.
        /// </summary>
        [DispId(25)]
        public XmlNode CloneNode(bool deep) => (XmlNode)_XmlCDataSection.CloneNode(deep);

        /// <summary>
        /// Saves the node to the specified <see cref="XmlWriter"/>.
        /// </summary>
        [DispId(26)]
        public void WriteTo(XmlWriter w) => _XmlCDataSection.WriteTo(w);

        /// <summary>
        /// Saves all the children of the node to the specified <see cref="XmlWriter"/>.
        /// </summary>
        [DispId(27)]
        public void WriteContentTo(XmlWriter w) => _XmlCDataSection.WriteContentTo(w);

        /// <summary>
        /// Returns the substring of the <see cref="XmlCharacterData.Data"/> that begins at the specified offset
        /// and ends after the specified number of characters.
        /// </summary>
        /// <returns>
        /// The substring.
        /// </returns><param name="offset">The placement within the <see cref="XmlCharacterData.Data"/> to begin retrieving characters.
        /// Offset is zero-based.
        ///   </param><param name="count">The number of characters to retrieve.
        ///   </param><exception cref="ArgumentOutOfRangeException">offset is less than zero or greater than length of Data.
        ///   </exception><exception cref="ArgumentOutOfRangeException">count is less than zero, or bigger than the number of characters present between offset and the end of the Data.
        ///   </exception>
        [DispId(28)]
        public string Substring(int offset, int count) => _XmlCDataSection.Substring(offset, count);

        /// <summary>
        /// Appends the string to the end of the character data of the node.
        /// </summary>
        /// <param name="strData">The string to append to the existing string.
        ///   </param>
        [DispId(29)]
        public void AppendData(string strData) => _XmlCDataSection.AppendData(strData);

        /// <summary>
        /// Inserts the specified string at the specified offset.
        /// </summary>
        /// <param name="offset">The offset position in the string at which to begin inserting.
        ///   </param><param name="strData">The string to insert.
        ///   </param><exception cref="ArgumentOutOfRangeException">offset is less than zero orgreater than length of Data.
        ///   </exception>
        [DispId(30)]
        public void InsertData(int offset, string strData) => _XmlCDataSection.InsertData(offset, strData);

        /// <summary>
        /// Removes a range of characters from the node.
        /// </summary>
        /// <param name="offset">The zero-based offset at which to begin deleting characters.
        ///   </param><param name="count">The number of characters to delete.
        ///   </param><exception cref="ArgumentOutOfRangeException">offset is less than zero or greater than length of Data.
        ///   </exception><exception cref="ArgumentOutOfRangeException">count is less than zero, or count is greater than the number of characters between offset and the end of the Data.</exception>
        [DispId(31)]
        public void DeleteData(int offset, int count) => _XmlCDataSection.DeleteData(offset, count);
        /// <summary>
        /// Replaces a range of characters in the node with the specified string.
        /// </summary>
        /// <param name="offset">The offset position at which to begin replacing characters.
        ///   </param><param name="count">The count of characters to replace.
        ///   </param><param name="strData">The string to use as a replacement.
        ///   </param><exception cref="ArgumentOutOfRangeException">offset is less than zero or greater than length of Data.
        ///   </exception><exception cref="ArgumentOutOfRangeException">count is less than zero, or count is greater than the number of characters between offset and the end of the Data.</exception>
        [DispId(32)]
        public void ReplaceData(int offset, int count, string strData) => _XmlCDataSection.ReplaceData(offset, count, strData);

        /// <summary>
        /// Creates an <see cref="XPathNavigator"/> for navigating this object.
        /// </summary>
        /// <returns>
        /// An <see cref="XPathNavigator"/> object.
        /// </returns>
        [DispId(33)]
        public XPathNavigator CreateNavigator() => (XPathNavigator)_XmlCDataSection.CreateNavigator();

        /// <summary>
        /// Selects the first node that matches the XPath expression.
        /// </summary>
        [DispId(34)]
        public XmlNode SelectSingleNode(string xpath) => (XmlNode)_XmlCDataSection.SelectSingleNode(xpath);

        /// <summary>
        /// Selects the first node that matches the XPath expression. The XPath expression can include
        /// namespace prefixes.
        /// </summary>
        [DispId(35)]
        public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr) => (XmlNode)_XmlCDataSection.SelectSingleNode(xpath, nsmgr);

        /// <summary>
        /// Selects a list of nodes matching the XPath expression.
        /// </summary>
        [DispId(36)]
        public XmlNodeList SelectNodes(string xpath) => (XmlNodeList)_XmlCDataSection.SelectNodes(xpath);

        /// <summary>
        /// Selects a list of nodes matching the XPath expression. The XPath expression can include
        /// namespace prefixes.
        /// </summary>
        [DispId(37)]
        public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr) => (XmlNodeList)_XmlCDataSection.SelectNodes(xpath, nsmgr);

        /// <summary>
        /// Inserts the specified node immediately before the specified reference node.
        /// </summary>
        /// <returns>
        /// The node being inserted.
        /// </returns>
        [DispId(38)]
        public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild) => (XmlNode)_XmlCDataSection.InsertBefore(newChild, refChild);

        /// <summary>
        /// Inserts the specified node immediately after the specified reference node.
        /// </summary>
        /// <returns>
        /// The node being inserted.
        /// </returns>
        [DispId(39)]
        public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild) => (XmlNode)_XmlCDataSection.InsertAfter(newChild, refChild);

        /// <summary>
        /// Replaces the child node <b>oldChild</b> with <b>newChild</b> node.
        /// </summary>
        [DispId(40)]
        public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild) => (XmlNode)_XmlCDataSection.ReplaceChild(newChild, oldChild);

        /// <summary>
        /// Removes the specified child node.
        /// </summary>
        [DispId(41)]
        public XmlNode RemoveChild(XmlNode oldChild) => (XmlNode)_XmlCDataSection.RemoveChild(oldChild);

        /// <summary>
        /// Adds the specified node to the beginning of the list of child nodes for this node.
        /// </summary>
        [DispId(42)]
        public XmlNode PrependChild(XmlNode newChild) => (XmlNode)_XmlCDataSection.PrependChild(newChild);

        /// <summary>
        /// Adds the specified node to the end of the list of child nodes of this node.
        /// </summary>
        [DispId(43)]
        public XmlNode AppendChild(XmlNode newChild) => (XmlNode)_XmlCDataSection.AppendChild(newChild);

        /// <summary>
        /// Puts all <see cref="XmlText"/> nodes in the full depth of the sub-tree
        /// underneath this <see cref="XmlNode"/> into a normal form, where only markup
        /// separates <see cref="XmlText"/> nodes and adjacent <see cref="XmlText"/> nodes are merged.
        /// </summary>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/system.xml.xmlnode.normalize.aspx"/>
        /// </remarks>
        [DispId(44)]
        public void Normalize() => _XmlCDataSection.Normalize();

        /// <summary>
        /// Tests if the DOM implementation implements a specific feature.
        /// </summary>
        [DispId(45)]
        public bool Supports(string feature, string version) => _XmlCDataSection.Supports(feature, version);

        /// <summary>
        /// Creates a copy of this node.
        /// </summary>
        [DispId(46)]
        public XmlNode Clone() => (XmlNode)_XmlCDataSection.Clone();

        /// <summary>
        /// Gets a 
		/// <see cref="IEnumerator"/> for looping through the <see cref="XmlNode"/>.
        /// </summary>
        /// <returns>
        /// An <see cref="IEnumerator"/> over all the child nodes of the current node.
        /// </returns>
        [DispId(47)]
        public IEnumerator GetEnumerator() => _XmlCDataSection.GetEnumerator().Wrap<IEnumerator>();

        /// <summary>
        /// Removes all the child nodes and/or attributes of the current node.
        /// </summary>
        [DispId(48)]
        public void RemoveAll() => _XmlCDataSection.RemoveAll();

        /// <summary>
        /// Returns the namespace URI for the given namespace prefix.
        /// </summary>
        [DispId(49)]
        public string GetNamespaceOfPrefix(string prefix) => _XmlCDataSection.GetNamespaceOfPrefix(prefix);

        /// <summary>
        /// Returns the closest XML namespace prefix that is mapped to the given namespace URI.
        /// </summary>
        [DispId(50)]
        public string GetPrefixOfNamespace(string namespaceURI) => _XmlCDataSection.GetPrefixOfNamespace(namespaceURI);

        #endregion Methods

        #region Object

        /// <summary>
        /// Returns a <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="string"/> that represents this instance.
        /// </returns>
        [DispId(51)]
        public override string ToString() => _XmlCDataSection.ToString();

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <see langword="true"/> if the specified <see cref="object" /> is equal to this instance; otherwise, <see langword="false"/>.
        /// </returns>
        [DispId(52)]
        public override bool Equals(object obj) => _XmlCDataSection.Equals(obj.UnwrapObject());

        /// <summary>
        /// Determines whether the specified <see cref="ClrObject" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
        /// <returns>
        ///   <see langword="true"/> if the specified <see cref="ClrObject" /> is equal to this instance; otherwise, <see langword="false"/>.
        /// </returns>
        [DispId(53)]
        public bool Equals(ClrObject obj) => _XmlCDataSection.Equals(obj.UnwrapObject());

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        [DispId(54)]
        public override int GetHashCode() => _XmlCDataSection.GetHashCode();

        #endregion Object

        #region IClrObject

        /// <summary>
        /// Dispatch ids run in one sequence across properties, methods, Object overrides and the
        /// IClrObject section. They must stay unique and stable within this class, because
        /// late-bound COM clients may cache them. Inserting a member in the middle and renumbering
        /// would redirect existing callers.
        /// </summary>
        [DispId(55)]
        public XmlCharacterData AsXmlCharacterData() => _XmlCDataSection.Wrap<XmlCharacterData>();
        /// <summary>
        /// Exposes the node through its ICloneable view. Cloning through it follows the System.Xml
        /// semantics of Clone, as with the Clone member of this class.
        /// </summary>
        [DispId(56)]
        public ICloneable AsICloneable() => _XmlCDataSection.Wrap<ICloneable>();
        /// <summary>
        /// The enumerable view iterates the child nodes of the wrapped node, the same sequence
        /// GetEnumerator returns.
        /// </summary>
        [DispId(57)]
        public IEnumerable AsIEnumerable() => _XmlCDataSection.Wrap<IEnumerable>();
        /// <summary>
        /// The navigable view lets COM callers pass this node wherever an IXPathNavigable is
        /// expected, without unwrapping it first.
        /// </summary>
        [DispId(58)]
        public IXPathNavigable AsIXPathNavigable() => _XmlCDataSection.Wrap<IXPathNavigable>();
        /// <summary>
        /// This shadows the inherited GetType in the COM surface with its own dispatch id. It
        /// reports the type of the wrapped CDATA node.
        /// </summary>
        [DispId(59)]
        public Type GetType() => _XmlCDataSection.GetType();
        /// <summary>
        /// Uses the inherited GetType of this object, so its result differs from GetType above.
        /// </summary>
        [DispId(60)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>
        /// Returns the wrapped node itself, not a copy. Edits through the result change the same
        /// document this wrapper reads.
        /// </summary>
        [DispId(61)]
        public object Unwrap() => _XmlCDataSection;
        /// <summary>
        /// Delegates to the wrapped node, so the pointer refers to the System.Xml object and not to
        /// this wrapper.
        /// </summary>
        [DispId(62)]
        public IntPtr AsPointer() => _XmlCDataSection.AsPointer();
        /// <summary>
        /// Built from the wrapped node. Converting the result back with the ClrObject operator
        /// creates a new wrapper over the same node, so wrapper identity is not preserved across
        /// round trips. Equals and GetHashCode compare the wrapped node for that reason.
        /// </summary>
        [DispId(63)]
        public ClrObject AsClrObject() => _XmlCDataSection.AsClrObject();

        #endregion IClrObject
    }
}
