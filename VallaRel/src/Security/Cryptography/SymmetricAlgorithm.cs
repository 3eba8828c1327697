using System;
using System.Linq;
using VallaRel.Runtime.InteropServices;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using Model = System.Security.Cryptography.SymmetricAlgorithm;
using SystemCipherMode = System.Security.Cryptography.CipherMode;
using SystemPaddingMode = System.Security.Cryptography.PaddingMode;

namespace VallaRel.Security.Cryptography
{
	/// <summary>
	///  Represents the abstract base class from which all implementations of symmetric algorithms must inherit.
	/// </summary>
	public class SymmetricAlgorithm : IClrObject
	{
		/// <summary>
		/// Holds the native algorithm; every member forwards to it, so a null here makes every call
		/// throw.
		/// </summary>
		private Model _SymmetricAlgorithm;

		/// <summary>
		/// Wraps the given instance without copying it, so the key, IV and mode are shared with the
		/// caller.
		/// </summary>
		public SymmetricAlgorithm(Model symmetricAlgorithm)
		{
			_SymmetricAlgorithm = symmetricAlgorithm;
		}

		public static implicit operator SymmetricAlgorithm(Model symmetricAlgorithm)
		{
			if (symmetricAlgorithm != null)
				return new SymmetricAlgorithm(symmetricAlgorithm);
			return null;
		}

