using System;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Common;
using XmlSchema = VallaRel.Xml.Schema;
using XmlPath = VallaRel.Xml.XPath;

namespace VallaRel.Xml {

	/// <summary>
	/// Represents the XML declaration node &lt;?xml version='1.0' ...?&gt;.
	/// </summary>
	public class XmlDeclaration : IClrObject {
		/// <summary>
		/// Holds the framework node every member forwards to. Only the constructors assign it, and
		/// nothing here checks it for null, so a wrapper built on null throws on first member
		/// access.
		/// </summary>
		private System.Xml.XmlDeclaration			_XmlDeclaration;

		/// <summary>
		/// Wraps the given node without copying it, so changes made through this wrapper are seen
		/// by every other holder of the same node.
		/// </summary>
		public XmlDeclaration(System.Xml.XmlDeclaration xmlDeclaration) {
			_XmlDeclaration = xmlDeclaration;
		}

		/// <summary>
		/// Unwraps the linked-node wrapper to the framework declaration it holds and wraps that
		/// node again, so both wrappers share one inner node.
		/// </summary>
		public XmlDeclaration(XmlLinkedNode xmllinkednode) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.XmlDeclaration>(xmllinkednode)) {}

		/// <summary>
		/// A null node converts to a null wrapper rather than to a wrapper around null, so callers
		/// can keep null checks on the wrapper.
		/// </summary>
		public static implicit operator XmlDeclaration(System.Xml.XmlDeclaration xmlDeclaration) {
			if (xmlDeclaration != null)	{
				return new XmlDeclaration(xmlDeclaration);
			}
			return null;
		}

		/// <summary>
		/// Hands back the inner node itself, not a copy, so a round trip through both conversions
		/// ends at the same framework object.
		/// </summary>
		public static implicit operator System.Xml.XmlDeclaration(XmlDeclaration xmlDeclaration) {
			return (xmlDeclaration != null) ? xmlDeclaration._XmlDeclaration : null;
		}

