/*
 * Wraps a System.Configuration.ConnectionStringSettingsCollection, the list of named connection
 * strings in a configuration section, for dispatch callers. A wrapper either shares an existing
 * framework collection or owns a new empty one from the parameterless constructor. The shared
 * collection comes in directly, from an element-collection wrapper, or through a conversion.
 * Lookups, counts, lock collections and mutations all forward to that one instance, so adding or
 * removing through the wrapper changes what other holders see. The As methods give views of the
 * same collection under its base types.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Reflection.Context;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Web.Configuration;
using VallaRel.Configuration; 

namespace VallaRel.Configuration {
	public class ConnectionStringSettingsCollection : IClrObject {
		/// <summary>
		/// The only state: set once by a constructor and shared, not copied, with the code that
		/// supplied it.
		/// </summary>
		private System.Configuration.ConnectionStringSettingsCollection _ConnectionStringSettingsCollection;

		public ConnectionStringSettingsCollection(System.Configuration.ConnectionStringSettingsCollection connectionStringSettingsCollection) {
			_ConnectionStringSettingsCollection = connectionStringSettingsCollection;
		}					
		public ConnectionStringSettingsCollection() {
			// Creates a standalone empty collection that is not taken from any loaded
			// configuration.
			_ConnectionStringSettingsCollection = new System.Configuration.ConnectionStringSettingsCollection();
		}
		/// <summary>
		/// Recovers the framework collection through ClrUtils.UnWrap and chains to the sharing
		/// constructor, so no new collection is created.
		/// </summary>
		public ConnectionStringSettingsCollection(ConfigurationElementCollection configurationelementcollection) : this(ClrUtils.UnWrap<System.Configuration.ConnectionStringSettingsCollection>(configurationelementcollection)) {
		}


		public static implicit operator ConnectionStringSettingsCollection(System.Configuration.ConnectionStringSettingsCollection	connectionStringSettingsCollection) {
			if (connectionStringSettingsCollection != null) {
				return new ConnectionStringSettingsCollection(connectionStringSettingsCollection);
			}
			return null;
		}

		public static implicit operator System.Configuration.ConnectionStringSettingsCollection(	ConnectionStringSettingsCollection	connectionStringSettingsCollection) {
			if (connectionStringSettingsCollection != null) {
				return connectionStringSettingsCollection._ConnectionStringSettingsCollection;
			}
			return null;
		}
		public static implicit operator ConnectionStringSettingsCollection(ClrObject	rObject) {
			if (rObject != null) {
				// A direct cast: a ClrObject whose unwrapped value is another type throws
				// InvalidCastException rather than giving null.
				return new ConnectionStringSettingsCollection((System.Configuration.ConnectionStringSettingsCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(	ConnectionStringSettingsCollection	connectionStringSettingsCollection) {
			if (connectionStringSettingsCollection != null) {
				return ClrUtils.AsClrObject(connectionStringSettingsCollection._ConnectionStringSettingsCollection);
			}
			return null;
		}
		

		[System.Runtime.InteropServices.DispId(0)]
		public ConnectionStringSettings this[int index] { get { return _ConnectionStringSettingsCollection[index]; } set { _ConnectionStringSettingsCollection[index] = (System.Configuration.ConnectionStringSettings)value; } }
		[System.Runtime.InteropServices.DispId(1)]
		public ConnectionStringSettings this[string name] => _ConnectionStringSettingsCollection[name];
		[System.Runtime.InteropServices.DispId(2)]
		public int Count => _ConnectionStringSettingsCollection.Count;
		[System.Runtime.InteropServices.DispId(3)]
		public bool EmitClear { get { return _ConnectionStringSettingsCollection.EmitClear; } set { _ConnectionStringSettingsCollection.EmitClear = value; } }
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsSynchronized => _ConnectionStringSettingsCollection.IsSynchronized;
		[System.Runtime.InteropServices.DispId(5)]
		public object SyncRoot => _ConnectionStringSettingsCollection.SyncRoot;
		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_ConnectionStringSettingsCollection.SyncRoot);
		[System.Runtime.InteropServices.DispId(7)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType => _ConnectionStringSettingsCollection.CollectionType;
		[System.Runtime.InteropServices.DispId(8)]
		public ConfigurationLockCollection LockAttributes => _ConnectionStringSettingsCollection.LockAttributes;
		[System.Runtime.InteropServices.DispId(9)]
		public ConfigurationLockCollection LockAllAttributesExcept => _ConnectionStringSettingsCollection.LockAllAttributesExcept;
		[System.Runtime.InteropServices.DispId(10)]
		public ConfigurationLockCollection LockElements => _ConnectionStringSettingsCollection.LockElements;
		[System.Runtime.InteropServices.DispId(11)]
		public ConfigurationLockCollection LockAllElementsExcept => _ConnectionStringSettingsCollection.LockAllElementsExcept;
		[System.Runtime.InteropServices.DispId(12)]
		public bool LockItem { get { return _ConnectionStringSettingsCollection.LockItem; } set { _ConnectionStringSettingsCollection.LockItem = value; } }
		[System.Runtime.InteropServices.DispId(13)]
		public ElementInformation ElementInformation => _ConnectionStringSettingsCollection.ElementInformation;
		[System.Runtime.InteropServices.DispId(14)]
		public Configuration CurrentConfiguration => _ConnectionStringSettingsCollection.CurrentConfiguration;
		[System.Runtime.InteropServices.DispId(15)]
		public int IndexOf(ConnectionStringSettings settings) => _ConnectionStringSettingsCollection.IndexOf(settings);
		[System.Runtime.InteropServices.DispId(16)]
		public void Add(ConnectionStringSettings settings) => _ConnectionStringSettingsCollection.Add(settings);
		[System.Runtime.InteropServices.DispId(17)]
		public void Remove(ConnectionStringSettings settings) => _ConnectionStringSettingsCollection.Remove(settings);
		[System.Runtime.InteropServices.DispId(18)]
		public void RemoveAt(int index) => _ConnectionStringSettingsCollection.RemoveAt(index);
		[System.Runtime.InteropServices.DispId(19)]
		public void Remove(string name) => _ConnectionStringSettingsCollection.Remove(name);
		[System.Runtime.InteropServices.DispId(20)]
		public void Clear() => _ConnectionStringSettingsCollection.Clear();
		[System.Runtime.InteropServices.DispId(21)]
		public bool IsReadOnly() => _ConnectionStringSettingsCollection.IsReadOnly();
		[System.Runtime.InteropServices.DispId(22)]
		public override bool Equals(object compareTo) => _ConnectionStringSettingsCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		[System.Runtime.InteropServices.DispId(23)]
		public bool Equals(ClrObject compareTo) => _ConnectionStringSettingsCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		[System.Runtime.InteropServices.DispId(24)]
		public override int GetHashCode() => _ConnectionStringSettingsCollection.GetHashCode();
		[System.Runtime.InteropServices.DispId(25)]
		public void CopyTo(ConfigurationElementArray array, int index) => _ConnectionStringSettingsCollection.CopyTo(array, index);
		[System.Runtime.InteropServices.DispId(26)]
		public IEnumerator GetEnumerator() => ClrUtils.Wrap<IEnumerator>(_ConnectionStringSettingsCollection.GetEnumerator());
		[System.Runtime.InteropServices.DispId(27)]
		public override String ToString() => _ConnectionStringSettingsCollection.ToString();
		[System.Runtime.InteropServices.DispId(28)]
		public ConfigurationElementCollection AsConfigurationElementCollection() => ClrUtils.Wrap<ConfigurationElementCollection>(_ConnectionStringSettingsCollection);
		[System.Runtime.InteropServices.DispId(29)]
		public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_ConnectionStringSettingsCollection);
		[System.Runtime.InteropServices.DispId(30)]
		public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_ConnectionStringSettingsCollection);
		[System.Runtime.InteropServices.DispId(31)]
		public Type GetType() => _ConnectionStringSettingsCollection.GetType();
		[System.Runtime.InteropServices.DispId(32)]
		public Type GetWrappedType() => base.GetType();
		[System.Runtime.InteropServices.DispId(33)]
		public object Unwrap() => _ConnectionStringSettingsCollection;
		[System.Runtime.InteropServices.DispId(34)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConnectionStringSettingsCollection);
		[System.Runtime.InteropServices.DispId(35)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConnectionStringSettingsCollection);
	}
}
