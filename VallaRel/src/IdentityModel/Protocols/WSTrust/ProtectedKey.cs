/*
 * Wraps a platform WS-Trust ProtectedKey, a secret optionally paired with the credentials used to
 * wrap it, for dispatch callers. Constructors adopt a platform object or build one from a
 * ByteArray secret, with or without EncryptingCredentials. Each constructor casts its arguments to
 * platform types. Reads of the key bytes and wrapping credentials go straight to the wrapped
 * instance. Implicit operators convert among wrapper, platform object and ClrObject handle,
 * mapping null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel;
using VallaRel.IdentityModel.Tokens;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{	
	public class ProtectedKey : IClrObject
	{		
		private System.IdentityModel.Protocols.WSTrust.ProtectedKey _ProtectedKey;
		
		public ProtectedKey(System.IdentityModel.Protocols.WSTrust.ProtectedKey protectedKey)
		{
			_ProtectedKey = protectedKey;
		}
		
		public ProtectedKey(ByteArray secret)
		{
			// The ByteArray secret is cast to byte[] and no wrapping credentials are passed.
			_ProtectedKey = new System.IdentityModel.Protocols.WSTrust.ProtectedKey((byte[])secret);
		}
		
		public ProtectedKey(ByteArray secret, EncryptingCredentials wrappingCredentials)
		{
			// Both arguments are cast to platform types; the credentials become what
			// WrappingCredentials reads back.
			_ProtectedKey = new System.IdentityModel.Protocols.WSTrust.ProtectedKey((byte[])secret, (System.IdentityModel.Tokens.EncryptingCredentials)wrappingCredentials);
		}
	
		public static implicit operator ProtectedKey(System.IdentityModel.Protocols.WSTrust.ProtectedKey protectedKey)
		{
			if(protectedKey != null)
			{
				return new ProtectedKey(protectedKey);
			}
			
			return null;
		}
		
		public static implicit operator System.IdentityModel.Protocols.WSTrust.ProtectedKey(ProtectedKey protectedKey)
		{
			if(protectedKey != null)
			{
				return protectedKey._ProtectedKey;
			}
			
			return null;
		}

		public static implicit operator ProtectedKey(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped handle holds another
				// kind of object.
				return new ProtectedKey((System.IdentityModel.Protocols.WSTrust.ProtectedKey)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(ProtectedKey protectedKey)
		{
			if(protectedKey != null)
			{
				return ClrUtils.AsClrObject(protectedKey._ProtectedKey);
			}
			
			return null;
		}

		[DispId(0)]
		public EncryptingCredentials WrappingCredentials
		{
			get
			{
				return (EncryptingCredentials)_ProtectedKey.WrappingCredentials;
			}
		}
		
		[DispId(1)]
		public ByteArray GetKeyBytes()
		{
			// Returns the platform object's key bytes, converted to ByteArray by cast on each
			// call.
			return (ByteArray)_ProtectedKey.GetKeyBytes();
		}

		[DispId(2)]
		public override string ToString()
		{
			return _ProtectedKey.ToString();
		}
		
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped objects, not wrappers, after ClrUtils.UnwrapObject handles the
			// argument.
			return _ProtectedKey.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ProtectedKey.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _ProtectedKey.GetHashCode();
		}
		
		[DispId(6)]
		public Type GetType()
		{
			return (Type)_ProtectedKey.GetType();
		}

		#region IClrObject Members

		[DispId(7)]
		public Type GetWrappedType() 
		{
			return (Type) base.GetType();
		}

		[DispId(8)]
		public object Unwrap() 
		{
			return _ProtectedKey;
		}
	
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._ProtectedKey);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ProtectedKey);
		}
		#endregion
	}
}
