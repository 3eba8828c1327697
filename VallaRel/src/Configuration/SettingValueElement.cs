using System;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    /// <summary>
    /// Represents an individual setting value.
    /// </summary>
    public class SettingValueElement : IClrObject
    {
        /// <summary>
        /// The framework element that every member forwards to. Two wrappers built over the same
        /// element read and write the same state.
        /// </summary>
        private System.Configuration.SettingValueElement _SettingValueElement;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingValueElement" /> class using the specified <see cref="System.Configuration.SettingValueElement" /> object.
        /// </summary>
        /// <param name="settingValueElement">The <see cref="System.Configuration.SettingValueElement" /> object.</param>
        public SettingValueElement(System.Configuration.SettingValueElement settingValueElement)
        {
            // The argument is stored as given, with no null check. A null here only shows up when
            // a member is first used.
            _SettingValueElement = settingValueElement;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingValueElement" /> class.
        /// </summary>
        public SettingValueElement()
        {
            // This creates a new framework element that no other object holds until it is
            // unwrapped or converted.
            _SettingValueElement = new System.Configuration.SettingValueElement();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingValueElement" /> class from the <paramref name="configurationelement" />.
        /// </summary>
        /// <param name="configurationelement">The <paramref name="configurationelement" />.</param>
        public SettingValueElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.Configuration.SettingValueElement>(configurationelement)) { }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="SettingValueElement" /> class and the <see cref="System.Configuration.SettingValueElement" /> class.
        /// </summary>
        /// <param name="settingValueElement"><see cref="System.Configuration.SettingValueElement" />.</param>
        public static implicit operator SettingValueElement(System.Configuration.SettingValueElement settingValueElement)
        {
            // A null input gives a null output, so a missing element passes through the conversion
            // instead of becoming a wrapper around nothing.
            if (settingValueElement != null)
                return new SettingValueElement(settingValueElement);
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="System.Configuration.SettingValueElement" /> class and the <see cref="SettingValueElement" /> class.
        /// </summary>
        /// <param name="settingValueElement"><see cref="SettingValueElement" />.</param>
        public static implicit operator System.Configuration.SettingValueElement(SettingValueElement settingValueElement)
        {
            // This returns the wrapped framework instance itself, not a copy, so changes made
            // through either side are seen by the other.
            if (settingValueElement != null)
                return settingValueElement._SettingValueElement;
            return null;
        }
        
        /// <summary>
        /// Equivalent to the assignment of the <see cref="SettingValueElement" /> class and the <see cref="ClrObject" /> class.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" />.</param>
        public static implicit operator SettingValueElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // SettingValueElement.
            if (rObject != null)
                return new SettingValueElement((System.Configuration.SettingValueElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="ClrObject" /> class and the <see cref="SettingValueElement" /> class.
        /// </summary>
        /// <param name="settingValueElement">The <see cref="SettingValueElement" />.</param>
        public static implicit operator ClrObject(SettingValueElement settingValueElement)
        {
            // The ClrObject is built from the wrapped framework element, not from this wrapper.
            if (settingValueElement != null)
                return ClrUtils.AsClrObject(settingValueElement._SettingValueElement);
            return null;
        }

        /// <summary>
        /// Gets or sets XML that makes up the setting value.
        /// </summary>
        /// <value>The <see cref="XmlNode" />.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public XmlNode ValueXml
        {
            // The casts convert between the library's XmlNode wrapper and System.Xml.XmlNode
            // through conversions declared on that wrapper type.
            get { return (XmlNode)_SettingValueElement.ValueXml; }
            set { _SettingValueElement.ValueXml = (System.Xml.XmlNode)value; }
        }

        /// <summary>
        /// Gets a collection specifying the locked attributes of the element.
        /// </summary>
        /// <value>The <see cref="ConfigurationLockCollection" />.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public ConfigurationLockCollection LockAttributes
        {
            // The collection is re-wrapped on every read, so each call can return a different
            // wrapper over the same framework collection.
            get { return (ConfigurationLockCollection)_SettingValueElement.LockAttributes; }
        }

        /// <summary>
        /// Gets the unlocked attributes of the element.
        /// </summary>
        /// <value>The <see cref="ConfigurationLockCollection" />.</value>
        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_SettingValueElement.LockAllAttributesExcept; }
        }

        /// <summary>
        /// Gets a collection of the locked child elements of a configuration element.
        /// </summary>
        /// <value>The <see cref="ConfigurationLockCollection" />.</value>
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_SettingValueElement.LockElements; }
        }

        /// <summary>
        /// Gets a collection of unlocked child elements of a configuration element.
        /// </summary>
        /// <value>The <see cref="ConfigurationLockCollection" />.</value>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_SettingValueElement.LockAllElementsExcept; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether an element is locked.
        /// </summary>
        /// <value><c>true</c> if element is locked; otherwise, <c>false</c>.</value>
        [System.Runtime.InteropServices.DispId(5)]
        public bool LockItem
        {
            // This reads and writes the wrapped element directly, so a lock set here applies to
            // the framework element.
            get { return _SettingValueElement.LockItem; }
            set { _SettingValueElement.LockItem = value; }
        }

        /// <summary>
        /// Gets an <see cref="ElementInformation" /> object that contains information about a setting.
        /// </summary>
        /// <value>The <see cref="ElementInformation" />.</value>
        [System.Runtime.InteropServices.DispId(6)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_SettingValueElement.ElementInformation; }
        }

        /// <summary>
        /// A Configuration object representing the configuration file that contains the current element.
        /// </summary>
        /// <value>The <see cref="Configuration" />.</value>
        [System.Runtime.InteropServices.DispId(7)]
        public Configuration CurrentConfiguration
        {
            // This is re-wrapped on every read, like the other object-valued properties.
            get { return (Configuration)_SettingValueElement.CurrentConfiguration; }
        }
        
        /// <summary>
        /// Returns a value indicating whether the specified object is equal to the current configuration setting value.
        /// </summary>
        /// <param name="settingValue">The setting value to compare with the current instance.</param>
        /// <returns>true if the specified object is equal to the current configuration setting value; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object settingValue)
        {
            // The argument goes through UnwrapObject first, so a caller can pass either a wrapper
            // or a framework object and the comparison is made against the wrapped element.
            return _SettingValueElement.Equals(ClrUtils.UnwrapObject(settingValue));
        }

        /// <summary>
        /// Returns a value indicating whether the specified object is equal to the current configuration setting value.
        /// </summary>
        /// <param name="settingValue">The setting value to compare with the current instance.</param>
        /// <returns>true if the specified object is equal to the current configuration setting value; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject settingValue)
        {
            // This is the same comparison as the object overload, exposed separately so COM
            // callers holding a ClrObject can call it directly.
            return _SettingValueElement.Equals(ClrUtils.UnwrapObject(settingValue));
        }
        
        /// <summary>
        /// Returns the current hash code for the configuration setting value.
        /// </summary>
        /// <returns>A hash code for the current configuration setting value.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            // The hash code is taken from the wrapped element so that it stays consistent with
            // Equals, which also compares the wrapped element.
            return _SettingValueElement.GetHashCode();
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="SettingValueElement" /> object is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly()
        {
            return _SettingValueElement.IsReadOnly();
        }

        /// <summary>
        /// Returns the setting value as a string.
        /// </summary>
        /// <returns>A <see langword="string" /> that contains the setting value.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _SettingValueElement.ToString();
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="ConfigurationElement" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="ConfigurationElement" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(13)]
        public ConfigurationElement AsConfigurationElement()
        {
            // This exposes the same element through the base-type wrapper, with no copy made.
            return ClrUtils.Wrap<ConfigurationElement>(_SettingValueElement);
        }

        /// <summary>
        /// Gets the <see cref="Type" /> of the current instance.
        /// </summary>
        /// <returns>The exact <see cref="Type" /> of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            // The 'new' modifier hides object.GetType only when the call is made through this
            // class. A call through an object reference still reports the wrapper's own type.
            return _SettingValueElement.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type" />.
        /// </summary>
        /// <returns>The wrapped <see cref="Type" />.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType returns the type of this wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Returns underlying wrapped object.
        /// </summary>
        /// <returns>The underlying object.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            // This returns the same instance the wrapper holds, so changes to it affect this
            // wrapper.
            return _SettingValueElement;
        }

        /// <summary>
        /// Returns a pointer to underlying wrapped object.
        /// </summary>
        /// <returns>The pointer.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped element, not to this wrapper.
            return ClrUtils.AsPointer(_SettingValueElement);
        }

        /// <summary>
        /// Returns underlying wrapped object as <see cref="ClrObject" />.
        /// </summary>
        /// <returns>The object.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            // This builds a new ClrObject from the wrapped element on each call.
            return ClrUtils.AsClrObject(_SettingValueElement);
        }
    }
}
