/*
 * Wraps a System.IdentityModel.Tokens.InMemorySymmetricSecurityKey, a symmetric key held as raw
 * bytes, so late-bound callers can reach its key wrapping, key derivation, transform and
 * algorithm-query operations. Constructors either adopt an existing framework key or build one
 * from a ByteArray converted to byte[]. Every operation then forwards to that held key. Byte data
 * crosses between ByteArray and byte[] through conversions, and crypto transforms come back inside
 * ICryptoTransform wrappers. Implicit conversions link the wrapper, the framework key and
 * ClrObject, and each maps null to null.
 */
using System.IdentityModel.Tokens;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
    public class InMemorySymmetricSecurityKey : IClrObject
    {
        /// <summary>
        /// Holds the single framework key that every operation uses; it is assigned only in the
        /// constructors.
        /// </summary>
        private System.IdentityModel.Tokens.InMemorySymmetricSecurityKey _InMemorySymmetricSecurityKey;

        public InMemorySymmetricSecurityKey(System.IdentityModel.Tokens.InMemorySymmetricSecurityKey inMemorySymmetricSecurityKey)
        {
            _InMemorySymmetricSecurityKey = inMemorySymmetricSecurityKey;
        }
        public InMemorySymmetricSecurityKey(ByteArray symmetricKey)
        {
            // Converts the key bytes to byte[] and hands them to the framework's single-argument
            // constructor.
            _InMemorySymmetricSecurityKey = new System.IdentityModel.Tokens.InMemorySymmetricSecurityKey((byte[])symmetricKey);
        }
        public InMemorySymmetricSecurityKey(ByteArray symmetricKey, bool cloneBuffer)
        {
            // Passes cloneBuffer unchanged to the framework constructor, which uses it to decide
            // whether to keep its own copy of the key bytes.
            _InMemorySymmetricSecurityKey = new System.IdentityModel.Tokens.InMemorySymmetricSecurityKey((byte[])symmetricKey, cloneBuffer);
        }
        /// <summary>
        /// Takes the framework key out of a base SymmetricSecurityKey wrapper through UnWrap and
        /// reuses that same key.
        /// </summary>
        public InMemorySymmetricSecurityKey(SymmetricSecurityKey symmetricsecuritykey) : this(symmetricsecuritykey.UnWrap<System.IdentityModel.Tokens.InMemorySymmetricSecurityKey>())
        {
        }

        public static implicit operator InMemorySymmetricSecurityKey(System.IdentityModel.Tokens.InMemorySymmetricSecurityKey inMemorySymmetricSecurityKey)
        {
            if (inMemorySymmetricSecurityKey == null)
            {
                return null;
            }

            return new InMemorySymmetricSecurityKey(inMemorySymmetricSecurityKey);
        }

        public static implicit operator System.IdentityModel.Tokens.InMemorySymmetricSecurityKey(InMemorySymmetricSecurityKey inMemorySymmetricSecurityKey)
        {
            if (inMemorySymmetricSecurityKey == null)
            {
                return null;
            }

            // Returns the held framework key itself, not a new key.
            return inMemorySymmetricSecurityKey._InMemorySymmetricSecurityKey;
        }

        public static implicit operator InMemorySymmetricSecurityKey(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            // The object behind the ClrObject must be this framework key type for the cast to
            // succeed.
            return new InMemorySymmetricSecurityKey((System.IdentityModel.Tokens.InMemorySymmetricSecurityKey)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(InMemorySymmetricSecurityKey inMemorySymmetricSecurityKey)
        {
            if (inMemorySymmetricSecurityKey == null)
            {
                return null;
            }

            return inMemorySymmetricSecurityKey._InMemorySymmetricSecurityKey.AsClrObject();
        }

        [DispId(0)]
        public int KeySize { get { return _InMemorySymmetricSecurityKey.KeySize; } }

        /// <summary>
        /// Unwraps key material that was protected with this key under the named algorithm string.
        /// keyData goes in as byte[] and the result comes back as ByteArray.
        /// </summary>
        [DispId(1)]
        public ByteArray DecryptKey(string algorithm, ByteArray keyData)
        {
            return _InMemorySymmetricSecurityKey.DecryptKey(algorithm, keyData);
        }

        /// <summary>
        /// Wraps keyData with this key under the named algorithm, using the same ByteArray and
        /// byte[] conversions as DecryptKey.
        /// </summary>
        [DispId(2)]
        public ByteArray EncryptKey(string algorithm, ByteArray keyData)
        {
            return _InMemorySymmetricSecurityKey.EncryptKey(algorithm, keyData);
        }

        /// <summary>
        /// Derives a key of derivedKeyLength from this key, the label and the nonce, starting at
        /// offset. All values go straight to the framework key.
        /// </summary>
        [DispId(3)]
        public ByteArray GenerateDerivedKey(string algorithm, ByteArray label, ByteArray nonce, int derivedKeyLength, int offset)
        {
            return _InMemorySymmetricSecurityKey.GenerateDerivedKey(algorithm, label, nonce, derivedKeyLength, offset);
        }

        /// <summary>
        /// Gets a framework decryption transform for the algorithm and IV, then wraps it so callers
        /// use the VallaRel ICryptoTransform.
        /// </summary>
        [DispId(4)]
        public VallaRel.Security.Cryptography.ICryptoTransform GetDecryptionTransform(string algorithm, ByteArray iv)
        {
            return _InMemorySymmetricSecurityKey.GetDecryptionTransform(algorithm, iv).Wrap<VallaRel.Security.Cryptography.ICryptoTransform>();
        }

        /// <summary>
        /// Same as GetDecryptionTransform but for encryption, so both transforms come from this one
        /// key.
        /// </summary>
        [DispId(5)]
        public VallaRel.Security.Cryptography.ICryptoTransform GetEncryptionTransform(string algorithm, ByteArray iv)
        {
            return _InMemorySymmetricSecurityKey.GetEncryptionTransform(algorithm, iv).Wrap<VallaRel.Security.Cryptography.ICryptoTransform>();
        }

        /// <summary>
        /// Returns the IV size the framework key gives for the algorithm, which callers can use
        /// when preparing the iv for the transforms.
        /// </summary>
        [DispId(6)]
        public int GetIVSize(string algorithm)
        {
            return _InMemorySymmetricSecurityKey.GetIVSize(algorithm);
        }

        /// <summary>
        /// Returns the framework keyed hash object converted to the VallaRel type.
        /// </summary>
        [DispId(7)]
        public VallaRel.Security.Cryptography.KeyedHashAlgorithm GetKeyedHashAlgorithm(string algorithm)
        {
            return _InMemorySymmetricSecurityKey.GetKeyedHashAlgorithm(algorithm);
        }

        /// <summary>
        /// Returns the framework symmetric algorithm object converted to the VallaRel type.
        /// </summary>
        [DispId(8)]
        public VallaRel.Security.Cryptography.SymmetricAlgorithm GetSymmetricAlgorithm(string algorithm)
        {
            return _InMemorySymmetricSecurityKey.GetSymmetricAlgorithm(algorithm);
        }

        /// <summary>
        /// Returns the raw key bytes converted to ByteArray.
        /// </summary>
        [DispId(9)]
        public ByteArray GetSymmetricKey()
        {
            return _InMemorySymmetricSecurityKey.GetSymmetricKey();
        }

        /// <summary>
        /// The three Is... checks report the framework key's answer for the named algorithm string.
        /// </summary>
        [DispId(10)]
        public bool IsAsymmetricAlgorithm(string algorithm)
        {
            return _InMemorySymmetricSecurityKey.IsAsymmetricAlgorithm(algorithm);
        }

        [DispId(11)]
        public bool IsSupportedAlgorithm(string algorithm)
        {
            return _InMemorySymmetricSecurityKey.IsSupportedAlgorithm(algorithm);
        }

        [DispId(12)]
        public bool IsSymmetricAlgorithm(string algorithm)
        {
            return _InMemorySymmetricSecurityKey.IsSymmetricAlgorithm(algorithm);
        }

        [DispId(13)]
        public override string ToString()
        {
            return _InMemorySymmetricSecurityKey.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper equals the framework key it holds.
            return _InMemorySymmetricSecurityKey.Equals(obj.UnwrapObject());
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _InMemorySymmetricSecurityKey.Equals(obj.UnwrapObject());
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _InMemorySymmetricSecurityKey.GetHashCode();
        }

        [DispId(17)]
        public SymmetricSecurityKey AsSymmetricSecurityKey()
        {
            // Returns the same key typed as the base SymmetricSecurityKey wrapper.
            return _InMemorySymmetricSecurityKey.Wrap<SymmetricSecurityKey>();
        }

        [DispId(18)]
        public Type GetType()
        {
            // Returns the held key's runtime type, while GetWrappedType uses base.GetType to get
            // the wrapper's own type.
            return _InMemorySymmetricSecurityKey.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return _InMemorySymmetricSecurityKey;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return _InMemorySymmetricSecurityKey.AsPointer();
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return _InMemorySymmetricSecurityKey.AsClrObject();
        }
    }
}
