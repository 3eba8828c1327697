/*
 * Wraps a framework System.Security.Cryptography.DeriveBytes so COM or script callers can draw
 * derived key bytes by dispatch ID. The inner object is set by a constructor, and each call
 * forwards to it, with GetBytes returning its byte[] as a ByteArray. Implicit operators convert
 * between wrapper, framework type and ClrObject, and each one maps null to null.
 */
using System;
using System.Text;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

#pragma warning disable 1591

namespace VallaRel.Security.Cryptography
{
	public class DeriveBytes : IClrObject
	{
		/// <summary>
		/// The framework type is abstract, so this holds whatever concrete derivation the caller
		/// supplied.
		/// </summary>
		private System.Security.Cryptography.DeriveBytes _DeriveBytes;

		public DeriveBytes(System.Security.Cryptography.DeriveBytes deriveBytes)
		{
			_DeriveBytes = deriveBytes;
		}

		public static implicit operator DeriveBytes(System.Security.Cryptography.DeriveBytes deriveBytes)
		{
			if (deriveBytes != null) 
			{
				return new DeriveBytes(deriveBytes);
			}

			return null;
		}

		public static implicit operator System.Security.Cryptography.DeriveBytes(DeriveBytes deriveBytes)
		{
			if (deriveBytes != null)
			{
				return deriveBytes._DeriveBytes;
			}

			return null;
		}

		public static implicit operator DeriveBytes(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DeriveBytes((System.Security.Cryptography.DeriveBytes)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(DeriveBytes deriveBytes)
		{
			if (deriveBytes != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(deriveBytes._DeriveBytes);
			}

			return null;
		}

		[DispId(0)]
		public ByteArray GetBytes(int cb)
		{
			// cb is the number of bytes requested. In framework derivations such as
			// Rfc2898DeriveBytes, repeated calls continue the output stream: two GetBytes(16)
			// calls give the same 32 bytes as a single GetBytes(32).
			return (ByteArray)_DeriveBytes.GetBytes(cb);
		}

		[DispId(1)]
		public void Reset()
		{
			// Rewinds the output so the next GetBytes starts again from the first byte.
			_DeriveBytes.Reset();
		}

		[DispId(2)]
		public void Dispose()
		{
			_DeriveBytes.Dispose();
		}

		[DispId(3)]
		public override string ToString()
		{
			return _DeriveBytes.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper is compared by way of its framework instance,
			// consistent with GetHashCode delegating below.
			return _DeriveBytes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
        
		[DispId(5)]
		public bool Equals(ClrObject obj)
        {
            return _DeriveBytes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		[DispId(6)]
		public override int GetHashCode()
		{
			return _DeriveBytes.GetHashCode();
		}
        
		[DispId(7)]
		public IDisposable AsIDisposable()
        {
			// Wraps the same inner object as IDisposable, so disposing through either wrapper
			// affects both.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DeriveBytes);
        }

		[DispId(8)]
		public new Type GetType()
		{
			return _DeriveBytes.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return this._DeriveBytes;
		}

		[DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DeriveBytes);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DeriveBytes);
		}
	}
}
