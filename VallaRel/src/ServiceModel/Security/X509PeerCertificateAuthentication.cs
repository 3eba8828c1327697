/*
 * Holds one framework peer-certificate authentication object in a single field and exposes its
 * validation mode, revocation mode, trusted store location and custom validator to late-bound
 * callers under dispatch ids. The constructor and the conversions from the raw type and from
 * ClrObject are the only ways that field gets set, and every member reads it. Conversions in all
 * four directions turn null into null instead of building a wrapper around null.
 */
namespace VallaRel.ServiceModel.Security {
    using System;
    using VallaRel;
    using VallaRel.Common;
    
    /// <summary>
    /// Wraps the settings for checking peer certificates. Each property writes straight through to
    /// the inner settings object.
    /// </summary>
    public class X509PeerCertificateAuthentication : IClrObject {
        
        /// <summary>
        /// This field is the wrapper's only state. The shown code never reassigns it after
        /// construction, so every member acts on the same inner object for the wrapper's lifetime.
        /// </summary>
        private System.ServiceModel.Security.X509PeerCertificateAuthentication _X509PeerCertificateAuthentication;
        
        /// <summary>
        /// A null argument is stored as given. The implicit conversions return null before reaching
        /// here, but a direct call with null gives a wrapper whose members throw
        /// NullReferenceException.
        /// </summary>
        public X509PeerCertificateAuthentication(System.ServiceModel.Security.X509PeerCertificateAuthentication x509PeerCertificateAuthentication) {
            _X509PeerCertificateAuthentication = x509PeerCertificateAuthentication;
        }
        
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same raw object twice gives two
        /// distinct wrappers that share one inner object.
        /// </summary>
        public static implicit operator X509PeerCertificateAuthentication(System.ServiceModel.Security.X509PeerCertificateAuthentication x509PeerCertificateAuthentication) {
            if ((x509PeerCertificateAuthentication != null)) {
                return new X509PeerCertificateAuthentication(x509PeerCertificateAuthentication);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// This returns the same inner instance, so changes made through either side are shared.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.X509PeerCertificateAuthentication(X509PeerCertificateAuthentication x509PeerCertificateAuthentication) {
            if ((x509PeerCertificateAuthentication != null)) {
                return x509PeerCertificateAuthentication._X509PeerCertificateAuthentication;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// A ClrObject holding any other type throws InvalidCastException when it is unwrapped.
        /// </summary>
        public static implicit operator X509PeerCertificateAuthentication(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new X509PeerCertificateAuthentication(((System.ServiceModel.Security.X509PeerCertificateAuthentication)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The ClrObject holds the inner object and not this wrapper, so converting it back through
        /// the operator above yields a fresh wrapper over the same inner instance.
        /// </summary>
        public static implicit operator ClrObject(X509PeerCertificateAuthentication x509PeerCertificateAuthentication) {
            if ((x509PeerCertificateAuthentication != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(x509PeerCertificateAuthentication._X509PeerCertificateAuthentication);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Dispatch ids run from 0 to 12 in declaration order. A new member should take the next
        /// free id rather than shift the existing ones that late-bound callers have bound to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode {
            get {
                return _X509PeerCertificateAuthentication.CertificateValidationMode;
            }
            set {
                _X509PeerCertificateAuthentication.CertificateValidationMode = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode {
            get {
                return _X509PeerCertificateAuthentication.RevocationMode;
            }
            set {
                _X509PeerCertificateAuthentication.RevocationMode = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation {
            get {
                return _X509PeerCertificateAuthentication.TrustedStoreLocation;
            }
            set {
                _X509PeerCertificateAuthentication.TrustedStoreLocation = value;
            }
        }
        
        /// <summary>
        /// Unlike the three enum-typed settings above, which pass through unchanged as framework
        /// values, the validator crosses the boundary through the validator wrapper's conversions
        /// in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.IdentityModel.Selectors.X509CertificateValidator CustomCertificateValidator {
            get {
                return ((VallaRel.IdentityModel.Selectors.X509CertificateValidator)(_X509PeerCertificateAuthentication.CustomCertificateValidator));
            }
            set {
                _X509PeerCertificateAuthentication.CustomCertificateValidator = ((System.IdentityModel.Selectors.X509CertificateValidator)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString() {
            return _X509PeerCertificateAuthentication.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj) {
            // The argument is unwrapped before the comparison, so the inner objects are what get
            // compared.
            return _X509PeerCertificateAuthentication.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _X509PeerCertificateAuthentication.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode() {
            // The hash comes from the inner object, which keeps it consistent with the Equals
            // overloads.
            return _X509PeerCertificateAuthentication.GetHashCode();
        }
        
        /// <summary>
        /// This hides object.GetType and reports the inner object's runtime type. Callers that need
        /// the wrapper's own class use GetWrappedType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_X509PeerCertificateAuthentication.GetType()));
        }
        
        /// <summary>
        /// For a plain inner instance, GetType reports
        /// System.ServiceModel.Security.X509PeerCertificateAuthentication, while this reports
        /// VallaRel.ServiceModel.Security.X509PeerCertificateAuthentication.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// This returns the same instance as the implicit conversion to the raw type, but it is
        /// typed as object and has no null branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return _X509PeerCertificateAuthentication;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            // The returned pointer refers to the inner settings object, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_X509PeerCertificateAuthentication);
        }
        
        /// <summary>
        /// This matches the implicit ClrObject conversion, but as an instance method it cannot take
        /// the null-wrapper path that the operator handles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_X509PeerCertificateAuthentication);
        }
    }
}
