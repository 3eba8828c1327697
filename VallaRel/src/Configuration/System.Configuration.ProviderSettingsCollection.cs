/*
 * Wraps one System.Configuration.ProviderSettingsCollection, the keyed list of provider entries,
 * and forwards lookups, edits and enumeration to that single framework instance. Entries cross the
 * boundary as ProviderSettings wrappers. Going out, the framework entries are cast to
 * ProviderSettings, which wraps non-null entries and passes null through. Coming in, a wrapper is
 * cast back to the framework type and hands over its stored instance. Because the wrapper holds
 * only a reference, changes made here show directly in the section or element that owns the
 * collection. The As… methods expose the same framework object under base-class and interface
 * wrapper types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using CLB = VallaRel.Collections;
using Cfg = System.Configuration;
using VallaRel.Configuration;
namespace VallaRel.Configuration
{
	public class ProviderSettingsCollection : IClrObject
	{
		#region GlobalFields
		/// <summary>
		/// All reads and writes go through this single field. Members do not check it for null.
		/// </summary>
		private System.Configuration.ProviderSettingsCollection _ProviderSettingsCollection;
		#endregion GlobalFields
		#region Constructors and constructorRelatedMethods
		public ProviderSettingsCollection(global::System.Configuration.ProviderSettingsCollection providerSettingsCollection)
		{
			// Keeps the reference, so this wrapper edits the owning section's real provider list
			// and not a copy.
			_ProviderSettingsCollection = providerSettingsCollection;
		}
		public ProviderSettingsCollection()
		{
			// Creates an empty framework collection, with Count at 0, that no configuration
			// section owns.
			_ProviderSettingsCollection = new global::System.Configuration.ProviderSettingsCollection();
		}
		/// <summary>
		/// Unwraps a base ConfigurationElementCollection wrapper through ClrUtils.UnWrap and chains
		/// to the reference-storing constructor.
		/// </summary>
		public ProviderSettingsCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection) : this((global::System.Configuration.ProviderSettingsCollection)VallaRel.Common.ClrUtils.UnWrap<global::System.Configuration.ProviderSettingsCollection>(configurationelementcollection))
		{
		}
		public static implicit operator ProviderSettingsCollection(System.Configuration.ProviderSettingsCollection providerSettingsCollection)
		{
			// Returning null for null means a section whose Providers is null shows null to
			// VallaRel callers.
			if(System.Object.ReferenceEquals(providerSettingsCollection, default(System.Configuration.ProviderSettingsCollection)))                                                                           
			{
			    return default(ProviderSettingsCollection);
			}
			return new VallaRel.Configuration.ProviderSettingsCollection(providerSettingsCollection);
		}
		public static implicit operator global::System.Configuration.ProviderSettingsCollection(ProviderSettingsCollection providerSettingsCollection)
		{
			if(System.Object.ReferenceEquals(providerSettingsCollection, default(VallaRel.Configuration.ProviderSettingsCollection)))
			{
			    return default(global::System.Configuration.ProviderSettingsCollection);
			}
			// Returns the stored collection itself, so framework-side edits and wrapper-side edits
			// act on one list.
			return providerSettingsCollection._ProviderSettingsCollection;
		}
		public static implicit operator ProviderSettingsCollection(VallaRel.ClrObject rObject)
		{
			// The null test is ClrObject's == operator. A non-null value is unwrapped and cast to
			// the framework collection type.
			if(!(rObject == (VallaRel.ClrObject)null))                                                                           
			{
			    return new VallaRel.Configuration.ProviderSettingsCollection((global::System.Configuration.ProviderSettingsCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return default(ProviderSettingsCollection);
		}
		public static implicit operator VallaRel.ClrObject(ProviderSettingsCollection providerSettingsCollection)
		{
			if(System.Object.ReferenceEquals(providerSettingsCollection, default(VallaRel.Configuration.ProviderSettingsCollection)))
			{
			    return default(VallaRel.ClrObject);
			}
			return VallaRel.Common.ClrUtils.AsClrObject(providerSettingsCollection._ProviderSettingsCollection);
		}
		#endregion Constructors and constructorRelatedMethods
		#region Properties
		/// <summary>
		/// Dispatch ids in this class run from 0 to 32 and must stay unique, because late-bound
		/// callers bind by number.
		/// </summary>
		[DispId(0)]
		public VallaRel.Configuration.ProviderSettings this[System.String key] { get
		{
			// The framework lookup by name is cast through ProviderSettings' conversion, so a key
			// not present, for which the framework returns null, reaches the caller as null rather
			// than as a wrapper.
			return(VallaRel.Configuration.ProviderSettings)_ProviderSettingsCollection[key];
		}}
		[DispId(1)]
		public VallaRel.Configuration.ProviderSettings this[System.Int32 index] { get
		{
			// Each read wraps the framework entry at that position in a new ProviderSettings. The
			// framework indexer decides what happens when the index is out of range.
			return(VallaRel.Configuration.ProviderSettings)_ProviderSettingsCollection[index];
		} set
		{
			// The value is cast back to the framework type, which gives the wrapper's stored
			// entry. A null wrapper passes null to the framework setter.
			_ProviderSettingsCollection[index] = (global::System.Configuration.ProviderSettings)value;
		}}
		[DispId(2)]
		public System.Int32 Count { get
		{
			return _ProviderSettingsCollection.Count;
		}}
		[DispId(3)]
		public System.Boolean EmitClear { get
		{
			// Forwarded unchanged to the framework collection, which uses it when it writes the
			// collection out.
			return _ProviderSettingsCollection.EmitClear;
		} set
		{
			_ProviderSettingsCollection.EmitClear = value;
		}}
		[DispId(4)]
		public System.Boolean IsSynchronized { get
		{
			return _ProviderSettingsCollection.IsSynchronized;
		}}
		[DispId(5)]
		public object SyncRoot { get
		{
			// Returns the framework's lock object as a raw object. Locking on it or on SyncRoot_
			// uses the same underlying object.
			return _ProviderSettingsCollection.SyncRoot;
		}}
		[DispId(6)]
		public VallaRel.ClrObject SyncRoot_ { get
		{
			// The same SyncRoot, converted through ClrUtils.AsClrObject for callers that only
			// handle ClrObject values.
			return VallaRel.Common.ClrUtils.AsClrObject(_ProviderSettingsCollection.SyncRoot);
		}}
		[DispId(7)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType { get
		{
			// The framework enum is returned as is, because no VallaRel wrapper is applied to this
			// value.
			return _ProviderSettingsCollection.CollectionType;
		}}
		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettingsCollection.LockAttributes;
		}}
		[DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettingsCollection.LockAllAttributesExcept;
		}}
		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettingsCollection.LockElements;
		}}
		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get
		{
			return(VallaRel.Configuration.ConfigurationLockCollection)_ProviderSettingsCollection.LockAllElementsExcept;
		}}
		[DispId(12)]
		public System.Boolean LockItem { get
		{
			return _ProviderSettingsCollection.LockItem;
		} set
		{
			_ProviderSettingsCollection.LockItem = value;
		}}
		[DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get
		{
			return(VallaRel.Configuration.ElementInformation)_ProviderSettingsCollection.ElementInformation;
		}}
		[DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get
		{
			return(VallaRel.Configuration.Configuration)_ProviderSettingsCollection.CurrentConfiguration;
		}}
		#endregion Properties
		#region Methods
		[DispId(15)]
		public void Add(VallaRel.Configuration.ProviderSettings provider)
		{
			// The ProviderSettings wrapper converts to its stored framework entry, so the
			// collection holds that exact object, and later edits through the wrapper change the
			// stored entry. Duplicate names and null are handled by the framework's Add.
			_ProviderSettingsCollection.Add((global::System.Configuration.ProviderSettings)provider);
		}
		[DispId(16)]
		public void Remove(System.String name)
		{
			// Removal is by provider name. What happens for a name not present is left to the
			// framework.
			_ProviderSettingsCollection.Remove(name);
		}
		[DispId(17)]
		public void Clear()
		{
			// Removes all entries in the wrapped framework collection, which also empties the
			// provider list of the section that owns it.
			_ProviderSettingsCollection.Clear();
		}
		[DispId(18)]
		public System.Boolean IsReadOnly()
		{
			return _ProviderSettingsCollection.IsReadOnly();
		}
		[DispId(19)]
		public override System.Boolean Equals(System.Object compareTo)
		{
			// ClrUtils.UnwrapObject is applied to the argument, and the framework collection's
			// Equals then decides the result.
			return _ProviderSettingsCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(20)]
		public System.Boolean Equals(VallaRel.ClrObject compareTo)
		{
			return _ProviderSettingsCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(21)]
		public override System.Int32 GetHashCode()
		{
			return _ProviderSettingsCollection.GetHashCode();
		}
		[DispId(22)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, System.Int32 index)
		{
			// The VallaRel array is converted to a ConfigurationElement[] through its own cast.
			// Index is the starting position in that destination array.
			_ProviderSettingsCollection.CopyTo((global::System.Configuration.ConfigurationElement[])array, index);
		}
		[DispId(23)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The framework enumerator is wrapped through ClrUtils.Wrap. Enumeration walks the
			// live collection, not a snapshot.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ProviderSettingsCollection.GetEnumerator());
		}
		[DispId(24)]
		public override System.String ToString()
		{
			return _ProviderSettingsCollection.ToString();
		}
		[DispId(25)]
		public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
		{
			// Exposes the same framework collection under the base ConfigurationElementCollection
			// wrapper. No new collection is created.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_ProviderSettingsCollection);
		}
		[DispId(26)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			// Same object, wrapped as the VallaRel ICollection interface type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ProviderSettingsCollection);
		}
		[DispId(27)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ProviderSettingsCollection);
		}
		[DispId(28)]
		public Type GetType()
		{
			// Hides object.GetType and reports the wrapped framework collection's runtime type.
			return (global::System.Type)_ProviderSettingsCollection.GetType();
		}
		[DispId(29)]
		public Type GetWrappedType()
		{
			// Calls object.GetType through base, which returns the runtime type of this VallaRel
			// wrapper.
			return (global::System.Type)base.GetType();
		}
		[DispId(30)]
		public object Unwrap()
		{
			// Returns the live framework collection by reference.
			return _ProviderSettingsCollection;
		}
		[DispId(31)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ProviderSettingsCollection);
		}
		[DispId(32)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ProviderSettingsCollection);
		}
		#endregion Methods
	}
}
