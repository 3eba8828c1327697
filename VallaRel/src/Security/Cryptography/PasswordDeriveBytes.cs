/*
 * Wraps one System.Security.Cryptography.PasswordDeriveBytes, the library's password-based key
 * deriver, behind numbered dispatch members that forward to the held instance. Constructors mirror
 * the library overloads in pairs: one takes the password as a string and one as bytes, with hash
 * name, iteration count and CspParameters optional. Every VallaRel argument is turned into its
 * library type by a cast. HashName, IterationCount and Salt shape the derivation, Reset restarts
 * it, and CryptDeriveKey produces key bytes. Dispose releases the held object, but the wrapper
 * keeps its reference afterwards.
 */
using System;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
	public class PasswordDeriveBytes : IClrObject
	{
		/// <summary>
		/// The single held deriver. Salt, hash name, iteration count and derivation progress all
		/// live in it rather than in the wrapper, so anything sharing it through Unwrap sees the
		/// same state.
		/// </summary>
		private System.Security.Cryptography.PasswordDeriveBytes _PasswordDeriveBytes;

		public PasswordDeriveBytes(System.Security.Cryptography.PasswordDeriveBytes passwordDeriveBytes)
		{
			_PasswordDeriveBytes = passwordDeriveBytes;
		}

		/// <summary>
		/// With no hash name or iteration count given, the library chooses its own defaults for
		/// both.
		/// </summary>
		public PasswordDeriveBytes(System.String strPassword, VallaRel.ByteArray rgbSalt)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes(strPassword, (byte[])rgbSalt);
		}

		public PasswordDeriveBytes(VallaRel.ByteArray password, VallaRel.ByteArray salt)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes((byte[])password,(byte[])salt);
		}

		/// <summary>
		/// iterations is passed on unchanged, and the library refuses values of 0 or below with
		/// ArgumentOutOfRangeException.
		/// </summary>
		public PasswordDeriveBytes(System.String strPassword, VallaRel.ByteArray rgbSalt, System.String strHashName, System.Int32 iterations)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes(strPassword, (byte[])rgbSalt, strHashName, iterations);
		}

		public PasswordDeriveBytes(VallaRel.ByteArray password, VallaRel.ByteArray salt, System.String hashName, System.Int32 iterations)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes((byte[])password,(byte[])salt,hashName,iterations);
		}

		/// <summary>
		/// The VallaRel CspParameters is converted to the library type by a cast before the library
		/// constructor sees it.
		/// </summary>
		public PasswordDeriveBytes(System.String strPassword, VallaRel.ByteArray rgbSalt, VallaRel.Security.Cryptography.CspParameters cspParams)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes(strPassword, (byte[])rgbSalt, (System.Security.Cryptography.CspParameters)cspParams);
		}

		public PasswordDeriveBytes(VallaRel.ByteArray password, VallaRel.ByteArray salt, VallaRel.Security.Cryptography.CspParameters cspParams)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes((byte[])password,(byte[])salt,(System.Security.Cryptography.CspParameters)cspParams);
		}

		public PasswordDeriveBytes(System.String strPassword, VallaRel.ByteArray rgbSalt, System.String strHashName, System.Int32 iterations, VallaRel.Security.Cryptography.CspParameters cspParams)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes(strPassword, (byte[])rgbSalt, strHashName, iterations, (System.Security.Cryptography.CspParameters)cspParams);
		}

		public PasswordDeriveBytes(VallaRel.ByteArray password, VallaRel.ByteArray salt, System.String hashName, System.Int32 iterations, VallaRel.Security.Cryptography.CspParameters cspParams)
		{
			_PasswordDeriveBytes = new System.Security.Cryptography.PasswordDeriveBytes((byte[])password,(byte[])salt,hashName,iterations,(System.Security.Cryptography.CspParameters)cspParams);
		}

		/// <summary>
		/// Narrows a base DeriveBytes wrapper through UnWrap to the concrete library type, and is
		/// the reverse of AsDeriveBytes.
		/// </summary>
		public PasswordDeriveBytes(VallaRel.Security.Cryptography.DeriveBytes derivebytes)
			:this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.PasswordDeriveBytes>(derivebytes)){}

		[DispIdAttribute(0)]
		public System.String HashName
		{
			get
			{
				return _PasswordDeriveBytes.HashName;
			}
			set
			{
				_PasswordDeriveBytes.HashName = value;
			}
		}

		/// <summary>
		/// The library rejects values of 0 or below; like HashName and Salt, it cannot be changed
		/// once bytes have been drawn from the held object, until Reset is called.
		/// </summary>
		[DispIdAttribute(1)]
		public System.Int32 IterationCount
		{
			get
			{
				return _PasswordDeriveBytes.IterationCount;
			}
			set
			{
				_PasswordDeriveBytes.IterationCount = value;
			}
		}

		/// <summary>
		/// Read and written through byte[] casts in both directions; together with the password,
		/// HashName and IterationCount it fixes the derived output.
		/// </summary>
		[DispIdAttribute(2)]
		public VallaRel.ByteArray Salt
		{
			get
			{
				return (byte[])_PasswordDeriveBytes.Salt;
			}
			set
			{
				_PasswordDeriveBytes.Salt = (byte[])value;
			}
		}

		/// <summary>
		/// Clears the library's derivation state so output starts again from the beginning. This
		/// also lets HashName, IterationCount and Salt be set again after bytes were drawn.
		/// </summary>
		[DispIdAttribute(3)]
		public void Reset()
		{
			_PasswordDeriveBytes.Reset(); 
		}

		[DispIdAttribute(4)]
		public VallaRel.ByteArray CryptDeriveKey(System.String algname, System.String alghashname, System.Int32 keySize, VallaRel.ByteArray rgbIV)
		{
			return (byte[])_PasswordDeriveBytes.CryptDeriveKey(algname, alghashname, keySize, (byte[])rgbIV); 
		}

		[DispIdAttribute(5)]
		public void Dispose()
		{
			_PasswordDeriveBytes.Dispose(); 
		}

		[DispIdAttribute(6)]
		public override string ToString()
		{
			return _PasswordDeriveBytes.ToString();
		}

		[DispIdAttribute(7)]
		public override bool Equals(System.Object obj)
		{
			return _PasswordDeriveBytes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispIdAttribute(8)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _PasswordDeriveBytes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispIdAttribute(9)]
		public override System.Int32 GetHashCode()
		{
			return _PasswordDeriveBytes.GetHashCode();
		}

		[DispIdAttribute(10)]
		public VallaRel.Security.Cryptography.DeriveBytes AsDeriveBytes()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.DeriveBytes>(_PasswordDeriveBytes);
		}

		[DispIdAttribute(11)]
		public System.IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_PasswordDeriveBytes);
		}

		[DispIdAttribute(12)]
		public Type GetType()
		{
			return _PasswordDeriveBytes.GetType();
		}

		[DispIdAttribute(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispIdAttribute(14)]
		public System.Object Unwrap()
		{
			return _PasswordDeriveBytes;
		}

		[DispIdAttribute(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_PasswordDeriveBytes);
		}

		[DispIdAttribute(16)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_PasswordDeriveBytes);
		}

		public static implicit operator VallaRel.Security.Cryptography.PasswordDeriveBytes(System.Security.Cryptography.PasswordDeriveBytes passwordDeriveBytes)
		{
			return passwordDeriveBytes == null ? null
				: new VallaRel.Security.Cryptography.PasswordDeriveBytes(passwordDeriveBytes);
		}

		public static implicit operator System.Security.Cryptography.PasswordDeriveBytes(VallaRel.Security.Cryptography.PasswordDeriveBytes passwordDeriveBytes)
		{
			return passwordDeriveBytes == null ? null
				: passwordDeriveBytes._PasswordDeriveBytes;
		}

		/// <summary>
		/// Throws InvalidCastException when UnwrapObject yields something other than a library
		/// PasswordDeriveBytes.
		/// </summary>
		public static implicit operator VallaRel.Security.Cryptography.PasswordDeriveBytes(VallaRel.ClrObject rObject)
		{
			return rObject == null ? null
				: new VallaRel.Security.Cryptography.PasswordDeriveBytes((System.Security.Cryptography.PasswordDeriveBytes)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.PasswordDeriveBytes passwordDeriveBytes)
		{
			return passwordDeriveBytes == null ? null
				: VallaRel.Common.ClrUtils.AsClrObject(passwordDeriveBytes._PasswordDeriveBytes);
		}
	}
}
