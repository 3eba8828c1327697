/*
 * Wraps System.Xml.Serialization.Configuration.XmlSerializerSection, the framework configuration
 * section that holds XmlSerializer settings. Three settings can be read and written and go
 * straight to the framework section. The section metadata and lock collections that the
 * framework's ConfigurationSection base provides come back as VallaRel wrappers. A constructor
 * taking a VallaRel ConfigurationSection recovers the framework section from it, and
 * AsConfigurationSection returns the reverse view, so both wrappers can address one section.
 */
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Runtime.Serialization;
using System.Configuration;
using System.Security.Permissions;
using System.Xml.Serialization.Configuration;

using PtrToStructureHelper = System.Runtime.InteropServices.Marshal;
using DllFuncRedirectionDelegate_TheFunction = System.Delegate;

namespace VallaRel.Xml.Serialization.Configuration {
    public class XmlSerializerSection : IClrObject {
        /// <summary>
        /// The framework section that holds every setting read or written here; the wrapper caches
        /// nothing.
        /// </summary>
        private System.Xml.Serialization.Configuration.XmlSerializerSection _XmlSerializerSection;

        /*** GET WRAPPERED ***/
        public XmlSerializerSection(System.Xml.Serialization.Configuration.XmlSerializerSection xmlSerializerSection) {
            _XmlSerializerSection = xmlSerializerSection;
        }

        /*** PLAIN CTOR ***/

        public XmlSerializerSection() {
            // Creates a new framework section, with the framework's default settings, for the
            // wrapper to hold.
            _XmlSerializerSection = new System.Xml.Serialization.Configuration.XmlSerializerSection();
        }

        /*** INS - DOTNET ***/
        public XmlSerializerSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Xml.Serialization.Configuration.XmlSerializerSection>(configurationsection))
        {
        }


        public static implicit operator XmlSerializerSection(System.Xml.Serialization.Configuration.XmlSerializerSection xmlSerializerSection) {
            // Null maps to null, and any other section gets a new wrapper sharing it.
            return (xmlSerializerSection == null) ? null : new XmlSerializerSection(xmlSerializerSection);
        }

        public static implicit operator System.Xml.Serialization.Configuration.XmlSerializerSection(XmlSerializerSection xmlSerializerSection) {
            return (xmlSerializerSection == null) ? null : xmlSerializerSection._XmlSerializerSection;
        }

        public static implicit operator XmlSerializerSection(ClrObject rObject) {
            // Throws InvalidCastException when the ClrObject holds something other than a
            // framework XmlSerializerSection.
            return (rObject == null) ? null : new XmlSerializerSection((System.Xml.Serialization.Configuration.XmlSerializerSection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XmlSerializerSection xmlSerializerSection) {
            return (xmlSerializerSection == null) ? null : ClrUtils.AsClrObject(xmlSerializerSection._XmlSerializerSection);
        }
        [System.Runtime.InteropServices.DispId(0)] public bool CheckDeserializeAdvances {
            get {
                // No caching, so each get and each set goes to the framework section directly.
                return _XmlSerializerSection.CheckDeserializeAdvances;
            }

            set {
                _XmlSerializerSection.CheckDeserializeAdvances = value;

            }
        }

        [System.Runtime.InteropServices.DispId(1)] public string TempFilesLocation {
            get {
                return _XmlSerializerSection.TempFilesLocation;
            }

            set {
                // The value is passed to the framework as given, with no check on this side.
                _XmlSerializerSection.TempFilesLocation = value;

            }
        }

        [System.Runtime.InteropServices.DispId(2)] public bool UseLegacySerializerGeneration {
            get {
                return _XmlSerializerSection.UseLegacySerializerGeneration;
            }

            set {
                // Forwarded unchanged, like the two settings above.
                _XmlSerializerSection.UseLegacySerializerGeneration = value;

            }
        }

        /// <summary>
        /// Qualified because both VallaRel.Configuration and System.Configuration are imported. The
        /// framework object is converted to the VallaRel wrapper on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public VallaRel.Configuration.SectionInformation SectionInformation => (VallaRel.Configuration.SectionInformation)_XmlSerializerSection.SectionInformation;

        /// <summary>
        /// Each of the four lock collections converts its framework ConfigurationLockCollection to
        /// the VallaRel wrapper on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] public VallaRel.Configuration.ConfigurationLockCollection LockAttributes => (VallaRel.Configuration.ConfigurationLockCollection)_XmlSerializerSection.LockAttributes;

        [System.Runtime.InteropServices.DispId(5)] public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept => (VallaRel.Configuration.ConfigurationLockCollection)_XmlSerializerSection.LockAllAttributesExcept;

        [System.Runtime.InteropServices.DispId(6)] public VallaRel.Configuration.ConfigurationLockCollection LockElements => (VallaRel.Configuration.ConfigurationLockCollection)_XmlSerializerSection.LockElements;

        [System.Runtime.InteropServices.DispId(7)] public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept => (VallaRel.Configuration.ConfigurationLockCollection)_XmlSerializerSection.LockAllElementsExcept;

        [System.Runtime.InteropServices.DispId(8)] public bool LockItem {
            get {
                return _XmlSerializerSection.LockItem;
            }

            set {
                // Written straight to the framework section.
                _XmlSerializerSection.LockItem = value;

            }
        }

        [System.Runtime.InteropServices.DispId(9)] public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation)_XmlSerializerSection.ElementInformation;

        /// <summary>
        /// Qualified twice because Configuration names both the VallaRel namespace and the type
        /// inside it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)] public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_XmlSerializerSection.CurrentConfiguration;

        [System.Runtime.InteropServices.DispId(11)] public bool IsReadOnly() {
            // Asks the framework section whether it may be changed. The setters above forward
            // regardless of this answer, so it is up to the caller to check it.
            return _XmlSerializerSection.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(12)] public override bool Equals(object compareTo) {
            // The argument is unwrapped first, so wrappers over one framework section compare as
            // that section does.
            return _XmlSerializerSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(13)] public bool Equals(ClrObject compareTo) {
            return _XmlSerializerSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(14)] public override int GetHashCode() {
            // Hashes the inner section so that it agrees with Equals.
            return _XmlSerializerSection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)] public override string ToString() {
            return _XmlSerializerSection.ToString();
        }


        /*** UNWRAPPED ***/
        [System.Runtime.InteropServices.DispId(16)] public VallaRel.Configuration.ConfigurationSection AsConfigurationSection() {
            // Hands the same framework section to ClrUtils.Wrap as a general ConfigurationSection
            // view.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_XmlSerializerSection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType() {
            // Hides object.GetType and reports the framework section's type, not the wrapper's.
            return _XmlSerializerSection.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetWrappedType() {
            // Reports this wrapper's own class through object.GetType.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() {
            // Returns the inner framework section itself as object.
            return _XmlSerializerSection;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() {
            // Passes the inner section, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_XmlSerializerSection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit ClrObject conversion, called on an existing
            // wrapper.
            return ClrUtils.AsClrObject(_XmlSerializerSection);
        }

    }
}
