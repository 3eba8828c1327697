/*
 * Exposes a framework ECDiffieHellmanCng to COM clients by holding one instance and forwarding
 * each property and method to it under a fixed DispId. Values cross the boundary through implicit
 * conversions. Framework results such as byte arrays, CngKey or public keys become VallaRel
 * wrappers on return, and wrapper arguments become framework objects on the way in. A typical
 * exchange sets the key-derivation properties first, then calls DeriveKeyMaterial with the other
 * party's public key.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Win32.SafeHandles;


namespace VallaRel.Security.Cryptography
{
    [ComVisible(true)]
    [Guid("C62D7136-0E0F-4259-BB7D-2431874443AE")]
    public class ECDiffieHellmanCng : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance and none checks it for null, so a wrapper built
        /// around null throws NullReferenceException on first use.
        /// </summary>
        private System.Security.Cryptography.ECDiffieHellmanCng _ECDiffieHellmanCng;

        /// <summary>
        /// Stores the given reference as is, so every wrapper made from the same framework object
        /// shares its state and its disposal.
        /// </summary>
        public ECDiffieHellmanCng(System.Security.Cryptography.ECDiffieHellmanCng eCDiffieHellmanCng)
        {
            _ECDiffieHellmanCng = eCDiffieHellmanCng;
        }

        public ECDiffieHellmanCng()
        {
            _ECDiffieHellmanCng = new System.Security.Cryptography.ECDiffieHellmanCng();
        }

        /// <summary>
        /// The framework constructor takes keySize as the key size; LegalKeySizes lists the
        /// accepted values.
        /// </summary>
        public ECDiffieHellmanCng(int keySize)
        {
            _ECDiffieHellmanCng = new System.Security.Cryptography.ECDiffieHellmanCng(keySize);
        }

        /// <summary>
        /// The VallaRel CngKey converts implicitly to the framework CngKey, and the framework class
        /// then uses that key pair instead of generating one.
        /// </summary>
        public ECDiffieHellmanCng(CngKey key)
        {
            _ECDiffieHellmanCng = new System.Security.Cryptography.ECDiffieHellmanCng(key);
        }

        /// <summary>
        /// Chains to the wrapping constructor with the framework object that ClrUtils.UnWrap gets
        /// from the general ECDiffieHellman wrapper; AsECDiffieHellman goes the other way.
        /// </summary>
        public ECDiffieHellmanCng(ECDiffieHellman ecdiffiehellman) : this(ClrUtils.UnWrap<System.Security.Cryptography.ECDiffieHellmanCng>(ecdiffiehellman))
        {
        }

        /// <summary>
        /// Null maps to null here and in the three conversions below, so a missing value crosses as
        /// null rather than as a wrapper around null.
        /// </summary>
        public static implicit operator ECDiffieHellmanCng(System.Security.Cryptography.ECDiffieHellmanCng eCDiffieHellmanCng)
        {
            return eCDiffieHellmanCng != null ? new ECDiffieHellmanCng(eCDiffieHellmanCng) : null;
        }

        public static implicit operator System.Security.Cryptography.ECDiffieHellmanCng(ECDiffieHellmanCng eCDiffieHellmanCng)
        {
            return eCDiffieHellmanCng?._ECDiffieHellmanCng;
        }

        public static implicit operator ECDiffieHellmanCng(ClrObject rObject)
        {
            return rObject != null ? new ECDiffieHellmanCng((System.Security.Cryptography.ECDiffieHellmanCng)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ECDiffieHellmanCng eCDiffieHellmanCng)
        {
            return eCDiffieHellmanCng != null ? ClrUtils.AsClrObject(eCDiffieHellmanCng._ECDiffieHellmanCng) : null;
        }


        /// <summary>
        /// DeriveKeyMaterial reads this when KeyDerivationFunction is Hash or Hmac; the getter's
        /// framework CngAlgorithm converts implicitly to the VallaRel type.
        /// </summary>
        [DispId(0)]
        public CngAlgorithm HashAlgorithm
        {
            get
            {
                return _ECDiffieHellmanCng.HashAlgorithm;
            }

            set
            {
                _ECDiffieHellmanCng.HashAlgorithm = value;
            }
        }

        /// <summary>
        /// Only the Hmac derivation reads this; when it is null the framework uses the secret
        /// agreement itself as the HMAC key, as UseSecretAgreementAsHmacKey reports.
        /// </summary>
        [DispId(1)]
        public ByteArray HmacKey
        {
            get
            {
                return _ECDiffieHellmanCng.HmacKey;
            }

            set
            {
                _ECDiffieHellmanCng.HmacKey = value;
            }
        }

        /// <summary>
        /// Chooses how DeriveKeyMaterial turns the raw agreement into output. Hash and Hmac use
        /// HashAlgorithm, SecretPrepend and SecretAppend, while Tls uses Label and Seed.
        /// </summary>
        [DispId(2)]
        public System.Security.Cryptography.ECDiffieHellmanKeyDerivationFunction KeyDerivationFunction
        {
            get
            {
                return _ECDiffieHellmanCng.KeyDerivationFunction;
            }

            set
            {
                _ECDiffieHellmanCng.KeyDerivationFunction = value;
            }
        }

        [DispId(3)]
        public ByteArray Label
        {
            get
            {
                return _ECDiffieHellmanCng.Label;
            }

            set
            {
                _ECDiffieHellmanCng.Label = value;
            }
        }

        /// <summary>
        /// SecretAppend goes after, and SecretPrepend before, the secret agreement when it is
        /// hashed by the Hash and Hmac derivations.
        /// </summary>
        [DispId(4)]
        public ByteArray SecretAppend
        {
            get
            {
                return _ECDiffieHellmanCng.SecretAppend;
            }

            set
            {
                _ECDiffieHellmanCng.SecretAppend = value;
            }
        }

        [DispId(5)]
        public ByteArray SecretPrepend
        {
            get
            {
                return _ECDiffieHellmanCng.SecretPrepend;
            }

            set
            {
                _ECDiffieHellmanCng.SecretPrepend = value;
            }
        }

        [DispId(6)]
        public ByteArray Seed
        {
            get
            {
                return _ECDiffieHellmanCng.Seed;
            }

            set
            {
                _ECDiffieHellmanCng.Seed = value;
            }
        }

        /// <summary>
        /// Read-only, because the constructor fixes the key pair.
        /// </summary>
        [DispId(7)]
        public CngKey Key
        {
            get
            {
                return _ECDiffieHellmanCng.Key;
            }
        }

        /// <summary>
        /// Comes back as the general public-key wrapper; pass it to the ECDiffieHellmanCngPublicKey
        /// constructor to reach Cng members such as BlobFormat.
        /// </summary>
        [DispId(8)]
        public ECDiffieHellmanPublicKey PublicKey
        {
            get
            {
                return _ECDiffieHellmanCng.PublicKey;
            }
        }

        [DispId(9)]
        public bool UseSecretAgreementAsHmacKey
        {
            get
            {
                return _ECDiffieHellmanCng.UseSecretAgreementAsHmacKey;
            }
        }

        [DispId(10)]
        public string KeyExchangeAlgorithm
        {
            get
            {
                return _ECDiffieHellmanCng.KeyExchangeAlgorithm;
            }
        }

        [DispId(11)]
        public string SignatureAlgorithm
        {
            get
            {
                return _ECDiffieHellmanCng.SignatureAlgorithm;
            }
        }

        [DispId(12)]
        public int KeySize
        {
            get
            {
                return _ECDiffieHellmanCng.KeySize;
            }

            set
            {
                _ECDiffieHellmanCng.KeySize = value;
            }
        }

        [DispId(13)]
        public KeySizesArray LegalKeySizes
        {
            get
            {
                return _ECDiffieHellmanCng.LegalKeySizes;
            }
        }

        /// <summary>
        /// The other key must be on the same curve as Key. The raw agreement passes through
        /// KeyDerivationFunction and the properties above, then converts to ByteArray.
        /// </summary>
        [DispId(14)]
        public ByteArray DeriveKeyMaterial(ECDiffieHellmanPublicKey otherPartyPublicKey)
        {
            return _ECDiffieHellmanCng.DeriveKeyMaterial(otherPartyPublicKey);
        }

        [DispId(15)]
        public ByteArray DeriveKeyMaterial(CngKey otherPartyPublicKey)
        {
            return _ECDiffieHellmanCng.DeriveKeyMaterial(otherPartyPublicKey);
        }

        /// <summary>
        /// Returns the raw secret agreement without applying KeyDerivationFunction, wrapped as
        /// SafeNCryptSecretHandle; the caller owns the handle and should dispose it.
        /// </summary>
        [DispId(16)]
        public SafeNCryptSecretHandle DeriveSecretAgreementHandle(ECDiffieHellmanPublicKey otherPartyPublicKey)
        {
            return _ECDiffieHellmanCng.DeriveSecretAgreementHandle(otherPartyPublicKey);
        }

        [DispId(17)]
        public SafeNCryptSecretHandle DeriveSecretAgreementHandle(CngKey otherPartyPublicKey)
        {
            return _ECDiffieHellmanCng.DeriveSecretAgreementHandle(otherPartyPublicKey);
        }

        [DispId(18)]
        public void FromXmlString(string xmlString)
        {
            _ECDiffieHellmanCng.FromXmlString(xmlString);
        }

        [DispId(19)]
        public void FromXmlString(string xml, System.Security.Cryptography.ECKeyXmlFormat format)
        {
            _ECDiffieHellmanCng.FromXmlString(xml, format);
        }

        /// <summary>
        /// The cast names the base overload that takes a bool; that method is virtual, so the
        /// wrapped instance's own override still runs.
        /// </summary>
        [DispId(20)]
        public string ToXmlString(bool includePrivateParameters)
        {
            return ((System.Security.Cryptography.AsymmetricAlgorithm)_ECDiffieHellmanCng).ToXmlString(includePrivateParameters);
        }

        [DispId(21)]
        public string ToXmlString(System.Security.Cryptography.ECKeyXmlFormat format)
        {
            return _ECDiffieHellmanCng.ToXmlString(format);
        }

        /// <summary>
        /// Disposes the shared framework object for every wrapper that holds it.
        /// </summary>
        [DispId(22)]
        public void Dispose()
        {
            _ECDiffieHellmanCng.Dispose();
        }

        [DispId(23)]
        public void Clear()
        {
            _ECDiffieHellmanCng.Clear();
        }

        [DispId(24)]
        public override string ToString()
        {
            return _ECDiffieHellmanCng.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the wrapped instance's Equals
        /// sees it. GetHashCode below also delegates, which keeps the two consistent.
        /// </summary>
        [DispId(25)]
        public override bool Equals(object obj)
        {
            return _ECDiffieHellmanCng.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return _ECDiffieHellmanCng.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(27)]
        public override int GetHashCode()
        {
            return _ECDiffieHellmanCng.GetHashCode();
        }

        [DispId(28)]
        public ECDiffieHellman AsECDiffieHellman()
        {
            return ClrUtils.Wrap<ECDiffieHellman>(_ECDiffieHellmanCng);
        }

        [DispId(29)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ECDiffieHellmanCng);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped framework type; GetWrappedType calls
        /// base.GetType and so returns this wrapper's own type.
        /// </summary>
        [DispId(30)]
        public new Type GetType()
        {
            return _ECDiffieHellmanCng.GetType();
        }

        [DispId(31)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(32)]
        public new object Unwrap()
        {
            return _ECDiffieHellmanCng;
        }

        [DispId(33)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ECDiffieHellmanCng);
        }

        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ECDiffieHellmanCng);
        }
    }
}
