/*
 * Wraps a System.Net.Configuration.RequestCachingSection and passes each read and write through to
 * that one framework object. It exposes the HTTP and FTP default cache-policy elements, the
 * default cache level, and the switches for disabling caching and marking the cache private. It
 * also exposes the maximum age applied when a response gives none, plus the usual configuration
 * lock and metadata members. Instances come from the constructors or the implicit conversions;
 * NetSectionGroup.RequestCaching uses the conversion from the framework type. The ClrUtils helpers
 * at the end turn the wrapped object into a ClrObject, a pointer or a generic
 * ConfigurationSection.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Net.Cache;
using System.Runtime.InteropServices;
namespace VallaRel.Net.Configuration
{
    public class RequestCachingSection : IClrObject
    {
        /// <summary>
        /// Sole state, shared by all members. It is never reassigned after construction, and null
        /// is not rejected.
        /// </summary>
        private System.Net.Configuration.RequestCachingSection _RequestCachingSection;
        public RequestCachingSection(System.Net.Configuration.RequestCachingSection requestCachingSection)
        {
            _RequestCachingSection = requestCachingSection;
        }
        public RequestCachingSection()
        {
            _RequestCachingSection = new System.Net.Configuration.RequestCachingSection();
        }
        /// <summary>
        /// Accepts the generic section wrapper, for example one returned by AsConfigurationSection.
        /// It recovers the framework section through ClrUtils.UnWrap before storing it.
        /// </summary>
        public RequestCachingSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Net.Configuration.RequestCachingSection>(configurationsection))
        {
        }
        /// <summary>
        /// Runs on every read of NetSectionGroup.RequestCaching. Null stays null; otherwise a new
        /// wrapper is made each time.
        /// </summary>
        public static implicit operator RequestCachingSection(System.Net.Configuration.RequestCachingSection requestCachingSection)
        {
            return requestCachingSection != null ? new RequestCachingSection(requestCachingSection) : null;
        }
        public static implicit operator System.Net.Configuration.RequestCachingSection(RequestCachingSection requestCachingSection)
        {
            return requestCachingSection != null ? requestCachingSection._RequestCachingSection : null;
        }
        /// <summary>
        /// A plain cast follows ClrUtils.UnwrapObject. If the unwrapped value is some other type,
        /// InvalidCastException is thrown before any wrapper exists.
        /// </summary>
        public static implicit operator RequestCachingSection(ClrObject rObject)
        {
            return (rObject != null) ? new RequestCachingSection((System.Net.Configuration.RequestCachingSection)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(RequestCachingSection requestCachingSection)
        {
            return (requestCachingSection != null) ? ClrUtils.AsClrObject(requestCachingSection._RequestCachingSection) : null;
        }
        [DispId(0)]
        public HttpCachePolicyElement DefaultHttpCachePolicy
        {
            get { return (HttpCachePolicyElement)_RequestCachingSection.DefaultHttpCachePolicy; }
        }
        [DispId(1)]
        public FtpCachePolicyElement DefaultFtpCachePolicy
        {
            get { return (FtpCachePolicyElement)_RequestCachingSection.DefaultFtpCachePolicy; }
        }
        /// <summary>
        /// The System.Net.Cache enum value passes through unchanged. Like the other setters here,
        /// it writes into the framework section, which throws if that section is read-only (see
        /// IsReadOnly).
        /// </summary>
        [DispId(2)]
        public RequestCacheLevel DefaultPolicyLevel
        {
            get { return _RequestCachingSection.DefaultPolicyLevel; }
            set { _RequestCachingSection.DefaultPolicyLevel = value; }
        }
        [DispId(3)]
        public bool DisableAllCaching
        {
            get { return _RequestCachingSection.DisableAllCaching; }
            set { _RequestCachingSection.DisableAllCaching = value; }
        }
        [DispId(4)]
        public bool IsPrivateCache
        {
            get { return _RequestCachingSection.IsPrivateCache; }
            set { _RequestCachingSection.IsPrivateCache = value; }
        }
        [DispId(5)]
        public TimeSpan UnspecifiedMaximumAge
        {
            // The getter and setter both convert explicitly between the property's TimeSpan and
            // System.TimeSpan at the framework boundary.
            get { return (TimeSpan)_RequestCachingSection.UnspecifiedMaximumAge; }
            set { _RequestCachingSection.UnspecifiedMaximumAge = (System.TimeSpan)value; }
        }
        [DispId(6)]
        public SectionInformation SectionInformation
        {
            get { return (SectionInformation)_RequestCachingSection.SectionInformation; }
        }
        /// <summary>
        /// Each lock collection is fetched from the framework section on every call, then converted
        /// to this library's ConfigurationLockCollection.
        /// </summary>
        [DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection)_RequestCachingSection.LockAttributes; }
        }
        [DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_RequestCachingSection.LockAllAttributesExcept; }
        }
        [DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_RequestCachingSection.LockElements; }
        }
        [DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_RequestCachingSection.LockAllElementsExcept; }
        }
        [DispId(11)]
        public bool LockItem
        {
            get { return _RequestCachingSection.LockItem; }
            set { _RequestCachingSection.LockItem = value; }
        }
        [DispId(12)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_RequestCachingSection.ElementInformation; }
        }
        /// <summary>
        /// The type is fully qualified because inside this namespace the simple name Configuration
        /// resolves to the namespace VallaRel.Net.Configuration, not to a type.
        /// </summary>
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_RequestCachingSection.CurrentConfiguration; }
        }
        /// <summary>
        /// When this returns true, the setters above fail inside the framework section.
        /// </summary>
        [DispId(14)]
        public bool IsReadOnly()
        {
            return _RequestCachingSection.IsReadOnly();
        }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and the framework section's own Equals
        /// decides the result. GetHashCode matches this by also using the framework section.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object compareTo)
        {
            return _RequestCachingSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(16)]
        public bool Equals(ClrObject compareTo)
        {
            return _RequestCachingSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(17)]
        public override int GetHashCode()
        {
            return _RequestCachingSection.GetHashCode();
        }
        [DispId(18)]
        public override string ToString()
        {
            return _RequestCachingSection.ToString();
        }
        /// <summary>
        /// Gives the same framework section typed as a generic section. The ConfigurationSection
        /// constructor above is the way back.
        /// </summary>
        [DispId(19)]
        public ConfigurationSection AsConfigurationSection()
        {
            return ClrUtils.Wrap<ConfigurationSection>(_RequestCachingSection);
        }
        /// <summary>
        /// Hides object.GetType and returns the framework section's type. GetWrappedType returns
        /// the wrapper's type instead.
        /// </summary>
        [DispId(20)]
        new public Type GetType()
        {
            return (Type)_RequestCachingSection.GetType();
        }
        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(22)]
        public object Unwrap()
        {
            return _RequestCachingSection;
        }
        /// <summary>
        /// The pointer comes from the wrapped framework section, not from this wrapper.
        /// </summary>
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RequestCachingSection);
        }
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RequestCachingSection);
        }
    }
}
