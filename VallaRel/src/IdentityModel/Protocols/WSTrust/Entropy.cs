/*
 * Wraps a platform WS-Trust Entropy value for dispatch callers, forwarding each member to the
 * single wrapped instance. Constructors either adopt an existing platform object or build one from
 * a bit size, a raw secret, a secret plus wrapping credentials, or a protected key. Each
 * constructor casts wrapper arguments to platform types. Implicit operators move between wrapper,
 * platform object and ClrObject handle, with null mapping to null.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel;
using VallaRel.IdentityModel.Tokens;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{	
	public class Entropy : IClrObject
	{		
		private System.IdentityModel.Protocols.WSTrust.Entropy _Entropy;
		
		public Entropy(System.IdentityModel.Protocols.WSTrust.Entropy entropy)
		{
			_Entropy = entropy;
		}
		
		/// <summary>
		/// The platform class generates the key material itself from the requested size in bits.
		/// </summary>
		public Entropy(int entropySizeInBits)
		{
			_Entropy = new System.IdentityModel.Protocols.WSTrust.Entropy(entropySizeInBits);
		}
		
		public Entropy(ByteArray secret)
		{
			// The ByteArray secret is cast to byte[] before the platform constructor sees it.
			_Entropy = new System.IdentityModel.Protocols.WSTrust.Entropy((byte[])secret);
		}
		
		public Entropy(ByteArray secret, EncryptingCredentials wrappingCredentials)
		{
			// The credentials are handed to the platform object and are what WrappingCredentials
			// later reads back through the wrapper.
			_Entropy = new System.IdentityModel.Protocols.WSTrust.Entropy((byte[])secret, (System.IdentityModel.Tokens.EncryptingCredentials)wrappingCredentials);
		}
		
		public Entropy(ProtectedKey protectedKey)
		{
			_Entropy = new System.IdentityModel.Protocols.WSTrust.Entropy((System.IdentityModel.Protocols.WSTrust.ProtectedKey)protectedKey);
		}
	
		public static implicit operator Entropy(System.IdentityModel.Protocols.WSTrust.Entropy entropy)
		{
			if(entropy != null)
			{
				return new Entropy(entropy);
			}
			
			return null;
		}
		
		public static implicit operator System.IdentityModel.Protocols.WSTrust.Entropy(Entropy entropy)
		{
			if(entropy != null)
			{
				return entropy._Entropy;
			}
			
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped handle holds something other
		/// than a platform Entropy.
		/// </summary>
		public static implicit operator Entropy(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new Entropy((System.IdentityModel.Protocols.WSTrust.Entropy)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(Entropy entropy)
		{
			if(entropy != null)
			{
				return ClrUtils.AsClrObject(entropy._Entropy);
			}
			
			return null;
		}

		[DispId(0)]
		public EncryptingCredentials WrappingCredentials
		{
			get
			{
				return (EncryptingCredentials)_Entropy.WrappingCredentials;
			}
		}
		
		/// <summary>
		/// The platform byte[] is converted to ByteArray by cast on every call.
		/// </summary>
		[DispId(1)]
		public ByteArray GetKeyBytes()
		{
			return (ByteArray)_Entropy.GetKeyBytes();
		}

		[DispId(2)]
		public override string ToString()
		{
			return _Entropy.ToString();
		}
		
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _Entropy.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _Entropy.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _Entropy.GetHashCode();
		}
		
		/// <summary>
		/// Views the same wrapped object through the ProtectedKey wrapper, which works because the
		/// platform Entropy type derives from ProtectedKey.
		/// </summary>
		[DispId(6)]
		public ProtectedKey AsProtectedKey()
		{
			return ClrUtils.Wrap<ProtectedKey>(this._Entropy);
		}	
		
		[DispId(7)]
		public Type GetType()
		{
			return (Type)_Entropy.GetType();
		}

		#region IClrObject Members

		[DispId(8)]
		public Type GetWrappedType() 
		{
			return (Type) base.GetType();
		}

		[DispId(9)]
		public object Unwrap() 
		{
			return _Entropy;
		}
	
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._Entropy);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._Entropy);
		}
		#endregion
	}
}
