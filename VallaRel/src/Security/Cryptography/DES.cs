/*
 * Wraps a framework System.Security.Cryptography.DES so COM or script callers can configure it and
 * create encryptors and decryptors by dispatch ID. One inner object is set by a constructor and
 * never replaced. Properties read and write through to it, casting between ByteArray and byte[] in
 * each direction, and the transform factories return results wrapped as ICryptoTransform through
 * ClrUtils.Wrap. Implicit operators convert between wrapper, framework type and ClrObject, and
 * each one maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

#pragma warning disable 1591

namespace VallaRel.Security.Cryptography
{
	public class DES : IClrObject
	{
		/// <summary>
		/// Holds the key, IV, mode and padding state that every property and transform factory here
		/// acts on.
		/// </summary>
		private System.Security.Cryptography.DES _DES;

		public DES(System.Security.Cryptography.DES dES)
		{
			_DES = dES;
		}

		public static implicit operator DES(System.Security.Cryptography.DES dES)
		{
			if (dES != null) 
			{
				return new DES(dES);
			}

			return null;
		}

		public static implicit operator System.Security.Cryptography.DES(DES dES)
		{
			if (dES != null)
			{
				return dES._DES;
			}

			return null;
		}

		public static implicit operator DES(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DES((System.Security.Cryptography.DES)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(DES dES)
		{
			if (dES != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(dES._DES);
			}

			return null;
		}

		/// <summary>
		/// Takes a SymmetricAlgorithm wrapper and extracts its inner object as a framework DES
		/// through ClrUtils.UnWrap before storing it.
		/// </summary>
		public DES(SymmetricAlgorithm symmetricalgorithm) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.DES>(symmetricalgorithm))
		{
		}

		[DispId(0)]
		public ByteArray Key
		{
			get
			{
				return (ByteArray)_DES.Key;
			}

			set
			{
				// Converts to byte[] and hands it to the framework setter, which can reject a key
				// of the wrong length. The argument-free CreateEncryptor and CreateDecryptor use
				// this key.
				_DES.Key = (byte[])value;
			}
		}

		[DispId(1)]
		public int BlockSize
		{
			get
			{
				return _DES.BlockSize;
			}

			set
			{
				_DES.BlockSize = value;
			}
		}

		[DispId(2)]
		public int FeedbackSize
		{
			get
			{
				return _DES.FeedbackSize;
			}

			set
			{
				_DES.FeedbackSize = value;
			}
		}

		[DispId(3)]
		public ByteArray IV
		{
			get
			{
				return (ByteArray)_DES.IV;
			}

			set
			{
				_DES.IV = (byte[])value;
			}
		}

		[DispId(4)]
		public KeySizesArray LegalBlockSizes
		{
			get
			{
				return _DES.LegalBlockSizes;
			}
		}

		[DispId(5)]
		public KeySizesArray LegalKeySizes
		{
			get
			{
				return _DES.LegalKeySizes;
			}
		}

		[DispId(6)]
		public int KeySize
		{
			get
			{
				return _DES.KeySize;
			}

			set
			{
				// The framework rejects sizes outside LegalKeySizes; ValidKeySize checks a bit
				// length beforehand.
				_DES.KeySize = value;
			}
		}

		[DispId(7)]
		public System.Security.Cryptography.CipherMode Mode
		{
			get
			{
				return _DES.Mode;
			}

			set
			{
				_DES.Mode = value;
			}
		}

		[DispId(8)]
		public System.Security.Cryptography.PaddingMode Padding
		{
			get
			{
				return _DES.Padding;
			}

			set
			{
				_DES.Padding = value;
			}
		}

		[DispId(9)]
		public bool ValidKeySize(int bitLength)
		{
			return _DES.ValidKeySize(bitLength);
		}

		[DispId(10)]
		public void Dispose()
		{
			// Disposes the shared inner algorithm, which affects every holder of that instance,
			// not just this wrapper.
			_DES.Dispose();
		}

		[DispId(11)]
		public void Clear()
		{
			_DES.Clear();
		}

		[DispId(12)]
		public ICryptoTransform CreateEncryptor()
		{
			// Uses the current Key and IV properties; the overloads below take their own key and
			// IV without changing those properties.
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_DES.CreateEncryptor());
		}

		[DispId(13)]
		public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV)
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_DES.CreateEncryptor((byte[])rgbKey, (byte[])rgbIV));
		}

		[DispId(14)]
		public ICryptoTransform CreateDecryptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_DES.CreateDecryptor());
		}

		[DispId(15)]
		public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV)
		{
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_DES.CreateDecryptor((byte[])rgbKey, (byte[])rgbIV));
		}

		[DispId(16)]
		public void GenerateKey()
		{
			// Fills Key with new random bytes, and GenerateIV does the same for IV. Both replace
			// what the bare CreateEncryptor and CreateDecryptor will use.
			_DES.GenerateKey();
		}

		[DispId(17)]
		public void GenerateIV()
		{
			_DES.GenerateIV();
		}

		[DispId(18)]
		public override string ToString()
		{
			return _DES.ToString();
		}

		[DispId(19)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper is compared by way of its framework instance;
			// GetHashCode also delegates so that the two agree.
			return _DES.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
        
		[DispId(20)]
		public bool Equals(ClrObject obj)
        {
            return _DES.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		[DispId(21)]
		public override int GetHashCode()
		{
			return _DES.GetHashCode();
		}

		[DispId(22)]
		public SymmetricAlgorithm AsSymmetricAlgorithm()
		{
			return VallaRel.Common.ClrUtils.Wrap<SymmetricAlgorithm>(_DES);
		}

		[DispId(23)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DES);
		}

		[DispId(24)]
		public new Type GetType()
		{
			// Hides object.GetType with new to report the framework type; GetWrappedType reports
			// the wrapper's own type.
			return _DES.GetType();
		}

		[DispId(25)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(26)]
		public object Unwrap()
		{
			return this._DES;
		}

		[DispId(27)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DES);
		}

		[DispId(28)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DES);
		}
	}
}
