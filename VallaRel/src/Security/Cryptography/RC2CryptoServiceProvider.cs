namespace VallaRel.Security.Cryptography
{

    /// <summary>
    /// Represents the Microsoft cryptographic service provider (CSP) implementation of the RC2 algorithm.
    /// </summary>
    public class RC2CryptoServiceProvider : VallaRel.IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance, so it must be non-null; the wrapping constructor
        /// stores its argument without checking it.
        /// </summary>
        private global::System.Security.Cryptography.RC2CryptoServiceProvider _RC2CryptoServiceProvider;

        /// <summary>
        /// Wraps an existing provider without copying it, so settings changed through this wrapper
        /// are seen by every other holder of the same instance.
        /// </summary>
        public RC2CryptoServiceProvider(global::System.Security.Cryptography.RC2CryptoServiceProvider rC2CryptoServiceProvider)
        {
            _RC2CryptoServiceProvider = rC2CryptoServiceProvider;
        }

        /// <summary>
        /// Creates a fresh provider; key and IV are left to the platform until set or generated.
        /// </summary>
        public RC2CryptoServiceProvider()
        {
            _RC2CryptoServiceProvider = new global::System.Security.Cryptography.RC2CryptoServiceProvider();
        }

        /// <summary>
        /// Accepts the generic RC2 wrapper and unwraps it to the CSP type; the unwrap is expected
        /// to fail if the RC2 instance is another implementation.
        /// </summary>
        public RC2CryptoServiceProvider(RC2 rc2) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.Cryptography.RC2CryptoServiceProvider>(rc2))
        {
        }

        /// <summary>
        /// Maps null to null so script callers get an empty reference back instead of a wrapper
        /// around nothing.
        /// </summary>
        public static implicit operator RC2CryptoServiceProvider(global::System.Security.Cryptography.RC2CryptoServiceProvider rC2CryptoServiceProvider)
        {
            if(rC2CryptoServiceProvider != null)
            {
                return new RC2CryptoServiceProvider(rC2CryptoServiceProvider);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hands out the inner provider itself, not a copy, so disposing it also disposes this
        /// wrapper's state.
        /// </summary>
        public static implicit operator global::System.Security.Cryptography.RC2CryptoServiceProvider(RC2CryptoServiceProvider rC2CryptoServiceProvider)
        {
            if(rC2CryptoServiceProvider != null)
            {
                return rC2CryptoServiceProvider._RC2CryptoServiceProvider;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator RC2CryptoServiceProvider(ClrObject rObject)
        {
            if(rObject != (ClrObject)null)
            {
                return new RC2CryptoServiceProvider((global::System.Security.Cryptography.RC2CryptoServiceProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null wrappers become a null ClrObject rather than a ClrObject around null.
        /// </summary>
        public static implicit operator ClrObject(RC2CryptoServiceProvider rC2CryptoServiceProvider)
        {
            if(rC2CryptoServiceProvider != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(rC2CryptoServiceProvider._RC2CryptoServiceProvider);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The dispatch ids fix each member's slot for late-bound clients; renumbering or
        /// reordering them breaks scripts compiled against the old ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int EffectiveKeySize{
            get
            {
                return _RC2CryptoServiceProvider.EffectiveKeySize;
            }
            set
            {
                // For RC2 the effective key size can differ from KeySize; the platform rejects
                // values it does not support.
                _RC2CryptoServiceProvider.EffectiveKeySize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool UseSalt{
            get
            {
                return _RC2CryptoServiceProvider.UseSalt;
            }
            set
            {
                // Forwarded as is; this changes how the provider builds keys, so both ends of an
                // exchange must use the same value.
                _RC2CryptoServiceProvider.UseSalt = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int KeySize{
            get
            {
                return _RC2CryptoServiceProvider.KeySize;
            }
            set
            {
                // Changing the size is expected to drop the current key, so set KeySize before
                // Key, not after.
                _RC2CryptoServiceProvider.KeySize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int BlockSize{
            get
            {
                return _RC2CryptoServiceProvider.BlockSize;
            }
            set
            {
                _RC2CryptoServiceProvider.BlockSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public int FeedbackSize{
            get
            {
                return _RC2CryptoServiceProvider.FeedbackSize;
            }
            set
            {
                _RC2CryptoServiceProvider.FeedbackSize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ByteArray IV{
            get
            {
                return (ByteArray)_RC2CryptoServiceProvider.IV;
            }
            set
            {
                // The ByteArray is cast to byte[] on the way in; an IV whose length does not match
                // BlockSize / 8 is rejected by the platform.
                _RC2CryptoServiceProvider.IV = (byte[])value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ByteArray Key{
            get
            {
                return (ByteArray)_RC2CryptoServiceProvider.Key;
            }
            set
            {
                // A key whose bit length is not legal for RC2 is rejected, and a legal one also
                // sets KeySize to match.
                _RC2CryptoServiceProvider.Key = (byte[])value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public KeySizesArray LegalBlockSizes{
            get
            {
                return (KeySizesArray)_RC2CryptoServiceProvider.LegalBlockSizes;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public KeySizesArray LegalKeySizes{
            get
            {
                return (KeySizesArray)_RC2CryptoServiceProvider.LegalKeySizes;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public global::System.Security.Cryptography.CipherMode Mode{
            get
            {
                // Mode and Padding must match between the encryptor and the decryptor, or
                // decryption fails or yields garbage.
                return _RC2CryptoServiceProvider.Mode;
            }
            set
            {
                _RC2CryptoServiceProvider.Mode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public global::System.Security.Cryptography.PaddingMode Padding{
            get
            {
                return _RC2CryptoServiceProvider.Padding;
            }
            set
            {
                _RC2CryptoServiceProvider.Padding = value;
            }
        }

        /// <summary>
        /// Creates a symmetric RC2 encryptor object using the specified key and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ICryptoTransform CreateEncryptor(ByteArray rgbKey, ByteArray rgbIV)
        {
            // Uses the given key and IV only for the returned transform; this object's Key and IV
            // stay unchanged.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RC2CryptoServiceProvider.CreateEncryptor((byte[])rgbKey,(byte[])rgbIV));
        }

        /// <summary>
        /// Creates a symmetric RC2 decryptor object using the specified key and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ICryptoTransform CreateDecryptor(ByteArray rgbKey, ByteArray rgbIV)
        {
            // Needs the same key and IV the data was encrypted with, and the same Mode and Padding
            // set on this object.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RC2CryptoServiceProvider.CreateDecryptor((byte[])rgbKey,(byte[])rgbIV));
        }

        /// <summary>
        /// Generates a random key to use for the encryption algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void GenerateKey()
        {
            // Replaces any key set before, so call this before reading Key for storage.
            _RC2CryptoServiceProvider.GenerateKey();
        }

        /// <summary>
        /// Generates a random initialization vector (IV) to use for the encryption algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void GenerateIV()
        {
            _RC2CryptoServiceProvider.GenerateIV();
        }

        /// <summary>
        /// Determines whether the specified key size is valid for the current algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool ValidKeySize(int bitLength)
        {
            return _RC2CryptoServiceProvider.ValidKeySize(bitLength);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Dispose()
        {
            // After this the wrapper still holds the disposed provider and later calls on it fail.
            _RC2CryptoServiceProvider.Dispose();
        }

        /// <summary>
        /// Releases all resources used by the SymmetricAlgorithm class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Clear()
        {
            _RC2CryptoServiceProvider.Clear();
        }

        /// <summary>
        /// Creates a symmetric encryptor object using the current Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public ICryptoTransform CreateEncryptor()
        {
            // Uses the current Key and IV; if none were set the platform makes random ones, which
            // must be read back to decrypt later.
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RC2CryptoServiceProvider.CreateEncryptor());
        }

        /// <summary>
        /// Creates a symmetric decryptor object using the current Key property and initialization vector (IV).
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ICryptoTransform CreateDecryptor()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_RC2CryptoServiceProvider.CreateDecryptor());
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public override string ToString()
        {
            return _RC2CryptoServiceProvider.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(object obj)
        {
            // Equality is that of the wrapped provider; the other side is unwrapped first so two
            // wrappers around one instance compare equal.
            return _RC2CryptoServiceProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _RC2CryptoServiceProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
            return _RC2CryptoServiceProvider.GetHashCode();
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public RC2 AsRC2()
        {
            return VallaRel.Common.ClrUtils.Wrap<RC2>(_RC2CryptoServiceProvider);
        }

        /// <summary>
        /// Casts the current object as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public global::System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::System.IDisposable>(_RC2CryptoServiceProvider);
        }

        /// <summary>
        /// Gets the Type of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and returns the type of the inner provider, not of this
            // wrapper.
            return (global::System.Type)_RC2CryptoServiceProvider.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public global::System.Type GetWrappedType()
        {
            // base.GetType() gives the wrapper's own type, despite the method name.
            return (global::System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the unwrapped object
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            return _RC2CryptoServiceProvider;
        }

        /// <summary>
        /// Returns the AddressOf the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.IntPtr AsPointer()
        {
            // Returns a pointer for the inner object; its meaning is defined by
            // ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_RC2CryptoServiceProvider);
        }

        /// <summary>
        /// Returns the object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_RC2CryptoServiceProvider);
        }
    }
}
