using VallaRel;
using VallaRel.Common;
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
	/// <exclude/>
	public class SecurityKey : IClrObject
	{
		private System.IdentityModel.Tokens.SecurityKey _SecurityKey;

		/// <summary>
		/// Stores the reference as given; null is not rejected here, and later member calls would
		/// then fail.
		/// </summary>
		public SecurityKey(System.IdentityModel.Tokens.SecurityKey securityKey)
		{
			_SecurityKey = securityKey;
		}

		/// <summary>
		/// Null maps to null so an absent key stays absent across the conversion.
		/// </summary>
		public static implicit operator SecurityKey(System.IdentityModel.Tokens.SecurityKey securityKey)
		{
			if (securityKey != null)
			{
				return new SecurityKey(securityKey);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Yields the held instance itself; a null wrapper gives null.
		/// </summary>
		public static implicit operator System.IdentityModel.Tokens.SecurityKey(SecurityKey securityKey)
		{
			if (securityKey != null)
			{
				return securityKey._SecurityKey;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the handle's object is not a SecurityKey.
		/// </summary>
		public static implicit operator SecurityKey(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SecurityKey((System.IdentityModel.Tokens.SecurityKey)rObject.UnwrapObject());
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The handle is built from the wrapped key, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(SecurityKey securityKey)
		{
			if (securityKey != null)
			{
				return securityKey._SecurityKey.AsClrObject();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The size, in bits, of the key.
		/// </summary>
		[DispId(0)]
		public int KeySize { get { return _SecurityKey.KeySize; } }

		/// <summary>
		/// Decrypts the key.
		/// </summary>
		/// <param name="algorithm">The string value used to create the key.</param>
		/// <param name="keyData">The key data to decrypt.</param>
		/// <returns>
		/// A decrypted buffer.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="keyData" /> parameter is null.</exception>
		/// <exception cref="T:System.ArgumentOutOfRangeException">The <paramref name="keyData" /> parameter has a length that is less than or equal to zero.</exception>
		[DispId(1)]
		public ByteArray DecryptKey(string algorithm, ByteArray keyData)
		{
			// The byte-array wrapper is converted implicitly on the way in and on the way out.
			return _SecurityKey.DecryptKey(algorithm, keyData);
		}

		/// <summary>
		/// Encrypts the key.
		/// </summary>
		/// <param name="algorithm">The string value used to create the key.</param>
		/// <param name="keyData">The key data to encrypt.</param>
		/// <returns>
		/// An encrypted buffer.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="keyData" /> parameter is null.</exception>
		[DispId(2)]
		public ByteArray EncryptKey(string algorithm, ByteArray keyData)
		{
			return _SecurityKey.EncryptKey(algorithm, keyData);
		}

		/// <summary>
		/// Returns a value that indicates whether the algorithm is an asymmetric algorithm.
		/// </summary>
		/// <param name="algorithm">A string value used to create the key.</param>
		/// <returns>
		/// true if the algorithm is an asymmetric algorithm; otherwise, false.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="algorithm" /> parameter is null.</exception>
		[DispId(3)]
		public bool IsAsymmetricAlgorithm(string algorithm)
		{
			return _SecurityKey.IsAsymmetricAlgorithm(algorithm);
		}

		/// <summary>
		/// Gets a value indicating whether the given algorithm is supported by this key.
		/// </summary>
		/// <param name="algorithm">The string value used to create the key.</param>
		/// <returns>
		/// true if the algorithm is supported; otherwise, false.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="algorithm" /> parameter is null.</exception>
		[DispId(4)]
		public bool IsSupportedAlgorithm(string algorithm)
		{
			return _SecurityKey.IsSupportedAlgorithm(algorithm);
		}

		/// <summary>
		/// Returns a value that specifies whether a specified algorithm is a symmetric algorithm.
		/// </summary>
		/// <param name="algorithm">The string value used to create the key.</param>
		/// <returns>
		/// true if the supplied algorithm is a symmetric algorithm; otherwise, false.
		/// </returns>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="algorithm" /> parameter is null.</exception>
		[DispId(5)]
		public bool IsSymmetricAlgorithm(string algorithm)
		{
			return _SecurityKey.IsSymmetricAlgorithm(algorithm);
		}

		/// <summary>
		/// Returns the current <see cref="T:System.IdentityModel.Tokens.SecurityKey" /> as a <see cref="T:System.String" />.
		/// </summary>
		/// <returns>
		/// <see cref="T:System.String" /> used to identify this <see cref="T:System.IdentityModel.Tokens.SecurityKey" />.
		/// </returns>
		[DispId(6)]
		public override string ToString()
		{
			return _SecurityKey.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets a wrapper and the framework key it holds compare alike.
			return _SecurityKey.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityKey.Equals(obj.UnwrapObject());
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			// Matches Equals by hashing the wrapped key, so both agree for use as dictionary keys.
			return _SecurityKey.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new, so a COM client sees the wrapped key's type.
		/// </summary>
		[DispId(10)]
		public new Type GetType()
		{
			return _SecurityKey.GetType();
		}

		/// <summary>
		/// The cast to object gets past the hiding GetType, giving this wrapper's type.
		/// </summary>
		[DispId(11)]
		public Type GetWrappedType()
		{
			return (this as object).GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _SecurityKey;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityKey);
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityKey);
		}
	}
}
