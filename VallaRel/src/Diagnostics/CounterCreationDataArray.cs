/*
 * Wraps a one-dimensional CounterCreationData[] as an IClrObject, so code working through
 * ClrObject and DispId-numbered members can use the System.Array API on it. Every member forwards
 * to a static System.Array method or to an instance member of the one held array. Wrapper
 * arguments such as CounterCreationData, IComparer and Array are cast to their runtime types on
 * the way in. The implicit operators let the wrapper, the raw array and a ClrObject stand in for
 * each other.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
	/// <summary>
	/// Wrappers made by the array constructor or the array conversion share storage with the
	/// caller's array. Only Resize can swap the storage for a new array.
	/// </summary>
	public class CounterCreationDataArray : IClrObject
	{
		/// <summary>
		/// The single backing array. It is stored by reference, never copied on construction, so
		/// writes through the wrapper and through the caller's raw array affect the same slots.
		/// </summary>
		private System.Diagnostics.CounterCreationData[] _array;

		public CounterCreationDataArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the element type is CounterCreationData
			// or derived from it. A null argument passes the cast and leaves _array null.
			_array = (System.Diagnostics.CounterCreationData[])array;
		}

		public CounterCreationDataArray(System.Diagnostics.CounterCreationData[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null until SetValue or the indexer fills it. A negative Capacity
		/// throws OverflowException from the array creation.
		/// </summary>
		public CounterCreationDataArray(int Capacity)
		{
			_array = new System.Diagnostics.CounterCreationData[Capacity];
		}

		public CounterCreationDataArray(ClrObject array)
		{
			// Resolution is tried in order. An already wrapped CounterCreationDataArray shares its
			// backing array. A wrapped array is unpacked by ClrUtils.UnWrapArray. Any other value
			// becomes a single element, so wrapping one CounterCreationData gives Length 1.
			var uArray = array.Unwrap();
			if (uArray is CounterCreationDataArray)
				_array = (uArray as CounterCreationDataArray)._array;
			else if (array.IsArray)
				_array = (System.Diagnostics.CounterCreationData[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Diagnostics.CounterCreationData[] { (System.Diagnostics.CounterCreationData)array.Unwrap() };
		}

		~CounterCreationDataArray()
		{
			_array = null;
		}

		/// <summary>
		/// All four conversions map null to null instead of building a wrapper around a null array.
		/// </summary>
		public static implicit operator CounterCreationDataArray(System.Diagnostics.CounterCreationData[] array)
		{
			if (array == null)
				return null;
			return new CounterCreationDataArray(array);
		}

		public static implicit operator System.Diagnostics.CounterCreationData[](CounterCreationDataArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator CounterCreationDataArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new CounterCreationDataArray(array);
		}

		/// <summary>
		/// This wraps the wrapper itself, while AsClrObject hands ClrUtils the raw array. The
		/// ClrObject constructor recognises such a wrapper on the way back and shares its array.
		/// </summary>
		public static implicit operator ClrObject(CounterCreationDataArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}

		[DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		[DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}

		[DispId(4)]
		public long LongLength
		{
			get { return _array.Length; }
		}

		[DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}

		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return _array.SyncRoot.AsClrObject(); }
		}

		[DispId(8)]
		public CounterCreationData this[int Index]
		{
			// Both accessors route through GetValue and SetValue, so bounds checks and their
			// exceptions come from System.Array.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		[DispId(9)]
		public int BinarySearch(CounterCreationData value)
		{
			// System.Array.BinarySearch expects the array to be already sorted by the same
			// ordering. A miss returns the bitwise complement of the insertion point, e.g. ~2 = -3
			// when the value belongs before slot 2.
			return System.Array.BinarySearch(_array, (System.Diagnostics.CounterCreationData)value);
		}

		[DispId(10)]
		public int BinarySearch(CounterCreationData value, IComparer comparer)
		{
			// A null IComparer wrapper passes null, which makes System.Array use its default
			// comparer. The Sort overloads handle comparer the same way.
			return System.Array.BinarySearch((System.Array)_array, (System.Diagnostics.CounterCreationData)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, CounterCreationData value)
		{
			// Only the range from index up to index + length is searched, e.g. index 2 and length
			// 3 cover slots 2 to 4. A hit is still reported as a position in the whole array.
			return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.CounterCreationData)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, CounterCreationData value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (System.Diagnostics.CounterCreationData)value, comparer == null ? null : comparer.AsObject);
		}

		
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Cleared slots become null. Length stays the same.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public CounterCreationDataArray Clone()
		{
			// A null backing array produces a wrapper around null rather than throwing.
			return new CounterCreationDataArray((System.Diagnostics.CounterCreationData[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// If the copy fails, the destination is left unchanged. It throws
			// ArrayTypeMismatchException when CounterCreationData is neither the destination's
			// element type nor derived from it.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements to the start of the destination.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Both indexes are absolute, e.g. sourceIndex 1, destinationIndex 4 and length 2 write
			// slots 1 and 2 into destination slots 4 and 5.
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The whole array is written starting at destination slot index, so the destination
			// needs at least index + Length slots.
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public IList AsIList()
		{
			// These views cover the same array, so writes through them show up here. IList.Add and
			// Remove throw NotSupportedException because arrays are fixed size.
			return _array.Wrap<IList>();
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
		}

		[DispId(26)]
		public int GetLength(int dimension)
		{
			// Rank is always 1 here, so only dimension 0 is valid. The two- and three-index
			// GetValue and SetValue overloads throw ArgumentException, and an indices array must
			// hold exactly one entry.
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			// The lower bound of this array type is 0, so GetUpperBound(0) is Length - 1: 4 for
			// five elements, -1 when empty.
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public CounterCreationData GetValue(int index)
		{
			// System.Array.GetValue returns object, so the cast restores the element type before
			// conversion to the return type.
			return (System.Diagnostics.CounterCreationData)_array.GetValue(index);
		}

		[DispId(31)]
		public CounterCreationData GetValue(long index)
		{
			return (System.Diagnostics.CounterCreationData)_array.GetValue(index);
		}

		[DispId(32)]
		public CounterCreationData GetValue(Int32Array indices)
		{
			return (System.Diagnostics.CounterCreationData)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public CounterCreationData GetValue(Int64Array indices)
		{
			return (System.Diagnostics.CounterCreationData)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public CounterCreationData GetValue(int index1, int index2)
		{
			return (System.Diagnostics.CounterCreationData)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public CounterCreationData GetValue(long index1, long index2)
		{
			return (System.Diagnostics.CounterCreationData)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public CounterCreationData GetValue(int index1, int index2, int index3)
		{
			return (System.Diagnostics.CounterCreationData)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public CounterCreationData GetValue(long index1, long index2, long index3)
		{
			return (System.Diagnostics.CounterCreationData)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(CounterCreationData value)
		{
			return System.Array.IndexOf(_array, (System.Diagnostics.CounterCreationData)value);
		}

		[DispId(39)]
		public int IndexOf(CounterCreationData value, int startIndex)
		{
			// Searches from startIndex to the end and returns -1 on no match, e.g. startIndex 3 on
			// Length 5 checks slots 3 and 4.
			return System.Array.IndexOf(_array, (System.Diagnostics.CounterCreationData)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(CounterCreationData value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Diagnostics.CounterCreationData)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			// Array.Initialize only runs value-type constructors, so for these class references
			// every slot is left as it was.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(CounterCreationData value)
		{
			return System.Array.LastIndexOf(_array, (System.Diagnostics.CounterCreationData)value);
		}

		[DispId(43)]
		public int LastIndexOf(CounterCreationData value, int startIndex)
		{
			// Searches backward from startIndex toward slot 0.
			return System.Array.LastIndexOf(_array, (System.Diagnostics.CounterCreationData)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(CounterCreationData value, int startIndex, int count)
		{
			// count is taken backward, so startIndex 4 and count 2 check slots 4 and 3 only.
			return System.Array.LastIndexOf(_array, (System.Diagnostics.CounterCreationData)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(CounterCreationData value, int index)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, index);
		}

		[DispId(48)]
		public void SetValue(CounterCreationData value, long index)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, index);
		}

		[DispId(49)]
		public void SetValue(CounterCreationData value, Int32Array indices)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(CounterCreationData value, Int64Array indices)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(CounterCreationData value, int index1, int index2)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(CounterCreationData value, long index1, long index2)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(CounterCreationData value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(CounterCreationData value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Diagnostics.CounterCreationData)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with an unstable sort, so equal elements may change order.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts keys and reorders items to match. Neither argument is the backing array, so
			// this overload and its siblings taking keys leave this wrapper's data untouched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject));
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject));
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject));
		}

		[DispId(63)]
		public Type GetType()
		{
			// Returns the backing array's runtime type, whereas GetWrappedType returns this
			// wrapper's own type.
			return (Type)_array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			// Returns the backing array itself, so writes through the result change this wrapper.
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (System.Array)_array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// When the size changes, Array.Resize allocates a new array, copies the overlapping
			// elements and stores it in _array through ref. Resizing 5 to 3 keeps slots 0 to 2,
			// and 3 to 5 adds two null slots. Arrays handed out earlier by Unwrap, AsArray or the
			// conversion then differ from the one held.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current backing array, so it shows later element writes
			// but not a later Resize.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The lambda unwraps match and casts it on each element. match must hold a
			// Predicate<CounterCreationData> or a delegate convertible to it, else the first call
			// throws InvalidCastException. An empty array gives false without calling it.
			return System.Array.Exists(_array, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(72)]
		public CounterCreationData Find(GenericPredicate match)
		{
			// When nothing matches, the result is the element type's default, null.
			return System.Array.Find(_array, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(73)]
		public CounterCreationDataArray FindAll(GenericPredicate match)
		{
			// Matches are copied into a new array and wrapped through the implicit conversion, so
			// no storage is shared with this wrapper. No matches gives Length 0, not null.
			return System.Array.FindAll(_array, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(77)]
		public CounterCreationData FindLast(GenericPredicate match)
		{
			// Scans from the last slot toward the first and returns the first match found.
			return System.Array.FindLast(_array, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// action is unwrapped on every element and must hold an Action<CounterCreationData> or
			// a delegate convertible to it.
			System.Array.ForEach(_array, new Action<System.Diagnostics.CounterCreationData>(a => ((Action<System.Diagnostics.CounterCreationData>)action.UnwrapObject()).Invoke(a)));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array yields true, since no element fails the predicate.
			return System.Array.TrueForAll(_array, new Predicate<System.Diagnostics.CounterCreationData>(a => ((Predicate<System.Diagnostics.CounterCreationData>)match.UnwrapObject()).Invoke(a)));
		}
	}
}
