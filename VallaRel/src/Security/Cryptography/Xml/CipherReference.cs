/*
 * Wraps a framework CipherReference, the XML-encryption reference that locates encrypted bytes by
 * URI and an optional transform chain instead of carrying them inline. Members forward to one
 * private field. CipherData accepts this wrapper as its indirect form. AsEncryptedReference and
 * the EncryptedReference constructor move between this wrapper and the base-class wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using WrapperXml = global::VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
#pragma warning disable IDE1006 // Naming Styles

	public class CipherReference :
		IClrObject
	{
		private System.Security.Cryptography.Xml.CipherReference _CipherReference;

		public CipherReference(System.Security.Cryptography.Xml.CipherReference cipherReference) {
			this._CipherReference = cipherReference;
		}

		public CipherReference() {
			this._CipherReference = new System.Security.Cryptography.Xml.CipherReference();
		}

		/// <summary>
		/// Starts with the given URI and an empty transform chain.
		/// </summary>
		public CipherReference(string uri) {
			this._CipherReference = new System.Security.Cryptography.Xml.CipherReference(uri);
		}

		/// <summary>
		/// The chain is converted to the framework type through TransformChain's implicit operator,
		/// so a null wrapper becomes null.
		/// </summary>
		public CipherReference(string uri, TransformChain transformChain) {
			this._CipherReference = new System.Security.Cryptography.Xml.CipherReference(uri, (System.Security.Cryptography.Xml.TransformChain)transformChain);
		}

		/// <summary>
		/// Stores whatever ClrUtils.UnWrap yields for the CipherReference type from the base-class
		/// wrapper.
		/// </summary>
		public CipherReference(EncryptedReference encryptedreference)
			: this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.CipherReference>(encryptedreference))
		{
		}

		public static implicit operator CipherReference(System.Security.Cryptography.Xml.CipherReference cipherReference) {
			if (cipherReference != null)
				return new CipherReference(cipherReference);
			return null;
		}

		public static implicit operator System.Security.Cryptography.Xml.CipherReference(CipherReference cipherReference) {
			return cipherReference != null ? cipherReference._CipherReference : null;
		}

		public static implicit operator CipherReference(ClrObject rObject) {
			return rObject == (ClrObject)null ? (CipherReference)null : new CipherReference((System.Security.Cryptography.Xml.CipherReference)ClrUtils.UnwrapObject((ClrObject)rObject));
		}

		public static implicit operator ClrObject(CipherReference cipherReference) {
			return cipherReference != null ? ClrUtils.AsClrObject(cipherReference._CipherReference) : null;
		}

		/// <summary>
		/// The framework setter throws ArgumentNullException for null.
		/// </summary>
		[DispId(0)]
		public string Uri {
			get
			{
				return this._CipherReference.Uri;
			}
			set
			{
				this._CipherReference.Uri = value;
			}
		}

		/// <summary>
		/// Each read creates a new TransformChain wrapper around the same framework chain, so Add
		/// calls made through it change this reference's transforms.
		/// </summary>
		[DispId(1)]
		public TransformChain TransformChain {
			get
			{
				return (TransformChain)this._CipherReference.TransformChain;
			}
			set
			{
				this._CipherReference.TransformChain = (System.Security.Cryptography.Xml.TransformChain)value;
			}
		}

		/// <summary>
		/// Emits the URI attribute and, when the chain has entries, the listed transforms.
		/// </summary>
		[DispId(2)]
		public WrapperXml.XmlElement GetXml() {
			return (WrapperXml.XmlElement)this._CipherReference.GetXml();
		}

		[DispId(3)]
		public void LoadXml(WrapperXml.XmlElement value) {
			this._CipherReference.LoadXml((System.Xml.XmlElement)value);
		}

		/// <summary>
		/// Appends to the end of TransformChain, so transforms are applied in the order they were
		/// added.
		/// </summary>
		[DispId(4)]
		public void AddTransform(Transform transform) {
			this._CipherReference.AddTransform((System.Security.Cryptography.Xml.Transform)transform);
		}

		[DispId(5)]
		public override string ToString() {
			return this._CipherReference.ToString();
		}

		[DispId(6)]
		public override bool Equals(object obj) {
			return this._CipherReference.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj) {
			return this._CipherReference.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode() {
			return this._CipherReference.GetHashCode();
		}

		[DispId(9)]
		public EncryptedReference AsEncryptedReference() {
			return ClrUtils.Wrap<EncryptedReference>(this._CipherReference);
		}

		[DispId(10)]
		public Type GetType() {
			return (Type)this._CipherReference.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(12)]
		public object Unwrap() {
			return (object)this._CipherReference;
		}

		[DispId(13)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._CipherReference);
		}

		[DispId(14)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._CipherReference);
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}
