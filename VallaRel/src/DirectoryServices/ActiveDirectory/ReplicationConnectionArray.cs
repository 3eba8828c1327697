/*
 * Gives COM clients array operations over a one-dimensional array of framework replication
 * connections, and most members forward to System.Array methods on the held array. Values come in
 * as ReplicationConnection and are cast to the framework type before they reach the array, and
 * read values are cast back the other way. The array constructors and conversions keep the array
 * they are given rather than a copy, so several wrappers and callers can see the same elements
 * until Resize swaps in a new array. Predicate and action arguments arrive wrapped and are
 * unwrapped inside the callback that runs for each element.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices.Protocols;
using System.Timers;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

using System.DirectoryServices.ActiveDirectory;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true)]
    public class ReplicationConnectionArray : IClrObject
    {
        /// <summary>
        /// The backing array. It may be shared with the caller or with another wrapper, and Resize
        /// is the only member that replaces it after construction.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationConnection[] _array;
        /// <summary>
        /// The cast keeps the same array object; a null argument passes through, and an array of
        /// any other element type throws InvalidCastException.
        /// </summary>
        public ReplicationConnectionArray(System.Array array)
        {
            _array = (System.DirectoryServices.ActiveDirectory.ReplicationConnection[])array;
        }
        /// <summary>
        /// Stores the caller's array by reference, so later writes by either side are visible to
        /// the other.
        /// </summary>
        public ReplicationConnectionArray(System.DirectoryServices.ActiveDirectory.ReplicationConnection[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Creates a fresh array whose Capacity elements all start as null; a negative Capacity
        /// throws OverflowException.
        /// </summary>
        public ReplicationConnectionArray(int Capacity) : this(new System.DirectoryServices.ActiveDirectory.ReplicationConnection[Capacity]) { }
        /// <summary>
        /// Handles three cases: another wrapper of this type (its backing array is shared), an
        /// array (unwrapped by ClrUtils.UnWrapArray), or any other object (cast to a single
        /// connection and placed in a one-element array).
        /// </summary>
        public ReplicationConnectionArray(ClrObject array) 
        {
            // Reuses the other wrapper's array object, so the two wrappers see the same elements
            // until either one calls Resize.
            if (array.Unwrap() is ReplicationConnectionArray ) _array = (array.Unwrap() as ReplicationConnectionArray)._array;
            else
            {
                // The unwrapped array must have the framework element type, or the cast throws
                // InvalidCastException.
                if (array.IsArray) _array = (System.DirectoryServices.ActiveDirectory.ReplicationConnection[])ClrUtils.UnWrapArray(array);
                else _array = new System.DirectoryServices.ActiveDirectory.ReplicationConnection[] { (System.DirectoryServices.ActiveDirectory.ReplicationConnection)array.Unwrap() };
            }
        }
        /// <summary>
        /// The finalizer only clears the field; it releases no other resource.
        /// </summary>
        ~ReplicationConnectionArray() { _array = null; }
        /// <summary>
        /// Null maps to null; otherwise the new wrapper shares the given array.
        /// </summary>
        public static implicit operator ReplicationConnectionArray (System.DirectoryServices.ActiveDirectory.ReplicationConnection[] array)
        {
            if (array == null) return null;
            return new ReplicationConnectionArray(array);
        }
        /// <summary>
        /// Hands back the backing array itself, so writes through the result are seen by this
        /// wrapper.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationConnection[] (ReplicationConnectionArray array)
        {
            if (array == null) return null;
            return array._array;
        }
        /// <summary>
        /// Null maps to null; any other value goes through the three-case ClrObject constructor
        /// above.
        /// </summary>
        public static implicit operator ReplicationConnectionArray(ClrObject array)
        {
            if (array == null) return null;
            return new ReplicationConnectionArray(array);
        }
        /// <summary>
        /// Wraps this wrapper in a new ClrObject, whereas AsClrObject further down wraps the raw
        /// array instead.
        /// </summary>
        public static implicit operator ClrObject (ReplicationConnectionArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Reads the int Length and widens it, so the value is always the same as Length.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// The same SyncRoot as above, returned in ClrObject form for callers that pass it on to
        /// other wrappers.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// The indexer passes its value first and its index second to SetValue, matching that
        /// method's parameter order.
        /// </summary>
        [DispId(8)]
        public ReplicationConnection this[int Index] { get { return this.GetValue(Index); } set { SetValue(value, Index); } }
        /// <summary>
        /// The array must already be sorted in the same order the search uses; a missing value
        /// gives a negative number, the bitwise complement of the index where it would be inserted.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ReplicationConnection value) { return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value); }
        /// <summary>
        /// A null comparer is passed on as null, so the elements' own comparison is used; otherwise
        /// the comparer's AsObject form is handed to System.Array.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ReplicationConnection value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, (comparer == null ? null : comparer.AsObject)); }
        [DispId(11)]
        public int BinarySearch(int index, int length, ReplicationConnection value) { return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value); }
        [DispId(12)]
        public int BinarySearch(int index, int length, ReplicationConnection value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, (comparer == null ? null : comparer.AsObject)); }
        /// <summary>
        /// Sets length elements starting at index to null without changing the array's size; for
        /// example, Clear(1, 2) on 4 elements leaves positions 1 and 2 empty.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ReplicationConnectionArray Clone() { return new ReplicationConnectionArray((System.DirectoryServices.ActiveDirectory.ReplicationConnection[])_array?.Clone()); }
        /// <summary>
        /// Either copies every element or leaves the destination unchanged, unlike Copy, which can
        /// stop part way on a type mismatch.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements to the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, destinationArray, length); }
        [DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, destinationArray, length); }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        /// <summary>
        /// Writes all elements into array starting at index, which must leave room for Length
        /// elements.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
        [DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo(array, index); }
        /// <summary>
        /// The enumerator comes from the backing array, so it walks whatever elements the array
        /// holds while enumeration runs.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); } // As для интерфейсов
        [DispId(23)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); } // As для интерфейсов
        [DispId(24)]
        public VallaRel.Collections.IList AsIList() { return ClrUtils.Wrap<VallaRel.Collections.IList>(_array); } // As для интерфейсов
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); } // As для интерфейсов
        /// <summary>
        /// The backing array is one-dimensional, so only dimension 0 is valid here and in the three
        /// methods below.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [DispId(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// Reads from the backing array and converts the framework object to ReplicationConnection
        /// through two casts.
        /// </summary>
        [DispId(30)]
        public ReplicationConnection GetValue(int index) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue(index); }
        [DispId(31)]
        public ReplicationConnection GetValue(long index) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue(index); }
        /// <summary>
        /// The number of indices must equal the array's rank, which is 1 here, so only a
        /// one-element index list is accepted.
        /// </summary>
        [DispId(32)]
        public ReplicationConnection GetValue(Int32Array indices) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue((int[])indices); }
        [DispId(33)]
        public ReplicationConnection GetValue(Int64Array indices) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue((long[])indices); }
        /// <summary>
        /// Multi-index access requires the array's rank to match the number of indices, or
        /// System.Array throws ArgumentException.
        /// </summary>
        [DispId(34)]
        public ReplicationConnection GetValue(int index1, int index2) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue(index1, index2); }
        [DispId(35)]
        public ReplicationConnection GetValue(long index1, long index2) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue(index1, index2); }
        [DispId(36)]
        public ReplicationConnection GetValue(int index1, int index2, int index3) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue(index1, index2, index3); }
        [DispId(37)]
        public ReplicationConnection GetValue(long index1, long index2, long index3) { return (ReplicationConnection)(System.DirectoryServices.ActiveDirectory.ReplicationConnection)_array.GetValue(index1, index2, index3); }
        /// <summary>
        /// Matches elements with Equals and returns -1 when none match, since the lower bound is 0.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ReplicationConnection value) { return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value); }
        [DispId(39)]
        public int IndexOf(ReplicationConnection value, int startIndex) { return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, startIndex); }
        [DispId(40)]
        public int IndexOf(ReplicationConnection value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, startIndex, count); }
        /// <summary>
        /// For an array of reference-type elements, System.Array.Initialize does not change any
        /// element.
        /// </summary>
        [DispId(41)]
        public void Initialize() { _array.Initialize(); }
        [DispId(42)]
        public int LastIndexOf(ReplicationConnection value) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value); }
        [DispId(43)]
        public int LastIndexOf(ReplicationConnection value, int startIndex) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, startIndex); }
        [DispId(44)]
        public int LastIndexOf(ReplicationConnection value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, startIndex, count); }
        /// <summary>
        /// Reverses the backing array in place, so every wrapper and caller sharing it sees the new
        /// order.
        /// </summary>
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// The value comes first and the index second, the reverse of the indexer's order.
        /// </summary>
        [DispId(47)]
        public void SetValue(ReplicationConnection value, int index) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, index); }
        [DispId(48)]
        public void SetValue(ReplicationConnection value, long index) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, index); }
        [DispId(49)]
        public void SetValue(ReplicationConnection value, Int32Array indices) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, (int[])indices); }
        [DispId(50)]
        public void SetValue(ReplicationConnection value, Int64Array indices) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, (long[])indices); }
        /// <summary>
        /// These overloads follow the same rank rule as the multi-index GetValue overloads.
        /// </summary>
        [DispId(51)]
        public void SetValue(ReplicationConnection value, int index1, int index2) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, index1, index2); }
        [DispId(52)]
        public void SetValue(ReplicationConnection value, long index1, long index2) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, index1, index2); }
        [DispId(53)]
        public void SetValue(ReplicationConnection value, int index1, int index2, int index3) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, index1, index2, index3); }
        [DispId(54)]
        public void SetValue(ReplicationConnection value, long index1, long index2, long index3) { _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationConnection)value, index1, index2, index3); }
        /// <summary>
        /// With no comparer, each element's IComparable implementation is used; an
        /// InvalidOperationException is thrown if elements cannot be compared.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }
        /// <summary>
        /// Sorts only the arrays passed in: keys are put in order and items are moved along with
        /// their matching keys, while the backing array is not read.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        /// <summary>
        /// The comparer is handed over in its AsObject form, or as null, which selects the default
        /// comparison.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, (comparer == null ? null : comparer.AsObject)); }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject)); }
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject)); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject)); }
        // Вспомогательные методы
        [DispId(63)]
        public Type GetType() { return _array.GetType(); } 
        /// <summary>
        /// Returns the backing array itself, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return this._array; }
        [DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        /// <summary>
        /// The cast keeps the same array, so changes made through the result show up in this
        /// wrapper.
        /// </summary>
        [DispId(67)]
        public Array AsArray() { return (System.Array)_array; }
        /// <summary>
        /// Puts a new array of newSize in the field and copies the overlapping elements, for
        /// example 3 elements resized to 5 keep all three and add two nulls, and resized to 2 drop
        /// the last one. Anyone still holding the old array, such as a wrapper that shared it, no
        /// longer sees this wrapper's changes.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        /// <summary>
        /// Returns this wrapper's own type, whereas GetType above reports the backing array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// The read-only view wraps the backing array, so later writes through this wrapper show up
        /// in it.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }

        // Методы расширения System.Array
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Like Exists above, this unwraps match to a framework-typed predicate each time the
        /// callback runs, and returns null when no element matches.
        /// </summary>
        [DispId(72)]
        public ReplicationConnection Find(GenericPredicate match) { return (ReplicationConnection)System.Array.Find(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Collects the matches into a new array, empty when none match, and the implicit
        /// conversion wraps that array in a new wrapper.
        /// </summary>
        [DispId(73)]
        public ReplicationConnectionArray FindAll(GenericPredicate match) { return System.Array.FindAll(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Returns -1 when no element satisfies match.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Searches count elements starting at startIndex, for example positions 2 to 4 for
        /// startIndex 2 and count 3.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        [DispId(77)]
        public ReplicationConnection FindLast(GenericPredicate match) { return (ReplicationConnection)System.Array.FindLast(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Searches backward from startIndex toward the start of the array.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// The action must unwrap to an Action over the framework connection type, or the cast
        /// throws InvalidCastException on the first element.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) { ((System.Action<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(action))(a); }); }
        /// <summary>
        /// Returns true for an empty array, since no element fails the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, delegate (System.DirectoryServices.ActiveDirectory.ReplicationConnection a) {  return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationConnection>)ClrUtils.UnwrapObject(match))(a); }); }
    }
}
