/*
 * Wraps the platform RSA PKCS#1 v1.5 signature formatter, which signs a hash value with a private
 * key. All state lives in one platform instance, and each member forwards to it. Callers set the
 * key and the hash algorithm, then call CreateSignature on a finished digest. The HashAlgorithm
 * overload takes the name and the digest from the hash object. Implicit operators convert to and
 * from the platform object and ClrObject, and keep null as null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using rSystemSecurityCryptographyRSAParameters = System.Security.Cryptography.RSAParameters;
using rSystemSecurityCryptographyRandomNumberGenerator = System.Security.Cryptography.RandomNumberGenerator;
using rSystemSecurityCryptographyAsymmetricAlgorithm = System.Security.Cryptography.AsymmetricAlgorithm;
using rSystemSecurityCryptographyAsymmetricSignatureFormatter = System.Security.Cryptography.AsymmetricSignatureFormatter;
using rSystemSecurityCryptographyRSAPKCS1SignatureFormatter = System.Security.Cryptography.RSAPKCS1SignatureFormatter;
using rSystemSecurityCryptographyKeyedHashAlgorithm = System.Security.Cryptography.KeyedHashAlgorithm;
using rSystemSecurityCryptographyHashAlgorithm = System.Security.Cryptography.HashAlgorithm;
using rSystemSecurityCryptographySHA512Managed = System.Security.Cryptography.SHA512Managed;
using rSystemSecurityCryptographyRNGCryptoServiceProvider = System.Security.Cryptography.RNGCryptoServiceProvider;
using rSystemSecurityCryptographyFromBase64TransformMode = System.Security.Cryptography.FromBase64TransformMode;
using rSystemSecurityCryptographyCryptoStreamMode = System.Security.Cryptography.CryptoStreamMode;

namespace VallaRel.Security.Cryptography
{
	/// <summary>Returns a reference to CLR instance System.Security.Cryptography.RSAPKCS1SignatureFormatter</summary>
	public class RSAPKCS1SignatureFormatter : IClrObject
	{
		#region Constructor and Extensions
		/// <summary>
		/// Holds the private key and hash setting used for every signature.
		/// </summary>
		private	rSystemSecurityCryptographyRSAPKCS1SignatureFormatter _RSAPKCS1SignatureFormatter;
		/// <summary>
		/// Wraps the given instance by reference, so the caller and the wrapper share it.
		/// </summary>
		public RSAPKCS1SignatureFormatter(System.Security.Cryptography.RSAPKCS1SignatureFormatter rSAPKCS1SignatureFormatter){_RSAPKCS1SignatureFormatter = rSAPKCS1SignatureFormatter;}
		/// <summary>
		/// No key yet. SetKey must supply a private key before signing.
		/// </summary>
		public RSAPKCS1SignatureFormatter(){_RSAPKCS1SignatureFormatter = new rSystemSecurityCryptographyRSAPKCS1SignatureFormatter();}
		public RSAPKCS1SignatureFormatter(AsymmetricAlgorithm key){_RSAPKCS1SignatureFormatter = new rSystemSecurityCryptographyRSAPKCS1SignatureFormatter(key);}
		/// <summary>
		/// Unwraps a base-type wrapper and chains to the wrapping constructor.
		/// </summary>
		public RSAPKCS1SignatureFormatter(AsymmetricSignatureFormatter asymmetricsignatureformatter):this(ClrUtils.UnWrap<rSystemSecurityCryptographyRSAPKCS1SignatureFormatter>(asymmetricsignatureformatter)){}
		public static implicit operator RSAPKCS1SignatureFormatter(System.Security.Cryptography.RSAPKCS1SignatureFormatter rSAPKCS1SignatureFormatter) {return rSAPKCS1SignatureFormatter != null ? new RSAPKCS1SignatureFormatter(rSAPKCS1SignatureFormatter) : null;}
		public static implicit operator rSystemSecurityCryptographyRSAPKCS1SignatureFormatter(RSAPKCS1SignatureFormatter rSAPKCS1SignatureFormatter) {return rSAPKCS1SignatureFormatter != null ? rSAPKCS1SignatureFormatter._RSAPKCS1SignatureFormatter : null;}
		/// <summary>
		/// Throws InvalidCastException for a different underlying type.
		/// </summary>
		public static implicit operator RSAPKCS1SignatureFormatter(ClrObject rObject) { return rObject != null ? new RSAPKCS1SignatureFormatter((rSystemSecurityCryptographyRSAPKCS1SignatureFormatter)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(RSAPKCS1SignatureFormatter rSAPKCS1SignatureFormatter) { return rSAPKCS1SignatureFormatter != null ? ClrUtils.AsClrObject(rSAPKCS1SignatureFormatter._RSAPKCS1SignatureFormatter) : null; }
		#endregion

		#region Methods and Properties
		/// <summary>
		/// The key must include private parameters, because signing uses them.
		/// </summary>
		[DispId(0)]
		public	void SetKey( AsymmetricAlgorithm key) {_RSAPKCS1SignatureFormatter.SetKey( key);}
		/// <summary>
		/// The name chooses the hash identifier embedded in the padded block, so a verifier must
		/// name the same algorithm.
		/// </summary>
		[DispId(1)]
		public	void SetHashAlgorithm( string strName) {_RSAPKCS1SignatureFormatter.SetHashAlgorithm( strName);}
		/// <summary>
		/// rgbHash is the digest itself. The signature is as long as the modulus: 256 bytes for a
		/// 2048-bit key, whatever the digest length.
		/// </summary>
		[DispId(2)]
		public	ByteArray CreateSignature( ByteArray rgbHash) {return _RSAPKCS1SignatureFormatter.CreateSignature( rgbHash);}
		/// <summary>
		/// The platform uses hash.Hash and the algorithm named by hash, so the hash must be
		/// finished before this call.
		/// </summary>
		[DispId(3)]
		public	ByteArray CreateSignature( HashAlgorithm hash) {return _RSAPKCS1SignatureFormatter.CreateSignature( hash);}
		[DispId(4)]
		public	override string ToString() {return _RSAPKCS1SignatureFormatter.ToString();}
		/// <summary>
		/// Equality is decided by the inner object against the unwrapped argument.
		/// </summary>
		[DispId(5)]
		public	override bool Equals( object obj) {return _RSAPKCS1SignatureFormatter.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(6)]
		public	bool Equals( ClrObject obj) {return _RSAPKCS1SignatureFormatter.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(7)]
		public	override int GetHashCode() {return _RSAPKCS1SignatureFormatter.GetHashCode();}
		/// <summary>
		/// A base-type wrapper over this same instance.
		/// </summary>
		[DispId(8)]
		public	AsymmetricSignatureFormatter AsAsymmetricSignatureFormatter(){return ClrUtils.Wrap<AsymmetricSignatureFormatter>(_RSAPKCS1SignatureFormatter);}
		/// <summary>
		/// Type of the inner object; GetWrappedType is the wrapper's.
		/// </summary>
		[DispId(9)]
		public	Type GetType() { return (Type)_RSAPKCS1SignatureFormatter.GetType(); }
		[DispId(10)]
		public	Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the shared inner formatter.
		/// </summary>
		[DispId(11)]
		public	object Unwrap(){ return _RSAPKCS1SignatureFormatter; }
		[DispId(12)]
		public	IntPtr AsPointer() { return ClrUtils.AsPointer(_RSAPKCS1SignatureFormatter); }
		[DispId(13)]
		public	ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RSAPKCS1SignatureFormatter); }
		#endregion

		#region COM Event

		#endregion
	}
}
