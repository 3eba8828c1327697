/*
 * Wraps a System.IdentityModel.Tokens.EncryptingCredentials, which pairs a security key and its
 * key identifier with an algorithm name, so late-bound COM callers can build and edit one. A new
 * instance is either created empty and then filled through the three settable properties, or
 * created from a key, identifier and algorithm in one call, with each key wrapper cast to its
 * framework type first. The implicit operators translate between this wrapper, the framework type
 * and ClrObject and map null to null. Scope relies on them when it stores or returns credentials.
 */
using System;
using System.Runtime.InteropServices; //DispId
using System.Reflection; //MethodBase

using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens {
    public class EncryptingCredentials : IClrObject {
        private System.IdentityModel.Tokens.EncryptingCredentials _EncryptingCredentials;
        public EncryptingCredentials(System.IdentityModel.Tokens.EncryptingCredentials encryptingCredentials) { _EncryptingCredentials = encryptingCredentials;}
        /// <summary>
        /// This form takes no key, identifier or algorithm, so the caller supplies them afterwards
        /// through the properties.
        /// </summary>
        public EncryptingCredentials() { _EncryptingCredentials = new System.IdentityModel.Tokens.EncryptingCredentials();}
        public EncryptingCredentials(SecurityKey key, SecurityKeyIdentifier keyIdentifier, string algorithm) {_EncryptingCredentials = new System.IdentityModel.Tokens.EncryptingCredentials((System.IdentityModel.Tokens.SecurityKey)key, (System.IdentityModel.Tokens.SecurityKeyIdentifier)keyIdentifier, algorithm);}

        public static implicit operator EncryptingCredentials(System.IdentityModel.Tokens.EncryptingCredentials encryptingCredentials) { if (encryptingCredentials == null) { return null; } else { return new EncryptingCredentials(encryptingCredentials); } }
        public static implicit operator System.IdentityModel.Tokens.EncryptingCredentials(EncryptingCredentials encryptingCredentials) {if (encryptingCredentials == null) { return null; } else { return encryptingCredentials._EncryptingCredentials; } }
        /// <summary>
        /// The unwrapped object is cast straight to the framework credentials, so a ClrObject
        /// holding another type throws InvalidCastException.
        /// </summary>
        public static implicit operator EncryptingCredentials(ClrObject rObject) { if (rObject == (ClrObject)null) {return null;} else { return new EncryptingCredentials((System.IdentityModel.Tokens.EncryptingCredentials)(ClrUtils.UnwrapObject(rObject)));}}
        public static implicit operator ClrObject(EncryptingCredentials encryptingCredentials) { if (encryptingCredentials == null) { return null; } else { return ClrUtils.AsClrObject(encryptingCredentials._EncryptingCredentials); } }
        
        // Properties
        [DispId(0)]
        public string Algorithm { get { return (string)_EncryptingCredentials.Algorithm; } set { _EncryptingCredentials.Algorithm = value; } }
        
        /// <summary>
        /// A read wraps the framework key through the SecurityKey cast, and a write casts the
        /// wrapper back, so the held credentials are given the framework key object.
        /// </summary>
        [DispId(1)]
        public SecurityKey SecurityKey { get { return (SecurityKey)_EncryptingCredentials.SecurityKey; } set { _EncryptingCredentials.SecurityKey = (System.IdentityModel.Tokens.SecurityKey)value; } }
        
        [DispId(2)]
        public SecurityKeyIdentifier SecurityKeyIdentifier { get { return (SecurityKeyIdentifier)_EncryptingCredentials.SecurityKeyIdentifier; } set { _EncryptingCredentials.SecurityKeyIdentifier = (System.IdentityModel.Tokens.SecurityKeyIdentifier)value; } }
        
        // Object Methods
        [DispId(3)]
        public override string ToString() { return _EncryptingCredentials.ToString(); }

        /// <summary>
        /// IClrObject's base method, Object.Equals
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) { return _EncryptingCredentials.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// IClrObject's CO_Equals extended method, CO_Equals ( Object.Equals )
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj) { return _EncryptingCredentials.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(6)]
        public override int GetHashCode() { return _EncryptingCredentials.GetHashCode(); }

        // IClrObject
        [DispId(7)]
        public Type GetType() { return (Type)_EncryptingCredentials.GetType(); }
        [DispId(8)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the held credentials directly, the same object that the implicit conversion
        /// gives the Scope wrapper when it passes credentials to the framework Scope.
        /// </summary>
        [DispId(9)]
        public object Unwrap() { return (object)_EncryptingCredentials; }
        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_EncryptingCredentials); }
        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EncryptingCredentials); }
    }
}
