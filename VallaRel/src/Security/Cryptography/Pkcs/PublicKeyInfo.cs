/*
 * Wraps a framework PublicKeyInfo for read-only access to a key's algorithm identifier and key
 * bytes. The only constructor takes an existing framework instance, so every wrapper comes from
 * that constructor or from an implicit conversion. Nothing here changes the wrapped object after
 * construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Pkcs
{
    public class PublicKeyInfo : IClrObject
    {
        private System.Security.Cryptography.Pkcs.PublicKeyInfo _PublicKeyInfo;
        public PublicKeyInfo(System.Security.Cryptography.Pkcs.PublicKeyInfo publicKeyInfo) : 
                base()
        {
            _PublicKeyInfo = publicKeyInfo;
        }

        public static implicit operator PublicKeyInfo(System.Security.Cryptography.Pkcs.PublicKeyInfo publicKeyInfo)
        {
            return publicKeyInfo != null ? new PublicKeyInfo(publicKeyInfo) : null;
        }
        
        public static implicit operator System.Security.Cryptography.Pkcs.PublicKeyInfo(PublicKeyInfo publicKeyInfo)
        {
            return publicKeyInfo != null ? publicKeyInfo._PublicKeyInfo : null;
        }
        
        /// <summary>
        /// Null maps to null. A non-null ClrObject must unwrap to a framework PublicKeyInfo, or the
        /// cast throws InvalidCastException.
        /// </summary>
        public static implicit operator PublicKeyInfo(ClrObject rObject)
        {
            return rObject == null ? null : new PublicKeyInfo((System.Security.Cryptography.Pkcs.PublicKeyInfo)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(PublicKeyInfo publicKeyInfo)
        {
            return publicKeyInfo != null ? ClrUtils.AsClrObject(publicKeyInfo._PublicKeyInfo) : null;
        }

        /// <summary>
        /// Dispatch ids here run from 0 to 10 and are numbered apart from the Pkcs9 wrappers. For
        /// example, ToString is id 2 here but id 5 in Pkcs9SigningTime.
        /// </summary>
        [DispId(0)]
        public AlgorithmIdentifier Algorithm
        {
            get
            {
                // The framework AlgorithmIdentifier becomes the VallaRel AlgorithmIdentifier
                // through a cast defined on that type.
                return (AlgorithmIdentifier)_PublicKeyInfo.Algorithm;
            }
        }

        [DispId(1)]
        public ByteArray KeyValue
        {
            get
            {
                // The key bytes come back as a ByteArray cast from the framework's byte array.
                return (ByteArray)_PublicKeyInfo.KeyValue;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _PublicKeyInfo.ToString();
        }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals
        /// decides. GetHashCode also comes from that object, so the two stay consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _PublicKeyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PublicKeyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(5)]
        public override int GetHashCode()
        {
            return _PublicKeyInfo.GetHashCode();
        }
        [DispId(6)]
        public Type GetType()
        {
            return (Type)_PublicKeyInfo.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored framework reference itself, not a copy.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _PublicKeyInfo;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PublicKeyInfo);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PublicKeyInfo);
        }
    }


}
