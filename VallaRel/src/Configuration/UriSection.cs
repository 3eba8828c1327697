using System;
using VallaRel.Common;
using System.Configuration;

namespace VallaRel.Configuration
{
    /// <summary>	Uri Section.  </summary>
    /// <seealso cref="IClrObject"/>
    public class UriSection : IClrObject
    {
        /// <summary>	The uri section.  </summary>
        private System.Configuration.UriSection _UriSection;

        /// <summary>	Wrap constructor.  </summary>
        /// <param name="uriSection">	The uri section to act as the Wrapped Class.  </param>
        public UriSection(System.Configuration.UriSection uriSection) { _UriSection = uriSection; }

        /// <summary>	Default constructor.  </summary>
        public UriSection() { _UriSection = new System.Configuration.UriSection(); }

        /// <summary>	Wrap constructor.  </summary>
        /// <param name="configurationsection">	The uri section to act as the Wrapped Class as its nembers version.  </param>
        public UriSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Configuration.UriSection>(configurationsection)) { }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="uriSection">	The uri section to act as the Wrapped Class.  </param>
        public static implicit operator UriSection(System.Configuration.UriSection uriSection)
        {
            // A null section converts to null rather than to a wrapper around null, so a missing
            // section stays detectable as null on this side.
            return uriSection != null ? new UriSection(uriSection) : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="uriSection">	The uri section to be cast as the Wrapped Class.  </param>
        public static implicit operator System.Configuration.UriSection(UriSection uriSection)
        {
            // Returns the very instance held by the wrapper, not a copy, so changes made through
            // either side are seen by both.
            return uriSection != null ? uriSection._UriSection : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="rObject">	The object containing the Wrapped Class.  </param>
        public static implicit operator UriSection(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the handle holds some other type;
            // only a null handle is passed through as null.
            return rObject != null ? new UriSection((System.Configuration.UriSection)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="uriSection">	The uri section to be cast as containing the Wrapped Class.  </param>
        public static implicit operator ClrObject(UriSection uriSection)
        {
            // Null maps to null, so round trips through the generic handle keep a missing section
            // missing.
            return uriSection != null ? (ClrObject)ClrUtils.AsClrObject(uriSection._UriSection) : null;
        }

        /// <summary>	Gets the idn.  </summary>
        /// <value>	The IDN.  </value>
        [System.Runtime.InteropServices.DispId(0)]
        public IdnElement Idn
        {
            // Every member reads the wrapped field directly; a wrapper built around null fails on
            // its first member access, not at construction.
            get { return _UriSection.Idn; }
        }

        /// <summary>	Gets the iri parsing.  </summary>
        /// <value>	The iri parsing.  </value>
        [System.Runtime.InteropServices.DispId(1)]
        public IriParsingElement IriParsing
        {
            get { return _UriSection.IriParsing; }
        }

        /// <summary>	Gets the scheme settings.  </summary>
        /// <value>	The scheme settings.  </value>
        [System.Runtime.InteropServices.DispId(2)]
        public SchemeSettingElementCollection SchemeSettings
        {
            get { return _UriSection.SchemeSettings; }
        }

        /// <summary>
        /// DispIds are what late-bound clients bind to, so renumbering or reordering them breaks
        /// existing callers even when names stay the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public SectionInformation SectionInformation
        {
            get { return _UriSection.SectionInformation; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return _UriSection.LockAttributes; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _UriSection.LockAllAttributesExcept; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get { return _UriSection.LockElements; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _UriSection.LockAllElementsExcept; }
        }

        /// <summary>
        /// Reads and writes go straight to the wrapped section; the wrapper keeps no state of its
        /// own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem
        {
            get { return _UriSection.LockItem; }
            set { _UriSection.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ElementInformation ElementInformation
        {
            get { return _UriSection.ElementInformation; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Configuration CurrentConfiguration
        {
            get { return _UriSection.CurrentConfiguration; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly()
        {
            return _UriSection.IsReadOnly();
        }

        /// <summary>	Determines whether the specified object is equal to the current object.  </summary>
        /// <param name="compareTo">	The object to compare with the current object. </param>
        /// <returns>	true if the specified object  is equal to the current object; otherwise, false. </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, so a wrapper and the raw section it holds compare
            // by the underlying objects.
            return _UriSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Dispatch clients cannot pick overloads by parameter type, so the handle form gets its
        /// own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _UriSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>	Serves as the default hash function.  </summary>
        /// <returns>	A hash code for the current object. </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Forwarded to match the Equals above, keeping equal wrappers at equal hash codes.
            return _UriSection.GetHashCode();
        }
        
        /// <summary>	Returns a string that represents the current object.  </summary>
        /// <returns>	A string that represents the current object. </returns>
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _UriSection.ToString();
        }

        /// <summary>
        /// The same instance is handed back under its base section wrapper, with no copy made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ConfigurationSection AsConfigurationSection()
        {
            return ClrUtils.Wrap<ConfigurationSection>(_UriSection);
        }

        /// <summary>
        /// Hides object.GetType, so callers see the wrapped section's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return _UriSection.GetType();
        }

        /// <summary>	Gets the wrapped type.  </summary>
        /// <returns>	The wrapped type.  </returns>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the type of this wrapper class, not that of the held section.
            return base.GetType();
        }

        /// <summary>	Gets the unwrapped object.  </summary>
        /// <returns>	The unwrapped object.  </returns>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _UriSection;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UriSection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UriSection);
        }
    }
}
