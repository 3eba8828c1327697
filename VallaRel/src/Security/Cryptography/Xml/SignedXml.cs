/*
 * Wraps the framework SignedXml, which creates and verifies XML digital signatures, behind
 * VallaRel wrapper types for late-bound callers. Every member forwards to one private framework
 * instance. Wrapper arguments such as keys, references and XML nodes are cast to framework types,
 * and results are cast back. To sign, build it over a document, set SigningKey, add references and
 * objects, call ComputeSignature, then read GetXml. To verify, call LoadXml with the Signature
 * element, then one of the CheckSignature overloads. Signature, SignedInfo and KeyInfo expose the
 * framework's own sub-objects through wrappers, so edits made through them affect this instance.
 */
namespace VallaRel.Security.Cryptography.Xml {
    using System;
    
    using System.Runtime.InteropServices;
    public class SignedXml : IClrObject {
        /// <summary>
        /// Single backing instance. All state, such as the signing key, the references and the
        /// computed value, lives here and not in the wrapper.
        /// </summary>
        private System.Security.Cryptography.Xml.SignedXml _SignedXml;

        public SignedXml(System.Security.Cryptography.Xml.SignedXml signedXml) {
            this._SignedXml = signedXml;
        }

        public SignedXml() {
            this._SignedXml = new System.Security.Cryptography.Xml.SignedXml();
        }

        /// <summary>
        /// Binds the signer to a document, against which same-document reference URIs are resolved.
        /// Pass the document that holds the signed content.
        /// </summary>
        public SignedXml(VallaRel.Xml.XmlDocument document) {
            this._SignedXml = new System.Security.Cryptography.Xml.SignedXml(((System.Xml.XmlDocument)(document)));
        }

        /// <summary>
        /// Binds to an element instead of a whole document.
        /// </summary>
        public SignedXml(VallaRel.Xml.XmlElement elem) {
            this._SignedXml = new System.Security.Cryptography.Xml.SignedXml(((System.Xml.XmlElement)(elem)));
        }
        
