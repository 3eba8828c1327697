/*
 * Wraps five System.Net.Configuration types (the web request modules section and the performance
 * counter, service point manager, socket and proxy script elements) in VallaRel classes that
 * implement IClrObject. Each wrapper keeps one inner framework object in a private field and
 * forwards every property and method to it. Configuration-typed results are cast to their VallaRel
 * counterparts, while booleans, numbers, enums and TimeSpan values pass through unchanged.
 * Implicit operators convert in both directions between a wrapper, its framework type and
 * ClrObject, with null mapping to null. NetSectionGroupHelper adds a static-style lookup of the
 * network section group on a wrapped configuration.
 */
using System;
using System.Net.Configuration;
using System.Net.Security;
using System.Net.Sockets;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Net.Configuration {
    /// <summary>
    /// Holds one framework WebRequestModulesSection and forwards to it; the wrapper stores no state
    /// of its own, so two wrappers built over the same inner section see each other's changes.
    /// </summary>
    public class WebRequestModulesSection : IClrObject {
        /// <summary>
        /// The single wrapped section; every member below reads or writes through it, and no member
        /// reassigns it after construction.
        /// </summary>
        private System.Net.Configuration.WebRequestModulesSection _WebRequestModulesSection;
        /// <summary>
        /// Adopts an existing framework section rather than copying it, so edits made through this
        /// wrapper land on the caller's object.
        /// </summary>
        public WebRequestModulesSection(System.Net.Configuration.WebRequestModulesSection webRequestModulesSection) {
            _WebRequestModulesSection = webRequestModulesSection;
        }

        /// <summary>
        /// Creates a fresh framework section that belongs only to this wrapper, for callers that
        /// have no existing section to wrap.
        /// </summary>
        public WebRequestModulesSection() {
            _WebRequestModulesSection = new System.Net.Configuration.WebRequestModulesSection();
        }

        /// <summary>
        /// Accepts the general VallaRel ConfigurationSection view and recovers the framework
        /// section through ClrUtils.UnWrap, then chains to the adopting constructor; this reverses
        /// AsConfigurationSection below.
        /// </summary>
        public WebRequestModulesSection(VallaRel.Configuration.ConfigurationSection configurationsection)
            : this(ClrUtils.UnWrap<System.Net.Configuration.WebRequestModulesSection>(configurationsection)) {
        }

        /// <summary>
        /// A null framework section yields a null wrapper instead of a wrapper over null; any other
        /// value gets a new wrapper each time, so converting the same section twice gives two
        /// distinct wrapper objects.
        /// </summary>
        public static implicit operator WebRequestModulesSection(System.Net.Configuration.WebRequestModulesSection webRequestModulesSection) {
            if (webRequestModulesSection != null)
                return new WebRequestModulesSection(webRequestModulesSection);
            return null;
        }

        /// <summary>
        /// Hands back the inner section itself, not a copy, so a round trip from framework object
        /// to wrapper and back returns the original reference; a null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Net.Configuration.WebRequestModulesSection(WebRequestModulesSection webRequestModulesSection) {
            if (webRequestModulesSection != null)
                return webRequestModulesSection._WebRequestModulesSection;
            return null;
        }

        /// <summary>
        /// Checks for null first, so a null ClrObject gives a null wrapper without calling
        /// ClrUtils.UnwrapObject; otherwise the unwrapped object is cast to the framework section
        /// type, and the cast throws if it is some other type.
        /// </summary>
        public static implicit operator WebRequestModulesSection(ClrObject rObject) {
            if (!(rObject == null))
                return new WebRequestModulesSection((System.Net.Configuration.WebRequestModulesSection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the inner section rather than from the wrapper, so the result
        /// carries the framework object; a null wrapper becomes a null ClrObject.
        /// </summary>
        public static implicit operator ClrObject(WebRequestModulesSection webRequestModulesSection) {
            if (webRequestModulesSection != null)
                return ClrUtils.AsClrObject(webRequestModulesSection._WebRequestModulesSection);
            return null;
        }

        /// <summary>
        /// DispId numbers in this class run from 0 upward in member order and are what late-bound
        /// COM callers bind to, so inserting or reordering members here shifts the IDs of
        /// everything after them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Net.Configuration.WebRequestModuleElementCollection WebRequestModules {
            get {
                // The framework collection is cast to the VallaRel collection type, so the cast
                // relies on a conversion defined on that VallaRel type.
                return (VallaRel.Net.Configuration.WebRequestModuleElementCollection)_WebRequestModulesSection.WebRequestModules;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation {
            get {
                // Returns the VallaRel view of the section's own information object, reached the
                // same way through a cast on the framework value.
                return (VallaRel.Configuration.SectionInformation)_WebRequestModulesSection.SectionInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                // The four lock collections below follow the same pattern: each read fetches the
                // framework collection again and casts it, so no wrapper is cached between calls.
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModulesSection.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModulesSection.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModulesSection.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModulesSection.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Both accessors go straight to the inner section; the setter performs no checks of its
        /// own and leaves any rule on locking to the framework section.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem {
            get {
                return _WebRequestModulesSection.LockItem;
            }
            set {
                _WebRequestModulesSection.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return (VallaRel.Configuration.ElementInformation)_WebRequestModulesSection.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return (VallaRel.Configuration.Configuration)_WebRequestModulesSection.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Forwards with no arguments; the answer reflects the inner section's current state at the
        /// moment of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly(
        ) {
            return _WebRequestModulesSection.IsReadOnly(
            );
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison, so equality is
        /// decided by the inner section's Equals against the unwrapped value, not by wrapper
        /// identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(
            object compareTo) {
            return _WebRequestModulesSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Overload for ClrObject arguments; it unwraps the same way, so both Equals overloads
        /// compare against the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(
            ClrObject compareTo) {
            return _WebRequestModulesSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Uses the inner section's hash code, which keeps hashing in step with the forwarding
        /// Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode(
        ) {
            return _WebRequestModulesSection.GetHashCode(
            );
        }

        /// <summary>
        /// Text comes from the inner section, so the wrapper's own class name never appears in it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override System.String ToString(
        ) {
            return _WebRequestModulesSection.ToString(
            );
        }

        /// <summary>
        /// Gives a VallaRel ConfigurationSection view over the same inner object via ClrUtils.Wrap;
        /// passing that result to the ConfigurationSection constructor above recovers a wrapper of
        /// this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection(
        ) {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_WebRequestModulesSection);
        }

        /// <summary>
        /// Declared with new-style hiding rather than as an override, since object.GetType cannot
        /// be overridden; it reports the inner section's runtime type, while a call made through an
        /// object-typed reference still reaches object.GetType and reports the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType(
        ) {
            return (System.Type)_WebRequestModulesSection.GetType(
            );
        }

        /// <summary>
        /// Reports the wrapper's own class through base.GetType; for a wrapper made by the
        /// parameterless constructor, GetType gives the framework WebRequestModulesSection type and
        /// this gives VallaRel.Net.Configuration.WebRequestModulesSection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType(
        ) {
            return (System.Type)base.GetType(
            );
        }

        /// <summary>
        /// Returns the inner section reference typed as object, with no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap(
        ) {
            return (System.Object)_WebRequestModulesSection;
        }

        /// <summary>
        /// The pointer is produced by ClrUtils.AsPointer from the inner section, not from the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer(
        ) {
            return ClrUtils.AsPointer(_WebRequestModulesSection);
        }

        /// <summary>
        /// Same result as the implicit ClrObject conversion, but callable on a non-null instance
        /// only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject(
        ) {
            return ClrUtils.AsClrObject(_WebRequestModulesSection);
        }
    }

    /// <summary>
    /// Stateless helper whose single method looks up the network section group of a configuration;
    /// it keeps no field, so one instance can serve any number of calls.
    /// </summary>
    public class NetSectionGroupHelper {
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Net.Configuration.NetSectionGroup GetSectionGroup(
            VallaRel.Configuration.Configuration config) {
            // The VallaRel configuration is cast to the framework Configuration, passed to the
            // framework's static NetSectionGroup.GetSectionGroup, and the returned group is cast
            // back to the VallaRel type; both casts depend on conversions defined on the VallaRel
            // types.
            return (VallaRel.Net.Configuration.NetSectionGroup)System.Net.Configuration.NetSectionGroup.GetSectionGroup((System.Configuration.Configuration)config);
        }

    }

    /// <summary>
    /// Wraps a framework PerformanceCountersElement with the same forwarding, conversion and
    /// IClrObject pattern as the section wrapper above, adding one Enabled switch.
    /// </summary>
    public class PerformanceCountersElement : IClrObject {
        /// <summary>
        /// The only state held; all reads and writes go through this inner element.
        /// </summary>
        private System.Net.Configuration.PerformanceCountersElement _PerformanceCountersElement;
        /// <summary>
        /// Adopts the given element by reference, so the caller and this wrapper share it.
        /// </summary>
        public PerformanceCountersElement(System.Net.Configuration.PerformanceCountersElement performanceCountersElement) {
            _PerformanceCountersElement = performanceCountersElement;
        }

        /// <summary>
        /// Makes a new framework element owned by this wrapper alone.
        /// </summary>
        public PerformanceCountersElement() {
            _PerformanceCountersElement = new System.Net.Configuration.PerformanceCountersElement();
        }

        /// <summary>
        /// Accepts the general VallaRel ConfigurationElement view and unwraps it through
        /// ClrUtils.UnWrap; this undoes AsConfigurationElement below.
        /// </summary>
        public PerformanceCountersElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.PerformanceCountersElement>(configurationelement)) {
        }

        /// <summary>
        /// Null in gives null out; a non-null element gets a fresh wrapper on each conversion.
        /// </summary>
        public static implicit operator PerformanceCountersElement(System.Net.Configuration.PerformanceCountersElement performanceCountersElement) {
            if (performanceCountersElement != null)
                return new PerformanceCountersElement(performanceCountersElement);
            return null;
        }

        /// <summary>
        /// Returns the stored inner element itself, so wrapping and then unwrapping preserves
        /// reference identity.
        /// </summary>
        public static implicit operator System.Net.Configuration.PerformanceCountersElement(PerformanceCountersElement performanceCountersElement) {
            if (performanceCountersElement != null)
                return performanceCountersElement._PerformanceCountersElement;
            return null;
        }

        /// <summary>
        /// A null ClrObject short-circuits to null; otherwise the unwrapped value must be a
        /// framework PerformanceCountersElement or the cast throws.
        /// </summary>
        public static implicit operator PerformanceCountersElement(ClrObject rObject) {
            if (!(rObject == null))
                return new PerformanceCountersElement((System.Net.Configuration.PerformanceCountersElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the inner element, and a null wrapper maps to null.
        /// </summary>
        public static implicit operator ClrObject(PerformanceCountersElement performanceCountersElement) {
            if (performanceCountersElement != null)
                return ClrUtils.AsClrObject(performanceCountersElement._PerformanceCountersElement);
            return null;
        }

        /// <summary>
        /// DispIds restart at 0 in this class, so the same member carries different IDs in
        /// different wrappers; IsReadOnly, for example, is 9 in the section wrapper and 8 here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Enabled {
            get {
                return _PerformanceCountersElement.Enabled;
            }
            set {
                // Stored directly on the inner element; nothing in this wrapper saves or validates
                // the new value.
                _PerformanceCountersElement.Enabled = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                // Lock collections are cast to the VallaRel type fresh on every read, as in the
                // section wrapper.
                return (VallaRel.Configuration.ConfigurationLockCollection)_PerformanceCountersElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PerformanceCountersElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PerformanceCountersElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_PerformanceCountersElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool LockItem {
            get {
                // Forwards both ways with no added logic, so locking behaviour is whatever the
                // framework element enforces.
                return _PerformanceCountersElement.LockItem;
            }
            set {
                _PerformanceCountersElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return (VallaRel.Configuration.ElementInformation)_PerformanceCountersElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                // The configuration the inner element belongs to, converted to the VallaRel
                // Configuration type by the cast.
                return (VallaRel.Configuration.Configuration)_PerformanceCountersElement.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsReadOnly(
        ) {
            return _PerformanceCountersElement.IsReadOnly(
            );
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(
            object compareTo) {
            // Unwraps the argument first, then defers to the inner element's Equals, so the
            // comparison is between framework-level objects.
            return _PerformanceCountersElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(
            ClrObject compareTo) {
            return _PerformanceCountersElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode(
        ) {
            // Taken from the inner element, which keeps it consistent with the forwarding Equals.
            return _PerformanceCountersElement.GetHashCode(
            );
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override System.String ToString(
        ) {
            return _PerformanceCountersElement.ToString(
            );
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement(
        ) {
            // Exposes this element through the general VallaRel ConfigurationElement wrapper via
            // ClrUtils.Wrap, still backed by the same inner object.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_PerformanceCountersElement);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType(
        ) {
            // Hides object.GetType and reports the inner element's runtime type instead of the
            // wrapper's.
            return (System.Type)_PerformanceCountersElement.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType(
        ) {
            // base.GetType here yields the wrapper class, the opposite of GetType above.
            return (System.Type)base.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap(
        ) {
            // The raw inner element, returned by reference as object.
            return (System.Object)_PerformanceCountersElement;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer(
        ) {
            // ClrUtils.AsPointer receives the inner element, so the pointer refers to the
            // framework object.
            return ClrUtils.AsPointer(_PerformanceCountersElement);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject(
        ) {
            // Equivalent to the ClrObject conversion operator for a non-null wrapper.
            return ClrUtils.AsClrObject(_PerformanceCountersElement);
        }
    }

    /// <summary>
    /// Wraps a framework ServicePointManagerElement, forwarding its certificate checking, DNS,
    /// encryption policy, Expect100Continue and Nagle settings along with the lock, information and
    /// IClrObject members shared by the other wrappers here.
    /// </summary>
    public class ServicePointManagerElement : IClrObject {
        /// <summary>
        /// Backing element for every property and method in this class; it is set only by the
        /// constructors.
        /// </summary>
        private System.Net.Configuration.ServicePointManagerElement _ServicePointManagerElement;
        /// <summary>
        /// Keeps the caller's element by reference instead of copying it.
        /// </summary>
        public ServicePointManagerElement(System.Net.Configuration.ServicePointManagerElement servicePointManagerElement) {
            _ServicePointManagerElement = servicePointManagerElement;
        }

        /// <summary>
        /// Starts from a new framework element rather than one read from a configuration file.
        /// </summary>
        public ServicePointManagerElement() {
            _ServicePointManagerElement = new System.Net.Configuration.ServicePointManagerElement();
        }

        /// <summary>
        /// Recovers the framework element from the general VallaRel ConfigurationElement through
        /// ClrUtils.UnWrap, then chains to the adopting constructor.
        /// </summary>
        public ServicePointManagerElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.ServicePointManagerElement>(configurationelement)) {
        }

        /// <summary>
        /// Returns null for null; otherwise it wraps, creating a new wrapper object each time.
        /// </summary>
        public static implicit operator ServicePointManagerElement(System.Net.Configuration.ServicePointManagerElement servicePointManagerElement) {
            if (servicePointManagerElement != null)
                return new ServicePointManagerElement(servicePointManagerElement);
            return null;
        }

        /// <summary>
        /// Gives back the original inner element, so no new framework object is created.
        /// </summary>
        public static implicit operator System.Net.Configuration.ServicePointManagerElement(ServicePointManagerElement servicePointManagerElement) {
            if (servicePointManagerElement != null)
                return servicePointManagerElement._ServicePointManagerElement;
            return null;
        }

        /// <summary>
        /// For a non-null ClrObject the unwrapped value is cast to the framework
        /// ServicePointManagerElement, and a value of any other type makes the cast throw.
        /// </summary>
        public static implicit operator ServicePointManagerElement(ClrObject rObject) {
            if (!(rObject == null))
                return new ServicePointManagerElement((System.Net.Configuration.ServicePointManagerElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null wrappers map to a null ClrObject; others are converted from the inner element.
        /// </summary>
        public static implicit operator ClrObject(ServicePointManagerElement servicePointManagerElement) {
            if (servicePointManagerElement != null)
                return ClrUtils.AsClrObject(servicePointManagerElement._ServicePointManagerElement);
            return null;
        }

        /// <summary>
        /// This class numbers its DispIds 0 to 24, the settings first and the shared members after
        /// them, so adding a setting ahead of the lock members shifts every later ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CheckCertificateName {
            get {
                return _ServicePointManagerElement.CheckCertificateName;
            }
            set {
                // The setters for these boolean settings write straight into the inner element
                // with no range or consistency checks here.
                _ServicePointManagerElement.CheckCertificateName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool CheckCertificateRevocationList {
            get {
                return _ServicePointManagerElement.CheckCertificateRevocationList;
            }
            set {
                _ServicePointManagerElement.CheckCertificateRevocationList = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int DnsRefreshTimeout {
            get {
                // An int passed through untouched; any limits on it are left to the framework
                // element.
                return _ServicePointManagerElement.DnsRefreshTimeout;
            }
            set {
                _ServicePointManagerElement.DnsRefreshTimeout = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool EnableDnsRoundRobin {
            get {
                return _ServicePointManagerElement.EnableDnsRoundRobin;
            }
            set {
                _ServicePointManagerElement.EnableDnsRoundRobin = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Net.Security.EncryptionPolicy EncryptionPolicy {
            get {
                // Uses the framework EncryptionPolicy enum directly, so callers need no VallaRel
                // counterpart type for it.
                return _ServicePointManagerElement.EncryptionPolicy;
            }
            set {
                _ServicePointManagerElement.EncryptionPolicy = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Expect100Continue {
            get {
                return _ServicePointManagerElement.Expect100Continue;
            }
            set {
                // The value is set on the inner element only; nothing here applies it to live
                // connections.
                _ServicePointManagerElement.Expect100Continue = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool UseNagleAlgorithm {
            get {
                return _ServicePointManagerElement.UseNagleAlgorithm;
            }
            set {
                _ServicePointManagerElement.UseNagleAlgorithm = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                // Read afresh from the inner element and cast on every access, with no caching in
                // the wrapper.
                return (VallaRel.Configuration.ConfigurationLockCollection)_ServicePointManagerElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ServicePointManagerElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ServicePointManagerElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ServicePointManagerElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool LockItem {
            get {
                // Forwarded in both directions without extra logic.
                return _ServicePointManagerElement.LockItem;
            }
            set {
                _ServicePointManagerElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return (VallaRel.Configuration.ElementInformation)_ServicePointManagerElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                // The owning configuration, cast to the VallaRel Configuration type.
                return (VallaRel.Configuration.Configuration)_ServicePointManagerElement.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool IsReadOnly(
        ) {
            // Reflects the inner element's read-only state at the time of the call.
            return _ServicePointManagerElement.IsReadOnly(
            );
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(
            object compareTo) {
            // Compares the inner element with the unwrapped argument through the inner element's
            // Equals.
            return _ServicePointManagerElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(
            ClrObject compareTo) {
            return _ServicePointManagerElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode(
        ) {
            // Uses the inner element's hash code, which keeps hashing in step with Equals.
            return _ServicePointManagerElement.GetHashCode(
            );
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override System.String ToString(
        ) {
            return _ServicePointManagerElement.ToString(
            );
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement(
        ) {
            // Produces a general ConfigurationElement view via ClrUtils.Wrap over the same inner
            // element.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ServicePointManagerElement);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetType(
        ) {
            // Reports the framework element's runtime type; because this hides rather than
            // overrides GetType, a call through an object reference reports the wrapper type
            // instead.
            return (System.Type)_ServicePointManagerElement.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType(
        ) {
            // Reports this wrapper's own class.
            return (System.Type)base.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap(
        ) {
            // Returns the inner element unchanged, typed as object.
            return (System.Object)_ServicePointManagerElement;
        }

        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer(
        ) {
            // Delegates to ClrUtils.AsPointer with the inner element.
            return ClrUtils.AsPointer(_ServicePointManagerElement);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject(
        ) {
            // Same ClrObject the implicit conversion would produce for this instance.
            return ClrUtils.AsClrObject(_ServicePointManagerElement);
        }
    }

    /// <summary>
    /// Wraps a framework SocketElement, forwarding its completion-port and IP protection settings
    /// plus the shared lock, information and IClrObject members.
    /// </summary>
    public class SocketElement : IClrObject {
        /// <summary>
        /// Single inner element behind every member of this class.
        /// </summary>
        private System.Net.Configuration.SocketElement _SocketElement;
        /// <summary>
        /// Adopts the supplied element, so changes made here are visible to every other holder of
        /// it.
        /// </summary>
        public SocketElement(System.Net.Configuration.SocketElement socketElement) {
            _SocketElement = socketElement;
        }

        /// <summary>
        /// Creates a standalone framework SocketElement for this wrapper.
        /// </summary>
        public SocketElement() {
            _SocketElement = new System.Net.Configuration.SocketElement();
        }

        /// <summary>
        /// Unwraps a general VallaRel ConfigurationElement into the framework SocketElement via
        /// ClrUtils.UnWrap.
        /// </summary>
        public SocketElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.SocketElement>(configurationelement)) {
        }

        /// <summary>
        /// Maps null to null; otherwise it makes a new wrapper per conversion.
        /// </summary>
        public static implicit operator SocketElement(System.Net.Configuration.SocketElement socketElement) {
            if (socketElement != null)
                return new SocketElement(socketElement);
            return null;
        }

        /// <summary>
        /// Returns the exact inner element this wrapper was built on.
        /// </summary>
        public static implicit operator System.Net.Configuration.SocketElement(SocketElement socketElement) {
            if (socketElement != null)
                return socketElement._SocketElement;
            return null;
        }

        /// <summary>
        /// A null ClrObject skips unwrapping; any non-null one must unwrap to a framework
        /// SocketElement or the cast throws.
        /// </summary>
        public static implicit operator SocketElement(ClrObject rObject) {
            if (!(rObject == null))
                return new SocketElement((System.Net.Configuration.SocketElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the inner element; a null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(SocketElement socketElement) {
            if (socketElement != null)
                return ClrUtils.AsClrObject(socketElement._SocketElement);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool AlwaysUseCompletionPortsForAccept {
            get {
                // The two completion-port flags are plain booleans forwarded without conversion.
                return _SocketElement.AlwaysUseCompletionPortsForAccept;
            }
            set {
                // Writes to the inner element only; this wrapper keeps no separate copy of the
                // value.
                _SocketElement.AlwaysUseCompletionPortsForAccept = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool AlwaysUseCompletionPortsForConnect {
            get {
                return _SocketElement.AlwaysUseCompletionPortsForConnect;
            }
            set {
                _SocketElement.AlwaysUseCompletionPortsForConnect = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Net.Sockets.IPProtectionLevel IPProtectionLevel {
            get {
                // Exposes the framework IPProtectionLevel enum as is, with no VallaRel mapping.
                return _SocketElement.IPProtectionLevel;
            }
            set {
                _SocketElement.IPProtectionLevel = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                // Fetched and cast on each read, as in the other wrappers.
                return (VallaRel.Configuration.ConfigurationLockCollection)_SocketElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_SocketElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_SocketElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_SocketElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem {
            get {
                // Forwards to the inner element in both directions.
                return _SocketElement.LockItem;
            }
            set {
                _SocketElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return (VallaRel.Configuration.ElementInformation)_SocketElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                // The inner element's configuration, cast to the VallaRel type.
                return (VallaRel.Configuration.Configuration)_SocketElement.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly(
        ) {
            // Answered by the inner element at call time.
            return _SocketElement.IsReadOnly(
            );
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(
            object compareTo) {
            // Unwraps the argument before comparing, so the decision rests on the inner element's
            // Equals.
            return _SocketElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(
            ClrObject compareTo) {
            return _SocketElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode(
        ) {
            // Taken from the inner element, consistent with Equals.
            return _SocketElement.GetHashCode(
            );
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override System.String ToString(
        ) {
            return _SocketElement.ToString(
            );
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement(
        ) {
            // General ConfigurationElement view over the same inner element, built by
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_SocketElement);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType(
        ) {
            // The inner element's runtime type; GetWrappedType gives the wrapper class instead.
            return (System.Type)_SocketElement.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType(
        ) {
            // base.GetType, so it yields VallaRel.Net.Configuration.SocketElement.
            return (System.Type)base.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap(
        ) {
            // Inner element returned by reference as object.
            return (System.Object)_SocketElement;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer(
        ) {
            // Pointer comes from ClrUtils.AsPointer applied to the inner element.
            return ClrUtils.AsPointer(_SocketElement);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject(
        ) {
            // Matches the ClrObject conversion for a non-null wrapper.
            return ClrUtils.AsClrObject(_SocketElement);
        }
    }

    /// <summary>
    /// Wraps a framework WebProxyScriptElement, forwarding its download timeout and the lock,
    /// information and IClrObject members shared by the other wrappers.
    /// </summary>
    public class WebProxyScriptElement : IClrObject {
        /// <summary>
        /// The inner element every member reads and writes.
        /// </summary>
        private System.Net.Configuration.WebProxyScriptElement _WebProxyScriptElement;
        /// <summary>
        /// Keeps the caller's element by reference.
        /// </summary>
        public WebProxyScriptElement(System.Net.Configuration.WebProxyScriptElement webProxyScriptElement) {
            _WebProxyScriptElement = webProxyScriptElement;
        }

        /// <summary>
        /// Builds a new framework element owned by this wrapper.
        /// </summary>
        public WebProxyScriptElement() {
            _WebProxyScriptElement = new System.Net.Configuration.WebProxyScriptElement();
        }

        /// <summary>
        /// Gets the framework element back from a general VallaRel ConfigurationElement through
        /// ClrUtils.UnWrap.
        /// </summary>
        public WebProxyScriptElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.Net.Configuration.WebProxyScriptElement>(configurationelement)) {
        }

        /// <summary>
        /// Null gives null; other values are wrapped anew each time.
        /// </summary>
        public static implicit operator WebProxyScriptElement(System.Net.Configuration.WebProxyScriptElement webProxyScriptElement) {
            if (webProxyScriptElement != null)
                return new WebProxyScriptElement(webProxyScriptElement);
            return null;
        }

        /// <summary>
        /// Returns the stored inner element, so identity survives a round trip.
        /// </summary>
        public static implicit operator System.Net.Configuration.WebProxyScriptElement(WebProxyScriptElement webProxyScriptElement) {
            if (webProxyScriptElement != null)
                return webProxyScriptElement._WebProxyScriptElement;
            return null;
        }

        /// <summary>
        /// Skips unwrapping for null; otherwise the unwrapped value must be a framework
        /// WebProxyScriptElement or the cast throws.
        /// </summary>
        public static implicit operator WebProxyScriptElement(ClrObject rObject) {
            if (!(rObject == null))
                return new WebProxyScriptElement((System.Net.Configuration.WebProxyScriptElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null wrapper gives a null ClrObject; otherwise it is built from the inner element.
        /// </summary>
        public static implicit operator ClrObject(WebProxyScriptElement webProxyScriptElement) {
            if (webProxyScriptElement != null)
                return ClrUtils.AsClrObject(webProxyScriptElement._WebProxyScriptElement);
            return null;
        }

        /// <summary>
        /// A TimeSpan passed through in both directions; the casts leave the value as it is, and
        /// any limits on it are left to the framework element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.TimeSpan DownloadTimeout {
            get {
                return (System.TimeSpan)_WebProxyScriptElement.DownloadTimeout;
            }
            set {
                _WebProxyScriptElement.DownloadTimeout = (System.TimeSpan)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                // Read from the inner element and cast on every access.
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebProxyScriptElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebProxyScriptElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebProxyScriptElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)_WebProxyScriptElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool LockItem {
            get {
                // Forwards both ways to the inner element.
                return _WebProxyScriptElement.LockItem;
            }
            set {
                _WebProxyScriptElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return (VallaRel.Configuration.ElementInformation)_WebProxyScriptElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                // Owning configuration of the inner element, cast to the VallaRel type.
                return (VallaRel.Configuration.Configuration)_WebProxyScriptElement.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsReadOnly(
        ) {
            // Current read-only state of the inner element.
            return _WebProxyScriptElement.IsReadOnly(
            );
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(
            object compareTo) {
            // Compares the inner element with the unwrapped argument.
            return _WebProxyScriptElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(
            ClrObject compareTo) {
            return _WebProxyScriptElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode(
        ) {
            // Inner element's hash code, matching the forwarding Equals.
            return _WebProxyScriptElement.GetHashCode(
            );
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override System.String ToString(
        ) {
            return _WebProxyScriptElement.ToString(
            );
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement(
        ) {
            // Exposes the general ConfigurationElement view via ClrUtils.Wrap over the same inner
            // element.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_WebProxyScriptElement);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType(
        ) {
            // Hides object.GetType and reports the inner element's runtime type.
            return (System.Type)_WebProxyScriptElement.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType(
        ) {
            // Reports the wrapper class rather than the framework type.
            return (System.Type)base.GetType(
            );
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap(
        ) {
            // Returns the inner element as object, with no copy.
            return (System.Object)_WebProxyScriptElement;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer(
        ) {
            // ClrUtils.AsPointer receives the inner element.
            return ClrUtils.AsPointer(_WebProxyScriptElement);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject(
        ) {
            // Same ClrObject as the implicit conversion for a non-null wrapper.
            return ClrUtils.AsClrObject(_WebProxyScriptElement);
        }
    }
}
