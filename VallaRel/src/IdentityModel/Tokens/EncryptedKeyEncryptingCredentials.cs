/*
 * Wraps the identity library's encrypted-key encrypting credentials for COM use, holding one
 * instance that every member forwards to. Constructors either adopt an existing instance or build
 * a new one in one of three ways. They can use a certificate alone, or a certificate plus a key
 * wrapping algorithm, key size and encryption algorithm. They can also use outer wrapping
 * credentials plus a key size and algorithm. Setters on Algorithm, SecurityKey and
 * SecurityKeyIdentifier change that instance directly. Implicit operators, Unwrap and the As...
 * members pass the same instance across wrapper types, turning null into null.
 */
namespace VallaRel.IdentityModel.Tokens
{
    using System;
    using System.IdentityModel.Tokens;
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// COM clients see IClrObject as the default interface and call members by DispId, so those
    /// numbers have to stay fixed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class EncryptedKeyEncryptingCredentials : IClrObject
    {
        /// <summary>
        /// The wrapped credentials; property writes change this instance, not a copy.
        /// </summary>
        private System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials _EncryptedKeyEncryptingCredentials;

        #region Constructors

        /// <summary>
        /// Shares the given instance by reference with any other holder of it.
        /// </summary>
        public EncryptedKeyEncryptingCredentials(System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials encryptedKeyEncryptingCredentials)
        {
            _EncryptedKeyEncryptingCredentials = encryptedKeyEncryptingCredentials;
        }

        /// <summary>
        /// Relies on a conversion from the certificate wrapper to the certificate type that the
        /// library constructor takes. Algorithm choices are left to that constructor.
        /// </summary>
        public EncryptedKeyEncryptingCredentials(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
        {
            _EncryptedKeyEncryptingCredentials = new System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials(certificate);
        }

        /// <summary>
        /// Arguments are passed in the given order to the library constructor, which owns any
        /// checking of algorithm names and key size.
        /// </summary>
        public EncryptedKeyEncryptingCredentials(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, string keyWrappingAlgorithm, int keySizeInBits, string encryptionAlgorithm)
        {
            _EncryptedKeyEncryptingCredentials = new System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials(certificate, keyWrappingAlgorithm, keySizeInBits, encryptionAlgorithm);
        }

        /// <summary>
        /// Here the generated key is protected by wrappingCredentials, which WrappingCredentials
        /// later returns.
        /// </summary>
        public EncryptedKeyEncryptingCredentials(EncryptingCredentials wrappingCredentials, int keySizeInBits, string encryptionAlgorithm)
        {
            _EncryptedKeyEncryptingCredentials = new System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials(wrappingCredentials, keySizeInBits, encryptionAlgorithm);
        }

        /// <summary>
        /// Narrows a general encrypting credentials wrapper to this type and chains to the first
        /// constructor.
        /// </summary>
        public EncryptedKeyEncryptingCredentials(EncryptingCredentials encryptingcredentials) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials>(encryptingcredentials)) { }

        #endregion

        #region Type Conversion Operations

        /// <summary>
        /// Builds a new wrapper for each conversion, so wrappers of the same credentials are
        /// distinct objects that still compare equal through Equals.
        /// </summary>
        public static implicit operator EncryptedKeyEncryptingCredentials(System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials encryptedKeyEncryptingCredentials)
        {
            if (encryptedKeyEncryptingCredentials != null)
                return new EncryptedKeyEncryptingCredentials(encryptedKeyEncryptingCredentials);
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials(EncryptedKeyEncryptingCredentials encryptedKeyEncryptingCredentials)
        {
            if (encryptedKeyEncryptingCredentials != null)
                return encryptedKeyEncryptingCredentials._EncryptedKeyEncryptingCredentials;
            return null;
        }

        public static implicit operator EncryptedKeyEncryptingCredentials(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a different type.
            if (rObject != null)
                return new EncryptedKeyEncryptingCredentials((System.IdentityModel.Tokens.EncryptedKeyEncryptingCredentials)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EncryptedKeyEncryptingCredentials encryptedKeyEncryptingCredentials)
        {
            if (encryptedKeyEncryptingCredentials != null)
                return ClrUtils.AsClrObject(encryptedKeyEncryptingCredentials._EncryptedKeyEncryptingCredentials);
            return null;
        }

        #endregion
        
        #region Exposed Properties and Methods
        
        [DispId(0)]
        public EncryptingCredentials WrappingCredentials
        {
            // No setter is exposed; the value comes from how the wrapped instance was constructed.
            get { return _EncryptedKeyEncryptingCredentials.WrappingCredentials; }
        }

        [DispId(1)]
        public string Algorithm
        {
            get { return _EncryptedKeyEncryptingCredentials.Algorithm; }
            // Writes into the wrapped credentials, so every holder of that instance sees the new
            // algorithm.
            set { _EncryptedKeyEncryptingCredentials.Algorithm = value; }
        }

        [DispId(2)]
        public SecurityKey SecurityKey
        {
            get { return _EncryptedKeyEncryptingCredentials.SecurityKey; }
            // Replacing the key here changes it for every holder of the wrapped credentials as
            // well.
            set { _EncryptedKeyEncryptingCredentials.SecurityKey = value; }
        }

        [DispId(3)]
        public SecurityKeyIdentifier SecurityKeyIdentifier
        {
            get { return _EncryptedKeyEncryptingCredentials.SecurityKeyIdentifier; }
            set { _EncryptedKeyEncryptingCredentials.SecurityKeyIdentifier = value; }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _EncryptedKeyEncryptingCredentials.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper of the same credentials compares as the
            // credentials themselves.
            return _EncryptedKeyEncryptingCredentials.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _EncryptedKeyEncryptingCredentials.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the wrapped credentials to stay consistent with Equals.
            return _EncryptedKeyEncryptingCredentials.GetHashCode();
        }

        #endregion

        #region Explicit Interface Operations

        [DispId(8)]
        public EncryptingCredentials AsEncryptingCredentials()
        {
            // Returns the same instance under the general encrypting credentials wrapper, sharing
            // its state.
            return ClrUtils.Wrap<EncryptingCredentials>(_EncryptedKeyEncryptingCredentials);
        }

        #endregion
        
        #region Wrapped Object Extend
        
        [DispId(9)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped credentials' type, converted to VallaRel.Type.
            return _EncryptedKeyEncryptingCredentials.GetType();
        }
        
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper's own runtime type, not the type of the wrapped
            // credentials.
            return base.GetType();
        }
        
        [DispId(11)]
        public object Unwrap()
        {
            return _EncryptedKeyEncryptingCredentials;
        }
        
        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EncryptedKeyEncryptingCredentials);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EncryptedKeyEncryptingCredentials);
        }
        
        #endregion
    }
}