        public static implicit operator SignedXml(System.Security.Cryptography.Xml.SignedXml signedXml) {
            if ((signedXml != null)) {
                return new SignedXml(signedXml);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Security.Cryptography.Xml.SignedXml(SignedXml signedXml) {
            if ((signedXml != null)) {
                return signedXml._SignedXml;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator SignedXml(ClrObject rObject) {
            if ((rObject != null)) {
                return new SignedXml(((System.Security.Cryptography.Xml.SignedXml)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(SignedXml signedXml) {
            if ((signedXml != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(signedXml._SignedXml);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public string SigningKeyName {
            get {
                return this._SignedXml.SigningKeyName;
            }
            set {
                this._SignedXml.SigningKeyName = value;
            }
        }
        
        [DispId(1)]
        public VallaRel.Xml.XmlResolver Resolver {
            // Set-only: the resolver is handed to the framework for fetching external references
            // and cannot be read back through this wrapper.
            set {
                this._SignedXml.Resolver = ((System.Xml.XmlResolver)(value));
            }
        }

        [DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericCollection SafeCanonicalizationMethods {
            get {
                // Wraps the framework's list of canonicalization algorithm URIs that signature
                // checking accepts.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_SignedXml.SafeCanonicalizationMethods);
            }
        }

        [DispId(3)]
        public AsymmetricAlgorithm SigningKey {
            get {
                // The key that ComputeSignature() uses, so it must be set before that overload is
                // called. The keyed-hash overload takes its key as an argument instead.
                return ((AsymmetricAlgorithm)(this._SignedXml.SigningKey));
            }
            set {
                this._SignedXml.SigningKey = ((System.Security.Cryptography.AsymmetricAlgorithm)(value));
            }
        }
        
        [DispId(4)]
        public EncryptedXml EncryptedXml {
            get {
                return ((EncryptedXml)(this._SignedXml.EncryptedXml));
            }
            set {
                this._SignedXml.EncryptedXml = ((System.Security.Cryptography.Xml.EncryptedXml)(value));
            }
        }
        
        [DispId(5)]
        public Signature Signature {
            get {
                // Read-only. It wraps the framework Signature held here, which LoadXml or
                // ComputeSignature fills. The SignedInfo, SignatureMethod, SignatureLength and
                // SignatureValue getters below read from that signature.
                return ((Signature)(this._SignedXml.Signature));
            }
        }
        
        [DispId(6)]
        public SignedInfo SignedInfo {
            get {
                return ((SignedInfo)(this._SignedXml.SignedInfo));
            }
        }
        
        [DispId(7)]
        public string SignatureMethod {
            get {
                return this._SignedXml.SignatureMethod;
            }
        }
        
        [DispId(8)]
        public string SignatureLength {
            get {
                return this._SignedXml.SignatureLength;
            }
        }
        
        [DispId(9)]
        public ByteArray SignatureValue {
            get {
                return ((ByteArray)(this._SignedXml.SignatureValue));
            }
        }
        
        [DispId(10)]
        public KeyInfo KeyInfo {
            get {
                return ((KeyInfo)(this._SignedXml.KeyInfo));
            }
            set {
                this._SignedXml.KeyInfo = ((System.Security.Cryptography.Xml.KeyInfo)(value));
            }
        }
        
        [DispId(11)]
        public VallaRel.Xml.XmlElement GetXml() {
            return ((VallaRel.Xml.XmlElement)(this._SignedXml.GetXml()));
        }
        
        [DispId(12)]
        public void LoadXml(VallaRel.Xml.XmlElement value) {
            // Loads an existing Signature element, the first step before any CheckSignature
            // overload.
            this._SignedXml.LoadXml(((System.Xml.XmlElement)(value)));
        }
        
        [DispId(13)]
        public void AddReference(Reference reference) {
            // References and data objects are added to the signature being built. ComputeSignature
            // digests each reference, so add them all before calling it.
            this._SignedXml.AddReference(((System.Security.Cryptography.Xml.Reference)(reference)));
        }
        
        [DispId(14)]
        public void AddObject(DataObject dataObject) {
            this._SignedXml.AddObject(((System.Security.Cryptography.Xml.DataObject)(dataObject)));
        }
        
        [DispId(15)]
        public bool CheckSignature() {
            // Verifies using the key found in KeyInfo and returns the framework's result.
            return this._SignedXml.CheckSignature();
        }
        
        [DispId(16)]
        public bool CheckSignatureReturningKey(out AsymmetricAlgorithm signingKey) {
            // The out parameter gets a default first. The framework then writes its key into a
            // local of the framework type, and that local is converted to the wrapper type before
            // it reaches the caller.
            signingKey = VallaRel.Common.ClrUtils.GetDefault<AsymmetricAlgorithm>();
            System.Security.Cryptography.AsymmetricAlgorithm signingKey_local = VallaRel.Common.ClrUtils.GetDefault<System.Security.Cryptography.AsymmetricAlgorithm>();
            bool result = this._SignedXml.CheckSignatureReturningKey(out signingKey_local);
            signingKey = ((AsymmetricAlgorithm)(signingKey_local));
            return result;
        }
        
        [DispId(17)]
        public bool CheckSignature(AsymmetricAlgorithm key) {
            return this._SignedXml.CheckSignature(((System.Security.Cryptography.AsymmetricAlgorithm)(key)));
        }
        
        [DispId(18)]
        public bool CheckSignature(KeyedHashAlgorithm macAlg) {
            return this._SignedXml.CheckSignature(((System.Security.Cryptography.KeyedHashAlgorithm)(macAlg)));
        }
        
        [DispId(19)]
        public bool CheckSignature(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, bool verifySignatureOnly) {
            // With verifySignatureOnly false, the framework also validates the certificate. With
            // true, it checks the signature against the certificate's public key alone.
            return this._SignedXml.CheckSignature(((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)), verifySignatureOnly);
        }
        
        [DispId(20)]
        public void ComputeSignature() {
            this._SignedXml.ComputeSignature();
        }
        
        [DispId(21)]
        public void ComputeSignature(KeyedHashAlgorithm macAlg) {
            // Signs with a keyed hash such as HMAC instead of SigningKey, producing a MAC as the
            // signature value.
            this._SignedXml.ComputeSignature(((System.Security.Cryptography.KeyedHashAlgorithm)(macAlg)));
        }
        
        [DispId(22)]
        public VallaRel.Xml.XmlElement GetIdElement(VallaRel.Xml.XmlDocument document, string idValue) {
            // Looks up the element in the document whose ID attribute equals idValue, the lookup
            // used to resolve same-document references.
            return ((VallaRel.Xml.XmlElement)(this._SignedXml.GetIdElement(((System.Xml.XmlDocument)(document)), idValue)));
        }

        [DispId(23)]
        public override string ToString() {
            return this._SignedXml.ToString();
        }

        [DispId(24)]
        public override bool Equals(object obj) {
            return this._SignedXml.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public bool Equals(ClrObject obj) {
            return this._SignedXml.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public override int GetHashCode() {
            return this._SignedXml.GetHashCode();
        }

        [DispId(27)]
        public new VallaRel.Type GetType() {
            // Reports the wrapped framework type. GetWrappedType returns this wrapper class
            // through base.GetType.
            return (System.Type)(this._SignedXml.GetType());
        }

        [DispId(28)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        [DispId(29)]
        public object Unwrap() {
            return _SignedXml;
        }

        [DispId(30)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_SignedXml);
        }

        [DispId(31)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_SignedXml);
        }
    }
}
