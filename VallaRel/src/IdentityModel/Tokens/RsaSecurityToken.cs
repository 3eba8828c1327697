/*
 * Wraps a System.IdentityModel.Tokens.RsaSecurityToken, a security token built around an RSA key
 * with an optional id, behind a COM-dispatchable IClrObject class. Most members forward straight
 * to the private inner token and convert arguments and results with explicit casts or ClrUtils
 * helpers. The inner token's generic members are reached another way: a ClrObject handle for the
 * token is created on first need, cached in a second field, and used to call those methods by name
 * with a runtime type argument. Implicit operators convert between the wrapper, the System token
 * and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Security.Cryptography;
using System.IdentityModel.Tokens;
using System.Security.Cryptography;

namespace VallaRel.IdentityModel.Tokens {
    public class RsaSecurityToken : IClrObject {
        /// <summary>
        /// The wrapped token; every non-generic member forwards to it without a null check.
        /// </summary>
        private System.IdentityModel.Tokens.RsaSecurityToken _RsaSecurityToken;
        /// <summary>
        /// Cache for the ClrObject handle over the inner token; it starts null and only the
        /// _instance property fills it, never a constructor.
        /// </summary>
        private ClrObject _Instance;
        
        public RsaSecurityToken(System.IdentityModel.Tokens.RsaSecurityToken rsaSecurityToken) {
            _RsaSecurityToken = rsaSecurityToken;
        }
        
        public RsaSecurityToken(VallaRel.Security.Cryptography.RSA rsa) {
            _RsaSecurityToken = new System.IdentityModel.Tokens.RsaSecurityToken((System.Security.Cryptography.RSA)rsa);
        }
        
        public RsaSecurityToken(VallaRel.Security.Cryptography.RSA rsa, string id) {
            _RsaSecurityToken = new System.IdentityModel.Tokens.RsaSecurityToken((System.Security.Cryptography.RSA)rsa, id);
        }
        
        /// <summary>
        /// Unwraps the general SecurityToken wrapper to the concrete RSA token with
        /// ClrUtils.UnWrap&lt;T&gt; and chains to the storing constructor.
        /// </summary>
        public RsaSecurityToken(SecurityToken securitytoken) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.RsaSecurityToken>(securitytoken)) {
        }
        
        public static implicit operator RsaSecurityToken(System.IdentityModel.Tokens.RsaSecurityToken rsaSecurityToken) {
            if ((rsaSecurityToken != null)) {
                return new RsaSecurityToken(rsaSecurityToken);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.IdentityModel.Tokens.RsaSecurityToken(RsaSecurityToken rsaSecurityToken) {
            if ((rsaSecurityToken != null)) {
                return rsaSecurityToken._RsaSecurityToken;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// A ClrObject whose unwrapped value is not an RSA token fails the cast with
        /// InvalidCastException; a null unwrapped value gives a wrapper around null.
        /// </summary>
        public static implicit operator RsaSecurityToken(ClrObject rObject) {
            if ((rObject != null)) {
                return new RsaSecurityToken(((System.IdentityModel.Tokens.RsaSecurityToken)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(RsaSecurityToken rsaSecurityToken) {
            if ((rsaSecurityToken != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(rsaSecurityToken._RsaSecurityToken);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// The first read finds _Instance null, calls AsClrObject and stores the result; every
        /// later read returns that stored handle without calling AsClrObject again. Only the
        /// generic-method members below use it.
        /// </summary>
        internal ClrObject _instance {
            get {
                if ((this._Instance == null)) {
                    this._Instance = this.AsClrObject();
                }
                
                return _Instance;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Id {
            get {
                return _RsaSecurityToken.Id;
            }
        }
        
        /// <summary>
        /// ValidFrom and ValidTo pass the inner token's System.DateTime through with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.DateTime ValidFrom {
            get {
                return _RsaSecurityToken.ValidFrom;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.DateTime ValidTo {
            get {
                return _RsaSecurityToken.ValidTo;
            }
        }
        
        /// <summary>
        /// ClrUtils.Wrap turns the inner token's key collection into a GenericReadOnlyCollection on
        /// every read of this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection SecurityKeys {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_RsaSecurityToken.SecurityKeys);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Security.Cryptography.RSA Rsa {
            get {
                return ((VallaRel.Security.Cryptography.RSA)(_RsaSecurityToken.Rsa));
            }
        }
        
        /// <summary>
        /// The caller's type is cast to System.Type, put in a one-element array, handed to
        /// ClrUtils.CreateTypeArray, and used as the type argument when InvokeGenericMethod calls
        /// the inner token's CanCreateKeyIdentifierClause by name through the cached handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool CanCreateKeyIdentifierClause(Type T) {
            return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", VallaRel.Common.ClrUtils.CreateTypeArray((new System.Type[] {
                        ((System.Type)(T))})));
        }
        
        /// <summary>
        /// Same route as above for CreateKeyIdentifierClause, with the created clause returned as
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object CreateKeyIdentifierClause(Type T) {
            return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", VallaRel.Common.ClrUtils.CreateTypeArray((new System.Type[] {
                        ((System.Type)(T))})));
        }
        
        /// <summary>
        /// Calls the same generic method as CreateKeyIdentifierClause but asks InvokeGenericMethod
        /// for a ClrObject and uses the overload that also takes a null TypeArray and an empty
        /// argument array; the trailing underscore is needed because C# cannot overload on return
        /// type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject CreateKeyIdentifierClause_(Type T) {
            return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", VallaRel.Common.ClrUtils.CreateTypeArray((new System.Type[] {
                        ((System.Type)(T))})), ((TypeArray)(null)), new object[] {});
        }
        
        /// <summary>
        /// The clause wrapper is cast to the System clause type before matching;
        /// ResolveKeyIdentifierClause below takes the same input and returns the resolved key cast
        /// to the SecurityKey wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause) {
            return _RsaSecurityToken.MatchesKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause) {
            return ((SecurityKey)(_RsaSecurityToken.ResolveKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString() {
            return _RsaSecurityToken.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) {
            return _RsaSecurityToken.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) {
            return _RsaSecurityToken.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() {
            return _RsaSecurityToken.GetHashCode();
        }
        
        /// <summary>
        /// Wraps the same inner token as the base SecurityToken wrapper, the type the fourth
        /// constructor accepts back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public SecurityToken AsSecurityToken() {
            return VallaRel.Common.ClrUtils.Wrap<SecurityToken>(_RsaSecurityToken);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetType() {
            return ((Type)(_RsaSecurityToken.GetType()));
        }
        
        /// <summary>
        /// object.GetType on this wrapper, so this returns the wrapper's type while GetType above
        /// returns the inner token's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public object Unwrap() {
            return _RsaSecurityToken;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_RsaSecurityToken);
        }
        
        /// <summary>
        /// Calls ClrUtils.AsClrObject on every call; the _instance property calls this once and
        /// caches what it returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_RsaSecurityToken);
        }
    }
}
