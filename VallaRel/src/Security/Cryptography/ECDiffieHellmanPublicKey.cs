/*
 * Wraps a framework ECDiffieHellmanPublicKey, the general type that ECDiffieHellmanCng.PublicKey
 * returns and DeriveKeyMaterial accepts. Every member forwards to the held instance, and the
 * implicit operators convert between this wrapper, ClrObject and the framework type. Building an
 * ECDiffieHellmanCngPublicKey wrapper from this one reaches the Cng-specific members.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Security.Cryptography
{
    [ComVisible(true)]
    [Guid("630280EE-BA30-4F39-BE17-4281287B0E12")]
    public class ECDiffieHellmanPublicKey : IClrObject
    {
        /// <summary>
        /// Shared by reference with any other wrapper made from the same framework key; a null
        /// value makes each member throw NullReferenceException.
        /// </summary>
        private System.Security.Cryptography.ECDiffieHellmanPublicKey _ECDiffieHellmanPublicKey;

        public ECDiffieHellmanPublicKey(System.Security.Cryptography.ECDiffieHellmanPublicKey eCDiffieHellmanPublicKey)
        {
            _ECDiffieHellmanPublicKey = eCDiffieHellmanPublicKey;
        }

        /// <summary>
        /// Null stays null here and in the three conversions below.
        /// </summary>
        public static implicit operator ECDiffieHellmanPublicKey(System.Security.Cryptography.ECDiffieHellmanPublicKey eCDiffieHellmanPublicKey)
        {
            return eCDiffieHellmanPublicKey != null ? new ECDiffieHellmanPublicKey(eCDiffieHellmanPublicKey) : null;
        }

        public static implicit operator System.Security.Cryptography.ECDiffieHellmanPublicKey(ECDiffieHellmanPublicKey eCDiffieHellmanPublicKey)
        {
            return eCDiffieHellmanPublicKey?._ECDiffieHellmanPublicKey;
        }

        public static implicit operator ECDiffieHellmanPublicKey(ClrObject rObject)
        {
            return rObject != null ? new ECDiffieHellmanPublicKey((System.Security.Cryptography.ECDiffieHellmanPublicKey)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ECDiffieHellmanPublicKey eCDiffieHellmanPublicKey)
        {
            return eCDiffieHellmanPublicKey != null ? ClrUtils.AsClrObject(eCDiffieHellmanPublicKey._ECDiffieHellmanPublicKey) : null;
        }


        /// <summary>
        /// Disposal reaches every wrapper holding the same framework key.
        /// </summary>
        [DispId(0)]
        public void Dispose()
        {
            _ECDiffieHellmanPublicKey.Dispose();
        }

        /// <summary>
        /// Returns the key blob produced by the framework, converted to ByteArray; for a Cng key,
        /// BlobFormat on ECDiffieHellmanCngPublicKey names its layout.
        /// </summary>
        [DispId(1)]
        public ByteArray ToByteArray()
        {
            return _ECDiffieHellmanPublicKey.ToByteArray();
        }

        [DispId(2)]
        public string ToXmlString()
        {
            return _ECDiffieHellmanPublicKey.ToXmlString();
        }

        [DispId(3)]
        public override string ToString()
        {
            return _ECDiffieHellmanPublicKey.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the framework Equals sees it,
        /// and GetHashCode likewise comes from the wrapped key.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ECDiffieHellmanPublicKey.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ECDiffieHellmanPublicKey.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _ECDiffieHellmanPublicKey.GetHashCode();
        }

        [DispId(7)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ECDiffieHellmanPublicKey);
        }

        /// <summary>
        /// Hides object.GetType to return the wrapped key's runtime type, which may be a derived
        /// framework class, while GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _ECDiffieHellmanPublicKey.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public new object Unwrap()
        {
            return _ECDiffieHellmanPublicKey;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ECDiffieHellmanPublicKey);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ECDiffieHellmanPublicKey);
        }
    }
}
