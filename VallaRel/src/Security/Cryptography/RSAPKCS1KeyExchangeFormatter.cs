/*
 * Wraps the platform RSA PKCS#1 v1.5 key-exchange formatter, the encrypting side that pairs with
 * the deformatter. Every property and method is forwarded to one stored platform instance, which
 * holds the public key. ByteArray and AsymmetricAlgorithm arguments rely on conversions to the
 * platform types, and byte results come back as ByteArray. The implicit operators convert between
 * the wrapper, the platform object and ClrObject, and a null input always yields null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using rSystemSecurityCryptographyRSAParameters = System.Security.Cryptography.RSAParameters;
using rSystemSecurityCryptographyRandomNumberGenerator = System.Security.Cryptography.RandomNumberGenerator;
using rSystemSecurityCryptographyAsymmetricAlgorithm = System.Security.Cryptography.AsymmetricAlgorithm;
using rSystemSecurityCryptographyAsymmetricKeyExchangeFormatter = System.Security.Cryptography.AsymmetricKeyExchangeFormatter;
using rSystemSecurityCryptographyRSAPKCS1KeyExchangeFormatter = System.Security.Cryptography.RSAPKCS1KeyExchangeFormatter;
using rSystemSecurityCryptographyKeyedHashAlgorithm = System.Security.Cryptography.KeyedHashAlgorithm;
using rSystemSecurityCryptographyHashAlgorithm = System.Security.Cryptography.HashAlgorithm;
using rSystemSecurityCryptographySHA512Managed = System.Security.Cryptography.SHA512Managed;
using rSystemSecurityCryptographyRNGCryptoServiceProvider = System.Security.Cryptography.RNGCryptoServiceProvider;
using rSystemSecurityCryptographyFromBase64TransformMode = System.Security.Cryptography.FromBase64TransformMode;
using rSystemSecurityCryptographyCryptoStreamMode = System.Security.Cryptography.CryptoStreamMode;

namespace VallaRel.Security.Cryptography
{
	/// <summary>Returns a reference to CLR instance System.Security.Cryptography.RSAPKCS1KeyExchangeFormatter</summary>
	public class RSAPKCS1KeyExchangeFormatter : IClrObject
	{
		#region Constructor and Extensions
		/// <summary>
		/// The only state of the wrapper; the key and the random source are held inside it.
		/// </summary>
		private	rSystemSecurityCryptographyRSAPKCS1KeyExchangeFormatter _RSAPKCS1KeyExchangeFormatter;
		/// <summary>
		/// Keeps the caller's reference without copying, so the wrapper and the caller share one
		/// formatter. A null reference fails later, at the first member call.
		/// </summary>
		public RSAPKCS1KeyExchangeFormatter(System.Security.Cryptography.RSAPKCS1KeyExchangeFormatter rSAPKCS1KeyExchangeFormatter){_RSAPKCS1KeyExchangeFormatter = rSAPKCS1KeyExchangeFormatter;}
		/// <summary>
		/// Starts without a key. SetKey must be called before CreateKeyExchange can encrypt.
		/// </summary>
		public RSAPKCS1KeyExchangeFormatter(){_RSAPKCS1KeyExchangeFormatter = new rSystemSecurityCryptographyRSAPKCS1KeyExchangeFormatter();}
		/// <summary>
		/// Passes the wrapper key to the platform constructor, which needs only the public part of
		/// an RSA key to encrypt.
		/// </summary>
		public RSAPKCS1KeyExchangeFormatter(AsymmetricAlgorithm key){_RSAPKCS1KeyExchangeFormatter = new rSystemSecurityCryptographyRSAPKCS1KeyExchangeFormatter(key);}
		/// <summary>
		/// Extracts the platform object from a base-type wrapper and chains to the wrapping
		/// constructor, so no new formatter is made.
		/// </summary>
		public RSAPKCS1KeyExchangeFormatter(AsymmetricKeyExchangeFormatter asymmetrickeyexchangeformatter):this(ClrUtils.UnWrap<rSystemSecurityCryptographyRSAPKCS1KeyExchangeFormatter>(asymmetrickeyexchangeformatter)){}
		public static implicit operator RSAPKCS1KeyExchangeFormatter(System.Security.Cryptography.RSAPKCS1KeyExchangeFormatter rSAPKCS1KeyExchangeFormatter) {return rSAPKCS1KeyExchangeFormatter != null ? new RSAPKCS1KeyExchangeFormatter(rSAPKCS1KeyExchangeFormatter) : null;}
		public static implicit operator rSystemSecurityCryptographyRSAPKCS1KeyExchangeFormatter(RSAPKCS1KeyExchangeFormatter rSAPKCS1KeyExchangeFormatter) {return rSAPKCS1KeyExchangeFormatter != null ? rSAPKCS1KeyExchangeFormatter._RSAPKCS1KeyExchangeFormatter : null;}
		/// <summary>
		/// Throws InvalidCastException when the ClrObject holds some other type.
		/// </summary>
		public static implicit operator RSAPKCS1KeyExchangeFormatter(ClrObject rObject) { return rObject != null ? new RSAPKCS1KeyExchangeFormatter((rSystemSecurityCryptographyRSAPKCS1KeyExchangeFormatter)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(RSAPKCS1KeyExchangeFormatter rSAPKCS1KeyExchangeFormatter) { return rSAPKCS1KeyExchangeFormatter != null ? ClrUtils.AsClrObject(rSAPKCS1KeyExchangeFormatter._RSAPKCS1KeyExchangeFormatter) : null; }
		#endregion

		#region Methods and Properties
		/// <summary>
		/// Read-only here, unlike the deformatter's Parameters, because the wrapper defines a
		/// getter only.
		/// </summary>
		[DispId(0)]
		public	string Parameters { get { return _RSAPKCS1KeyExchangeFormatter.Parameters; } }
		/// <summary>
		/// The random source for the padding bytes. Setting it changes the shared platform object.
		/// </summary>
		[DispId(1)]
		public	RandomNumberGenerator Rng { get { return _RSAPKCS1KeyExchangeFormatter.Rng; } set { _RSAPKCS1KeyExchangeFormatter.Rng = value; } }
		/// <summary>
		/// Later calls use this key.
		/// </summary>
		[DispId(2)]
		public	void SetKey( AsymmetricAlgorithm key) {_RSAPKCS1KeyExchangeFormatter.SetKey( key);}
		/// <summary>
		/// Pads rgbData with PKCS#1 v1.5 and encrypts it with the public key. Padding takes 11
		/// bytes, so a 2048-bit key of 256 bytes accepts at most 245 input bytes and always returns
		/// 256 bytes. Random padding makes repeated calls return different bytes.
		/// </summary>
		[DispId(3)]
		public	ByteArray CreateKeyExchange( ByteArray rgbData) {return _RSAPKCS1KeyExchangeFormatter.CreateKeyExchange( rgbData);}
		/// <summary>
		/// The platform ignores symAlgType, so this gives the same kind of result as the
		/// one-argument overload.
		/// </summary>
		[DispId(4)]
		public	ByteArray CreateKeyExchange( ByteArray rgbData,  Type symAlgType) {return _RSAPKCS1KeyExchangeFormatter.CreateKeyExchange( rgbData,  symAlgType);}
		[DispId(5)]
		public	override string ToString() {return _RSAPKCS1KeyExchangeFormatter.ToString();}
		/// <summary>
		/// Compares the inner object against the unwrapped argument.
		/// </summary>
		[DispId(6)]
		public	override bool Equals( object obj) {return _RSAPKCS1KeyExchangeFormatter.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(7)]
		public	bool Equals( ClrObject obj) {return _RSAPKCS1KeyExchangeFormatter.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(8)]
		public	override int GetHashCode() {return _RSAPKCS1KeyExchangeFormatter.GetHashCode();}
		/// <summary>
		/// Gives a base-type wrapper over the same instance. A key set through either wrapper is
		/// seen by both.
		/// </summary>
		[DispId(9)]
		public	AsymmetricKeyExchangeFormatter AsAsymmetricKeyExchangeFormatter(){return ClrUtils.Wrap<AsymmetricKeyExchangeFormatter>(_RSAPKCS1KeyExchangeFormatter);}
		/// <summary>
		/// Reports the inner object's type, not this wrapper's. GetWrappedType gives the wrapper
		/// type.
		/// </summary>
		[DispId(10)]
		public	Type GetType() { return (Type)_RSAPKCS1KeyExchangeFormatter.GetType(); }
		[DispId(11)]
		public	Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the live inner formatter, not a copy.
		/// </summary>
		[DispId(12)]
		public	object Unwrap(){ return _RSAPKCS1KeyExchangeFormatter; }
		[DispId(13)]
		public	IntPtr AsPointer() { return ClrUtils.AsPointer(_RSAPKCS1KeyExchangeFormatter); }
		[DispId(14)]
		public	ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RSAPKCS1KeyExchangeFormatter); }
		#endregion

		#region COM Event

		#endregion
	}
}
