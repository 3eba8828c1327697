/*
 * Wraps a framework SettingElement, which is one named application setting with its serialization
 * mode and value element, in an IClrObject class with COM dispatch identifiers. Unlike the other
 * configuration wrappers here, Name, SerializeAs and Value are writable, and each setter stores
 * directly into the framework element. Value crosses between wrapper and framework form in both
 * directions through casts and conversions. Equality and hashing forward to the framework element
 * after ClrUtils unwraps the argument, and the implicit operators map null to null.
 */
using Clr = System.Configuration;

using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class SettingElement : IClrObject
    {
        private Clr.SettingElement _SettingElement;
        public SettingElement(Clr.SettingElement settingElement)
        {
            _SettingElement = settingElement;
        }
        public SettingElement()
        {
            _SettingElement = new Clr.SettingElement();
        }
        /// <summary>
        /// Builds the framework element with the given name and serialization mode.
        /// SettingsSerializeAs chooses how the value is stored, for example as a string or as XML.
        /// </summary>
        public SettingElement(string name, Clr.SettingsSerializeAs serializeAs)
        {
            _SettingElement = new Clr.SettingElement(name, serializeAs);
        }
        /// <summary>
        /// Narrows a ConfigurationElement wrapper to a SettingElement through ClrUtils.UnWrap and
        /// stores it through the single-argument constructor.
        /// </summary>
        public SettingElement(
              ConfigurationElement configurationelement
        ) : this(
            ClrUtils.UnWrap<Clr.SettingElement>(
                configurationelement
            )
        )
        {
        }
        public static implicit operator SettingElement(Clr.SettingElement settingElement)
        {
            if (settingElement != null)
            {
                return new SettingElement(settingElement);
            }
            return null;
        }
        public static implicit operator Clr.SettingElement(SettingElement settingElement)
        {
            if (settingElement != null)
            {
                return settingElement._SettingElement;
            }
            return null;
        }
        public static implicit operator SettingElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SettingElement((Clr.SettingElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SettingElement settingElement)
        {
            if (settingElement != null)
            {
                return ClrUtils.AsClrObject(settingElement._SettingElement);
            }
            return null;
        }
        [DispId(0)]
        public string Name
        {
            get
            {
                return (string)(_SettingElement.Name);
            }
            set
            {
                _SettingElement.Name = value;
            }
        }
        /// <summary>
        /// Clr.SettingsSerializeAs and global::System.Configuration.SettingsSerializeAs name the
        /// same enum, so both casts leave the value unchanged, including values outside the named
        /// members.
        /// </summary>
        [DispId(1)]
        public Clr.SettingsSerializeAs SerializeAs
        {
            get
            {
                return (global::System.Configuration.SettingsSerializeAs)(_SettingElement.SerializeAs);
            }
            set
            {
                _SettingElement.SerializeAs = (global::System.Configuration.SettingsSerializeAs)value;
            }
        }
        /// <summary>
        /// Both accessors pass the value across the framework boundary without a ClrUtils call. The
        /// type named SettingValueElement here must therefore convert to and from the framework's
        /// value element.
        /// </summary>
        [DispId(2)]
        public SettingValueElement Value
        {
            get
            {
                return (SettingValueElement)(_SettingElement.Value);
            }
            set
            {
                _SettingElement.Value = value;
            }
        }
        [DispId(3)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)(_SettingElement.LockAttributes);
            }
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_SettingElement.LockAllAttributesExcept);
            }
        }
        [DispId(5)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)(_SettingElement.LockElements);
            }
        }
        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_SettingElement.LockAllElementsExcept);
            }
        }
        /// <summary>
        /// Setting true locks the whole setting element against changes at lower configuration
        /// levels. The lock collections above list individually locked attributes and child
        /// elements.
        /// </summary>
        [DispId(7)]
        public bool LockItem
        {
            get
            {
                return (bool)(_SettingElement.LockItem);
            }
            set
            {
                _SettingElement.LockItem = value;
            }
        }
        [DispId(8)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)(_SettingElement.ElementInformation);
            }
        }
        [DispId(9)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)(_SettingElement.CurrentConfiguration);
            }
        }
        /// <summary>
        /// settings is unwrapped through ClrUtils before the framework element compares itself with
        /// it. GetHashCode forwards to the same element, keeping hashing consistent with this
        /// comparison.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object settings)
        {
            return (bool)(_SettingElement.Equals(ClrUtils.UnwrapObject(settings)));
        }
        [DispId(11)]
        public bool Equals(ClrObject settings)
        {
            return (bool)(_SettingElement.Equals(ClrUtils.UnwrapObject(settings)));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return (int)(_SettingElement.GetHashCode());
        }
        [DispId(13)]
        public bool IsReadOnly()
        {
            return (bool)(_SettingElement.IsReadOnly());
        }
        [DispId(14)]
        public override string ToString()
        {
            return (string)(_SettingElement.ToString());
        }
        [DispId(15)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_SettingElement);
        }
        /// <summary>
        /// Declared with new, so it hides object.GetType only where the static type is this class,
        /// and there it returns the framework element's type. GetWrappedType returns the wrapper's
        /// own type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return (Type)(_SettingElement.GetType());
        }
        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        /// <summary>
        /// Returns the framework element held in the field. Changes made through the returned
        /// object are therefore seen by this wrapper, and changes made through the wrapper are seen
        /// by it.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _SettingElement;
        }
        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SettingElement);
        }
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SettingElement);
        }
    }
}
