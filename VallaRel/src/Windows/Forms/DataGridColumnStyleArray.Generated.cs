/*
 * Wraps a Windows Forms DataGridColumnStyle array in a COM-visible class so that COM clients can
 * use the array's members through fixed dispatch ids. Every member acts on the single field
 * _array, and most pass straight to System.Array. The constructors and implicit operators decide
 * whether that field shares a caller's array or gets a new one. Elements cross the boundary as the
 * DataGridColumnStyle wrapper type and are converted to and from the Windows Forms type by that
 * type's conversion operators. Resize replaces _array with a new array, so any other holder of the
 * old array stops seeing changes made after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VallaRel.Common;
#pragma warning disable

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// AutoDual builds a dual class interface whose layout follows member order, so reordering or
    /// removing members changes what early-bound COM clients see, while the DispId values keep
    /// late-bound ids fixed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class DataGridColumnStyleArray : IClrObject
    {
        /// <summary>
        /// This array is shared, not copied, with arrays passed in through the array constructor or
        /// implicit operator, and with anyone who gets it back through AsArray, Unwrap or the
        /// conversion to an array, so a write on either side is visible to both.
        /// </summary>
        private System.Windows.Forms.DataGridColumnStyle[] _array;

        public DataGridColumnStyleArray(System.Array array)
        {
            // Array covariance lets an array of a derived column type pass this cast, but later
            // SetValue calls with a different column type then throw ArrayTypeMismatchException; a
            // null argument is accepted and leaves _array null.
            _array = (System.Windows.Forms.DataGridColumnStyle[])array;
        }

        public DataGridColumnStyleArray(System.Windows.Forms.DataGridColumnStyle[] array)
        {
            _array = array;
        }

        public DataGridColumnStyleArray(int Capacity)
        {
            // Every slot starts as null, and a negative Capacity throws OverflowException.
            _array = new System.Windows.Forms.DataGridColumnStyle[Capacity];
        }

        public DataGridColumnStyleArray(ClrObject array)
        {
            if (array.Unwrap() is DataGridColumnStyleArray)
            {
                // The other wrapper's array is taken by reference, so both wrappers see the same
                // elements until one of them calls Resize.
                _array = (array.Unwrap() as DataGridColumnStyleArray)._array;
                return;
            }

            if (array.IsArray)
            {
                // The array unwrapped by ClrUtils must be castable to a DataGridColumnStyle array,
                // otherwise the cast throws InvalidCastException.
                _array = (System.Windows.Forms.DataGridColumnStyle[])ClrUtils.UnWrapArray(array);
                return;
            }

            // Any other value is treated as one element, so passing a single column style gives a
            // wrapper whose Length is 1.
            _array = new System.Windows.Forms.DataGridColumnStyle[]{(System.Windows.Forms.DataGridColumnStyle)array.Unwrap()};
        }

        ~DataGridColumnStyleArray()
        {
        	_array = null;
        }

        public static implicit operator DataGridColumnStyleArray(System.Windows.Forms.DataGridColumnStyle[] array)
        {
        	// A null array maps to a null wrapper rather than to a wrapper holding null, so null
        	// checks on the result still work.
        	if (array == null) return null;
            return new DataGridColumnStyleArray(array);
        }

        public static implicit operator System.Windows.Forms.DataGridColumnStyle[](DataGridColumnStyleArray array)
        {
        	if (array == null) return null;
        	// The internal array itself is returned, so changes made through the returned array
        	// show up in this wrapper.
        	return array._array;
        }

        public static implicit operator DataGridColumnStyleArray(ClrObject array)
        {
        	if (array == null) return null;
            return new DataGridColumnStyleArray(array);
        }

        public static implicit operator ClrObject(DataGridColumnStyleArray array)
        {
        	if (array == null) return null;
        	return new ClrObject(array);
        }

        /// <summary>
        /// For any single-dimension .NET array, IsFixedSize is true, IsReadOnly is false and
        /// IsSynchronized is false.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public int Length { get { return _array.Length; } }

        [DispId(4)]
        public long LongLength { get { return _array.Length; } }

        [DispId(5)]
        public int Rank { get { return _array.Rank; } }

        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// The indexer routes through the int overloads of GetValue and SetValue, so an index
        /// outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public DataGridColumnStyle this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        [DispId(9)]
        public int BinarySearch(DataGridColumnStyle value)
        {
            // The array must already be sorted in the same order. When the value is missing, the
            // result is the bitwise complement of its insertion point: searching for b in [a, c]
            // returns ~1, which is -2.
            return System.Array.BinarySearch(_array, 0, _array.Length, (System.Windows.Forms.DataGridColumnStyle)value);
        }

        [DispId(10)]
        public int BinarySearch(DataGridColumnStyle value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparer, which needs the elements to
            // implement IComparable; a non-null comparer is unwrapped through AsObject before use.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Windows.Forms.DataGridColumnStyle)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, DataGridColumnStyle value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridColumnStyle)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, DataGridColumnStyle value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Windows.Forms.DataGridColumnStyle)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // The range is set to null. On a length-4 array, Clear(1, 2) nulls slots 1 and 2 and
            // leaves 0 and 3 unchanged.
            System.Array.Clear((System.Array)_array, index, length);
        }

        [DispId(14)]
        public DataGridColumnStyleArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataGridColumnStyleArray((System.Windows.Forms.DataGridColumnStyle[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy is all or nothing: if any element cannot be copied, the destination
            // is left as it was.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // The first length elements go to the start of the destination, which must hold at
            // least that many.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the starting slot in the destination, which needs room for Length elements
            // from there.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is bound to the array that is current at the time of the call, so a
            // later Resize does not affect it.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The held array has rank 1, so only dimension 0 is valid; for an empty array
            // GetUpperBound(0) returns -1.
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
        public DataGridColumnStyle GetValue(int index)
        {
            // Only one index is needed because the held array is one-dimensional; the result is
            // converted to the wrapper type.
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue(index);
        }

        [DispId(31)]
        public DataGridColumnStyle GetValue(long index)
        {
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue(index);
        }

        [DispId(32)]
        public DataGridColumnStyle GetValue(Int32Array indices)
        {
            // The index wrapper is converted to an int array whose length must equal Rank, which
            // is 1 here.
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public DataGridColumnStyle GetValue(Int64Array indices)
        {
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public DataGridColumnStyle GetValue(int index1, int index2)
        {
            // The two- and three-index overloads of GetValue and SetValue require an array of that
            // rank, so with the rank-1 _array they throw ArgumentException.
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public DataGridColumnStyle GetValue(long index1, long index2)
        {
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public DataGridColumnStyle GetValue(int index1, int index2, int index3)
        {
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public DataGridColumnStyle GetValue(long index1, long index2, long index3)
        {
            return (DataGridColumnStyle)(System.Windows.Forms.DataGridColumnStyle)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(DataGridColumnStyle value)
        {
            // Matching uses Equals, and the result is -1 when no element matches.
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridColumnStyle)value);
        }

        [DispId(39)]
        public int IndexOf(DataGridColumnStyle value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridColumnStyle)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(DataGridColumnStyle value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridColumnStyle)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference types, Initialize leaves every element as it is.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(DataGridColumnStyle value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridColumnStyle)value);
        }

        [DispId(43)]
        public int LastIndexOf(DataGridColumnStyle value, int startIndex)
        {
            // The search runs backward from startIndex toward 0: with startIndex 3, slots 3, 2, 1
            // and 0 are checked.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridColumnStyle)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(DataGridColumnStyle value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridColumnStyle)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // The elements are reversed in place, so any array sharing _array sees the new order.
            System.Array.Reverse((System.Array)_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        [DispId(47)]
        public void SetValue(DataGridColumnStyle value, int index)
        {
            // The value is stored as object, so a covariant array whose element type differs from
            // the value's type throws ArrayTypeMismatchException.
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, index);
        }

        [DispId(48)]
        public void SetValue(DataGridColumnStyle value, long index)
        {
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, index);
        }

        [DispId(49)]
        public void SetValue(DataGridColumnStyle value, Int32Array indices)
        {
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(DataGridColumnStyle value, Int64Array indices)
        {
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(DataGridColumnStyle value, int index1, int index2)
        {
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(DataGridColumnStyle value, long index1, long index2)
        {
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(DataGridColumnStyle value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(DataGridColumnStyle value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.Windows.Forms.DataGridColumnStyle)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // The sort happens in place, is not stable, and uses the default comparer, so the
            // elements must implement IComparable.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer again means the default comparison.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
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
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // GetType hides object.GetType and reports the held array's type, while GetWrappedType
            // reports the wrapper class itself.
            return (Type)(_array.GetType());
        }

        [DispId(64)]
        public object Unwrap()
        {
            // The raw array is returned as it is, with no copy.
            return (_array);
        }

        [DispId(65)]
        public new IntPtr AsPointer()
        {
            return (ClrUtils.AsPointer(_array));
        }

        [DispId(66)]
        public new ClrObject AsClrObject()
        {
            return (ClrUtils.AsClrObject(_array));
        }

        [DispId(67)]
        public new Array AsArray()
        {
            // The same array reference is returned, so writes through the result reach this
            // wrapper.
            return (Array)((System.Windows.Forms.DataGridColumnStyle[])_array);
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Resize copies up to the smaller of the two lengths into a new array: length 3
            // resized to 5 gains two null slots, while resized to 2 it drops the last element. A
            // negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view follows later element writes but stays tied to the current array,
            // so it misses anything changed after a Resize.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast again for every element, and a cast failure
            // throws InvalidCastException; an empty array returns false.
            return System.Array.Exists(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(72)]
        public DataGridColumnStyle Find(GenericPredicate match)
        {
            // The first matching element is returned, or null converted to the wrapper type when
            // nothing matches.
            return (DataGridColumnStyle)System.Array.Find(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(73)]
        public DataGridColumnStyleArray FindAll(GenericPredicate match)
        {
            // The resulting array becomes a new wrapper through the implicit operator; when
            // nothing matches, that wrapper has Length 0.
            return System.Array.FindAll(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // The result is -1 when no element matches.
            return System.Array.FindIndex(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search covers startIndex through the last element.
            return System.Array.FindIndex(_array, startIndex, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Only count elements starting at startIndex are examined.
            return System.Array.FindIndex(_array, startIndex, count, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(77)]
        public DataGridColumnStyle FindLast(GenericPredicate match)
        {
            // The search starts at the last element and moves toward the first.
            return (DataGridColumnStyle)System.Array.FindLast(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex to 0.
            return System.Array.FindLastIndex(_array, startIndex, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped for every element and runs once per element, in index order.
            System.Array.ForEach(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                ((System.Action<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(action)).Invoke(a);
            });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true because no element fails the predicate.
            return System.Array.TrueForAll(_array, delegate(System.Windows.Forms.DataGridColumnStyle a)
            {
                return ((System.Predicate<System.Windows.Forms.DataGridColumnStyle>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
    }
}
