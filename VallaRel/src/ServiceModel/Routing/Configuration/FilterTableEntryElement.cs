/*
 * Wraps a single WCF routing filter-table entry configuration element behind VallaRel types. One
 * private instance holds all state. The four entry settings are forwarded unchanged, the lock,
 * element-information and configuration properties are converted to VallaRel wrappers by casts,
 * and identity members are delegated to the wrapped element. Implicit operators convert between
 * this wrapper, the raw System element and ClrObject, and all of them map null to null.
 * FilterTableEntryCollection depends on the conversion to the raw element in its Add and Remove
 * methods.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Principal;
using VallaRel.Security.Cryptography;
using VallaRel.Configuration;
using VallaRel.IO;
using VallaRel.Threading;
using VallaRel.Diagnostics;

namespace VallaRel.ServiceModel.Routing.Configuration
{
    public class FilterTableEntryElement : IClrObject
	{
        /// <summary>
        /// All reads and writes go through this reference, and nothing is cached in the wrapper.
        /// </summary>
        private global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement _FilterTableEntryElement;

		/// <summary>
		/// Keeps the given element without copying or a null check, so the wrapper and the caller
		/// share the same configuration element.
		/// </summary>
		public FilterTableEntryElement(global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement filterTableEntryElement)
        {
            _FilterTableEntryElement = filterTableEntryElement;
        }
        public FilterTableEntryElement()
        {
            _FilterTableEntryElement = new global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement();
        }
        /// <summary>
        /// Uses ClrUtils.UnWrap to get the routing element out of a VallaRel ConfigurationElement
        /// wrapper, then stores it through the main constructor.
        /// </summary>
        public FilterTableEntryElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement>(configurationelement))
        {
        }
        public static implicit operator FilterTableEntryElement(global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement filterTableEntryElement)
        {
            if (filterTableEntryElement != null)
            {
                return new FilterTableEntryElement(filterTableEntryElement);
            }
            return null;
        }
        public static implicit operator global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement(FilterTableEntryElement filterTableEntryElement)
        {
            if (filterTableEntryElement != null)
            {
                // Returning the field itself lets the owning collection add or remove the exact
                // instance this wrapper edits.
                return filterTableEntryElement._FilterTableEntryElement;
            }
            return null;
        }
		public static implicit operator FilterTableEntryElement(global::VallaRel.ClrObject rObject)
		{
			 if (rObject != null) {
                // The cast after ClrUtils.UnwrapObject throws InvalidCastException if the
                // ClrObject does not hold a FilterTableEntryElement.
                return new FilterTableEntryElement((global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement)ClrUtils.UnwrapObject(rObject));
			 }
			 return null;
		}
		public static implicit operator ClrObject(FilterTableEntryElement filterTableEntryElement)
		{
			 if (filterTableEntryElement != null) {
			    return ClrUtils.AsClrObject(filterTableEntryElement._FilterTableEntryElement);
			 }
			 return null;
		}
        [DispId(0)]
        public string FilterName
        {
            // The setter writes directly to the element's attribute, and this wrapper does no
            // validation of its own.
            get { return _FilterTableEntryElement.FilterName; }
            set { _FilterTableEntryElement.FilterName = value; }
        }
        [DispId(1)]
        public string EndpointName
        {
            get { return _FilterTableEntryElement.EndpointName; }
            set { _FilterTableEntryElement.EndpointName = value; }
        }
        [DispId(2)]
        public int Priority
        {
            // The value goes to the underlying element unchanged, with no range check here.
            get { return _FilterTableEntryElement.Priority; }
            set { _FilterTableEntryElement.Priority = value; }
        }
        [DispId(3)]
        public string BackupList
        {
            get { return _FilterTableEntryElement.BackupList; }
            set { _FilterTableEntryElement.BackupList = value; }
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryElement.LockAttributes;
            // The cast calls a user-defined conversion to VallaRel's lock collection, and the
            // other converted properties below work the same way.
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryElement.LockAllAttributesExcept;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryElement.LockElements;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryElement.LockAllElementsExcept;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(8)]
        public bool LockItem
        {
            get { return _FilterTableEntryElement.LockItem; }
            set { _FilterTableEntryElement.LockItem = value; }
        }
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { 
            
			global::System.Configuration.ElementInformation elementinformation = _FilterTableEntryElement.ElementInformation;
            VallaRel.Configuration.ElementInformation result = (VallaRel.Configuration.ElementInformation)elementinformation;
			 return result; }
        }
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { 
            
			global::System.Configuration.Configuration configuration = _FilterTableEntryElement.CurrentConfiguration;
            VallaRel.Configuration.Configuration result = (VallaRel.Configuration.Configuration)configuration;
			 return result; }
        }
        [DispId(11)]
        public bool IsReadOnly()
        {
			 return _FilterTableEntryElement.IsReadOnly(); }
        [DispId(12)]
        public override bool Equals(object compareTo)
        {
        
			// ClrUtils.UnwrapObject is applied to the argument first, so the comparison runs on
			// the wrapped element's Equals.
			object oCompareTo = (object)ClrUtils.UnwrapObject(compareTo);
			 return _FilterTableEntryElement.Equals(oCompareTo);
		}
        [DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
        
			object oCompareTo = (object)ClrUtils.UnwrapObject(compareTo);
			 return _FilterTableEntryElement.Equals(oCompareTo);
		}
        [DispId(14)]
        public override int GetHashCode()
        {
			 // Matches Equals by using the hash of the wrapped element.
			 return _FilterTableEntryElement.GetHashCode(); }
        [DispId(15)]
        public override string ToString()
        {
			 return _FilterTableEntryElement.ToString(); }
        [DispId(16)]
        public ConfigurationElement AsConfigurationElement()
        {
			 // Returns a base-class view of the same element, so edits through that view change
			 // this one too.
			 return ClrUtils.Wrap<ConfigurationElement>(_FilterTableEntryElement); }

        [DispId(17)]
        new public VallaRel.Type GetType()
        {
            // Hides object.GetType and returns the wrapped element's type as a VallaRel.Type.
            return _FilterTableEntryElement.GetType();
        }

        [DispId(18)]
        public System.Type GetWrappedType()
        {
            // base.GetType() returns the runtime type of this wrapper, not of the element it
            // holds.
            return (Type)(base.GetType());
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the stored element itself rather than a copy.
            return _FilterTableEntryElement;
        }
		[DispId(20)]
		public IntPtr AsPointer()
		{
			 return ClrUtils.AsPointer(_FilterTableEntryElement); }

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			 return ClrUtils.AsClrObject(_FilterTableEntryElement); }
	}
}
