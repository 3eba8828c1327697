/*
 * Wraps a framework TripleDESCryptoServiceProvider using the same forwarding and conversion
 * pattern as the TripleDES wrapper, but its DispIds are in a different order. A late-bound caller
 * must therefore use this class's ids: CreateEncryptor with key and IV is 9 here, for example.
 * AsTripleDES and the constructor that takes a TripleDES wrapper move between this class and the
 * base-algorithm wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
#pragma warning disable IDE1006 // Naming Styles

	public class TripleDESCryptoServiceProvider :
		IClrObject
	{
		private System.Security.Cryptography.TripleDESCryptoServiceProvider _TripleDESCryptoServiceProvider;

		public TripleDESCryptoServiceProvider(System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider) {
			this._TripleDESCryptoServiceProvider = tripleDESCryptoServiceProvider;
		}

		/// <summary>
		/// Creates its own framework provider with the framework defaults: a 192-bit key, a 64-bit
		/// block, CBC mode and PKCS7 padding. Key and IV are generated on first read.
		/// </summary>
		public TripleDESCryptoServiceProvider() {
			this._TripleDESCryptoServiceProvider = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
		}

		/// <summary>
		/// Stores whatever ClrUtils.UnWrap yields for the provider type from the TripleDES wrapper.
		/// </summary>
		public TripleDESCryptoServiceProvider(TripleDES tripledes)
			: this(ClrUtils.UnWrap<System.Security.Cryptography.TripleDESCryptoServiceProvider>(tripledes))
		{
		}

		public static implicit operator TripleDESCryptoServiceProvider(System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider) {
			if (tripleDESCryptoServiceProvider != null)
				return new TripleDESCryptoServiceProvider(tripleDESCryptoServiceProvider);
			return null;
		}

		public static implicit operator System.Security.Cryptography.TripleDESCryptoServiceProvider(TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider) {
			return tripleDESCryptoServiceProvider != null ? tripleDESCryptoServiceProvider._TripleDESCryptoServiceProvider : null;
		}

		/// <summary>
		/// Allocates a new wrapper per conversion. The unwrapped object must be a
		/// TripleDESCryptoServiceProvider for the cast to succeed.
		/// </summary>
		public static implicit operator TripleDESCryptoServiceProvider(ClrObject rObject) {
			return rObject == (ClrObject)null ? (TripleDESCryptoServiceProvider)null : new TripleDESCryptoServiceProvider((System.Security.Cryptography.TripleDESCryptoServiceProvider)ClrUtils.UnwrapObject((ClrObject)rObject));
		}

		public static implicit operator ClrObject(TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider) {
			return tripleDESCryptoServiceProvider != null ? ClrUtils.AsClrObject(tripleDESCryptoServiceProvider._TripleDESCryptoServiceProvider) : null;
		}

		[DispId(0)]
		public ByteArray Key {
			get
			{
				return (ByteArray)this._TripleDESCryptoServiceProvider.Key;
			}
			set
			{
				this._TripleDESCryptoServiceProvider.Key = (byte[])value;
			}
		}

		[DispId(1)]
		public int BlockSize {
			get
			{
				return this._TripleDESCryptoServiceProvider.BlockSize;
			}
			set
			{
				this._TripleDESCryptoServiceProvider.BlockSize = value;
			}
		}

		/// <summary>
		/// The framework accepts only positive multiples of 8 up to BlockSize. With the 64-bit
		/// block, 8 and 64 are accepted, while 12 and 72 throw.
		/// </summary>
		[DispId(2)]
		public int FeedbackSize {
			get
			{
				return this._TripleDESCryptoServiceProvider.FeedbackSize;
			}
			set
			{
				this._TripleDESCryptoServiceProvider.FeedbackSize = value;
			}
		}

		/// <summary>
		/// The framework requires the IV length to equal BlockSize divided by 8, which is 8 bytes
		/// here. Any other length throws.
		/// </summary>
		[DispId(3)]
		public ByteArray IV {
			get
			{
				return (ByteArray)this._TripleDESCryptoServiceProvider.IV;
			}
			set
			{
				this._TripleDESCryptoServiceProvider.IV = (byte[])value;
			}
		}

		[DispId(4)]
		public KeySizesArray LegalBlockSizes {
			get
			{
				return (KeySizesArray)this._TripleDESCryptoServiceProvider.LegalBlockSizes;
			}
		}

		[DispId(5)]
		public KeySizesArray LegalKeySizes {
			get
			{
				return (KeySizesArray)this._TripleDESCryptoServiceProvider.LegalKeySizes;
			}
		}

		[DispId(6)]
		public int KeySize {
			get
			{
				return this._TripleDESCryptoServiceProvider.KeySize;
			}
			set
			{
				this._TripleDESCryptoServiceProvider.KeySize = value;
			}
		}

		/// <summary>
		/// In ECB mode the IV is not used by the transforms this object creates.
		/// </summary>
		[DispId(7)]
		public System.Security.Cryptography.CipherMode Mode {
			get
			{
				return this._TripleDESCryptoServiceProvider.Mode;
			}
			set
			{
				this._TripleDESCryptoServiceProvider.Mode = value;
			}
		}

		/// <summary>
		/// With PaddingMode.None, input must be a whole number of 8-byte blocks. With PKCS7, a
		/// 13-byte message is padded to 16 bytes and a 16-byte message grows to 24.
		/// </summary>
		[DispId(8)]
		public System.Security.Cryptography.PaddingMode Padding {
			get
			{
				return this._TripleDESCryptoServiceProvider.Padding;
			}
			set
			{
				this._TripleDESCryptoServiceProvider.Padding = value;
			}
		}

		/// <summary>
		/// Uses the given key and IV for this transform only, without storing them in Key and IV.
		/// </summary>
		[DispId(9)]
		public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV) {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDESCryptoServiceProvider.CreateEncryptor((byte[])rgbKey, (byte[])rgbIV));
		}

		[DispId(10)]
		public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV) {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDESCryptoServiceProvider.CreateDecryptor((byte[])rgbKey, (byte[])rgbIV));
		}

		/// <summary>
		/// Replaces Key with random bytes of KeySize bits, which is 24 bytes at the default 192.
		/// </summary>
		[DispId(11)]
		public void GenerateKey() {
			this._TripleDESCryptoServiceProvider.GenerateKey();
		}

		[DispId(12)]
		public void GenerateIV() {
			// Replaces IV with BlockSize/8 random bytes, which is 8 bytes.
			this._TripleDESCryptoServiceProvider.GenerateIV();
		}

		[DispId(13)]
		public bool ValidKeySize(int bitLength) {
			return this._TripleDESCryptoServiceProvider.ValidKeySize(bitLength);
		}

		[DispId(14)]
		public void Dispose() {
			this._TripleDESCryptoServiceProvider.Dispose();
		}

		/// <summary>
		/// The framework Clear disposes the algorithm, so after it the object is in the same state
		/// as after Dispose.
		/// </summary>
		[DispId(15)]
		public void Clear() {
			this._TripleDESCryptoServiceProvider.Clear();
		}

		/// <summary>
		/// Uses the current Key, IV, Mode and Padding, generating the key or IV if it has not been
		/// set yet. The decrypting side needs that same key and IV, so read or set them before
		/// calling this.
		/// </summary>
		[DispId(16)]
		public ICryptoTransform CreateEncryptor() {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDESCryptoServiceProvider.CreateEncryptor());
		}

		[DispId(17)]
		public ICryptoTransform CreateDecryptor() {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDESCryptoServiceProvider.CreateDecryptor());
		}

		[DispId(18)]
		public override string ToString() {
			return this._TripleDESCryptoServiceProvider.ToString();
		}

		[DispId(19)]
		public override bool Equals(object obj) {
			return this._TripleDESCryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public bool Equals(ClrObject obj) {
			return this._TripleDESCryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public override int GetHashCode() {
			return this._TripleDESCryptoServiceProvider.GetHashCode();
		}

		/// <summary>
		/// Passes the same inner provider to ClrUtils.Wrap typed as the TripleDES wrapper. It is
		/// the counterpart of the constructor that takes one.
		/// </summary>
		[DispId(22)]
		public TripleDES AsTripleDES() {
			return ClrUtils.Wrap<TripleDES>(this._TripleDESCryptoServiceProvider);
		}

		[DispId(23)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(this._TripleDESCryptoServiceProvider);
		}

		[DispId(24)]
		public Type GetType() {
			return (Type)this._TripleDESCryptoServiceProvider.GetType();
		}

		/// <summary>
		/// Returns this wrapper class's own type via base.GetType, whereas GetType reports the
		/// inner provider's type.
		/// </summary>
		[DispId(25)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(26)]
		public object Unwrap() {
			return (object)this._TripleDESCryptoServiceProvider;
		}

		[DispId(27)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._TripleDESCryptoServiceProvider);
		}

		[DispId(28)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._TripleDESCryptoServiceProvider);
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}
