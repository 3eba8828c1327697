/*
 * Wraps a System.Net.Configuration.SettingsSection, the framework section that groups networking
 * settings. Each member passes straight through to the one stored framework object. Its eight
 * child elements, for HTTP requests, IPv6, the service point manager, sockets, proxy scripts,
 * performance counters, the HTTP listener and web utility, are exposed as read-only properties.
 * Those properties convert the framework element to this library's type of the same name.
 * NetSectionGroup.Settings reaches this class through the implicit conversion from the framework
 * type, and the ClrUtils helpers give the reverse views.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Net.Configuration
{
    public class SettingsSection : IClrObject
    {
        /// <summary>
        /// Sole state; no member replaces it after construction.
        /// </summary>
        private System.Net.Configuration.SettingsSection _SettingsSection;
        public SettingsSection(System.Net.Configuration.SettingsSection settingsSection)
        {
            _SettingsSection = settingsSection;
        }
        /// <summary>
        /// Creates a detached framework section of its own rather than taking one from a loaded
        /// configuration.
        /// </summary>
        public SettingsSection()
        {
            _SettingsSection = new System.Net.Configuration.SettingsSection();
        }
        /// <summary>
        /// Recovers the framework section from a generic section wrapper with ClrUtils.UnWrap, then
        /// delegates to the first constructor.
        /// </summary>
        public SettingsSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Net.Configuration.SettingsSection>(configurationsection))
        {
        }
        /// <summary>
        /// Called for each read of NetSectionGroup.Settings. Null gives null, and anything else
        /// gives a new wrapper.
        /// </summary>
        public static implicit operator SettingsSection(System.Net.Configuration.SettingsSection settingsSection)
        {
            return settingsSection != null ? new SettingsSection(settingsSection) : null;
        }
        public static implicit operator System.Net.Configuration.SettingsSection(SettingsSection settingsSection)
        {
            return settingsSection != null ? settingsSection._SettingsSection : null;
        }
        /// <summary>
        /// The unwrapped value is cast directly, so a non-null object of another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SettingsSection(ClrObject rObject)
        {
            return (rObject != null) ? new SettingsSection((System.Net.Configuration.SettingsSection)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(SettingsSection settingsSection)
        {
            return (settingsSection != null) ? ClrUtils.AsClrObject(settingsSection._SettingsSection) : null;
        }
        /// <summary>
        /// The child elements have only getters. Their values are changed through the returned
        /// elements, not by assigning here.
        /// </summary>
        [DispId(0)]
        public HttpWebRequestElement HttpWebRequest
        {
            get { return (HttpWebRequestElement)_SettingsSection.HttpWebRequest; }
        }
        [DispId(1)]
        public Ipv6Element Ipv6
        {
            get { return (Ipv6Element)_SettingsSection.Ipv6; }
        }
        [DispId(2)]
        public ServicePointManagerElement ServicePointManager
        {
            get { return (ServicePointManagerElement)_SettingsSection.ServicePointManager; }
        }
        [DispId(3)]
        public SocketElement Socket
        {
            get { return (SocketElement)_SettingsSection.Socket; }
        }
        [DispId(4)]
        public WebProxyScriptElement WebProxyScript
        {
            get { return (WebProxyScriptElement)_SettingsSection.WebProxyScript; }
        }
        [DispId(5)]
        public PerformanceCountersElement PerformanceCounters
        {
            get { return (PerformanceCountersElement)_SettingsSection.PerformanceCounters; }
        }
        [DispId(6)]
        public HttpListenerElement HttpListener
        {
            get { return (HttpListenerElement)_SettingsSection.HttpListener; }
        }
        [DispId(7)]
        public WebUtilityElement WebUtility
        {
            get { return (WebUtilityElement)_SettingsSection.WebUtility; }
        }
        [DispId(8)]
        public SectionInformation SectionInformation
        {
            get { return (SectionInformation)_SettingsSection.SectionInformation; }
        }
        /// <summary>
        /// Each lock collection is read from the framework section on every call, then converted to
        /// this library's ConfigurationLockCollection.
        /// </summary>
        [DispId(9)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection)_SettingsSection.LockAttributes; }
        }
        [DispId(10)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_SettingsSection.LockAllAttributesExcept; }
        }
        [DispId(11)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_SettingsSection.LockElements; }
        }
        [DispId(12)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_SettingsSection.LockAllElementsExcept; }
        }
        /// <summary>
        /// The only writable property in this wrapper. It passes straight to the framework
        /// section's LockItem.
        /// </summary>
        [DispId(13)]
        public bool LockItem
        {
            get { return _SettingsSection.LockItem; }
            set { _SettingsSection.LockItem = value; }
        }
        [DispId(14)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_SettingsSection.ElementInformation; }
        }
        /// <summary>
        /// Fully qualified because the simple name Configuration would resolve to the enclosing
        /// namespace VallaRel.Net.Configuration.
        /// </summary>
        [DispId(15)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_SettingsSection.CurrentConfiguration; }
        }
        [DispId(16)]
        public bool IsReadOnly()
        {
            return _SettingsSection.IsReadOnly();
        }
        /// <summary>
        /// Compares the framework section with whatever ClrUtils.UnwrapObject returns for the
        /// argument. Hashing below uses the same framework object, so the two agree.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object compareTo)
        {
            return _SettingsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(18)]
        public bool Equals(ClrObject compareTo)
        {
            return _SettingsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _SettingsSection.GetHashCode();
        }
        [DispId(20)]
        public override string ToString()
        {
            return _SettingsSection.ToString();
        }
        /// <summary>
        /// Gives a generic ConfigurationSection view built by ClrUtils.Wrap; the
        /// ConfigurationSection constructor above converts back.
        /// </summary>
        [DispId(21)]
        public ConfigurationSection AsConfigurationSection()
        {
            return ClrUtils.Wrap<ConfigurationSection>(_SettingsSection);
        }
        /// <summary>
        /// Hides object.GetType with new, so only calls through this class's type see the framework
        /// section's type.
        /// </summary>
        [DispId(22)]
        new public Type GetType()
        {
            return (Type)_SettingsSection.GetType();
        }
        [DispId(23)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored framework reference; changes made to it are seen by every wrapper
        /// around it.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
        {
            return _SettingsSection;
        }
        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SettingsSection);
        }
        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SettingsSection);
        }
    }
}
