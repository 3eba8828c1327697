/*
 * Wraps a System.Drawing.Configuration.SystemDrawingSection in an IClrObject, exposing its
 * BitmapSuffix setting and the configuration-element members it inherits. A section comes in
 * through a constructor, which may wrap an existing section, create a new one or unwrap a
 * ConfigurationSection wrapper. It can also come in through an implicit conversion, which turns
 * null into null. Each property and method forwards to the one stored section, so wrappers built
 * around the same section share its values and locks. Equals compares against the unwrapped
 * argument. AsConfigurationSection and the ConfigurationSection constructor convert in opposite
 * directions between this wrapper and the base-section wrapper.
 */
using C = VallaRel.Common;
using D = VallaRel.Diagnostics;
using CNClrConfiguration = VallaRel.Configuration;
using SDC = System.Drawing.Configuration;

namespace VallaRel.Drawing.Configuration
{
    public class SystemDrawingSection : IClrObject
    {
        /// <summary>
        /// This is the single wrapped section. It is passed out by reference through Unwrap and the
        /// conversions, and members use it without a null check.
        /// </summary>
        private SDC.SystemDrawingSection _SystemDrawingSection;

        public SystemDrawingSection(SDC.SystemDrawingSection systemDrawingSection)
        {
            this._SystemDrawingSection = systemDrawingSection;
        }

        /// <summary>
        /// Creates a new section that is not shared with anything until it is converted or
        /// unwrapped.
        /// </summary>
        public SystemDrawingSection()
        {
            this._SystemDrawingSection = new SDC.SystemDrawingSection();
        }


        /// <summary>
        /// The wrapper must hold a SystemDrawingSection. ClrUtils unwraps it and passes it to the
        /// first constructor, so a wrapper returned by AsConfigurationSection round-trips back to
        /// the same section.
        /// </summary>
        public SystemDrawingSection(CNClrConfiguration.ConfigurationSection configurationsection)
            : this(C.ClrUtils.UnWrap<SDC.SystemDrawingSection>(configurationsection))
        {
        }

        public static implicit operator SystemDrawingSection(SDC.SystemDrawingSection systemDrawingSection)
        {
            if (systemDrawingSection != null) return new SystemDrawingSection(systemDrawingSection);
            else return null;
        }

        public static implicit operator SDC.SystemDrawingSection(SystemDrawingSection systemDrawingSection)
        {
            if (systemDrawingSection != null) return systemDrawingSection._SystemDrawingSection;
            else return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped object is any other type.
        /// A null ClrObject yields null without unwrapping.
        /// </summary>
        public static implicit operator SystemDrawingSection(ClrObject rObject)
        {
            if (rObject != null) return new SystemDrawingSection((SDC.SystemDrawingSection)C.ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(SystemDrawingSection systemDrawingSection)
        {
            if (systemDrawingSection != null) return C.ClrUtils.AsClrObject(systemDrawingSection._SystemDrawingSection);
            else return null;
        }


        /// <summary>
        /// The setter writes straight into the wrapped section. IsReadOnly (DispId 9) tells whether
        /// that section accepts changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string BitmapSuffix
        {
            get { return _SystemDrawingSection.BitmapSuffix; }
            set { _SystemDrawingSection.BitmapSuffix = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public CNClrConfiguration.SectionInformation SectionInformation
        {
            get { return _SystemDrawingSection.SectionInformation; }
        }

        /// <summary>
        /// These four getters return the wrapped section's own lock collections. Editing one
        /// changes which attributes or elements of that same section are locked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public CNClrConfiguration.ConfigurationLockCollection LockAttributes
        {
            get { return _SystemDrawingSection.LockAttributes; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public CNClrConfiguration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _SystemDrawingSection.LockAllAttributesExcept; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public CNClrConfiguration.ConfigurationLockCollection LockElements
        {
            get { return _SystemDrawingSection.LockElements; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public CNClrConfiguration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _SystemDrawingSection.LockAllElementsExcept; }
        }

        /// <summary>
        /// Reads and writes the lock flag on the wrapped section itself, so the change applies to
        /// every wrapper around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get { return _SystemDrawingSection.LockItem; }
            set { _SystemDrawingSection.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public CNClrConfiguration.ElementInformation ElementInformation
        {
            get { return _SystemDrawingSection.ElementInformation; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public CNClrConfiguration.Configuration CurrentConfiguration
        {
            get { return _SystemDrawingSection.CurrentConfiguration; }
        }


        /// <summary>
        /// DispId numbers 0 through 19 are the identifiers late-bound callers use, so inserting a
        /// member means appending a new number, not shifting these.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly()
        {
            return _SystemDrawingSection.IsReadOnly();
        }

        /// <summary>
        /// The argument is passed through UnwrapObject first, so comparing with a wrapper of the
        /// same section reaches the section's own Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo)
        {
            return _SystemDrawingSection.Equals(C.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _SystemDrawingSection.Equals(C.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _SystemDrawingSection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _SystemDrawingSection.ToString();
        }

        /// <summary>
        /// Returns a base ConfigurationSection wrapper around this same section, not a copy. The
        /// constructor that takes a ConfigurationSection reverses it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public CNClrConfiguration.ConfigurationSection AsConfigurationSection()
        {
            return C.ClrUtils.Wrap<CNClrConfiguration.ConfigurationSection>(_SystemDrawingSection);
        }

        /// <summary>
        /// Gives the wrapped section's runtime type and hides object.GetType. GetWrappedType
        /// returns the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            return _SystemDrawingSection.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference directly, so changes made through it show through this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _SystemDrawingSection;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return C.ClrUtils.AsPointer(_SystemDrawingSection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return C.ClrUtils.AsClrObject(_SystemDrawingSection);
        }
    }
}
