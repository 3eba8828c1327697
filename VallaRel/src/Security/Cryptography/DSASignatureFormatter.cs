/*
 * Wraps a platform DSASignatureFormatter, which produces DSA signatures from precomputed hashes,
 * for late-bound callers. The private key, given to a constructor or SetKey, and the hash
 * algorithm name stay inside the inner object between CreateSignature calls. Implicit operators
 * convert among the wrapper, the platform object and ClrObject, mapping null to null. The other
 * members forward to the inner instance.
 */
namespace VallaRel.Security.Cryptography
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class DSASignatureFormatter : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never replaced; SetKey and SetHashAlgorithm change
        /// state inside this object.
        /// </summary>
        private System.Security.Cryptography.DSASignatureFormatter _DSASignatureFormatter;

        public DSASignatureFormatter(System.Security.Cryptography.DSASignatureFormatter dSASignatureFormatter)
        {
            _DSASignatureFormatter = dSASignatureFormatter;
        }

        /// <summary>
        /// Leaves the key unset, so SetKey must run before CreateSignature, or the platform throws
        /// CryptographicUnexpectedOperationException.
        /// </summary>
        public DSASignatureFormatter()
        {
            _DSASignatureFormatter = new System.Security.Cryptography.DSASignatureFormatter();
        }

        public DSASignatureFormatter(
            AsymmetricAlgorithm key
            )
        {
            _DSASignatureFormatter = new System.Security.Cryptography.DSASignatureFormatter(key);
        }

        /// <summary>
        /// Adopts the platform formatter that ClrUtils.UnWrap extracts from the general formatter
        /// wrapper.
        /// </summary>
        public DSASignatureFormatter(
            AsymmetricSignatureFormatter asymmetricsignatureformatter
            ) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.DSASignatureFormatter>(asymmetricsignatureformatter))
        {
        }

        public static implicit operator DSASignatureFormatter(System.Security.Cryptography.DSASignatureFormatter dSASignatureFormatter)
        {
            return dSASignatureFormatter == null ? null : new DSASignatureFormatter(dSASignatureFormatter);
        }

        public static implicit operator System.Security.Cryptography.DSASignatureFormatter(DSASignatureFormatter dSASignatureFormatter)
        {
            return dSASignatureFormatter == null ? null : dSASignatureFormatter._DSASignatureFormatter;
        }

        public static implicit operator DSASignatureFormatter(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a platform
            // DSASignatureFormatter.
            return rObject == null ? null : new DSASignatureFormatter((System.Security.Cryptography.DSASignatureFormatter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DSASignatureFormatter dSASignatureFormatter)
        {
            return dSASignatureFormatter == null ? null : ClrUtils.AsClrObject(dSASignatureFormatter._DSASignatureFormatter);
        }

        /// <summary>
        /// The key must be a DSA that holds a private part for signing to succeed. Null throws
        /// ArgumentNullException.
        /// </summary>
        [DispId(0)]
        public void SetKey(
            AsymmetricAlgorithm key
            )
        {
            _DSASignatureFormatter.SetKey(key);
        }

        /// <summary>
        /// Only SHA-1 is accepted by the platform here. Another name throws
        /// CryptographicUnexpectedOperationException.
        /// </summary>
        [DispId(1)]
        public void SetHashAlgorithm(
            string strName
            )
        {
            _DSASignatureFormatter.SetHashAlgorithm(strName);
        }

        /// <summary>
        /// The explicit cast selects the byte-array overload. rgbHash must be the 20-byte SHA-1
        /// digest, not the data itself.
        /// </summary>
        [DispId(2)]
        public ByteArray CreateSignature(
            ByteArray rgbHash
            )
        {
            return _DSASignatureFormatter.CreateSignature((byte[])rgbHash);
        }

        /// <summary>
        /// Selects the platform overload that signs the hash object's finished Hash value. The hash
        /// must therefore be computed before this call.
        /// </summary>
        [DispId(3)]
        public ByteArray CreateSignature(
            HashAlgorithm hash
            )
        {
            return _DSASignatureFormatter.CreateSignature((System.Security.Cryptography.HashAlgorithm)hash);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _DSASignatureFormatter.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _DSASignatureFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DSASignatureFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _DSASignatureFormatter.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same inner instance under its base class, so both wrappers share the key.
        /// </summary>
        [DispId(8)]
        public AsymmetricSignatureFormatter AsAsymmetricSignatureFormatter()
        {
            return ClrUtils.Wrap<AsymmetricSignatureFormatter>(_DSASignatureFormatter);
        }

        /// <summary>
        /// Reports the inner platform type, while GetWrappedType returns this wrapper's own class.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _DSASignatureFormatter.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _DSASignatureFormatter;
        }

        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DSASignatureFormatter);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DSASignatureFormatter);
        }
    }
}
