/*
 * Wraps a System.IdentityModel.Tokens.RsaSecurityKey so COM-style callers can use an RSA key for
 * key wrapping, signature setup and algorithm checks. The private field holds the one inner key,
 * which is adopted from an existing System key, built from a VallaRel RSA cast to the System type,
 * or unwrapped from an AsymmetricSecurityKey wrapper. Each method passes its algorithm string
 * through unchanged and converts byte arrays and cryptography objects between VallaRel and System
 * types by explicit casts. Implicit operators move between this wrapper, the System key and
 * ClrObject, returning null for null input.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Security.Cryptography;
using System.IdentityModel.Tokens;
using System.Security.Cryptography;

namespace VallaRel.IdentityModel.Tokens {
    public class RsaSecurityKey : IClrObject {
        /// <summary>
        /// The wrapped key; all members forward to it and none checks it for null first.
        /// </summary>
        private System.IdentityModel.Tokens.RsaSecurityKey _RsaSecurityKey;
        
        public RsaSecurityKey(System.IdentityModel.Tokens.RsaSecurityKey rsaSecurityKey) {
            _RsaSecurityKey = rsaSecurityKey;
        }
        
        public RsaSecurityKey(VallaRel.Security.Cryptography.RSA rsa) {
            _RsaSecurityKey = new System.IdentityModel.Tokens.RsaSecurityKey((System.Security.Cryptography.RSA)rsa);
        }
        
        /// <summary>
        /// Unwraps the AsymmetricSecurityKey wrapper to the concrete System RSA key with
        /// ClrUtils.UnWrap&lt;T&gt; and chains to the storing constructor.
        /// </summary>
        public RsaSecurityKey(AsymmetricSecurityKey asymmetricsecuritykey) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.RsaSecurityKey>(asymmetricsecuritykey)) {
        }
        
        public static implicit operator RsaSecurityKey(System.IdentityModel.Tokens.RsaSecurityKey rsaSecurityKey) {
            if ((rsaSecurityKey != null)) {
                return new RsaSecurityKey(rsaSecurityKey);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.IdentityModel.Tokens.RsaSecurityKey(RsaSecurityKey rsaSecurityKey) {
            if ((rsaSecurityKey != null)) {
                return rsaSecurityKey._RsaSecurityKey;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The unwrapped value is cast directly to the System RSA key type, so any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator RsaSecurityKey(ClrObject rObject) {
            if ((rObject != null)) {
                return new RsaSecurityKey(((System.IdentityModel.Tokens.RsaSecurityKey)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(RsaSecurityKey rsaSecurityKey) {
            if ((rsaSecurityKey != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(rsaSecurityKey._RsaSecurityKey);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispIds are numbered from 0 in declaration order; renumbering changes the dispatch
        /// identity seen by late-bound callers. KeySize is read from the inner key on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int KeySize {
            get {
                return _RsaSecurityKey.KeySize;
            }
        }
        
        /// <summary>
        /// keyData is cast to byte[] and passed with the algorithm string to the inner key, and the
        /// decrypted bytes come back cast to ByteArray; EncryptKey below follows the same path in
        /// the other direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ByteArray DecryptKey(string algorithm, ByteArray keyData) {
            return ((ByteArray)(_RsaSecurityKey.DecryptKey(algorithm, (byte[])keyData)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ByteArray EncryptKey(string algorithm, ByteArray keyData) {
            return ((ByteArray)(_RsaSecurityKey.EncryptKey(algorithm, (byte[])keyData)));
        }
        
        /// <summary>
        /// requiresPrivateKey is forwarded unchanged, so the inner key alone decides the outcome
        /// when no private key is present; the result is cast to the VallaRel AsymmetricAlgorithm
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Security.Cryptography.AsymmetricAlgorithm GetAsymmetricAlgorithm(string algorithm, bool requiresPrivateKey) {
            return ((VallaRel.Security.Cryptography.AsymmetricAlgorithm)(_RsaSecurityKey.GetAsymmetricAlgorithm(algorithm, requiresPrivateKey)));
        }
        
        /// <summary>
        /// The three signature helpers each take only the algorithm string and cast the System
        /// result to the matching VallaRel type: a hash algorithm, a deformatter for verifying and
        /// a formatter for signing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Security.Cryptography.HashAlgorithm GetHashAlgorithmForSignature(string algorithm) {
            return ((VallaRel.Security.Cryptography.HashAlgorithm)(_RsaSecurityKey.GetHashAlgorithmForSignature(algorithm)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Security.Cryptography.AsymmetricSignatureDeformatter GetSignatureDeformatter(string algorithm) {
            return ((VallaRel.Security.Cryptography.AsymmetricSignatureDeformatter)(_RsaSecurityKey.GetSignatureDeformatter(algorithm)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Security.Cryptography.AsymmetricSignatureFormatter GetSignatureFormatter(string algorithm) {
            return ((VallaRel.Security.Cryptography.AsymmetricSignatureFormatter)(_RsaSecurityKey.GetSignatureFormatter(algorithm)));
        }
        
        /// <summary>
        /// Asks the inner key on every call; the wrapper caches no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool HasPrivateKey() {
            return _RsaSecurityKey.HasPrivateKey();
        }
        
        /// <summary>
        /// The three Is...Algorithm checks forward the same algorithm string, so a caller can test
        /// support before calling EncryptKey or a signature helper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool IsAsymmetricAlgorithm(string algorithm) {
            return _RsaSecurityKey.IsAsymmetricAlgorithm(algorithm);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool IsSupportedAlgorithm(string algorithm) {
            return _RsaSecurityKey.IsSupportedAlgorithm(algorithm);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool IsSymmetricAlgorithm(string algorithm) {
            return _RsaSecurityKey.IsSymmetricAlgorithm(algorithm);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override string ToString() {
            return _RsaSecurityKey.ToString();
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject and the inner key's Equals decides the
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj) {
            return _RsaSecurityKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(ClrObject obj) {
            return _RsaSecurityKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode() {
            return _RsaSecurityKey.GetHashCode();
        }
        
        /// <summary>
        /// Wraps the same inner key as the AsymmetricSecurityKey wrapper, the type the third
        /// constructor accepts, so the key can travel through APIs typed on the base class and be
        /// recovered with that constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public AsymmetricSecurityKey AsAsymmetricSecurityKey() {
            return VallaRel.Common.ClrUtils.Wrap<AsymmetricSecurityKey>(_RsaSecurityKey);
        }
        
        /// <summary>
        /// Reports the inner key's runtime type; GetWrappedType below uses object.GetType on this
        /// wrapper instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public Type GetType() {
            return ((Type)(_RsaSecurityKey.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap() {
            return _RsaSecurityKey;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_RsaSecurityKey);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_RsaSecurityKey);
        }
    }
}
