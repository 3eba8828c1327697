/*
 * Wraps a one-dimensional IConnectionPoint[] from System.Runtime.InteropServices.ComTypes so it
 * can be driven through the VallaRel object model, with each member given a fixed DispId. Nearly
 * every member forwards to System.Array or to the array instance. Values coming in as VallaRel
 * IConnectionPoint wrappers are unwrapped to the raw interface first, and elements going out are
 * wrapped again through ClrUtils.Wrap. All state lives in the single backing array, which the
 * constructors and conversions that take or hand out a raw array share rather than copy. Changes
 * made through one view therefore show in the others until Resize swaps in a new array.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class IConnectionPointArray : VallaRel.IClrObject
    {
        #region Fields
        /// <summary>
        /// The backing array; every member reads or writes it directly, and only Resize replaces it
        /// with a different instance.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint[] _array;
        #endregion
        #region Constructors
        /// <summary>
        /// The cast throws InvalidCastException unless the argument's runtime type is assignable to
        /// IConnectionPoint[]; a null argument passes the cast and leaves the wrapper with a null
        /// backing array, on which most members then throw NullReferenceException.
        /// </summary>
        public IConnectionPointArray(System.Array array) { _array = (System.Runtime.InteropServices.ComTypes.IConnectionPoint[])array; }
        public IConnectionPointArray(System.Runtime.InteropServices.ComTypes.IConnectionPoint[] array) { _array = array; }
        /// <summary>
        /// Allocates Capacity slots, all null; a negative Capacity throws OverflowException.
        /// </summary>
        public IConnectionPointArray(int Capacity) { _array = new System.Runtime.InteropServices.ComTypes.IConnectionPoint[Capacity]; }
        /// <summary>
        /// Accepts three shapes of input, tested in order: an existing IConnectionPointArray
        /// wrapper, whose backing array is shared rather than copied; any other array, unwrapped
        /// through ClrUtils.UnWrapArray and cast; or a single object, placed in a new one-element
        /// array. A single object that does not implement the interface makes the last cast throw.
        /// </summary>
        public IConnectionPointArray(VallaRel.ClrObject array)
        {
            if (array.Unwrap() is IConnectionPointArray) _array = (array.Unwrap() as IConnectionPointArray)._array;
            else
                if (array.IsArray) _array = (System.Runtime.InteropServices.ComTypes.IConnectionPoint[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                else _array = new System.Runtime.InteropServices.ComTypes.IConnectionPoint[] { (System.Runtime.InteropServices.ComTypes.IConnectionPoint)array.Unwrap() };
        }
        ~IConnectionPointArray() { _array = null; }
        #endregion
        #region Implicit Conversion Operators
        /// <summary>
        /// Both directions hand over the same array instance, so element writes through either the
        /// wrapper or the raw array are seen by the other; null maps to null.
        /// </summary>
        public static implicit operator IConnectionPointArray(System.Runtime.InteropServices.ComTypes.IConnectionPoint[] array) { return array == null ? null : new IConnectionPointArray(array); }
        public static implicit operator System.Runtime.InteropServices.ComTypes.IConnectionPoint[](IConnectionPointArray array) { return array == null ? null : array._array; }
        public static implicit operator IConnectionPointArray(VallaRel.ClrObject array) { return array == null ? null : new IConnectionPointArray(array); }
        /// <summary>
        /// Puts this wrapper object itself, not the raw array, into a new ClrObject, which is the
        /// case the first branch of the ClrObject constructor tests for.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(IConnectionPointArray array) { return array == null ? null : new ClrObject((object)array); }
        #endregion
        #region Properties
        /// <summary>
        /// An array is always fixed in size, so this is true; changing the size goes through
        /// Resize, which allocates a new array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Widened from Length, so the value never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return (long)_array.Length; } }
        /// <summary>
        /// Always 1 for the IConnectionPoint[] this type holds.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Same lock object as SyncRoot, returned as a ClrObject for callers that work only with
        /// VallaRel wrappers.
        /// </summary>
        [DispId(7)]
        public VallaRel.ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Goes through GetValue and SetValue, so reads return a wrapper and writes store the
        /// unwrapped interface; an index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        #endregion
        #region Methods
        /// <summary>
        /// Binary search needs the array to be sorted by the same ordering the search uses, the
        /// default comparison here; a negative result is the bitwise complement of the insertion
        /// point, so -3 means the value is absent and belongs at index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value)
        { return System.Array.BinarySearch(_array, value == null ? null : value.Unwrap()); }
        /// <summary>
        /// A null comparer falls back to the default comparison; otherwise the comparer's AsObject
        /// is what the search calls.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, VallaRel.Collections.IComparer comparer)
        { return System.Array.BinarySearch((System.Array)_array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Only the span of length elements starting at index is searched and must be sorted; index
        /// 2 and length 3 examine elements 2, 3 and 4, and a not-found result still encodes an
        /// insertion index in the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value)
        { return System.Array.BinarySearch(_array, index, length, value == null ? null : value.Unwrap()); }
        [DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, VallaRel.Collections.IComparer comparer)
        { return System.Array.BinarySearch((System.Array)_array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Resets the elements in the range to null without changing Length; Clear(1, 2) on five
        /// elements nulls indices 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        { System.Array.Clear((System.Array)_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPointArray Clone()
        { return new IConnectionPointArray((System.Runtime.InteropServices.ComTypes.IConnectionPoint[])_array?.Clone()); }
        /// <summary>
        /// Unlike Copy, either the whole range is copied or, on an exception, the destination is
        /// left unchanged; it also accepts only element types that need no conversion or downcast.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements of the wrapped array to the start of destinationArray,
        /// which must have room for them and an element type they can be stored as.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        { System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length); }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        { System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length); }
        /// <summary>
        /// sourceIndex is a position in the wrapped array and destinationIndex one in
        /// destinationArray; if destinationArray is the array returned by AsArray or Unwrap, the
        /// ranges may overlap and are copied as if through a temporary buffer.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        { System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// index is the starting position in the destination array, not in the wrapped one; all
        /// elements are copied.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        { _array.CopyTo((System.Array)array, index); }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        { _array.CopyTo((System.Array)array, index); }
        /// <summary>
        /// The enumerator comes from the backing array and is passed to ClrUtils.Wrap as a whole,
        /// not element by element.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
        [DispId(23)]
        public ICloneable AsICloneable()
        { return ClrUtils.Wrap<ICloneable>(_array as object); }
        /// <summary>
        /// The array itself is passed to ClrUtils.Wrap; a raw array's IList implementation is
        /// fixed-size, throwing NotSupportedException on Add, Insert and Remove.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        { return ClrUtils.Wrap<VallaRel.Collections.IList>(_array as object); }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array as object); }
        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        { return _array.GetLength(dimension); }
        [DispId(27)]
        public long GetLongLength(int dimension)
        { return _array.GetLongLength(dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension)
        { return _array.GetLowerBound(dimension); }
        /// <summary>
        /// For a non-empty array this is Length - 1; for an empty one it is -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// Reads the raw element and returns it wrapped; a null slot is handed to ClrUtils.Wrap as
        /// null.
        /// </summary>
        [DispId(30)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(int index)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue(index)); }
        [DispId(31)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(long index)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue(index)); }
        /// <summary>
        /// The wrapper is converted to int[], which must hold one index per dimension, so exactly
        /// one entry here.
        /// </summary>
        [DispId(32)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(VallaRel.Int32Array indices)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue((int[])indices)); }
        [DispId(33)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(VallaRel.Int64Array indices)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue((long[])indices)); }
        /// <summary>
        /// Array.GetValue requires the number of indices to equal the rank, so the two- and
        /// three-index overloads only succeed on an array of matching rank.
        /// </summary>
        [DispId(34)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(int index1, int index2)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue(index1, index2)); }
        [DispId(35)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(long index1, long index2)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue(index1, index2)); }
        [DispId(36)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(int index1, int index2, int index3)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue(index1, index2, index3)); }
        [DispId(37)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint GetValue(long index1, long index2, long index3)
        { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(_array.GetValue(index1, index2, index3)); }
        /// <summary>
        /// Compares the unwrapped value with each element by equality, returning the first matching
        /// index or -1 when none matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value)
        { return System.Array.IndexOf(_array, value == null ? null : value.Unwrap()); }
        [DispId(39)]
        public int IndexOf(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, int startIndex)
        { return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex); }
        [DispId(40)]
        public int IndexOf(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, int startIndex, int count)
        { return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count); }
        [DispId(41)]
        public void Initialize()
        { _array.Initialize(); }
        [DispId(42)]
        public int LastIndexOf(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value)
        { return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap()); }
        /// <summary>
        /// The search runs backward from startIndex toward index 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, int startIndex)
        { return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex); }
        /// <summary>
        /// count is measured backward from startIndex: startIndex 5 and count 3 examine indices 5,
        /// 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, int startIndex, int count)
        { return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count); }
        [DispId(45)]
        public void Reverse()
        { System.Array.Reverse((System.Array)_array); }
        /// <summary>
        /// Reverses only index through index+length-1; Reverse(1, 3) on A B C D E gives A D C B E.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        { System.Array.Reverse((System.Array)_array, index, length); }
        /// <summary>
        /// The wrapper is unwrapped before storing, so the array holds raw interface objects;
        /// storing null clears the slot.
        /// </summary>
        [DispId(47)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, int index)
        { _array.SetValue(value == null ? null : value.Unwrap(), index); }
        [DispId(48)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, long index)
        { _array.SetValue(value == null ? null : value.Unwrap(), index); }
        [DispId(49)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, VallaRel.Int32Array indices)
        { _array.SetValue(value == null ? null : value.Unwrap(), (int[])indices); }
        [DispId(50)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, VallaRel.Int64Array indices)
        { _array.SetValue(value == null ? null : value.Unwrap(), (long[])indices); }
        [DispId(51)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, int index1, int index2)
        { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
        [DispId(52)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, long index1, long index2)
        { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
        [DispId(53)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, int index1, int index2, int index3)
        { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
        [DispId(54)]
        public void SetValue(VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint value, long index1, long index2, long index3)
        { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
        /// <summary>
        /// Uses the default comparison, which requires the elements to implement IComparable or
        /// InvalidOperationException is thrown; null elements sort before the rest.
        /// </summary>
        [DispId(55)]
        public void Sort()
        { System.Array.Sort(_array); }
        /// <summary>
        /// Works only on the two arrays passed in: keys are sorted and items is rearranged in step
        /// with them, and the wrapped array is untouched unless it is one of the arguments.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        { System.Array.Sort((System.Array)keys, (System.Array)items); }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only the span starting at index; Sort(2, 3) orders elements 2, 3 and 4 and leaves
        /// the rest in place.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        { System.Array.Sort(_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Hides object.GetType to report the wrapped array's type, IConnectionPoint[], while
        /// GetWrappedType reports the wrapper's own type.
        /// </summary>
        [DispId(63)]
        new public Type GetType()
        { return _array.GetType(); }
        /// <summary>
        /// Returns the backing array itself, so writes to it are seen through this wrapper.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        { return _array; }
        [DispId(65)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_array); }
        [DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_array); }
        [DispId(67)]
        public Array AsArray()
        { return (System.Array)_array; }
        /// <summary>
        /// Replaces the backing array with a new one, copying as many elements as fit and padding
        /// with null: three elements resized to 5 gain two null slots, resized to 2 lose the last.
        /// Raw arrays obtained earlier through Unwrap, AsArray, AsReadOnly or the implicit
        /// conversion keep referring to the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        { System.Array.Resize(ref _array, newSize); }
        [DispId(69)]
        new public Type GetWrappedType()
        { return base.GetType(); }
        /// <summary>
        /// The read-only collection is a view over the current backing array rather than a copy, so
        /// later element writes show through it.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
        /// <summary>
        /// The GenericPredicate is unwrapped inside the lambda, once per element tested, and must
        /// hold a Predicate of the raw System IConnectionPoint type or the cast throws
        /// InvalidCastException; the predicate therefore receives raw elements, not VallaRel
        /// wrappers. An empty array returns false without calling it.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        /// <summary>
        /// When nothing matches, Array.Find returns null, which is then handed to ClrUtils.Wrap.
        /// </summary>
        [DispId(72)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint Find(GenericPredicate match) { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(System.Array.Find(_array, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a)))); }
        /// <summary>
        /// The matches are copied into a new array that the implicit conversion wraps, so the
        /// result shares no storage with this one; no match gives an empty array.
        /// </summary>
        [DispId(73)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPointArray FindAll(GenericPredicate match) { return (VallaRel.Runtime.InteropServices.ComTypes.IConnectionPointArray)System.Array.FindAll(_array, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        /// <summary>
        /// Returns the first matching index, or -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        /// <summary>
        /// Tests count elements forward from startIndex; startIndex 2 and count 3 test indices 2, 3
        /// and 4.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        [DispId(77)]
        public VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint FindLast(GenericPredicate match) { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(System.Array.FindLast(_array, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a)))); }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        /// <summary>
        /// count runs backward from startIndex: startIndex 4 and count 2 test indices 4 and 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        /// <summary>
        /// The GenericAction must hold an Action of the raw IConnectionPoint type; it is unwrapped
        /// and cast for each element.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, new Action<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Action<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(action)).Invoke(a))); }
        /// <summary>
        /// Returns true for an empty array; otherwise stops at the first element the predicate
        /// rejects.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, new Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>(a => ((Predicate<System.Runtime.InteropServices.ComTypes.IConnectionPoint>)ClrUtils.UnwrapObject(match)).Invoke(a))); }
        #endregion
    }
}
