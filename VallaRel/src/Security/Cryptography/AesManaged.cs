using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wrapper for <see cref="System.Security.Cryptography.AesManaged"/>
    /// </summary>
    public class AesManaged : IClrObject
    {
        /// <summary>
        /// All members forward to this instance; a null instance fails on first use, not at
        /// construction.
        /// </summary>
        private System.Security.Cryptography.AesManaged _AesManaged;
        public AesManaged(System.Security.Cryptography.AesManaged aesManaged)
        {
            _AesManaged = aesManaged;
        }
        /// <summary>
        /// Creates a managed AES with its default settings, owned by this wrapper.
        /// </summary>
        public AesManaged()
        {
            _AesManaged = new System.Security.Cryptography.AesManaged();
        }
        /// <summary>
        /// Throws if the wrapped Aes is not an AesManaged, because the unwrap targets that exact
        /// type.
        /// </summary>
        public AesManaged(Aes aes) : this(ClrUtils.UnWrap<System.Security.Cryptography.AesManaged>(aes))
        {
        }
        public static implicit operator AesManaged(System.Security.Cryptography.AesManaged aesManaged)
        {
            if (aesManaged != null) return new AesManaged(aesManaged);
            return null;
        }
        /// <summary>
        /// Yields the same wrapped instance, not a copy, so changes show on both sides.
        /// </summary>
        public static implicit operator System.Security.Cryptography.AesManaged(AesManaged aesManaged)
        {
            if (aesManaged != null) return aesManaged._AesManaged;
            return null;
        }
        public static implicit operator AesManaged(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the host object holds another type,
            // including AesCryptoServiceProvider.
            if (rObject != null) return new AesManaged((System.Security.Cryptography.AesManaged)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(AesManaged aesManaged)
        {
            if (aesManaged != null) return ClrUtils.AsClrObject(aesManaged._AesManaged);
            return null;
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(0)]
        public int FeedbackSize
        {
            get { return _AesManaged.FeedbackSize; }
            // AesManaged supports only CFB with an 8-bit feedback size, which is why other values
            // fail at transform creation.
            set { _AesManaged.FeedbackSize = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(1)]
        public ByteArray IV
        {
            get { return _AesManaged.IV; }
            // The IV must be a full 16-byte block for AES.
            set { _AesManaged.IV = (byte[])value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(2)]
        public ByteArray Key
        {
            get { return _AesManaged.Key; }
            // Assigning a key sets KeySize to its length in bits, for example 16 bytes gives 128.
            set { _AesManaged.Key = (byte[])value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(3)]
        public int KeySize
        {
            get { return _AesManaged.KeySize; }
            // Setting KeySize discards the current key, so set it before assigning Key.
            set { _AesManaged.KeySize = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(4)]
        public System.Security.Cryptography.CipherMode Mode
        {
            get { return _AesManaged.Mode; }
            // AesManaged supports only CBC and CFB modes; other modes fail at transform creation.
            set { _AesManaged.Mode = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(5)]
        public System.Security.Cryptography.PaddingMode Padding
        {
            get { return _AesManaged.Padding; }
            set { _AesManaged.Padding = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(6)]
        public int BlockSize
        {
            get { return _AesManaged.BlockSize; }
            set { _AesManaged.BlockSize = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(7)]
        public KeySizesArray LegalBlockSizes
        {
            get { return _AesManaged.LegalBlockSizes; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AesManaged"/>
        /// </summary>
        [DispId(8)]
        public KeySizesArray LegalKeySizes
        {
            get { return _AesManaged.LegalKeySizes; }
        }
        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.CreateDecryptor()"/>
        /// </summary>
        [DispId(9)]
        public ICryptoTransform CreateDecryptor()
        {
            // The transform uses the current Key and IV, generating any that are unset.
            return ClrUtils.Wrap<ICryptoTransform>(_AesManaged.CreateDecryptor());
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.CreateDecryptor(byte[], byte[])"/>
        /// </summary>
        [DispId(10)]
        public ICryptoTransform CreateDecryptor(ByteArray key, ByteArray iv)
        {
            return ClrUtils.Wrap<ICryptoTransform>(_AesManaged.CreateDecryptor((byte[])key, (byte[])iv));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.CreateEncryptor()"/>
        /// </summary>
        [DispId(11)]
        public ICryptoTransform CreateEncryptor()
        {
            return ClrUtils.Wrap<ICryptoTransform>(_AesManaged.CreateEncryptor());
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.CreateEncryptor(byte[], byte[])"/>
        /// </summary>
        [DispId(12)]
        public ICryptoTransform CreateEncryptor(ByteArray key, ByteArray iv)
        {
            return ClrUtils.Wrap<ICryptoTransform>(_AesManaged.CreateEncryptor((byte[])key, (byte[])iv));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.GenerateIV()"/>
        /// </summary>
        [DispId(13)]
        public void GenerateIV()
        {
            _AesManaged.GenerateIV();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.GenerateKey()"/>
        /// </summary>
        [DispId(14)]
        public void GenerateKey()
        {
            _AesManaged.GenerateKey();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.ValidKeySize(int)"/>
        /// </summary>
        [DispId(15)]
        public bool ValidKeySize(int bitLength)
        {
            return _AesManaged.ValidKeySize(bitLength);
        }

        /// <summary>
        /// Wrapper for <see cref="AesManaged.Dispose()"/>
        /// </summary>
        [DispId(16)]
        public void Dispose()
        {
            // Any later call through this wrapper fails on the disposed instance.
            _AesManaged.Dispose();
        }

        /// <summary>
        /// Wrapper for <see cref="AesManaged.Clear()"/>
        /// </summary>
        [DispId(17)]
        public void Clear()
        {
            _AesManaged.Clear();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.ToString()"/>
        /// </summary>
        [DispId(18)]
        public override string ToString()
        {
            return _AesManaged.ToString();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.Equals(object)"/>
        /// </summary>
        /// <param name="obj">Unwrapped in function to <see cref="object"/></param>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            // Reference equality of the wrapped object, so only wrappers of the same AesManaged
            // compare equal.
            return _AesManaged.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.Equals(object)"/>
        /// </summary>
        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _AesManaged.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AesManaged.GetHashCode()"/>
        /// </summary>
        [DispId(21)]
        public override int GetHashCode()
        {
            return _AesManaged.GetHashCode();
        }

        /// <summary>
        /// Returns the same instance as an Aes wrapper for methods that take the base type.
        /// </summary>
        [DispId(22)]
        public Aes AsAes()
        {
            return ClrUtils.Wrap<Aes>(_AesManaged);
        }

        [DispId(23)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_AesManaged);
        }

        /// <summary>
        /// Wrapper for <see cref="object.GetType()"/>
        /// </summary>
        [DispId(24)]
        public Type GetType()
        {
            // Reports the wrapped .NET type; GetWrappedType gives the wrapper's own type.
            return _AesManaged.GetType();
        }

        /// <summary>
        /// Returns the type of the wrapper object itself.
        /// </summary>
        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped object.
        /// </summary>
        [DispId(26)]
        public object Unwrap()
        {
            return _AesManaged;
        }

        /// <summary>
        /// Return pointer to <see cref="AesManaged"/> object.
        /// If the object is not a .Net object, return empty pointer.
        /// </summary>
        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AesManaged);
        }

        /// <summary>
        /// Return <see cref="AesManaged"/> as a managed IClrObject object.
        /// If the object is not a .Net object, return empty object.
        /// </summary>
        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AesManaged);
        }
    }
}
