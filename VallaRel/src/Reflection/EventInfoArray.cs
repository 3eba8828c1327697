/*
 * Wraps a System.Reflection.EventInfo[] behind a COM-dispatchable surface, each member tagged with
 * a DispId, that mirrors the members of System.Array. Almost every member forwards to System.Array
 * or to the single private field, casting elements between the framework EventInfo and the
 * library's EventInfo. Constructors and implicit conversions take an existing EventInfo[] by
 * reference rather than copying it, so writes through the wrapper show up for whoever holds that
 * array, and the other way round. Resize is the exception: it swaps in a new array. The predicate
 * and action methods unwrap the caller's delegate once for every element they visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Reflection
{
	public class EventInfoArray : IClrObject
	{
		#region Declarations
		#region Private
		/// <summary>
		/// The only state. Every member reads or writes this field, and Unwrap and the EventInfo[]
		/// conversion hand it out as the live array.
		/// </summary>
		private System.Reflection.EventInfo[] _array;
		#endregion
		#endregion

		#region Constructors
		#region Public
		public EventInfoArray(Array array)
		{
			// The cast throws InvalidCastException unless the runtime array can be treated as an
			// EventInfo[]. A null Array passes through, leaving the field null.
			_array = (System.Reflection.EventInfo[])array;
		}
		public EventInfoArray(System.Reflection.EventInfo[] array)
		{
			_array = array;
		}
		public EventInfoArray(int Capacity)
		{
			// All slots start out null. A negative capacity makes the array creation throw
			// OverflowException.
			_array = new System.Reflection.EventInfo[Capacity];
		}
		public EventInfoArray(ClrObject array)
		{
			// Handles three cases in order. Another EventInfoArray shares that wrapper's array. An
			// array-valued ClrObject is unwrapped and cast to EventInfo[]. Any other single value
			// becomes a one-element array, and that cast throws InvalidCastException if the value
			// is not an EventInfo.
			if(array.Unwrap() is EventInfoArray)
				_array = (array.Unwrap() as EventInfoArray)._array;
			else if(array.IsArray)
				_array = (System.Reflection.EventInfo[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Reflection.EventInfo[]{(System.Reflection.EventInfo)array.Unwrap()};
		}
		#endregion
		#endregion

		#region Deconstructors
		#region Public
		~EventInfoArray()
		{
			_array = null;
		}
		#endregion
		#endregion

		#region Operators
		#region Public
		public static implicit operator EventInfoArray(System.Reflection.EventInfo[] array)
		{
			// Maps null to null instead of building a wrapper around a null array. The other three
			// conversions do the same.
			if(array == null) return null;
			return new EventInfoArray(array);
		}
		public static implicit operator System.Reflection.EventInfo[](EventInfoArray array)
		{
			if(array == null) return null;
			// Returns the held array itself, not a copy, so changes made through the returned
			// array show up in this wrapper.
			return array._array;
		}
		public static implicit operator EventInfoArray(ClrObject array)
		{
			if(array == null) return null;
			return new EventInfoArray(array);
		}
		public static implicit operator ClrObject(EventInfoArray array)
		{
			if(array == null) return null;
			return new ClrObject(array);
		}
		#endregion
		#endregion

		#region Properties
		#region Public
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get { return _array.Length; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return _array.SyncRoot.AsClrObject(); }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public EventInfo this[int Index]
		{
			// Both accessors go through the int overloads of GetValue and SetValue, so the indexer
			// converts elements exactly as those methods do.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion
		#endregion

		#region Methods
		#region Public
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(EventInfo value)
		{
			// The array must already be sorted in the order the comparison uses, and without a
			// comparer the elements must implement IComparable. If the value is not found, the
			// result is the bitwise complement of the insertion point; for example, a value that
			// belongs at index 2 gives -3.
			return System.Array.BinarySearch(_array, (System.Reflection.EventInfo)value);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(EventInfo value, IComparer comparer)
		{
			// A null comparer is passed on as null, which makes System.Array fall back to the
			// default comparison.
			return System.Array.BinarySearch(_array, (System.Reflection.EventInfo)value, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, EventInfo value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Reflection.EventInfo)value);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, EventInfo value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Reflection.EventInfo)value, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the given range to null but leaves Length unchanged. A range that runs past the
			// end throws instead of being clipped.
			System.Array.Clear(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public EventInfoArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new EventInfoArray((System.Reflection.EventInfo[])_array?.Clone());
		}
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either the whole range is copied or the destination is left untouched.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 of the held array into index 0 of the destination. A length
			// greater than either array's length throws ArgumentException.
			System.Array.Copy(_array, destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// Writes every element, starting at the given index of the destination, which must
			// have room for Length elements from that point.
			_array.CopyTo(array, index);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The wrapped enumerator walks the live array, so it reflects any element changes made
			// before it reaches them.
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
			return _array.Wrap<IList>();
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
		}
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// An EventInfo[] has one dimension. Only dimension 0 is valid, and any other value
			// makes System.Array throw IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// The lower bound is 0, so this is Length - 1; for example, a five-element array gives
			// 4.
			return _array.GetUpperBound(dimension);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public EventInfo GetValue(int index)
		{
			// Two casts are needed. The first turns the object returned by Array.GetValue back
			// into the framework EventInfo, and the second converts that into the library's
			// EventInfo.
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public EventInfo GetValue(long index)
		{
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public EventInfo GetValue(Int32Array indices)
		{
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(indices);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public EventInfo GetValue(Int64Array indices)
		{
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(indices);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public EventInfo GetValue(int index1, int index2)
		{
			// The number of indices must equal Rank, which is 1 for the array held here. Otherwise
			// System.Array throws ArgumentException. The three-index overloads below follow the
			// same rule.
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public EventInfo GetValue(long index1, long index2)
		{
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public EventInfo GetValue(int index1, int index2, int index3)
		{
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public EventInfo GetValue(long index1, long index2, long index3)
		{
			return (EventInfo)(System.Reflection.EventInfo)_array.GetValue(index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(EventInfo value)
		{
			// Matches with Equals and returns -1 when no element matches.
			return System.Array.IndexOf(_array, (System.Reflection.EventInfo)value);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(EventInfo value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Reflection.EventInfo)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(EventInfo value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Reflection.EventInfo)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// The elements are of a reference type, so Array.Initialize has no effect on them.
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(EventInfo value)
		{
			return System.Array.LastIndexOf(_array, (System.Reflection.EventInfo)value);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(EventInfo value, int startIndex)
		{
			// Searches backwards from startIndex down to index 0. With a count, it covers count
			// elements going down; for example, startIndex 5 and count 3 checks indices 5, 4 and
			// 3.
			return System.Array.LastIndexOf(_array, (System.Reflection.EventInfo)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(EventInfo value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Reflection.EventInfo)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			// Reverses the elements in place.
			System.Array.Reverse(_array);
		}
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(EventInfo value, int index)
		{
			// Converts the library EventInfo back to the framework type before storing it. The
			// value comes before the index, as in Array.SetValue.
			_array.SetValue((System.Reflection.EventInfo)value, index);
		}
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(EventInfo value, long index)
		{
			_array.SetValue((System.Reflection.EventInfo)value, index);
		}
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(EventInfo value, Int32Array indices)
		{
			_array.SetValue((System.Reflection.EventInfo)value, indices);
		}
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(EventInfo value, Int64Array indices)
		{
			_array.SetValue((System.Reflection.EventInfo)value, indices);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(EventInfo value, int index1, int index2)
		{
			_array.SetValue((System.Reflection.EventInfo)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(EventInfo value, long index1, long index2)
		{
			_array.SetValue((System.Reflection.EventInfo)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(EventInfo value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Reflection.EventInfo)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(EventInfo value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Reflection.EventInfo)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Sorts in place, with the same IComparable requirement as BinarySearch. The sort is
			// not stable, so elements that compare equal may change order.
			System.Array.Sort(_array);
		}
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the items array by the matching entries in keys. Both arrays come from the
			// caller.
			System.Array.Sort(keys, items);
		}
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
			// The explicit cast to System.Collections.IComparer picks the Array.Sort overload that
			// takes a comparer. A null comparer selects the default comparison.
			System.Array.Sort(_array, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
		}
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}
		#endregion
		#endregion

		#region IClrObject Members

		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			// Reports the runtime type of the held array, converted to the library's Type.
			// GetWrappedType below reports the wrapper's own type instead.
			return (Type)_array.GetType();
		}
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the live array, so writes to it and to this wrapper affect each other.
			return _array;
		}
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return _array.AsClrObject();
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			// The same array instance, seen as an Array.
			return (Array)_array;
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array and copies the elements into it. Growing pads the
			// end with nulls, and shrinking drops the tail; for example, going from 3 to 5 leaves
			// indices 3 and 4 null. Anyone still holding the earlier array from Unwrap, a
			// conversion or the typed constructor no longer sees changes made through this
			// wrapper.
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{ return (Type)base.GetType(); }

		#endregion
		#region C# Only

		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current array, not a copy. It sees later SetValue
			// calls, but not a later Resize, which replaces the field.
			return System.Array.AsReadOnly(this._array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
		}

		[System.Runtime.InteropServices.DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{
            // The caller's delegate is unwrapped and cast to Predicate<EventInfo> each time an
            // element is tested, so a wrong delegate type throws InvalidCastException on the first
            // element. On an empty array the predicate never runs, so Exists returns false without
            // checking the delegate at all.
            return System.Array.Exists(_array,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(72)]
		public EventInfo Find(GenericPredicate match)
		{
            // Array.Find yields null when nothing matches, and that null is then passed through
            // the cast to the library's EventInfo.
            return (EventInfo)System.Array.Find(_array,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(73)]
		public EventInfoArray FindAll(GenericPredicate match)
		{
            // Array.FindAll always returns a new array, which is empty when nothing matches. The
            // cast wraps it through the implicit conversion from EventInfo[], so the result never
            // shares storage with this wrapper.
            return (EventInfoArray)System.Array.FindAll(_array,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
            return System.Array.FindIndex(_array,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(75)]
		public Int32 FindIndex(Int32 startIndex,GenericPredicate match)
		{
            // Searches from startIndex to the end of the array. The count overload limits the
            // search to count elements starting at startIndex. Both return -1 when nothing
            // matches.
            return System.Array.FindIndex(_array,startIndex,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(76)]
		public Int32 FindIndex(Int32 startIndex,Int32 count,GenericPredicate match)
		{
            return System.Array.FindIndex(_array,startIndex,count,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(77)]
		public EventInfo FindLast(GenericPredicate match)
		{
            return (EventInfo)System.Array.FindLast(_array,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
            return System.Array.FindLastIndex(_array,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex,GenericPredicate match)
		{
            // Searches backwards, starting at startIndex and going toward index 0.
            return System.Array.FindLastIndex(_array,startIndex,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex,Int32 count,GenericPredicate match)
		{
            return System.Array.FindLastIndex(_array,startIndex,count,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
            // Visits the elements in index order, casting the unwrapped action to
            // Action<EventInfo> for each one, just as the predicate methods do.
            System.Array.ForEach(_array,delegate (System.Reflection.EventInfo a){((Action<System.Reflection.EventInfo>)action.UnwrapObject()).Invoke(a);});
		}

		[System.Runtime.InteropServices.DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{
            // An empty array gives true, because the predicate is never called.
            return System.Array.TrueForAll(_array,delegate (System.Reflection.EventInfo a){return ((Predicate<System.Reflection.EventInfo>)match.UnwrapObject()).Invoke(a);});
		}

		#endregion
	}
}
