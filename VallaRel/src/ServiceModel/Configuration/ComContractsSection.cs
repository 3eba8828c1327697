/*
 * Wraps one System.ServiceModel ComContractsSection so it can be driven through COM-visible
 * members with fixed DispId numbers, forwarding every property and method to the single wrapped
 * instance held in one private field. Implicit operators convert between the wrapper, the
 * framework section and ClrObject, returning null for a null input instead of building an empty
 * wrapper. The ComContracts property hands back the contract collection through that collection's
 * own wrapper, so callers stay inside wrapper types end to end. The remaining members expose the
 * wrapped object again as a ConfigurationSection, a raw object, a pointer or a ClrObject.
 */
using System;

using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;


using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Configuration
{
    public class ComContractsSection : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; every member reads or writes this instance, so two
        /// wrappers built over the same section see each other's changes.
        /// </summary>
        private System.ServiceModel.Configuration.ComContractsSection _ComContractsSection;

        public ComContractsSection(System.ServiceModel.Configuration.ComContractsSection comContractsSection)
        {
            _ComContractsSection = comContractsSection;
        }

        /// <summary>
        /// Creates a fresh framework section for the wrapper to own, instead of wrapping one
        /// obtained elsewhere.
        /// </summary>
        public ComContractsSection()
        {
            _ComContractsSection = new System.ServiceModel.Configuration.ComContractsSection();
        }

        /// <summary>
        /// Takes a generic ConfigurationSection wrapper, extracts the framework ComContractsSection
        /// inside it through ClrUtils.UnWrap and chains to the wrapping constructor with the
        /// result.
        /// </summary>
        public ComContractsSection(ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ComContractsSection>(configurationsection))
        {
            
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same section twice gives two
        /// distinct wrapper objects over one section.
        /// </summary>
        public static implicit operator ComContractsSection(System.ServiceModel.Configuration.ComContractsSection comContractsSection)
        {
            if (comContractsSection != null)
                return new ComContractsSection(comContractsSection);
            else
                return null;
        }

        public static implicit operator System.ServiceModel.Configuration.ComContractsSection(ComContractsSection comContractsSection)
        {
            if (comContractsSection != null)
                return comContractsSection._ComContractsSection;
            else
                return null;
        }
        /// <summary>
        /// The explicit cast after unwrapping throws InvalidCastException when the ClrObject holds
        /// something other than a ComContractsSection.
        /// </summary>
        public static implicit operator ComContractsSection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ComContractsSection((System.ServiceModel.Configuration.ComContractsSection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ComContractsSection comContractsSection)
        {
            if (comContractsSection != null)
                return ClrUtils.AsClrObject(comContractsSection._ComContractsSection);
            else
                return null;
        }

        [DispId(0)]
        public ComContractElementCollection ComContracts
        {
            get
            {
                // The cast goes through the implicit operator of the collection wrapper, which
                // turns a null collection into null and otherwise builds a fresh wrapper on each
                // read.
                return (ComContractElementCollection)_ComContractsSection.ComContracts;
            }
        }

        /// <summary>
        /// Gets a collection that contains informatio relevent to the configuration file
        /// </summary>
        [DispId(1)]
        public SectionInformation SectionInformation
        {
            get 
            {
                return (SectionInformation)_ComContractsSection.SectionInformation;    
            }
        }
        /// <summary>
        /// Gets a collection that contains the locked attributes
        /// </summary>
        [DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractsSection.LockAttributes;    
            }
        }
        /// <summary>
        /// Gets a collection that contains the attributes that are not locked
        /// </summary>
        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractsSection.LockAllAttributesExcept;    
            }
        }

        /// <summary>
        /// Gets a collection that contains the elements that are locked
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractsSection.LockElements;    
            }
        }
        /// <summary>
        /// Gets a collection that contains the elements that are not locked
        /// </summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get 
            {
                return (ConfigurationLockCollection)_ComContractsSection.LockAllElementsExcept;    
            }
        }
        /// <summary>
        /// Sets if lock is true item is locked else not item is locked
        /// </summary>
        [DispId(6)]
        public bool LockItem
        {
            get
            {
                return _ComContractsSection.LockItem;
            }
            set
            {
                // Forwards directly, so locking takes effect on the framework section itself.
                _ComContractsSection.LockItem = value;
            }
        }
        /// <summary>
        /// Gets the element information
        /// </summary>
        [DispId(7)]
        public ElementInformation ElementInformation
        {
            get 
            {
                return (ElementInformation)_ComContractsSection.ElementInformation;    
            }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_ComContractsSection.CurrentConfiguration;
            }
        }
        /// <summary>
        /// Determines if this element is read only
        /// </summary>
        /// <returns>A boolean declaring if this element is read only</returns>
        [DispId(9)]
        public bool IsReadOnly()
        {
            return _ComContractsSection.IsReadOnly();
        }
        [DispId(10)]
        public override bool Equals(object compareTo)
        {

            // The argument is unwrapped first so that the comparison runs between framework
            // objects; GetHashCode below forwards to the same instance to stay consistent with
            // this.
            return _ComContractsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {

            return _ComContractsSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _ComContractsSection.GetHashCode();
        }
        [DispId(13)]
        public override string ToString()
        {
            return _ComContractsSection.ToString();
        }
        [DispId(14)]
        public ConfigurationSection AsConfigurationSection()
        {
            return ClrUtils.Wrap<ConfigurationSection>(_ComContractsSection);
        }

        [DispId(15)]
        public Type GetType()
        {
           // Hides object.GetType and reports the type of the wrapped framework section, not of
           // this wrapper.
           return (Type)_ComContractsSection.GetType(); 
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType here is the runtime type of the wrapper class itself, the opposite of
            // what GetType above returns.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public Object Unwrap()
        {
            // Returns the held instance directly, so changes made through it are visible through
            // this wrapper as well.
            return _ComContractsSection;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComContractsSection);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComContractsSection);
        }


    }
}
