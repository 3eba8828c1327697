namespace VallaRel.Security.Cryptography
{

    /// <summary>
    /// Wraps an implementation of the Rijndael symmetric encryption algorithm.
    /// </summary>
    public class Rijndael : VallaRel.IClrObject
    {
        /// <summary>
        /// Holds any Rijndael implementation; every member forwards here, so it must not be null.
        /// </summary>
        private global::System.Security.Cryptography.Rijndael _Rijndael;

        /// <summary>
        /// Stores the given instance without copying it or checking it for null.
        /// </summary>
        public Rijndael(global::System.Security.Cryptography.Rijndael rijndael)
        {
            _Rijndael = rijndael;
        }

        /// <summary>
        /// Accepts the generic SymmetricAlgorithm wrapper; the unwrap is expected to fail if it
        /// does not hold a Rijndael.
        /// </summary>
        public Rijndael(SymmetricAlgorithm symmetricalgorithm) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.Cryptography.Rijndael>(symmetricalgorithm))
        {
        }

        /// <summary>
        /// Null stays null so late-bound callers see an empty reference.
        /// </summary>
        public static implicit operator Rijndael(global::System.Security.Cryptography.Rijndael rijndael)
        {
            if(rijndael != null)
            {
                return new Rijndael(rijndael);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the shared inner instance; disposing it disposes this wrapper's algorithm too.
        /// </summary>
        public static implicit operator global::System.Security.Cryptography.Rijndael(Rijndael rijndael)
        {
            if(rijndael != null)
            {
                return rijndael._Rijndael;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator Rijndael(ClrObject rObject)
        {
            if(rObject != (ClrObject)null)
            {
                // Casting the unwrapped object throws InvalidCastException when it is not a
                // Rijndael.
                return new Rijndael((global::System.Security.Cryptography.Rijndael)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(Rijndael rijndael)
        {
            if(rijndael != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(rijndael._Rijndael);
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
                return _Rijndael.BlockSize;
            }
            set
            {
                // Rijndael allows more block sizes than AES; changing it also changes the IV
                // length the algorithm expects.
                _Rijndael.BlockSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the feedback size, in bits, of the cryptographic operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int FeedbackSize{
            get
            {
                return _Rijndael.FeedbackSize;
            }
            set
            {
                // Feedback size matters only for feedback modes and must be legal for the current
                // block size.
                _Rijndael.FeedbackSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the initialization vector (IV) for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ByteArray IV{
            get
            {
                return (ByteArray)_Rijndael.IV;
            }
            set
            {
                // The IV must be BlockSize / 8 bytes long, for example 16 bytes at a 128-bit block
                // size, or the platform rejects it.
                _Rijndael.IV = (byte[])value;
            }
        }

        /// <summary>
        /// Gets or sets the secret key for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ByteArray Key{
            get
            {
                return (ByteArray)_Rijndael.Key;
            }
            set
            {
                // A key of legal length also sets KeySize, so 32 bytes gives KeySize 256.
                _Rijndael.Key = (byte[])value;
            }
        }

        /// <summary>
        /// Gets the block sizes, in bits, that are supported by the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public KeySizesArray LegalBlockSizes{
            get
            {
                return (KeySizesArray)_Rijndael.LegalBlockSizes;
            }
        }

        /// <summary>
        /// Gets the key sizes, in bits, that are supported by the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public KeySizesArray LegalKeySizes{
            get
            {
                return (KeySizesArray)_Rijndael.LegalKeySizes;
            }
        }

        /// <summary>
        /// Gets or sets the size, in bits, of the secret key used by the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public int KeySize{
            get
            {
                return _Rijndael.KeySize;
            }
            set
            {
                // Changing KeySize is expected to drop the current key; set it before assigning
                // Key.
                _Rijndael.KeySize = value;
            }
        }

        /// <summary>
        /// Gets or sets the mode for operation of the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public global::System.Security.Cryptography.CipherMode Mode{
            get
            {
                return _Rijndael.Mode;
            }
            set
            {
                // Mode and Padding must match on both ends, or decryption fails or returns wrong
                // data.
                _Rijndael.Mode = value;
            }
        }

        /// <summary>
        /// Gets or sets the padding mode used in the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public global::System.Security.Cryptography.PaddingMode Padding{
            get
            {
                return _Rijndael.Padding;
            }
            set
            {
                _Rijndael.Padding = value;
            }
        }

        /// <summary>
        /// Determines whether the specified key size is valid for the current algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool ValidKeySize(int bitLength)
        {
            return _Rijndael.ValidKeySize(bitLength);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Dispose()
        {
            // The wrapper keeps the disposed instance afterwards and further calls on it fail.
            _Rijndael.Dispose();
        }

        /// <summary>
        /// Releases all resources used by the SymmetricAlgorithm class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Clear()
        {
            _Rijndael.Clear();
        }

        /// <summary>
        /// Creates a symmetric encryptor object using the current Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ICryptoTransform CreateEncryptor()
        {
            // With no Key or IV set the platform makes random ones; read them back, or the data
            // cannot be decrypted.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Rijndael.CreateEncryptor());
        }

        /// <summary>
        /// Creates a symmetric encryptor object using the specified Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV)
        {
            // The given key and IV apply only to the returned transform and do not replace this
            // object's Key and IV.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Rijndael.CreateEncryptor((byte[])rgbKey,(byte[])rgbIV));
        }

        /// <summary>
        /// Creates a symmetric Rijndael decryptor object using the current Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ICryptoTransform CreateDecryptor()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Rijndael.CreateDecryptor());
        }

        /// <summary>
        /// Creates a symmetric Rijndael decryptor object with the specified Key and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV)
        {
            // Needs the same key, IV, Mode and Padding that were used when encrypting.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_Rijndael.CreateDecryptor((byte[])rgbKey,(byte[])rgbIV));
        }

        /// <summary>
        /// Generates a random key to use for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void GenerateKey()
        {
            // Overwrites any key set earlier; read Key afterwards if it has to be kept.
            _Rijndael.GenerateKey();
        }

        /// <summary>
        /// Generates a random initialization vector (IV) to use for the symmetric algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void GenerateIV()
        {
            _Rijndael.GenerateIV();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            return _Rijndael.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj)
        {
            // Equality is that of the wrapped algorithm after unwrapping the argument.
            return _Rijndael.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _Rijndael.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode()
        {
            return _Rijndael.GetHashCode();
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public SymmetricAlgorithm AsSymmetricAlgorithm()
        {
            return VallaRel.Common.ClrUtils.Wrap<SymmetricAlgorithm>(_Rijndael);
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public global::System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::System.IDisposable>(_Rijndael);
        }

        /// <summary>
        /// Gets the Type of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Type GetType()
        {
            // Reports the concrete implementation's type, such as the managed class, not this
            // wrapper's.
            return (global::System.Type)_Rijndael.GetType();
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
            return _Rijndael;
        }

        /// <summary>
        /// Returns the AddressOf the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_Rijndael);
        }

        /// <summary>
        /// Returns the object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_Rijndael);
        }
    }
}
