/*
 * Wraps a .NET AsymmetricKeyExchangeFormatter, the sending side of a key exchange. After SetKey
 * supplies a key, CreateKeyExchange encrypts secret bytes into a blob that a matching deformatter
 * can read back. Byte data passes as ByteArray and is cast to and from byte[] at each call, and
 * the key and type arguments are cast to their framework forms. Implicit operators convert between
 * the wrapper, the framework class and ClrObject, and return null for null.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class AsymmetricKeyExchangeFormatter : IClrObject
    {
        /// <summary>
        /// The framework formatter behind every member; it keeps the key from SetKey for the later
        /// CreateKeyExchange calls.
        /// </summary>
        private System.Security.Cryptography.AsymmetricKeyExchangeFormatter _AsymmetricKeyExchangeFormatter;
        #region Constructors
        public AsymmetricKeyExchangeFormatter(System.Security.Cryptography.AsymmetricKeyExchangeFormatter asymmetricKeyExchangeFormatter)
        {
            _AsymmetricKeyExchangeFormatter = asymmetricKeyExchangeFormatter;
        }
        #endregion

        #region Overriden and shadow operators

        public static implicit operator AsymmetricKeyExchangeFormatter(System.Security.Cryptography.AsymmetricKeyExchangeFormatter asymmetricKeyExchangeFormatter)
        {
            if (!(asymmetricKeyExchangeFormatter == null))
            {
                return new AsymmetricKeyExchangeFormatter(asymmetricKeyExchangeFormatter);
            }
            return null;
        }
        public static implicit operator System.Security.Cryptography.AsymmetricKeyExchangeFormatter(AsymmetricKeyExchangeFormatter asymmetricKeyExchangeFormatter)
        {
            if (!(asymmetricKeyExchangeFormatter == null))
            {
                return (System.Security.Cryptography.AsymmetricKeyExchangeFormatter)asymmetricKeyExchangeFormatter._AsymmetricKeyExchangeFormatter;
            }
            return null;
        }
        public static implicit operator AsymmetricKeyExchangeFormatter(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new AsymmetricKeyExchangeFormatter((System.Security.Cryptography.AsymmetricKeyExchangeFormatter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AsymmetricKeyExchangeFormatter asymmetricKeyExchangeFormatter)
        {
            if (!(asymmetricKeyExchangeFormatter == null))
            {
                return ClrUtils.AsClrObject(asymmetricKeyExchangeFormatter._AsymmetricKeyExchangeFormatter);
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read-only on this wrapper, although the deformatter wrapper exposes a setter.
        /// </summary>
        [DispId(0)]
        public string Parameters
        { get { return _AsymmetricKeyExchangeFormatter.Parameters; } }

        #endregion

        #region Methods

        /// <summary>
        /// Only the public part of the key is needed to create an exchange. A null wrapper reaches
        /// the framework as null through the implicit operator.
        /// </summary>
        [DispId(1)]
        public void SetKey(AsymmetricAlgorithm key)
        {
            _AsymmetricKeyExchangeFormatter.SetKey((System.Security.Cryptography.AsymmetricAlgorithm)key);
        }

        /// <summary>
        /// Call after SetKey. With a 2048-bit RSA key the result is one 256-byte block, so a
        /// 32-byte secret becomes 256 bytes; with PKCS #1 v1.5 padding, inputs over 245 bytes
        /// cannot fit.
        /// </summary>
        [DispId(2)]
        public ByteArray CreateKeyExchange(ByteArray data)
        {
            return (ByteArray)_AsymmetricKeyExchangeFormatter.CreateKeyExchange((byte[])data);
        }

        /// <summary>
        /// The Type argument is cast to System.Type before the call, and the data goes through the
        /// same byte conversions as the single-argument overload.
        /// </summary>
        [DispId(3)]
        public ByteArray CreateKeyExchange(ByteArray data, Type symAlgType)
        {
            return (ByteArray)_AsymmetricKeyExchangeFormatter.CreateKeyExchange((byte[])data, (System.Type)symAlgType);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _AsymmetricKeyExchangeFormatter.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper and its own framework formatter compare
            // through the framework object's Equals.
            return _AsymmetricKeyExchangeFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _AsymmetricKeyExchangeFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _AsymmetricKeyExchangeFormatter.GetHashCode();
        }


        #endregion
        #region Interface IClrObject

        [DispId(8)]
        new public Type GetType()
        {
            return (Type)_AsymmetricKeyExchangeFormatter.GetType();
        }
        /// <summary>
        /// Reports this wrapper's own class through object.GetType, unlike GetType above, which
        /// reports the framework formatter's type.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _AsymmetricKeyExchangeFormatter;
        }
        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsymmetricKeyExchangeFormatter);
        }
        /// <summary>
        /// Builds a ClrObject around the framework formatter with the same ClrUtils call as the
        /// implicit ClrObject conversion.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsymmetricKeyExchangeFormatter);
        }

        #endregion
    }

}
