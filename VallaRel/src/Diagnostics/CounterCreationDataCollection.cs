/*
 * Wraps a runtime System.Diagnostics.CounterCreationDataCollection for the ClrObject layer,
 * forwarding each DispId member to the held collection. Wrapper arguments like CounterCreationData
 * and CounterCreationDataArray reach the runtime methods through implicit conversions. The
 * wrapping constructor and the conversions share the runtime collection, while the copy
 * constructors fill a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Diagnostics
{
	public class CounterCreationDataCollection : IClrObject
	{
		
		/// <summary>
		/// The wrapped runtime collection. It is shared with whoever supplied it, so changes
		/// through either side are seen by both.
		/// </summary>
		private System.Diagnostics.CounterCreationDataCollection _CounterCreationDataCollection;

		public CounterCreationDataCollection(System.Diagnostics.CounterCreationDataCollection counterCreationDataCollection)
		{
			_CounterCreationDataCollection = counterCreationDataCollection;
		}

		public CounterCreationDataCollection()
		{
			_CounterCreationDataCollection = new System.Diagnostics.CounterCreationDataCollection();
		}
		
		public CounterCreationDataCollection(CounterCreationDataCollection value)
		{
			// Builds a separate runtime collection holding the same element references. Later Add
			// or Remove on either collection does not affect the other.
			_CounterCreationDataCollection = new System.Diagnostics.CounterCreationDataCollection(value);
		}

		public CounterCreationDataCollection(CounterCreationDataArray value)
		{
			_CounterCreationDataCollection = new System.Diagnostics.CounterCreationDataCollection(value);
		}

		/// <summary>
		/// UnWrap extracts the runtime collection, and the wrapping constructor then shares it
		/// rather than copying.
		/// </summary>
		public CounterCreationDataCollection(CollectionBase collectionbase)
			: this(collectionbase.UnWrap<System.Diagnostics.CounterCreationDataCollection>())
		{
		}

		public static implicit operator CounterCreationDataCollection(System.Diagnostics.CounterCreationDataCollection counterCreationDataCollection)
		{
			if (counterCreationDataCollection != null)
				return new CounterCreationDataCollection(counterCreationDataCollection);
			return null;
		}

		public static implicit operator System.Diagnostics.CounterCreationDataCollection(CounterCreationDataCollection counterCreationDataCollection)
		{
			if (counterCreationDataCollection != null)
				return counterCreationDataCollection._CounterCreationDataCollection;
			return null;
		}

		public static implicit operator CounterCreationDataCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new CounterCreationDataCollection((System.Diagnostics.CounterCreationDataCollection)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(CounterCreationDataCollection counterCreationDataCollection)
		{
			if (counterCreationDataCollection != null)
				return counterCreationDataCollection._CounterCreationDataCollection.AsClrObject();
			return null;
		}

		[DispId(0)]
		public CounterCreationData this[int index]
		{
			get { return _CounterCreationDataCollection[index]; }
			set { _CounterCreationDataCollection[index] = value; }
		}
		

		[DispId(1)]
		public int Capacity
		{
			get { return _CounterCreationDataCollection.Capacity; }
			set { _CounterCreationDataCollection.Capacity = value; }
		}
		

		[DispId(2)]
		public int Count
		{
			get { return _CounterCreationDataCollection.Count; }
		}
		

		[DispId(3)]
		public int Add(CounterCreationData value)
		{
			// Returns the zero-based index of the new item, e.g. 3 when three items were already
			// present.
			return _CounterCreationDataCollection.Add(value);
		}
		

		[DispId(4)]
		public void AddRange(CounterCreationDataArray value)
		{
			_CounterCreationDataCollection.AddRange(value);
		}
		

		[DispId(5)]
		public void AddRange(CounterCreationDataCollection value)
		{
			_CounterCreationDataCollection.AddRange(value);
		}
		

		[DispId(6)]
		public bool Contains(CounterCreationData value)
		{
			return _CounterCreationDataCollection.Contains(value);
		}
		

		[DispId(7)]
		public void CopyTo(CounterCreationDataArray array, int index)
		{
			// The CounterCreationDataArray conversion hands over its backing array, so the copy
			// lands in that wrapper's storage. It needs index + Count slots.
			_CounterCreationDataCollection.CopyTo(array, index);
		}
		

		[DispId(8)]
		public int IndexOf(CounterCreationData value)
		{
			return _CounterCreationDataCollection.IndexOf(value);
		}
		

		[DispId(9)]
		public void Insert(int index, CounterCreationData value)
		{
			_CounterCreationDataCollection.Insert(index, value);
		}
		

		[DispId(10)]
		public void Remove(CounterCreationData value)
		{
			// Removes the first occurrence. The CollectionBase list throws ArgumentException when
			// value is not present.
			_CounterCreationDataCollection.Remove(value);
		}
		

		[DispId(11)]
		public void Clear()
		{
			_CounterCreationDataCollection.Clear();
		}
		

		[DispId(12)]
		public void RemoveAt(int index)
		{
			_CounterCreationDataCollection.RemoveAt(index);
		}
		

		[DispId(13)]
		public IEnumerator GetEnumerator()
		{
			return _CounterCreationDataCollection.GetEnumerator().Wrap<IEnumerator>();
		}

		[DispId(14)]
		public override string ToString()
		{
			return _CounterCreationDataCollection.ToString();
		}

		[DispId(15)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so another wrapper of the same runtime collection
			// compares equal. CollectionBase does not override Equals, so this is reference
			// equality.
			return _CounterCreationDataCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _CounterCreationDataCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		

		[DispId(17)]
		public override int GetHashCode()
		{
			return _CounterCreationDataCollection.GetHashCode();
		}

		[DispId(18)]
		public CollectionBase AsCollectionBase()
		{
			return _CounterCreationDataCollection.Wrap<CollectionBase>();
		}
		

		[DispId(19)]
		public IList AsIList()
		{
			return _CounterCreationDataCollection.Wrap<IList>();
		}
		

		[DispId(20)]
		public ICollection AsICollection()
		{
			return _CounterCreationDataCollection.Wrap<ICollection>();
		}
		

		[DispId(21)]
		public IEnumerable AsIEnumerable()
		{
			return _CounterCreationDataCollection.Wrap<IEnumerable>();
		}
	

		[DispId(22)]
		public Type GetType()
		{
			// Returns the runtime collection's type, whereas GetWrappedType returns this wrapper's
			// type.
			return (Type)_CounterCreationDataCollection.GetType();
		}

		[DispId(23)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		
		[DispId(24)]
		public object Unwrap()
		{
			return _CounterCreationDataCollection;
		}
		

		[DispId(25)]
		public IntPtr AsPointer()
		{
			return _CounterCreationDataCollection.AsPointer();
		}
		

		[DispId(26)]
		public ClrObject AsClrObject()
		{
			return _CounterCreationDataCollection.AsClrObject();
		}
	}
}
