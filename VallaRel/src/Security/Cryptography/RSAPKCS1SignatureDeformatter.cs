/*
 * Wraps the platform RSA PKCS#1 v1.5 signature deformatter, which checks a signature against a
 * hash value with a public key. It keeps one platform instance, and every member forwards to it.
 * The expected order is SetKey or the key constructor, then SetHashAlgorithm, then VerifySignature
 * with the hash bytes. The overload taking a HashAlgorithm sets the algorithm name itself.
 * Implicit operators convert between wrapper, platform object and ClrObject, with null mapping to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using rSystemSecurityCryptographyRSAParameters = System.Security.Cryptography.RSAParameters;
using rSystemSecurityCryptographyRandomNumberGenerator = System.Security.Cryptography.RandomNumberGenerator;
using rSystemSecurityCryptographyAsymmetricAlgorithm = System.Security.Cryptography.AsymmetricAlgorithm;
using rSystemSecurityCryptographyAsymmetricSignatureDeformatter = System.Security.Cryptography.AsymmetricSignatureDeformatter;
using rSystemSecurityCryptographyRSAPKCS1SignatureDeformatter = System.Security.Cryptography.RSAPKCS1SignatureDeformatter;
using rSystemSecurityCryptographyKeyedHashAlgorithm = System.Security.Cryptography.KeyedHashAlgorithm;
using rSystemSecurityCryptographyHashAlgorithm = System.Security.Cryptography.HashAlgorithm;
using rSystemSecurityCryptographySHA512Managed = System.Security.Cryptography.SHA512Managed;
using rSystemSecurityCryptographyRNGCryptoServiceProvider = System.Security.Cryptography.RNGCryptoServiceProvider;
using rSystemSecurityCryptographyFromBase64TransformMode = System.Security.Cryptography.FromBase64TransformMode;
using rSystemSecurityCryptographyCryptoStreamMode = System.Security.Cryptography.CryptoStreamMode;

namespace VallaRel.Security.Cryptography
{
	/// <summary>Returns a reference to CLR instance System.Security.Cryptography.RSAPKCS1SignatureDeformatter</summary>
	public class RSAPKCS1SignatureDeformatter : IClrObject
	{
		#region Constructor and Extensions
		/// <summary>
		/// Holds the key and the chosen hash algorithm; the wrapper keeps no state of its own.
		/// </summary>
		private	rSystemSecurityCryptographyRSAPKCS1SignatureDeformatter _RSAPKCS1SignatureDeformatter;
		/// <summary>
		/// Stores the reference without a copy or a null check.
		/// </summary>
		public RSAPKCS1SignatureDeformatter(System.Security.Cryptography.RSAPKCS1SignatureDeformatter rSAPKCS1SignatureDeformatter){_RSAPKCS1SignatureDeformatter = rSAPKCS1SignatureDeformatter;}
		/// <summary>
		/// Has no key and no hash algorithm. Both must be set before a verification can succeed.
		/// </summary>
		public RSAPKCS1SignatureDeformatter(){_RSAPKCS1SignatureDeformatter = new rSystemSecurityCryptographyRSAPKCS1SignatureDeformatter();}
		public RSAPKCS1SignatureDeformatter(AsymmetricAlgorithm key){_RSAPKCS1SignatureDeformatter = new rSystemSecurityCryptographyRSAPKCS1SignatureDeformatter(key);}
		/// <summary>
		/// Unwraps a base-type wrapper to this platform type and chains to the wrapping
		/// constructor.
		/// </summary>
		public RSAPKCS1SignatureDeformatter(AsymmetricSignatureDeformatter asymmetricsignaturedeformatter):this(ClrUtils.UnWrap<rSystemSecurityCryptographyRSAPKCS1SignatureDeformatter>(asymmetricsignaturedeformatter)){}
		public static implicit operator RSAPKCS1SignatureDeformatter(System.Security.Cryptography.RSAPKCS1SignatureDeformatter rSAPKCS1SignatureDeformatter) {return rSAPKCS1SignatureDeformatter != null ? new RSAPKCS1SignatureDeformatter(rSAPKCS1SignatureDeformatter) : null;}
		public static implicit operator rSystemSecurityCryptographyRSAPKCS1SignatureDeformatter(RSAPKCS1SignatureDeformatter rSAPKCS1SignatureDeformatter) {return rSAPKCS1SignatureDeformatter != null ? rSAPKCS1SignatureDeformatter._RSAPKCS1SignatureDeformatter : null;}
		/// <summary>
		/// A cast to the wrong platform type throws InvalidCastException.
		/// </summary>
		public static implicit operator RSAPKCS1SignatureDeformatter(ClrObject rObject) { return rObject != null ? new RSAPKCS1SignatureDeformatter((rSystemSecurityCryptographyRSAPKCS1SignatureDeformatter)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(RSAPKCS1SignatureDeformatter rSAPKCS1SignatureDeformatter) { return rSAPKCS1SignatureDeformatter != null ? ClrUtils.AsClrObject(rSAPKCS1SignatureDeformatter._RSAPKCS1SignatureDeformatter) : null; }
		#endregion

		#region Methods and Properties
		/// <summary>
		/// Sets the public key used by VerifySignature on the shared platform object.
		/// </summary>
		[DispId(0)]
		public	void SetKey( AsymmetricAlgorithm key) {_RSAPKCS1SignatureDeformatter.SetKey( key);}
		/// <summary>
		/// Names the hash, for example "SHA256", whose identifier is checked inside the signature.
		/// Verifying without calling this first throws in the platform.
		/// </summary>
		[DispId(1)]
		public	void SetHashAlgorithm( string strName) {_RSAPKCS1SignatureDeformatter.SetHashAlgorithm( strName);}
		/// <summary>
		/// rgbHash is the digest, not the message, and its length must fit the named algorithm: 32
		/// bytes for SHA256. A mismatched signature returns false rather than throwing.
		/// </summary>
		[DispId(2)]
		public	bool VerifySignature( ByteArray rgbHash,  ByteArray rgbSignature) {return _RSAPKCS1SignatureDeformatter.VerifySignature( rgbHash,  rgbSignature);}
		/// <summary>
		/// The platform takes the algorithm name from hash and uses hash.Hash. The hash therefore
		/// has to be finished, for example by ComputeHash, before this call.
		/// </summary>
		[DispId(3)]
		public	bool VerifySignature( HashAlgorithm hash,  ByteArray rgbSignature) {return _RSAPKCS1SignatureDeformatter.VerifySignature( hash,  rgbSignature);}
		[DispId(4)]
		public	override string ToString() {return _RSAPKCS1SignatureDeformatter.ToString();}
		/// <summary>
		/// Unwraps the argument so wrappers around the same platform object compare as that object
		/// does.
		/// </summary>
		[DispId(5)]
		public	override bool Equals( object obj) {return _RSAPKCS1SignatureDeformatter.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(6)]
		public	bool Equals( ClrObject obj) {return _RSAPKCS1SignatureDeformatter.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(7)]
		public	override int GetHashCode() {return _RSAPKCS1SignatureDeformatter.GetHashCode();}
		/// <summary>
		/// Returns a base-type view that shares this instance, its key and its hash setting.
		/// </summary>
		[DispId(8)]
		public	AsymmetricSignatureDeformatter AsAsymmetricSignatureDeformatter(){return ClrUtils.Wrap<AsymmetricSignatureDeformatter>(_RSAPKCS1SignatureDeformatter);}
		/// <summary>
		/// Reports the wrapped object's type; GetWrappedType reports the wrapper's.
		/// </summary>
		[DispId(9)]
		public	Type GetType() { return (Type)_RSAPKCS1SignatureDeformatter.GetType(); }
		[DispId(10)]
		public	Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the live inner object.
		/// </summary>
		[DispId(11)]
		public	object Unwrap(){ return _RSAPKCS1SignatureDeformatter; }
		[DispId(12)]
		public	IntPtr AsPointer() { return ClrUtils.AsPointer(_RSAPKCS1SignatureDeformatter); }
		[DispId(13)]
		public	ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RSAPKCS1SignatureDeformatter); }
		#endregion

		#region COM Event

		#endregion
	}
}
