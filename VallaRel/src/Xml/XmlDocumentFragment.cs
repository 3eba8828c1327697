/*
 * Wraps a framework System.Xml.XmlDocumentFragment so that callers, including late-bound COM
 * clients that use the DispId numbers, work with this library's types instead of framework types.
 * A single private field holds the framework fragment. Every property and method forwards to that
 * field, casting framework results such as nodes, node lists and navigators to the library's own
 * types, and casting library arguments back before the call. Four implicit conversions link the
 * wrapper, the raw fragment and ClrObject. The wrapper keeps no other state, so two wrappers
 * around one fragment see and change the same tree.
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
	public class XmlDocumentFragment : IClrObject
	{
		/// <summary>
		/// Every member dereferences this field, so it must not be null. The conversion operators
		/// only construct a wrapper from a non-null value, but callers of the public constructors
		/// must ensure this themselves.
		/// </summary>
		private System.Xml.XmlDocumentFragment _XmlDocumentFragment;

		public XmlDocumentFragment(System.Xml.XmlDocumentFragment xmlDocumentFragment)
		{
			_XmlDocumentFragment = xmlDocumentFragment;
		}
		/// <summary>
		/// Chains to the constructor above, passing the fragment that UnWrap extracts from the
		/// general node wrapper.
		/// </summary>
		public XmlDocumentFragment(XmlNode xmlnode):this(xmlnode.UnWrap<System.Xml.XmlDocumentFragment>())
		{
		}
		/// <summary>
		/// Lets framework fragments flow into code typed with this wrapper. A null fragment becomes
		/// a null wrapper rather than a wrapper holding null.
		/// </summary>
		public static implicit operator XmlDocumentFragment(System.Xml.XmlDocumentFragment xmlDocumentFragment)
		{
			if(xmlDocumentFragment != null)
			{
				return new XmlDocumentFragment(xmlDocumentFragment);
			}
			return null;
		}
		/// <summary>
		/// Returns the held fragment itself, so edits made through either reference change the same
		/// tree. A null wrapper yields null.
		/// </summary>
		public static implicit operator System.Xml.XmlDocumentFragment(XmlDocumentFragment xmlDocumentFragment)
		{
			if(xmlDocumentFragment != null)
			{
				return xmlDocumentFragment._XmlDocumentFragment;
			}
			return null;
		}
		/// <summary>
		/// The explicit cast fails at run time when the object behind the ClrObject is not a
		/// fragment.
		/// </summary>
		public static implicit operator XmlDocumentFragment(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new XmlDocumentFragment((System.Xml.XmlDocumentFragment)rObject.UnwrapObject());
			}
			return null;
		}
		/// <summary>
		/// Gives the same result as AsClrObject, but adds a null check so that a null wrapper
		/// converts to a null ClrObject.
		/// </summary>
		public static implicit operator ClrObject(XmlDocumentFragment xmlDocumentFragment)
		{
			if(xmlDocumentFragment != null)
			{
				return xmlDocumentFragment._XmlDocumentFragment.AsClrObject();
			}
			return null;
		}
		/// <summary>
		/// DispId values run from 0 to 56 in declaration order. Late-bound callers bind by number,
		/// so the values must stay unique within the class, and renumbering breaks those callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get
			{
				return (string)_XmlDocumentFragment.Name;
			}
			
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string LocalName
		{
			get
			{
				return (string)_XmlDocumentFragment.LocalName;
			}
			
		}
		[System.Runtime.InteropServices.DispId(2)]
		public System.Xml.XmlNodeType NodeType
		{
			get
			{
				return (System.Xml.XmlNodeType)_XmlDocumentFragment.NodeType;
			}
			
		}
		[System.Runtime.InteropServices.DispId(3)]
		public XmlNode ParentNode
		{
			get
			{
				// The framework gives a document fragment no parent, so this normally yields null.
				return (XmlNode)_XmlDocumentFragment.ParentNode;
			}
			
		}
		[System.Runtime.InteropServices.DispId(4)]
		public XmlDocument OwnerDocument
		{
			get
			{
				return (XmlDocument)_XmlDocumentFragment.OwnerDocument;
			}
			
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string InnerXml
		{
			get
			{
				return (string)_XmlDocumentFragment.InnerXml;
			}
			set
			{
				 // The framework parses the string as XML and replaces all current children of the
				 // fragment with the parsed nodes.
				 _XmlDocumentFragment.InnerXml = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string Value
		{
			get
			{
				return (string)_XmlDocumentFragment.Value;
			}
			set
			{
				 _XmlDocumentFragment.Value = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(7)]
		public XmlNodeList ChildNodes
		{
			get
			{
				return (XmlNodeList)_XmlDocumentFragment.ChildNodes;
			}
			
		}
		[System.Runtime.InteropServices.DispId(8)]
		public XmlNode PreviousSibling
		{
			get
			{
				return (XmlNode)_XmlDocumentFragment.PreviousSibling;
			}
			
		}
		[System.Runtime.InteropServices.DispId(9)]
		public XmlNode NextSibling
		{
			get
			{
				return (XmlNode)_XmlDocumentFragment.NextSibling;
			}
			
		}
		[System.Runtime.InteropServices.DispId(10)]
		public XmlAttributeCollection Attributes
		{
			get
			{
				return (XmlAttributeCollection)_XmlDocumentFragment.Attributes;
			}
			
		}
		[System.Runtime.InteropServices.DispId(11)]
		public XmlNode FirstChild
		{
			get
			{
				return (XmlNode)_XmlDocumentFragment.FirstChild;
			}
			
		}
		[System.Runtime.InteropServices.DispId(12)]
		public XmlNode LastChild
		{
			get
			{
				return (XmlNode)_XmlDocumentFragment.LastChild;
			}
			
		}
		[System.Runtime.InteropServices.DispId(13)]
		public bool HasChildNodes
		{
			get
			{
				return (bool)_XmlDocumentFragment.HasChildNodes;
			}
			
		}
		[System.Runtime.InteropServices.DispId(14)]
		public string NamespaceURI
		{
			get
			{
				return (string)_XmlDocumentFragment.NamespaceURI;
			}
			
		}
		[System.Runtime.InteropServices.DispId(15)]
		public string Prefix
		{
			get
			{
				return (string)_XmlDocumentFragment.Prefix;
			}
			set
			{
				 _XmlDocumentFragment.Prefix = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool IsReadOnly
		{
			get
			{
				return (bool)_XmlDocumentFragment.IsReadOnly;
			}
			
		}
		[System.Runtime.InteropServices.DispId(17)]
		public string InnerText
		{
			get
			{
				return (string)_XmlDocumentFragment.InnerText;
			}
			set
			{
				 _XmlDocumentFragment.InnerText = (string)value;
			}
			
		}
		[System.Runtime.InteropServices.DispId(18)]
		public string OuterXml
		{
			get
			{
				return (string)_XmlDocumentFragment.OuterXml;
			}
			
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
		{
			get
			{
				// Uses Wrap rather than a cast, returning the library's interface view of the
				// framework schema info object.
				return _XmlDocumentFragment.SchemaInfo.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>();
			}
			
		}
		[System.Runtime.InteropServices.DispId(20)]
		public string BaseURI
		{
			get
			{
				return (string)_XmlDocumentFragment.BaseURI;
			}
			
		}
		[System.Runtime.InteropServices.DispId(21)]
		public XmlElement this[string name]
		{
			get
			{
				// The framework returns the first child element whose qualified name matches, or
				// null if none does. For example, with children <a/><b/><b/> and name "b", the
				// first <b/> is returned.
				return (XmlElement)_XmlDocumentFragment[name];
			}
			
		}
		[System.Runtime.InteropServices.DispId(22)]
		public XmlElement this[string localname, string ns]
		{
			get
			{
				// Matches on local name and namespace URI together, and ignores the prefix.
				return (XmlElement)_XmlDocumentFragment[localname, ns];
			}
			
		}
		[System.Runtime.InteropServices.DispId(23)]
		public XmlNode CloneNode(bool deep)
		{
			// With deep true the framework copies the whole subtree. With false it copies only the
			// fragment node, which gives an empty fragment.
			return (XmlNode)_XmlDocumentFragment.CloneNode(deep);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public void WriteTo(XmlWriter w)
		{
			 // A fragment has no markup of its own, so the framework writes only its children
			 // here, the same output as WriteContentTo.
			 _XmlDocumentFragment.WriteTo((System.Xml.XmlWriter)w);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public void WriteContentTo(XmlWriter w)
		{
			 _XmlDocumentFragment.WriteContentTo((System.Xml.XmlWriter)w);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
		{
			return (VallaRel.Xml.XPath.XPathNavigator)_XmlDocumentFragment.CreateNavigator();
		}
		[System.Runtime.InteropServices.DispId(27)]
		public XmlNode SelectSingleNode(string xpath)
		{
			// Evaluates the XPath with the fragment as context node and returns the first match in
			// document order, or null. Prefixed names in the expression need the overload that
			// takes a namespace manager.
			return (XmlNode)_XmlDocumentFragment.SelectSingleNode(xpath);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
		{
			return (XmlNode)_XmlDocumentFragment.SelectSingleNode(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public XmlNodeList SelectNodes(string xpath)
		{
			return (XmlNodeList)_XmlDocumentFragment.SelectNodes(xpath);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
		{
			return (XmlNodeList)_XmlDocumentFragment.SelectNodes(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
		{
			// If refChild is null the framework appends newChild at the end. A newChild that
			// already sits in a tree is first removed from its old place.
			return (XmlNode)_XmlDocumentFragment.InsertBefore((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)
		{
			// If refChild is null the framework inserts newChild at the start, the mirror of
			// InsertBefore.
			return (XmlNode)_XmlDocumentFragment.InsertAfter((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
		{
			// Returns the detached oldChild, not newChild.
			return (XmlNode)_XmlDocumentFragment.ReplaceChild((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)oldChild);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public XmlNode RemoveChild(XmlNode oldChild)
		{
			return (XmlNode)_XmlDocumentFragment.RemoveChild((System.Xml.XmlNode)oldChild);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public XmlNode PrependChild(XmlNode newChild)
		{
			return (XmlNode)_XmlDocumentFragment.PrependChild((System.Xml.XmlNode)newChild);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public XmlNode AppendChild(XmlNode newChild)
		{
			// If newChild is itself a document fragment, the framework moves its children in one
			// by one and leaves it empty.
			return (XmlNode)_XmlDocumentFragment.AppendChild((System.Xml.XmlNode)newChild);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public void Normalize()
		{
			 // Merges adjacent text nodes below the fragment, so text nodes "ab" and "cd" side by
			 // side become one node "abcd".
			 _XmlDocumentFragment.Normalize();
		}
		[System.Runtime.InteropServices.DispId(38)]
		public bool Supports(string feature, string version)
		{
			return (bool)_XmlDocumentFragment.Supports((string)feature, (string)version);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public XmlNode Clone()
		{
			return (XmlNode)_XmlDocumentFragment.Clone();
		}
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates the fragment's child nodes in order, then wraps the framework enumerator
			// in the library's enumerator type.
			return _XmlDocumentFragment.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}
		[System.Runtime.InteropServices.DispId(41)]
		public void RemoveAll()
		{
			 _XmlDocumentFragment.RemoveAll();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public string GetNamespaceOfPrefix(string prefix)
		{
			return (string)_XmlDocumentFragment.GetNamespaceOfPrefix((string)prefix);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public string GetPrefixOfNamespace(string namespaceURI)
		{
			return (string)_XmlDocumentFragment.GetPrefixOfNamespace((string)namespaceURI);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public override string ToString()
		{
			return _XmlDocumentFragment.ToString();
		}
		[System.Runtime.InteropServices.DispId(45)]
		public override bool Equals(object obj)
		{
			// The framework node class does not override Equals, so this is reference identity
			// after UnwrapObject is applied to the argument. Two wrappers of one fragment
			// therefore compare equal.
			return _XmlDocumentFragment.Equals(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(46)]
		public new bool Equals(ClrObject obj)
		{
			return _XmlDocumentFragment.Equals(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(47)]
		public override int GetHashCode()
		{
			// Hashes the held fragment, matching Equals, so wrappers of the same fragment give the
			// same hash.
			return (int)_XmlDocumentFragment.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(48)]
		public XmlNode AsXmlNode()
		{
			// The As methods pass the held fragment to Wrap to view it through another library
			// type.
			return _XmlDocumentFragment.Wrap<XmlNode>();;
		}
		[System.Runtime.InteropServices.DispId(49)]
		public System.ICloneable AsICloneable()
		{
			return _XmlDocumentFragment.Wrap<System.ICloneable>();;
		}
		[System.Runtime.InteropServices.DispId(50)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return _XmlDocumentFragment.Wrap<VallaRel.Collections.IEnumerable>();;
		}
		[System.Runtime.InteropServices.DispId(51)]
		public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
		{
			return _XmlDocumentFragment.Wrap<VallaRel.Xml.XPath.IXPathNavigable>();;
		}
		[System.Runtime.InteropServices.DispId(52)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the runtime type of the held framework fragment,
			// converted to the library's type class.
			return (System.Type)_XmlDocumentFragment.GetType();
		}
		[System.Runtime.InteropServices.DispId(53)]
		public System.Type GetWrappedType()
		{
			// base.GetType runs object.GetType on this instance, so the result is the wrapper
			// class's own type, not the fragment's.
			return (System.Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(54)]
		public object Unwrap()
		{
			// Returns the field itself, the same object the implicit conversion to the framework
			// type gives.
			return _XmlDocumentFragment;
		}
		[System.Runtime.InteropServices.DispId(55)]
		public IntPtr AsPointer()
		{
			return _XmlDocumentFragment.AsPointer();
		}
		[System.Runtime.InteropServices.DispId(56)]
		public ClrObject AsClrObject()
		{
			// The implicit ClrObject conversion makes this same call after its null check.
			return _XmlDocumentFragment.AsClrObject();
		}
		
	}
}
