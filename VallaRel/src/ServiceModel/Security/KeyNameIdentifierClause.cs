/*
 * Wraps a framework KeyNameIdentifierClause, a key identifier clause that names a key by string,
 * for use through the library's wrapper types. A wrapper can be built around an existing framework
 * clause, around a new one created from a key name, or from a library SecurityKeyIdentifierClause.
 * Four implicit operators move between the wrapper, the framework clause and ClrObject, each
 * mapping null to null. Every property and method forwards to the single held clause, converting
 * key, nonce and clause values between library and framework types. DispIds 0 to 18 fix the
 * late-bound dispatch identifiers.
 */
namespace VallaRel.ServiceModel.Security {
    using System;
    using VallaRel;
    using VallaRel.Common;
    
    public class KeyNameIdentifierClause : IClrObject {
        
        /// <summary>
        /// Id has the only setter on this wrapper; every other property is read-only here.
        /// </summary>
        private System.ServiceModel.Security.KeyNameIdentifierClause _KeyNameIdentifierClause;
        
        public KeyNameIdentifierClause(System.ServiceModel.Security.KeyNameIdentifierClause keyNameIdentifierClause) {
            _KeyNameIdentifierClause = keyNameIdentifierClause;
        }
        
        public KeyNameIdentifierClause(string keyName) {
            _KeyNameIdentifierClause = new System.ServiceModel.Security.KeyNameIdentifierClause(keyName);
        }
        
        /// <summary>
        /// Lets a clause received under its base library type be rewrapped as this specific type.
        /// ClrUtils.UnWrap supplies the framework KeyNameIdentifierClause that the first
        /// constructor stores.
        /// </summary>
        public KeyNameIdentifierClause(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause securitykeyidentifierclause) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Security.KeyNameIdentifierClause>(securitykeyidentifierclause)) {
        }
        
        public static implicit operator KeyNameIdentifierClause(System.ServiceModel.Security.KeyNameIdentifierClause keyNameIdentifierClause) {
            if ((keyNameIdentifierClause != null)) {
                return new KeyNameIdentifierClause(keyNameIdentifierClause);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the held framework clause itself rather than a new one, so changes made through
        /// the result, such as a new Id, show through this wrapper too.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.KeyNameIdentifierClause(KeyNameIdentifierClause keyNameIdentifierClause) {
            if ((keyNameIdentifierClause != null)) {
                return keyNameIdentifierClause._KeyNameIdentifierClause;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator KeyNameIdentifierClause(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new KeyNameIdentifierClause(((System.ServiceModel.Security.KeyNameIdentifierClause)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(KeyNameIdentifierClause keyNameIdentifierClause) {
            if ((keyNameIdentifierClause != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(keyNameIdentifierClause._KeyNameIdentifierClause);
            }
            else {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string KeyName {
            get {
                return _KeyNameIdentifierClause.KeyName;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool CanCreateKey {
            get {
                return _KeyNameIdentifierClause.CanCreateKey;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string ClauseType {
            get {
                return _KeyNameIdentifierClause.ClauseType;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Id {
            get {
                return _KeyNameIdentifierClause.Id;
            }
            set {
                _KeyNameIdentifierClause.Id = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public int DerivationLength {
            get {
                return _KeyNameIdentifierClause.DerivationLength;
            }
        }
        
        /// <summary>
        /// There are two Matches overloads. This one casts the other clause to the framework base
        /// clause type before comparing, and the next one compares against a bare key name string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Matches(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause) {
            return _KeyNameIdentifierClause.Matches(((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)(keyIdentifierClause)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Matches(string keyName) {
            return _KeyNameIdentifierClause.Matches(keyName);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override string ToString() {
            return _KeyNameIdentifierClause.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.IdentityModel.Tokens.SecurityKey CreateKey() {
            // Key creation happens entirely in the framework clause; the result is cast to the
            // library SecurityKey wrapper on the way out.
            return ((VallaRel.IdentityModel.Tokens.SecurityKey)(_KeyNameIdentifierClause.CreateKey()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ByteArray GetDerivationNonce() {
            // The nonce comes back as a framework byte array and leaves as the library ByteArray
            // through the cast.
            return ((ByteArray)(_KeyNameIdentifierClause.GetDerivationNonce()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override bool Equals(object obj) {
            // Equals and GetHashCode both delegate to the held clause, which keeps them consistent
            // for use in hash-based collections. The argument goes through ClrUtils.UnwrapObject
            // before the comparison.
            return _KeyNameIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Equals(VallaRel.ClrObject obj) {
            // This overload serves callers holding a ClrObject and follows the same
            // unwrap-then-compare path as the object overload.
            return _KeyNameIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override int GetHashCode() {
            return _KeyNameIdentifierClause.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause() {
            // Gives the same held clause under the library base-clause type, for APIs that accept
            // any SecurityKeyIdentifierClause.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause>(_KeyNameIdentifierClause);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_KeyNameIdentifierClause.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Unwrap() {
            return _KeyNameIdentifierClause;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_KeyNameIdentifierClause);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_KeyNameIdentifierClause);
        }
    }
}
