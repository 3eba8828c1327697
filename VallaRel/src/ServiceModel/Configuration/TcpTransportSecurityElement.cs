/*
 * Wraps a WCF System.ServiceModel.Configuration.TcpTransportSecurityElement behind the
 * VallaRel.IClrObject interface. It covers client credential type, protection level and the
 * extended protection policy. A single framework instance lives in a private field; properties
 * read and write it directly, or through ConfigurationElement for inherited members. Results of
 * framework configuration types are cast to their VallaRel wrappers. Four implicit conversions
 * link the wrapper, the framework type and VallaRel.ClrObject, each returning null for null input.
 */
namespace VallaRel.ServiceModel.Configuration {
    public class TcpTransportSecurityElement : VallaRel.IClrObject {
        /// <summary>
        /// All state lives in this inner framework element, so wrappers built over the same
        /// instance share their settings.
        /// </summary>
        private System.ServiceModel.Configuration.TcpTransportSecurityElement _TcpTransportSecurityElement;

        /// <summary>
        /// Keeps the given reference unchanged. If null is passed, members fail on first use.
        /// </summary>
        public TcpTransportSecurityElement(System.ServiceModel.Configuration.TcpTransportSecurityElement tcpTransportSecurityElement) {
            this._TcpTransportSecurityElement = tcpTransportSecurityElement;
        }

        /// <summary>
        /// Builds its own framework element with default settings.
        /// </summary>
        public TcpTransportSecurityElement() {
            this._TcpTransportSecurityElement = new System.ServiceModel.Configuration.TcpTransportSecurityElement();
        }

        /// <summary>
        /// Extracts the framework object from a ServiceModelConfigurationElement wrapper with
        /// ClrUtils.UnWrap and chains to the first constructor. The object must be a
        /// TcpTransportSecurityElement for the cast to pass.
        /// </summary>
        public TcpTransportSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) :
                this((System.ServiceModel.Configuration.TcpTransportSecurityElement)VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.TcpTransportSecurityElement>(servicemodelconfigurationelement)) {
        }

        /// <summary>
        /// Creates a new wrapper for each conversion, so two conversions of one element give two
        /// different wrapper objects.
        /// </summary>
        public static implicit operator TcpTransportSecurityElement(System.ServiceModel.Configuration.TcpTransportSecurityElement tcpTransportSecurityElement) {
            if ((tcpTransportSecurityElement == null)) {
                return null;
            }
            else {
                return new TcpTransportSecurityElement(tcpTransportSecurityElement);
            }
        }

        /// <summary>
        /// Yields the held reference itself, so framework code changes the same element this
        /// wrapper reports.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.TcpTransportSecurityElement(TcpTransportSecurityElement tcpTransportSecurityElement) {
            if ((tcpTransportSecurityElement == null)) {
                return null;
            }
            else {
                return tcpTransportSecurityElement._TcpTransportSecurityElement;
            }
        }

        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result. A different held
        /// type throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator TcpTransportSecurityElement(VallaRel.ClrObject rObject) {
            if ((rObject == null)) {
                return null;
            }
            else {
                return new TcpTransportSecurityElement((System.ServiceModel.Configuration.TcpTransportSecurityElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
        }

        /// <summary>
        /// A null wrapper gives null; otherwise ClrUtils.AsClrObject receives the inner element.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(TcpTransportSecurityElement tcpTransportSecurityElement) {
            if ((tcpTransportSecurityElement == null)) {
                return null;
            }
            else {
                return VallaRel.Common.ClrUtils.AsClrObject(tcpTransportSecurityElement._TcpTransportSecurityElement);
            }
        }

        /// <summary>
        /// DispIds give each member a fixed ID for late-bound COM callers, starting at 0 here.
        /// Renumbering breaks callers that stored an ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.TcpClientCredentialType ClientCredentialType {
            get {
                return this._TcpTransportSecurityElement.ClientCredentialType;
            }
            set {
                this._TcpTransportSecurityElement.ClientCredentialType = value;
            }
        }

        /// <summary>
        /// Uses the framework System.Net.Security.ProtectionLevel enum directly, so no conversion
        /// is needed in either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Net.Security.ProtectionLevel ProtectionLevel {
            get {
                return this._TcpTransportSecurityElement.ProtectionLevel;
            }
            set {
                this._TcpTransportSecurityElement.ProtectionLevel = value;
            }
        }

        /// <summary>
        /// Getter only: the nested policy element is cast to its VallaRel wrapper, so its settings
        /// are edited on the returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement ExtendedProtectionPolicy {
            get {
                return ((VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement)(this._TcpTransportSecurityElement.ExtendedProtectionPolicy));
            }
        }

        /// <summary>
        /// Lock collections come from ConfigurationElement and are cast to the VallaRel collection
        /// wrapper; none of them has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).LockAttributes));
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).LockAllAttributesExcept));
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).LockElements));
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).LockAllElementsExcept));
            }
        }

        /// <summary>
        /// Forwards to ConfigurationElement.LockItem, the lock flag for this element as a whole.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem {
            get {
                return ((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).LockItem;
            }
            set {
                ((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).ElementInformation));
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).CurrentConfiguration));
            }
        }

        /// <summary>
        /// Returns true when the framework element rejects changes. The setters above do not check
        /// it first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly() {
            return ((System.Configuration.ConfigurationElement)(this._TcpTransportSecurityElement)).IsReadOnly();
        }

        /// <summary>
        /// Passes compareTo through ClrUtils.UnwrapObject before comparing, so the inner element's
        /// Equals decides.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object compareTo) {
            return this._TcpTransportSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(VallaRel.ClrObject compareTo) {
            return this._TcpTransportSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Takes the hash from the inner element, matching the Equals overloads, which also defer
        /// to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return this._TcpTransportSecurityElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString() {
            return this._TcpTransportSecurityElement.ToString();
        }

        /// <summary>
        /// Hands the inner element to ClrUtils.Wrap to get the base
        /// ServiceModelConfigurationElement wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement() {
            return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(this._TcpTransportSecurityElement);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner element's type as VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(this._TcpTransportSecurityElement.GetType()));
        }

        /// <summary>
        /// base.GetType is object.GetType on this wrapper, so the result is the wrapper class, not
        /// the framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        /// <summary>
        /// Returns the held framework element, the same object the conversion operator gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap() {
            return this._TcpTransportSecurityElement;
        }

        /// <summary>
        /// Passes the inner element, not the wrapper, to ClrUtils.AsPointer, as AsClrObject below
        /// does with ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._TcpTransportSecurityElement);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._TcpTransportSecurityElement);
        }
    }
}
