/*
 * Wraps a System.Net.Configuration.NetSectionGroup so it can be passed around as this library's
 * object, and gives each public member a fixed DispId for late-bound callers. A framework group
 * comes in through a constructor or an implicit conversion and is held in one private field. It
 * goes out as the raw framework object, or through ClrUtils as a ClrObject, a pointer or a generic
 * section group. Child sections are read from the framework group on every access and converted to
 * this library's types, including the RequestCachingSection and SettingsSection wrappers defined
 * alongside.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Net.Configuration;
using System.Runtime.InteropServices;
namespace VallaRel.Net.Configuration
{
    public class NetSectionGroup : IClrObject
    {
        /// <summary>
        /// This is the only state, and every member goes through it. The constructor below stores
        /// its argument without a null check, so a wrapper built around null throws
        /// NullReferenceException on its first member call.
        /// </summary>
        private System.Net.Configuration.NetSectionGroup _NetSectionGroup;
        public NetSectionGroup(System.Net.Configuration.NetSectionGroup netSectionGroup)
        {
            _NetSectionGroup = netSectionGroup;
        }
        public NetSectionGroup()
        {
            _NetSectionGroup = new System.Net.Configuration.NetSectionGroup();
        }
        /// <summary>
        /// Converts from the generic section-group wrapper by extracting the framework object with
        /// ClrUtils.UnWrap, then reuses the constructor above.
        /// </summary>
        public NetSectionGroup(ConfigurationSectionGroup configurationsectiongroup) : this(ClrUtils.UnWrap<System.Net.Configuration.NetSectionGroup>(configurationsectiongroup))
        {
        }
        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper, so converting the same framework
        /// object twice gives two distinct wrapper instances around it.
        /// </summary>
        public static implicit operator NetSectionGroup(System.Net.Configuration.NetSectionGroup netSectionGroup)
        {
            return netSectionGroup != null ? new NetSectionGroup(netSectionGroup) : null;
        }
        public static implicit operator System.Net.Configuration.NetSectionGroup(NetSectionGroup netSectionGroup)
        {
            return netSectionGroup != null ? netSectionGroup._NetSectionGroup : null;
        }
        /// <summary>
        /// The result of ClrUtils.UnwrapObject goes through a plain C# cast. A null result
        /// therefore gives a wrapper around null, and an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator NetSectionGroup(ClrObject rObject)
        {
            return (rObject != null) ? new NetSectionGroup((System.Net.Configuration.NetSectionGroup)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(NetSectionGroup netSectionGroup)
        {
            return (netSectionGroup != null) ? ClrUtils.AsClrObject(netSectionGroup._NetSectionGroup) : null;
        }
        /// <summary>
        /// DispIds run from 0 to 25 in declaration order. Late-bound clients call members by these
        /// numbers, so renumbering or reusing one changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public AuthenticationModulesSection AuthenticationModules
        {
            get { return (AuthenticationModulesSection)_NetSectionGroup.AuthenticationModules; }
        }
        [DispId(1)]
        public ConnectionManagementSection ConnectionManagement
        {
            get { return (ConnectionManagementSection)_NetSectionGroup.ConnectionManagement; }
        }
        [DispId(2)]
        public DefaultProxySection DefaultProxy
        {
            get { return (DefaultProxySection)_NetSectionGroup.DefaultProxy; }
        }
        [DispId(3)]
        public MailSettingsSectionGroup MailSettings
        {
            get { return (MailSettingsSectionGroup)_NetSectionGroup.MailSettings; }
        }
        [DispId(4)]
        public RequestCachingSection RequestCaching
        {
            // The cast runs the implicit conversion in RequestCachingSection. It builds a fresh
            // wrapper on every read, or returns null when the framework gives null.
            get { return (RequestCachingSection)_NetSectionGroup.RequestCaching; }
        }
        [DispId(5)]
        public SettingsSection Settings
        {
            // Converted by the implicit operator in SettingsSection, in the same way as
            // RequestCaching above.
            get { return (SettingsSection)_NetSectionGroup.Settings; }
        }
        [DispId(6)]
        public WebRequestModulesSection WebRequestModules
        {
            get { return (WebRequestModulesSection)_NetSectionGroup.WebRequestModules; }
        }
        [DispId(7)]
        public bool IsDeclared
        {
            get { return _NetSectionGroup.IsDeclared; }
        }
        [DispId(8)]
        public bool IsDeclarationRequired
        {
            get { return _NetSectionGroup.IsDeclarationRequired; }
        }
        [DispId(9)]
        public string SectionGroupName
        {
            get { return _NetSectionGroup.SectionGroupName; }
        }
        [DispId(10)]
        public string Name
        {
            get { return _NetSectionGroup.Name; }
        }
        [DispId(11)]
        public string Type
        {
            get { return _NetSectionGroup.Type; }
            // Written straight to the framework group; nothing is checked here.
            set { _NetSectionGroup.Type = value; }
        }
        [DispId(12)]
        public ConfigurationSectionCollection Sections
        {
            get { return (ConfigurationSectionCollection)_NetSectionGroup.Sections; }
        }
        [DispId(13)]
        public ConfigurationSectionGroupCollection SectionGroups
        {
            get { return (ConfigurationSectionGroupCollection)_NetSectionGroup.SectionGroups; }
        }
        [DispId(14)]
        public void ForceDeclaration()
        {
            _NetSectionGroup.ForceDeclaration();
        }
        [DispId(15)]
        public void ForceDeclaration(bool force)
        {
            _NetSectionGroup.ForceDeclaration(force);
        }
        [DispId(16)]
        public override string ToString()
        {
            return _NetSectionGroup.ToString();
        }
        /// <summary>
        /// Equality is decided by the wrapped framework object: the argument first passes through
        /// ClrUtils.UnwrapObject, then goes to that object's Equals. GetHashCode below also comes
        /// from the framework object, so the two stay consistent.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _NetSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _NetSectionGroup.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _NetSectionGroup.GetHashCode();
        }
        [DispId(20)]
        public ConfigurationSectionGroup AsConfigurationSectionGroup()
        {
            return ClrUtils.Wrap<ConfigurationSectionGroup>(_NetSectionGroup);
        }
        /// <summary>
        /// Hides object.GetType with new and reports the wrapped framework object's type. A call
        /// through an object-typed reference still reaches object.GetType and gets the wrapper's
        /// type.
        /// </summary>
        [DispId(21)]
        new public Type GetType()
        {
            return (Type)_NetSectionGroup.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType, the opposite of what
        /// GetType above returns.
        /// </summary>
        [DispId(22)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Hands out the wrapped reference itself, so changes made through it show in every wrapper
        /// holding the same object.
        /// </summary>
        [DispId(23)]
        public object Unwrap()
        {
            return _NetSectionGroup;
        }
        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetSectionGroup);
        }
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetSectionGroup);
        }
    }
}
