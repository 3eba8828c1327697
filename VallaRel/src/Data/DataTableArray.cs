using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VallaRel.Data
{
    /// <summary>
    /// This class exposes a DataTable[] to COM and script clients, using fixed DispId numbers.
    /// Late-bound clients may store those numbers, so existing ones must not be renumbered or
    /// reused.
    /// </summary>
    public class DataTableArray : IClrObject
    {
        private System.Data.DataTable[] _array;

        #region Constructors [4]

        public DataTableArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the argument is a DataTable[] or an
            // array of a type derived from DataTable.
            _array = (System.Data.DataTable[])array;
        }

        public DataTableArray(System.Data.DataTable[] array)
        {
            _array = array;
        }

        public DataTableArray(int Capacity)
        {
            // Every slot starts as null, and a negative Capacity throws.
            _array = new System.Data.DataTable[Capacity];
        }

        public DataTableArray(ClrObject array)
        {
            // When the wrapped object is already a DataTableArray, the new instance shares that
            // instance's backing array rather than copying it, so writes through either wrapper
            // are visible in both until one of them calls Resize.
            if (array.Unwrap() is DataTableArray)
            {
                _array = (array.Unwrap() as DataTableArray)._array;
            } else
            {
                // An array value is unwrapped and cast to DataTable[], and any other value is
                // taken as a single table. The cast throws InvalidCastException if the content is
                // not a DataTable.
                if (array.IsArray)
                {
                    _array = (System.Data.DataTable[])ClrUtils.UnWrapArray(array);
                }
                else
                {
                    _array = new System.Data.DataTable[] { (System.Data.DataTable)array.Unwrap() };
                }
            }
        }

        #endregion Constructors [4]
        #region Destructors [1]

        ~DataTableArray()
        {
            _array = null;
        }

        #endregion Destructors [1]
        #region Operators [4]

        public static implicit operator DataTableArray(System.Data.DataTable[] array)
        {
            // A null argument gives null instead of a wrapper around null, so the null check in
            // the caller still holds after the conversion. The other three conversions follow the
            // same rule.
            if (array == null)
            {
                return null;
            }
            else
            {
                return new DataTableArray(array);
            }
        }

        public static implicit operator System.Data.DataTable[](DataTableArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // This returns the backing array itself, not a copy, so callers that write into
                // the returned array change this wrapper's contents.
                return array._array;
            }
        }

        public static implicit operator DataTableArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new DataTableArray(array);
            }
        }

        public static implicit operator ClrObject(DataTableArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // This wraps the wrapper itself, not the array, so the DataTableArray constructor
                // can later detect it and share the backing array.
                return new ClrObject(array);
            }
        }
        #endregion Operators [4]

        #region Properties [9]

        ///<summary>Gets a value indicating whether the Array has a fixed size.</summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        ///<summary>Gets a value indicating whether the Array is read-only.</summary>
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        ///<summary>Gets a value indicating whether access to the Array is synchronized (thread-safe).</summary>
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        ///<summary>Gets the total number of elements in all the dimensions of the Array.</summary>
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        ///<summary>Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.</summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        ///<summary>Gets the rank (number of dimensions) of the Array. For example, a one-dimensional array returns 1, a two-dimensional array returns 2, and so on.</summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        ///<summary>Gets an object that can be used to synchronize access to the Array.</summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// This is the same SyncRoot value, wrapped as a ClrObject for clients that cannot use a
        /// raw object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        ///<summary>Gets or sets the value of the element at the specified position in the one-dimensional Array.</summary>
        [DispId(8)]
        public DataTable this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        #endregion Properties [9]
        #region Methods [74]

        ///<summary>Searches an entire one-dimensional sorted Array for a specific element, using the IComparable&lt;T&gt; generic interface implemented by each element of the Array and by the specified object.</summary>
        [DispId(9)]
        public Int32 BinarySearch(DataTable value)
        {
            // The array must already be sorted in the order this search uses. A miss returns the
            // bitwise complement of the insertion point: a value that belongs at index 2 gives ~2,
            // which is -3.
            return System.Array.BinarySearch(_array, (System.Data.DataTable)value);
        }

        ///<summary>Searches an entire one-dimensional sorted Array for a value using the specified IComparer interface.</summary>
        [DispId(10)]
        public Int32 BinarySearch(DataTable value, IComparer comparer)
        {
            // A null comparer is passed through as null, so the elements' own default comparison
            // is used. The same null passthrough is used by every Sort and BinarySearch overload
            // that takes a comparer.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Data.DataTable)value, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>Searches a range of elements in a one-dimensional sorted Array for a value, using the IComparable&lt;T&gt; generic interface implemented by each element of the Array and by the specified value.</summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, DataTable value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.DataTable)value);
        }

        ///<summary>Searches a range of elements in a one-dimensional sorted Array for a value, using the specified IComparer interface.</summary>
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, DataTable value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Data.DataTable)value, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>Sets a range of elements in the Array to the Default value.</summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // The elements in the range become null. The tables themselves are not disposed.
            System.Array.Clear(_array, index, length);
        }

        ///<summary>Creates a shallow copy of the Array.</summary>
        [DispId(14)]
        public DataTableArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataTableArray((System.Data.DataTable[])_array?.Clone());
        }

        ///<summary>Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.</summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, the element types must be compatible without any downcast or boxing. If
            // the copy fails, the destination is left unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        ///<summary>Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.</summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        ///<summary>Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit integer.</summary>
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // The 64-bit length must still fit in an Int32, or Array.Copy throws.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        ///<summary>Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.</summary>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        ///<summary>Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.</summary>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        ///<summary>Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 32-bit integer.</summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        ///<summary>Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 64-bit integer.</summary>
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        ///<summary>Returns an enumerator that iterates through the Array.</summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The same array instance is exposed through each interface wrapper, so edits made
            // through IList show up here as well.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        ///<summary>Gets the number of elements in a particular dimension of an array. The dimension is specified as a 32-bit integer. The return value is a 32-bit integer.</summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        ///<summary>Gets the number of elements in a particular dimension of an array. The dimension is specified as a 32-bit integer. The return value is a 64-bit integer.</summary>
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        ///<summary>Gets the lower bound of a given dimension in an Array.</summary>
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        ///<summary>Gets the upper bound of a given dimension in an Array.</summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        ///<summary>Gets the value at a specified position in the multidimensional Array. The index is specified as a 32-bit integer.</summary>
        [DispId(30)]
        public DataTable GetValue(Int32 index)
        {
            // The first cast takes the element back from object, and the second turns it into the
            // library's DataTable wrapper type.
            return (DataTable)(System.Data.DataTable)_array.GetValue(index);
        }

        ///<summary>Gets the value at a specified position in the multidimensional Array. The index is specified as a 64-bit integer.</summary>
        [DispId(31)]
        public DataTable GetValue(Int64 index)
        {
            return (DataTable)(System.Data.DataTable)_array.GetValue(index);
        }

        ///<summary>Gets the value at a specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.</summary>
        [DispId(32)]
        public DataTable GetValue(Int32Array indices)
        {
            return (DataTable)(System.Data.DataTable)_array.GetValue((int[])indices);
        }

        ///<summary>Gets the value at a specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.</summary>
        [DispId(33)]
        public DataTable GetValue(Int64Array indices)
        {
            return (DataTable)(System.Data.DataTable)_array.GetValue((long[])indices);
        }

        ///<summary>Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        [DispId(34)]
        public DataTable GetValue(Int32 index1, Int32 index2)
        {
            // The backing field is a one-dimensional array, so the two- and three-index forms
            // throw ArgumentException because of the rank mismatch. The same applies to the
            // matching SetValue overloads.
            return (DataTable)(System.Data.DataTable)_array.GetValue(index1, index2);
        }

        ///<summary>Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        [DispId(35)]
        public DataTable GetValue(Int64 index1, Int64 index2)
        {
            return (DataTable)(System.Data.DataTable)_array.GetValue(index1, index2);
        }

        ///<summary>Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        [DispId(36)]
        public DataTable GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (DataTable)(System.Data.DataTable)_array.GetValue(index1, index2, index3);
        }

        ///<summary>Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        [DispId(37)]
        public DataTable GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (DataTable)(System.Data.DataTable)_array.GetValue(index1, index2, index3);
        }

        ///<summary>Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional Array.</summary>
        [DispId(38)]
        public Int32 IndexOf(DataTable value)
        {
            return System.Array.IndexOf(_array, (System.Data.DataTable)value);
        }

        ///<summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that extends from the specified index to the last element.</summary>
        [DispId(39)]
        public Int32 IndexOf(DataTable value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.DataTable)value, startIndex);
        }

        ///<summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that starts at the specified index and contains the specified number of elements.</summary>
        [DispId(40)]
        public Int32 IndexOf(DataTable value, Int32 startIndex, Int32 count)
        {
            // The range from startIndex, count elements long, must lie inside the array, or the
            // call throws ArgumentOutOfRangeException.
            return System.Array.IndexOf(_array, (System.Data.DataTable)value, startIndex, count);
        }

        ///<summary>Initializes every element of the value-type Array by calling the default constructor of the value type.</summary>
        [DispId(41)]
        public void Initialize()
        {
            // The elements are reference types, so this call has no effect on the contents.
            _array.Initialize();
        }

        ///<summary>Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional Array.</summary>
        [DispId(42)]
        public Int32 LastIndexOf(DataTable value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.DataTable)value);
        }

        ///<summary>Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that extends from the first element to the specified index.</summary>
        [DispId(43)]
        public Int32 LastIndexOf(DataTable value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.DataTable)value, startIndex);
        }

        ///<summary>Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that contains the specified number of elements and ends at the specified index.</summary>
        [DispId(44)]
        public Int32 LastIndexOf(DataTable value, Int32 startIndex, Int32 count)
        {
            // The search runs backwards from startIndex, so count elements end at startIndex
            // rather than start there.
            return System.Array.LastIndexOf(_array, (System.Data.DataTable)value, startIndex, count);
        }

        ///<summary>Reverses the sequence of the elements in the entire one-dimensional Array.</summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        ///<summary>Reverses the sequence of the elements in a range of elements in the one-dimensional Array.</summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Only the slots from index to index plus length minus one are swapped. For example,
            // index 1 and length 3 reverses positions 1 to 3.
            System.Array.Reverse(_array, index, length);
        }

        ///<summary>Sets a value to the element at the specified position in the multidimensional Array. The index is specified as a 32-bit integer.</summary>
        [DispId(47)]
        public void SetValue(DataTable value, Int32 index)
        {
            // A value that is not a DataTable makes the cast throw before the array is touched.
            _array.SetValue((System.Data.DataTable)value, index);
        }

        ///<summary>Sets a value to the element at the specified position in the multidimensional Array. The index is specified as a 64-bit integer.</summary>
        [DispId(48)]
        public void SetValue(DataTable value, Int64 index)
        {
            _array.SetValue((System.Data.DataTable)value, index);
        }

        ///<summary>Sets a value to the element at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.</summary>
        [DispId(49)]
        public void SetValue(DataTable value, Int32Array indices)
        {
            _array.SetValue((System.Data.DataTable)value, (int[])indices);
        }

        ///<summary>Sets a value to the element at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.</summary>
        [DispId(50)]
        public void SetValue(DataTable value, Int64Array indices)
        {
            _array.SetValue((System.Data.DataTable)value, (long[])indices);
        }

        ///<summary>Sets a value to the element at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        [DispId(51)]
        public void SetValue(DataTable value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Data.DataTable)value, index1, index2);
        }

        ///<summary>Sets a value to the element at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        [DispId(52)]
        public void SetValue(DataTable value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Data.DataTable)value, index1, index2);
        }

        ///<summary>Sets a value to the element at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        [DispId(53)]
        public void SetValue(DataTable value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Data.DataTable)value, index1, index2, index3);
        }

        ///<summary>Sets a value to the element at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        [DispId(54)]
        public void SetValue(DataTable value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Data.DataTable)value, index1, index2, index3);
        }

        ///<summary>Sorts the elements in an entire one-dimensional Array using the IComparable generic interface implementation of each element of the Array.</summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        ///<summary>Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the IComparable implementation of each key.</summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This overload sorts only the keys and items arguments. It does not read or change
            // the array held by this instance.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        ///<summary>Sorts the elements in a one-dimensional Array using the specified IComparer interface.</summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified IComparer interface.</summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>Sorts the elements in a range of elements in a one-dimensional Array using the IComparable generic interface implementation of each element of the Array.</summary>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        ///<summary>Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the IComparable implementation of each key.</summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        ///<summary>Sorts the elements in a range of elements in a one-dimensional Array using the specified IComparer interface.</summary>
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified IComparer interface.</summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>Gets the Type of the wrapped array.</summary>
        [DispId(63)]
        new public Type GetType()
        {
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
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
            return (Array)(System.Array)_array;
        }

        ///<summary>Changes the number of elements of a one-dimensional array to the specified new size.</summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize may put a new array into _array, so afterwards this instance no longer
            // shares storage with clones, with other wrappers built from the same array, or with
            // any DataTable[] obtained earlier through the implicit conversion. A negative newSize
            // throws; growing leaves the added slots null, and shrinking drops the tail.
            System.Array.Resize(ref _array, newSize);
        }

        ///<summary>Gets the Type of the current instance.</summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType is needed here because GetType in this class is redefined to report the
            // array's type.
            return base.GetType();
        }

        ///<summary>Returns a read-only collection wrapper for the current array.</summary>
        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view still reflects later writes to the backing array, but it keeps
            // the old array after a Resize.
            return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        ///<summary>Determines whether the specified Array contains elements that match the conditions defined by the specified 'Match'.</summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The predicate is unwrapped inside the lambda, so it happens again for every element
            // tested. On an empty array the lambda never runs, and an unusable match then causes
            // no error.
            return System.Array.Exists(_array, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the first occurence within the entire 'Array'.</summary>
        [DispId(72)]
        public DataTable Find(GenericPredicate match)
        {
            // When nothing matches, the result is null. FindIndex and the other index searches
            // return -1 instead.
            return System.Array.Find(_array, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Retrieves all elements that match the conditions defined by the 'Match'.</summary>
        [DispId(73)]
        public DataTableArray FindAll(GenericPredicate match)
        {
            // The DataTable[] result from Array.FindAll becomes a new wrapper through the implicit
            // conversion. It is never null: with no match it wraps an empty array.
            return System.Array.FindAll(_array, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the zero-based index of the first occurrence within the entire 'Array'.</summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the zero-based index of the first occurrence within the range of elements in the 'Array' that extends from the specified index to the last element.</summary>
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the zero-based index of the first occurrence within the range of elements in the 'Array' that starts at the specified index and contains the specified number of elements.</summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the last occurrence within the entire 'Array'.</summary>
        [DispId(77)]
        public DataTable FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the zero-based index of the last occurrence within the entire 'Array'.</summary>
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the zero-based index of the last occurrence within the range of elements in the 'Array' that extends from the first element to the specified index.</summary>
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Searches for an element that matches the conditions defined by the 'Match' and returns the zero-based index of the last occurrence within the range of elements in the 'Array' that contains the specified number of elements and ends at the specified index.</summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        ///<summary>Performs the specified action on each element of the 'Array'</summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action runs in index order, and null slots are passed to it as null.
            System.Array.ForEach(_array, a => { ((Action<System.Data.DataTable>)ClrUtils.UnwrapObject(action))(a); });
        }

        ///<summary>Determines whether every element in the 'Array' matches the conditions defined by the 'Match'.</summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // An empty array gives true without calling match.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Data.DataTable>)ClrUtils.UnwrapObject(match))(a));
        }

        #endregion Methods [74]
    }
}