		public static implicit operator Model(SymmetricAlgorithm symmetricAlgorithm)
		{
			if (symmetricAlgorithm != null)
				return symmetricAlgorithm._SymmetricAlgorithm;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject of another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SymmetricAlgorithm(ClrObject rObject)
		{
			if (rObject != null)
				return new SymmetricAlgorithm((Model)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// A null wrapper maps to a null ClrObject, matching the other conversions.
		/// </summary>
		public static implicit operator ClrObject(SymmetricAlgorithm symmetricAlgorithm)
		{
			if (symmetricAlgorithm != null)
				return VallaRel.Common.ClrUtils.AsClrObject(symmetricAlgorithm._SymmetricAlgorithm);
			return null;
		}

		#region Properties

		/// <summary>
		///  Gets or sets the block size, in bits, of the cryptographic operation.
		/// </summary>
		[DispId(0)]
		public Int32 BlockSize
		{
			get
			{
				return _SymmetricAlgorithm.BlockSize;
			}
			set
			{
				// The runtime accepts only sizes listed in LegalBlockSizes and throws on any other
				// value.
				_SymmetricAlgorithm.BlockSize = value;
			}
		}

		/// <summary>
		///  Gets or sets the feedback size, in bits, of the cryptographic operation.
		/// </summary>
		[DispId(1)]
		public Int32 FeedbackSize
		{
			get
			{
				return _SymmetricAlgorithm.FeedbackSize;
			}
			set
			{
				_SymmetricAlgorithm.FeedbackSize = value;
			}
		}

		/// <summary>
		///  Gets or sets the initialization vector (IV) for the symmetric algorithm.
		/// </summary>
		[DispId(2)]
		public ByteArray IV
		{
			get
			{
				// Returns the IV converted to ByteArray.
				return _SymmetricAlgorithm.IV;
			}
			set
			{
				_SymmetricAlgorithm.IV = value;
			}
		}

		/// <summary>
		///  Gets or sets the secret key for the symmetric algorithm.
		/// </summary>
		[DispId(3)]
		public ByteArray Key
		{
			get
			{
				// Relies on the implicit conversion from byte[] to ByteArray.
				return _SymmetricAlgorithm.Key;
			}
			set
			{
				// The value is converted to byte[] and must be a legal key size.
				_SymmetricAlgorithm.Key = value;
			}
		}

		/// <summary>
		///  Gets an array that lists the block sizes, in bits, that are supported by the symmetric algorithm.
		/// </summary>
		[DispId(4)]
		public KeySizesArray LegalBlockSizes
		{
			get
			{
				return _SymmetricAlgorithm.LegalBlockSizes;
			}
		}

		/// <summary>
		///  Gets an array that lists the key sizes, in bits, that are supported by the symmetric algorithm.
		/// </summary>
		[DispId(5)]
		public KeySizesArray LegalKeySizes
		{
			get
			{
				return _SymmetricAlgorithm.LegalKeySizes;
			}
		}

		/// <summary>
		///  Gets or sets the size, in bits, of the secret key used by the symmetric algorithm.
		/// </summary>
		[DispId(6)]
		public Int32 KeySize
		{
			get
			{
				return _SymmetricAlgorithm.KeySize;
			}
			set
			{
				// Setting KeySize on the native object makes it drop the current key.
				_SymmetricAlgorithm.KeySize = value;
			}
		}

		/// <summary>
		///  Gets or sets the mode for operation of the symmetric algorithm.
		/// </summary>
		[DispId(7)]
		public SystemCipherMode Mode
		{
			get
			{
				return _SymmetricAlgorithm.Mode;
			}
			set
			{
				_SymmetricAlgorithm.Mode = value;
			}
		}

		/// <summary>
		///  Gets or sets the padding mode used in the symmetric algorithm.
		/// </summary>
		[DispId(8)]
		public SystemPaddingMode Padding
		{
			get
			{
				return _SymmetricAlgorithm.Padding;
			}
			set
			{
				_SymmetricAlgorithm.Padding = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		///  Determines whether the specified key size is valid for the current algorithm.
		/// </summary>
		[DispId(9)]
		public Boolean ValidKeySize(Int32 bitLength)
		{
			return _SymmetricAlgorithm.ValidKeySize(bitLength);
		}

		/// <summary>
		///  Releases all resources used by the System.Security.Cryptography.SymmetricAlgorithm class.
		/// </summary>
		[DispId(10)]
		public void Dispose()
		{
			// Disposes the shared native object; no wrapper or view around it can be used
			// afterwards.
			_SymmetricAlgorithm.Dispose();
		}

		/// <summary>
		///  Releases all resources used by the System.Security.Cryptography.SymmetricAlgorithm class.
		/// </summary>
		[DispId(11)]
		public void Clear()
		{
			// Clear forwards to the native Clear, which disposes the object too.
			_SymmetricAlgorithm.Clear();
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric encryptor object with the current
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(12)]
		public ICryptoTransform CreateEncryptor()
		{
			// Uses the object's current Key and IV, so set or generate both before calling.
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_SymmetricAlgorithm.CreateEncryptor());
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric encryptor object with the specified
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(13)]
		public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV)
		{
			// The given key and IV are used only for this transform and leave the object's own Key
			// and IV unchanged.
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_SymmetricAlgorithm.CreateEncryptor(rgbKey, rgbIV));
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric decryptor object with the current
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(14)]
		public ICryptoTransform CreateDecryptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_SymmetricAlgorithm.CreateDecryptor());
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric decryptor object with the specified
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(15)]
		public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV)
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_SymmetricAlgorithm.CreateDecryptor(rgbKey, rgbIV));
		}

		/// <summary>
		///  When overridden in a derived class, generates a random Key to use for the algorithm.
		/// </summary>
		[DispId(16)]
		public void GenerateKey()
		{
			// Replaces the current key, so earlier ciphertext can no longer be decrypted with this
			// object.
			_SymmetricAlgorithm.GenerateKey();
		}

		/// <summary>
		///  When overridden in a derived class, generates a random initialization vector (IV) to use
		///  for the algorithm.
		/// </summary>
		[DispId(17)]
		public void GenerateIV()
		{
			_SymmetricAlgorithm.GenerateIV();
		}
		
		[DispId(18)]
		public override string ToString() {
			return _SymmetricAlgorithm.ToString();
		}

		[DispId(19)]
		public override bool Equals(object obj) {
			// Unwraps the argument first, so a wrapper equals the native instance it holds.
			return _SymmetricAlgorithm.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(20)]
		public bool Equals(ClrObject obj) {
			return _SymmetricAlgorithm.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(21)]
		public override int GetHashCode() {
			return _SymmetricAlgorithm.GetHashCode();
		}
		[DispId(22)]
		public IDisposable AsIDisposable()
		{
			// Wraps the same instance, so disposing through this view disposes the algorithm
			// itself.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SymmetricAlgorithm);
		}

		#endregion

		#region Common Base Type Methods

		[DispId(23)]
		public Type GetType()
		{
			// Hides object.GetType and reports the concrete native algorithm type.
			return (Type)_SymmetricAlgorithm.GetType();
		}

		[DispId(24)]
		public Type GetWrappedType()
		{
			// Uses base.GetType to reach the wrapper's own type.
			return (Type)base.GetType();
		}

		[DispId(25)]
		public object Unwrap()
		{
			// Hands out the live native object, not a copy.
			return _SymmetricAlgorithm;
		}

		[DispId(26)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SymmetricAlgorithm);
		}

		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SymmetricAlgorithm);
		}

		#endregion

	}
}
