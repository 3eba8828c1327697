using System;
using System.Linq;
using VallaRel.Runtime.InteropServices;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using Model = System.Security.Cryptography.Aes;
using SystemCipherMode = System.Security.Cryptography.CipherMode;
using SystemPaddingMode = System.Security.Cryptography.PaddingMode;

namespace VallaRel.Security.Cryptography
{
	/// <summary>
	///  Represents the abstract base class from which all implementations of the Aes algorithm must inherit.
	/// </summary>
	public class Aes : IClrObject
	{
		/// <summary>
		/// Holds the native Aes instance; it is shared with any other wrapper built from the same
		/// object.
		/// </summary>
		private Model _Aes;

		public Aes(Model aes)
		{
			_Aes = aes;
		}

		/// <summary>
		/// Unwraps the base wrapper and casts to Aes, so it fails unless that wrapper actually
		/// holds an Aes.
		/// </summary>
		public Aes(SymmetricAlgorithm symmetricalgorithm) : this(VallaRel.Common.ClrUtils.UnWrap<Model>(symmetricalgorithm)) { }

		public static implicit operator Aes(Model aes)
		{
			if (aes != null)
				return new Aes(aes);
			return null;
		}

		public static implicit operator Model(Aes aes)
		{
			if (aes != null)
				return aes._Aes;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding a different algorithm
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator Aes(ClrObject rObject)
		{
			if (rObject != null)
				return new Aes((Model)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(Aes aes)
		{
			if (aes != null)
				return VallaRel.Common.ClrUtils.AsClrObject(aes._Aes);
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
				return _Aes.BlockSize;
			}
			set
			{
				_Aes.BlockSize = value;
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
				return _Aes.FeedbackSize;
			}
			set
			{
				_Aes.FeedbackSize = value;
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
				// Relies on an implicit conversion from byte[] to ByteArray to return the IV in
				// wrapped form.
				return _Aes.IV;
			}
			set
			{
				// Converts the ByteArray back to byte[] before handing it to the runtime, which
				// validates the length.
				_Aes.IV = value;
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
				return _Aes.Key;
			}
			set
			{
				// The runtime checks the key length against LegalKeySizes and throws if it does
				// not match.
				_Aes.Key = value;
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
				return _Aes.LegalBlockSizes;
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
				return _Aes.LegalKeySizes;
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
				return _Aes.KeySize;
			}
			set
			{
				// Changing KeySize on the native object makes it drop the current key, so read Key
				// only after this.
				_Aes.KeySize = value;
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
				return _Aes.Mode;
			}
			set
			{
				_Aes.Mode = value;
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
				return _Aes.Padding;
			}
			set
			{
				_Aes.Padding = value;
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
			return _Aes.ValidKeySize(bitLength);
		}

		/// <summary>
		///  Releases all resources used by the System.Security.Cryptography.SymmetricAlgorithm class.
		/// </summary>
		[DispId(10)]
		public void Dispose()
		{
			// Disposes the shared native object, which breaks every other wrapper and view built
			// from it.
			_Aes.Dispose();
		}

		/// <summary>
		///  Releases all resources used by the System.Security.Cryptography.SymmetricAlgorithm class.
		/// </summary>
		[DispId(11)]
		public void Clear()
		{
			_Aes.Clear();
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric encryptor object with the current
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(12)]
		public ICryptoTransform CreateEncryptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Aes.CreateEncryptor());
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric encryptor object with the specified
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(13)]
		public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV)
		{
			// Key and IV are converted to byte[] first; the object's own Key and IV are left as
			// they are.
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Aes.CreateEncryptor(rgbKey, rgbIV));
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric decryptor object with the current
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(14)]
		public ICryptoTransform CreateDecryptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Aes.CreateDecryptor());
		}

		/// <summary>
		///  When overridden in a derived class, creates a symmetric decryptor object with the specified
		///  Key and initialization vector (IV).
		/// </summary>
		[DispId(15)]
		public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV)
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Aes.CreateDecryptor(rgbKey, rgbIV));
		}

		/// <summary>
		///  When overridden in a derived class, generates a random Key to use for the algorithm.
		/// </summary>
		[DispId(16)]
		public void GenerateKey()
		{
			_Aes.GenerateKey();
		}

		/// <summary>
		///  When overridden in a derived class, generates a random initialization vector (IV) to use
		///  for the algorithm.
		/// </summary>
		[DispId(17)]
		public void GenerateIV()
		{
			_Aes.GenerateIV();
		}
		
		[DispId(18)]
		public override string ToString() {
			return _Aes.ToString();
		}

		[DispId(19)]
		public override bool Equals(object obj) {
			// Unwraps the argument first, so a wrapper equals the native Aes it holds.
			return _Aes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(20)]
		public bool Equals(ClrObject obj) {
			return _Aes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(21)]
		public override int GetHashCode() {
			return _Aes.GetHashCode();
		}
		[DispId(22)]
		public SymmetricAlgorithm AsSymmetricAlgorithm()
		{
			// Both As* views wrap this same Aes instance, so they share its key and state.
			return VallaRel.Common.ClrUtils.Wrap<SymmetricAlgorithm>(_Aes);
		}
		[DispId(23)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_Aes);
		}

		#endregion

		#region Common Base Type Methods

		[DispId(24)]
		public Type GetType()
		{
			// Hides object.GetType and returns the concrete native Aes type.
			return (Type)_Aes.GetType();
		}

		[DispId(25)]
		public Type GetWrappedType()
		{
			// Uses base.GetType to reach the wrapper's own type.
			return (Type)base.GetType();
		}

		[DispId(26)]
		public object Unwrap()
		{
			// Hands out the live native object, including its key material.
			return _Aes;
		}

		[DispId(27)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_Aes);
		}

		[DispId(28)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Aes);
		}

		#endregion

	}
}
