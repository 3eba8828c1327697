/*
 * Wraps a System.Xml.XmlConfiguration.XsltConfigSection, a configuration section with one string
 * setting, ProhibitDefaultResolverString, plus the locking and metadata members that every
 * configuration element carries. A wrapper can hold an existing section, a newly created one, or
 * one extracted from a VallaRel ConfigurationSection, and in the last case nothing is copied here.
 * Getters turn library configuration objects into VallaRel wrappers through their conversions, and
 * AsConfigurationSection offers the section as its base type. The implicit operators convert
 * between wrapper, library section and ClrObject, mapping null to null.
 */
using System;
using System.Xml;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Xml.XmlConfiguration
{
    //
    // Summary:
    //     Defines a configuration section that is used by the System.Xml.Xsl.XslTransform
    //     class.
    public class XsltConfigSection : IClrObject
    {
        /// <summary>
        /// Set only by constructors; every property, lock collection and method below reads or
        /// writes this one section.
        /// </summary>
        private System.Xml.XmlConfiguration.XsltConfigSection _XsltConfigSection;

        public XsltConfigSection(System.Xml.XmlConfiguration.XsltConfigSection xsltConfigSection)
        {
            _XsltConfigSection = xsltConfigSection;
        }

        public XsltConfigSection()
        {
            _XsltConfigSection = new System.Xml.XmlConfiguration.XsltConfigSection();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the library section, and the chained wrapping constructor
        /// stores it without copying.
        /// </summary>
        public XsltConfigSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.XmlConfiguration.XsltConfigSection>(configurationsection))
        {
           
        }



        public static implicit operator XsltConfigSection(System.Xml.XmlConfiguration.XsltConfigSection xsltConfigSection)
        {
            return xsltConfigSection != null
                ? new XsltConfigSection(xsltConfigSection)
                : (XsltConfigSection) null;
        }

        public static implicit operator System.Xml.XmlConfiguration.XsltConfigSection(XsltConfigSection xsltConfigSection)
        {
            return xsltConfigSection != null
                ? xsltConfigSection._XsltConfigSection
                : (System.Xml.XmlConfiguration.XsltConfigSection) null;
        }

        public static implicit operator XsltConfigSection(ClrObject rObject)
        {
            return rObject != null
                ? new XsltConfigSection((System.Xml.XmlConfiguration.XsltConfigSection) ClrUtils.UnwrapObject(rObject))
                : (XsltConfigSection) null;
        }

        public static implicit operator ClrObject(XsltConfigSection xsltConfigSection)
        {
            return xsltConfigSection != null
                ? ClrUtils.AsClrObject(xsltConfigSection._XsltConfigSection)
                : (ClrObject) null;
        }




        /// <summary>
        /// The value is kept as a raw string; this wrapper neither parses nor checks it. Writing it
        /// while IsReadOnly is true throws ConfigurationErrorsException from the library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ProhibitDefaultResolverString { get => _XsltConfigSection.ProhibitDefaultResolverString; set => _XsltConfigSection.ProhibitDefaultResolverString = value; }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation { get => (VallaRel.Configuration.SectionInformation) _XsltConfigSection.SectionInformation; }
        /// <summary>
        /// The four lock collections name the attributes or child elements that lower configuration
        /// levels may not change, or, in the All...Except forms, the only ones they may change.
        /// Each read wraps the library collection afresh.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get => (VallaRel.Configuration.ConfigurationLockCollection) _XsltConfigSection.LockAttributes; }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get => (VallaRel.Configuration.ConfigurationLockCollection) _XsltConfigSection.LockAllAttributesExcept; }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get => (VallaRel.Configuration.ConfigurationLockCollection) _XsltConfigSection.LockElements; }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get => (VallaRel.Configuration.ConfigurationLockCollection) _XsltConfigSection.LockAllElementsExcept; }
        /// <summary>
        /// Setting LockItem to true locks the whole section against changes at lower configuration
        /// levels.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem { get => _XsltConfigSection.LockItem; set => _XsltConfigSection.LockItem = value; }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get => (VallaRel.Configuration.ElementInformation) _XsltConfigSection.ElementInformation; }
        /// <summary>
        /// Gives the configuration that the section belongs to, converted to the VallaRel
        /// Configuration wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get => (VallaRel.Configuration.Configuration) _XsltConfigSection.CurrentConfiguration; }
        /// <summary>
        /// Sections obtained through the library from a loaded configuration can report read-only,
        /// and the setters above then throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly() => _XsltConfigSection.IsReadOnly();

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo) => _XsltConfigSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo) => _XsltConfigSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() => _XsltConfigSection.GetHashCode();

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() => _XsltConfigSection.ToString();

        /// <summary>
        /// Passes the held section to ClrUtils.Wrap, typed as the base ConfigurationSection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_XsltConfigSection);

        /// <summary>
        /// GetType reports the held section's runtime type, while GetWrappedType reports this
        /// wrapper's class through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType() => (Type) _XsltConfigSection.GetType();

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() => (Type) base.GetType();

        [System.Runtime.InteropServices.DispId(17)]
        public new object Unwrap() => _XsltConfigSection;

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_XsltConfigSection);

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_XsltConfigSection);

    }
}
