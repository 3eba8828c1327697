/*
 * Wraps a WCF routing FilterTableEntryCollection configuration object so callers can reach it
 * through VallaRel's own types and through late-bound dispatch. All state lives in the single
 * wrapped instance. Each property and method forwards to it, and values cross the boundary by
 * conversion: VallaRel wrappers are cast to System types on the way in, and System results are
 * cast or wrapped with ClrUtils on the way out. Implicit operators turn the raw collection and a
 * ClrObject into this wrapper and back, always mapping null to null.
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
    public class FilterTableEntryCollection : IClrObject
	{
        /// <summary>
        /// The only state the wrapper has; every member reads or writes through this reference, so
        /// a wrapper built around null throws NullReferenceException from any member that touches
        /// it.
        /// </summary>
        private global::System.ServiceModel.Routing.Configuration.FilterTableEntryCollection _FilterTableEntryCollection;

		/// <summary>
		/// Stores the reference as given, with no null check and no copy, so changes made here show
		/// up for every other holder of the same collection.
		/// </summary>
		public FilterTableEntryCollection(global::System.ServiceModel.Routing.Configuration.FilterTableEntryCollection filterTableEntryCollection)
        {
            _FilterTableEntryCollection = filterTableEntryCollection;
        }
        public FilterTableEntryCollection()
        {
            _FilterTableEntryCollection = new global::System.ServiceModel.Routing.Configuration.FilterTableEntryCollection();
        }
        /// <summary>
        /// ClrUtils.UnWrap extracts the System collection from the VallaRel base-class wrapper, and
        /// the result is passed to the storing constructor.
        /// </summary>
        public FilterTableEntryCollection(ConfigurationElementCollection configurationelementcollection)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.Routing.Configuration.FilterTableEntryCollection>(configurationelementcollection))
        {
        }
        /// <summary>
        /// A null input returns null instead of a wrapper around null, so this conversion never
        /// creates an instance whose members would all fail.
        /// </summary>
        public static implicit operator FilterTableEntryCollection(global::System.ServiceModel.Routing.Configuration.FilterTableEntryCollection filterTableEntryCollection)
        {
            if (filterTableEntryCollection != null)
            {
                return new FilterTableEntryCollection(filterTableEntryCollection);
            }
            return null;
        }
        /// <summary>
        /// Hands back the stored instance itself, so the caller and this wrapper keep sharing one
        /// collection.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Routing.Configuration.FilterTableEntryCollection(FilterTableEntryCollection filterTableEntryCollection)
        {
            if (filterTableEntryCollection != null)
            {
                return filterTableEntryCollection._FilterTableEntryCollection;
            }
            return null;
        }
		public static implicit operator FilterTableEntryCollection(global::VallaRel.ClrObject rObject)
		{
			 if (rObject != null) {
                // The cast after ClrUtils.UnwrapObject throws InvalidCastException if the
                // ClrObject holds something other than a FilterTableEntryCollection.
                return new FilterTableEntryCollection((global::System.ServiceModel.Routing.Configuration.FilterTableEntryCollection)ClrUtils.UnwrapObject(rObject));
			 }
			 return null;
		}
		public static implicit operator ClrObject(FilterTableEntryCollection filterTableEntryCollection)
		{
			 if (filterTableEntryCollection != null) {
			    return ClrUtils.AsClrObject(filterTableEntryCollection._FilterTableEntryCollection);
			 }
			 return null;
		}
        /// <summary>
        /// Each DispId gives the member a fixed dispatch identifier for late-bound callers, so
        /// renumbering a member changes the identifier those callers use.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get { return _FilterTableEntryCollection.Name; }
            set { _FilterTableEntryCollection.Name = value; }
        }
        [DispId(1)]
        public int Count
        {
            get { return _FilterTableEntryCollection.Count; }
        }
        [DispId(2)]
        public bool EmitClear
        {
            // Forwards the standard ConfigurationElementCollection flag that controls whether a
            // clear directive is written when the collection is serialized.
            get { return _FilterTableEntryCollection.EmitClear; }
            set { _FilterTableEntryCollection.EmitClear = value; }
        }
        [DispId(3)]
        public bool IsSynchronized
        {
            get {
			 return _FilterTableEntryCollection.IsSynchronized; }
        }
        [DispId(4)]
        public object SyncRoot
        {
            get { return _FilterTableEntryCollection.SyncRoot; }
        }

        [DispId(5)]
        public ClrObject SyncRoot_
        {
            get {
			 // Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject for
			 // callers that work only with ClrObject values.
			 return ClrUtils.AsClrObject(_FilterTableEntryCollection.SyncRoot); }
        }
        [DispId(6)]
        public global::System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get { return _FilterTableEntryCollection.CollectionType; }
        }
        [DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryCollection.LockAttributes;
            // The cast calls a user-defined conversion from the System lock collection to
            // VallaRel's wrapper. The other lock properties, ElementInformation and
            // CurrentConfiguration follow the same pattern.
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryCollection.LockAllAttributesExcept;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryCollection.LockElements;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _FilterTableEntryCollection.LockAllElementsExcept;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(11)]
        public bool LockItem
        {
            get { return _FilterTableEntryCollection.LockItem; }
            set { _FilterTableEntryCollection.LockItem = value; }
        }
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { 
            
			global::System.Configuration.ElementInformation elementinformation = _FilterTableEntryCollection.ElementInformation;
            VallaRel.Configuration.ElementInformation result = (VallaRel.Configuration.ElementInformation)elementinformation;
			 return result; }
        }
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { 
            
			global::System.Configuration.Configuration configuration = _FilterTableEntryCollection.CurrentConfiguration;
            VallaRel.Configuration.Configuration result = (VallaRel.Configuration.Configuration)configuration;
			 return result; }
        }
        [DispId(14)]
        public void Add(FilterTableEntryElement element)
        {
        
			// The cast uses FilterTableEntryElement's conversion operator, which turns a null
			// wrapper into null, so Add(null) passes null straight to the underlying Add.
			global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement filterTableEntryElement = (global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement)element;
			 _FilterTableEntryCollection.Add(filterTableEntryElement);
		}
        [DispId(15)]
        public void Clear()
        {
			 _FilterTableEntryCollection.Clear();
		}
        [DispId(16)]
        public void Remove(FilterTableEntryElement element)
        {
        
			// Uses the same element conversion as Add, so the underlying collection receives the
			// wrapped element, or null for a null argument.
			global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement filterTableEntryElement = (global::System.ServiceModel.Routing.Configuration.FilterTableEntryElement)element;
			 _FilterTableEntryCollection.Remove(filterTableEntryElement);
		}
        [DispId(17)]
        public bool IsReadOnly()
        {
			 return _FilterTableEntryCollection.IsReadOnly(); }
        [DispId(18)]
        public override bool Equals(object compareTo)
        {
        
			// The argument goes through ClrUtils.UnwrapObject first, so the wrapped collection's
			// own Equals decides the result.
			object oCompareTo = (object)ClrUtils.UnwrapObject(compareTo);
			 return _FilterTableEntryCollection.Equals(oCompareTo);
		}
        [DispId(19)]
        public bool Equals(ClrObject compareTo)
        {
        
			object oCompareTo = (object)ClrUtils.UnwrapObject(compareTo);
			 return _FilterTableEntryCollection.Equals(oCompareTo);
		}
        [DispId(20)]
        public override int GetHashCode()
        {
			 // Uses the wrapped object's hash code, which keeps it consistent with the Equals
			 // overloads that compare against that object.
			 return _FilterTableEntryCollection.GetHashCode(); }
        [DispId(21)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
        
			// The array cast relies on a user-defined conversion to ConfigurationElement[]. The
			// index goes to CopyTo unchanged, so copying starts at that position in the target
			// array.
			global::System.Configuration.ConfigurationElement[] configurationelement = (global::System.Configuration.ConfigurationElement[])array;
			 _FilterTableEntryCollection.CopyTo(configurationelement, index);
		}
        [DispId(22)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
			 return ClrUtils.Wrap<Collections.IEnumerator>(_FilterTableEntryCollection.GetEnumerator()); }
        [DispId(23)]
        public override string ToString()
        {
			 return _FilterTableEntryCollection.ToString(); }
        [DispId(24)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
			 // This method and the other As methods wrap the same underlying instance, so a change
			 // made through any returned view also shows here.
			 return ClrUtils.Wrap<ConfigurationElementCollection>(_FilterTableEntryCollection); }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
			 return ClrUtils.Wrap<Collections.ICollection>(_FilterTableEntryCollection); }
        [DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
			 return ClrUtils.Wrap<Collections.IEnumerable>(_FilterTableEntryCollection); }

        [DispId(27)]
        new public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the wrapped collection's type, converted to
            // VallaRel.Type.
            return _FilterTableEntryCollection.GetType();
        }

        [DispId(28)]
        public System.Type GetWrappedType()
        {
            // base.GetType() returns the runtime type of this wrapper object, not the type of the
            // collection it holds.
            return (Type)(base.GetType());
        }

        [DispId(29)]
        public object Unwrap()
        {
            return _FilterTableEntryCollection;
        }
		[DispId(30)]
		public IntPtr AsPointer()
		{
			 return ClrUtils.AsPointer(_FilterTableEntryCollection); }

		[DispId(31)]
		public ClrObject AsClrObject()
		{
			 return ClrUtils.AsClrObject(_FilterTableEntryCollection); }
	}
}
