/*
 * Wraps an instance of the framework's abstract EncryptedReference, the base shared by
 * XML-encryption references such as CipherReference. It has no constructor beyond wrapping an
 * existing object, so callers obtain it through the conversions or through AsEncryptedReference on
 * a derived wrapper. Each member forwards to one private field.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using WrapperXml = global::VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
#pragma warning disable IDE1006 // Naming Styles

	public class EncryptedReference :
		IClrObject
	{
		private System.Security.Cryptography.Xml.EncryptedReference _EncryptedReference;

		/// <summary>
		/// Stores the reference without a null check. Only the implicit operators below guard
		/// against null.
		/// </summary>
		public EncryptedReference(System.Security.Cryptography.Xml.EncryptedReference encryptedReference) {
			this._EncryptedReference = encryptedReference;
		}

		public static implicit operator EncryptedReference(System.Security.Cryptography.Xml.EncryptedReference encryptedReference) {
			if (encryptedReference != null)
				return new EncryptedReference(encryptedReference);
			return null;
		}

		public static implicit operator System.Security.Cryptography.Xml.EncryptedReference(EncryptedReference encryptedReference) {
			return encryptedReference != null ? encryptedReference._EncryptedReference : null;
		}

		public static implicit operator EncryptedReference(ClrObject rObject) {
			return rObject == (ClrObject)null ? (EncryptedReference)null : new EncryptedReference((System.Security.Cryptography.Xml.EncryptedReference)ClrUtils.UnwrapObject((ClrObject)rObject));
		}

		public static implicit operator ClrObject(EncryptedReference encryptedReference) {
			return encryptedReference != null ? ClrUtils.AsClrObject(encryptedReference._EncryptedReference) : null;
		}

		/// <summary>
		/// The framework rejects null here with ArgumentNullException.
		/// </summary>
		[DispId(0)]
		public string Uri {
			get
			{
				return this._EncryptedReference.Uri;
			}
			set
			{
				this._EncryptedReference.Uri = value;
			}
		}

		[DispId(1)]
		public TransformChain TransformChain {
			get
			{
				return (TransformChain)this._EncryptedReference.TransformChain;
			}
			set
			{
				this._EncryptedReference.TransformChain = (System.Security.Cryptography.Xml.TransformChain)value;
			}
		}

		/// <summary>
		/// Has the same effect as calling Add on the chain from TransformChain, and insertion order
		/// is kept.
		/// </summary>
		[DispId(2)]
		public void AddTransform(Transform transform) {
			this._EncryptedReference.AddTransform((System.Security.Cryptography.Xml.Transform)transform);
		}

		/// <summary>
		/// Dispatches to the concrete framework subclass, so the element produced depends on which
		/// kind of reference is wrapped.
		/// </summary>
		[DispId(3)]
		public WrapperXml.XmlElement GetXml() {
			return (WrapperXml.XmlElement)this._EncryptedReference.GetXml();
		}

		/// <summary>
		/// Null makes the framework throw. Otherwise the URI attribute is read into Uri and any
		/// listed transforms into TransformChain.
		/// </summary>
		[DispId(4)]
		public void LoadXml(WrapperXml.XmlElement value) {
			this._EncryptedReference.LoadXml((System.Xml.XmlElement)value);
		}

		[DispId(5)]
		public override string ToString() {
			return this._EncryptedReference.ToString();
		}

		[DispId(6)]
		public override bool Equals(object obj) {
			return this._EncryptedReference.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj) {
			return this._EncryptedReference.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode() {
			return this._EncryptedReference.GetHashCode();
		}

		[DispId(9)]
		public Type GetType() {
			return (Type)this._EncryptedReference.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		/// <summary>
		/// The object returned is always a concrete subclass of the framework EncryptedReference.
		/// </summary>
		[DispId(11)]
		public object Unwrap() {
			return (object)this._EncryptedReference;
		}

		[DispId(12)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._EncryptedReference);
		}

		[DispId(13)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._EncryptedReference);
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}
