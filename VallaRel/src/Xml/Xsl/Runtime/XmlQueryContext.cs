/*
 * Wraps a System.Xml.Xsl.Runtime.XmlQueryContext, which supplies name tables, data sources,
 * parameters and late-bound extension objects to a running query, and exposes it under COM
 * dispatch ids. Every member forwards to the one instance in _XmlQueryContext. Results come back
 * in one of three ways: cast to this library's types, returned as raw objects, or passed through
 * ClrUtils.AsClrObject in the members ending in an underscore. Implicit operators convert between
 * this wrapper, the framework type and ClrObject, and turn null into null.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Xml.Xsl.Runtime;

namespace VallaRel.Xml.Xsl.Runtime {
	public class XmlQueryContext :
		IClrObject {
		#region Instance

		/// <summary>
		/// Members dereference this without a null check, so the wrapper has to be built from a
		/// non-null context.
		/// </summary>
		private System.Xml.Xsl.Runtime.XmlQueryContext _XmlQueryContext;

		public XmlQueryContext(System.Xml.Xsl.Runtime.XmlQueryContext xmlQueryContext) {
			_XmlQueryContext = xmlQueryContext;
		}

		public static implicit operator XmlQueryContext(System.Xml.Xsl.Runtime.XmlQueryContext xmlQueryContext) {
			return (xmlQueryContext != null) ? new XmlQueryContext(xmlQueryContext) : null;
		}

		public static implicit operator System.Xml.Xsl.Runtime.XmlQueryContext(XmlQueryContext xmlQueryContext) {
			return (xmlQueryContext != null) ? xmlQueryContext._XmlQueryContext : null;
		}

		/// <summary>
		/// A non-null argument is unwrapped and cast, so one holding anything but a framework
		/// XmlQueryContext throws InvalidCastException.
		/// </summary>
		public static implicit operator XmlQueryContext(ClrObject rObject) {
			if (rObject != (ClrObject)null) {
				return new XmlQueryContext((System.Xml.Xsl.Runtime.XmlQueryContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		public static implicit operator ClrObject(XmlQueryContext xmlQueryContext) {
			return (xmlQueryContext != null ? VallaRel.Common.ClrUtils.AsClrObject(xmlQueryContext._XmlQueryContext) : null);
		}

		#endregion Instance

		#region properties

		[DispId(0)]
		public XmlNameTable QueryNameTable {
			get {
				// The cast converts the framework name table to this library's XmlNameTable type;
				// DefaultNameTable below does the same.
				return (XmlNameTable)_XmlQueryContext.QueryNameTable;
			}
		}
		[DispId(1)]
		public XmlNameTable DefaultNameTable {
			get {
				return (XmlNameTable)_XmlQueryContext.DefaultNameTable;
			}
		}
		[DispId(2)]
		public VallaRel.Xml.XPath.XPathNavigator DefaultDataSource {
			get {
				// Converted with an explicit cast to the library's XPathNavigator wrapper;
				// GetDataSource does the same for the navigator it obtains by URI.
				return (VallaRel.Xml.XPath.XPathNavigator)_XmlQueryContext.DefaultDataSource;
			}
		}

		#endregion properties

		#region methods

		[DispId(3)]
		public VallaRel.Xml.XPath.XPathNavigator GetDataSource(string uriRelative, string uriBase) {
			// Both URIs go to the framework unchanged; resolving uriRelative against uriBase and
			// loading the document happen there.
			return (VallaRel.Xml.XPath.XPathNavigator)_XmlQueryContext.GetDataSource(uriRelative, uriBase);
		}

		[DispId(4)]
		public object GetParameter(string localName, string namespaceUri) {
			// Returns the parameter value as the framework gives it; GetParameter_ below returns
			// the same value wrapped as a ClrObject.
			return _XmlQueryContext.GetParameter(localName, namespaceUri);
		}

		[DispId(5)]
		public ClrObject GetParameter_(string localName, string namespaceUri) {
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlQueryContext.GetParameter(localName, namespaceUri));
		}

		[DispId(6)]
		public object GetLateBoundObject(string namespaceUri) {
			return _XmlQueryContext.GetLateBoundObject(namespaceUri);
		}

		[DispId(7)]
		public ClrObject GetLateBoundObject_(string namespaceUri) {
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlQueryContext.GetLateBoundObject(namespaceUri));
		}

		[DispId(8)]
		public bool LateBoundFunctionExists(string name, string namespaceUri) {
			return _XmlQueryContext.LateBoundFunctionExists(name, namespaceUri);
		}

		[DispId(9)]
		public VallaRel.Collections.Generic.GenericIList InvokeXsltLateBoundFunction(string name, string namespaceUri, GenericArray args) {
			// args must unwrap to an array of IList<XPathItem>, one list per argument, or the cast
			// throws InvalidCastException; the sequence the function returns is wrapped as a
			// GenericIList.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_XmlQueryContext.InvokeXsltLateBoundFunction(name, namespaceUri, ((System.Collections.Generic.IList<System.Xml.XPath.XPathItem>[])(VallaRel.Common.ClrUtils.UnwrapObject(args)))));
		}

		[DispId(10)]
		public void OnXsltMessageEncountered(string message) {
			// Forwards the text to the framework context, which decides how the message is
			// reported.
			_XmlQueryContext.OnXsltMessageEncountered(message);
		}

		[DispId(11)]
		public override string ToString() {
			return _XmlQueryContext.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj) {
			return _XmlQueryContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj) {
			return _XmlQueryContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode() {
			return _XmlQueryContext.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and reports the framework context's type; GetWrappedType reports
		/// this wrapper's type.
		/// </summary>
		[DispId(15)]
		public new Type GetType() {
			return (Type)_XmlQueryContext.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(17)]
		public object Unwrap() {
			return _XmlQueryContext;
		}

		[DispId(18)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_XmlQueryContext);
		}

		[DispId(19)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlQueryContext);
		}

		#endregion methods

	}
}