		/// <summary>
		/// The cast throws if the handle's object is not a framework XmlDeclaration; only a null
		/// handle gives a null wrapper.
		/// </summary>
		public static implicit operator XmlDeclaration(ClrObject rObject) {
			return rObject != null ? new XmlDeclaration((System.Xml.XmlDeclaration) VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		/// <summary>
		/// The generic handle is built from the inner node, not from this wrapper, so it unwraps to
		/// the framework object.
		/// </summary>
		public static implicit operator ClrObject(XmlDeclaration xmlDeclaration) {
			return (xmlDeclaration != null) ? VallaRel.Common.ClrUtils.AsClrObject(xmlDeclaration._XmlDeclaration) : null;
		}

		/// <summary>
		/// Gets the value of the version attribute.
		/// </summary>
		[DispId(0)]
		public string				Version
			{
			get { return _XmlDeclaration.Version; }
			}


		/// <summary>
		/// Gets or sets the value of the encoding attribute.
		/// </summary>
		[DispId(1)]
		public string				Encoding
			{
			get { return _XmlDeclaration.Encoding; }
			// The framework setter checks the value, so an encoding it rejects raises an exception
			// here.
			set { _XmlDeclaration.Encoding = value; }
			}


		/// <summary>
		/// Gets or sets the value of the standalone attribute.
		/// </summary>
		[DispId(2)]
		public string				Standalone
			{
			get { return _XmlDeclaration.Standalone; }
			set { _XmlDeclaration.Standalone = value; }
			}


		/// <summary>
		/// Gets or sets the value of the node.
		/// </summary>
		[DispId(3)]
		public string				Value
			{
			get { return _XmlDeclaration.Value; }
			// Setting Value rewrites the whole declaration text, which the framework parses again
			// into Version, Encoding and Standalone.
			set { _XmlDeclaration.Value = value; }
			}


		/// <summary>
		/// Gets or sets the concatenated values of the node and all its children.
		/// </summary>
		[DispId(4)]
		public string				InnerText
			{
			get { return _XmlDeclaration.InnerText; }
			set { _XmlDeclaration.InnerText = value; }
			}


		/// <summary>
		/// For XmlAttribute nodes, this property returns the fully qualified attribute name; otherwise it returns the same value as the LocalName property of that node.
		/// </summary>
		[DispId(5)]
		public string				Name
			{
			get { return _XmlDeclaration.Name; }
			}


		/// <summary>
		/// Gets the name of the node without the namespace prefix.
		/// </summary>
		[DispId(6)]
		public string				LocalName
			{
			get { return _XmlDeclaration.LocalName; }
			}


		/// <summary>
		/// Gets the type of the current node.
		/// </summary>
		[DispId(7)]
		public System.Xml.XmlNodeType	NodeType
			{
			get { return _XmlDeclaration.NodeType; }
			}


		/// <summary>
		/// Gets the node immediately preceding this node.
		/// </summary>
		[DispId(8)]
		public XmlNode				PreviousSibling
			{
			get { return _XmlDeclaration.PreviousSibling; }
			}


		/// <summary>
		/// Gets the node immediately following this node.
		/// </summary>
		[DispId(9)]
		public XmlNode				NextSibling
			{
			get { return _XmlDeclaration.NextSibling; }
			}


		/// <summary>
		/// Gets the parent of this node (for nodes that can have parents).
		/// </summary>
		[DispId(10)]
		public XmlNode				ParentNode
			{
			get { return _XmlDeclaration.ParentNode; }
			}


		/// <summary>
		/// Gets all the child nodes of the node.
		/// </summary>
		[DispId(11)]
		public XmlNodeList			ChildNodes
			{
			get { return _XmlDeclaration.ChildNodes; }
			}


		/// <summary>
		/// Gets an XmlAttributeCollection containing the attributes of this node.
		/// </summary>
		/// <remarks>
		/// The Attributes property returns non-null only for element nodes. All other nodes always return null.
		/// </remarks>
		[DispId(12)]
		public XmlAttributeCollection	Attributes
			{
			get { return _XmlDeclaration.Attributes; }
			}


		/// <summary>
		/// Gets the XmlDocument to which this node belongs.
		/// </summary>
		[DispId(13)]
		public XmlDocument			OwnerDocument
			{
			get { return _XmlDeclaration.OwnerDocument; }
			}


		/// <summary>
		/// Gets the first child of the node.
		/// </summary>
		[DispId(14)]
		public XmlNode				FirstChild
			{
			get { return _XmlDeclaration.FirstChild; }
			}


		/// <summary>
		/// Gets the last child of the node.
		/// </summary>
		[DispId(15)]
		public XmlNode				LastChild
			{
			get { return _XmlDeclaration.LastChild; }
			}


		/// <summary>
		/// Gets a value indicating whether the node has any child nodes.
		/// </summary>
		[DispId(16)]
		public bool					HasChildNodes
			{
			get { return _XmlDeclaration.HasChildNodes; }
			}


		/// <summary>
		/// Gets the namespace URI of this node.
		/// </summary>
		[DispId(17)]
		public string				NamespaceURI
			{
			get { return _XmlDeclaration.NamespaceURI; }
			}


		/// <summary>
		/// Gets or sets the namespace prefix of this node.
		/// </summary>
		[DispId(18)]
		public string				Prefix
			{
			get { return _XmlDeclaration.Prefix; }
			set { _XmlDeclaration.Prefix = value; }
			}


		/// <summary>
		/// Gets a value indicating whether the node is read-only.
		/// </summary>
		[DispId(19)]
		public bool					IsReadOnly
			{
			get { return _XmlDeclaration.IsReadOnly; }
			}


		/// <summary>
		/// Gets the markup representing this node and all its children.
		/// </summary>
		/// <remarks>
		/// The OuterXml property includes the current node and all its children. The InnerXml property includes just the children.
		/// </remarks>
		[DispId(20)]
		public string				OuterXml
			{
			get { return _XmlDeclaration.OuterXml; }
			}


		/// <summary>
		/// Gets or sets the markup representing just the children (descendants) of this node.
		/// </summary>
		[DispId(21)]
		public string				InnerXml
			{
			get { return _XmlDeclaration.InnerXml; }
			set { _XmlDeclaration.InnerXml = value; }
			}


		/// <summary>
		/// An XmlSchemaInfo containing schema validity and type information about this XmlDeclaration node, if the node has been schema-validated or known to be schema-valid by using the XmlDocument.Load(XmlReader) method.
		/// </summary>
		/// <remarks>
		/// If an XmlReader is used to construct the document tree using the XmlDocument.Load(XmlReader) method, it is possible to know that a node has been schema-validated or is known to be schema-valid (for example, when an unvalidating reader reads a dataset serialized as XML diffgram which is guaranteed to be valid). The returned XmlSchemaInfo, which implements the IXmlSchemaInfo interface, contains information about the post schema validation infoset (PSVI) of the underlying XmlDeclaration node.
		/// </remarks>
		[DispId(22)]
		public XmlSchema::IXmlSchemaInfo	SchemaInfo
			{
			// Returns a wrapped view of the schema info so that scripting clients get an object
			// they can call.
			get { return VallaRel.Common.ClrUtils.Wrap<XmlSchema::IXmlSchemaInfo>(_XmlDeclaration.SchemaInfo); }
			}


		/// <summary>
		/// Gets the base URI of the current node.
		/// </summary>
		[DispId(23)]
		public string				BaseURI
			{
			get { return _XmlDeclaration.BaseURI; }
			}


		/// <summary>
		/// Gets the first child element with the matching name.
		/// </summary>
		/// <param name="name">The qualified name to match. It will match against both the qualified name (prefix:localName) and the LocalName.</param>
		/// <returns>
		/// An XmlElement matching the supplied name, or null if a matching element is not found.
		/// </returns>
		[DispId(24)]
		public XmlElement			this[string name]
			{
			// The result is cast to the wrapper element type, so this indexer relies on a
			// conversion from the framework element being defined.
			get { return (XmlElement) _XmlDeclaration[name]; }
			}


		/// <summary>
		/// Gets the first child element with the matching LocalName and NamespaceURI.
		/// </summary>
		/// <param name="localname">The local name to match.</param>
		/// <param name="ns">The namespace URI. Empty strings are treated as null.</param>
		/// <returns>
		/// An XmlElement matching the supplied LocalName and NamespaceURI, or null if a matching element is not found.
		/// </returns>
		[DispId(25)]
		public XmlElement  			this[string localname, string ns]
			{
			get { return (XmlElement) _XmlDeclaration[localname, ns]; }
			}


		/// <summary>
		/// Creates a duplicate of this node.
		/// </summary>
		[DispId(26)]
		public XmlNode				CloneNode(bool deep)
			{
			// The cast turns the framework node into the node wrapper. A shallow clone and a deep
			// clone give the same result because a declaration has no children.
			return (XmlNode) _XmlDeclaration.CloneNode(deep);
			}


		/// <summary>
		/// Saves the node to the specified XmlWriter.
		/// </summary>
		/// <param name="w">The XmlWriter to which you want to save.</param>
		[DispId(27)]
		public void					WriteTo(XmlWriter w)
			{
			_XmlDeclaration.WriteTo(w);
			}


		/// <summary>
		/// Saves all the children of the node to the specified XmlWriter.
		/// </summary>
		/// <param name="w">The XmlWriter to which you want to save.</param>
		[DispId(28)]
		public void					WriteContentTo(XmlWriter w)
			{
			_XmlDeclaration.WriteContentTo(w);
			}


		/// <summary>
		/// Creates an XPathNavigator for navigating this object.
		/// </summary>
		/// <returns>
		/// An XPathNavigator object used to execute XPaths over the current node or null if XPath is not supported on this node.
		/// </returns>
		[DispId(29)]
		public XmlPath::XPathNavigator		CreateNavigator()
			{
			return _XmlDeclaration.CreateNavigator();
			}


		/// <summary>
		/// Selects the first XmlNode that matches the XPath expression.
		/// </summary>
		/// <returns>
		/// The first XmlNode that matches the specified XPath query or null if no matching node is found.
		/// </returns>
		[DispId(30)]
		public XmlNode				SelectSingleNode(string xpath)
			{
			return (XmlNode) _XmlDeclaration.SelectSingleNode(xpath);
			}


		/// <summary>
		/// Selects the first XmlNode that matches the XPath expression.
		/// </summary>
		/// <param name="nsmgr">The XmlNamespaceManager to use for resolving namespaces for prefixes in the XPath expression.</param>
		/// <returns>
		/// The first XmlNode that matches the specified XPath query or null if no matching node is found.
		/// </returns>
		[DispId(31)]
		public XmlNode				SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
			{
			return (XmlNode) _XmlDeclaration.SelectSingleNode(xpath, nsmgr);
			}


		/// <summary>
		/// Selects a list of nodes matching the XPath expression.
		/// </summary>
		/// <returns>
		/// An XmlNodeList that contains a list of nodes that match the XPath expression.
		/// </returns>
		[DispId(32)]
		public XmlNodeList			SelectNodes(string xpath)
			{
			return (XmlNodeList) _XmlDeclaration.SelectNodes(xpath);
			}


		/// <summary>
		/// Selects a list of nodes matching the XPath expression.
		/// </summary>
		/// <param name="nsmgr">The XmlNamespaceManager to use for resolving namespaces for prefixes in the XPath expression.</param>
		/// <returns>
		/// An XmlNodeList containing a collection of nodes matching the XPath query. If no nodes match the selection, an empty XmlNodeList is returned.
		/// </returns>
		[DispId(33)]
		public XmlNodeList			SelectNodes(string xpath, XmlNamespaceManager nsmgr)
			{
			return (XmlNodeList) _XmlDeclaration.SelectNodes(xpath, nsmgr);
			}


		/// <summary>
		/// Inserts the specified node immediately before the specified reference node.
		/// </summary>
		/// <param name="newChild">The XmlNode to insert. </param>
		/// <param name="refChild">The XmlNode that is the reference node. The newChild is placed before this node.</param>
		/// <returns>
		/// The node being inserted.
		/// </returns>
		[DispId(34)]
		public XmlNode				InsertBefore(XmlNode newChild, XmlNode refChild)
			{
			return (XmlNode) _XmlDeclaration.InsertBefore(newChild, refChild);
			}


		/// <summary>
		/// Inserts the specified node immediately after the specified reference node.
		/// </summary>
		/// <param name="newChild">The XmlNode to insert.</param>
		/// <param name="refChild">The XmlNode that is the reference node. The newChild is placed after the refChild.</param>
		/// <returns>
		/// The node being inserted.
		/// </returns>
		[DispId(35)]
		public XmlNode				InsertAfter(XmlNode newChild, XmlNode refChild)
			{
			return (XmlNode) _XmlDeclaration.InsertAfter(newChild, refChild);
			}


		/// <summary>
		/// Replaces the child node oldChild with newChild node.
		/// </summary>
		/// <param name="oldChild">The XmlNode to replace.</param>
		/// <param name="newChild">The XmlNode to use as the replacement child.</param>
		/// <returns>
		/// The replaced node.
		/// </returns>
		[DispId(36)]
		public XmlNode				ReplaceChild(XmlNode newChild, XmlNode oldChild)
			{
			return (XmlNode) _XmlDeclaration.ReplaceChild(newChild, oldChild);
			}


		/// <summary>
		/// Removes specified child node.
		/// </summary>
		/// <param name="oldChild">The node being removed.</param>
		/// <returns>
		/// The removed node.
		/// </returns>
		[DispId(37)]
		public XmlNode				RemoveChild(XmlNode oldChild)
			{
			return (XmlNode) _XmlDeclaration.RemoveChild(oldChild);
			}


		/// <summary>
		/// Adds the specified node to the beginning of the list of children of this node.
		/// </summary>
		/// <param name="newChild">The XmlNode to add. </param>
		/// <returns>
		/// The node added.
		/// </returns>
		[DispId(38)]
		public XmlNode				PrependChild(XmlNode newChild)
			{
			return (XmlNode) _XmlDeclaration.PrependChild(newChild);
			}


		/// <summary>
		/// Adds the specified node to the end of the list of child nodes, of this node.
		/// </summary>
		/// <param name="newChild">The XmlNode to add. If it is an XmlDocumentFragment, the entire contents of the document fragment are moved into the child list of this node.</param>
		/// <returns>
		/// The node added.
		/// </returns>
		[DispId(39)]
		public XmlNode				AppendChild(XmlNode newChild)
			{
			return (XmlNode) _XmlDeclaration.AppendChild(newChild);
			}


		/// <summary>
		/// Puts all XmlText nodes in the full depth of the sub-tree underneath this XmlNode into a "normal" form where only markup (e.g., tags, comments, processing instructions, CDATA sections, and entity references) separates XmlText nodes, that is, there are no adjacent XmlText nodes.
		/// </summary>
		[DispId(40)]
		public void					Normalize()
			{
			_XmlDeclaration.Normalize();
			}


		/// <summary>
		/// Tests if the DOM implementation implements a specific feature and version, as specified in DOM Level 2.
		/// </summary>
		/// <param name="feature">The name of the feature to test. This is the same name which can be passed to the method hasFeature of DOMImplementation.</param>
		/// <param name="version">This is the version number of the feature to test.  In Level 2, version 1, this is the string "2.0". If the version is not specified, this method returns true for any version.</param>
		/// <returns>
		/// Returns true if the specified feature is supported on this node, false otherwise.
		/// </returns>
		[DispId(41)]
		public bool					Supports(string feature, string version)
			{
			return _XmlDeclaration.Supports(feature, version);
			}


		/// <summary>
		/// Clones the node deeply.
		/// </summary>
		[DispId(42)]
		public XmlNode				Clone()
			{
			return (XmlNode) _XmlDeclaration.Clone();
			}


		/// <summary>
		/// Gets an enumerator that performs a depth-first traversal of the tree.
		/// </summary>
		/// <returns>
		/// An enumerator object.
		/// </returns>
		[DispId(43)]
		public Collections.IEnumerator	GetEnumerator()
			{
			// The framework enumerator is wrapped so that scripting clients can step through it.
			return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerator>(_XmlDeclaration.GetEnumerator());
			}


		/// <summary>
		/// Removes all the children and/or attributes of the current node.
		/// </summary>
		[DispId(44)]
		public void					RemoveAll()
			{
			_XmlDeclaration.RemoveAll();
			}


		/// <summary>
		/// Looks up the closest xmlns declaration for the given prefix that is in scope for the current node and returns the namespaceURI for this declaration.
		/// </summary>
		[DispId(45)]
		public string				GetNamespaceOfPrefix(string prefix)
			{
			return _XmlDeclaration.GetNamespaceOfPrefix(prefix);
			}


		/// <summary>
		/// Looks up the closest xmlns declaration for the given namespaceURI that is in scope for the current node and returns the prefix defined for this declaration.
		/// </summary>
		[DispId(46)]
		public string				GetPrefixOfNamespace(string namespaceURI)
			{
			return _XmlDeclaration.GetPrefixOfNamespace(namespaceURI);
			}
		
		/// <summary>
		/// Returns a string representation of this object.
		/// </summary>
		[DispId(47)]
		public override string		ToString()
			{
			return _XmlDeclaration.ToString();
			}


		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">an object</param>
		[DispId(48)]
		public override bool		Equals(object obj)
			{
			// Unwraps the argument first, so a wrapper, a handle and the bare node all compare
			// equal when they refer to the same inner node.
			return _XmlDeclaration.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}


		/// <summary>
		/// Same comparison as Equals(object), offered as a separate overload that takes a generic
		/// handle.
		/// </summary>
		[DispId(49)]
		public bool					Equals(ClrObject obj)
			{
			return _XmlDeclaration.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}

		
		/// <summary>
		/// Returns the hashcode for the object.
		/// </summary>
		[DispId(50)]
		public override int 		GetHashCode()
			{
			// Uses the inner node's hash code, which keeps it consistent with Equals comparing the
			// inner nodes.
			return _XmlDeclaration.GetHashCode();
			}


		/// <summary>
		/// Each As method wraps the same inner node under a different type, so these views share
		/// state with this wrapper.
		/// </summary>
		[DispId(51)]
		public XmlLinkedNode		AsXmlLinkedNode()
			{
			return VallaRel.Common.ClrUtils.Wrap<XmlLinkedNode>(_XmlDeclaration);
			}


		[DispId(52)]
		public ICloneable			AsICloneable()
			{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_XmlDeclaration);
			}


		[DispId(53)]
		public Collections.IEnumerable	AsIEnumerable()
			{
			return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerable>(_XmlDeclaration);
			}


		[DispId(54)]
		public XmlPath::IXPathNavigable	AsIXPathNavigable()
			{
			return VallaRel.Common.ClrUtils.Wrap<XmlPath::IXPathNavigable>(_XmlDeclaration);
			}


		/// <summary>
		/// Gets the Type of the inner object.
		/// </summary>
		[DispId(55)]
		public Type					GetType()
			{
			// This hides object.GetType and reports the inner node's type. GetWrappedType gives
			// the wrapper's own type instead.
			return _XmlDeclaration.GetType();
			}
		
		
		/// <summary>
		/// Gets the Type of this wrapper.
		/// </summary>
		[DispId(56)]
		public Type					GetWrappedType()
			{
			// base.GetType() is the runtime GetType, which returns this wrapper class, not the
			// node it wraps.
			return base.GetType();
			}
		

		/// <summary>
		/// Gets the inner object.
		/// </summary>
		[DispId(57)]
		public object				Unwrap()
			{
			return _XmlDeclaration;
			}
		

		/// <summary>
		/// Gets a pointer to the inner object.
		/// </summary>
		[DispId(58)]
		public IntPtr				AsPointer()
			{
			return VallaRel.Common.ClrUtils.AsPointer(_XmlDeclaration);
			}


		/// <summary>
		/// Returns this object as an IClrObject.
		/// </summary>
		[DispId(59)]
		public ClrObject			AsClrObject()
			{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlDeclaration);
			}
		}
	}
