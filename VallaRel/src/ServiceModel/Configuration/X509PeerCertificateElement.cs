/*
 * Wraps a WCF System.ServiceModel.Configuration.X509PeerCertificateElement, which names a
 * certificate by store location, store name, find type and find value. The wrapper holds one
 * framework instance and forwards property reads and writes to it. It reaches inherited
 * ConfigurationElement members by upcast and casts framework results to VallaRel wrapper types.
 * Implicit conversions connect the wrapper with the framework type and with VallaRel.ClrObject,
 * returning null for null. Copy takes another wrapper, converts it to the framework element and
 * lets the framework copy its values into the held element.
 */
namespace VallaRel.ServiceModel.Configuration {
    
    
    public class X509PeerCertificateElement : VallaRel.IClrObject {
        
        /// <summary>
        /// The held framework element is never reassigned in this class, so all wrapper members act
        /// on the same instance for the wrapper's lifetime.
        /// </summary>
        private System.ServiceModel.Configuration.X509PeerCertificateElement _X509PeerCertificateElement;
        
        /// <summary>
        /// Wraps the reference as given. Null is accepted and only fails when a member uses the
        /// field.
        /// </summary>
        public X509PeerCertificateElement(System.ServiceModel.Configuration.X509PeerCertificateElement x509PeerCertificateElement) {
            this._X509PeerCertificateElement = x509PeerCertificateElement;
        }
        
        /// <summary>
        /// Starts from a new framework element with the framework's default store and find
        /// settings.
        /// </summary>
        public X509PeerCertificateElement() {
            this._X509PeerCertificateElement = new System.ServiceModel.Configuration.X509PeerCertificateElement();
        }
        
        /// <summary>
        /// Takes a general ConfigurationElement wrapper, pulls out the framework object with
        /// ClrUtils.UnWrap and chains to the first constructor. That object must be an
        /// X509PeerCertificateElement.
        /// </summary>
        public X509PeerCertificateElement(VallaRel.Configuration.ConfigurationElement configurationelement) : 
                this((System.ServiceModel.Configuration.X509PeerCertificateElement)VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.X509PeerCertificateElement>(configurationelement)) {
        }
        
        
        /// <summary>
        /// A fresh wrapper is made on every conversion, so wrapper references are not a test of
        /// element identity.
        /// </summary>
        public static implicit operator X509PeerCertificateElement(System.ServiceModel.Configuration.X509PeerCertificateElement x509PeerCertificateElement) {
            if ((x509PeerCertificateElement == null)) {
                return null;
            }
            else {
                return new X509PeerCertificateElement(x509PeerCertificateElement);
            }
        }
        
        /// <summary>
        /// Returns the held element without copying. Copy below relies on this to reach the source
        /// wrapper's framework instance.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.X509PeerCertificateElement(X509PeerCertificateElement x509PeerCertificateElement) {
            if ((x509PeerCertificateElement == null)) {
                return null;
            }
            else {
                return x509PeerCertificateElement._X509PeerCertificateElement;
            }
        }
        
        /// <summary>
        /// A null ClrObject maps to null. Otherwise the unwrapped object is cast to the framework
        /// type, which throws InvalidCastException for another type.
        /// </summary>
        public static implicit operator X509PeerCertificateElement(VallaRel.ClrObject rObject) {
            if ((rObject == null)) {
                return null;
            }
            else {
                return new X509PeerCertificateElement((System.ServiceModel.Configuration.X509PeerCertificateElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
        }
        
        /// <summary>
        /// Passes the inner element to ClrUtils.AsClrObject, the same call made by AsClrObject at
        /// the end of the class.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(X509PeerCertificateElement x509PeerCertificateElement) {
            if ((x509PeerCertificateElement == null)) {
                return null;
            }
            else {
                return VallaRel.Common.ClrUtils.AsClrObject(x509PeerCertificateElement._X509PeerCertificateElement);
            }
        }
        
        /// <summary>
        /// DispIds number members from 0 for late-bound COM callers. FindValue is the string
        /// matched according to X509FindType; both are stored as given, with no check here that
        /// they agree.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string FindValue {
            get {
                return this._X509PeerCertificateElement.FindValue;
            }
            set {
                this._X509PeerCertificateElement.FindValue = value;
            }
        }
        
        /// <summary>
        /// StoreLocation, StoreName and X509FindType use the framework's X509Certificates enums
        /// directly, so values pass through without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation {
            get {
                return this._X509PeerCertificateElement.StoreLocation;
            }
            set {
                this._X509PeerCertificateElement.StoreLocation = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public System.Security.Cryptography.X509Certificates.StoreName StoreName {
            get {
                return this._X509PeerCertificateElement.StoreName;
            }
            set {
                this._X509PeerCertificateElement.StoreName = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public System.Security.Cryptography.X509Certificates.X509FindType X509FindType {
            get {
                return this._X509PeerCertificateElement.X509FindType;
            }
            set {
                this._X509PeerCertificateElement.X509FindType = value;
            }
        }
        
        /// <summary>
        /// The lock collections are read-only and are cast from the framework ConfigurationElement
        /// collections to the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).LockAttributes));
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).LockAllAttributesExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).LockElements));
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).LockAllElementsExcept));
            }
        }
        
        /// <summary>
        /// Forwards to the framework lock flag for this whole element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem {
            get {
                return ((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).LockItem;
            }
            set {
                ((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).LockItem = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).ElementInformation));
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).CurrentConfiguration));
            }
        }
        
        /// <summary>
        /// The cast invokes this class's own conversion to the framework type. From's inner element
        /// is therefore passed to the framework Copy, and a null from reaches it as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Copy(X509PeerCertificateElement from) {
            this._X509PeerCertificateElement.Copy(((System.ServiceModel.Configuration.X509PeerCertificateElement)(from)));
        }
        
        /// <summary>
        /// The setters forward without testing this, so a read-only framework element refuses the
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly() {
            return ((System.Configuration.ConfigurationElement)(this._X509PeerCertificateElement)).IsReadOnly();
        }
        
        /// <summary>
        /// Unwraps compareTo with ClrUtils.UnwrapObject and defers to the inner element's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo) {
            return this._X509PeerCertificateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._X509PeerCertificateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Defers to the inner element, so hashing agrees with both Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return this._X509PeerCertificateElement.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString() {
            return this._X509PeerCertificateElement.ToString();
        }
        
        /// <summary>
        /// Presents the same inner element as a VallaRel.Configuration.ConfigurationElement wrapper
        /// through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(this._X509PeerCertificateElement);
        }
        
        /// <summary>
        /// Hides object.GetType with new and returns the framework element's type converted to
        /// VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(this._X509PeerCertificateElement.GetType()));
        }
        
        /// <summary>
        /// Returns this wrapper's runtime type, since base.GetType is object.GetType on the
        /// wrapper, in contrast to GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the raw framework element, the same object the conversion to the framework type
        /// gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
            return this._X509PeerCertificateElement;
        }
        
        /// <summary>
        /// AsPointer and AsClrObject both work on the inner element, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._X509PeerCertificateElement);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._X509PeerCertificateElement);
        }
    }
}
