/*
 * Wraps a platform DSASignatureDeformatter, which checks DSA signatures against precomputed
 * hashes, for late-bound callers. The caller supplies the public key, through a constructor or
 * SetKey, and the hash algorithm name before calling VerifySignature; the inner object keeps both
 * between calls. Implicit operators convert among the wrapper, the platform object and ClrObject,
 * mapping null to null. The other members forward to the inner instance.
 */
namespace VallaRel.Security.Cryptography
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class DSASignatureDeformatter : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never replaced; SetKey changes the key held inside this
        /// object, not the field itself.
        /// </summary>
        private System.Security.Cryptography.DSASignatureDeformatter _DSASignatureDeformatter;

        public DSASignatureDeformatter(System.Security.Cryptography.DSASignatureDeformatter dSASignatureDeformatter)
        {
            _DSASignatureDeformatter = dSASignatureDeformatter;
        }

        /// <summary>
        /// Leaves the key unset, so SetKey must run before any VerifySignature call, or the
        /// platform throws CryptographicUnexpectedOperationException.
        /// </summary>
        public DSASignatureDeformatter()
        {
            _DSASignatureDeformatter = new System.Security.Cryptography.DSASignatureDeformatter();
        }

        public DSASignatureDeformatter(
            AsymmetricAlgorithm key
            )
        {
            _DSASignatureDeformatter = new System.Security.Cryptography.DSASignatureDeformatter(key);
        }

        /// <summary>
        /// Adopts the platform deformatter that ClrUtils.UnWrap extracts from the general
        /// deformatter wrapper.
        /// </summary>
        public DSASignatureDeformatter(
            AsymmetricSignatureDeformatter asymmetricsignaturedeformatter
            ) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.DSASignatureDeformatter>(asymmetricsignaturedeformatter))
        {
        }

        public static implicit operator DSASignatureDeformatter(System.Security.Cryptography.DSASignatureDeformatter dSASignatureDeformatter)
        {
            return dSASignatureDeformatter == null ? null : new DSASignatureDeformatter(dSASignatureDeformatter);
        }

        public static implicit operator System.Security.Cryptography.DSASignatureDeformatter(DSASignatureDeformatter dSASignatureDeformatter)
        {
            return dSASignatureDeformatter == null ? null : dSASignatureDeformatter._DSASignatureDeformatter;
        }

        public static implicit operator DSASignatureDeformatter(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a platform
            // DSASignatureDeformatter.
            return rObject == null ? null : new DSASignatureDeformatter((System.Security.Cryptography.DSASignatureDeformatter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DSASignatureDeformatter dSASignatureDeformatter)
        {
            return dSASignatureDeformatter == null ? null : ClrUtils.AsClrObject(dSASignatureDeformatter._DSASignatureDeformatter);
        }

        /// <summary>
        /// The platform requires a DSA key here. Passing null throws ArgumentNullException.
        /// </summary>
        [DispId(0)]
        public void SetKey(
            AsymmetricAlgorithm key
            )
        {
            _DSASignatureDeformatter.SetKey(key);
        }

        /// <summary>
        /// The platform accepts only SHA-1 here. Any other name throws
        /// CryptographicUnexpectedOperationException.
        /// </summary>
        [DispId(1)]
        public void SetHashAlgorithm(
            string strName
            )
        {
            _DSASignatureDeformatter.SetHashAlgorithm(strName);
        }

        /// <summary>
        /// rgbHash is the 20-byte SHA-1 digest, not the signed data. A well-formed signature that
        /// doesn't match returns false.
        /// </summary>
        [DispId(2)]
        public bool VerifySignature(
            ByteArray rgbHash,
            ByteArray rgbSignature
            )
        {
            return _DSASignatureDeformatter.VerifySignature(rgbHash, rgbSignature);
        }

        /// <summary>
        /// The explicit casts select the platform overload that takes a HashAlgorithm. That
        /// overload reads the hash object's Hash property, so the digest must already be finished.
        /// </summary>
        [DispId(3)]
        public bool VerifySignature(
            HashAlgorithm hash,
            ByteArray rgbSignature
            )
        {
            return _DSASignatureDeformatter.VerifySignature((System.Security.Cryptography.HashAlgorithm)hash, (byte[])rgbSignature);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _DSASignatureDeformatter.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _DSASignatureDeformatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DSASignatureDeformatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _DSASignatureDeformatter.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same inner instance under its base class, so both wrappers share the key and
        /// hash settings.
        /// </summary>
        [DispId(8)]
        public AsymmetricSignatureDeformatter AsAsymmetricSignatureDeformatter()
        {
            return ClrUtils.Wrap<AsymmetricSignatureDeformatter>(_DSASignatureDeformatter);
        }

        /// <summary>
        /// Reports the inner platform type, while GetWrappedType returns this wrapper's own class.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _DSASignatureDeformatter.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _DSASignatureDeformatter;
        }

        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DSASignatureDeformatter);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DSASignatureDeformatter);
        }
    }
}
