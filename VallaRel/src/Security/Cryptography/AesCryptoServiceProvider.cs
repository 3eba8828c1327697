using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
    /// </summary>
    public class AesCryptoServiceProvider : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance, so a wrapper built from a null instance fails on
        /// first use rather than at construction.
        /// </summary>
        private System.Security.Cryptography.AesCryptoServiceProvider _AesCryptoServiceProvider;
        public AesCryptoServiceProvider(System.Security.Cryptography.AesCryptoServiceProvider aesCryptoServiceProvider)
        {
            _AesCryptoServiceProvider = aesCryptoServiceProvider;
        }
        /// <summary>
        /// Creates a new provider with the library's default key, IV, mode and padding, owned by
        /// this wrapper.
        /// </summary>
        public AesCryptoServiceProvider()
        {
            _AesCryptoServiceProvider = new System.Security.Cryptography.AesCryptoServiceProvider();
        }
        /// <summary>
        /// Throws if the wrapped Aes is not an AesCryptoServiceProvider, since the unwrapped value
        /// must convert to that exact type.
        /// </summary>
        public AesCryptoServiceProvider(Aes aes) : this(ClrUtils.UnWrap<System.Security.Cryptography.AesCryptoServiceProvider>(aes))
        {
        }
        /// <summary>
        /// Lets a .NET method that returns the provider hand it to the host directly; null stays
        /// null so the host sees no object rather than an empty wrapper.
        /// </summary>
        public static implicit operator AesCryptoServiceProvider(System.Security.Cryptography.AesCryptoServiceProvider aesCryptoServiceProvider)
        {
            if (aesCryptoServiceProvider != null) return new AesCryptoServiceProvider(aesCryptoServiceProvider);
            return null;
        }
        /// <summary>
        /// Returns the same wrapped instance, not a copy, so changes made through either side are
        /// seen by both.
        /// </summary>
        public static implicit operator System.Security.Cryptography.AesCryptoServiceProvider(AesCryptoServiceProvider aesCryptoServiceProvider)
        {
            if (aesCryptoServiceProvider != null) return aesCryptoServiceProvider._AesCryptoServiceProvider;
            return null;
        }
        public static implicit operator AesCryptoServiceProvider(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the host object holds any other
            // type, including AesManaged.
            if (rObject != null) return new AesCryptoServiceProvider((System.Security.Cryptography.AesCryptoServiceProvider)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(AesCryptoServiceProvider aesCryptoServiceProvider)
        {
            if (aesCryptoServiceProvider != null) return ClrUtils.AsClrObject(aesCryptoServiceProvider._AesCryptoServiceProvider);
            return null;
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(0)]
        public ByteArray Key
        {
            // Returns the key array through the implicit conversion to ByteArray; the key length
            // must match KeySize when set.
            get { return _AesCryptoServiceProvider.Key; }
            // Setting Key also changes KeySize to the new key's length in bits, for example a
            // 32-byte key gives 256.
            set { _AesCryptoServiceProvider.Key = (byte[])value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(1)]
        public int KeySize
        {
            get { return _AesCryptoServiceProvider.KeySize; }
            // Changing the size drops the current key, so set KeySize before Key or the key is
            // regenerated.
            set { _AesCryptoServiceProvider.KeySize = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(2)]
        public int BlockSize
        {
            get { return _AesCryptoServiceProvider.BlockSize; }
            // AES allows only a 128-bit block; any other value throws.
            set { _AesCryptoServiceProvider.BlockSize = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(3)]
        public int FeedbackSize
        {
            get { return _AesCryptoServiceProvider.FeedbackSize; }
            set { _AesCryptoServiceProvider.FeedbackSize = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(4)]
        public ByteArray IV
        {
            get { return _AesCryptoServiceProvider.IV; }
            // The IV must be one block long, 16 bytes for the 128-bit block.
            set { _AesCryptoServiceProvider.IV = (byte[])value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(5)]
        public KeySizesArray LegalBlockSizes
        {
            get { return _AesCryptoServiceProvider.LegalBlockSizes; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(6)]
        public KeySizesArray LegalKeySizes
        {
            get { return _AesCryptoServiceProvider.LegalKeySizes; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(7)]
        public System.Security.Cryptography.CipherMode Mode
        {
            get { return _AesCryptoServiceProvider.Mode; }
            set { _AesCryptoServiceProvider.Mode = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesCryptoServiceProvider"/>
        /// </summary>
        [DispId(8)]
        public System.Security.Cryptography.PaddingMode Padding
        {
            get { return _AesCryptoServiceProvider.Padding; }
            set { _AesCryptoServiceProvider.Padding = value; }
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.GenerateIV()"/>
        /// </summary>
        [DispId(9)]
        public void GenerateIV()
        {
            _AesCryptoServiceProvider.GenerateIV();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.CreateDecryptor()"/>
        /// </summary>
        [DispId(10)]
        public ICryptoTransform CreateDecryptor()
        {
            // The transform uses the current Key and IV, generating them first if neither has been
            // set.
            return ClrUtils.Wrap<ICryptoTransform>(_AesCryptoServiceProvider.CreateDecryptor());
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.CreateDecryptor(byte[], byte[])"/>
        /// </summary>
        [DispId(11)]
        public ICryptoTransform CreateDecryptor(ByteArray key, ByteArray iv)
        {
            // The provider's own Key and IV are left unchanged by these arguments.
            return ClrUtils.Wrap<ICryptoTransform>(_AesCryptoServiceProvider.CreateDecryptor((byte[])key, (byte[])iv));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.CreateEncryptor()"/>
        /// </summary>
        [DispId(12)]
        public ICryptoTransform CreateEncryptor()
        {
            return ClrUtils.Wrap<ICryptoTransform>(_AesCryptoServiceProvider.CreateEncryptor());
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.CreateEncryptor(byte[], byte[])"/>
        /// </summary>
        [DispId(13)]
        public ICryptoTransform CreateEncryptor(ByteArray key, ByteArray iv)
        {
            return ClrUtils.Wrap<ICryptoTransform>(_AesCryptoServiceProvider.CreateEncryptor((byte[])key, (byte[])iv));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.GenerateKey()"/>
        /// </summary>
        [DispId(14)]
        public void GenerateKey()
        {
            _AesCryptoServiceProvider.GenerateKey();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.ValidKeySize(int)"/>
        /// </summary>
        [DispId(15)]
        public bool ValidKeySize(int bitLength)
        {
            return _AesCryptoServiceProvider.ValidKeySize(bitLength);
        }

        /// <summary>
        /// Wrapper for <see cref="AesCryptoServiceProvider.Dispose()"/>
        /// </summary>
        [DispId(16)]
        public void Dispose()
        {
            // After this call every other member of the wrapper fails on the disposed instance.
            _AesCryptoServiceProvider.Dispose();
        }

        /// <summary>
        /// Wrapper for <see cref="AesCryptoServiceProvider.Clear()"/>
        /// </summary>
        [DispId(17)]
        public void Clear()
        {
            _AesCryptoServiceProvider.Clear();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.ToString()"/>
        /// </summary>
        [DispId(18)]
        public override string ToString()
        {
            return _AesCryptoServiceProvider.ToString();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.Equals(object)"/>
        /// </summary>
        /// <param name="obj">Unwrapped in function to <see cref="object"/></param>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            // Equality is the wrapped object's reference equality, so two wrappers are equal only
            // when they hold the same provider.
            return _AesCryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.Equals(object)"/>
        /// </summary>
        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _AesCryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesCryptoServiceProvider.GetHashCode()"/>
        /// </summary>
        [DispId(21)]
        public override int GetHashCode()
        {
            // Hash code comes from the wrapped object so that it agrees with Equals above.
            return _AesCryptoServiceProvider.GetHashCode();
        }

        /// <summary>
        /// Exposes the same instance through the general Aes wrapper, so the host can pass it to
        /// methods that take Aes.
        /// </summary>
        [DispId(22)]
        public Aes AsAes()
        {
            return ClrUtils.Wrap<Aes>(_AesCryptoServiceProvider);
        }

        [DispId(23)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_AesCryptoServiceProvider);
        }

        /// <summary>
        /// Wrapper for <see cref="object.GetType()"/>
        /// </summary>
        [DispId(24)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped .NET type, not this wrapper's type.
            return _AesCryptoServiceProvider.GetType();
        }

        /// <summary>
        /// Returns the type of the wrapper object itself.
        /// </summary>
        [DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType and so yields the wrapper class itself.
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped object.
        /// </summary>
        [DispId(26)]
        public object Unwrap()
        {
            return _AesCryptoServiceProvider;
        }

        /// <summary>
        /// Return pointer to <see cref="AesCryptoServiceProvider"/> object.
        /// If the object is not a .Net object, return empty pointer.
        /// </summary>
        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AesCryptoServiceProvider);
        }

        /// <summary>
        /// Return <see cref="AesCryptoServiceProvider"/> as a managed IClrObject object.
        /// If the object is not a .Net object, return empty object.
        /// </summary>
        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AesCryptoServiceProvider);
        }
    }
}
