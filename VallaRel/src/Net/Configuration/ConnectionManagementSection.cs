/*
 * Lets scripting and COM callers work with a framework connectionManagement section through one
 * held instance. It comes in by constructor or implicit conversion and goes out by the reverse
 * conversions, Unwrap, AsClrObject or AsConfigurationSection. ConnectionManagement leads to the
 * section's entries: its cast runs ConnectionManagementElementCollection's implicit conversion,
 * which builds a new collection wrapper around the section's framework collection, or gives null
 * if that collection is null. Every other member reads or writes the held section directly, so the
 * wrapper keeps no state of its own.
 */
namespace VallaRel.Net.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;

    /// <summary>
    /// Wraps the framework connectionManagement configuration section. The section's entries are
    /// reached through ConnectionManagement.
    /// </summary>
    public class ConnectionManagementSection : IClrObject
    {
        /// <summary>
        /// The held section. It is assigned only by the constructors and is never replaced
        /// afterwards.
        /// </summary>
        private System.Net.Configuration.ConnectionManagementSection _ConnectionManagementSection;

        public ConnectionManagementSection(System.Net.Configuration.ConnectionManagementSection connectionManagementSection)
        {
            _ConnectionManagementSection = connectionManagementSection;
        }
        /// <summary>
        /// The body sets the field directly instead of chaining like the other wrappers. The result
        /// is the same: a fresh, empty framework section.
        /// </summary>
        public ConnectionManagementSection()
        {
            // Because this constructor does not chain to the main one, anything later added to the
            // main constructor does not run for sections built here.
            _ConnectionManagementSection = new System.Net.Configuration.ConnectionManagementSection();
        }
        /// <summary>
        /// Unwraps a generic section wrapper. Any other section type fails the cast.
        /// </summary>
        public ConnectionManagementSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Net.Configuration.ConnectionManagementSection>(configurationsection))
        {
        }
        /// <summary>
        /// Null-preserving conversions keep an absent section absent.
        /// </summary>
        public static implicit operator ConnectionManagementSection(System.Net.Configuration.ConnectionManagementSection connectionManagementSection)
        {
            // Allocates a new wrapper on each conversion. Two wrappers of one section are distinct
            // objects that compare equal through Equals.
            return connectionManagementSection != null ? new ConnectionManagementSection(connectionManagementSection) : (ConnectionManagementSection)null;
        }
        public static implicit operator System.Net.Configuration.ConnectionManagementSection(ConnectionManagementSection connectionManagementSection)
        {
            // Returns the held section itself, so framework code sees changes made through this
            // wrapper.
            return connectionManagementSection != null ? connectionManagementSection._ConnectionManagementSection : (System.Net.Configuration.ConnectionManagementSection)null;
        }
        /// <summary>
        /// A direct cast. A ClrObject of another type throws InvalidCastException.
        /// </summary>
        public static implicit operator ConnectionManagementSection(ClrObject rObject)
        {
            return rObject != null ? new ConnectionManagementSection((System.Net.Configuration.ConnectionManagementSection)ClrUtils.UnwrapObject(rObject)) : (ConnectionManagementSection)null;
        }
        public static implicit operator ClrObject(ConnectionManagementSection connectionManagementSection)
        {
            // Null in gives null out. Otherwise the held section is handed to
            // ClrUtils.AsClrObject.
            return connectionManagementSection != null ? ClrUtils.AsClrObject(connectionManagementSection._ConnectionManagementSection) : (ClrObject)null;
        }

        /// <summary>
        /// DispIds form the COM contract. Keep the numbering stable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ConnectionManagementElementCollection ConnectionManagement
        {
            // Wraps the section's live collection, so edits made through the result change this
            // section.
            get { return (ConnectionManagementElementCollection)_ConnectionManagementSection.ConnectionManagement; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public SectionInformation SectionInformation
        {
            // Cast to the library SectionInformation type, which carries the section's metadata
            // rather than its entries.
            get { return (SectionInformation)_ConnectionManagementSection.SectionInformation; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            // The four lock collection getters differ only in which framework lock collection they
            // cast to the library ConfigurationLockCollection type.
            get { return (ConfigurationLockCollection)_ConnectionManagementSection.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementSection.LockAllAttributesExcept; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementSection.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_ConnectionManagementSection.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get { return _ConnectionManagementSection.LockItem; }
            // Written straight to the framework section. Whether a change is allowed is decided
            // there.
            set { _ConnectionManagementSection.LockItem = value; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_ConnectionManagementSection.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Configuration CurrentConfiguration
        {
            get { return (Configuration)_ConnectionManagementSection.CurrentConfiguration; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly()
        {
            // The read-only state comes from the framework section. Neither LockItem here nor the
            // collection wrapper from ConnectionManagement checks it.
            return _ConnectionManagementSection.IsReadOnly();
        }
        /// <summary>
        /// Compares the underlying framework sections after unwrapping the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo)
        {
            return _ConnectionManagementSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            // ClrObject overload, unwrapped the same way as the object overload so both agree.
            return _ConnectionManagementSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Hashing follows the framework section, so it stays consistent with Equals.
            return _ConnectionManagementSection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _ConnectionManagementSection.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ConfigurationSection AsConfigurationSection()
        {
            // Passes this same section to ClrUtils.Wrap, typed as the general section wrapper for
            // callers that expect ConfigurationSection.
            return ClrUtils.Wrap<ConfigurationSection>(_ConnectionManagementSection);
        }
        /// <summary>
        /// Hides object.GetType to report the framework section type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return (Type)_ConnectionManagementSection.GetType();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and reports the wrapper's own runtime
            // type, cast to the Type returned here.
            return (Type)(base.GetType());
        }
        /// <summary>
        /// Returns the held section instance itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new object Unwrap()
        {
            return _ConnectionManagementSection;
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConnectionManagementSection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion for a non-null wrapper, but
            // callable without a cast.
            return ClrUtils.AsClrObject(_ConnectionManagementSection);
        }
    }
}
