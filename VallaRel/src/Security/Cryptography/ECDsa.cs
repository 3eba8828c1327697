/*
 * Wraps a framework ECDsa for COM by forwarding each member to the held instance and converting
 * byte arrays and key-size lists to ByteArray or KeySizesArray. SignHash and VerifyHash take a
 * hash the caller has already computed, so signer and verifier must hash the data with the same
 * algorithm first. The AsymmetricAlgorithm constructor and AsAsymmetricAlgorithm move between this
 * wrapper and the general algorithm wrapper.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Security.Cryptography
{
    [ComVisible(true)]
    [Guid("C7AE9BE9-B23D-4473-8010-917D6E01AC10")]
    public class ECDsa : IClrObject
    {
        /// <summary>
        /// Shared by reference with every wrapper made from the same framework object; a null value
        /// makes each member throw NullReferenceException.
        /// </summary>
        private System.Security.Cryptography.ECDsa _ECDsa;

        public ECDsa(System.Security.Cryptography.ECDsa eCDsa)
        {
            _ECDsa = eCDsa;
        }

        /// <summary>
        /// Narrows a general AsymmetricAlgorithm wrapper to ECDsa through ClrUtils.UnWrap, then
        /// chains to the wrapping constructor.
        /// </summary>
        public ECDsa(AsymmetricAlgorithm asymmetricalgorithm) : this(ClrUtils.UnWrap<System.Security.Cryptography.ECDsa>(asymmetricalgorithm))
        {
        }

        /// <summary>
        /// Maps null to null, as do the three conversions below.
        /// </summary>
        public static implicit operator ECDsa(System.Security.Cryptography.ECDsa eCDsa)
        {
            return eCDsa != null ? new ECDsa(eCDsa) : null;
        }

        public static implicit operator System.Security.Cryptography.ECDsa(ECDsa eCDsa)
        {
            return eCDsa?._ECDsa;
        }

        public static implicit operator ECDsa(ClrObject rObject)
        {
            return rObject != null ? new ECDsa((System.Security.Cryptography.ECDsa)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ECDsa eCDsa)
        {
            return eCDsa != null ? ClrUtils.AsClrObject(eCDsa._ECDsa) : null;
        }


        [DispId(0)]
        public string KeyExchangeAlgorithm
        {
            get
            {
                return _ECDsa.KeyExchangeAlgorithm;
            }
        }

        [DispId(1)]
        public string SignatureAlgorithm
        {
            get
            {
                return _ECDsa.SignatureAlgorithm;
            }
        }

        /// <summary>
        /// The framework setter decides whether a size is accepted, and LegalKeySizes lists the
        /// sizes it allows.
        /// </summary>
        [DispId(2)]
        public int KeySize
        {
            get
            {
                return _ECDsa.KeySize;
            }

            set
            {
                _ECDsa.KeySize = value;
            }
        }

        [DispId(3)]
        public KeySizesArray LegalKeySizes
        {
            get
            {
                return _ECDsa.LegalKeySizes;
            }
        }

        /// <summary>
        /// Takes a digest, not the message itself, and returns the signature converted to
        /// ByteArray.
        /// </summary>
        [DispId(4)]
        public ByteArray SignHash(ByteArray hash)
        {
            return _ECDsa.SignHash(hash);
        }

        /// <summary>
        /// Returns false rather than throwing when the signature does not match the hash under the
        /// current key.
        /// </summary>
        [DispId(5)]
        public bool VerifyHash(ByteArray hash, ByteArray signature)
        {
            return _ECDsa.VerifyHash(hash, signature);
        }

        /// <summary>
        /// Disposes the shared framework object for every wrapper that holds it.
        /// </summary>
        [DispId(6)]
        public void Dispose()
        {
            _ECDsa.Dispose();
        }

        [DispId(7)]
        public void Clear()
        {
            _ECDsa.Clear();
        }
        
        [DispId(8)]
        public void FromXmlString(string xmlString)
        {
            _ECDsa.FromXmlString(xmlString);
        }

        [DispId(9)]
        public string ToXmlString(bool includePrivateParameters)
        {
            return _ECDsa.ToXmlString(includePrivateParameters);
        }

        [DispId(10)]
        public override string ToString()
        {
            return _ECDsa.ToString();
        }

        /// <summary>
        /// Equality and GetHashCode come from the wrapped instance, and the argument first passes
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _ECDsa.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ECDsa.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ECDsa.GetHashCode();
        }

        [DispId(14)]
        public AsymmetricAlgorithm AsAsymmetricAlgorithm()
        {
            return ClrUtils.Wrap<AsymmetricAlgorithm>(_ECDsa);
        }

        [DispId(15)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ECDsa);
        }

        /// <summary>
        /// Reports the wrapped object's runtime type, such as a concrete subclass, while
        /// GetWrappedType returns this wrapper's own type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _ECDsa.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(18)]
        public new object Unwrap()
        {
            return _ECDsa;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ECDsa);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ECDsa);
        }
    }
}
