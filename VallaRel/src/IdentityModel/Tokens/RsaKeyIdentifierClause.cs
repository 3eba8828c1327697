/*
 * Exposes a System.IdentityModel.Tokens.RsaKeyIdentifierClause, a clause that identifies a key by
 * its RSA public values, through a COM-dispatchable wrapper that implements IClrObject. The inner
 * clause is either built from a VallaRel RSA cast to the System RSA type or adopted from an
 * existing System clause, and the private field holds it for the wrapper's lifetime. Members
 * forward to it: key parts come back as ByteArray, XML output goes to a VallaRel XmlWriter cast to
 * System.Xml.XmlWriter, and matching accepts either another clause or an RSA key. Implicit
 * operators convert to and from the System type and ClrObject, with null in giving null out.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Security.Cryptography;
using VallaRel.Xml;
using System.Xml;
using System.IdentityModel.Tokens;
using System.Security.Cryptography;
using System.Xml;

namespace VallaRel.IdentityModel.Tokens {
    public class RsaKeyIdentifierClause : IClrObject {
        /// <summary>
        /// Set once by a constructor and never reassigned; every forwarded member dereferences it
        /// without a null check.
        /// </summary>
        private System.IdentityModel.Tokens.RsaKeyIdentifierClause _RsaKeyIdentifierClause;
        
        public RsaKeyIdentifierClause(System.IdentityModel.Tokens.RsaKeyIdentifierClause rsaKeyIdentifierClause) {
            _RsaKeyIdentifierClause = rsaKeyIdentifierClause;
        }
        
        /// <summary>
        /// The VallaRel RSA is converted to System.Security.Cryptography.RSA by explicit cast
        /// before the inner clause is built around it.
        /// </summary>
        public RsaKeyIdentifierClause(VallaRel.Security.Cryptography.RSA rsa) {
            _RsaKeyIdentifierClause = new System.IdentityModel.Tokens.RsaKeyIdentifierClause((System.Security.Cryptography.RSA)rsa);
        }
        
        /// <summary>
        /// Converts a general clause wrapper to the concrete RSA clause with
        /// ClrUtils.UnWrap&lt;T&gt; and chains to the constructor above, which stores the result
        /// unchecked.
        /// </summary>
        public RsaKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.RsaKeyIdentifierClause>(securitykeyidentifierclause)) {
        }
        
        public static implicit operator RsaKeyIdentifierClause(System.IdentityModel.Tokens.RsaKeyIdentifierClause rsaKeyIdentifierClause) {
            if ((rsaKeyIdentifierClause != null)) {
                return new RsaKeyIdentifierClause(rsaKeyIdentifierClause);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.IdentityModel.Tokens.RsaKeyIdentifierClause(RsaKeyIdentifierClause rsaKeyIdentifierClause) {
            if ((rsaKeyIdentifierClause != null)) {
                return rsaKeyIdentifierClause._RsaKeyIdentifierClause;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// A ClrObject whose unwrapped value is not an RSA clause fails the cast with
        /// InvalidCastException; a null unwrapped value gives a wrapper around null.
        /// </summary>
        public static implicit operator RsaKeyIdentifierClause(ClrObject rObject) {
            if ((rObject != null)) {
                return new RsaKeyIdentifierClause(((System.IdentityModel.Tokens.RsaKeyIdentifierClause)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Uses the same ClrUtils.AsClrObject call as the AsClrObject method, so the operator and
        /// the method give the same kind of handle for a non-null wrapper.
        /// </summary>
        public static implicit operator ClrObject(RsaKeyIdentifierClause rsaKeyIdentifierClause) {
            if ((rsaKeyIdentifierClause != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(rsaKeyIdentifierClause._RsaKeyIdentifierClause);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispId numbers start at 0 and follow declaration order; late-bound callers depend on
        /// them, so keep them stable when adding or moving members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool CanCreateKey {
            get {
                return _RsaKeyIdentifierClause.CanCreateKey;
            }
        }
        
        /// <summary>
        /// The inner System RSA is converted to the VallaRel RSA type by explicit cast on each
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Security.Cryptography.RSA Rsa {
            get {
                return ((VallaRel.Security.Cryptography.RSA)(_RsaKeyIdentifierClause.Rsa));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string ClauseType {
            get {
                return _RsaKeyIdentifierClause.ClauseType;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Id {
            get {
                return _RsaKeyIdentifierClause.Id;
            }
            // Writes through to the inner clause; no copy of the id is kept in the wrapper.
            set {
                _RsaKeyIdentifierClause.Id = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public int DerivationLength {
            get {
                return _RsaKeyIdentifierClause.DerivationLength;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public SecurityKey CreateKey() {
            return ((SecurityKey)(_RsaKeyIdentifierClause.CreateKey()));
        }
        
        /// <summary>
        /// GetExponent and GetModulus each return the inner clause's byte[] cast to ByteArray;
        /// together the two values are the RSA public key the clause identifies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ByteArray GetExponent() {
            return ((ByteArray)(_RsaKeyIdentifierClause.GetExponent()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ByteArray GetModulus() {
            return ((ByteArray)(_RsaKeyIdentifierClause.GetModulus()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause) {
            return _RsaKeyIdentifierClause.Matches((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
        }
        
        /// <summary>
        /// Compares against a bare RSA key, cast to the System RSA type, instead of another clause.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Matches(VallaRel.Security.Cryptography.RSA rsa) {
            return _RsaKeyIdentifierClause.Matches((System.Security.Cryptography.RSA)rsa);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString() {
            return _RsaKeyIdentifierClause.ToString();
        }
        
        /// <summary>
        /// The VallaRel writer is cast to System.Xml.XmlWriter and the inner clause writes the
        /// exponent to it as base64 text; WriteModulusAsBase64 below does the same for the modulus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void WriteExponentAsBase64(VallaRel.Xml.XmlWriter writer) {
            _RsaKeyIdentifierClause.WriteExponentAsBase64((System.Xml.XmlWriter)writer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void WriteModulusAsBase64(VallaRel.Xml.XmlWriter writer) {
            _RsaKeyIdentifierClause.WriteModulusAsBase64((System.Xml.XmlWriter)writer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public ByteArray GetDerivationNonce() {
            return ((ByteArray)(_RsaKeyIdentifierClause.GetDerivationNonce()));
        }
        
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, and the System clause's Equals
        /// decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override bool Equals(object obj) {
            return _RsaKeyIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool Equals(ClrObject obj) {
            return _RsaKeyIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override int GetHashCode() {
            return _RsaKeyIdentifierClause.GetHashCode();
        }
        
        /// <summary>
        /// Wraps the same inner clause as the base SecurityKeyIdentifierClause wrapper, the type
        /// the third constructor accepts back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause() {
            return VallaRel.Common.ClrUtils.Wrap<SecurityKeyIdentifierClause>(_RsaKeyIdentifierClause);
        }
        
        /// <summary>
        /// Reports the inner clause's runtime type; GetWrappedType below reports this wrapper's own
        /// type through object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetType() {
            return ((Type)(_RsaKeyIdentifierClause.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap() {
            return _RsaKeyIdentifierClause;
        }
        
        /// <summary>
        /// Passes the inner clause, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_RsaKeyIdentifierClause);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_RsaKeyIdentifierClause);
        }
    }
}
