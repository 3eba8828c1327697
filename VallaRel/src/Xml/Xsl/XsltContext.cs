/*
 * Wraps a System.Xml.Xsl.XsltContext behind IClrObject and forwards its namespace-scope, lookup
 * and resolution members to the held context, converting arguments from the other wrapper types
 * and results into them. ResolveFunction takes an XPathResultTypeArray and passes on the array it
 * holds, while ResolveVariable returns an IXsltContextVariable wrapper whose Evaluate accepts this
 * wrapper again. Under the base XmlNamespaceManager behavior, namespaces added with AddNamespace
 * belong to the scope opened by the latest PushScope and go away with the matching PopScope.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl
{
	#region Class XsltContext [System.Xml.Xsl.XsltContext ]
	
	/// <summary>
	/// XsltContext, is extended type of System.Xml.Xsl.XsltContext.
	/// </summary>
	public unsafe class XsltContext : IClrObject
	{
		private System.Xml.Xsl.XsltContext _XsltContext;
		
		/// <summary>
		/// Stores the context as given, so a null context makes later members throw
		/// NullReferenceException.
		/// </summary>
		public XsltContext(System.Xml.Xsl.XsltContext xsltContext)
		{
			_XsltContext = xsltContext;
		}

		public XsltContext(XmlNamespaceManager xmlnamespacemanager)
			: this(ClrUtils.UnWrap<System.Xml.Xsl.XsltContext>(xmlnamespacemanager))
		{
		}
		
		/// <summary>
		/// Null maps to null both ways, and each non-null raw context gets a new wrapper.
		/// </summary>
		public static implicit operator XsltContext(System.Xml.Xsl.XsltContext xsltContext) { return (xsltContext != null) ? new XsltContext(xsltContext) : null; } 
		public static implicit operator System.Xml.Xsl.XsltContext(XsltContext xsltContext) { return (xsltContext != null) ? xsltContext._XsltContext: null; }
		/// <summary>
		/// The unwrapped object must be an XsltContext, or the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator XsltContext(ClrObject rObject) { return (rObject != (ClrObject)null) ? new XsltContext((System.Xml.Xsl.XsltContext)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(XsltContext xsltContext) { return (xsltContext != null) ? ClrUtils.AsClrObject(xsltContext._XsltContext) : null; }
		

		[DispId(0)]
		public bool Whitespace
		{
			get { return _XsltContext.Whitespace; }
			
		}
		

		[DispId(1)]
		public XmlNameTable NameTable
		{
			get { return _XsltContext.NameTable; }
			
		}
		

		[DispId(2)]
		public string DefaultNamespace
		{
			get { return _XsltContext.DefaultNamespace; }
			
		} 
		
		[DispId(3)]
		public IXsltContextVariable ResolveVariable(string prefix, string name)
		{
			return ClrUtils.Wrap<IXsltContextVariable>(_XsltContext.ResolveVariable(prefix, name));

		} 
		
		/// <summary>
		/// ArgTypes goes through XPathResultTypeArray's implicit conversion, which hands over the
		/// same array without copying, and null becomes null.
		/// </summary>
		[DispId(4)]
		public IXsltContextFunction ResolveFunction(string prefix, string name, XPath.XPathResultTypeArray ArgTypes)
		{
			return ClrUtils.Wrap<IXsltContextFunction>(_XsltContext.ResolveFunction(prefix, name, (System.Xml.XPath.XPathResultType[])ArgTypes));

		} 
		
		[DispId(5)]
		public bool PreserveWhitespace(XPath.XPathNavigator node)
		{
			return _XsltContext.PreserveWhitespace((System.Xml.XPath.XPathNavigator)node);

		} 
		
		[DispId(6)]
		public int CompareDocument(string baseUri, string nextbaseUri)
		{
			return _XsltContext.CompareDocument(baseUri, nextbaseUri);

		} 
		
		[DispId(7)]
		public void PushScope()
		{
			_XsltContext.PushScope();

		} 
		
		/// <summary>
		/// Pair each call with an earlier PushScope; with the base XmlNamespaceManager behavior it
		/// returns false when there is no scope left to pop.
		/// </summary>
		[DispId(8)]
		public bool PopScope()
		{
			return _XsltContext.PopScope();

		} 
		
		/// <summary>
		/// With the base behavior the mapping lives in the current scope, so it is visible to
		/// LookupNamespace until that scope is popped.
		/// </summary>
		[DispId(9)]
		public void AddNamespace(string prefix, string uri)
		{
			_XsltContext.AddNamespace(prefix, uri);

		} 
		
		[DispId(10)]
		public void RemoveNamespace(string prefix, string uri)
		{
			_XsltContext.RemoveNamespace(prefix, uri);

		} 
		
		[DispId(11)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XsltContext.GetEnumerator());

		} 
		
		[DispId(12)]
		public VallaRel.Collections.Generic.GenericIDictionary GetNamespacesInScope(System.Xml.XmlNamespaceScope scope)
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_XsltContext.GetNamespacesInScope(scope));

		} 
		
		[DispId(13)]
		public string LookupNamespace(string prefix)
		{
			return _XsltContext.LookupNamespace(prefix);

		} 
		
		[DispId(14)]
		public string LookupPrefix(string uri)
		{
			return _XsltContext.LookupPrefix(uri);

		} 
		
		[DispId(15)]
		public bool HasNamespace(string prefix)
		{
			return _XsltContext.HasNamespace(prefix);

		} 
		
		[DispId(16)]
		public override string ToString()
		{
			return _XsltContext.ToString();

		} 
		
		/// <summary>
		/// The argument is passed through ClrUtils.UnwrapObject before it is compared with the
		/// wrapped context, and GetHashCode forwards to the same inner object, which keeps equal
		/// wrappers' hash codes equal.
		/// </summary>
		[DispId(17)]
		public override bool Equals(Object obj)
		{
			return _XsltContext.Equals(ClrUtils.UnwrapObject(obj));

		} 
		
		/// <summary>
		/// Same comparison as the object overload, chosen when the caller holds a ClrObject.
		/// </summary>
		[DispId(18)]
		public bool Equals(ClrObject obj)
		{
			return _XsltContext.Equals(ClrUtils.UnwrapObject(obj));

		} 
		
		[DispId(19)]
		public override int GetHashCode()
		{
			return _XsltContext.GetHashCode();

		} 
		
		/// <summary>
		/// Passes the same context object to ClrUtils.Wrap under its base class type, so scopes
		/// pushed through either wrapper affect both.
		/// </summary>
		[DispId(20)]
		public XmlNamespaceManager AsXmlNamespaceManager()
		{
			return ClrUtils.Wrap<XmlNamespaceManager>(_XsltContext);

		} 
		
		[DispId(21)]
		public IXmlNamespaceResolver AsIXmlNamespaceResolver()
		{
			return ClrUtils.Wrap<IXmlNamespaceResolver>(_XsltContext);

		} 
		
		[DispId(22)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XsltContext);

		}
		
		/// <summary>
		/// Hides object.GetType to report the wrapped context's runtime type; GetWrappedType below
		/// reports this wrapper class.
		/// </summary>
		[DispId(23)]
		public new Type GetType()
		{
			return _XsltContext.GetType();

		} 
		
		[DispId(24)]
		public Type GetWrappedType()
		{
			return base.GetType();

		}
		
		[DispId(25)]
		public object Unwrap()
		{
			return _XsltContext;

		}

		[DispId(26)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XsltContext);

		}

		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XsltContext);

		}
	}

	
	#endregion
}
