/*
 * Wraps three System.Configuration types, SettingsBase, SettingsProviderCollection and
 * SettingsPropertyValueCollection, in classes that expose numbered DispIds. Each class holds the
 * framework object directly and calls it with ordinary compiled calls, not reflection. Implicit
 * conversions in both directions, to the framework type and to ClrObject, map null to null, so
 * values pass freely between wrapper and raw forms. Arguments and results of other wrapper types
 * are converted with explicit casts, which depend on the conversion operators those types define.
 * Equals unwraps its argument first, so a wrapper is compared against the object another wrapper
 * holds.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Configuration.Provider;


namespace VallaRel.Configuration
{
	public class SettingsBase : IClrObject
	{
		/// <summary>
		/// The wrapped framework object. It is not null-checked, so a wrapper built over null fails
		/// on its first forwarded member.
		/// </summary>
		private System.Configuration.SettingsBase _SettingsBase;

		#region Constructors

		public SettingsBase(System.Configuration.SettingsBase settingsBase)
		{
			_SettingsBase = settingsBase;
		}

		#endregion

		#region Operators

		public static implicit operator SettingsBase(System.Configuration.SettingsBase settingsBase)
		{
			if (settingsBase != null)
				return new SettingsBase(settingsBase);

			return null;
		}

		public static implicit operator System.Configuration.SettingsBase(SettingsBase settingsBase)
		{
			if (settingsBase != null)
				return settingsBase._SettingsBase;

			return null;
		}

		/// <summary>
		/// Unwraps the handle and casts the result. A handle holding any type that is not a
		/// SettingsBase throws InvalidCastException.
		/// </summary>
		public static implicit operator SettingsBase(ClrObject rObject)
		{
			if (rObject != null)
				return new SettingsBase((System.Configuration.SettingsBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		/// <summary>
		/// Builds a new ClrObject from the held object on each conversion rather than returning a
		/// stored handle.
		/// </summary>
		public static implicit operator ClrObject(SettingsBase settingsBase)
		{
			if (settingsBase != null)
				return VallaRel.Common.ClrUtils.AsClrObject(settingsBase._SettingsBase);

			return null;
		}

		#endregion

		#region Properties

		[DispId(0)]
		public Object this[string propertyName]
		{
			get
			{
				// Values pass through as object in both directions, with no wrapping or
				// unwrapping.
				return _SettingsBase[propertyName];
			}

			set
			{
				_SettingsBase[propertyName] = value;
			}
		}

		[DispId(1)]
		public SettingsPropertyCollection Properties
		{
			get
			{
				// The explicit cast goes through the wrapper's conversion operator, so each read
				// returns a new wrapper over the framework collection.
				return (SettingsPropertyCollection)_SettingsBase.Properties;
			}
		}

		[DispId(2)]
		public SettingsProviderCollection Providers
		{
			get
			{
				return (SettingsProviderCollection)_SettingsBase.Providers;
			}
		}

		[DispId(3)]
		public SettingsPropertyValueCollection PropertyValues
		{
			get
			{
				return (SettingsPropertyValueCollection)_SettingsBase.PropertyValues;
			}
		}

		[DispId(4)]
		public SettingsContext Context
		{
			get
			{
				return (SettingsContext)_SettingsBase.Context;
			}
		}

		[DispId(5)]
		public bool IsSynchronized
		{
			get
			{
				return _SettingsBase.IsSynchronized;
			}
		}
		#endregion

		#region Methods

		[DispId(6)]
		public void Initialize(SettingsContext context, SettingsPropertyCollection properties, SettingsProviderCollection providers)
		{
			// Each wrapper argument is cast back to its framework type before the call, so a null
			// wrapper arrives as null if its conversion maps null to null.
			_SettingsBase.Initialize((System.Configuration.SettingsContext)context, (System.Configuration.SettingsPropertyCollection)properties, (System.Configuration.SettingsProviderCollection)providers);
		}

		[DispId(7)]
		public void Save()
		{
			_SettingsBase.Save();
		}

		[DispId(8)]
		public override String ToString()
		{
			return _SettingsBase.ToString();
		}

		[DispId(9)]
		public override bool Equals(object obj)
		{
			// Unwrapping lets a wrapper be compared with the object it wraps. Without this step,
			// passing another wrapper would compare against the wrapper object itself.
			return _SettingsBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _SettingsBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			// Taken from the wrapped object so that it agrees with Equals, which also compares
			// wrapped objects.
			return _SettingsBase.GetHashCode();
		}

		[DispId(12)]
		new public Type GetType()
		{
			// Reports the framework type. GetWrappedType, below, reports this wrapper class.
			return _SettingsBase.GetType();
		}

		#endregion

		#region IClrObject Implementation

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			// Returns the same reference that the constructor stored.
			return _SettingsBase;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SettingsBase);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SettingsBase);
		}
		#endregion
	}

	public class SettingsProviderCollection : IClrObject
	{
		/// <summary>
		/// The wrapped framework collection. Every member below reads or changes it directly.
		/// </summary>
		private System.Configuration.SettingsProviderCollection _SettingsProviderCollection;

		#region Constructors

		public SettingsProviderCollection(System.Configuration.SettingsProviderCollection settingsProviderCollection)
		{
			_SettingsProviderCollection = settingsProviderCollection;
		}

		/// <summary>
		/// Starts with a new, empty framework collection that is not read-only.
		/// </summary>
		public SettingsProviderCollection()
		{
			_SettingsProviderCollection = new System.Configuration.SettingsProviderCollection();
		}

		#endregion

		/// <summary>
		/// Extracts the SettingsProviderCollection from a ProviderCollection wrapper, then stores
		/// it through the main constructor.
		/// </summary>
		public SettingsProviderCollection(VallaRel.Configuration.Provider.ProviderCollection providercollection)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SettingsProviderCollection>(providercollection))
		{

		}

		#region Operators

		public static implicit operator SettingsProviderCollection(System.Configuration.SettingsProviderCollection settingsProviderCollection)
		{
			if (settingsProviderCollection != null)
				return new SettingsProviderCollection(settingsProviderCollection);

			return null;
		}

		public static implicit operator System.Configuration.SettingsProviderCollection(SettingsProviderCollection settingsProviderCollection)
		{
			if (settingsProviderCollection != null)
				return settingsProviderCollection._SettingsProviderCollection;

			return null;
		}

		public static implicit operator SettingsProviderCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new SettingsProviderCollection((System.Configuration.SettingsProviderCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(SettingsProviderCollection settingsProviderCollection)
		{
			if (settingsProviderCollection != null)
				return VallaRel.Common.ClrUtils.AsClrObject(settingsProviderCollection._SettingsProviderCollection);

			return null;
		}

		#endregion

		#region Properties

		[DispId(0)]
		public SettingsProvider this[string name]
		{
			get
			{
				// Lookup by provider name. The framework result is cast to the SettingsProvider
				// wrapper through its conversion operator.
				return (SettingsProvider)_SettingsProviderCollection[name];
			}
		}

		[DispId(1)]
		public int Count
		{
			get
			{
				return _SettingsProviderCollection.Count;
			}
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _SettingsProviderCollection.IsSynchronized;
			}
		}

		/// <summary>
		/// Returns the raw lock object. SyncRoot_ returns the same object as a ClrObject for
		/// callers that need a handle.
		/// </summary>
		[DispId(3)]
		new public Object SyncRoot
		{
			get
			{
				return _SettingsProviderCollection.SyncRoot;
			}
		}

		[DispId(4)]
		public ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_SettingsProviderCollection.SyncRoot);
			}
		}

		#endregion

		#region Methods

		[DispId(5)]
		public void Add(VallaRel.Configuration.Provider.ProviderBase provider)
		{
			// The wrapper is cast to the framework ProviderBase. Which providers are accepted is
			// left to the framework collection.
			_SettingsProviderCollection.Add((System.Configuration.Provider.ProviderBase)provider);
		}

		[DispId(6)]
		public void Remove(string name)
		{
			_SettingsProviderCollection.Remove(name);
		}

		[DispId(7)]
		new public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// Wraps the framework enumerator, which walks the collection's current contents.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SettingsProviderCollection.GetEnumerator());
		}

		[DispId(8)]
		public void SetReadOnly()
		{
			// After this call the framework collection refuses Add, Remove and Clear. Nothing in
			// this wrapper lets it be made writable again.
			_SettingsProviderCollection.SetReadOnly();
		}

		[DispId(9)]
		public void Clear()
		{
			_SettingsProviderCollection.Clear();
		}

		[DispId(10)]
		public void CopyTo(VallaRel.Configuration.Provider.ProviderBaseArray array, int index)
		{
			// The wrapper array is cast to ProviderBase[] first, and the framework then copies
			// starting at index.
			_SettingsProviderCollection.CopyTo((System.Configuration.Provider.ProviderBase[])array, index);
		}

		[DispId(11)]
		public override String ToString()
		{
			return _SettingsProviderCollection.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj)
		{
			return _SettingsProviderCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _SettingsProviderCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			return _SettingsProviderCollection.GetHashCode();
		}

		#endregion

		#region IClrObject Implementation

		[DispId(15)]
		public VallaRel.Configuration.Provider.ProviderCollection AsProviderCollection()
		{
			// Wraps the same collection under its ProviderCollection base-class view.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.Provider.ProviderCollection>(_SettingsProviderCollection);
		}

		[DispId(16)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SettingsProviderCollection);
		}

		[DispId(17)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SettingsProviderCollection);
		}

		[DispId(18)]
		new public Type GetType()
		{
			return _SettingsProviderCollection.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap()
		{
			return _SettingsProviderCollection;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SettingsProviderCollection);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SettingsProviderCollection);
		}

		#endregion
	}

	public class SettingsPropertyValueCollection : IClrObject
	{
		/// <summary>
		/// The wrapped framework collection of setting values. Every member below forwards to it.
		/// </summary>
		private System.Configuration.SettingsPropertyValueCollection _SettingsPropertyValueCollection;

		#region Constructors

		public SettingsPropertyValueCollection(System.Configuration.SettingsPropertyValueCollection settingsPropertyValueCollection)
		{
			_SettingsPropertyValueCollection = settingsPropertyValueCollection;
		}

		/// <summary>
		/// Starts with a new, empty framework collection.
		/// </summary>
		public SettingsPropertyValueCollection()
		{
			_SettingsPropertyValueCollection = new System.Configuration.SettingsPropertyValueCollection();
		}

		#endregion

		#region Operators

		public static implicit operator SettingsPropertyValueCollection(System.Configuration.SettingsPropertyValueCollection settingsPropertyValueCollection)
		{
			if (settingsPropertyValueCollection != null)
				return new SettingsPropertyValueCollection(settingsPropertyValueCollection);

			return null;
		}

		public static implicit operator System.Configuration.SettingsPropertyValueCollection(SettingsPropertyValueCollection settingsPropertyValueCollection)
		{
			if (settingsPropertyValueCollection != null)
				return settingsPropertyValueCollection._SettingsPropertyValueCollection;

			return null;
		}

		public static implicit operator SettingsPropertyValueCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new SettingsPropertyValueCollection((System.Configuration.SettingsPropertyValueCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(SettingsPropertyValueCollection settingsPropertyValueCollection)
		{
			if (settingsPropertyValueCollection != null)
				return VallaRel.Common.ClrUtils.AsClrObject(settingsPropertyValueCollection._SettingsPropertyValueCollection);

			return null;
		}

		#endregion

		#region Properties

		[DispId(0)]
		public SettingsPropertyValue this[string name]
		{
			get
			{
				// Lookup by setting name. The framework value is cast to the SettingsPropertyValue
				// wrapper through its conversion operator.
				return (SettingsPropertyValue)_SettingsPropertyValueCollection[name];
			}
		}

		[DispId(1)]
		public int Count
		{
			get
			{
				return _SettingsPropertyValueCollection.Count;
			}
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _SettingsPropertyValueCollection.IsSynchronized;
			}
		}

		[DispId(3)]
		new public Object SyncRoot
		{
			get
			{
				return _SettingsPropertyValueCollection.SyncRoot;
			}
		}

		[DispId(4)]
		public ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_SettingsPropertyValueCollection.SyncRoot);
			}
		}

		#endregion

		#region Methods

		[DispId(5)]
		public void Add(SettingsPropertyValue property)
		{
			// The wrapper is cast back to the framework SettingsPropertyValue before it is added.
			_SettingsPropertyValueCollection.Add((System.Configuration.SettingsPropertyValue)property);
		}

		[DispId(6)]
		public void Remove(string name)
		{
			_SettingsPropertyValueCollection.Remove(name);
		}

		[DispId(7)]
		new public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SettingsPropertyValueCollection.GetEnumerator());
		}

		[DispId(8)]
		public Object Clone()
		{
			// Returns the framework clone unwrapped. Clone_ returns the same result as a ClrObject
			// handle.
			return _SettingsPropertyValueCollection.Clone();
		}

		[DispId(9)]
		public ClrObject Clone_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SettingsPropertyValueCollection.Clone());
		}

		[DispId(10)]
		public void SetReadOnly()
		{
			// Afterwards the framework collection refuses changes, so later Add, Remove and Clear
			// calls fail.
			_SettingsPropertyValueCollection.SetReadOnly();
		}

		[DispId(11)]
		public void Clear()
		{
			_SettingsPropertyValueCollection.Clear();
		}

		[DispId(12)]
		public void CopyTo(Array array, int index)
		{
			// Takes a raw System.Array here, while the provider collection's CopyTo takes a
			// wrapper array.
			_SettingsPropertyValueCollection.CopyTo(array, index);
		}

		[DispId(13)]
		public override String ToString()
		{
			return _SettingsPropertyValueCollection.ToString();
		}

		[DispId(14)]
		public override bool Equals(object obj)
		{
			return _SettingsPropertyValueCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _SettingsPropertyValueCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public override int GetHashCode()
		{
			return _SettingsPropertyValueCollection.GetHashCode();
		}

		#endregion

		#region IClrObject Implementation

		[DispId(17)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SettingsPropertyValueCollection);
		}

		[DispId(18)]
		public ICloneable AsICloneable()
		{
			// Wraps the same collection under an ICloneable view.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_SettingsPropertyValueCollection);
		}

		[DispId(19)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SettingsPropertyValueCollection);
		}

		[DispId(20)]
		new public Type GetType()
		{
			return _SettingsPropertyValueCollection.GetType();
		}

		[DispId(21)]
		public Type GetWrappedType()
		{
			// base.GetType() returns this wrapper class rather than the framework type, unlike the
			// hiding GetType above.
			return base.GetType();
		}

		[DispId(22)]
		public object Unwrap()
		{
			return _SettingsPropertyValueCollection;
		}

		[DispId(23)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SettingsPropertyValueCollection);
		}

		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SettingsPropertyValueCollection);
		}

		#endregion
	}
}
