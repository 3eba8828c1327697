/*
 * Wraps the System.Xml.XmlConfiguration.XmlReaderSection configuration section behind IClrObject,
 * forwarding to the instance in _XmlReaderSection. ProhibitDefaultResolverString is the only
 * member specific to this section. The rest are general configuration-element members, such as the
 * lock collections, LockItem and IsReadOnly, whose results are cast into this library's
 * Configuration wrapper types. The implicit operators map null to null, and DispId values run from
 * 0 to 19 in declaration order.
 */
using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Xml;

namespace VallaRel.Xml.XmlConfiguration
{
    public class XmlReaderSection : IClrObject
    {
        /// <summary>
        /// All members read this one framework section, so a wrapper built around null fails on
        /// first use.
        /// </summary>
        System.Xml.XmlConfiguration.XmlReaderSection _XmlReaderSection;

        public XmlReaderSection(System.Xml.XmlConfiguration.XmlReaderSection xmlReaderSection)
        {
            _XmlReaderSection = xmlReaderSection;
        }

        public XmlReaderSection()
        {
            _XmlReaderSection = new System.Xml.XmlConfiguration.XmlReaderSection();
        }

        /// <summary>
        /// Rebuilds the specific wrapper from a ConfigurationSection view, such as the one
        /// AsConfigurationSection returns, by unwrapping it to the framework section.
        /// </summary>
        public XmlReaderSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.Xml.XmlConfiguration.XmlReaderSection>(configurationsection))
        {
        }

        public static implicit operator XmlReaderSection(System.Xml.XmlConfiguration.XmlReaderSection xmlReaderSection)
        {
            if (xmlReaderSection != null)
            {
                return new XmlReaderSection(xmlReaderSection);
            }
            return null;
        }

        public static implicit operator System.Xml.XmlConfiguration.XmlReaderSection(XmlReaderSection xmlReaderSection)
        {
            if (xmlReaderSection != null)
            {
                return xmlReaderSection._XmlReaderSection;
            }
            return null;
        }

        public static implicit operator XmlReaderSection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException for a ClrObject holding a non-null
                // object that is not this section type.
                return new XmlReaderSection((System.Xml.XmlConfiguration.XmlReaderSection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlReaderSection xmlReaderSection)
        {
            if (xmlReaderSection != null)
            {
                return ClrUtils.AsClrObject(xmlReaderSection._XmlReaderSection);
            }
            return null;
        }

        [DispId(0)]
        public string ProhibitDefaultResolverString
        {
            // Read and written as the raw string form held by the framework section, with no
            // parsing in the wrapper.
            get { return _XmlReaderSection.ProhibitDefaultResolverString; }
            set { _XmlReaderSection.ProhibitDefaultResolverString = value; }
        }

        [DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation
        {
            get { return (VallaRel.Configuration.SectionInformation)_XmlReaderSection.SectionInformation; }
        }

        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The four lock collections list the attributes or elements that lower configuration
            // levels may or may not override. Each is converted to the ConfigurationLockCollection
            // wrapper on every read.
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_XmlReaderSection.LockAttributes; }
        }

        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_XmlReaderSection.LockAllAttributesExcept; }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_XmlReaderSection.LockElements; }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (VallaRel.Configuration.ConfigurationLockCollection)_XmlReaderSection.LockAllElementsExcept; }
        }

        [DispId(6)]
        public Boolean LockItem
        {
            // Locks or unlocks the section as a whole, in addition to the per-attribute and
            // per-element lists above.
            get { return _XmlReaderSection.LockItem; }
            set { _XmlReaderSection.LockItem = value; }
        }

        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return (VallaRel.Configuration.ElementInformation)_XmlReaderSection.ElementInformation; }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_XmlReaderSection.CurrentConfiguration; }
        }

        [DispId(9)]
        public Boolean IsReadOnly()
        {
            // Reports whether the framework section can still be modified. Setting properties on a
            // read-only section fails inside the framework.
            return _XmlReaderSection.IsReadOnly();
        }

        [DispId(10)]
        public override Boolean Equals(Object compareTo)
        {
            // The argument is unwrapped first, so the framework section's Equals decides the
            // result.
            return _XmlReaderSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _XmlReaderSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // Hashes the same wrapped section that Equals compares, keeping the two consistent.
            return _XmlReaderSection.GetHashCode();
        }

        [DispId(13)]
        public override String ToString()
        {
            return _XmlReaderSection.ToString();
        }

        [DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
        {
            // Returns a ConfigurationSection-typed view over the same framework instance. The
            // ConfigurationSection constructor reverses this step.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_XmlReaderSection);
        }

        [DispId(15)]
        public new Type GetType()
        {
            // Hides object.GetType to report the framework section type.
            return (Type)_XmlReaderSection.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            // Hands back the held reference, so changes through it affect this wrapper.
            return _XmlReaderSection;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlReaderSection);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlReaderSection);
        }
    }
}
