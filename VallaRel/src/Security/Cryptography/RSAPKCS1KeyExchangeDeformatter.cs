/*
 * Exposes the platform RSA PKCS#1 v1.5 key-exchange deformatter through a wrapper that holds one
 * platform instance and forwards every property and method to it. The key given to a constructor
 * or to SetKey is stored in that instance, and DecryptKeyExchange later uses it. Wrapper arguments
 * such as ByteArray and AsymmetricAlgorithm go straight into the platform calls and rely on
 * conversions to the platform types. Results come back through the same conversions. Implicit
 * operators move between the wrapper, the platform object and ClrObject, and map null to null in
 * each direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using rSystemSecurityCryptographyRSAParameters = System.Security.Cryptography.RSAParameters;
using rSystemSecurityCryptographyRandomNumberGenerator = System.Security.Cryptography.RandomNumberGenerator;
using rSystemSecurityCryptographyAsymmetricAlgorithm = System.Security.Cryptography.AsymmetricAlgorithm;
using rSystemSecurityCryptographyAsymmetricKeyExchangeDeformatter = System.Security.Cryptography.AsymmetricKeyExchangeDeformatter;
using rSystemSecurityCryptographyRSAPKCS1KeyExchangeDeformatter = System.Security.Cryptography.RSAPKCS1KeyExchangeDeformatter;
using rSystemSecurityCryptographyKeyedHashAlgorithm = System.Security.Cryptography.KeyedHashAlgorithm;
using rSystemSecurityCryptographyHashAlgorithm = System.Security.Cryptography.HashAlgorithm;
using rSystemSecurityCryptographySHA512Managed = System.Security.Cryptography.SHA512Managed;
using rSystemSecurityCryptographyRNGCryptoServiceProvider = System.Security.Cryptography.RNGCryptoServiceProvider;
using rSystemSecurityCryptographyFromBase64TransformMode = System.Security.Cryptography.FromBase64TransformMode;
using rSystemSecurityCryptographyCryptoStreamMode = System.Security.Cryptography.CryptoStreamMode;

namespace VallaRel.Security.Cryptography
{
	/// <summary>Returns a reference to CLR instance System.Security.Cryptography.RSAPKCS1KeyExchangeDeformatter</summary>
	public class RSAPKCS1KeyExchangeDeformatter : IClrObject
	{
		#region Constructor and Extensions
		/// <summary>
		/// The one wrapped instance. Every member reads or writes it and nothing here reassigns it
		/// after construction, so all state, including the key, lives in the platform object.
		/// </summary>
		private	rSystemSecurityCryptographyRSAPKCS1KeyExchangeDeformatter _RSAPKCS1KeyExchangeDeformatter;
		/// <summary>
		/// Stores the given reference as is, with no copy and no null check. A null here makes
		/// every later member throw NullReferenceException.
		/// </summary>
		public RSAPKCS1KeyExchangeDeformatter(System.Security.Cryptography.RSAPKCS1KeyExchangeDeformatter rSAPKCS1KeyExchangeDeformatter){_RSAPKCS1KeyExchangeDeformatter = rSAPKCS1KeyExchangeDeformatter;}
		/// <summary>
		/// Creates a deformatter with no key. SetKey has to run before DecryptKeyExchange can
		/// decrypt anything.
		/// </summary>
		public RSAPKCS1KeyExchangeDeformatter(){_RSAPKCS1KeyExchangeDeformatter = new rSystemSecurityCryptographyRSAPKCS1KeyExchangeDeformatter();}
		public RSAPKCS1KeyExchangeDeformatter(AsymmetricAlgorithm key){_RSAPKCS1KeyExchangeDeformatter = new rSystemSecurityCryptographyRSAPKCS1KeyExchangeDeformatter(key);}
		/// <summary>
		/// Pulls the platform object out of a base-type wrapper with ClrUtils.UnWrap, then chains
		/// to the wrapping constructor. Both wrappers then share one underlying deformatter.
		/// </summary>
		public RSAPKCS1KeyExchangeDeformatter(AsymmetricKeyExchangeDeformatter asymmetrickeyexchangedeformatter):this(ClrUtils.UnWrap<rSystemSecurityCryptographyRSAPKCS1KeyExchangeDeformatter>(asymmetrickeyexchangedeformatter)){}
		public static implicit operator RSAPKCS1KeyExchangeDeformatter(System.Security.Cryptography.RSAPKCS1KeyExchangeDeformatter rSAPKCS1KeyExchangeDeformatter) {return rSAPKCS1KeyExchangeDeformatter != null ? new RSAPKCS1KeyExchangeDeformatter(rSAPKCS1KeyExchangeDeformatter) : null;}
		public static implicit operator rSystemSecurityCryptographyRSAPKCS1KeyExchangeDeformatter(RSAPKCS1KeyExchangeDeformatter rSAPKCS1KeyExchangeDeformatter) {return rSAPKCS1KeyExchangeDeformatter != null ? rSAPKCS1KeyExchangeDeformatter._RSAPKCS1KeyExchangeDeformatter : null;}
		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is some other
		/// platform type.
		/// </summary>
		public static implicit operator RSAPKCS1KeyExchangeDeformatter(ClrObject rObject) { return rObject != null ? new RSAPKCS1KeyExchangeDeformatter((rSystemSecurityCryptographyRSAPKCS1KeyExchangeDeformatter)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(RSAPKCS1KeyExchangeDeformatter rSAPKCS1KeyExchangeDeformatter) { return rSAPKCS1KeyExchangeDeformatter != null ? ClrUtils.AsClrObject(rSAPKCS1KeyExchangeDeformatter._RSAPKCS1KeyExchangeDeformatter) : null; }
		#endregion

		#region Methods and Properties
		
		/// <summary>
		/// DispId fixes the COM dispatch numbers that late-bound callers use. Renumbering changes
		/// which member an ID reaches.
		/// </summary>
		[DispId(0)]
		public	RandomNumberGenerator RNG { get { return _RSAPKCS1KeyExchangeDeformatter.RNG; } set { _RSAPKCS1KeyExchangeDeformatter.RNG = value; } }
		[DispId(1)]
		public	string Parameters { get { return _RSAPKCS1KeyExchangeDeformatter.Parameters; } set { _RSAPKCS1KeyExchangeDeformatter.Parameters = value; } }
		/// <summary>
		/// Decrypts with the private key and strips the PKCS#1 v1.5 padding, returning the
		/// exchanged key bytes. rgbIn is the formatter's output, which is as long as the modulus:
		/// 256 bytes for a 2048-bit key.
		/// </summary>
		[DispId(2)]
		public	ByteArray DecryptKeyExchange( ByteArray rgbIn) {return _RSAPKCS1KeyExchangeDeformatter.DecryptKeyExchange( rgbIn);}
		/// <summary>
		/// Replaces the key on the shared platform object, so later decryptions through any wrapper
		/// of this instance use it.
		/// </summary>
		[DispId(3)]
		public	void SetKey( AsymmetricAlgorithm key) {_RSAPKCS1KeyExchangeDeformatter.SetKey( key);}
		[DispId(4)]
		public	override string ToString() {return _RSAPKCS1KeyExchangeDeformatter.ToString();}
		/// <summary>
		/// Unwraps the argument first, so comparing against another wrapper compares the two inner
		/// objects rather than the wrappers.
		/// </summary>
		[DispId(5)]
		public	override bool Equals( object obj) {return _RSAPKCS1KeyExchangeDeformatter.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(6)]
		public	bool Equals( ClrObject obj) {return _RSAPKCS1KeyExchangeDeformatter.Equals( ClrUtils.UnwrapObject(obj));}
		/// <summary>
		/// Forwards to the inner object so that wrappers which Equals calls equal also hash alike.
		/// </summary>
		[DispId(7)]
		public	override int GetHashCode() {return _RSAPKCS1KeyExchangeDeformatter.GetHashCode();}
		/// <summary>
		/// Returns a base-type view over the same inner object, not a copy.
		/// </summary>
		[DispId(8)]
		public	AsymmetricKeyExchangeDeformatter AsAsymmetricKeyExchangeDeformatter(){return ClrUtils.Wrap<AsymmetricKeyExchangeDeformatter>(_RSAPKCS1KeyExchangeDeformatter);}
		/// <summary>
		/// Hides object.GetType and reports the runtime type of the wrapped platform object.
		/// GetWrappedType reports the wrapper's own type.
		/// </summary>
		[DispId(9)]
		public	Type GetType() { return (Type)_RSAPKCS1KeyExchangeDeformatter.GetType(); }
		[DispId(10)]
		public	Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Hands out the live inner object, so changes made through it show in this wrapper.
		/// </summary>
		[DispId(11)]
		public	object Unwrap(){ return _RSAPKCS1KeyExchangeDeformatter; }
		[DispId(12)]
		public	IntPtr AsPointer() { return ClrUtils.AsPointer(_RSAPKCS1KeyExchangeDeformatter); }
		[DispId(13)]
		public	ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RSAPKCS1KeyExchangeDeformatter); }
		#endregion

		#region COM Event

		#endregion
	}
}
