/*
 * Wraps an object through the platform's ICspAsymmetricAlgorithm interface so late-bound callers
 * can read its CSP container details and move keys in and out as CSP blobs. The wrapper converts
 * only to and from ClrObject, and AsObject exposes the inner interface reference to code in the
 * same assembly. It has no Equals or GetHashCode overrides, so two wrappers around one instance
 * compare unequal.
 */
namespace VallaRel.Security.Cryptography
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class ICspAsymmetricAlgorithm : IClrObject
    {
        internal System.Security.Cryptography.ICspAsymmetricAlgorithm AsObject
        {
            get
            {
                return _ICspAsymmetricAlgorithm;
            }
        }

        /// <summary>
        /// Set once by the constructor and read by AsObject, Unwrap and every forwarded member.
        /// </summary>
        private System.Security.Cryptography.ICspAsymmetricAlgorithm _ICspAsymmetricAlgorithm;

        public ICspAsymmetricAlgorithm(System.Security.Cryptography.ICspAsymmetricAlgorithm iCspAsymmetricAlgorithm)
        {
            _ICspAsymmetricAlgorithm = iCspAsymmetricAlgorithm;
        }

        public static implicit operator ICspAsymmetricAlgorithm(ClrObject rObject)
        {
            return rObject == null ? null : new ICspAsymmetricAlgorithm((System.Security.Cryptography.ICspAsymmetricAlgorithm)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ICspAsymmetricAlgorithm iCspAsymmetricAlgorithm)
        {
            return iCspAsymmetricAlgorithm == null ? null : ClrUtils.AsClrObject(iCspAsymmetricAlgorithm._ICspAsymmetricAlgorithm);
        }

        [DispId(0)]
        public CspKeyContainerInfo CspKeyContainerInfo
        {
            get
            {
                return _ICspAsymmetricAlgorithm.CspKeyContainerInfo;
            }
        }

        /// <summary>
        /// A blob exported with true carries the private key and can be passed back to
        /// ImportCspBlob, on this provider or another of the same algorithm.
        /// </summary>
        [DispId(1)]
        public ByteArray ExportCspBlob(bool includePrivateParameters)
        {
            return _ICspAsymmetricAlgorithm.ExportCspBlob(includePrivateParameters);
        }

        /// <summary>
        /// Replaces the provider's current key with the one in rawData.
        /// </summary>
        [DispId(2)]
        public void ImportCspBlob(
            ByteArray rawData
            )
        {
            _ICspAsymmetricAlgorithm.ImportCspBlob(rawData);
        }

        /// <summary>
        /// Calls GetType on the inner implementation, so the result is its concrete class rather
        /// than the interface or this wrapper.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
            return _ICspAsymmetricAlgorithm.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _ICspAsymmetricAlgorithm;
        }

        [DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ICspAsymmetricAlgorithm);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ICspAsymmetricAlgorithm);
        }
    }
}
