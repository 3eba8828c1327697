/*
 * Wraps a .NET AsymmetricAlgorithm for IClrObject callers and forwards key size, key-size limits,
 * algorithm names, XML key import and export, and disposal to the one framework instance it holds.
 * Implicit operators convert between the wrapper, the framework class and ClrObject, returning
 * null for null input. Through these conversions the key-exchange formatter wrappers accept this
 * type and pass the framework object on. Disposing or clearing through the wrapper acts on that
 * shared underlying instance.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class AsymmetricAlgorithm : IClrObject
    {
        /// <summary>
        /// The conversion back to the framework type returns this same reference, so a key size or
        /// key set through the wrapper is seen by code holding the framework object.
        /// </summary>
        private System.Security.Cryptography.AsymmetricAlgorithm _AsymmetricAlgorithm;
        #region Constructors
        public AsymmetricAlgorithm(System.Security.Cryptography.AsymmetricAlgorithm asymmetricAlgorithm)
        {
            _AsymmetricAlgorithm = asymmetricAlgorithm;
        }
        #endregion

        #region Overriden and shadow operators

        public static implicit operator AsymmetricAlgorithm(System.Security.Cryptography.AsymmetricAlgorithm asymmetricAlgorithm)
        {
            if (!(asymmetricAlgorithm == null))
            {
                return new AsymmetricAlgorithm(asymmetricAlgorithm);
            }
            return null;
        }
        public static implicit operator System.Security.Cryptography.AsymmetricAlgorithm(AsymmetricAlgorithm asymmetricAlgorithm)
        {
            if (!(asymmetricAlgorithm == null))
            {
                return (System.Security.Cryptography.AsymmetricAlgorithm)asymmetricAlgorithm._AsymmetricAlgorithm;
            }
            return null;
        }
        public static implicit operator AsymmetricAlgorithm(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new AsymmetricAlgorithm((System.Security.Cryptography.AsymmetricAlgorithm)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AsymmetricAlgorithm asymmetricAlgorithm)
        {
            if (!(asymmetricAlgorithm == null))
            {
                return ClrUtils.AsClrObject(asymmetricAlgorithm._AsymmetricAlgorithm);
            }
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch IDs run from 0 upward in declaration order; a late-bound client that cached an
        /// ID reaches a different member if they are renumbered.
        /// </summary>
        [DispId(0)]
        public int KeySize
        {
            get { return _AsymmetricAlgorithm.KeySize; }
            // The framework setter checks the value against LegalKeySizes and throws
            // CryptographicException for a size outside them.
            set { _AsymmetricAlgorithm.KeySize = value; }
        }

        /// <summary>
        /// Cast from the framework's KeySizes array. Each entry gives a minimum, maximum and step;
        /// for example, 384, 512 and 64 allow 384, 448 and 512.
        /// </summary>
        [DispId(1)]
        public KeySizesArray LegalKeySizes
        { get { return (KeySizesArray)_AsymmetricAlgorithm.LegalKeySizes; } }

        [DispId(2)]
        public string SignatureAlgorithm
        { get { return _AsymmetricAlgorithm.SignatureAlgorithm; } }

        [DispId(3)]
        public string KeyExchangeAlgorithm
        { get { return _AsymmetricAlgorithm.KeyExchangeAlgorithm; } }

        #endregion

        #region Methods

        /// <summary>
        /// Dispose and Clear both act on the shared framework instance, so later calls through this
        /// wrapper reach a disposed algorithm.
        /// </summary>
        [DispId(4)]
        public void Dispose()
        {
            _AsymmetricAlgorithm.Dispose();
        }

        [DispId(5)]
        public void Clear()
        {
            _AsymmetricAlgorithm.Clear();
        }

        [DispId(6)]
        public void FromXmlString(string xmlString)
        {
            _AsymmetricAlgorithm.FromXmlString(xmlString);
        }

        /// <summary>
        /// With true the XML includes the private key parameters; with false it includes only the
        /// public ones.
        /// </summary>
        [DispId(7)]
        public string ToXmlString(bool includePrivateParameters)
        {
            return _AsymmetricAlgorithm.ToXmlString(includePrivateParameters);
        }

        [DispId(8)]
        public override string ToString()
        {
            return _AsymmetricAlgorithm.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped by ClrUtils.UnwrapObject first, so a wrapper and its own
            // framework object compare through the framework object's Equals.
            return _AsymmetricAlgorithm.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _AsymmetricAlgorithm.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _AsymmetricAlgorithm.GetHashCode();
        }

        #endregion
        #region Interface IClrObject

        /// <summary>
        /// Gives an IDisposable view of the same wrapped algorithm, made by ClrUtils.Wrap.
        /// </summary>
        [DispId(12)]
        public IDisposable AsIDisposable()
        {
            return (IDisposable)ClrUtils.Wrap<IDisposable>(_AsymmetricAlgorithm);
        }
        [DispId(13)]
        new public Type GetType()
        {
            return (Type)_AsymmetricAlgorithm.GetType();
        }
        /// <summary>
        /// Uses base.GetType, which is object.GetType on this wrapper, so it reports the wrapper
        /// class, while GetType above reports the framework type.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(15)]
        public object Unwrap()
        {
            return _AsymmetricAlgorithm;
        }
        [DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsymmetricAlgorithm);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsymmetricAlgorithm);
        }

        #endregion
    }

}
