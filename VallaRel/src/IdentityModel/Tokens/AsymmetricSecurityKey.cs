/*
 * Exposes a System.IdentityModel.Tokens.AsymmetricSecurityKey through a COM dispatch wrapper. Each
 * key operation goes unchanged to the held key, and the results come back through implicit
 * conversions into VallaRel types. Examples are reading the key size, getting signature
 * formatters, and encrypting or decrypting key bytes. There is no parameterless constructor, so
 * every wrapper is built around an existing key object, which all calls then share. AsSecurityKey
 * and the SecurityKey constructor switch between this wrapper and the base-class one. The implicit
 * operators convert to and from the System type and ClrObject, keeping null as null.
 */
namespace VallaRel.IdentityModel.Tokens
{
	using System;
	using VallaRel.Collections;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using System.Runtime.InteropServices;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Runtime;

	public class AsymmetricSecurityKey : IClrObject
	{
		/// <summary>
		/// This is the only state. A constructor assigns it once, and the forwarding members then
		/// read it.
		/// </summary>
		System.IdentityModel.Tokens.AsymmetricSecurityKey _AsymmetricSecurityKey;

		/// <summary>
		/// This constructor has no null check. A null key leaves every forwarding member to throw
		/// NullReferenceException.
		/// </summary>
		public AsymmetricSecurityKey(System.IdentityModel.Tokens.AsymmetricSecurityKey asymmetricSecurityKey) 
		{ _AsymmetricSecurityKey = asymmetricSecurityKey; }

		/// <summary>
		/// DispId values run from 0 to 20 in declaration order. A new dispatch member must take a
		/// number that is still free in this class.
		/// </summary>
		[DispId(0)]
		public int KeySize
		{
			get { return _AsymmetricSecurityKey.KeySize; }
		}

		[DispId(1)]
		public VallaRel.Security.Cryptography.AsymmetricAlgorithm GetAsymmetricAlgorithm(string algorithm, bool privateKey)
		{
			// algorithm and privateKey go straight to the key. The System AsymmetricAlgorithm it
			// returns reaches the caller through the implicit conversion that the VallaRel return
			// type requires.
			return _AsymmetricSecurityKey.GetAsymmetricAlgorithm(algorithm, privateKey);
		}

		[DispId(2)]
		public VallaRel.Security.Cryptography.HashAlgorithm GetHashAlgorithmForSignature(string algorithm)
		{
			return _AsymmetricSecurityKey.GetHashAlgorithmForSignature(algorithm);
		}

		[DispId(3)]
		public VallaRel.Security.Cryptography.AsymmetricSignatureDeformatter GetSignatureDeformatter(string algorithm)
		{
			// The deformatter and formatter getters differ only in direction: one is for checking
			// signatures and the other for producing them. Each converts the System object it gets
			// back into the VallaRel wrapper type.
			return _AsymmetricSecurityKey.GetSignatureDeformatter(algorithm);
		}

		[DispId(4)]
		public VallaRel.Security.Cryptography.AsymmetricSignatureFormatter GetSignatureFormatter(string algorithm)
		{
			return _AsymmetricSecurityKey.GetSignatureFormatter(algorithm);
		}

		[DispId(5)]
		public bool HasPrivateKey()
		{
			return _AsymmetricSecurityKey.HasPrivateKey();
		}

		[DispId(6)]
		public ByteArray DecryptKey(string algorithm, ByteArray keyData)
		{
			// The ByteArray argument and result are exchanged with the key's own byte array
			// signature through implicit conversions. This wrapper does no checking of its own, so
			// an unsupported algorithm or bad data fails inside the wrapped key.
			return _AsymmetricSecurityKey.DecryptKey(algorithm, keyData);
		}

		[DispId(7)]
		public ByteArray EncryptKey(string algorithm, ByteArray keyData)
		{
			return _AsymmetricSecurityKey.EncryptKey(algorithm, keyData);
		}

		[DispId(8)]
		public bool IsAsymmetricAlgorithm(string algorithm)
		{
			// IsAsymmetricAlgorithm, IsSupportedAlgorithm and IsSymmetricAlgorithm each return the
			// wrapped key's answer for the same string. Nothing is cached, so every call asks the
			// key again.
			return _AsymmetricSecurityKey.IsAsymmetricAlgorithm(algorithm);
		}

		[DispId(9)]
		public bool IsSupportedAlgorithm(string algorithm)
		{
			return _AsymmetricSecurityKey.IsSupportedAlgorithm(algorithm);
		}

		[DispId(10)]
		public bool IsSymmetricAlgorithm(string algorithm)
		{
			return _AsymmetricSecurityKey.IsSymmetricAlgorithm(algorithm);
		}

		[DispId(11)]
		public override string ToString()
		{
			return _AsymmetricSecurityKey.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj)
		{
			// Equality uses the wrapped key's Equals against whatever ClrUtils.UnwrapObject
			// returns. GetHashCode also comes from the wrapped key, so hashed collections see
			// consistent values.
			return _AsymmetricSecurityKey.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _AsymmetricSecurityKey.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			return _AsymmetricSecurityKey.GetHashCode();
		}

		[DispId(15)]
		public VallaRel.IdentityModel.Tokens.SecurityKey AsSecurityKey()
		{
			// Returns the base-class view by handing the held key to ClrUtils.Wrap, typed as
			// SecurityKey. The constructor that takes a SecurityKey goes the other way.
			return ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.SecurityKey>(_AsymmetricSecurityKey);
		}

		/// <summary>
		/// ClrUtils.UnWrap produces the System AsymmetricSecurityKey for the base wrapper.
		/// Construction then continues in the single-argument constructor.
		/// </summary>
		public AsymmetricSecurityKey(VallaRel.IdentityModel.Tokens.SecurityKey securitykey)
			: this(ClrUtils.UnWrap<System.IdentityModel.Tokens.AsymmetricSecurityKey>(securitykey)) { }

		public static implicit operator AsymmetricSecurityKey(System.IdentityModel.Tokens.AsymmetricSecurityKey asymmetricSecurityKey)
		{
			if (asymmetricSecurityKey != null) return new AsymmetricSecurityKey(asymmetricSecurityKey);
			else return null;
		}

		public static implicit operator System.IdentityModel.Tokens.AsymmetricSecurityKey(AsymmetricSecurityKey asymmetricSecurityKey)
		{
			if (asymmetricSecurityKey != null) return asymmetricSecurityKey._AsymmetricSecurityKey;
			else return null;
		}

		public static implicit operator AsymmetricSecurityKey(VallaRel.ClrObject rObject)
		{
			// The direct cast throws InvalidCastException when the unwrapped object is not an
			// AsymmetricSecurityKey.
			if (!(rObject == null)) return new AsymmetricSecurityKey((System.IdentityModel.Tokens.AsymmetricSecurityKey)(ClrUtils.UnwrapObject(rObject)));
			else return null;
		}

		public static implicit operator VallaRel.ClrObject (AsymmetricSecurityKey asymmetricSecurityKey)
		{
			if (asymmetricSecurityKey != null) return ClrUtils.AsClrObject(asymmetricSecurityKey._AsymmetricSecurityKey);
			else return null;
		}

		[DispId(16)]
		public VallaRel.Type GetType()
		{
			// Gives the runtime type of the wrapped key. GetWrappedType gives this wrapper's own
			// type instead.
			return _AsymmetricSecurityKey.GetType();
		}

		[DispId(17)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(18)]
		public object Unwrap()
		{
			return _AsymmetricSecurityKey;
		}

		[DispId(19)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AsymmetricSecurityKey);
		}

		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AsymmetricSecurityKey);
		}
	}
}
