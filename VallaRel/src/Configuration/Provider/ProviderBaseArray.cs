/*
 * Wraps a framework ProviderBase[] in an object whose public members each carry a DispId, and
 * forwards every call to the wrapped array or to the matching System.Array static method. The only
 * state is the one field _array, which the constructors fill and which Resize is the only member
 * to replace. Values cross the boundary by casting between the exposed ProviderBase type and the
 * framework ProviderBase. Delegate parameters arrive as GenericPredicate or GenericAction and are
 * unwrapped with ClrUtils.UnwrapObject. The implicit operators let callers switch between this
 * wrapper, the raw array and ClrObject.
 */
using System;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
namespace VallaRel.Configuration.Provider
{
	
	 public class ProviderBaseArray : IClrObject
	 {
		/// <summary>
		/// The single backing store; the constructors, the implicit conversion, Unwrap and AsArray
		/// can share it with outside code, so writes through either side are seen by both.
		/// </summary>
		private System.Configuration.Provider.ProviderBase[] _array;
		public ProviderBaseArray(System.Array array) {
			// The cast throws InvalidCastException unless the array is a ProviderBase[] or, by
			// array covariance, an array of a derived provider type; in the second case a later
			// SetValue of a different subtype throws ArrayTypeMismatchException.
			this._array = (System.Configuration.Provider.ProviderBase[])array; 
		}
		public ProviderBaseArray(System.Configuration.Provider.ProviderBase[] array) {
			this._array = array; 
		}
		public ProviderBaseArray(int Capacity) {
			// All Capacity slots start as null, and a negative Capacity throws OverflowException.
			this._array = new System.Configuration.Provider.ProviderBase[Capacity]; 
		}
		public ProviderBaseArray(ClrObject array) {
			// Three cases in order: another wrapper, whose array is shared rather than copied; an
			// array object, converted through ClrUtils.UnWrapArray; otherwise any single value,
			// placed in a new one-element array.
			if(array.Unwrap() is ProviderBaseArray)
			{
			 _array = (array.Unwrap() as ProviderBaseArray)._array;

			}
			else if(array.IsArray)
			{
			 _array = (System.Configuration.Provider.ProviderBase[])ClrUtils.UnWrapArray(array);
			}
			else 
			{
			 // Throws InvalidCastException if the unwrapped value is not a ProviderBase; a null
			 // value yields an array holding one null.
			 _array = new System.Configuration.Provider.ProviderBase[1] {(System.Configuration.Provider.ProviderBase)array.Unwrap()};
			}
		}
		 ~ProviderBaseArray() {
			this._array = null; 
		}
		public static implicit operator ProviderBaseArray(System.Configuration.Provider.ProviderBase[] array)
		{
			// A null array maps to a null wrapper instead of a wrapper around null.
			if(array==null)
				return null;
			return new ProviderBaseArray(array);
		}
		public static implicit operator System.Configuration.Provider.ProviderBase[](ProviderBaseArray array)
		{
			if(array==null)
				return null;
			// Returns the backing array itself, so the caller can change this wrapper's elements
			// directly.
			return array._array;
		}
		public static implicit operator ProviderBaseArray(ClrObject array)
		{
			if(array==null)
				return null;
			return new ProviderBaseArray(array);
		}
		public static implicit operator ClrObject(ProviderBaseArray array)
		{
			if(array==null) 
				return null; 
			// Wraps the wrapper object itself; AsClrObject further down wraps the inner array
			// instead.
			return  new ClrObject(array);
		}
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize {
			// For a one-dimensional array this is always true, IsReadOnly is false and
			// IsSynchronized is false, because those are fixed for System.Array.
			get { return _array.IsFixedSize; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly {
			get { return _array.IsReadOnly; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized {
			get { return _array.IsSynchronized; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public int Length {
			get { return (int)_array.Length; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength {
			// This is the int Length widened to long.
			get { return _array.Length; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank {
			get { return _array.Rank; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot {
			get { return (object)_array.SyncRoot; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ {
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public ProviderBase this[int Index] {
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(ProviderBase value)
		 {
			// The array must already be sorted by the same ordering, and without a comparer the
			// elements must implement IComparable. A miss returns the bitwise complement of the
			// insertion point: searching b in a sorted [a, c] returns ~1, which is -2.
			return System.Array.BinarySearch(_array , (System.Configuration.Provider.ProviderBase)value);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(ProviderBase value, VallaRel.Collections.IComparer comparer)
		 {
			// A null wrapper comparer becomes a null framework comparer, which makes Array fall
			// back to the default comparer.
			return System.Array.BinarySearch(_array , (System.Configuration.Provider.ProviderBase)value, comparer==null ? (System.Collections.IComparer)null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, ProviderBase value)
		 {
			// Only the range index to index+length-1 is searched, and the complemented insertion
			// point on a miss is still an index into the whole array.
			return System.Array.BinarySearch(_array , index, length, (System.Configuration.Provider.ProviderBase)value);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, ProviderBase value, VallaRel.Collections.IComparer comparer)
		 {
			return System.Array.BinarySearch(_array , index, length, (System.Configuration.Provider.ProviderBase)value, comparer==null ? (System.Collections.IComparer)null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		 {
			// Sets the range to null without changing Length; a range that runs past the end
			// throws ArgumentException.
			System.Array.Clear(_array , index, length);
		}
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public ProviderBaseArray Clone()
		 {
			return new ProviderBaseArray((System.Configuration.Provider.ProviderBase[])_array?.Clone());
		}
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		 {
			// Unlike Copy, it either copies the whole range or leaves the destination unchanged
			// when it fails.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		 {
			// Copies the first length elements to the start of the destination.
			System.Array.Copy(_array , (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		 {
			System.Array.Copy(_array , (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		 {
			System.Array.Copy(_array , sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		 {
			System.Array.Copy(_array , sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		 {
			// Writes every element into the destination starting at index, which must leave room
			// for Length elements.
			_array.CopyTo((System.Array)array, index);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		 {
			_array.CopyTo((System.Array)array, index);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		 {
			// The enumerator and the wrappers below all work on the live array, so they see any
			// later writes.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		 {
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		 {
			return ClrUtils.Wrap<IList>(_array);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		 {
			return ClrUtils.Wrap<ICollection>(_array);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		 {
			// The array always has rank 1, so dimension must be 0; GetUpperBound then returns
			// Length-1, which is 2 for a three-element array.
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
			return _array.GetUpperBound(dimension);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public ProviderBase GetValue(int index)
		{
			// Reads by boxing through System.Array, then casts from the framework type to the
			// exposed ProviderBase type.
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public ProviderBase GetValue(long index)
		 {
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public ProviderBase GetValue(Int32Array indices)
		 {
			// The index array must hold exactly one element, matching the rank of 1.
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue((int[])indices);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public ProviderBase GetValue(Int64Array indices)
		 {
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue((long[])indices);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public ProviderBase GetValue(int index1, int index2)
		 {
			// The two- and three-index overloads throw ArgumentException here, because the rank is
			// always 1.
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public ProviderBase GetValue(long index1, long index2)
		 {
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public ProviderBase GetValue(int index1, int index2, int index3)
		 {
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue(index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public ProviderBase GetValue(long index1, long index2, long index3)
		 {
			return (ProviderBase)(System.Configuration.Provider.ProviderBase)_array.GetValue(index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(ProviderBase value)
		 {
			// Matches with the element type's default equality and returns -1 when no element
			// matches.
			return System.Array.IndexOf(_array, (System.Configuration.Provider.ProviderBase)value);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(ProviderBase value, int startIndex)
		 {
			return System.Array.IndexOf(_array, (System.Configuration.Provider.ProviderBase)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(ProviderBase value, int startIndex, int count)
		 {
			return System.Array.IndexOf(_array, (System.Configuration.Provider.ProviderBase)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		 {
			// For an array of reference types this does nothing and the elements stay as they are.
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(ProviderBase value)
		 {
			return System.Array.LastIndexOf(_array, (System.Configuration.Provider.ProviderBase)value);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(ProviderBase value, int startIndex)
		 {
			// Searches backward from startIndex to 0; with a count, only count elements are
			// searched, so startIndex 5 and count 2 check indices 5 and 4.
			return System.Array.LastIndexOf(_array, (System.Configuration.Provider.ProviderBase)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(ProviderBase value, int startIndex, int count)
		 {
			return System.Array.LastIndexOf(_array, (System.Configuration.Provider.ProviderBase)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		 {
			// Reverses in place, so other holders of the backing array see the new order.
			System.Array.Reverse(_array);
		}
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		 {
			System.Array.Reverse(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(ProviderBase value, int index)
		 {
			// Writes into the shared backing array; the value must fit the array's actual element
			// type.
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, index);
		}
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(ProviderBase value, long index)
		 {
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, index);
		}
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(ProviderBase value, VallaRel.Int32Array indices)
		 {
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, (int[])indices);
		}
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(ProviderBase value, VallaRel.Int64Array indices)
		 {
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, (long[])indices);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(ProviderBase value, int index1, int index2)
		 {
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(ProviderBase value, long index1, long index2)
		 {
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(ProviderBase value, int index1, int index2, int index3)
		 {
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(ProviderBase value, long index1, long index2, long index3)
		 {
			_array.SetValue((System.Configuration.Provider.ProviderBase)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		 {
			// Sorts in place with the same comparer rules as BinarySearch; the sort is not stable.
			System.Array.Sort(_array);
		}
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		 {
			// Sorts only the two given arrays, reordering items to follow keys; the wrapped array
			// is not touched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort(_array, comparer==null ? (System.Collections.IComparer)null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null ? (System.Collections.IComparer)null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		 {
			System.Array.Sort(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		 {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort(_array, index, length, comparer==null ? (System.Collections.IComparer)null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null ? (System.Collections.IComparer)null : comparer.AsObject);
		}
		#region Base Type Methods
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped array's type; GetWrappedType reports
			// the wrapper's own type.
			return (Type)_array.GetType();
		}
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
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
			// Wraps the inner array, unlike the implicit conversion to ClrObject, which wraps this
			// wrapper.
			return ClrUtils.AsClrObject(_array);
		}
		#endregion
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
	 	{
			return (Array)_array;
		}
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		 {
			// Array.Resize assigns a new array to _array, copying as many elements as fit. Arrays
			// obtained earlier through Unwrap, AsArray, the implicit conversion or a sharing
			// constructor keep the old array and stop seeing changes. Growing from 2 to 4 adds two
			// null slots; a negative size throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}
		[System.Runtime.InteropServices.DispId(69)]
		public new Type GetWrappedType() => (Type)base.GetType();

		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		 {
			// The read-only collection is a view over the current backing array, so it follows
			// later writes but not a later Resize.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped and cast inside the lambda, once per element tested; on
			// an empty array it never runs, so an unwrapped value of the wrong delegate type goes
			// unnoticed and the result is false.
			return System.Array.Exists(_array, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(72)]
		public ProviderBase Find(GenericPredicate match)
		{
			// Returns null when no element matches.
			return (ProviderBase)System.Array.Find(_array, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(73)]
		public ProviderBaseArray	FindAll(GenericPredicate match)
		{
			// The framework returns a new array of the matches, never null, and it is wrapped by
			// the implicit conversion; no match gives a zero-length wrapper.
			return System.Array.FindAll(_array, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));
		}
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex((System.Configuration.Provider.ProviderBase[])_array,a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));
		}
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex((System.Configuration.Provider.ProviderBase[])_array, startIndex, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));

		}
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		 {
			// Tests only startIndex to startIndex+count-1 and returns -1 if none of them match.
			return System.Array.FindIndex((System.Configuration.Provider.ProviderBase[])_array, startIndex, count, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));

		}
		[System.Runtime.InteropServices.DispId(77)]
		public ProviderBase FindLast(GenericPredicate match)
		{
			return (ProviderBase)System.Array.FindLast(_array, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));
		}
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		 {
			return System.Array.FindLastIndex((System.Configuration.Provider.ProviderBase[])_array , a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));
		}
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		 {
			// Searches backward from startIndex toward 0.
			return System.Array.FindLastIndex((System.Configuration.Provider.ProviderBase[])_array , startIndex,  a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));

		}
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		 {
			return System.Array.FindLastIndex((System.Configuration.Provider.ProviderBase[])_array , startIndex, count, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));

		}
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		 {
			// Calls the action on each element in index order, from 0 upward.
			System.Array.ForEach(_array, a => ((System.Action<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(action))((System.Configuration.Provider.ProviderBase)a));

		}
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		 {
			// Returns true for an empty array, because no element fails the predicate.
			return System.Array.TrueForAll(_array, a=> ((System.Predicate<System.Configuration.Provider.ProviderBase>)ClrUtils.UnwrapObject(match))((System.Configuration.Provider.ProviderBase)a));

		}
	 }
}
