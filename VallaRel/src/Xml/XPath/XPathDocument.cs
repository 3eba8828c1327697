/*
 * Wraps a read-only System.Xml.XPath.XPathDocument loaded from a reader, text reader, stream or
 * URI, and exposes it through dispatch identifiers. Navigation goes through CreateNavigator, whose
 * result is cast to the XPathNavigator wrapper. Implicit operators convert between the wrapper,
 * the framework object and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using System.Xml.XPath;
using System.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.XPath {
	public class XPathDocument : IClrObject {

		/// <summary>
		/// Set only in constructors, and the framework document cannot be edited, so the content is
		/// fixed once loaded.
		/// </summary>
		System.Xml.XPath.XPathDocument _XPathDocument;
		public XPathDocument(System.Xml.XPath.XPathDocument xPathDocument) {
			_XPathDocument = xPathDocument;
		}

		public XPathDocument(XmlReader reader) {
			_XPathDocument = new System.Xml.XPath.XPathDocument(reader);
		}

		/// <summary>
		/// XmlSpace decides whether whitespace-only text is kept during loading.
		/// </summary>
		public XPathDocument(XmlReader reader, System.Xml.XmlSpace space) {
			_XPathDocument = new System.Xml.XPath.XPathDocument(reader, space);
		}

		public XPathDocument(VallaRel.IO.TextReader textReader) {
			_XPathDocument = new System.Xml.XPath.XPathDocument(textReader);
		}

		public XPathDocument(VallaRel.IO.Stream stream) {
			_XPathDocument = new System.Xml.XPath.XPathDocument(stream);
		}
		
		/// <summary>
		/// Loads the document from the URI during construction, so I/O and parse errors surface
		/// here.
		/// </summary>
		public XPathDocument(string uri) {
			_XPathDocument = new System.Xml.XPath.XPathDocument(uri);
		}

		public XPathDocument(string uri, System.Xml.XmlSpace space) {
			_XPathDocument = new System.Xml.XPath.XPathDocument(uri, space);
		}



		public static implicit operator XPathDocument(System.Xml.XPath.XPathDocument xPathDocument) {
			if (xPathDocument != null)
				return new XPathDocument(xPathDocument);
			return null;
		}

		public static implicit operator System.Xml.XPath.XPathDocument(XPathDocument xPathDocument) {
			return xPathDocument == null ? null : xPathDocument._XPathDocument;
		}

		/// <summary>
		/// Casting the unwrapped object throws InvalidCastException when the ClrObject holds any
		/// other type.
		/// </summary>
		public static implicit operator XPathDocument(ClrObject rObject) {
			if (rObject != null)
				return new XPathDocument((System.Xml.XPath.XPathDocument)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(XPathDocument xPathDocument) {
			return xPathDocument == null ? null : ClrUtils.AsClrObject(xPathDocument._XPathDocument);
		}

		[DispId(0)]
		public XPathNavigator CreateNavigator() {
			// Each call yields a fresh navigator positioned at the root, so separate navigators
			// move independently.
			return (XPathNavigator)_XPathDocument.CreateNavigator();
		}

		[DispId(1)]
		public override string ToString() {
			return _XPathDocument.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj) {
			return _XPathDocument.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj) {
			return _XPathDocument.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode() {
			return _XPathDocument.GetHashCode();
		}

		[DispId(5)]
		public IXPathNavigable AsIXPathNavigable() {
			return ClrUtils.Wrap<IXPathNavigable>(_XPathDocument);
		}

		#region IClrObject Members

		/// <summary>
		/// Reports the inner document's runtime type, while GetWrappedType returns this wrapper's
		/// own type.
		/// </summary>
		[DispId(6)]
		public new Type GetType() {
			return _XPathDocument.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap() {
			return _XPathDocument;
		}

		[DispId(9)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_XPathDocument);
		}

		[DispId(10)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_XPathDocument);
		}

		#endregion


	}
}
