/*
 * Wraps a framework PeerCredential, the set of credentials a peer node uses: a certificate, a mesh
 * password and two certificate authentication settings. The wrapper only forwards. Property reads
 * cast framework certificate and authentication objects to library wrappers, and property writes
 * cast them back. The SetCertificate overloads pass store and search parameters straight to the
 * framework. Implicit operators move between wrapper, framework credential and ClrObject, mapping
 * null to null, and DispIds 0 to 15 fix late-bound dispatch identifiers.
 */
namespace VallaRel.ServiceModel.Security {
    using System;
    using VallaRel;
    using VallaRel.Common;
    
    public class PeerCredential : IClrObject {
        
        /// <summary>
        /// All state lives in this framework credential and the wrapper keeps none of its own, so
        /// reads after a write reflect whatever the framework stored.
        /// </summary>
        private System.ServiceModel.Security.PeerCredential _PeerCredential;
        
        public PeerCredential(System.ServiceModel.Security.PeerCredential peerCredential) {
            _PeerCredential = peerCredential;
        }
        
        public static implicit operator PeerCredential(System.ServiceModel.Security.PeerCredential peerCredential) {
            if ((peerCredential != null)) {
                return new PeerCredential(peerCredential);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.ServiceModel.Security.PeerCredential(PeerCredential peerCredential) {
            if ((peerCredential != null)) {
                return peerCredential._PeerCredential;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator PeerCredential(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new PeerCredential(((System.ServiceModel.Security.PeerCredential)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(PeerCredential peerCredential) {
            if ((peerCredential != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(peerCredential._PeerCredential);
            }
            else {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Certificate {
            get {
                return ((VallaRel.Security.Cryptography.X509Certificates.X509Certificate2)(_PeerCredential.Certificate));
            }
            set {
                // The library certificate wrapper is cast to the framework X509Certificate2 before
                // the assignment. The SetCertificate overloads are the alternative, looking a
                // certificate up in a store.
                _PeerCredential.Certificate = ((System.Security.Cryptography.X509Certificates.X509Certificate2)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string MeshPassword {
            get {
                return _PeerCredential.MeshPassword;
            }
            set {
                // The password string is handed to the framework as is; the wrapper neither stores
                // nor transforms it.
                _PeerCredential.MeshPassword = value;
            }
        }
        
        /// <summary>
        /// PeerAuthentication and MessageSenderAuthentication are separate settings held by the
        /// framework credential. Each getter wraps the current framework object, and each setter
        /// unwraps the given one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public X509PeerCertificateAuthentication PeerAuthentication {
            get {
                return ((X509PeerCertificateAuthentication)(_PeerCredential.PeerAuthentication));
            }
            set {
                _PeerCredential.PeerAuthentication = ((System.ServiceModel.Security.X509PeerCertificateAuthentication)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public X509PeerCertificateAuthentication MessageSenderAuthentication {
            get {
                return ((X509PeerCertificateAuthentication)(_PeerCredential.MessageSenderAuthentication));
            }
            set {
                _PeerCredential.MessageSenderAuthentication = ((System.ServiceModel.Security.X509PeerCertificateAuthentication)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void SetCertificate(string subjectName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName) {
            // The framework performs the store lookup by subject name, and the arguments pass
            // through unchanged; for example, CurrentUser and My search the current user's
            // personal store.
            _PeerCredential.SetCertificate(subjectName, storeLocation, storeName);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, object findValue) {
            // findValue goes through ClrUtils.UnwrapObject before the framework search.
            // X509FindType decides how the value is matched, for example FindByThumbprint with a
            // thumbprint string.
            _PeerCredential.SetCertificate(storeLocation, storeName, findType, VallaRel.Common.ClrUtils.UnwrapObject(findValue));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, VallaRel.ClrObject findValue) {
            // Same lookup as the object overload, for callers holding the search value as a
            // ClrObject. It takes its own DispId so late-bound callers can reach both overloads.
            _PeerCredential.SetCertificate(storeLocation, storeName, findType, VallaRel.Common.ClrUtils.UnwrapObject(findValue));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override string ToString() {
            return _PeerCredential.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override bool Equals(object obj) {
            // Equals and GetHashCode both delegate to the held credential; the argument is
            // unwrapped through ClrUtils first.
            return _PeerCredential.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _PeerCredential.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override int GetHashCode() {
            return _PeerCredential.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Type GetType() {
            // Returns the framework credential's runtime type through the library Type conversion.
            return ((System.Type)(_PeerCredential.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            return _PeerCredential;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_PeerCredential);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerCredential);
        }
    }
}
