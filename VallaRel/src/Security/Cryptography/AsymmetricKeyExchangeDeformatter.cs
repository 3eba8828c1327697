/*
 * Wraps a .NET AsymmetricKeyExchangeDeformatter, which recovers secret key material from an
 * encrypted key-exchange blob. The caller first supplies a key with SetKey, which converts this
 * library's AsymmetricAlgorithm wrapper back to the framework object, and then calls
 * DecryptKeyExchange with the received bytes. Byte data arrives as ByteArray and is cast to and
 * from byte[] around the framework call. Implicit operators convert between the wrapper, the
 * framework class and ClrObject, and map null to null.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class AsymmetricKeyExchangeDeformatter : IClrObject
    {
        /// <summary>
        /// The framework deformatter that every member forwards to; it also holds the key set
        /// through SetKey, so the key setup and the later decryptions must go to the same
        /// underlying object.
        /// </summary>
        private System.Security.Cryptography.AsymmetricKeyExchangeDeformatter _AsymmetricKeyExchangeDeformatter;
        #region Constructors
        public AsymmetricKeyExchangeDeformatter(System.Security.Cryptography.AsymmetricKeyExchangeDeformatter asymmetricKeyExchangeDeformatter)
        {
            _AsymmetricKeyExchangeDeformatter = asymmetricKeyExchangeDeformatter;
        }
        #endregion

        #region Overriden and shadow operators

        public static implicit operator AsymmetricKeyExchangeDeformatter(System.Security.Cryptography.AsymmetricKeyExchangeDeformatter asymmetricKeyExchangeDeformatter)
        {
            if (!(asymmetricKeyExchangeDeformatter == null))
            {
                return new AsymmetricKeyExchangeDeformatter(asymmetricKeyExchangeDeformatter);
            }
            return null;
        }
        public static implicit operator System.Security.Cryptography.AsymmetricKeyExchangeDeformatter(AsymmetricKeyExchangeDeformatter asymmetricKeyExchangeDeformatter)
        {
            if (!(asymmetricKeyExchangeDeformatter == null))
            {
                return (System.Security.Cryptography.AsymmetricKeyExchangeDeformatter)asymmetricKeyExchangeDeformatter._AsymmetricKeyExchangeDeformatter;
            }
            return null;
        }
        public static implicit operator AsymmetricKeyExchangeDeformatter(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new AsymmetricKeyExchangeDeformatter((System.Security.Cryptography.AsymmetricKeyExchangeDeformatter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AsymmetricKeyExchangeDeformatter asymmetricKeyExchangeDeformatter)
        {
            if (!(asymmetricKeyExchangeDeformatter == null))
            {
                return ClrUtils.AsClrObject(asymmetricKeyExchangeDeformatter._AsymmetricKeyExchangeDeformatter);
            }
            return null;
        }

        #endregion

        #region Properties

        [DispId(0)]
        public string Parameters
        {
            get { return _AsymmetricKeyExchangeDeformatter.Parameters; }
            // Writable here, unlike the formatter wrapper's Parameters; the value goes unchanged
            // to the framework setter.
            set { _AsymmetricKeyExchangeDeformatter.Parameters = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null wrapper becomes a null framework key through the implicit operator. Decryption
        /// needs a key that includes the private part.
        /// </summary>
        [DispId(1)]
        public void SetKey(AsymmetricAlgorithm key)
        {
            _AsymmetricKeyExchangeDeformatter.SetKey((System.Security.Cryptography.AsymmetricAlgorithm)key);
        }

        /// <summary>
        /// Call after SetKey, because the concrete framework deformatters throw when no key is set.
        /// For example, with a 2048-bit RSA key a 256-byte blob decrypts back to the shorter
        /// original secret.
        /// </summary>
        [DispId(2)]
        public ByteArray DecryptKeyExchange(ByteArray rgb)
        {
            return (ByteArray)_AsymmetricKeyExchangeDeformatter.DecryptKeyExchange((byte[])rgb);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _AsymmetricKeyExchangeDeformatter.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so equality is decided by the framework deformatter's
            // Equals against the underlying object.
            return _AsymmetricKeyExchangeDeformatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _AsymmetricKeyExchangeDeformatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _AsymmetricKeyExchangeDeformatter.GetHashCode();
        }


        #endregion
        #region Interface IClrObject

        [DispId(7)]
        new public Type GetType()
        {
            return (Type)_AsymmetricKeyExchangeDeformatter.GetType();
        }
        /// <summary>
        /// Reports this wrapper's own class through object.GetType, while GetType above reports the
        /// framework deformatter's type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the framework deformatter itself, so callers can pass it straight to .NET APIs.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _AsymmetricKeyExchangeDeformatter;
        }
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsymmetricKeyExchangeDeformatter);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsymmetricKeyExchangeDeformatter);
        }

        #endregion
    }

}
