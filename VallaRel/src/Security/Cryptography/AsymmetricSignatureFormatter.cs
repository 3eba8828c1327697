/*
 * Lets COM and script clients produce signatures by forwarding every call to one platform
 * AsymmetricSignatureFormatter. A caller gives the key through SetKey and the hash algorithm name
 * through SetHashAlgorithm, then calls CreateSignature with either a HashAlgorithm instance or a
 * ready hash value. The byte result comes back wrapped as a ByteArray. Both settings are kept by
 * the wrapped formatter, not by this class. Implicit conversions link the wrapper, the raw
 * formatter and the ClrObject handle, mapping null to null, and DispId attributes give each member
 * a fixed id from 0 to 12.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wraps a platform signature formatter, the signing counterpart of the deformatter wrapper.
    /// </summary>
    public class AsymmetricSignatureFormatter : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; every member below reads it directly.
        /// </summary>
        private System.Security.Cryptography.AsymmetricSignatureFormatter _AsymmetricSignatureFormatter;
        #region Constructors
        /// <summary>
        /// Unlike the CngAlgorithm wrapper, this class has no constructor from plain values;
        /// instances come only from an existing platform formatter.
        /// </summary>
        public AsymmetricSignatureFormatter(System.Security.Cryptography.AsymmetricSignatureFormatter asymmetricSignatureFormatter)
        {
            _AsymmetricSignatureFormatter = asymmetricSignatureFormatter;
        }
        #endregion

        #region Overriden and shadow operators

        public static implicit operator AsymmetricSignatureFormatter(System.Security.Cryptography.AsymmetricSignatureFormatter asymmetricSignatureFormatter)
        {
            if (!(asymmetricSignatureFormatter == null))
            {
                // A new wrapper is made on every conversion and none is cached, so two conversions
                // of one formatter give distinct wrapper objects.
                return new AsymmetricSignatureFormatter(asymmetricSignatureFormatter);
            }
            return null;
        }
        public static implicit operator System.Security.Cryptography.AsymmetricSignatureFormatter(AsymmetricSignatureFormatter asymmetricSignatureFormatter)
        {
            if (!(asymmetricSignatureFormatter == null))
            {
                // Yields the stored formatter itself, so a key set through this wrapper is already
                // in place for platform code that receives it.
                return (System.Security.Cryptography.AsymmetricSignatureFormatter)asymmetricSignatureFormatter._AsymmetricSignatureFormatter;
            }
            return null;
        }
        public static implicit operator AsymmetricSignatureFormatter(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException when the handle does not hold an
                // AsymmetricSignatureFormatter.
                return new AsymmetricSignatureFormatter((System.Security.Cryptography.AsymmetricSignatureFormatter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AsymmetricSignatureFormatter asymmetricSignatureFormatter)
        {
            if (!(asymmetricSignatureFormatter == null))
            {
                // Delegates to ClrUtils.AsClrObject with the raw formatter, as AsClrObject below
                // does.
                return ClrUtils.AsClrObject(asymmetricSignatureFormatter._AsymmetricSignatureFormatter);
            }
            return null;
        }

        #endregion

        #region Methods

        [DispId(0)]
        public void SetKey(AsymmetricAlgorithm key)
        {
            // Key and hash algorithm are held by the wrapped instance; this wrapper does not check
            // they are set before CreateSignature.
            _AsymmetricSignatureFormatter.SetKey((System.Security.Cryptography.AsymmetricAlgorithm)key);
        }

        [DispId(1)]
        public void SetHashAlgorithm(string strName)
        {
            // Passes the name through unchanged; the wrapped formatter decides whether it knows
            // it.
            _AsymmetricSignatureFormatter.SetHashAlgorithm(strName);
        }

        [DispId(2)]
        public ByteArray CreateSignature(HashAlgorithm hash)
        {
            // Signs the hash value taken from the given HashAlgorithm instance.
            return (ByteArray)_AsymmetricSignatureFormatter.CreateSignature((System.Security.Cryptography.HashAlgorithm)hash);
        }

        [DispId(3)]
        public ByteArray CreateSignature(ByteArray rgbHash)
        {
            // Signs a hash value the caller already computed.
            return (ByteArray)_AsymmetricSignatureFormatter.CreateSignature((byte[])rgbHash);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _AsymmetricSignatureFormatter.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument keeps equality consistent between handles and the raw
            // formatter.
            return _AsymmetricSignatureFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _AsymmetricSignatureFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Forwarded so hash codes match those of the raw formatter, in step with the
            // unwrapping Equals above.
            return _AsymmetricSignatureFormatter.GetHashCode();
        }


        #endregion
        #region Interface IClrObject

        /// <summary>
        /// Hides object.GetType so clients see the platform formatter type; GetWrappedType returns
        /// this wrapper's own type.
        /// </summary>
        [DispId(8)]
        new public Type GetType()
        {
            return (Type)_AsymmetricSignatureFormatter.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // object.GetType is not virtual, so base.GetType reaches the wrapper's own runtime
            // type beneath the hiding GetType above.
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            // Returns the very instance the wrapper forwards to, so disposing or rekeying it
            // affects this wrapper too.
            return _AsymmetricSignatureFormatter;
        }
        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsymmetricSignatureFormatter);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsymmetricSignatureFormatter);
        }

        #endregion
    }

}
