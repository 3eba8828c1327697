/*
 * Wraps a framework XML schema pattern facet so the object layer can read and set its members
 * through dispatch-id-tagged properties that forward to one inner instance. Values cross between
 * this layer's wrapper types and the framework types by casts in each getter and setter. Equality,
 * hashing and ToString all come from the inner facet.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Schema
{

	public class XmlSchemaPatternFacet : IClrObject
	{

		/// <summary>
		/// The inner facet every member reads and writes; the wrapping constructor stores it as
		/// given, even when null.
		/// </summary>
		private System.Xml.Schema.XmlSchemaPatternFacet _XmlSchemaPatternFacet;

		public XmlSchemaPatternFacet(System.Xml.Schema.XmlSchemaPatternFacet xmlSchemaPatternFacet) {
			_XmlSchemaPatternFacet = xmlSchemaPatternFacet;
		}

		/// <summary>
		/// Starts from a fresh framework facet whose Value is unset.
		/// </summary>
		public XmlSchemaPatternFacet() : base() {
            this._XmlSchemaPatternFacet = new System.Xml.Schema.XmlSchemaPatternFacet();
		}

		/// <summary>
		/// Gets the framework facet out of a general facet wrapper through ClrUtils.UnWrap, then
		/// shares it via the first constructor.
		/// </summary>
		public XmlSchemaPatternFacet(VallaRel.Xml.Schema.XmlSchemaFacet xmlschemafacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaPatternFacet>(xmlschemafacet)) { }


		public static implicit operator XmlSchemaPatternFacet(System.Xml.Schema.XmlSchemaPatternFacet xmlSchemaPatternFacet) {
			if (xmlSchemaPatternFacet == null) return null;
			return new XmlSchemaPatternFacet(xmlSchemaPatternFacet);
		}

		public static implicit operator System.Xml.Schema.XmlSchemaPatternFacet(XmlSchemaPatternFacet xmlSchemaPatternFacet) {
			if (xmlSchemaPatternFacet == null) return null;
			return xmlSchemaPatternFacet._XmlSchemaPatternFacet;
		}

		/// <summary>
		/// Unwraps the ClrObject and casts the result, which throws InvalidCastException when it
		/// holds some other kind of object.
		/// </summary>
		public static implicit operator XmlSchemaPatternFacet(ClrObject rObject) {
			if (rObject == null) return null;
			return new XmlSchemaPatternFacet((System.Xml.Schema.XmlSchemaPatternFacet) ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Passes the inner facet, not this wrapper, to ClrUtils.AsClrObject, matching AsClrObject
		/// below.
		/// </summary>
		public static implicit operator ClrObject(XmlSchemaPatternFacet xmlSchemaPatternFacet) {
			if (xmlSchemaPatternFacet == null) return null;
			return ClrUtils.AsClrObject(xmlSchemaPatternFacet._XmlSchemaPatternFacet);
		}

		/// <summary>
		/// The regular-expression pattern text that the facet restricts values to.
		/// </summary>
		[DispId(0)]
		public string Value {
			get {
				return _XmlSchemaPatternFacet.Value;
			}
			set {
				_XmlSchemaPatternFacet.Value = value;
			}
		}

		[DispId(1)]
		public bool IsFixed {
			get {
				return _XmlSchemaPatternFacet.IsFixed;
			}
			set {
				_XmlSchemaPatternFacet.IsFixed = value;
			}
		}

		[DispId(2)]
		public string Id {
			get {
				return _XmlSchemaPatternFacet.Id;
			}
			set {
				_XmlSchemaPatternFacet.Id = value;
			}
		}

		[DispId(3)]
		public XmlSchemaAnnotation Annotation {
			get {
				return (XmlSchemaAnnotation) _XmlSchemaPatternFacet.Annotation;
			}
			set {
				_XmlSchemaPatternFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation) value;
			}
		}

		/// <summary>
		/// Converted between this layer's attribute array wrapper and a framework attribute array
		/// in each direction.
		/// </summary>
		[DispId(4)]
		public XmlAttributeArray UnhandledAttributes {
			get {
				return (XmlAttributeArray) _XmlSchemaPatternFacet.UnhandledAttributes;
			}
			set {
				_XmlSchemaPatternFacet.UnhandledAttributes = (System.Xml.XmlAttribute[]) value;
			}
		}

		[DispId(5)]
		public int LineNumber {
			get {
				return _XmlSchemaPatternFacet.LineNumber;
			}
			set {
				_XmlSchemaPatternFacet.LineNumber = value;
			}
		}

		[DispId(6)]
		public int LinePosition {
			get {
				return _XmlSchemaPatternFacet.LinePosition;
			}
			set {
				_XmlSchemaPatternFacet.LinePosition = value;
			}
		}

		[DispId(7)]
		public string SourceUri {
			get {
				return _XmlSchemaPatternFacet.SourceUri;
			}
			set {
				_XmlSchemaPatternFacet.SourceUri = value;
			}
		}

		[DispId(8)]
		public XmlSchemaObject Parent {
			get {
				return (XmlSchemaObject) _XmlSchemaPatternFacet.Parent;
			}
			set {
				_XmlSchemaPatternFacet.Parent = (System.Xml.Schema.XmlSchemaObject) value;
			}
		}

		[DispId(9)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces {
			get {
				return (VallaRel.Xml.Serialization.XmlSerializerNamespaces) _XmlSchemaPatternFacet.Namespaces;
			}
			set {
				_XmlSchemaPatternFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces) value;
			}
		}

		[DispId(10)]
		public override string ToString(){
			return _XmlSchemaPatternFacet.ToString();
		}

		/// <summary>
		/// Compares the inner facet with the unwrapped form of the argument rather than with the
		/// argument itself.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj){
			return _XmlSchemaPatternFacet.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj){
			return _XmlSchemaPatternFacet.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Delegates to the inner facet, as Equals does, so wrappers used as hash keys agree with
		/// their equality.
		/// </summary>
		[DispId(13)]
		public override int GetHashCode(){
			return _XmlSchemaPatternFacet.GetHashCode();
		}

		[DispId(14)]
		public VallaRel.Xml.Schema.XmlSchemaFacet AsXmlSchemaFacet() {
			return ClrUtils.Wrap<VallaRel.Xml.Schema.XmlSchemaFacet>(_XmlSchemaPatternFacet);
		}

		/// <summary>
		/// Hides object.GetType to report the inner facet's type; GetWrappedType reports this
		/// wrapper class.
		/// </summary>
		[DispId(15)]
		public new Type GetType() {
			return (Type) _XmlSchemaPatternFacet.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}

		[DispId(17)]
		public object Unwrap() {
			return _XmlSchemaPatternFacet;
		}

		[DispId(18)]
        public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_XmlSchemaPatternFacet);
		}

		[DispId(19)]
        public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_XmlSchemaPatternFacet);
		}

	}
}
