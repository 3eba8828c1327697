/*
 * Wraps an existing platform ECDiffieHellman so late-bound callers can read its public key and
 * derive a shared secret from another party's public key. Because the platform class is abstract,
 * the wrapper only adopts instances made elsewhere, either directly or unwrapped from an
 * AsymmetricAlgorithm wrapper. Implicit operators convert among the wrapper, the platform object
 * and ClrObject, mapping null to null. The other members forward to the inner instance.
 */
namespace VallaRel.Security.Cryptography
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class ECDiffieHellman : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Every instance member except GetWrappedType reads it, so a
        /// wrapper around null throws NullReferenceException on first use.
        /// </summary>
        private System.Security.Cryptography.ECDiffieHellman _ECDiffieHellman;

        public ECDiffieHellman(System.Security.Cryptography.ECDiffieHellman eCDiffieHellman)
        {
            _ECDiffieHellman = eCDiffieHellman;
        }

        /// <summary>
        /// Adopts the platform object that ClrUtils.UnWrap extracts from the general algorithm
        /// wrapper.
        /// </summary>
        public ECDiffieHellman(
            AsymmetricAlgorithm asymmetricalgorithm
            ) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.ECDiffieHellman>(asymmetricalgorithm))
        {
        }

        public static implicit operator ECDiffieHellman(System.Security.Cryptography.ECDiffieHellman eCDiffieHellman)
        {
            return eCDiffieHellman == null ? null : new ECDiffieHellman(eCDiffieHellman);
        }

        public static implicit operator System.Security.Cryptography.ECDiffieHellman(ECDiffieHellman eCDiffieHellman)
        {
            return eCDiffieHellman == null ? null : eCDiffieHellman._ECDiffieHellman;
        }

        public static implicit operator ECDiffieHellman(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a platform
            // ECDiffieHellman.
            return rObject == null ? null : new ECDiffieHellman((System.Security.Cryptography.ECDiffieHellman)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ECDiffieHellman eCDiffieHellman)
        {
            return eCDiffieHellman == null ? null : ClrUtils.AsClrObject(eCDiffieHellman._ECDiffieHellman);
        }

        [DispId(0)]
        public string KeyExchangeAlgorithm
        {
            get
            {
                return _ECDiffieHellman.KeyExchangeAlgorithm;
            }
        }

        [DispId(1)]
        public string SignatureAlgorithm
        {
            get
            {
                return _ECDiffieHellman.SignatureAlgorithm;
            }
        }

        /// <summary>
        /// This is the value sent to the other party. That party's own PublicKey comes back as the
        /// argument to DeriveKeyMaterial.
        /// </summary>
        [DispId(2)]
        public ECDiffieHellmanPublicKey PublicKey
        {
            get
            {
                return _ECDiffieHellman.PublicKey;
            }
        }

        [DispId(3)]
        public int KeySize
        {
            get
            {
                return _ECDiffieHellman.KeySize;
            }

            // The platform's base setter rejects a size outside LegalKeySizes with
            // CryptographicException.
            set
            {
                _ECDiffieHellman.KeySize = value;
            }
        }

        [DispId(4)]
        public KeySizesArray LegalKeySizes
        {
            get
            {
                return _ECDiffieHellman.LegalKeySizes;
            }
        }

        /// <summary>
        /// Both sides reach the same bytes when A passes B's PublicKey and B passes A's, with both
        /// keys on the same curve. How the raw secret becomes the returned bytes depends on the
        /// inner implementation.
        /// </summary>
        [DispId(5)]
        public ByteArray DeriveKeyMaterial(
            ECDiffieHellmanPublicKey otherPartyPublicKey
            )
        {
            return _ECDiffieHellman.DeriveKeyMaterial(otherPartyPublicKey);
        }

        /// <summary>
        /// Dispose and Clear release the inner object, but the field still refers to it, so later
        /// derivations through this wrapper reach a disposed object.
        /// </summary>
        [DispId(6)]
        public void Dispose()
        {
            _ECDiffieHellman.Dispose();
        }

        [DispId(7)]
        public void Clear()
        {
            _ECDiffieHellman.Clear();
        }

        [DispId(8)]
        public void FromXmlString(
            string xmlString
            )
        {
            _ECDiffieHellman.FromXmlString(xmlString);
        }

        [DispId(9)]
        public string ToXmlString(bool includePrivateParameters)
        {
            return _ECDiffieHellman.ToXmlString(includePrivateParameters);
        }

        [DispId(10)]
        public override string ToString()
        {
            return _ECDiffieHellman.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _ECDiffieHellman.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ECDiffieHellman.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ECDiffieHellman.GetHashCode();
        }

        /// <summary>
        /// Both As... methods hand ClrUtils.Wrap the same inner instance, so the resulting wrappers
        /// share this key pair.
        /// </summary>
        [DispId(14)]
        public AsymmetricAlgorithm AsAsymmetricAlgorithm()
        {
            return ClrUtils.Wrap<AsymmetricAlgorithm>(_ECDiffieHellman);
        }

        [DispId(15)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ECDiffieHellman);
        }

        /// <summary>
        /// Reports the inner platform type, while GetWrappedType returns this wrapper's own class.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _ECDiffieHellman.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _ECDiffieHellman;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ECDiffieHellman);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ECDiffieHellman);
        }
    }
}
