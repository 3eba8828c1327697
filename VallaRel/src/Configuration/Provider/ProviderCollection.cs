using System;
using System.Configuration.Provider;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Configuration.Provider
{
	/// <summary>
	/// Wraps a System.Configuration.Provider.ProviderCollection for callers outside .NET. The
	/// wrapper shares the underlying collection, so changes made through either side are visible to
	/// the other.
	/// </summary>
	public class ProviderCollection : IClrObject
	 {
		private System.Configuration.Provider.ProviderCollection _ProviderCollection;
		public ProviderCollection(System.Configuration.Provider.ProviderCollection providerCollection)
		{
		 _ProviderCollection = providerCollection;
		}
		public ProviderCollection()
		{
		 _ProviderCollection = new System.Configuration.Provider.ProviderCollection();
		}
		 /// <summary>
		 /// A null collection maps to a null wrapper, and the reverse conversion maps null back to
		 /// null, so null passes through in both directions.
		 /// </summary>
		 public static implicit operator ProviderCollection(System.Configuration.Provider.ProviderCollection providerCollection)
		{
			if (providerCollection != null)
			{
				return new ProviderCollection(providerCollection);
			}
			return null;
		}
		public static implicit operator System.Configuration.Provider.ProviderCollection(ProviderCollection providerCollection)
		{
			if (providerCollection != null)
			{
				return providerCollection._ProviderCollection;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped object must be a framework ProviderCollection, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator ProviderCollection(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ProviderCollection((System.Configuration.Provider.ProviderCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		 }
		public static implicit operator ClrObject(ProviderCollection providerCollection)
		{
			if (providerCollection != null)
			{
				return ClrUtils.AsClrObject(providerCollection._ProviderCollection);
			}
			return null;
		}
		/// <summary>
		/// Gets the provider with the specified name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ProviderBase this[string name]
	 	{
			// Returns null when no provider has this name.
			get { return (ProviderBase)_ProviderCollection[name]; }
		}
		/// <summary>
		/// Gets the number of providers in the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int Count
	 	{
			get { return _ProviderCollection.Count; }
		}
		/// <summary>
		/// Gets a value indicating whether access to the collection is synchronized.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
	 	{
			get { return _ProviderCollection.IsSynchronized; }
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public object SyncRoot
	 	{
			get { return _ProviderCollection.SyncRoot; }
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject SyncRoot_
	 	{
			get { return ClrUtils.AsClrObject(_ProviderCollection.SyncRoot); }
		}
		/// <summary>
		/// Adds a provider to the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Add(ProviderBase provider)
		{
		 _ProviderCollection.Add((System.Configuration.Provider.ProviderBase)provider);
		}
		/// <summary>
		/// Removes a single provider from the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Remove(string name)
		{
		 _ProviderCollection.Remove(name);
		}
		/// <summary>
		/// Returns an System.Collections.IEnumerator for the System.Configuration.Provider.ProviderCollection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ProviderCollection.GetEnumerator());
		}
		/// <summary>
		/// Puts the collection into read-only mode.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void SetReadOnly()
		{
		 _ProviderCollection.SetReadOnly();
		}
		/// <summary>
		/// Removes all providers from the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Clear()
		{
		 _ProviderCollection.Clear();
		}
		/// <summary>
		/// Copies the providers from the collection to the specified array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void CopyTo(ProviderBaseArray array, int index)
		{
		 _ProviderCollection.CopyTo((System.Configuration.Provider.ProviderBase[])array, index);
		}
		/// <summary>
		/// Returns a string that represents the current collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _ProviderCollection.ToString();
		}
		/// <summary>
		/// Determines whether the specified object is equal to the current collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return _ProviderCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
	 	{
			return _ProviderCollection.Equals(ClrUtils.UnwrapObject(obj));
		 }
		/// <summary>
		/// Returns the hash code for the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _ProviderCollection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ProviderCollection);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ProviderCollection);
		}
		#region Base Type Methods
		[System.Runtime.InteropServices.DispId(17)]
		public new Type GetType()
		{
			return (Type)_ProviderCollection.GetType();
		}
		/// <summary>
		/// Returns the type of this wrapper, while GetType returns the type of the wrapped
		/// collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public new Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _ProviderCollection;
		}
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ProviderCollection);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
	 	{
			return ClrUtils.AsClrObject(_ProviderCollection);
		}
		#endregion

	}
}
