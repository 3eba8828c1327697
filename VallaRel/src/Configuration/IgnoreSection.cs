/*
 * Exposes a System.Configuration.IgnoreSection to COM clients by holding one instance and
 * forwarding property reads, writes and calls to it. A wrapper comes from the parameterless
 * constructor, which creates a fresh library section, or from wrapping an existing section,
 * including one held by the base-class ConfigurationSection wrapper. Implicit conversions to and
 * from the library type and ClrObject map null to null. AsConfigurationSection goes back to the
 * base-class view of the same section.
 */
using System;
using System.Runtime.InteropServices;
using CrE = VallaRel.Common;
namespace VallaRel.Configuration {
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class IgnoreSection : IClrObject {
        System.Configuration.IgnoreSection _IgnoreSection;

        public IgnoreSection(System.Configuration.IgnoreSection ignoreSection) {
            this._IgnoreSection = ignoreSection;
        }

        public IgnoreSection() {
            this._IgnoreSection = new System.Configuration.IgnoreSection();
        }

        /// <summary>
        /// Takes the library IgnoreSection out of the base-class wrapper via ClrUtils.UnWrap and
        /// reuses it, sharing the section rather than copying it.
        /// </summary>
        public IgnoreSection(ConfigurationSection configurationsection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.IgnoreSection>(configurationsection)) { }

        public static implicit operator IgnoreSection(System.Configuration.IgnoreSection ignoreSection) {
            if(ignoreSection != null)
                return new IgnoreSection(ignoreSection);
            else return null;
        }

        /// <summary>
        /// Returns the held instance itself, so changes made through the library object show up
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.Configuration.IgnoreSection(IgnoreSection ignoreSection) {
            if(ignoreSection != null)
                return ignoreSection._IgnoreSection;
            else return null;
        }

        /// <summary>
        /// Casts the unwrapped object to IgnoreSection, so a ClrObject holding any other type
        /// throws InvalidCastException. Null maps to null, and each successful call allocates a new
        /// wrapper.
        /// </summary>
        public static implicit operator IgnoreSection(ClrObject rObject) {
            if(rObject != null) {
                return new IgnoreSection((System.Configuration.IgnoreSection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        public static implicit operator ClrObject(IgnoreSection ignoreSection) {
            if(ignoreSection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(ignoreSection._IgnoreSection);
            else return null;
        }
        [DispId(0)]
        public SectionInformation SectionInformation { get { return _IgnoreSection.SectionInformation; } }

        [DispId(1)]
        public ConfigurationLockCollection LockAttributes { get { return _IgnoreSection.LockAttributes; } }

        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _IgnoreSection.LockAllAttributesExcept; } }

        [DispId(3)]
        public ConfigurationLockCollection LockElements { get { return _IgnoreSection.LockElements; } }

        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _IgnoreSection.LockAllElementsExcept; } }

        /// <summary>
        /// LockItem is the only writable property in this wrapper, and it writes straight to the
        /// wrapped section.
        /// </summary>
        [DispId(5)]
        public bool LockItem { get { return _IgnoreSection.LockItem; } set { _IgnoreSection.LockItem = value; } }

        [DispId(6)]
        public ElementInformation ElementInformation { get { return _IgnoreSection.ElementInformation; } }

        [DispId(7)]
        public Configuration CurrentConfiguration { get { return _IgnoreSection.CurrentConfiguration; } }

        [DispId(8)]
        public bool IsReadOnly() { return _IgnoreSection.IsReadOnly(); }

        /// <summary>
        /// Unwraps the argument before delegating, so the result follows the library section's
        /// Equals. GetHashCode delegates to the same object.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object compareTo) {
            return _IgnoreSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }


        [DispId(10)]
        public bool Equals(ClrObject compareTo) {
            return _IgnoreSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }


        [DispId(11)]
        public override int GetHashCode() { return _IgnoreSection.GetHashCode(); }

        [DispId(12)]
        public override string ToString() { return _IgnoreSection.ToString(); }

        [DispId(13)]
        public ConfigurationSection AsConfigurationSection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_IgnoreSection);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped section's type. GetWrappedType returns the
        /// wrapper's own type via base.GetType.
        /// </summary>
        [DispId(14)]
        public new Type GetType() { return _IgnoreSection.GetType(); }

        [DispId(15)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(16)]
        public Object Unwrap() { return _IgnoreSection; }

        [DispId(17)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._IgnoreSection); }
        [DispId(18)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._IgnoreSection); }
    }
}
