/*
 * Wraps a one-dimensional array of System.Runtime.Remoting.Contexts.IContextAttribute and exposes
 * System.Array operations as instance members over it. The only state is the _array field:
 * constructors and implicit casts store the caller's array reference rather than copying it, so
 * caller and wrapper see the same elements until Resize swaps in a new array. Element values
 * coming in are unwrapped with Unwrap() before they reach the array, and values going out pass
 * through ClrUtils.Wrap. Predicate and action arguments are unwrapped and cast to delegates over
 * the element type. Properties and methods carry fixed DispId numbers, so renumbering one changes
 * what dispatch-based callers bind to.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;

namespace VallaRel.Runtime.Remoting.Contexts {
	/// <summary>
	/// Instances of this class are what the implicit casts, Clone and FindAll hand back.
	/// </summary>
	public class IContextAttributeArray : IClrObject {
		/// <summary>
		/// Holds the wrapped array; every member reads or writes through this one reference.
		/// </summary>
		private System.Runtime.Remoting.Contexts.IContextAttribute[] _array;
		/// <summary>
		/// The cast accepts any array whose element type implements IContextAttribute, through
		/// array covariance, and throws InvalidCastException otherwise; with a covariant array, a
		/// later SetValue of a different implementing type throws ArrayTypeMismatchException.
		/// </summary>
		public IContextAttributeArray(System.Array array) { _array = (System.Runtime.Remoting.Contexts.IContextAttribute[])array; }
		/// <summary>
		/// Keeps the reference as given, so writes through this wrapper show up in the caller's
		/// array and the other way round.
		/// </summary>
		public IContextAttributeArray(System.Runtime.Remoting.Contexts.IContextAttribute[] array) { _array = array; }
		/// <summary>
		/// Every slot starts out null; a negative Capacity throws OverflowException.
		/// </summary>
		public IContextAttributeArray(int Capacity) { _array = new System.Runtime.Remoting.Contexts.IContextAttribute[Capacity]; }
		/// <summary>
		/// Three cases, tried in order: another wrapper shares that wrapper's array, so both see
		/// the same elements; an array is unwrapped and cast; any other value becomes a one-element
		/// array, so a ClrObject holding a single attribute gives Length 1.
		/// </summary>
		public IContextAttributeArray(ClrObject array) { if (array.Unwrap() is IContextAttributeArray) { _array = (array.Unwrap() as IContextAttributeArray)._array; } else if (array.IsArray) { _array = (System.Runtime.Remoting.Contexts.IContextAttribute[])ClrUtils.UnWrapArray(((object)array)); } else { _array = new System.Runtime.Remoting.Contexts.IContextAttribute[] { (System.Runtime.Remoting.Contexts.IContextAttribute)array.Unwrap() }; } }
		~IContextAttributeArray() { _array = null; }
// Implicit cast operators.
		public static implicit operator IContextAttributeArray(System.Runtime.Remoting.Contexts.IContextAttribute[] array) { if (array == null) return null;	return new IContextAttributeArray(array); }
		/// <summary>
		/// Returns the internal array itself, not a copy, so changes made to the result reach this
		/// wrapper until Resize replaces _array.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Contexts.IContextAttribute[](IContextAttributeArray array) { if (array == null) return null;	return array._array; }
		public static implicit operator IContextAttributeArray(ClrObject array) { if (array == null) return null;	return new IContextAttributeArray(array); }
		/// <summary>
		/// Wraps this wrapper object rather than the inner array; AsClrObject below passes the raw
		/// array to ClrUtils instead.
		/// </summary>
		public static implicit operator ClrObject(IContextAttributeArray array) { if (array == null) return null;	return new ClrObject((object)array); }


		#region Properties
		/// <summary>
		/// For any array IsFixedSize is true, IsReadOnly is false and IsSynchronized is false; the
		/// element count can change only through Resize, which builds a new array.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize { 
			get { return _array.IsFixedSize; }
		}
		[DispId(1)]
		public bool IsReadOnly { 
			get { return _array.IsReadOnly; }
		}
		[DispId(2)]
		public bool IsSynchronized { 
			get { return _array.IsSynchronized; }
		}
		[DispId(3)]
		public int Length { 
			get { return _array.Length; }
		}
		[DispId(4)]
		public long LongLength { 
			get { return _array.Length; }
		}
		[DispId(5)]
		public int Rank { 
			get { return _array.Rank; }
		}
		/// <summary>
		/// Array.SyncRoot is the array itself, so locking on it coordinates with other code that
		/// locks the same array.
		/// </summary>
		[DispId(6)]
		public object SyncRoot { 
			get { return _array.SyncRoot; }
		}
		/// <summary>
		/// Same lock object as SyncRoot, wrapped for callers that expect a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { 
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		/// <summary>
		/// Reads go through GetValue, so results are wrapped, and writes go through SetValue, so
		/// values are unwrapped; out-of-range indexes throw IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public IContextAttribute this[int Index] { 
			get { return GetValue(Index); } 
			set { SetValue(value, Index); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// The array must already be sorted by the same ordering. A miss returns the bitwise
		/// complement of the insertion point: with three sorted elements and a value that sorts
		/// between positions 1 and 2, the result is ~2 = -3, and ~result gives the index back.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(IContextAttribute value) {
			// Using object as the type argument lets the IContextAttribute[] pass as object[]
			// through covariance, so the unwrapped value needs no cast; the default comparer needs
			// elements that implement IComparable.
			return System.Array.BinarySearch<object>(_array, (value)== null ? null : (value).Unwrap());
		}
		[DispId(10)]
		public int BinarySearch(IContextAttribute value, IComparer comparer) {
			// A null comparer is passed through as null, which makes Array.BinarySearch fall back
			// to each element's IComparable implementation.
			return System.Array.BinarySearch(_array, (value)== null ? null : (value).Unwrap(), (comparer)== null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, IContextAttribute value) {
		    return System.Array.BinarySearch<object>(_array, index, length, (value)== null ? null : (value).Unwrap());
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, IContextAttribute value, IComparer comparer) {
			return System.Array.BinarySearch(_array, index, length, (value)== null ? null : (value).Unwrap(), (comparer)== null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets the range to null; index plus length must stay within Length.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(_array, index, length);
		}
		/// <summary>
		/// Array.Clone makes a shallow copy: the new wrapper has its own array, but both arrays
		/// point at the same attribute objects.
		/// </summary>
		[DispId(14)]
		public IContextAttributeArray Clone() { return new IContextAttributeArray((System.Runtime.Remoting.Contexts.IContextAttribute[])_array?.Clone()); }
		/// <summary>
		/// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
		/// unchanged when it fails.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies from index 0 of this array into index 0 of the destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// The index is the position in the destination array where the first element lands.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((System.Array)array, index);
		}
		/// <summary>
		/// Enumerates the live array; replacing it through Resize does not affect an enumerator
		/// that already exists.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator() { return (IEnumerator)ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
		[DispId(23)]
		public ICloneable AsICloneable() { return (ICloneable)ClrUtils.Wrap<ICloneable>(_array); }
		[DispId(24)]
		public IList AsIList() { return (IList)ClrUtils.Wrap<IList>(_array); }
		[DispId(25)]
		public ICollection AsICollection() { return (ICollection)ClrUtils.Wrap<ICollection>(_array); }
		/// <summary>
		/// The array has one dimension, so 0 is the only valid dimension here.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(dimension);
		}
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// Reads the raw element and wraps it before returning it.
		/// </summary>
		[DispId(30)]
		public IContextAttribute GetValue(int index) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue(index));
		}
		[DispId(31)]
		public IContextAttribute GetValue(long index) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue(index));
		}
		[DispId(32)]
		public IContextAttribute GetValue(Int32Array indices) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue((int[])indices));
		}
		[DispId(33)]
		public IContextAttribute GetValue(Int64Array indices) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue((long[])indices));
		}
		[DispId(34)]
		public IContextAttribute GetValue(int index1, int index2) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue(index1, index2));
		}
		[DispId(35)]
		public IContextAttribute GetValue(long index1, long index2) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue(index1, index2));
		}
		[DispId(36)]
		public IContextAttribute GetValue(int index1, int index2, int index3) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue(index1, index2, index3));
		}
		[DispId(37)]
		public IContextAttribute GetValue(long index1, long index2, long index3) {
			return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(_array.GetValue(index1, index2, index3));
		}
		/// <summary>
		/// The value is unwrapped before comparison, so a null argument finds the first null slot;
		/// a miss returns -1.
		/// </summary>
		[DispId(38)]
		public int IndexOf(IContextAttribute value) {
			return System.Array.IndexOf<object>(_array, (value)== null ? null : (value).Unwrap());
		}
		[DispId(39)]
		public int IndexOf(IContextAttribute value, int startIndex) {
			return System.Array.IndexOf<object>(_array, (value)== null ? null : (value).Unwrap(), startIndex);
		}
		[DispId(40)]
		public int IndexOf(IContextAttribute value, int startIndex, int count) {
			return System.Array.IndexOf<object>(_array, (value)== null ? null : (value).Unwrap(), startIndex, count);
		}
		/// <summary>
		/// Array.Initialize runs only value-type constructors, so the references in this array stay
		/// as they are.
		/// </summary>
		[DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}
		/// <summary>
		/// Searches backward from startIndex when one is given; a miss returns -1.
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(IContextAttribute value) {
		    return System.Array.LastIndexOf<object>(_array, (value)== null ? null : (value).Unwrap());
		}
		[DispId(43)]
		public int LastIndexOf(IContextAttribute value, int startIndex) {
			return System.Array.LastIndexOf<object>(_array, (value)== null ? null : (value).Unwrap(), startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(IContextAttribute value, int startIndex, int count) {
 		    return System.Array.LastIndexOf<object>(_array, (value)== null ? null : (value).Unwrap(), startIndex, count);
		}
		/// <summary>
		/// Reverses in place, so callers that hold the array reference see the new order.
		/// </summary>
		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(int index, int length) {
			System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// A null value stores null; anything else is unwrapped first, and the unwrapped object
		/// must be assignable to the array's actual element type.
		/// </summary>
		[DispId(47)]
		public void SetValue(IContextAttribute value, int index) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), index);
		}
		[DispId(48)]
		public void SetValue(IContextAttribute value, long index) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), index);
		}
		[DispId(49)]
		public void SetValue(IContextAttribute value, Int32Array indices) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), (int[])indices);
		}
		[DispId(50)]
		public void SetValue(IContextAttribute value, Int64Array indices) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), (long[])indices);
		}
		[DispId(51)]
		public void SetValue(IContextAttribute value, int index1, int index2) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), index1, index2);
		}
		[DispId(52)]
		public void SetValue(IContextAttribute value, long index1, long index2) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), index1, index2);
		}
		[DispId(53)]
		public void SetValue(IContextAttribute value, int index1, int index2, int index3) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(IContextAttribute value, long index1, long index2, long index3) {
			_array.SetValue((value == null ? (object)null : (value).Unwrap()), index1, index2, index3);
		}
		/// <summary>
		/// Uses the default comparer, so every element must implement IComparable or the sort
		/// throws InvalidOperationException.
		/// </summary>
		[DispId(55)]
		public void Sort() {
			System.Array.Sort(_array);
		}
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		/// <summary>
		/// A null comparer falls back to the default ordering used by Sort().
		/// </summary>
		[DispId(57)]
		public void Sort(IComparer comparer) {
			System.Array.Sort(_array, (comparer)== null ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer)== null ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length) {
		    System.Array.Sort(_array, index, length);
		}
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer) {
			System.Array.Sort(_array, index, length, (comparer)== null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer)== null ? null : comparer.AsObject);
		}
// COM Methods
		[DispId(63)]
		public new Type GetType() { return (Type)_array.GetType(); }
		/// <summary>
		/// Returns the internal array reference, the same one the implicit cast hands out.
		/// </summary>
		[DispId(64)]
		public object Unwrap() { return (object)_array; }
		[DispId(65)]
		public IntPtr AsPointer() { return (IntPtr)ClrUtils.AsPointer(_array); }
		[DispId(66)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
		[DispId(67)]
		public Array AsArray() { return (Array)(_array); }
		/// <summary>
		/// Array.Resize builds a new array, copies the elements that still fit, fills new slots
		/// with null and stores it in _array. Shrinking from 5 to 3 keeps indexes 0 to 2. Arrays
		/// obtained earlier through Unwrap, the implicit cast or AsReadOnly, and other wrappers
		/// sharing the old array, keep the old array from then on.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
		    System.Array.Resize(ref _array, newSize);
		}
// Generic methods
		[DispId(69)]
		public Type GetWrappedType() { return (Type)(base.GetType()); }
		/// <summary>
		/// The read-only collection is a view over the current array: later SetValue calls show
		/// through it, but a later Resize does not.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() { return (GenericReadOnlyCollection)ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
		/// <summary>
		/// The match argument is unwrapped and cast inside the lambda, so this happens again for
		/// each element tested; a delegate of another type throws InvalidCastException at the first
		/// element.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a)))); }
		/// <summary>
		/// A miss gives default(IContextAttribute), which is null, and that is what gets passed to
		/// ClrUtils.Wrap.
		/// </summary>
		[DispId(72)]
		public IContextAttribute Find(GenericPredicate match) { return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(System.Array.Find(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a))))); }
		/// <summary>
		/// Array.FindAll returns a new array, and the implicit conversion wraps it, so the result
		/// does not share storage with this wrapper.
		/// </summary>
		[DispId(73)]
		public IContextAttributeArray FindAll(GenericPredicate match) { return (IContextAttributeArray)(System.Array.FindAll(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a))))); }
		/// <summary>
		/// Returns the index of the first element that matches, or -1 when none does.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a)))); }
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a)))); }
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a)))); }
		[DispId(77)]
		public IContextAttribute FindLast(GenericPredicate match) { return (IContextAttribute)ClrUtils.Wrap<IContextAttribute>(System.Array.FindLast(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a))))); }
		/// <summary>
		/// Searches from the end and returns -1 when nothing matches.
		/// </summary>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a)))); }
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a)))); }
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a)))); }
		/// <summary>
		/// Calls the action on each element in index order; the action is unwrapped once per
		/// element.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => ((System.Action<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(action))((a)));			 }
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
		    // Returns true for an empty array, because no element fails the predicate.
		    return System.Array.TrueForAll(_array, (System.Runtime.Remoting.Contexts.IContextAttribute a) => (((System.Predicate<System.Runtime.Remoting.Contexts.IContextAttribute>)ClrUtils.UnwrapObject(match))((a))));
		}
		#endregion
	}
}
