/*
 * Wraps a System.Net.Configuration.SmtpSection, the framework section for mail delivery, and
 * forwards every read and write to that one stored object. Writable members are the delivery
 * method and format (enums from System.Net.Mail) and the From address. The network and
 * pickup-directory settings are read-only child elements, converted to this library's types on
 * each read. The implicit conversions and the ClrUtils helpers move the section between this
 * wrapper, the raw framework type, ClrObject and the generic ConfigurationSection form.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;
namespace VallaRel.Net.Configuration
{
    public class SmtpSection : IClrObject
    {
        /// <summary>
        /// Sole state; every member dereferences it, so a wrapper around null fails on first use.
        /// </summary>
        private System.Net.Configuration.SmtpSection _SmtpSection;
        public SmtpSection(System.Net.Configuration.SmtpSection smtpSection)
        {
            _SmtpSection = smtpSection;
        }
        public SmtpSection()
        {
            _SmtpSection = new System.Net.Configuration.SmtpSection();
        }
        /// <summary>
        /// Extracts the framework section from a generic section wrapper through ClrUtils.UnWrap,
        /// then delegates to the first constructor.
        /// </summary>
        public SmtpSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Net.Configuration.SmtpSection>(configurationsection))
        {
        }
        /// <summary>
        /// Null stays null; otherwise each conversion makes a new wrapper around the same framework
        /// section.
        /// </summary>
        public static implicit operator SmtpSection(System.Net.Configuration.SmtpSection smtpSection)
        {
            return smtpSection != null ? new SmtpSection(smtpSection) : null;
        }
        public static implicit operator System.Net.Configuration.SmtpSection(SmtpSection smtpSection)
        {
            return smtpSection != null ? smtpSection._SmtpSection : null;
        }
        /// <summary>
        /// Casts the ClrUtils.UnwrapObject result directly, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SmtpSection(ClrObject rObject)
        {
            return (rObject != null) ? new SmtpSection((System.Net.Configuration.SmtpSection)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(SmtpSection smtpSection)
        {
            return (smtpSection != null) ? ClrUtils.AsClrObject(smtpSection._SmtpSection) : null;
        }
        /// <summary>
        /// The enum passes through unchanged. This setter, like the others here, throws from inside
        /// the framework section when the section is read-only.
        /// </summary>
        [DispId(0)]
        public SmtpDeliveryMethod DeliveryMethod
        {
            get { return _SmtpSection.DeliveryMethod; }
            set { _SmtpSection.DeliveryMethod = value; }
        }
        [DispId(1)]
        public SmtpDeliveryFormat DeliveryFormat
        {
            get { return _SmtpSection.DeliveryFormat; }
            set { _SmtpSection.DeliveryFormat = value; }
        }
        /// <summary>
        /// Stored as given; no address format is checked in this wrapper.
        /// </summary>
        [DispId(2)]
        public string From
        {
            get { return _SmtpSection.From; }
            set { _SmtpSection.From = value; }
        }
        /// <summary>
        /// Getter only. Network settings are changed through the returned element, which is
        /// converted from the framework element on every read.
        /// </summary>
        [DispId(3)]
        public SmtpNetworkElement Network
        {
            get { return (SmtpNetworkElement)_SmtpSection.Network; }
        }
        [DispId(4)]
        public SmtpSpecifiedPickupDirectoryElement SpecifiedPickupDirectory
        {
            get { return (SmtpSpecifiedPickupDirectoryElement)_SmtpSection.SpecifiedPickupDirectory; }
        }
        [DispId(5)]
        public SectionInformation SectionInformation
        {
            get { return (SectionInformation)_SmtpSection.SectionInformation; }
        }
        [DispId(6)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection)_SmtpSection.LockAttributes; }
        }
        [DispId(7)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_SmtpSection.LockAllAttributesExcept; }
        }
        [DispId(8)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_SmtpSection.LockElements; }
        }
        [DispId(9)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_SmtpSection.LockAllElementsExcept; }
        }
        /// <summary>
        /// Passes straight to the framework section's LockItem flag.
        /// </summary>
        [DispId(10)]
        public bool LockItem
        {
            get { return _SmtpSection.LockItem; }
            set { _SmtpSection.LockItem = value; }
        }
        [DispId(11)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_SmtpSection.ElementInformation; }
        }
        /// <summary>
        /// Fully qualified because the simple name Configuration resolves to the enclosing
        /// namespace here.
        /// </summary>
        [DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_SmtpSection.CurrentConfiguration; }
        }
        [DispId(13)]
        public bool IsReadOnly()
        {
            return _SmtpSection.IsReadOnly();
        }
        /// <summary>
        /// The framework section's Equals decides the result after the argument passes through
        /// ClrUtils.UnwrapObject. GetHashCode also uses the framework section, which keeps the two
        /// consistent.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object compareTo)
        {
            return _SmtpSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(15)]
        public bool Equals(ClrObject compareTo)
        {
            return _SmtpSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(16)]
        public override int GetHashCode()
        {
            return _SmtpSection.GetHashCode();
        }
        [DispId(17)]
        public override string ToString()
        {
            return _SmtpSection.ToString();
        }
        /// <summary>
        /// ClrUtils.Wrap gives the generic view, and the ConfigurationSection constructor above
        /// reverses it.
        /// </summary>
        [DispId(18)]
        public ConfigurationSection AsConfigurationSection()
        {
            return ClrUtils.Wrap<ConfigurationSection>(_SmtpSection);
        }
        /// <summary>
        /// Returns the framework section's type, while GetWrappedType below returns this wrapper's
        /// type.
        /// </summary>
        [DispId(19)]
        new public Type GetType()
        {
            return (Type)_SmtpSection.GetType();
        }
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(21)]
        public object Unwrap()
        {
            return _SmtpSection;
        }
        /// <summary>
        /// The pointer comes from the wrapped framework section, not from this wrapper.
        /// </summary>
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SmtpSection);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SmtpSection);
        }
    }
}
