/*
 * Wraps a framework CryptoConfig instance for the IClrObject layer. Apart from construction and
 * the ClrObject conversions, it only forwards the object members and exposes the inner instance,
 * with no lookups of its own. The parameterless constructor creates a fresh framework instance,
 * while the other constructor and the implicit conversions reuse an existing one.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class CryptoConfig : IClrObject
    {
        /// <summary>
        /// Shared with whoever supplied it; it is null only if the wrapping constructor was given
        /// null.
        /// </summary>
        private System.Security.Cryptography.CryptoConfig _CryptoConfig;

        public CryptoConfig(System.Security.Cryptography.CryptoConfig cryptoConfig)
        {
            _CryptoConfig = cryptoConfig;
        }

        public CryptoConfig()
        {
            _CryptoConfig = new System.Security.Cryptography.CryptoConfig();
        }

        public static implicit operator CryptoConfig(System.Security.Cryptography.CryptoConfig cryptoConfig)
        {
            if(cryptoConfig == null)
                return null;
            return new CryptoConfig(cryptoConfig);
        }


        public static implicit operator System.Security.Cryptography.CryptoConfig(CryptoConfig cryptoConfig)
        {
            if(cryptoConfig == null)
                return null;
            return cryptoConfig._CryptoConfig;
        }


        /// <summary>
        /// Casts the unwrapped object, so anything other than a CryptoConfig throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CryptoConfig(ClrObject rObject)
        {
            if(rObject == null)
                return null;
            return new CryptoConfig( (System.Security.Cryptography.CryptoConfig) ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(CryptoConfig cryptoConfig)
        {
            if(cryptoConfig == null)
                return null;
            return ClrUtils.AsClrObject(cryptoConfig._CryptoConfig);
        }


        [DispId(0)]
        public override string ToString()
        {
            return _CryptoConfig.ToString();
        } // end of member ToString

        /// <summary>
        /// Unwraps obj before comparing, so a wrapper and a ClrObject around the same instance
        /// compare as the underlying objects.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _CryptoConfig.Equals(ClrUtils.UnwrapObject(obj));
        } // end of member Equals

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _CryptoConfig.Equals(ClrUtils.UnwrapObject(obj));
        } // end of member Equals

        [DispId(3)]
        public override int GetHashCode()
        {
            return _CryptoConfig.GetHashCode();
        } // end of member GetHashCode

        /// <summary>
        /// Hides object.GetType and returns the inner CryptoConfig's type; GetWrappedType gives the
        /// wrapper's type.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return _CryptoConfig.GetType();
        } // end of member GetType

        [DispId(5)]
        public Type GetWrappedType()
        {
             return base.GetType();
        } // end of member GetWrappedType

        [DispId(6)]
        public object Unwrap()
        {
            return _CryptoConfig;
        } // end of member Unwrap

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CryptoConfig);
        } // end of member AsPointer

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CryptoConfig);
        } // end of member AsClrObject


    } // end of class CryptoConfig
}
