/*
 * Wraps a framework DES provider so that late-bound callers can reach it through dispatch
 * identifiers. Every member forwards to the one held instance. Implicit conversions move between
 * the wrapper, the framework object and ClrObject, and they map null to null, so existing code can
 * pass either form. Key, IV, Mode and Padding set here change the held provider, and the
 * parameterless encryptor and decryptor methods read that same state. Set those properties before
 * creating transforms.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Security.Cryptography
{
    public class DESCryptoServiceProvider : IClrObject
    {
        /// <summary>
        /// The only state. Every member reads or writes this instance, and nothing replaces it
        /// after Dispose or Clear.
        /// </summary>
        private System.Security.Cryptography.DESCryptoServiceProvider _DESCryptoServiceProvider;

        public DESCryptoServiceProvider(System.Security.Cryptography.DESCryptoServiceProvider dESCryptoServiceProvider)
        {
            _DESCryptoServiceProvider = dESCryptoServiceProvider;
        }

        /// <summary>
        /// Creates a fresh framework provider, so a caller does not need to get one elsewhere
        /// first.
        /// </summary>
        public DESCryptoServiceProvider() { _DESCryptoServiceProvider = new System.Security.Cryptography.DESCryptoServiceProvider(); }

        /// <summary>
        /// Takes the framework provider out of a DES wrapper through UnWrap and passes it to the
        /// primary constructor.
        /// </summary>
        public DESCryptoServiceProvider(DES des) : this(des.UnWrap<System.Security.Cryptography.DESCryptoServiceProvider>()) { }

        /// <summary>
        /// A null input returns null instead of a wrapper around null, so a missing provider stays
        /// missing on the wrapper side.
        /// </summary>
        public static implicit operator DESCryptoServiceProvider(System.Security.Cryptography.DESCryptoServiceProvider dESCryptoServiceProvider)
        {
            if (dESCryptoServiceProvider != null)        
                return new DESCryptoServiceProvider(dESCryptoServiceProvider);
            return null;
        }
        
        public static implicit operator System.Security.Cryptography.DESCryptoServiceProvider(DESCryptoServiceProvider dESCryptoServiceProvider)
        {
            if (dESCryptoServiceProvider != null)
                return dESCryptoServiceProvider._DESCryptoServiceProvider;
            return null;
        }
        
        public static implicit operator DESCryptoServiceProvider(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds something
            // other than a DES provider.
            if (rObject != (ClrObject)null)
                return new DESCryptoServiceProvider((System.Security.Cryptography.DESCryptoServiceProvider)rObject.UnwrapObject());
            return null;
        }
        
        public static implicit operator ClrObject(DESCryptoServiceProvider dESCryptoServiceProvider)
        {
            // Converts the held provider, not the wrapper, so the resulting ClrObject refers to
            // the framework object.
            if (dESCryptoServiceProvider != null)
                return dESCryptoServiceProvider._DESCryptoServiceProvider.AsClrObject();
            return null;
        }
        
        /// <summary>
        /// Dispatch identifiers number this class's members from 0. A late-bound caller that binds
        /// by number reaches a member through these values, so renumbering changes which member it
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ByteArray Key
        {
            get
            {
                return _DESCryptoServiceProvider.Key;
            }

            // The framework setter throws on a key of the wrong length, and for DES also on a weak
            // or semi-weak key, so such a key never reaches the held provider.
            set
            {
                _DESCryptoServiceProvider.Key = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int BlockSize
        {
            get
            {
                return _DESCryptoServiceProvider.BlockSize;
            }

            set
            {
                _DESCryptoServiceProvider.BlockSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int FeedbackSize
        {
            get
            {
                return _DESCryptoServiceProvider.FeedbackSize;
            }

            set
            {
                _DESCryptoServiceProvider.FeedbackSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ByteArray IV
        {
            get
            {
                return _DESCryptoServiceProvider.IV;
            }

            set
            {
                _DESCryptoServiceProvider.IV = value;
            }
        }

        /// <summary>
        /// Read-only. It describes the sizes the BlockSize setter accepts, which for DES is only 64
        /// bits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public KeySizesArray LegalBlockSizes
        {
            get
            {
                return _DESCryptoServiceProvider.LegalBlockSizes;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public KeySizesArray LegalKeySizes
        {
            get
            {
                return _DESCryptoServiceProvider.LegalKeySizes;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int KeySize
        {
            get
            {
                return _DESCryptoServiceProvider.KeySize;
            }
            set
            {
                _DESCryptoServiceProvider.KeySize= value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Security.Cryptography.CipherMode Mode
        {
            get
            {
                return _DESCryptoServiceProvider.Mode;
            }
            set
            {
                _DESCryptoServiceProvider.Mode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Security.Cryptography.PaddingMode Padding
        {
            get
            {
                return _DESCryptoServiceProvider.Padding;
            }
            set
            {
                _DESCryptoServiceProvider.Padding = value;
            }
        }

        
        /// <summary>
        /// Uses the supplied key and IV, not the Key and IV properties, and leaves the provider's
        /// own state unchanged. The framework transform is wrapped as ICryptoTransform.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV)

        {
            return _DESCryptoServiceProvider.CreateEncryptor(rgbKey, rgbIV).Wrap<ICryptoTransform>();
        }


        
        [System.Runtime.InteropServices.DispId(10)]
        public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV)

        {
            return _DESCryptoServiceProvider.CreateDecryptor(rgbKey, rgbIV).Wrap<ICryptoTransform>();
        }


        /// <summary>
        /// Replaces the held provider's Key with a new random key, which the parameterless
        /// CreateEncryptor and CreateDecryptor then use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void GenerateKey()

        {
            _DESCryptoServiceProvider.GenerateKey();
        }


        [System.Runtime.InteropServices.DispId(12)]
        public void GenerateIV()

        {
            _DESCryptoServiceProvider.GenerateIV();
        }


        /// <summary>
        /// Checks a bit length against LegalKeySizes. For DES only 64 passes, so 56 or 128 return
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool ValidKeySize(int bitLength)

        {
            return _DESCryptoServiceProvider.ValidKeySize(bitLength);
        }


        /// <summary>
        /// Disposes the held provider. The wrapper still references it, so later calls forward to a
        /// disposed object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Dispose()

        {
            _DESCryptoServiceProvider.Dispose();
        }


        [System.Runtime.InteropServices.DispId(15)]
        public void Clear()

        {
            _DESCryptoServiceProvider.Clear();
        }


        /// <summary>
        /// Builds the transform from the current Key and IV properties, so set them, or call
        /// GenerateKey and GenerateIV, before this when specific values are needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ICryptoTransform CreateEncryptor()

        {
            return _DESCryptoServiceProvider.CreateEncryptor().Wrap<ICryptoTransform>();
        }


        [System.Runtime.InteropServices.DispId(17)]
        public ICryptoTransform CreateDecryptor()

        {
            return _DESCryptoServiceProvider.CreateDecryptor().Wrap<ICryptoTransform>();
        }


        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString() {
            return _DESCryptoServiceProvider.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj) {
            // Compares the held provider with the argument after unwrapping it, so a wrapper and a
            // raw provider for the same instance can compare equal.
            return _DESCryptoServiceProvider.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(ClrObject obj) {
            return _DESCryptoServiceProvider.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode() {
            return _DESCryptoServiceProvider.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public DES AsDES() {
            // Wraps the same provider under the DES wrapper type. This is the reverse of the
            // constructor that takes a DES.
            return _DESCryptoServiceProvider.Wrap<DES>();
        }

        
        [System.Runtime.InteropServices.DispId(23)]
        public IDisposable AsIDisposable() {
            return _DESCryptoServiceProvider.Wrap<IDisposable>();
        }

        
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetType() {
            return _DESCryptoServiceProvider.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap() {
            return _DESCryptoServiceProvider;
        }

        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer() {
            return _DESCryptoServiceProvider.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject() {
            return _DESCryptoServiceProvider.AsClrObject();
        }
        
    }
}
