/*
 * Wraps one System.Xml.Serialization.XmlNamespaceDeclarationsAttribute for late-bound COM use and
 * forwards each member to it. Arguments that may be wrappers are unwrapped before they reach the
 * attribute, and object results are rewrapped through ClrUtils. Implicit conversions move between
 * the wrapper, the raw attribute and ClrObject, and each maps null to null.
 */
using System;
using IntPtr = System.IntPtr;
using CliType = System.Xml.Serialization.XmlNamespaceDeclarationsAttribute;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Serialization {
	public class XmlNamespaceDeclarationsAttribute : IClrObject {
		/// <summary>
		/// The wrapped attribute; the wrapper's equality, hash and text all come from it.
		/// </summary>
		private CliType _XmlNamespaceDeclarationsAttribute;

		public XmlNamespaceDeclarationsAttribute(CliType xmlNamespaceDeclarationsAttribute) {
			_XmlNamespaceDeclarationsAttribute = xmlNamespaceDeclarationsAttribute;
		}

		public XmlNamespaceDeclarationsAttribute() {
			_XmlNamespaceDeclarationsAttribute = new CliType();
		}

		/// <summary>
		/// Extracts the CLR attribute and hands it to the storing constructor, so no new attribute
		/// is created.
		/// </summary>
		public XmlNamespaceDeclarationsAttribute(Attribute attribute) :
			this(Common.ClrUtils.UnWrap<CliType>(attribute)) {
		}

		public static implicit operator XmlNamespaceDeclarationsAttribute(
			CliType xmlNamespaceDeclarationsAttribute) {
			if (xmlNamespaceDeclarationsAttribute == null)
				return null;
			return new XmlNamespaceDeclarationsAttribute(xmlNamespaceDeclarationsAttribute);
		}

		public static implicit operator CliType(
			XmlNamespaceDeclarationsAttribute xmlNamespaceDeclarationsAttribute) {
			if (xmlNamespaceDeclarationsAttribute == null)
				return null;
			return xmlNamespaceDeclarationsAttribute._XmlNamespaceDeclarationsAttribute;
		}

		public static implicit operator XmlNamespaceDeclarationsAttribute(ClrObject rObject) {
			if (rObject == null)
				return null;
			// The cast throws InvalidCastException if the unwrapped object is not this attribute
			// type.
			return new XmlNamespaceDeclarationsAttribute((CliType)Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(
			XmlNamespaceDeclarationsAttribute xmlNamespaceDeclarationsAttribute) {
			// Passes the inner attribute, not the wrapper, to ClrObject.
			if (xmlNamespaceDeclarationsAttribute != null)
				return Common.ClrUtils.AsClrObject(
					xmlNamespaceDeclarationsAttribute._XmlNamespaceDeclarationsAttribute);
			return null;
		}

		[DispId(0)]
		public object TypeId {
			get { return _XmlNamespaceDeclarationsAttribute.TypeId; }
		}

		[DispId(1)]
		public ClrObject TypeId_ {
			get { return Common.ClrUtils.AsClrObject(_XmlNamespaceDeclarationsAttribute.TypeId); }
		}

		[DispId(2)]
		public override bool Equals(object obj) {
			// Unwraps the argument first, so comparing with another wrapper compares the two inner
			// attributes. Attribute.Equals checks type and field values, not only the reference.
			return _XmlNamespaceDeclarationsAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj) {
			return _XmlNamespaceDeclarationsAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode() {
			// Delegates to the inner attribute so that wrappers that are Equals also share a hash
			// code.
			return _XmlNamespaceDeclarationsAttribute.GetHashCode();
		}

		[DispId(5)]
		public bool Match(object obj) {
			// Attribute.Match falls back to Equals unless the attribute type overrides it.
			return _XmlNamespaceDeclarationsAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Match(ClrObject obj) {
			return _XmlNamespaceDeclarationsAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool IsDefaultAttribute() {
			return _XmlNamespaceDeclarationsAttribute.IsDefaultAttribute();
		}

		[DispId(8)]
		public override string ToString() {
			return _XmlNamespaceDeclarationsAttribute.ToString();
		}

		[DispId(9)]
		public Attribute AsAttribute() {
			return Common.ClrUtils.Wrap<Attribute>(_XmlNamespaceDeclarationsAttribute);
		}

		[DispId(10)]
		public Runtime.InteropServices._Attribute AsIAttribute() {
			return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(
				_XmlNamespaceDeclarationsAttribute);
		}

		/// <summary>
		/// Hides object.GetType to report the inner attribute's type; GetWrappedType returns the
		/// wrapper's own type.
		/// </summary>
		[DispId(11)]
		public Type GetType() {
			return _XmlNamespaceDeclarationsAttribute.GetType();
		}

		[DispId(12)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(13)]
		public object Unwrap() {
			return _XmlNamespaceDeclarationsAttribute;
		}

		[DispId(14)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_XmlNamespaceDeclarationsAttribute);
		}

		[DispId(15)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_XmlNamespaceDeclarationsAttribute);
		}
	}
}
