/*
 * Wraps a System.Data.DataColumn[] so it can be used through IClrObject and COM dispatch
 * identifiers, forwarding each member to the matching System.Array instance or static method.
 * Element values crossing the boundary are cast between the wrapper-side DataColumn and
 * System.Data.DataColumn, and comparers, predicates and actions are unwrapped before System.Array
 * calls them. The constructors and implicit conversions share the array they are given instead of
 * copying it, so writes through the wrapper show up in the caller's array. Clone, FindAll and
 * Resize are the places where a different array is produced.
 */
using System;
using VallaRel;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters;
using Microsoft.CSharp;
using System.Runtime.Remoting;
using VallaRel.Runtime.Remoting;
using VallaRel.Reflection;
using VallaRel.Collections;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;

namespace VallaRel.Data
{
    /// <summary>
    /// All state is the single field _array, and every member reads or replaces that one reference.
    /// </summary>
    public class DataColumnArray : IClrObject
    {
        public DataColumnArray(System.Array array)
        {
            {
            // The cast succeeds only for an actual DataColumn[]; any other array type throws
            // InvalidCastException.
            _array = (global::System.Data.DataColumn[])array;
            }
        }
        public DataColumnArray(global::System.Data.DataColumn[] array)
        {
            {
            _array = array;
            }
        }
        public DataColumnArray(int Capacity)
        {
            {
            // Every slot starts as null, and a negative capacity throws OverflowException when the
            // array is created.
            _array = new global::System.Data.DataColumn[Capacity];
            }
        }
        public DataColumnArray(global::VallaRel.ClrObject array)
        {
            {
            // The ClrObject is read three ways. If it already holds a DataColumnArray, that
            // wrapper's array is shared. If it is an array, it goes through ClrUtils.UnWrapArray.
            // Otherwise the single value becomes a one-element array. A null ClrObject fails at
            // the first Unwrap call, which is why the implicit conversion below checks for null
            // first.
            if (array.Unwrap() is DataColumnArray)
            {
                {
                // Shares the other wrapper's array rather than copying it, so edits through either
                // wrapper are visible in both until one of them calls Resize.
                _array = (array.Unwrap() as DataColumnArray)._array;
                }
            }
            else if (array.IsArray)
            {
                {
                _array = (global::System.Data.DataColumn[])global::VallaRel.Common.ClrUtils.UnWrapArray(array);
                }
            }
            else
            {
                {
                _array = new global::System.Data.DataColumn[] {(global::System.Data.DataColumn)array.Unwrap()};
                }
            }
            }
        }
        ~DataColumnArray()
        {
            _array = null;
        }
        /// <summary>
        /// No copy is made, so the returned wrapper and the caller's array are the same storage.
        /// </summary>
        public static implicit operator DataColumnArray(global::System.Data.DataColumn[] array)
        {
            if (array == null)
            {
                {
                return null;
                }
            }
            return new DataColumnArray(array);
        }
        public static implicit operator global::System.Data.DataColumn[](DataColumnArray array)
        {
            if (array == null)
            {
                {
                return null;
                }
            }
            // Returns the held reference itself, so changes made to the result are seen through
            // this wrapper.
            return array._array;
        }
        public static implicit operator DataColumnArray(global::VallaRel.ClrObject array)
        {
            if (array == null)
            {
                {
                return null;
                }
            }
            return new DataColumnArray(array);
        }
        public static implicit operator global::VallaRel.ClrObject(DataColumnArray array)
        {
            if (array == null)
            {
                {
                return null;
                }
            }
            // Wraps this wrapper, not the array. The ClrObject constructor above recognises that
            // case and shares _array, which lets a round trip keep the same storage.
            return new global::VallaRel.ClrObject((object)array);
        }
        #region "DataColumn[] Properties"
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // For System.Array this is always true and IsReadOnly is false, so element writes
                // are allowed but the length can only change through Resize.
                return _array.IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        [DispId(5)]
        public int Rank
        {
            get
            {
                // The held array is single-dimensional, so Rank is 1, and the dimension-taking
                // members below accept only dimension 0.
                return _array.Rank;
            }
        }
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same lock object as SyncRoot, only handed out wrapped as a ClrObject for callers
                // that cannot take a raw object.
                return global::VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        [DispId(8)]
        public DataColumn this[int Index]
        {
            get
            {
                // The indexer routes through GetValue and SetValue, so out-of-range indices
                // surface as the IndexOutOfRangeException those calls raise.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        #endregion
        [DispId(9)]
        public int BinarySearch(DataColumn value)
        {
            // The array must already be sorted. With no comparer the default comparer is used,
            // which needs the elements to implement IComparable. A miss returns the bitwise
            // complement of the insertion point: for example, if the value would fall between the
            // elements at 1 and 2, the result is ~2, which is -3.
            return global::System.Array.BinarySearch(_array, (global::System.Data.DataColumn)value);
        }
        [DispId(10)]
        public int BinarySearch(DataColumn value, VallaRel.Collections.IComparer comparer)
        {
            // A null wrapper comparer passes null through, which falls back to the default
            // comparer, just like the overload above.
            return global::System.Array.BinarySearch(_array, (global::System.Data.DataColumn)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, DataColumn value)
        {
            // Only the slice from index for length elements is searched. A hit or insertion point
            // is still reported as an index into the whole array, not relative to index.
            return global::System.Array.BinarySearch(_array, index, length, (global::System.Data.DataColumn)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, DataColumn value, VallaRel.Collections.IComparer comparer)
        {
            return global::System.Array.BinarySearch(_array, index, length, (global::System.Data.DataColumn)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the given range to null without changing Length; for example, Clear(1, 2) on
            // four columns leaves slots 1 and 2 empty.
            global::System.Array.Clear(_array, index, length);
        }
        [DispId(14)]
        public global::VallaRel.Data.DataColumnArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataColumnArray((global::System.Data.DataColumn[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range is copied or nothing changes, unlike Copy below, which can
            // leave a partial copy if an element fails to fit the destination type.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements from index 0 of the held array to index 0 of the
            // destination.
            global::System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            global::System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            global::System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            global::System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination needs at least Length free slots from index onward, or
            // ArgumentException is thrown.
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(22)]
        public global::VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array as it is now, so a later Resize is not reflected in
            // an enumerator taken before it.
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public global::System.ICloneable AsICloneable()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(_array);
        }
        [DispId(24)]
        public global::VallaRel.Collections.IList AsIList()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public global::VallaRel.Collections.ICollection AsICollection()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [DispId(26)]
        public int GetLength(int dimension)
        {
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
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public global::VallaRel.Data.DataColumn GetValue(int index)
        {
            return (global::System.Data.DataColumn)_array.GetValue(index);
        }
        [DispId(31)]
        public global::VallaRel.Data.DataColumn GetValue(long index)
        {
            return (global::System.Data.DataColumn)_array.GetValue(index);
        }
        [DispId(32)]
        public global::VallaRel.Data.DataColumn GetValue(VallaRel.Int32Array indices)
        {
            return (global::System.Data.DataColumn)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public global::VallaRel.Data.DataColumn GetValue(VallaRel.Int64Array indices)
        {
            return (global::System.Data.DataColumn)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public global::VallaRel.Data.DataColumn GetValue(int index1, int index2)
        {
            return (global::System.Data.DataColumn)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public global::VallaRel.Data.DataColumn GetValue(long index1, long index2)
        {
            return (global::System.Data.DataColumn)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public global::VallaRel.Data.DataColumn GetValue(int index1, int index2, int index3)
        {
            return (global::System.Data.DataColumn)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public global::VallaRel.Data.DataColumn GetValue(long index1, long index2, long index3)
        {
            return (global::System.Data.DataColumn)_array.GetValue(index1, index2, index3);
        }
        [DispId(38)]
        public int IndexOf(DataColumn value)
        {
            return global::System.Array.IndexOf(_array, (global::System.Data.DataColumn)value);
        }
        [DispId(39)]
        public int IndexOf(DataColumn value, int startIndex)
        {
            return global::System.Array.IndexOf(_array, (global::System.Data.DataColumn)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(DataColumn value, int startIndex, int count)
        {
            return global::System.Array.IndexOf(_array, (global::System.Data.DataColumn)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            // For an array of references, Initialize leaves every element as it is.
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(DataColumn value)
        {
            return global::System.Array.LastIndexOf(_array, (global::System.Data.DataColumn)value);
        }
        [DispId(43)]
        public int LastIndexOf(DataColumn value, int startIndex)
        {
            // Searches backward from startIndex toward 0, so startIndex must be a valid index in
            // the array.
            return global::System.Array.LastIndexOf(_array, (global::System.Data.DataColumn)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(DataColumn value, int startIndex, int count)
        {
            return global::System.Array.LastIndexOf(_array, (global::System.Data.DataColumn)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Only the slice is reversed in place; for example, Reverse(1, 2) on a, b, c, d gives
            // a, c, b, d.
            global::System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(DataColumn value, int index)
        {
            // The value comes before the index, matching System.Array.SetValue. The wrapper value
            // is cast to the real column before it is stored.
            _array.SetValue((global::System.Data.DataColumn)value, index);
        }
        [DispId(48)]
        public void SetValue(DataColumn value, long index)
        {
            _array.SetValue((global::System.Data.DataColumn)value, index);
        }
        [DispId(49)]
        public void SetValue(DataColumn value, VallaRel.Int32Array indices)
        {
            // The wrapper index array is cast to int[]. For this one-dimensional array it must
            // hold exactly one index.
            _array.SetValue((global::System.Data.DataColumn)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(DataColumn value, VallaRel.Int64Array indices)
        {
            _array.SetValue((global::System.Data.DataColumn)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(DataColumn value, int index1, int index2)
        {
            _array.SetValue((global::System.Data.DataColumn)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(DataColumn value, long index1, long index2)
        {
            _array.SetValue((global::System.Data.DataColumn)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(DataColumn value, int index1, int index2, int index3)
        {
            _array.SetValue((global::System.Data.DataColumn)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(DataColumn value, long index1, long index2, long index3)
        {
            _array.SetValue((global::System.Data.DataColumn)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // With no comparer the elements must implement IComparable, otherwise System.Array
            // throws InvalidOperationException.
            global::System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This overload and the other keys/items overloads sort the two arrays passed in,
            // ordering items by keys; they do not read or change _array.
            global::System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the range starting at index for length elements; elements outside it keep
            // their positions.
            global::System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            global::System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(63)]
        public global::VallaRel.Type GetType()
        {
            // Reports the held array's type, while GetWrappedType below reports this wrapper's own
            // runtime type.
            return (global::System.Type)_array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken from the held array, so it refers to storage that Resize
            // replaces.
            return global::VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [DispId(66)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize builds a new array, copies what fits and replaces _array. For example,
            // resizing three columns to five leaves two null slots, and resizing to two drops the
            // last one. Other wrappers or callers still holding the old array stop seeing this
            // wrapper's changes after this call.
            global::System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }
        [DispId(70)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a live view of the current array, so later element
            // writes show through it, but a later Resize does not.
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(global::VallaRel.GenericPredicate match)
        {
            // The match wrapper is unwrapped and cast to a Predicate of DataColumn on every
            // element visited. For an empty array it is never touched, and Exists returns false.
            return global::System.Array.Exists(_array, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(72)]
        public global::VallaRel.Data.DataColumn Find(global::VallaRel.GenericPredicate match)
        {
            // Returns the first matching column, or null when nothing matches or the array is
            // empty.
            return (global::System.Data.DataColumn)global::System.Array.Find(_array, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(73)]
        public global::VallaRel.Data.DataColumnArray FindAll(global::VallaRel.GenericPredicate match)
        {
            // Array.FindAll returns a new array, which the implicit conversion wraps. The result
            // therefore does not share storage with this one, and it is an empty array when
            // nothing matches.
            return (global::VallaRel.Data.DataColumnArray)global::System.Array.FindAll(_array, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(74)]
        public int FindIndex(global::VallaRel.GenericPredicate match)
        {
            // Returns -1 when no element matches, including on an empty array.
            return global::System.Array.FindIndex(_array, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, global::VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, startIndex, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, global::VallaRel.GenericPredicate match)
        {
            // Only the count elements starting at startIndex are tested; a match is still reported
            // as an index into the whole array.
            return global::System.Array.FindIndex(_array, startIndex, count, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(77)]
        public global::VallaRel.Data.DataColumn FindLast(global::VallaRel.GenericPredicate match)
        {
            // Scans from the end, so with two matching columns the one at the higher index is
            // returned.
            return (global::System.Data.DataColumn)global::System.Array.FindLast(_array, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(78)]
        public int FindLastIndex(global::VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, global::VallaRel.GenericPredicate match)
        {
            // Searches backward from startIndex toward 0, returning -1 when nothing in that
            // stretch matches.
            return global::System.Array.FindLastIndex(_array, startIndex, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, global::VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, startIndex, count, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        [DispId(81)]
        public void ForEach(global::VallaRel.GenericAction action)
        {
            // The action is unwrapped and cast again for each element and runs in index order.
            // Nothing runs for an empty array.
            global::System.Array.ForEach(_array, (global::System.Action<global::System.Data.DataColumn>)((a) => {
            {
            ((global::System.Action<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a);
            }
        }));
        }
        [DispId(82)]
        public bool TrueForAll(global::VallaRel.GenericPredicate match)
        {
            // Returns true for an empty array without calling the predicate, and stops at the
            // first element that fails it.
            return global::System.Array.TrueForAll(_array, (global::System.Predicate<global::System.Data.DataColumn>)((a) => {
            return ((global::System.Predicate<global::System.Data.DataColumn>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
        }));
        }
        private global::System.Data.DataColumn[] _array;
    }
}
