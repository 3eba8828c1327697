/*
 * Wraps an existing System.Security.Cryptography.RC2 cipher and exposes its settings and
 * operations as numbered dispatch members that forward to the one held instance. The library type
 * is abstract, so there is no parameterless constructor: an instance comes from a library object
 * or from a SymmetricAlgorithm wrapper narrowed through UnWrap. Callers typically set Key, IV,
 * Mode and Padding, or call GenerateKey and GenerateIV, before CreateEncryptor or CreateDecryptor.
 * Those return library transforms wrapped as VallaRel ICryptoTransform. Implicit operators convert
 * among wrapper, library type and ClrObject, passing null through.
 */
using System;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
	public class RC2 : IClrObject
	{
		/// <summary>
		/// The held cipher; all key, IV and mode state lives here, so wrappers made from the same
		/// object share it.
		/// </summary>
		private System.Security.Cryptography.RC2 _RC2;

		public RC2(System.Security.Cryptography.RC2 rC2)
		{
			_RC2 = rC2;
		}

		public RC2(VallaRel.Security.Cryptography.SymmetricAlgorithm symmetricalgorithm)
			:this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.RC2>(symmetricalgorithm)){}

		/// <summary>
		/// The library base class refuses values above KeySize, and nonzero values below 40.
		/// </summary>
		[DispIdAttribute(0)]
		public int EffectiveKeySize
		{
			get
			{
				return _RC2.EffectiveKeySize;
			}
			set
			{
				_RC2.EffectiveKeySize = value;
			}
		}

		/// <summary>
		/// Setting it makes the library discard the current key, which is generated afresh the next
		/// time Key or CreateEncryptor needs it.
		/// </summary>
		[DispIdAttribute(1)]
		public int KeySize
		{
			get
			{
				return _RC2.KeySize;
			}
			set
			{
				_RC2.KeySize = value;
			}
		}

		/// <summary>
		/// Setting it makes the library discard the current IV, because the IV length is tied to
		/// the block size.
		/// </summary>
		[DispIdAttribute(2)]
		public int BlockSize
		{
			get
			{
				return _RC2.BlockSize;
			}
			set
			{
				_RC2.BlockSize = value;
			}
		}

		[DispIdAttribute(3)]
		public int FeedbackSize
		{
			get
			{
				return _RC2.FeedbackSize;
			}
			set
			{
				_RC2.FeedbackSize = value;
			}
		}

		/// <summary>
		/// The library rejects an IV whose length in bits differs from BlockSize; with BlockSize 64
		/// it must be 8 bytes.
		/// </summary>
		[DispIdAttribute(4)]
		public VallaRel.ByteArray IV
		{
			get
			{
				return (VallaRel.ByteArray)_RC2.IV;
			}
			set
			{
				_RC2.IV = (byte[])value;
			}
		}

		/// <summary>
		/// The library accepts a key only if its bit length passes ValidKeySize, then sets KeySize
		/// to match: a 16-byte key makes KeySize 128.
		/// </summary>
		[DispIdAttribute(5)]
		public VallaRel.ByteArray Key
		{
			get
			{
				return (VallaRel.ByteArray)_RC2.Key;
			}
			set
			{
				_RC2.Key = (byte[])value;
			}
		}

		[DispIdAttribute(6)]
		public VallaRel.Security.Cryptography.KeySizesArray LegalBlockSizes
		{
			get
			{
				return (VallaRel.Security.Cryptography.KeySizesArray)_RC2.LegalBlockSizes;
			}
		}

		[DispIdAttribute(7)]
		public VallaRel.Security.Cryptography.KeySizesArray LegalKeySizes
		{
			get
			{
				return (VallaRel.Security.Cryptography.KeySizesArray)_RC2.LegalKeySizes;
			}
		}

		[DispIdAttribute(8)]
		public System.Security.Cryptography.CipherMode Mode
		{
			get
			{
				return _RC2.Mode;
			}
			set
			{
				_RC2.Mode = value;
			}
		}

		[DispIdAttribute(9)]
		public System.Security.Cryptography.PaddingMode Padding
		{
			get
			{
				return _RC2.Padding;
			}
			set
			{
				_RC2.Padding = value;
			}
		}

		[DispIdAttribute(10)]
		public bool ValidKeySize(int bitLength)
		{
			return _RC2.ValidKeySize(bitLength); 
		}

		[DispIdAttribute(11)]
		public void Dispose()
		{
			_RC2.Dispose(); 
		}

		[DispIdAttribute(12)]
		public void Clear()
		{
			_RC2.Clear(); 
		}

		[DispIdAttribute(13)]
		public VallaRel.Security.Cryptography.ICryptoTransform CreateEncryptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.ICryptoTransform>(_RC2.CreateEncryptor()); 
		}

		[DispIdAttribute(14)]
		public VallaRel.Security.Cryptography.ICryptoTransform CreateEncryptor(VallaRel.ByteArray rgbKey, VallaRel.ByteArray rgbIV)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.ICryptoTransform>(_RC2.CreateEncryptor((byte[])rgbKey, (byte[])rgbIV)); 
		}

		[DispIdAttribute(15)]
		public VallaRel.Security.Cryptography.ICryptoTransform CreateDecryptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.ICryptoTransform>(_RC2.CreateDecryptor()); 
		}

		[DispIdAttribute(16)]
		public VallaRel.Security.Cryptography.ICryptoTransform CreateDecryptor(VallaRel.ByteArray rgbKey, VallaRel.ByteArray rgbIV)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.ICryptoTransform>(_RC2.CreateDecryptor((byte[])rgbKey, (byte[])rgbIV)); 
		}

		[DispIdAttribute(17)]
		public void GenerateKey()
		{
			_RC2.GenerateKey(); 
		}

		[DispIdAttribute(18)]
		public void GenerateIV()
		{
			_RC2.GenerateIV(); 
		}

		[DispIdAttribute(19)]
		public override System.String ToString()
		{
			return _RC2.ToString(); 
		}

		[DispIdAttribute(20)]
		public override bool Equals(System.Object obj)
		{
			return _RC2.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}

		[DispIdAttribute(21)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _RC2.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}

		[DispIdAttribute(22)]
		public override System.Int32 GetHashCode()
		{
			return _RC2.GetHashCode(); 
		}

		[DispIdAttribute(23)]
		public VallaRel.Security.Cryptography.SymmetricAlgorithm AsSymmetricAlgorithm()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.SymmetricAlgorithm>(_RC2);
		}

		[DispIdAttribute(24)]
		public System.IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_RC2);
		}

		[DispIdAttribute(25)]
		public Type GetType()
		{
			return _RC2.GetType(); 
		}

		[DispIdAttribute(26)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispIdAttribute(27)]
		public System.Object Unwrap()
		{
			return _RC2;
		}

		[DispIdAttribute(28)]
		public VallaRel.IntPtr AsPointer()
		{
			return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_RC2); 
		}

		[DispIdAttribute(29)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RC2);
		}

		public static implicit operator VallaRel.Security.Cryptography.RC2(System.Security.Cryptography.RC2 rC2)
		{
			return rC2 == null ? null
				: new VallaRel.Security.Cryptography.RC2(rC2);
		}

		public static implicit operator System.Security.Cryptography.RC2(VallaRel.Security.Cryptography.RC2 rC2)
		{
			return rC2 == null ? null
				: rC2._RC2;
		}

		/// <summary>
		/// Throws InvalidCastException when UnwrapObject yields something other than a library RC2.
		/// </summary>
		public static implicit operator VallaRel.Security.Cryptography.RC2(VallaRel.ClrObject rObject)
		{
			return rObject == null ? null
				: new VallaRel.Security.Cryptography.RC2((System.Security.Cryptography.RC2)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.RC2 rC2)
		{
			return rC2 == null ? null
				: VallaRel.Common.ClrUtils.AsClrObject(rC2._RC2);
		}
	}
}
