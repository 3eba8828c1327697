/*
 * Lets COM and script clients verify signatures by forwarding every call to one platform
 * AsymmetricSignatureDeformatter held in a private field. Implicit conversions link the wrapper,
 * the raw platform object and the ClrObject handle, and each maps null to null. A caller sets the
 * key and the hash algorithm name through SetKey and SetHashAlgorithm, then calls either
 * VerifySignature overload. Both settings live in the wrapped instance, so they persist across
 * calls and are shared with anything else holding that instance. DispId attributes fix each
 * member's dispatch id, numbered from 0 to 12 in declaration order.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wraps a platform signature deformatter, which checks signatures against a hash.
    /// </summary>
    public class AsymmetricSignatureDeformatter : IClrObject
    {
        /// <summary>
        /// The only state this class has; the constructor sets it once and nothing reassigns it, so
        /// a wrapper always speaks for the same platform instance.
        /// </summary>
        private System.Security.Cryptography.AsymmetricSignatureDeformatter _AsymmetricSignatureDeformatter;
        #region Constructors
        /// <summary>
        /// Stores the argument as given with no null check, so a wrapper built over null throws
        /// NullReferenceException from any member that touches the field.
        /// </summary>
        public AsymmetricSignatureDeformatter(System.Security.Cryptography.AsymmetricSignatureDeformatter asymmetricSignatureDeformatter)
        {
            _AsymmetricSignatureDeformatter = asymmetricSignatureDeformatter;
        }
        #endregion

        #region Overriden and shadow operators

        public static implicit operator AsymmetricSignatureDeformatter(System.Security.Cryptography.AsymmetricSignatureDeformatter asymmetricSignatureDeformatter)
        {
            if (!(asymmetricSignatureDeformatter == null))
            {
                // Each conversion builds a fresh wrapper, so converting the same instance twice
                // yields two wrapper objects over one deformatter.
                return new AsymmetricSignatureDeformatter(asymmetricSignatureDeformatter);
            }
            return null;
        }
        public static implicit operator System.Security.Cryptography.AsymmetricSignatureDeformatter(AsymmetricSignatureDeformatter asymmetricSignatureDeformatter)
        {
            if (!(asymmetricSignatureDeformatter == null))
            {
                // Returns the stored instance itself rather than a copy; the cast is to the
                // field's own type.
                return (System.Security.Cryptography.AsymmetricSignatureDeformatter)asymmetricSignatureDeformatter._AsymmetricSignatureDeformatter;
            }
            return null;
        }
        public static implicit operator AsymmetricSignatureDeformatter(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // Throws InvalidCastException when the handle does not hold an
                // AsymmetricSignatureDeformatter.
                return new AsymmetricSignatureDeformatter((System.Security.Cryptography.AsymmetricSignatureDeformatter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AsymmetricSignatureDeformatter asymmetricSignatureDeformatter)
        {
            if (!(asymmetricSignatureDeformatter == null))
            {
                // Goes through the same ClrUtils.AsClrObject call that the AsClrObject method
                // below makes.
                return ClrUtils.AsClrObject(asymmetricSignatureDeformatter._AsymmetricSignatureDeformatter);
            }
            return null;
        }

        #endregion

        #region Methods

        [DispId(0)]
        public void SetKey(AsymmetricAlgorithm key)
        {
            // Key and hash algorithm are both stored on the wrapped instance; this wrapper does
            // not check they are set before VerifySignature is called.
            _AsymmetricSignatureDeformatter.SetKey((System.Security.Cryptography.AsymmetricAlgorithm)key);
        }

        [DispId(1)]
        public void SetHashAlgorithm(string strName)
        {
            // The name is passed on unchanged; whether it is recognised or rejected is up to the
            // wrapped deformatter.
            _AsymmetricSignatureDeformatter.SetHashAlgorithm(strName);
        }

        [DispId(2)]
        public bool VerifySignature(HashAlgorithm hash, ByteArray rgbSignature)
        {
            // Takes the hash value from the given HashAlgorithm instance.
            return _AsymmetricSignatureDeformatter.VerifySignature((System.Security.Cryptography.HashAlgorithm)hash, (byte[])rgbSignature);
        }

        [DispId(3)]
        public bool VerifySignature(ByteArray rgbHash, ByteArray rgbSignature)
        {
            // Takes an already computed hash value in place of a HashAlgorithm instance.
            return _AsymmetricSignatureDeformatter.VerifySignature((byte[])rgbHash, (byte[])rgbSignature);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _AsymmetricSignatureDeformatter.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Equality unwraps its argument, so a handle and its raw deformatter compare alike.
            return _AsymmetricSignatureDeformatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _AsymmetricSignatureDeformatter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Forwarded, so every wrapper over the same instance reports the same hash code.
            return _AsymmetricSignatureDeformatter.GetHashCode();
        }


        #endregion
        #region Interface IClrObject

        /// <summary>
        /// Hides object.GetType so clients see the platform deformatter type; GetWrappedType
        /// returns this wrapper's own type.
        /// </summary>
        [DispId(8)]
        new public Type GetType()
        {
            return (Type)_AsymmetricSignatureDeformatter.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // object.GetType is not virtual, so base.GetType reaches the wrapper's own runtime
            // type, while the hiding GetType above reports the platform type.
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            // Gives back the same instance the wrapper forwards to, so changes made through it
            // show through the wrapper.
            return _AsymmetricSignatureDeformatter;
        }
        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsymmetricSignatureDeformatter);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsymmetricSignatureDeformatter);
        }

        #endregion
    }

}
