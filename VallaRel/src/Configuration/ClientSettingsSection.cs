/*
 * Exposes one System.Configuration.ClientSettingsSection to dispatch callers by holding it in
 * _ClientSettingsSection and forwarding each member to it. Properties that return framework
 * objects cast them to VallaRel wrapper types, so edits made through those returned objects act on
 * the framework's own objects behind this section. The implicit operators convert between this
 * wrapper, the raw section and ClrObject, and in each direction they map null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class ClientSettingsSection : IClrObject
    {
        /// <summary>
        /// Every member below reads through this field without a null check.
        /// </summary>
        private System.Configuration.ClientSettingsSection _ClientSettingsSection;
        public ClientSettingsSection(System.Configuration.ClientSettingsSection clientSettingsSection)
        {
            _ClientSettingsSection = clientSettingsSection;
        }
        public ClientSettingsSection()
        {
            _ClientSettingsSection = new System.Configuration.ClientSettingsSection();
        }
        /// <summary>
        /// Narrows a ConfigurationSection wrapper: ClrUtils.UnWrap yields its inner object as the
        /// framework ClientSettingsSection, and the first constructor stores it.
        /// </summary>
        public ClientSettingsSection(ConfigurationSection configurationsection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.ClientSettingsSection>(configurationsection)) { }
        public static implicit operator ClientSettingsSection(System.Configuration.ClientSettingsSection clientSettingsSection)
        {
            return clientSettingsSection != null ? new ClientSettingsSection(clientSettingsSection) : null;
        }

        public static implicit operator System.Configuration.ClientSettingsSection(ClientSettingsSection clientSettingsSection)
        {
            return clientSettingsSection != null ? clientSettingsSection._ClientSettingsSection : null;
        }

        public static implicit operator ClientSettingsSection(ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped object is not a ClientSettingsSection.
            return rObject == null ? null : new ClientSettingsSection((System.Configuration.ClientSettingsSection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ClientSettingsSection clientSettingsSection)
        {
            return clientSettingsSection != null ? ClrUtils.AsClrObject(clientSettingsSection._ClientSettingsSection) : null;
        }

        /// <summary>
        /// DispIds number the members from 0 for late-bound callers; keep existing numbers
        /// unchanged when adding members.
        /// </summary>
        [DispId(0)]
        public SettingElementCollection Settings
        {
            get
            {
                // The collection belongs to this section, so Add, Remove or Clear on the returned
                // wrapper changes the section's settings.
                return (SettingElementCollection)_ClientSettingsSection.Settings;
            }
        }

        [DispId(1)]
        public SectionInformation SectionInformation
        {
            get
            {
                return (SectionInformation)_ClientSettingsSection.SectionInformation;
            }
        }

        [DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)_ClientSettingsSection.LockAttributes;
            }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_ClientSettingsSection.LockAllAttributesExcept;
            }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_ClientSettingsSection.LockElements;
            }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_ClientSettingsSection.LockAllElementsExcept;
            }
        }

        [DispId(6)]
        public bool LockItem
        {
            get
            {
                return _ClientSettingsSection.LockItem;
            }

            set
            {
                // Written straight to the framework section, which keeps the lock state.
                _ClientSettingsSection.LockItem = value;
            }
        }

        [DispId(7)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_ClientSettingsSection.ElementInformation;
            }
        }

        [DispId(8)]
        public Configuration CurrentConfiguration
        {
            get
            {
                // Comes from the framework section; a section not tied to a loaded configuration
                // has no current configuration to return.
                return (Configuration)_ClientSettingsSection.CurrentConfiguration;
            }
        }
        [DispId(9)]
        public bool IsReadOnly()
        {
            // When this is true the framework refuses writes made through the setters above.
            return _ClientSettingsSection.IsReadOnly();
        }

        [DispId(10)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, so a wrapper and the raw section it holds compare
            // alike.
            return _ClientSettingsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _ClientSettingsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _ClientSettingsSection.GetHashCode();
        }
        [DispId(13)]
        public override string ToString()
        {
            return _ClientSettingsSection.ToString();
        }
        [DispId(14)]
        public ConfigurationSection AsConfigurationSection()
        {
            // Wraps the same section as its base-class view, so both views share state.
            return ClrUtils.Wrap<ConfigurationSection>(_ClientSettingsSection);
        }
        [DispId(15)]
        public Type GetType()
        {
            // Hides object.GetType on this class and reports the wrapped section's type.
            return (Type)_ClientSettingsSection.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, giving the wrapper class's own type.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _ClientSettingsSection;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClientSettingsSection);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClientSettingsSection);
        }

    }
}
