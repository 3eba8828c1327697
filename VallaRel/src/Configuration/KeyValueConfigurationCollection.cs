/*
 * Wraps a System.Configuration.KeyValueConfigurationCollection behind numbered dispatch members.
 * Reads, lock collections and mutations such as Add, Remove and Clear all act on one inner
 * collection. Changes are therefore visible to anything else holding that collection, including
 * collections obtained through the AppSettingsSection wrapper's Settings property. Enumeration and
 * the ICollection, IEnumerable and base element collection views come from ClrUtils.Wrap over that
 * same inner object. Implicit conversions link the wrapper with the raw collection and with
 * ClrObject.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class KeyValueConfigurationCollection : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this field, and it is not null-checked, so every member
		/// assumes a live collection.
		/// </summary>
		private System.Configuration.KeyValueConfigurationCollection _KeyValueConfigurationCollection;

		public KeyValueConfigurationCollection(System.Configuration.KeyValueConfigurationCollection keyValueConfigurationCollection)
		{
			_KeyValueConfigurationCollection = keyValueConfigurationCollection;
		}

		public KeyValueConfigurationCollection()
		{
			_KeyValueConfigurationCollection = new System.Configuration.KeyValueConfigurationCollection();
		}

        /// <summary>
        /// Narrows a base-typed element collection through ClrUtils.UnWrap and then reuses the raw
        /// constructor.
        /// </summary>
        public KeyValueConfigurationCollection(ConfigurationElementCollection configurationelementcollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.KeyValueConfigurationCollection>(configurationelementcollection))
        {
        }

		public static implicit operator KeyValueConfigurationCollection(System.Configuration.KeyValueConfigurationCollection keyValueConfigurationCollection)
		{
			return (keyValueConfigurationCollection != null) ? new KeyValueConfigurationCollection(keyValueConfigurationCollection) : null;
		}

		public static implicit operator System.Configuration.KeyValueConfigurationCollection(KeyValueConfigurationCollection keyValueConfigurationCollection)
		{
			return (keyValueConfigurationCollection == null) ? null : keyValueConfigurationCollection._KeyValueConfigurationCollection;
		}

		public static implicit operator KeyValueConfigurationCollection(ClrObject rObject)
		{	
			return (null == rObject) ? null : new KeyValueConfigurationCollection((System.Configuration.KeyValueConfigurationCollection)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject (KeyValueConfigurationCollection keyValueConfigurationCollection)
		{	
			return (keyValueConfigurationCollection == null) ? null : ClrUtils.AsClrObject(keyValueConfigurationCollection._KeyValueConfigurationCollection); 
		}

		/// <summary>
		/// Looks up key in the inner collection on every read; nothing is cached in the wrapper.
		/// </summary>
		[DispId (0)]
		public new KeyValueConfigurationElement this[System.String key]
		{
			get { return _KeyValueConfigurationCollection[key]; }
		}

		/// <summary>
		/// Read from the inner collection on each access, so it reflects keys added or removed
		/// since the last read.
		/// </summary>
		[DispId(1)]
		public StringArray AllKeys
		{
			get { return _KeyValueConfigurationCollection.AllKeys; }
		}

		[DispId(2)]
		public Int32 Count
		{
			get { return _KeyValueConfigurationCollection.Count; }
		}

		/// <summary>
		/// This settable flag is forwarded to the inner collection, and the wrapper keeps no copy
		/// of it.
		/// </summary>
		[DispId(3)]
		public Boolean EmitClear
		{
			get { return _KeyValueConfigurationCollection.EmitClear; }
			set { _KeyValueConfigurationCollection.EmitClear = value; }
		}

		[DispId(4)]
		public Boolean IsSynchronized
		{
			get { return _KeyValueConfigurationCollection.IsSynchronized; }
		}

		[DispId(5)]
		public Object SyncRoot
		{
			get { return _KeyValueConfigurationCollection.SyncRoot; }
		}

		/// <summary>
		/// Returns the same object as SyncRoot, but passed through ClrUtils.AsClrObject instead of
		/// returned as a plain Object.
		/// </summary>
		[DispId(6)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_KeyValueConfigurationCollection.SyncRoot); }
		}

		[DispId(7)]
		new public System.Configuration.ConfigurationElementCollectionType CollectionType
		{
			get { return _KeyValueConfigurationCollection.CollectionType; }
		}

		[DispId(8)]
		new public ConfigurationLockCollection LockAttributes
		{
			get { return _KeyValueConfigurationCollection.LockAttributes; }
		}

		[DispId(9)]
		new public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return _KeyValueConfigurationCollection.LockAllAttributesExcept; }
		}

		[DispId(10)]
		new public ConfigurationLockCollection LockElements
		{
			get { return _KeyValueConfigurationCollection.LockElements; }
		}

		[DispId(11)]
		new public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return _KeyValueConfigurationCollection.LockAllElementsExcept; }
		}

		[DispId(12)]
		new public Boolean LockItem
		{
			get { return _KeyValueConfigurationCollection.LockItem; }
			set { _KeyValueConfigurationCollection.LockItem = value; }
		}

		[DispId(13)]
		new public ElementInformation ElementInformation
		{
			get { return _KeyValueConfigurationCollection.ElementInformation; }
		}

		[DispId(14)]
		new public Configuration CurrentConfiguration
		{
			get { return _KeyValueConfigurationCollection.CurrentConfiguration; }
		}

		/// <summary>
		/// Both Add overloads, Remove and Clear act on the inner collection in place, and the
		/// wrapper adds no checks or state.
		/// </summary>
		[DispId(15)]
		public void Add(KeyValueConfigurationElement keyValue)
		{
			_KeyValueConfigurationCollection.Add(keyValue);
		}

		[DispId(16)]
		public void Add(String key, String value)
		{
			_KeyValueConfigurationCollection.Add(key, value);
		}

		[DispId(17)]
		public void Remove(String key)
		{
			_KeyValueConfigurationCollection.Remove(key);
		}

		[DispId(18)]
		public void Clear()
		{
			_KeyValueConfigurationCollection.Clear();
		}

		[DispId(19)]
		new public Boolean IsReadOnly()
		{
			return _KeyValueConfigurationCollection.IsReadOnly();
		}

		/// <summary>
		/// Equality and hashing are delegated to the inner collection, with the argument first
		/// passed through ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(20)]
		public override Boolean Equals(Object compareTo)
		{
			return _KeyValueConfigurationCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(21)]
		public Boolean Equals(ClrObject compareTo)
		{
			return _KeyValueConfigurationCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(22)]
		public override Int32 GetHashCode()
		{
			return _KeyValueConfigurationCollection.GetHashCode();
		}

		/// <summary>
		/// Copies the inner collection's elements into array, starting at index, through the
		/// framework CopyTo.
		/// </summary>
		[DispId(23)]
		new public void CopyTo(ConfigurationElementArray array, Int32 index)
		{
			_KeyValueConfigurationCollection.CopyTo(array, index);
		}

		/// <summary>
		/// Wraps the framework enumerator as VallaRel.Collections.IEnumerator using ClrUtils.Wrap,
		/// and each call obtains a new enumerator from the inner collection.
		/// </summary>
		[DispId (24)]
		public new VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap <VallaRel.Collections.IEnumerator >(_KeyValueConfigurationCollection.GetEnumerator());
		}

		[DispId(25)]
		public override String ToString()
		{
			return _KeyValueConfigurationCollection.ToString();
		}

		/// <summary>
		/// The three As methods return the same inner collection typed as its base element
		/// collection, as ICollection and as IEnumerable. The first one pairs with the
		/// ConfigurationElementCollection constructor.
		/// </summary>
		[DispId (26)]
		public ConfigurationElementCollection AsConfigurationElementCollection()
		{
			return ClrUtils.Wrap <ConfigurationElementCollection >(_KeyValueConfigurationCollection);
		}

		[DispId (27)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap <VallaRel.Collections.ICollection >(_KeyValueConfigurationCollection);
		}

		[DispId (28)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap <VallaRel.Collections.IEnumerable >(_KeyValueConfigurationCollection);
		}

		[DispId (29)]
		public new Type GetType()
		{
			return _KeyValueConfigurationCollection.GetType();
		}

		/// <summary>
		/// Uses object.GetType on the wrapper, as opposed to GetType, which returns the inner
		/// collection's runtime type.
		/// </summary>
		[DispId(30)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(31)]
		public Object Unwrap()
		{
			return _KeyValueConfigurationCollection;
		}

		[DispId(32)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_KeyValueConfigurationCollection);
		}

		[DispId(33)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_KeyValueConfigurationCollection);
		}
	}
}
