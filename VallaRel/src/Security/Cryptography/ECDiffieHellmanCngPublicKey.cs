/*
 * Wraps a framework ECDiffieHellmanCngPublicKey for COM by forwarding each member to the held
 * instance and converting results such as CngKey, CngKeyBlobFormat and byte arrays to VallaRel
 * wrappers. Instances come from the helper's FromXmlString, from the implicit conversions, or
 * through the second constructor from a general public-key wrapper such as
 * ECDiffieHellmanCng.PublicKey. The key then feeds DeriveKeyMaterial, either directly or as a
 * CngKey obtained from Import.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Security.Cryptography
{
    [ComVisible(true)]
    [Guid("B9C3B5CD-0B9F-406D-A2D3-F14787815D56")]
    public class ECDiffieHellmanCngPublicKey : IClrObject
    {
        /// <summary>
        /// Shared with any other wrapper built from the same framework object; members throw
        /// NullReferenceException if it is null.
        /// </summary>
        private System.Security.Cryptography.ECDiffieHellmanCngPublicKey _ECDiffieHellmanCngPublicKey;

        public ECDiffieHellmanCngPublicKey(System.Security.Cryptography.ECDiffieHellmanCngPublicKey eCDiffieHellmanCngPublicKey)
        {
            _ECDiffieHellmanCngPublicKey = eCDiffieHellmanCngPublicKey;
        }

        /// <summary>
        /// Narrows the general public-key wrapper to this Cng type via ClrUtils.UnWrap, so
        /// BlobFormat and Import become reachable; AsECDiffieHellmanPublicKey goes back.
        /// </summary>
        public ECDiffieHellmanCngPublicKey(ECDiffieHellmanPublicKey ecdiffiehellmanpublickey) : this(ClrUtils.UnWrap<System.Security.Cryptography.ECDiffieHellmanCngPublicKey>(ecdiffiehellmanpublickey))
        {
        }

        /// <summary>
        /// Like the three conversions after it, this maps null to null instead of wrapping it.
        /// </summary>
        public static implicit operator ECDiffieHellmanCngPublicKey(System.Security.Cryptography.ECDiffieHellmanCngPublicKey eCDiffieHellmanCngPublicKey)
        {
            return eCDiffieHellmanCngPublicKey != null ? new ECDiffieHellmanCngPublicKey(eCDiffieHellmanCngPublicKey) : null;
        }

        public static implicit operator System.Security.Cryptography.ECDiffieHellmanCngPublicKey(ECDiffieHellmanCngPublicKey eCDiffieHellmanCngPublicKey)
        {
            return eCDiffieHellmanCngPublicKey?._ECDiffieHellmanCngPublicKey;
        }

        public static implicit operator ECDiffieHellmanCngPublicKey(ClrObject rObject)
        {
            return rObject != null ? new ECDiffieHellmanCngPublicKey((System.Security.Cryptography.ECDiffieHellmanCngPublicKey)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ECDiffieHellmanCngPublicKey eCDiffieHellmanCngPublicKey)
        {
            return eCDiffieHellmanCngPublicKey != null ? ClrUtils.AsClrObject(eCDiffieHellmanCngPublicKey._ECDiffieHellmanCngPublicKey) : null;
        }


        /// <summary>
        /// Names the layout of the bytes ToByteArray returns, which is the format the helper's
        /// FromByteArray needs to read them back.
        /// </summary>
        [DispId(0)]
        public CngKeyBlobFormat BlobFormat
        {
            get
            {
                return _ECDiffieHellmanCngPublicKey.BlobFormat;
            }
        }

        /// <summary>
        /// Builds a CngKey usable as the argument of the CngKey overloads of DeriveKeyMaterial and
        /// DeriveSecretAgreementHandle; the caller should dispose it.
        /// </summary>
        [DispId(1)]
        public CngKey Import()
        {
            return _ECDiffieHellmanCngPublicKey.Import();
        }

        [DispId(2)]
        public string ToXmlString()
        {
            return _ECDiffieHellmanCngPublicKey.ToXmlString();
        }

        /// <summary>
        /// Disposes the shared framework object for every wrapper that holds it.
        /// </summary>
        [DispId(3)]
        public void Dispose()
        {
            _ECDiffieHellmanCngPublicKey.Dispose();
        }

        [DispId(4)]
        public ByteArray ToByteArray()
        {
            return _ECDiffieHellmanCngPublicKey.ToByteArray();
        }

        [DispId(5)]
        public override string ToString()
        {
            return _ECDiffieHellmanCngPublicKey.ToString();
        }

        /// <summary>
        /// Equality and GetHashCode both delegate to the wrapped instance, and the argument first
        /// passes through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ECDiffieHellmanCngPublicKey.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ECDiffieHellmanCngPublicKey.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _ECDiffieHellmanCngPublicKey.GetHashCode();
        }

        [DispId(9)]
        public ECDiffieHellmanPublicKey AsECDiffieHellmanPublicKey()
        {
            return ClrUtils.Wrap<ECDiffieHellmanPublicKey>(_ECDiffieHellmanCngPublicKey);
        }

        [DispId(10)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ECDiffieHellmanCngPublicKey);
        }

        /// <summary>
        /// Reports the wrapped framework type, whereas GetWrappedType returns this wrapper's own
        /// type via base.GetType.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _ECDiffieHellmanCngPublicKey.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public new object Unwrap()
        {
            return _ECDiffieHellmanCngPublicKey;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ECDiffieHellmanCngPublicKey);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ECDiffieHellmanCngPublicKey);
        }
    }
}
