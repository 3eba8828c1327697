/*
 * Gives COM or script callers access to the framework DataProtector. A helper creates a protector
 * from a provider class name, and a wrapper forwards protection calls to it. Bytes cross the
 * boundary as ByteArray and are cast to and from byte[] around each framework call. Implicit
 * operators convert between wrapper, framework type and ClrObject, mapping null to null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

#pragma warning disable 1591

namespace VallaRel.Security.Cryptography
{
	/// <summary>
	/// Holds the factory call, because the wrapper below has no constructor that builds a protector
	/// from names.
	/// </summary>
	public class DataProtectorHelper
	{
		[DispId(0)]
		public DataProtector Create(string providerClass, string applicationName, string primaryPurpose, StringArray specificPurposes)
        {
            // The framework creates the provider named by providerClass with the given purposes.
            // Its result reaches the declared return type through the wrapper's implicit operator,
            // so a null result stays null.
            return System.Security.Cryptography.DataProtector.Create(providerClass, applicationName, primaryPurpose, (string[])specificPurposes);
        }
	}

	public class DataProtector : IClrObject
	{
		private System.Security.Cryptography.DataProtector _DataProtector;

		public DataProtector(System.Security.Cryptography.DataProtector dataProtector)
		{
			_DataProtector = dataProtector;
		}

		public static implicit operator DataProtector(System.Security.Cryptography.DataProtector dataProtector)
		{
			if (dataProtector != null) 
			{
				return new DataProtector(dataProtector);
			}

			return null;
		}

		public static implicit operator System.Security.Cryptography.DataProtector(DataProtector dataProtector)
		{
			if (dataProtector != null)
			{
				return dataProtector._DataProtector;
			}

			return null;
		}

		public static implicit operator DataProtector(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DataProtector((System.Security.Cryptography.DataProtector)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(DataProtector dataProtector)
		{
			if (dataProtector != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(dataProtector._DataProtector);
			}

			return null;
		}

		[DispId(0)]
		public bool IsReprotectRequired(ByteArray encryptedData)
		{
			// Reports whether data protected earlier should be protected again, for instance under
			// a newer key.
			return _DataProtector.IsReprotectRequired((byte[])encryptedData);
		}

		[DispId(1)]
		public ByteArray Protect(ByteArray userData)
		{
			// Unprotect accepts only output produced with the same application name and purposes,
			// so a protector created with different purposes cannot read this data back.
			return (ByteArray)_DataProtector.Protect((byte[])userData);
		}

		[DispId(2)]
		public ByteArray Unprotect(ByteArray encryptedData)
		{
			return (ByteArray)_DataProtector.Unprotect((byte[])encryptedData);
		}

		[DispId(3)]
		public override string ToString()
		{
			return _DataProtector.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper is compared by way of its framework instance,
			// consistent with GetHashCode delegating below.
			return _DataProtector.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
        
		[DispId(5)]
		public bool Equals(ClrObject obj)
        {
            return _DataProtector.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		[DispId(6)]
		public override int GetHashCode()
		{
			return _DataProtector.GetHashCode();
		}
        
		[DispId(7)]
		public new Type GetType()
		{
			// Hides object.GetType with new to report the framework type; GetWrappedType reports
			// the wrapper's own type.
			return _DataProtector.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return this._DataProtector;
		}

		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataProtector);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataProtector);
		}
	}
}
