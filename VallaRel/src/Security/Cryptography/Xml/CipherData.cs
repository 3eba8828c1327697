/*
 * Wraps a framework XML-encryption CipherData, which holds the encrypted bytes either inline as
 * CipherValue or indirectly through a CipherReference. Constructors, properties and conversions
 * forward to one private field. GetXml and LoadXml move its content to and from VallaRel.Xml
 * elements.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using WrapperXml = global::VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
#pragma warning disable IDE1006 // Naming Styles

	public class CipherData :
		IClrObject
	{
		private System.Security.Cryptography.Xml.CipherData _CipherData;

		public CipherData(System.Security.Cryptography.Xml.CipherData cipherData) {
			this._CipherData = cipherData;
		}

		public CipherData() {
			this._CipherData = new System.Security.Cryptography.Xml.CipherData();
		}

		public CipherData(ByteArray cipherValue) {
			this._CipherData = new System.Security.Cryptography.Xml.CipherData((byte[])cipherValue);
		}

		/// <summary>
		/// The wrapper is converted to the framework type through CipherReference's implicit
		/// operator, so a null wrapper becomes null before it reaches the framework constructor.
		/// </summary>
		public CipherData(CipherReference cipherReference) {
			this._CipherData = new System.Security.Cryptography.Xml.CipherData((System.Security.Cryptography.Xml.CipherReference)cipherReference);
		}

		public static implicit operator CipherData(System.Security.Cryptography.Xml.CipherData cipherData) {
			if (cipherData != null)
				return new CipherData(cipherData);
			return null;
		}

		public static implicit operator System.Security.Cryptography.Xml.CipherData(CipherData cipherData) {
			return cipherData != null ? cipherData._CipherData : null;
		}

		public static implicit operator CipherData(ClrObject rObject) {
			return rObject == (ClrObject)null ? (CipherData)null : new CipherData((System.Security.Cryptography.Xml.CipherData)ClrUtils.UnwrapObject((ClrObject)rObject));
		}

		public static implicit operator ClrObject(CipherData cipherData) {
			return cipherData != null ? ClrUtils.AsClrObject(cipherData._CipherData) : null;
		}

		/// <summary>
		/// The framework allows only one of the two forms: once CipherValue is set, setting
		/// CipherReference throws CryptographicException, and the reverse holds too. Neither setter
		/// accepts null.
		/// </summary>
		[DispId(0)]
		public CipherReference CipherReference {
			get
			{
				return (CipherReference)this._CipherData.CipherReference;
			}
			set
			{
				this._CipherData.CipherReference = (System.Security.Cryptography.Xml.CipherReference)value;
			}
		}

		[DispId(1)]
		public ByteArray CipherValue {
			get
			{
				return (ByteArray)this._CipherData.CipherValue;
			}
			set
			{
				this._CipherData.CipherValue = (byte[])value;
			}
		}

		/// <summary>
		/// Builds a new element from whichever form is set. With neither form set, the framework
		/// throws CryptographicException.
		/// </summary>
		[DispId(2)]
		public WrapperXml.XmlElement GetXml() {
			return (WrapperXml.XmlElement)this._CipherData.GetXml();
		}

		/// <summary>
		/// Replaces the current content with the element's. A null element, an element with both
		/// children, or an element with neither child makes the framework throw. The text of a
		/// CipherValue child is Base64-decoded into CipherValue.
		/// </summary>
		[DispId(3)]
		public void LoadXml(WrapperXml.XmlElement value) {
			this._CipherData.LoadXml((System.Xml.XmlElement)value);
		}

		[DispId(4)]
		public override string ToString() {
			return this._CipherData.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj) {
			return this._CipherData.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj) {
			return this._CipherData.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode() {
			return this._CipherData.GetHashCode();
		}

		[DispId(8)]
		public Type GetType() {
			return (Type)this._CipherData.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(10)]
		public object Unwrap() {
			return (object)this._CipherData;
		}

		[DispId(11)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._CipherData);
		}

		[DispId(12)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._CipherData);
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}
