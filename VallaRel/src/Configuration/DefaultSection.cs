/*
 * Wraps a System.Configuration.DefaultSection and forwards each dispatch-tagged member to that
 * single wrapped instance, so the wrapper holds no state of its own beyond the reference. Implicit
 * conversions connect the wrapper with the framework type and with ClrObject, mapping null to
 * null. AsConfigurationSection re-exposes the section through the base-class wrapper. A section
 * can be adopted from an existing framework object or from a ConfigurationSection wrapper, or it
 * can be created empty.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class DefaultSection : IClrObject
    {
        private System.Configuration.DefaultSection _DefaultSection;

        public DefaultSection(System.Configuration.DefaultSection defaultSection)
        {
            _DefaultSection = defaultSection;
        }

        public DefaultSection()
        {
            _DefaultSection = new System.Configuration.DefaultSection();
        }

        /// <summary>
        /// Extracts the framework DefaultSection from the base-class wrapper with UnWrap and chains
        /// to the adopting constructor instead of allocating a new section.
        /// </summary>
        public DefaultSection(ConfigurationSection configurationsection) : this(configurationsection.UnWrap<System.Configuration.DefaultSection>())
        {
        }

        public static implicit operator DefaultSection(System.Configuration.DefaultSection defaultSection)
        {
            return defaultSection == null ? null : new DefaultSection(defaultSection);
        }

        public static implicit operator System.Configuration.DefaultSection(DefaultSection defaultSection)
        {
            return defaultSection == null ? null : defaultSection._DefaultSection;
        }

        public static implicit operator DefaultSection(ClrObject rObject)
        {
            // A ClrObject holding any other type makes the cast throw InvalidCastException; one
            // that unwraps to null yields a wrapper around null rather than null.
            return rObject == null ? null : new DefaultSection((System.Configuration.DefaultSection)rObject.Unwrap());
        }

        public static implicit operator ClrObject(DefaultSection defaultSection)
        {
            return defaultSection?._DefaultSection.AsClrObject();
        }

        [DispId(0)]
        public SectionInformation SectionInformation
        {
            get { return _DefaultSection.SectionInformation; }
        }

        [DispId(1)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return _DefaultSection.LockAttributes; }
        }

        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _DefaultSection.LockAllAttributesExcept; }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockElements
        {
            get { return _DefaultSection.LockElements; }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _DefaultSection.LockAllElementsExcept; }
        }

        [DispId(5)]
        public bool LockItem
        {
            get { return _DefaultSection.LockItem; }
            // The setter writes through to the wrapped section, so the lock flag changes for every
            // holder of that framework instance.
            set { _DefaultSection.LockItem = value; }
        }

        [DispId(6)]
        public ElementInformation ElementInformation
        {
            get { return _DefaultSection.ElementInformation; }
        }

        [DispId(7)]
        public Configuration CurrentConfiguration
        {
            // Configuration here resolves to the wrapper in this namespace, so the framework value
            // is converted implicitly on return.
            get { return _DefaultSection.CurrentConfiguration; }
        }

        [DispId(8)]
        public Boolean IsReadOnly()
        {
            return _DefaultSection.IsReadOnly();
        }

        [DispId(9)]
        public override bool Equals(Object compareTo)
        {
            // Equals and GetHashCode both delegate to the wrapped section, so wrappers that
            // compare equal also hash alike.
            return _DefaultSection.Equals(compareTo.UnwrapObject());
        }

        [DispId(10)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _DefaultSection.Equals(compareTo.Unwrap());
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _DefaultSection.GetHashCode();
        }

        [DispId(12)]
        public override String ToString()
        {
            return _DefaultSection.ToString();
        }

        [DispId(13)]
        public ConfigurationSection AsConfigurationSection()
        {
            return _DefaultSection.Wrap<ConfigurationSection>();
        }

        [DispId(14)]
        public Type GetType()
        {
            // Because Object.GetType is not virtual, this answers only calls through a
            // DefaultSection-typed reference and reports the framework section's type;
            // GetWrappedType reports the wrapper's own type.
            return _DefaultSection.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public Object Unwrap()
        {
            return _DefaultSection;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _DefaultSection.AsPointer();
        }

        [DispId(18)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _DefaultSection.AsClrObject();
        }
    }
}
