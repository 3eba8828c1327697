/*
 * Wraps a System.Xml.Schema.XmlAtomicValue so it can be passed around as this library's own type
 * and reached through COM dispatch ids. Every property and method forwards to the one instance
 * held in _XmlAtomicValue. Implicit operators convert between the wrapper, the framework type and
 * ClrObject. Results leave the wrapper either raw or through ClrUtils helpers.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Xml.XPath;
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace VallaRel.Xml.Schema {
	/// <summary>
	/// Represents an instance of a primitive Xml Schema build-in type (i.e. denotes an atomic sequence with no heterogeneous items).
	/// When exposed by an XPathNavigator instance, an XmlAtomicValue represents the typed-value of any node other than element or attribute.
	/// It may also be the value of atomic-valued variables.
	/// </summary>
	public class XmlAtomicValue :
		IClrObject {

		#region Instance

		/// <summary>
		/// The wrapped framework value; no member checks it for null, so a wrapper built around
		/// null throws NullReferenceException on its first forwarded call.
		/// </summary>
		private System.Xml.Schema.XmlAtomicValue _XmlAtomicValue;

		public XmlAtomicValue(System.Xml.Schema.XmlAtomicValue xmlAtomicValue) {
			_XmlAtomicValue = xmlAtomicValue;
		}
		/// <summary>
		/// Takes the framework value out of the XPathItem wrapper with ClrUtils.UnWrap and chains
		/// to the constructor above, so both constructors end by setting the same single field.
		/// </summary>
		public XmlAtomicValue(VallaRel.Xml.XPath.XPathItem xpathitem)
	: this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlAtomicValue>(xpathitem)) { }

		/// <summary>
		/// Null maps to null instead of to a wrapper around null, so a null framework value never
		/// becomes an object whose members would throw.
		/// </summary>
		public static implicit operator XmlAtomicValue(System.Xml.Schema.XmlAtomicValue xmlAtomicValue) {
			return (xmlAtomicValue != null) ? new XmlAtomicValue(xmlAtomicValue) : null;
		}

		public static implicit operator System.Xml.Schema.XmlAtomicValue(XmlAtomicValue xmlAtomicValue) {
			return (xmlAtomicValue != null) ? xmlAtomicValue._XmlAtomicValue : null;
		}

		/// <summary>
		/// The cast to ClrObject makes the null test use ClrObject's own comparison; a non-null
		/// argument is unwrapped and cast, which throws InvalidCastException when it holds anything
		/// but a framework XmlAtomicValue.
		/// </summary>
		public static implicit operator XmlAtomicValue(ClrObject rObject) {
			if (rObject != (ClrObject)null) {
				return new XmlAtomicValue((System.Xml.Schema.XmlAtomicValue)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		public static implicit operator ClrObject(XmlAtomicValue xmlAtomicValue) {
			return (xmlAtomicValue != null ? VallaRel.Common.ClrUtils.AsClrObject(xmlAtomicValue._XmlAtomicValue) : null);
		}

		#endregion Instance
		#region Properties

		/// <summary>
		/// Am I a node.
		/// System.Xml.XPath.XPathNavigator are not really an item, they are a special type of item called Node.
		/// System.Xml.Schema.XmlAtomicValue are just item.
		/// </summary>
		[DispId(0)]
		public bool IsNode {
			get {
				return _XmlAtomicValue.IsNode;
			}
		}

		/// <summary>
		/// Each member carries its own DispId, numbered in order; late-bound COM callers bind by
		/// these numbers, so renumbering or reusing one breaks existing callers.
		/// </summary>
		[DispId(1)]
		public XmlSchemaType XmlType {
			get {
				return (XmlSchemaType)_XmlAtomicValue.XmlType;
			}
		}

		[DispId(2)]
		public Type ValueType {
			get {
				return (Type)_XmlAtomicValue.ValueType;
			}
		}

		[DispId(3)]
		public object TypedValue {
			get {
				return _XmlAtomicValue.TypedValue;
			}
		}

		/// <summary>
		/// Same value as TypedValue, but passed through ClrUtils.AsClrObject for callers that take
		/// a ClrObject; the other members ending in an underscore follow this pattern.
		/// </summary>
		[DispId(4)]
		public ClrObject TypedValue_ {
			get {
				return VallaRel.Common.ClrUtils.AsClrObject(_XmlAtomicValue.TypedValue);
			}
		}

		[DispId(5)]
		public bool ValueAsBoolean {
			get {
				return _XmlAtomicValue.ValueAsBoolean;
			}
		}

		[DispId(6)]
		public DateTime ValueAsDateTime {
			get {
				return _XmlAtomicValue.ValueAsDateTime;
			}
		}

		[DispId(7)]
		public double ValueAsDouble {
			get {
				return _XmlAtomicValue.ValueAsDouble;
			}
		}

		[DispId(8)]
		public int ValueAsInt {
			get {
				return _XmlAtomicValue.ValueAsInt;
			}
		}

		[DispId(9)]
		public long ValueAsLong {
			get {
				return _XmlAtomicValue.ValueAsLong;
			}
		}

		[DispId(10)]
		public string Value {
			get {
				return _XmlAtomicValue.Value;
			}
		}
		#endregion properties

		#region methods

		/// <summary>
		/// Create a deep copy of this syntactically typed value.
		/// </summary>
		[DispId(11)]
		public XmlAtomicValue Clone() {
			return (XmlAtomicValue)_XmlAtomicValue.Clone();
		}

		[DispId(12)]
		public object ValueAs(Type type, IXmlNamespaceResolver nsResolver) {
			// The resolver is unwrapped with ClrUtils.UnWrap and the caller's Type is cast to
			// System.Type before the framework converts the value; the result comes back as a raw
			// object.
			return _XmlAtomicValue.ValueAs((System.Type)type, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver));
		}

		[DispId(13)]
		public ClrObject ValueAs_(Type type, IXmlNamespaceResolver nsResolver) {
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlAtomicValue.ValueAs((System.Type)type, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver)));
		}

		[DispId(14)]
		public override string ToString() {
			return _XmlAtomicValue.ToString();
		}

		[DispId(15)]
		public object ValueAs(Type returnType) {
			return _XmlAtomicValue.ValueAs((System.Type)returnType);
		}

		[DispId(16)]
		public ClrObject ValueAs_(Type returnType) {
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlAtomicValue.ValueAs((System.Type)returnType));
		}

		[DispId(17)]
		public override bool Equals(object obj) {
			// The argument goes through ClrUtils.UnwrapObject first, so a wrapped argument can be
			// compared with the inner framework value.
			return _XmlAtomicValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(18)]
		public bool Equals(ClrObject obj) {
			return _XmlAtomicValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(19)]
		public override int GetHashCode() {
			// Delegates to the wrapped value, matching Equals, which also compares against the
			// wrapped value.
			return _XmlAtomicValue.GetHashCode();
		}

		[DispId(20)]
		public VallaRel.Xml.XPath.XPathItem AsXPathItem() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.XPath.XPathItem>(_XmlAtomicValue);
		}

		[DispId(21)]
		public ICloneable AsICloneable() { 
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_XmlAtomicValue); 
		}

		/// <summary>
		/// Hides object.GetType and returns the type of the wrapped framework value; GetWrappedType
		/// instead returns this wrapper's own type through base.GetType.
		/// </summary>
		[DispId(22)]
		public new Type GetType() {
			return (Type)_XmlAtomicValue.GetType();
		}

		[DispId(23)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the same instance this wrapper holds.
		/// </summary>
		[DispId(24)]
		public object Unwrap() {
			return _XmlAtomicValue;
		}

		[DispId(25)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_XmlAtomicValue);
		}

		[DispId(26)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlAtomicValue);
		}

		#endregion methods
	}
}
