/*
 * Wraps a System.ServiceModel DiagnosticSection, the WCF diagnostics configuration section, so its
 * settings can be read and changed through VallaRel types. It holds one section reference and
 * offers implicit conversions to and from the raw section and ClrObject, with null kept as null.
 * Its members forward to the held section. Scalar settings pass straight through in both
 * directions, while nested elements and configuration metadata are cast to VallaRel wrapper types
 * on each read.
 */
namespace VallaRel.ServiceModel.Configuration {
    using VallaRel.Common;
    
    public class DiagnosticSection : IClrObject {
        
        private System.ServiceModel.Configuration.DiagnosticSection _DiagnosticSection;
        
        /// <summary>
        /// The argument is stored without a null check; with null stored, any member that reads the
        /// field throws NullReferenceException.
        /// </summary>
        public DiagnosticSection(System.ServiceModel.Configuration.DiagnosticSection diagnosticSection) {
            _DiagnosticSection = diagnosticSection;
        }
        
        /// <summary>
        /// Builds the wrapper over a newly created section rather than one obtained from an
        /// existing configuration.
        /// </summary>
        public DiagnosticSection() {
            _DiagnosticSection = new System.ServiceModel.Configuration.DiagnosticSection();
        }
        
        /// <summary>
        /// Recovers the concrete section from a general ConfigurationSection wrapper with
        /// ClrUtils.UnWrap, then chains to the first constructor.
        /// </summary>
        public DiagnosticSection(VallaRel.Configuration.ConfigurationSection configurationsection) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Configuration.DiagnosticSection>(configurationsection)) {
        }
        
        /// <summary>
        /// A null section converts to a null wrapper, never to a wrapper around null.
        /// </summary>
        public static implicit operator DiagnosticSection(System.ServiceModel.Configuration.DiagnosticSection diagnosticSection) {
            if ((diagnosticSection != null)) {
                return new DiagnosticSection(diagnosticSection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the held section itself, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.DiagnosticSection(DiagnosticSection diagnosticSection) {
            if ((diagnosticSection != null)) {
                return diagnosticSection._DiagnosticSection;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The unwrapped object is cast to DiagnosticSection, so a ClrObject holding any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator DiagnosticSection(ClrObject rObject) {
            if ((rObject != ((ClrObject)(null)))) {
                return new DiagnosticSection(((System.ServiceModel.Configuration.DiagnosticSection)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(DiagnosticSection diagnosticSection) {
            if ((diagnosticSection != null)) {
                return ClrUtils.AsClrObject(diagnosticSection._DiagnosticSection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The DispIds in this class run from 0 to 23 without gaps. Setters such as this one write
        /// straight into the held section, so anyone holding the raw section sees the change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool WmiProviderEnabled {
            get {
                return _DiagnosticSection.WmiProviderEnabled;
            }
            set {
                _DiagnosticSection.WmiProviderEnabled = value;
            }
        }
        
        /// <summary>
        /// Nested elements are cast to their VallaRel wrapper types on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public MessageLoggingElement MessageLogging {
            get {
                return ((MessageLoggingElement)(_DiagnosticSection.MessageLogging));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public EndToEndTracingElement EndToEndTracing {
            get {
                return ((EndToEndTracingElement)(_DiagnosticSection.EndToEndTracing));
            }
        }
        
        /// <summary>
        /// This property uses the framework enum type itself with no wrapper, so values pass
        /// through unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.ServiceModel.Diagnostics.PerformanceCounterScope PerformanceCounters {
            get {
                return _DiagnosticSection.PerformanceCounters;
            }
            set {
                _DiagnosticSection.PerformanceCounters = value;
            }
        }
        
        /// <summary>
        /// Passed through as a plain string; this wrapper applies no format check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string EtwProviderId {
            get {
                return _DiagnosticSection.EtwProviderId;
            }
            set {
                _DiagnosticSection.EtwProviderId = value;
            }
        }
        
        /// <summary>
        /// SectionInformation and the lock and metadata properties below cast framework objects to
        /// VallaRel.Configuration wrapper types on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Configuration.SectionInformation SectionInformation {
            get {
                return ((VallaRel.Configuration.SectionInformation)(_DiagnosticSection.SectionInformation));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_DiagnosticSection.LockAttributes));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_DiagnosticSection.LockAllAttributesExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_DiagnosticSection.LockElements));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(_DiagnosticSection.LockAllElementsExcept));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool LockItem {
            get {
                return _DiagnosticSection.LockItem;
            }
            set {
                _DiagnosticSection.LockItem = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(_DiagnosticSection.ElementInformation));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(_DiagnosticSection.CurrentConfiguration));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool IsReadOnly() {
            return _DiagnosticSection.IsReadOnly();
        }
        
        /// <summary>
        /// The argument is unwrapped before the comparison, so the result is the held section's own
        /// Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override bool Equals(object compareTo) {
            return _DiagnosticSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// A ClrObject argument selects this overload at compile time, and it takes the same
        /// unwrapping path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool Equals(ClrObject compareTo) {
            return _DiagnosticSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        /// <summary>
        /// Forwarding the hash as well as Equals keeps the two consistent with each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override int GetHashCode() {
            return _DiagnosticSection.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override string ToString() {
            return _DiagnosticSection.ToString();
        }
        
        /// <summary>
        /// Passes the held section to ClrUtils.Wrap as the general ConfigurationSection wrapper,
        /// the type the third constructor accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection() {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_DiagnosticSection);
        }
        
        /// <summary>
        /// Reports the runtime type of the held section, cast to Type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetType() {
            return ((Type)(_DiagnosticSection.GetType()));
        }
        
        /// <summary>
        /// base.GetType reports this wrapper object's runtime type rather than the section's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the held reference, so changes made through it are visible through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap() {
            return _DiagnosticSection;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DiagnosticSection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DiagnosticSection);
        }
    }
}
