/*
 * Exposes a framework TripleDES instance through a wrapper that forwards every property and method
 * to one private field, converting byte arrays to and from ByteArray and key-size lists to
 * KeySizesArray along the way. The four implicit operators let the wrapper, the framework object
 * and ClrObject stand in for one another, and each maps null to null. The DispId numbers give
 * late-bound callers a fixed id per member, so renumbering them breaks callers that bind by id.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
#pragma warning disable IDE1006 // Naming Styles

	public class TripleDES :
		IClrObject
	{
		/// <summary>
		/// The only state. Every member reads or writes it, and the constructors store it without a
		/// null check of their own, so a null here only surfaces when a member is first used.
		/// </summary>
		private System.Security.Cryptography.TripleDES _TripleDES;

		public TripleDES(System.Security.Cryptography.TripleDES tripleDES) {
			this._TripleDES = tripleDES;
		}

		/// <summary>
		/// Accepts the SymmetricAlgorithm wrapper and stores whatever ClrUtils.UnWrap yields for
		/// the framework TripleDES type.
		/// </summary>
		public TripleDES(SymmetricAlgorithm symmetricalgorithm)
			: this(ClrUtils.UnWrap<System.Security.Cryptography.TripleDES>(symmetricalgorithm))
		{
		}

		public static implicit operator TripleDES(System.Security.Cryptography.TripleDES tripleDES) {
			if (tripleDES != null)
				return new TripleDES(tripleDES);
			return null;
		}

		public static implicit operator System.Security.Cryptography.TripleDES(TripleDES tripleDES) {
			return tripleDES != null ? tripleDES._TripleDES : null;
		}

		/// <summary>
		/// Each conversion allocates a new wrapper. The unwrapped object must be a framework
		/// TripleDES for the cast to succeed.
		/// </summary>
		public static implicit operator TripleDES(ClrObject rObject) {
			return rObject == (ClrObject)null ? (TripleDES)null : new TripleDES((System.Security.Cryptography.TripleDES)ClrUtils.UnwrapObject((ClrObject)rObject));
		}

		public static implicit operator ClrObject(TripleDES tripleDES) {
			return tripleDES != null ? ClrUtils.AsClrObject(tripleDES._TripleDES) : null;
		}

		/// <summary>
		/// The framework setter throws CryptographicException for a key that is not 16 or 24 bytes
		/// long and for a key that IsWeakKey flags. Reading Key before any key is set makes the
		/// framework generate one.
		/// </summary>
		[DispId(0)]
		public ByteArray Key {
			get
			{
				return (ByteArray)this._TripleDES.Key;
			}
			set
			{
				this._TripleDES.Key = (byte[])value;
			}
		}

		[DispId(1)]
		public int BlockSize {
			get
			{
				return this._TripleDES.BlockSize;
			}
			set
			{
				this._TripleDES.BlockSize = value;
			}
		}

		[DispId(2)]
		public int FeedbackSize {
			get
			{
				return this._TripleDES.FeedbackSize;
			}
			set
			{
				this._TripleDES.FeedbackSize = value;
			}
		}

		[DispId(3)]
		public ByteArray IV {
			get
			{
				return (ByteArray)this._TripleDES.IV;
			}
			set
			{
				this._TripleDES.IV = (byte[])value;
			}
		}

		[DispId(4)]
		public KeySizesArray LegalBlockSizes {
			get
			{
				return (KeySizesArray)this._TripleDES.LegalBlockSizes;
			}
		}

		[DispId(5)]
		public KeySizesArray LegalKeySizes {
			get
			{
				return (KeySizesArray)this._TripleDES.LegalKeySizes;
			}
		}

		/// <summary>
		/// Legal sizes are 128 and 192 bits. Changing the size discards the current key, so the
		/// next Key read yields a fresh random key.
		/// </summary>
		[DispId(6)]
		public int KeySize {
			get
			{
				return this._TripleDES.KeySize;
			}
			set
			{
				this._TripleDES.KeySize = value;
			}
		}

		[DispId(7)]
		public System.Security.Cryptography.CipherMode Mode {
			get
			{
				return this._TripleDES.Mode;
			}
			set
			{
				this._TripleDES.Mode = value;
			}
		}

		[DispId(8)]
		public System.Security.Cryptography.PaddingMode Padding {
			get
			{
				return this._TripleDES.Padding;
			}
			set
			{
				this._TripleDES.Padding = value;
			}
		}

		/// <summary>
		/// Checks bitLength against LegalKeySizes, which runs from 128 to 192 in steps of 64. So
		/// 128 and 192 return true, 160 returns false because it falls between steps, and 256
		/// returns false because it is above the maximum.
		/// </summary>
		[DispId(9)]
		public bool ValidKeySize(int bitLength) {
			return this._TripleDES.ValidKeySize(bitLength);
		}

		[DispId(10)]
		public void Dispose() {
			this._TripleDES.Dispose();
		}

		[DispId(11)]
		public void Clear() {
			this._TripleDES.Clear();
		}

		[DispId(12)]
		public ICryptoTransform CreateEncryptor() {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDES.CreateEncryptor());
		}

		/// <summary>
		/// The key and IV apply to this transform only. The Key and IV properties keep their
		/// values.
		/// </summary>
		[DispId(13)]
		public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV) {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDES.CreateEncryptor((byte[])rgbKey, (byte[])rgbIV));
		}

		[DispId(14)]
		public ICryptoTransform CreateDecryptor() {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDES.CreateDecryptor());
		}

		[DispId(15)]
		public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV) {
			return ClrUtils.Wrap<ICryptoTransform>(this._TripleDES.CreateDecryptor((byte[])rgbKey, (byte[])rgbIV));
		}

		[DispId(16)]
		public void GenerateKey() {
			this._TripleDES.GenerateKey();
		}

		[DispId(17)]
		public void GenerateIV() {
			this._TripleDES.GenerateIV();
		}

		[DispId(18)]
		public override string ToString() {
			return this._TripleDES.ToString();
		}

		/// <summary>
		/// The argument is unwrapped before the comparison, so a wrapper passed in is compared
		/// through its inner object. GetHashCode below likewise follows the inner object, not the
		/// wrapper.
		/// </summary>
		[DispId(19)]
		public override bool Equals(object obj) {
			return this._TripleDES.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public bool Equals(ClrObject obj) {
			return this._TripleDES.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public override int GetHashCode() {
			return this._TripleDES.GetHashCode();
		}

		[DispId(22)]
		public SymmetricAlgorithm AsSymmetricAlgorithm() {
			return ClrUtils.Wrap<SymmetricAlgorithm>(this._TripleDES);
		}

		[DispId(23)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(this._TripleDES);
		}

		/// <summary>
		/// Hides object.GetType and reports the inner framework object's type.
		/// </summary>
		[DispId(24)]
		public Type GetType() {
			return (Type)this._TripleDES.GetType();
		}

		/// <summary>
		/// Calls base.GetType, so it returns this wrapper class's own runtime type, the reverse of
		/// what GetType above reports.
		/// </summary>
		[DispId(25)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(26)]
		public object Unwrap() {
			return (object)this._TripleDES;
		}

		[DispId(27)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._TripleDES);
		}

		[DispId(28)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._TripleDES);
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}
