namespace VallaRel.Security.Cryptography
{

    /// <summary>
    /// Accesses the managed version of the Rijndael algorithm.
    /// </summary>
    public class RijndaelManaged : VallaRel.IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance, so it must not be null.
        /// </summary>
        private global::System.Security.Cryptography.RijndaelManaged _RijndaelManaged;

        /// <summary>
        /// Wraps without copying; changes made here are seen by every holder of the same instance.
        /// </summary>
        public RijndaelManaged(global::System.Security.Cryptography.RijndaelManaged rijndaelManaged)
        {
            _RijndaelManaged = rijndaelManaged;
        }

        /// <summary>
        /// New managed instance; key and IV are made by the platform on first use unless set or
        /// generated.
        /// </summary>
        public RijndaelManaged()
        {
            _RijndaelManaged = new global::System.Security.Cryptography.RijndaelManaged();
        }

        /// <summary>
        /// Unwraps a Rijndael wrapper to the managed type; it fails if that wrapper holds another
        /// implementation.
        /// </summary>
        public RijndaelManaged(Rijndael rijndael) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.Cryptography.RijndaelManaged>(rijndael))
        {
        }

        public static implicit operator RijndaelManaged(global::System.Security.Cryptography.RijndaelManaged rijndaelManaged)
        {
            if(rijndaelManaged != null)
            {
                return new RijndaelManaged(rijndaelManaged);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the inner object itself, so disposing it disposes this wrapper's state.
        /// </summary>
        public static implicit operator global::System.Security.Cryptography.RijndaelManaged(RijndaelManaged rijndaelManaged)
        {
            if(rijndaelManaged != null)
            {
                return rijndaelManaged._RijndaelManaged;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator RijndaelManaged(ClrObject rObject)
        {
            if(rObject != (ClrObject)null)
            {
                // Throws InvalidCastException when the ClrObject holds another type.
                return new RijndaelManaged((global::System.Security.Cryptography.RijndaelManaged)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(RijndaelManaged rijndaelManaged)
        {
            if(rijndaelManaged != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(rijndaelManaged._RijndaelManaged);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the block size, in bits, of the cryptographic operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int BlockSize{
            get
            {
                return _RijndaelManaged.BlockSize;
            }
            set
            {
                // Changing the block size also changes the IV length needed, BlockSize / 8 bytes.
                _RijndaelManaged.BlockSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the feedback size, in bits, of the cryptographic operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int FeedbackSize{
            get
            {
                return _RijndaelManaged.FeedbackSize;
            }
            set
            {
                _RijndaelManaged.FeedbackSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the initialization vector (IV) for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ByteArray IV{
            get
            {
                return (ByteArray)_RijndaelManaged.IV;
            }
            set
            {
                // An IV whose length does not match the block size is rejected by the platform.
                _RijndaelManaged.IV = (byte[])value;
            }
        }

        /// <summary>
        /// Gets or sets the secret key for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ByteArray Key{
            get
            {
                return (ByteArray)_RijndaelManaged.Key;
            }
            set
            {
                // A legal key length also updates KeySize, so 16 bytes gives 128.
                _RijndaelManaged.Key = (byte[])value;
            }
        }

        /// <summary>
        /// Gets the block sizes, in bits, that are supported by the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public KeySizesArray LegalBlockSizes{
            get
            {
                return (KeySizesArray)_RijndaelManaged.LegalBlockSizes;
            }
        }

        /// <summary>
        /// Gets the key sizes, in bits, that are supported by the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public KeySizesArray LegalKeySizes{
            get
            {
                return (KeySizesArray)_RijndaelManaged.LegalKeySizes;
            }
        }

        /// <summary>
        /// Gets or sets the size, in bits, of the secret key used by the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public int KeySize{
            get
            {
                return _RijndaelManaged.KeySize;
            }
            set
            {
                // Set this before Key; a later size change is expected to drop the key.
                _RijndaelManaged.KeySize = value;
            }
        }

        /// <summary>
        /// Gets or sets the mode for operation of the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public global::System.Security.Cryptography.CipherMode Mode{
            get
            {
                return _RijndaelManaged.Mode;
            }
            set
            {
                // Both ends must use the same Mode and Padding for decryption to succeed.
                _RijndaelManaged.Mode = value;
            }
        }

        /// <summary>
        /// Gets or sets the padding mode used in the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public global::System.Security.Cryptography.PaddingMode Padding{
            get
            {
                return _RijndaelManaged.Padding;
            }
            set
            {
                _RijndaelManaged.Padding = value;
            }
        }

        /// <summary>
        /// Creates a symmetric Rijndael encryptor object with the specified Key and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV)
        {
            // The key and IV are used only for this transform; this object's properties stay
            // unchanged.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RijndaelManaged.CreateEncryptor((byte[])rgbKey,(byte[])rgbIV));
        }

        /// <summary>
        /// Creates a symmetric Rijndael decryptor object with the specified Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV)
        {
            // Requires the exact key, IV, Mode and Padding used for encryption.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RijndaelManaged.CreateDecryptor((byte[])rgbKey,(byte[])rgbIV));
        }

        /// <summary>
        /// Generates a random key to use for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void GenerateKey()
        {
            // Replaces any key set before; read Key afterwards if it has to be stored.
            _RijndaelManaged.GenerateKey();
        }

        /// <summary>
        /// Generates a random initialization vector (IV) to use for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void GenerateIV()
        {
            _RijndaelManaged.GenerateIV();
        }

        /// <summary>
        /// Determines whether the specified key size is valid for the current algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool ValidKeySize(int bitLength)
        {
            return _RijndaelManaged.ValidKeySize(bitLength);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Dispose()
        {
            // Later calls through this wrapper reach a disposed object and fail.
            _RijndaelManaged.Dispose();
        }

        /// <summary>
        /// Releases all resources used by the SymmetricAlgorithm class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Clear()
        {
            _RijndaelManaged.Clear();
        }

        /// <summary>
        /// Creates a symmetric encryptor object using the current Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ICryptoTransform CreateEncryptor()
        {
            // Random key and IV are made if none were set; keep them or the data cannot be
            // decrypted.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RijndaelManaged.CreateEncryptor());
        }

        /// <summary>
        /// Creates a symmetric decryptor object using the current Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ICryptoTransform CreateDecryptor()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RijndaelManaged.CreateDecryptor());
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            return _RijndaelManaged.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped objects after unwrapping the argument.
            return _RijndaelManaged.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _RijndaelManaged.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode()
        {
            return _RijndaelManaged.GetHashCode();
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Rijndael AsRijndael()
        {
            // Wraps the same instance as the generic Rijndael wrapper; both see the same state.
            return VallaRel.Common.ClrUtils.Wrap<Rijndael>(_RijndaelManaged);
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public global::System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::System.IDisposable>(_RijndaelManaged);
        }

        /// <summary>
        /// Gets the Type of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Type GetType()
        {
            // Reports the inner object's type, not this wrapper's.
            return (global::System.Type)_RijndaelManaged.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public global::System.Type GetWrappedType()
        {
            // base.GetType() gives the wrapper's own type, despite the method name.
            return (global::System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the unwrapped object
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        {
            return _RijndaelManaged;
        }

        /// <summary>
        /// Returns the AddressOf the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_RijndaelManaged);
        }

        /// <summary>
        /// Returns the object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_RijndaelManaged);
        }
    }
}
