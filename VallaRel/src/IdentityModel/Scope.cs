/*
 * Wraps a System.IdentityModel.Scope for late-bound COM use by holding one framework instance and
 * forwarding every property to it. The constructors mirror the framework ones: empty, with an
 * applies-to address, and with signing credentials, encrypting credentials or both. Each
 * credential wrapper is cast to its framework type before the call. The implicit operators
 * translate between this wrapper, the framework Scope and ClrObject, passing null through as null.
 * All state lives in the held Scope, so the addresses, credentials and flags read back whatever
 * was last set on that instance through any wrapper.
 */
using System;
using System.Runtime.InteropServices; //DispId
using System.Reflection; //MethodBase

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel {
    public class Scope : IClrObject {
        private System.IdentityModel.Scope _Scope;
        public Scope(System.IdentityModel.Scope scope) { _Scope = scope;}
        public Scope() { _Scope = new System.IdentityModel.Scope();}
        public Scope(string appliesToAddress) {_Scope = new System.IdentityModel.Scope(appliesToAddress);}
        /// <summary>
        /// Each credential wrapper is converted by its own cast; for EncryptingCredentials that
        /// cast turns a null wrapper into a null framework value.
        /// </summary>
        public Scope(string appliesToAddress, SigningCredentials signingCredentials) {_Scope = new System.IdentityModel.Scope(appliesToAddress, (System.IdentityModel.Tokens.SigningCredentials)signingCredentials);}
        public Scope(string appliesToAddress, EncryptingCredentials encryptingCredentials) {_Scope = new System.IdentityModel.Scope(appliesToAddress, (System.IdentityModel.Tokens.EncryptingCredentials)encryptingCredentials);}
        public Scope(string appliesToAddress, SigningCredentials signingCredentials, EncryptingCredentials encryptingCredentials) {_Scope = new System.IdentityModel.Scope(appliesToAddress, (System.IdentityModel.Tokens.SigningCredentials)signingCredentials, (System.IdentityModel.Tokens.EncryptingCredentials)encryptingCredentials);}

        public static implicit operator Scope(System.IdentityModel.Scope scope) { if (scope == null) { return null; } else { return new Scope(scope); } }
        public static implicit operator System.IdentityModel.Scope(Scope scope) {if (scope == null) { return null; } else { return scope._Scope; } }
        /// <summary>
        /// The unwrapped object is cast to the framework Scope, so a ClrObject that holds another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator Scope(ClrObject rObject) { if (rObject == (ClrObject)null) {return null;} else { return new Scope((System.IdentityModel.Scope)(ClrUtils.UnwrapObject(rObject)));}}
        public static implicit operator ClrObject(Scope scope) { if (scope == null) { return null; } else { return ClrUtils.AsClrObject(scope._Scope); } }
        
        // Properties
        [DispId(0)]
        public string AppliesToAddress { get { return (string)_Scope.AppliesToAddress; } set { _Scope.AppliesToAddress = value; } }

        /// <summary>
        /// A read converts the framework credentials through EncryptingCredentials' implicit
        /// operator, which gives null when none are set and a new wrapper otherwise.
        /// </summary>
        [DispId(1)]
        public EncryptingCredentials EncryptingCredentials { get { return (EncryptingCredentials)_Scope.EncryptingCredentials; } set { _Scope.EncryptingCredentials = (System.IdentityModel.Tokens.EncryptingCredentials)value; } }

        [DispId(2)]
        public string ReplyToAddress { get { return (string)_Scope.ReplyToAddress; } set { _Scope.ReplyToAddress = value; } }

        [DispId(3)]
        public SigningCredentials SigningCredentials { get { return (SigningCredentials)_Scope.SigningCredentials; } set { _Scope.SigningCredentials = (System.IdentityModel.Tokens.SigningCredentials)value; } }

        [DispId(4)]
        public bool SymmetricKeyEncryptionRequired { get { return (bool)_Scope.SymmetricKeyEncryptionRequired; } set { _Scope.SymmetricKeyEncryptionRequired = value; } }

        [DispId(5)]
        public bool TokenEncryptionRequired { get { return (bool)_Scope.TokenEncryptionRequired; } set { _Scope.TokenEncryptionRequired = value; } }

        /// <summary>
        /// This property has no setter, so the dictionary itself cannot be replaced from here; it
        /// is reached only through the GenericDictionary wrapper that ClrUtils.Wrap returns on each
        /// read.
        /// </summary>
        [DispId(6)]
        public GenericDictionary Properties {get {return ClrUtils.Wrap<GenericDictionary>(_Scope.Properties);}}
        
        // Object Methods
        [DispId(7)]
        public override string ToString() { return _Scope.ToString(); }

        /// <summary>
        /// IClrObject's base method, Object.Equals
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj) { return _Scope.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// IClrObject's CO_Equals extended method, CO_Equals ( Object.Equals )
        /// </summary>
        [DispId(9)]
        public bool Equals(ClrObject obj) { return _Scope.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(10)]
        public override int GetHashCode() { return _Scope.GetHashCode(); }

        // IClrObject
        [DispId(11)]
        public Type GetType() { return (Type)_Scope.GetType(); }
        [DispId(12)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the held Scope itself, the same object that the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(13)]
        public object Unwrap() { return (object)_Scope; }
        [DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Scope); }
        [DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Scope); }
    }
}
