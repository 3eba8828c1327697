/*
 * Wraps a framework connection-strings configuration section so callers can reach its connection
 * strings, lock collections, section and element information, and owning configuration through
 * library types. It holds one System.Configuration.ConnectionStringsSection, either created fresh
 * by the parameterless constructor or supplied by the caller. Property reads, the single writable
 * LockItem, and the identity calls are forwarded to that section. Four implicit operators move
 * values between the wrapper, the framework section and ClrObject, and each maps null to null.
 */
using System;

using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Globalization;

namespace VallaRel.Configuration {

    public class ConnectionStringsSection : IClrObject {
        /// <summary>
        /// The held section. Getters and most methods dereference it, so a wrapper built around
        /// null fails at the first such access.
        /// </summary>
        private System.Configuration.ConnectionStringsSection _ConnectionStringsSection;

        public ConnectionStringsSection(System.Configuration.ConnectionStringsSection connectionStringsSection) {
            _ConnectionStringsSection = connectionStringsSection;
        }

        public ConnectionStringsSection() {
            // Builds a new framework section that only this wrapper references at first.
            _ConnectionStringsSection = new System.Configuration.ConnectionStringsSection();
        }

        /// <summary>
        /// Narrows a general ConfigurationSection wrapper to this type by extracting the framework
        /// section with ClrUtils.UnWrap. AsConfigurationSection goes the other way.
        /// </summary>
        public ConnectionStringsSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Configuration.ConnectionStringsSection>(configurationsection)) { }

        public static implicit operator ConnectionStringsSection(System.Configuration.ConnectionStringsSection connectionStringsSection) {
            return connectionStringsSection == null ? null : new ConnectionStringsSection(connectionStringsSection);
        }

        public static implicit operator System.Configuration.ConnectionStringsSection(ConnectionStringsSection connectionStringsSection) {
            return connectionStringsSection == null ? null : connectionStringsSection._ConnectionStringsSection;
        }

        public static implicit operator ConnectionStringsSection(ClrObject rObject) {
            // The explicit cast throws InvalidCastException when the ClrObject holds something
            // other than a connection-strings section. A null ClrObject gives a null wrapper.
            return rObject == null ? null : new ConnectionStringsSection((System.Configuration.ConnectionStringsSection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ConnectionStringsSection connectionStringsSection) {
            return connectionStringsSection == null ? null : ClrUtils.AsClrObject(connectionStringsSection._ConnectionStringsSection);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public ConnectionStringSettingsCollection ConnectionStrings {
            get {
                // The declared type resolves to a library type, since no System.Configuration
                // using is present, so the framework collection reaches the caller through an
                // implicit conversion. The other read-only properties below work the same way.
                return _ConnectionStringsSection.ConnectionStrings;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public SectionInformation SectionInformation {
            get {
                return _ConnectionStringsSection.SectionInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes {
            get {
                return _ConnectionStringsSection.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return _ConnectionStringsSection.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements {
            get {
                return _ConnectionStringsSection.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get {
                return _ConnectionStringsSection.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem {
            get {
                return _ConnectionStringsSection.LockItem;
            }
            set {
                // LockItem is the only writable member, and the setter writes straight through to
                // the held framework section.
                _ConnectionStringsSection.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation {
            get {
                return _ConnectionStringsSection.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Configuration CurrentConfiguration {
            get {
                return _ConnectionStringsSection.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly() {
            // Forwards the framework section's read-only state, which this wrapper does not track
            // on its own.
            return _ConnectionStringsSection.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo) {
            // The argument is unwrapped with ClrUtils.UnwrapObject, and the held section is
            // compared with that result.
            return _ConnectionStringsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo) {
            return _ConnectionStringsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() {
            return _ConnectionStringsSection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() {
            return _ConnectionStringsSection.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ConfigurationSection AsConfigurationSection() {
            // Re-wraps the same inner instance as the base ConfigurationSection wrapper, so both
            // views act on one section.
            return ClrUtils.Wrap<ConfigurationSection>(_ConnectionStringsSection);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType() {
            // Hides object.GetType for callers of this class and returns the held section's
            // runtime type. GetWrappedType below returns the wrapper's own type.
            return (Type)_ConnectionStringsSection.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() {
            // Returns the held section itself, so changes made through it are seen by this
            // wrapper.
            return _ConnectionStringsSection;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ConnectionStringsSection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ConnectionStringsSection);
        }
    }
}
