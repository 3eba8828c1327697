/*
 * Wraps a framework System.Xml.XmlEntityReference so that callers, including late-bound COM
 * clients that use the DispId numbers, work with this library's types instead of framework types.
 * A single private field holds the framework node. Each property and method forwards to it,
 * casting framework results to library types and library arguments back to framework types. Four
 * implicit conversions link the wrapper, the raw node and ClrObject. The wrapper keeps no other
 * state, so every wrapper of one node reads and writes the same tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection.Context;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using VallaRel;
using RObject = VallaRel.ClrObject;
using RType = System.Type;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;

namespace VallaRel.Xml
{
	public class XmlEntityReference : IClrObject
	{
		/// <summary>
		/// Every member dereferences this field, so it must not be null. Callers of the public
		/// constructors must ensure this, since only the conversion operators check.
		/// </summary>
		private System.Xml.XmlEntityReference _XmlEntityReference;

		public XmlEntityReference(System.Xml.XmlEntityReference xmlEntityReference)
		{
			_XmlEntityReference = xmlEntityReference;
		}
		/// <summary>
		/// Chains to the constructor above, passing the entity reference that UnWrap extracts from
		/// the linked node wrapper.
		/// </summary>
		public XmlEntityReference(XmlLinkedNode xmllinkednode):this(xmllinkednode.UnWrap<System.Xml.XmlEntityReference>())
		{
		}
		/// <summary>
		/// A null framework node becomes a null wrapper rather than a wrapper holding null.
		/// </summary>
		public static implicit operator XmlEntityReference(System.Xml.XmlEntityReference xmlEntityReference)
		{
			if(xmlEntityReference != null)
			{
				return new XmlEntityReference(xmlEntityReference);
			}
			return null;
		}
		/// <summary>
		/// Returns the held node itself, so edits through either reference affect the same tree.
		/// </summary>
		public static implicit operator System.Xml.XmlEntityReference(XmlEntityReference xmlEntityReference)
		{
			if(xmlEntityReference != null)
			{
				return xmlEntityReference._XmlEntityReference;
			}
			return null;
		}
		/// <summary>
		/// The explicit cast fails at run time when the object behind the ClrObject is not an
		/// entity reference.
		/// </summary>
		public static implicit operator XmlEntityReference(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new XmlEntityReference((System.Xml.XmlEntityReference)rObject.UnwrapObject());
			}
			return null;
		}
		/// <summary>
		/// Gives the same result as AsClrObject, but converts a null wrapper to a null ClrObject.
		/// </summary>
		public static implicit operator ClrObject(XmlEntityReference xmlEntityReference)
		{
			if(xmlEntityReference != null)
			{
				return xmlEntityReference._XmlEntityReference.AsClrObject();
			}
			return null;
		}
		/// <summary>
		/// DispId values run from 0 to 56 in declaration order, but shared members use different
		/// ids than in the fragment wrapper. For example, Value is 2 here and 6 there, so COM
		/// callers must bind per class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get
			{
				// The framework reports the name of the referenced entity here.
				return (string)_XmlEntityReference.Name;
			}
			
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string LocalName
		{
			get
			{
				return (string)_XmlEntityReference.LocalName;
			}
			
		}
		[System.Runtime.InteropServices.DispId(2)]
		public string Value
		{
			get
			{
				return (string)_XmlEntityReference.Value;
			}
			set
			{
				 _XmlEntityReference.Value = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(3)]
		public System.Xml.XmlNodeType NodeType
		{
			get
			{
				return (System.Xml.XmlNodeType)_XmlEntityReference.NodeType;
			}
			
		}
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsReadOnly
		{
			get
			{
				// The framework marks entity reference nodes as read-only, so this reports true.
				return (bool)_XmlEntityReference.IsReadOnly;
			}
			
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string BaseURI
		{
			get
			{
				return (string)_XmlEntityReference.BaseURI;
			}
			
		}
		[System.Runtime.InteropServices.DispId(6)]
		public XmlNode PreviousSibling
		{
			get
			{
				return (XmlNode)_XmlEntityReference.PreviousSibling;
			}
			
		}
		[System.Runtime.InteropServices.DispId(7)]
		public XmlNode NextSibling
		{
			get
			{
				return (XmlNode)_XmlEntityReference.NextSibling;
			}
			
		}
		[System.Runtime.InteropServices.DispId(8)]
		public XmlNode ParentNode
		{
			get
			{
				return (XmlNode)_XmlEntityReference.ParentNode;
			}
			
		}
		[System.Runtime.InteropServices.DispId(9)]
		public XmlNodeList ChildNodes
		{
			get
			{
				// The children are the framework's expansion of the entity, read-only like the
				// reference itself.
				return (XmlNodeList)_XmlEntityReference.ChildNodes;
			}
			
		}
		[System.Runtime.InteropServices.DispId(10)]
		public XmlAttributeCollection Attributes
		{
			get
			{
				return (XmlAttributeCollection)_XmlEntityReference.Attributes;
			}
			
		}
		[System.Runtime.InteropServices.DispId(11)]
		public XmlDocument OwnerDocument
		{
			get
			{
				return (XmlDocument)_XmlEntityReference.OwnerDocument;
			}
			
		}
		[System.Runtime.InteropServices.DispId(12)]
		public XmlNode FirstChild
		{
			get
			{
				return (XmlNode)_XmlEntityReference.FirstChild;
			}
			
		}
		[System.Runtime.InteropServices.DispId(13)]
		public XmlNode LastChild
		{
			get
			{
				return (XmlNode)_XmlEntityReference.LastChild;
			}
			
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool HasChildNodes
		{
			get
			{
				return (bool)_XmlEntityReference.HasChildNodes;
			}
			
		}
		[System.Runtime.InteropServices.DispId(15)]
		public string NamespaceURI
		{
			get
			{
				return (string)_XmlEntityReference.NamespaceURI;
			}
			
		}
		[System.Runtime.InteropServices.DispId(16)]
		public string Prefix
		{
			get
			{
				return (string)_XmlEntityReference.Prefix;
			}
			set
			{
				 _XmlEntityReference.Prefix = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(17)]
		public string InnerText
		{
			get
			{
				// Built from the entity's expanded children, not from the reference's name.
				return (string)_XmlEntityReference.InnerText;
			}
			set
			{
				 _XmlEntityReference.InnerText = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(18)]
		public string OuterXml
		{
			get
			{
				return (string)_XmlEntityReference.OuterXml;
			}
			
		}
		[System.Runtime.InteropServices.DispId(19)]
		public string InnerXml
		{
			get
			{
				return (string)_XmlEntityReference.InnerXml;
			}
			set
			{
				 _XmlEntityReference.InnerXml = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
		{
			get
			{
				return _XmlEntityReference.SchemaInfo.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>();
			}
			
		}
		[System.Runtime.InteropServices.DispId(21)]
		public XmlElement this[string name]
		{
			get
			{
				// The framework returns the first child element with this qualified name, or null
				// if none matches.
				return (XmlElement)_XmlEntityReference[name];
			}
			
		}
		[System.Runtime.InteropServices.DispId(22)]
		public XmlElement this[string localname, string ns]
		{
			get
			{
				// Matches local name and namespace URI together and ignores the prefix.
				return (XmlElement)_XmlEntityReference[localname, ns];
			}
			
		}
		[System.Runtime.InteropServices.DispId(23)]
		public XmlNode CloneNode(bool deep)
		{
			return (XmlNode)_XmlEntityReference.CloneNode(deep);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public void WriteTo(XmlWriter w)
		{
			 // Writes the reference itself, for example &copy; for an entity named copy, while
			 // WriteContentTo writes the expanded children.
			 _XmlEntityReference.WriteTo((System.Xml.XmlWriter)w);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public void WriteContentTo(XmlWriter w)
		{
			 _XmlEntityReference.WriteContentTo((System.Xml.XmlWriter)w);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
		{
			return (VallaRel.Xml.XPath.XPathNavigator)_XmlEntityReference.CreateNavigator();
		}
		[System.Runtime.InteropServices.DispId(27)]
		public XmlNode SelectSingleNode(string xpath)
		{
			// Evaluates the XPath with this node as context and returns the first match in
			// document order, or null.
			return (XmlNode)_XmlEntityReference.SelectSingleNode(xpath);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
		{
			return (XmlNode)_XmlEntityReference.SelectSingleNode(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public XmlNodeList SelectNodes(string xpath)
		{
			return (XmlNodeList)_XmlEntityReference.SelectNodes(xpath);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
		{
			return (XmlNodeList)_XmlEntityReference.SelectNodes(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
		{
			// The node is read-only, so the framework refuses to add or change children through
			// this and the following edit methods.
			return (XmlNode)_XmlEntityReference.InsertBefore((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)
		{
			return (XmlNode)_XmlEntityReference.InsertAfter((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
		{
			return (XmlNode)_XmlEntityReference.ReplaceChild((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)oldChild);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public XmlNode RemoveChild(XmlNode oldChild)
		{
			return (XmlNode)_XmlEntityReference.RemoveChild((System.Xml.XmlNode)oldChild);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public XmlNode PrependChild(XmlNode newChild)
		{
			return (XmlNode)_XmlEntityReference.PrependChild((System.Xml.XmlNode)newChild);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public XmlNode AppendChild(XmlNode newChild)
		{
			return (XmlNode)_XmlEntityReference.AppendChild((System.Xml.XmlNode)newChild);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public void Normalize()
		{
			 // Merges adjacent text nodes below this node into one.
			 _XmlEntityReference.Normalize();
		}
		[System.Runtime.InteropServices.DispId(38)]
		public bool Supports(string feature, string version)
		{
			return (bool)_XmlEntityReference.Supports((string)feature, (string)version);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public XmlNode Clone()
		{
			return (XmlNode)_XmlEntityReference.Clone();
		}
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates the expanded child nodes in order, then wraps the framework enumerator in
			// the library's type.
			return _XmlEntityReference.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}
		[System.Runtime.InteropServices.DispId(41)]
		public void RemoveAll()
		{
			 _XmlEntityReference.RemoveAll();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public string GetNamespaceOfPrefix(string prefix)
		{
			return (string)_XmlEntityReference.GetNamespaceOfPrefix((string)prefix);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public string GetPrefixOfNamespace(string namespaceURI)
		{
			return (string)_XmlEntityReference.GetPrefixOfNamespace((string)namespaceURI);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public override string ToString()
		{
			return _XmlEntityReference.ToString();
		}
		[System.Runtime.InteropServices.DispId(45)]
		public override bool Equals(object obj)
		{
			// The framework node class does not override Equals, so this compares by reference
			// after UnwrapObject is applied to the argument. Two wrappers of one node compare
			// equal.
			return _XmlEntityReference.Equals(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(46)]
		public new bool Equals(ClrObject obj)
		{
			return _XmlEntityReference.Equals(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(47)]
		public override int GetHashCode()
		{
			// Hashes the held node, matching Equals.
			return (int)_XmlEntityReference.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(48)]
		public XmlLinkedNode AsXmlLinkedNode()
		{
			// The As methods pass the held node to Wrap to view it through another library type.
			return _XmlEntityReference.Wrap<XmlLinkedNode>();;
		}
		[System.Runtime.InteropServices.DispId(49)]
		public System.ICloneable AsICloneable()
		{
			return _XmlEntityReference.Wrap<System.ICloneable>();;
		}
		[System.Runtime.InteropServices.DispId(50)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return _XmlEntityReference.Wrap<VallaRel.Collections.IEnumerable>();;
		}
		[System.Runtime.InteropServices.DispId(51)]
		public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
		{
			return _XmlEntityReference.Wrap<VallaRel.Xml.XPath.IXPathNavigable>();;
		}
		[System.Runtime.InteropServices.DispId(52)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the framework type of the held node, converted to
			// the library's type class.
			return (System.Type)_XmlEntityReference.GetType();
		}
		[System.Runtime.InteropServices.DispId(53)]
		public System.Type GetWrappedType()
		{
			// object.GetType on this instance returns the wrapper class's own type, not the entity
			// reference's.
			return (System.Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(54)]
		public object Unwrap()
		{
			// Returns the field itself, as the implicit conversion to the framework type does.
			return _XmlEntityReference;
		}
		[System.Runtime.InteropServices.DispId(55)]
		public IntPtr AsPointer()
		{
			return _XmlEntityReference.AsPointer();
		}
		[System.Runtime.InteropServices.DispId(56)]
		public ClrObject AsClrObject()
		{
			// The implicit ClrObject conversion makes this same call after its null check.
			return _XmlEntityReference.AsClrObject();
		}
		
	}
}
