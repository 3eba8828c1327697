using System;
using System.Collections;
using System.Text;

namespace VallaRel.Text
{
    /// <summary>
    /// Wraps a one-dimensional array of System.Text.EncodingInfo and exposes the methods of System.Array on it.
    /// </summary>
    public class EncodingInfoArray : IClrObject
    {
        /// <summary>
        /// Every wrapper built from the same source shares this one array, so element writes
        /// through any of them are visible to all. Resize is the one member that swaps in a
        /// different array.
        /// </summary>
        private System.Text.EncodingInfo[] _array;

        /// <summary>
        /// The array is taken by reference, not copied. Anything other than a
        /// System.Text.EncodingInfo[] fails the cast with an InvalidCastException before the field
        /// is set.
        /// </summary>
        public EncodingInfoArray(System.Array array)
        {
            // A null argument passes the cast and leaves the field null, so every later member
            // then throws on first use.
            this._array = (System.Text.EncodingInfo[])array;
        }

        /// <summary>
        /// The caller's array is stored as is, not copied. Changes the caller makes to it
        /// afterwards show through this wrapper, and the other way round.
        /// </summary>
        public EncodingInfoArray(System.Text.EncodingInfo[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// All elements start as null, so reads return null wrappers until SetValue fills them. A
        /// negative Capacity makes the array allocation throw.
        /// </summary>
        public EncodingInfoArray(int Capacity)
        {
            this._array = new System.Text.EncodingInfo[Capacity];
        }

        /// <summary>
        /// A ClrObject can hold three shapes. Each branch ends with a one-dimensional
        /// System.Text.EncodingInfo[] in the field.
        /// </summary>
        public EncodingInfoArray(ClrObject array)
        {
            // Another EncodingInfoArray is checked first so that its inner array is shared
            // directly rather than taken through the general array path.
            if(array.Unwrap() is EncodingInfoArray)
            {
                // The two wrappers now share the same array. A later Resize on either one rebinds
                // only that wrapper's field.
                this._array = (array.Unwrap() as EncodingInfoArray)._array;
            }
            else
            {
                // The ClrObject holds a plain array, and its unwrapped form must be a
                // System.Text.EncodingInfo[] or the cast throws.
                if(array.IsArray)
                {
                    this._array = (System.Text.EncodingInfo[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                }
                else
                {
                    // A lone element becomes an array of length 1. If the wrapped value is not a
                    // System.Text.EncodingInfo, the cast throws. A null wrapped value gives a
                    // one-element array holding null.
                    this._array = new System.Text.EncodingInfo[] { (System.Text.EncodingInfo)array.Unwrap() };
                }
            }
        }

        /// <summary>
        /// Clearing the field only drops this wrapper's reference. Other wrappers and callers
        /// sharing the array keep it alive.
        /// </summary>
        ~EncodingInfoArray()
        {
            _array = null;
        }
        #region "Cast as Clr Reference"
        /// <summary>
        /// Null maps to null in both directions, so a missing array crosses the boundary as null
        /// and not as a wrapper around null.
        /// </summary>
        public static implicit operator EncodingInfoArray(System.Text.EncodingInfo[] array)
        {
            if (array == null)
            {
                return null;
            }
            // The new wrapper shares the caller's array rather than copying it.
            return new EncodingInfoArray(array);
        }

        public static implicit operator System.Text.EncodingInfo[](EncodingInfoArray array)
        {
            if (array == null)
            {
                return null;
            }
            // The inner array itself goes out, so callers that write to it change this wrapper's
            // contents.
            return array._array;
        }

        public static implicit operator EncodingInfoArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            // Routed through the ClrObject constructor, so the same three shapes are accepted and
            // the same casts can throw.
            return new EncodingInfoArray(array);
        }

        public static implicit operator ClrObject(EncodingInfoArray array)
        {
            if (array == null)
            {
                return null;
            }
            // The ClrObject wraps this wrapper, not the inner array. That is why the ClrObject
            // constructor checks for EncodingInfoArray first.
            return new ClrObject(array);
        }

        #endregion 
        #region "Array"
        /// <summary>
        /// Gets a value indicating whether the System.Array has a fixed size.
        /// </summary>
        /// <returns>true if the System.Array has a fixed size; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // A .NET array always has a fixed size, so this is always true. Resize gives the
                // wrapper a new array instead of growing the old one.
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the System.Array is read-only.
        /// </summary>
        /// <returns>true if the System.Array is read-only; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets a value indicating whether access to the System.Array is synchronized (thread 
        /// safe).
        /// </summary>
        /// <returns>true if access to the System.Array is synchronized (thread safe); otherwise, 
        /// false.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        /// <returns>The total number of elements in all the dimensions of the System.Array; 
        /// zero if there are no elements in the array.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions 
        /// of the System.Array.
        /// </summary>
        /// <returns> A 64-bit integer that represents the total number of elements in all the dimensions 
        /// of the System.Array; zero if there are no elements in the array.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength
        {
            get
            {
                // This takes the 32-bit Length and widens it. For any array .NET Framework allows
                // by default, both values are equal.
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the System.Array.
        /// </summary>
        /// <returns> The rank (number of dimensions) of the System.Array.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        /// <returns>An object that can be used to synchronize access to the System.Array.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same lock object as SyncRoot, wrapped as a ClrObject for callers that cannot take a raw
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // For a plain array the sync root is the array itself, so locking on it also
                // serializes against any other holder of the same array.
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Gets or sets the value at the specified position in the one-dimensional System.Array. 
        /// The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="Index">A 32-bit integer that represents the position of the System.Array element to 
        /// get or set.</param>
        [System.Runtime.InteropServices.DispId(8)]
        public EncodingInfo this[int Index]
        {
            get
            {
                // Goes through GetValue and SetValue, so the indexer has the same bounds checks
                // and the same null-to-null conversion.
                return (EncodingInfo)GetValue(Index);
            }
            set
            {
                // The wrapper is converted back to its inner System.Text.EncodingInfo before it is
                // stored. A null wrapper stores null.
                SetValue(value, Index);
            }
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific element, using 
        /// the System.IComparable generic interface implemented by each element of the System.Array and 
        /// by the specified object.
        /// </summary>
        /// <param name="value">The object to search for. The value can be null.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If 
        /// value is not found and value is less than one or more elements in array, a negative number 
        /// which is the bitwise complement of the index of the first element that is larger than 
        /// value. If value is not found and value is greater than any of the elements in array, a 
        /// negative number which is the bitwise complement of (the index of the last element plus 
        /// 1).</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Int32 BinarySearch(EncodingInfo value)
        {
            // Ordering comes from Comparer<System.Text.EncodingInfo>.Default, so the elements must
            // be comparable for this overload. The result is only meaningful if the array is
            // already sorted by that same ordering.
            return System.Array.BinarySearch<System.Text.EncodingInfo>(this._array, value);
        }

        /// <summary>
        /// Searches an entire one-dimensional System.Array for a value, using a specified System.Collections.
        /// IComparer interface.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing 
        /// elements. -or- null to use the System.Collections.Generic.IComparer&lt;T&gt; generic interface 
        /// implementing the System.IComparable&lt;T&gt; generic interface of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. 
        /// Otherwise, a negative number, which is the bitwise complement of the index of the first 
        /// element that is larger than value.-or- If value is not found and value is greater than 
        /// any of the elements in the array, a negative number which is the bitwise complement of 
        /// (the index of the last element plus 1).</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Int32 BinarySearch(EncodingInfo value, VallaRel.Collections.IComparer comparer)
        {
            // A null wrapper comparer is passed on as null, which makes System.Array fall back to
            // each element's IComparable. Otherwise the comparer's underlying object is used.
            return System.Array.BinarySearch((System.Array)_array, (System.Text.EncodingInfo)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using 
        /// the System.IComparable generic interface implemented by each element of the System.Array
        /// and by the specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found; 
        /// otherwise, a negative number.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, EncodingInfo value)
        {
            // The range [index, index + length) must lie inside the array or System.Array throws.
            // For example, index 2 with length 3 needs a Length of at least 5.
            return System.Array.BinarySearch<System.Text.EncodingInfo>(this._array, index, length, value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using 
        /// the specified System.Collections.IComparer interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing 
        /// elements.-or- null to use the System.Collections.Generic.IComparer&lt;T&gt; generic interface 
        /// implementing the System.IComparable&lt;T&gt; generic interface of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. 
        /// Otherwise, a negative number, which is the bitwise complement of the index of the first 
        /// element that is larger than value.-or- If value is not found and value is greater than 
        /// any of the elements in the array, a negative number which is the bitwise complement of 
        /// (the index of the last element plus 1).</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, EncodingInfo value, VallaRel.Collections.IComparer comparer)
        {
            // The same null-comparer fallback as the whole-array overload, limited to [index,
            // index + length).
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.Text.EncodingInfo)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the System.Array to null.
        /// </summary>
        /// <param name="index">The starting index of the System.Array elements to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // The cleared slots become null, and GetValue reads them back as null wrappers. For
            // example, Clear(1, 2) on five elements nulls the slots at indexes 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the current wrapper.
        /// </summary>
        /// <returns>A shallow copy of the current wrapper.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public EncodingInfoArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new EncodingInfoArray((System.Text.EncodingInfo[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index 
        /// and pastes them to another System.Array starting at the specified destination index.Guarantees 
        /// that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at 
        /// which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the 
        /// destinationArray at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // If any element cannot be stored, no element is written. This holds here because
            // source and destination element types must be compatible without conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes 
        /// them into another System.Array starting at the first element. The length is specified as 
        /// a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies elements 0 to length - 1 into destination slots 0 onward. Only the element
            // references are copied, so the same descriptor objects now sit in both arrays.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes 
        /// them into another System.Array starting at the first element. The length is specified as 
        /// a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // The 64-bit length must still fit in an Int32, or System.Array throws.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index 
        /// and pastes them to another System.Array starting at the specified destination index. The 
        /// length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at 
        /// which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the 
        /// destinationArray at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // For example, sourceIndex 1, destinationIndex 0 and length 2 copy source elements 1
            // and 2 into destination slots 0 and 1.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index 
        /// and pastes them to another System.Array starting at the specified destination index. The 
        /// length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the sourceArray at 
        /// which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">A 64-bit integer that represents the index in the 
        /// destinationArray at which storing begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // Each 64-bit value must fit in an Int32, or System.Array throws before anything is
            // copied.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified 
        /// one-dimensional System.Array starting at the specified destination System.Array index. The index is 
        /// specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements 
        /// copied from the current System.Array.</param>
        /// <param name="index">A 32-bit integer that represents the index in array at which copying 
        /// begins.</param>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // The destination needs at least Length slots from index onward. For example, 4
            // elements copied at index 3 need a destination of length 7 or more.
            _array.CopyTo((System.Array)array, index);

        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified 
        /// one-dimensional System.Array starting at the specified destination System.Array index. The index is 
        /// specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements 
        /// copied from the current System.Array.</param>
        /// <param name="index">A 64-bit integer that represents the index in array at which copying 
        /// begins.</param>
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an System.Collections.IEnumerator for the System.Array.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator for the System.Array.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array as it is when the enumerator is created. Resizing
            // afterwards does not change what it visits.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Returns an System.ICloneable.
        /// </summary>
        /// <returns>An System.ICloneable.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // Each of these returns the array seen through a different interface. Writes made
            // through them reach the same shared array.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// Returns an System.Collections.IList.
        /// </summary>
        /// <returns>An System.Collections.IList.</returns>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // Through IList, Add, Insert and Remove throw NotSupportedException because the array
            // has a fixed size. The indexer set still writes in place.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        /// <summary>
        /// Returns an System.Collections.ICollection.
        /// </summary>
        /// <returns>An System.Collections.ICollection.</returns>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Gets a 32-bit integer that represents the total number of elements in a specified 
        /// dimension of the System.Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to 
        /// be determined.</param>
        /// <returns>A 32-bit integer that represents the total number of elements in the specified 
        /// dimension of the System.Array; zero if that dimension has no elements.</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // The wrapped array has rank 1, so dimension 0 is the only valid argument. It returns
            // the same value as Length.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in a specified dimension of 
        /// the System.Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to 
        /// be determined.</param>
        /// <returns>A 64-bit integer that represents the total number of elements in the specified 
        /// dimension of the System.Array; zero if that dimension has no elements.</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose starting index needs to be determined.</param>
        /// <returns>The index of the first element of the specified dimension in the array.</returns>
        [System.Runtime.InteropServices.DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // Arrays built in C# start at index 0, so for dimension 0 this returns 0 and
            // GetUpperBound returns Length - 1. For an empty array, GetUpperBound returns -1.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose upper bound needs to be determined.</param>
        /// <returns>The index of the last element of the specified dimension in the array.</returns>
        [System.Runtime.InteropServices.DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array. The index is 
        /// specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element to 
        /// get.</param>
        /// <returns>The value at the specified position in the one-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(30)]
        public EncodingInfo GetValue(Int32 index)
        {
            // The first cast unboxes the object to System.Text.EncodingInfo. The second wraps it
            // through the implicit operator, which turns a null slot into a null wrapper.
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array. The index is 
        /// specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element to 
        /// get.</param>
        /// <returns>The value at the specified position in the one-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(31)]
        public EncodingInfo GetValue(Int64 index)
        {
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array. The index is 
        /// specified as an array of 32-bit integer.
        /// </summary>
        /// <param name="indices">A one-dimensional array that contains the indexes that specify the position of 
        /// the System.Array element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(32)]
        public EncodingInfo GetValue(Int32Array indices)
        {
            // The indices wrapper is converted to a raw Int32[]. Its length must match the rank,
            // which is 1, or System.Array throws.
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue((Int32[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array. The index is 
        /// specified as an array of 64-bit integer.
        /// </summary>
        /// <param name="indices">A one-dimensional array that contains the indexes that specify the position of 
        /// the System.Array element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(33)]
        public EncodingInfo GetValue(Int64Array indices)
        {
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue((Int64[])indices);
        }

        /// <summary>
        /// Gets the value at the specified two-dimensional position in the two-dimensional System.Array. The 
        /// indexes are specified as 32-bit integer.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array 
        /// element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array 
        /// element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(34)]
        public EncodingInfo GetValue(Int32 index1, Int32 index2)
        {
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified two-dimensional position in the two-dimensional System.Array. The 
        /// indexes are specified as 64-bit integer.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array 
        /// element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array 
        /// element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(35)]
        public EncodingInfo GetValue(Int64 index1, Int64 index2)
        {
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified three-dimensional position in the
        /// three-dimensional System.Array. The indexes are specified as 32-bit
        /// integer.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index 
        /// of the System.Array element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index
        /// of the System.Array element to get.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of
        /// the System.Array element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(36)]
        public EncodingInfo GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified three-dimensional position in the
        /// three-dimensional System.Array. The indexes are specified as 64-bit
        /// integer.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index 
        /// of the System.Array element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index
        /// of the System.Array element to get.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of
        /// the System.Array element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional System.Array.</returns>
        [System.Runtime.InteropServices.DispId(37)]
        public EncodingInfo GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (EncodingInfo)(System.Text.EncodingInfo)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array. The value can be null.</param>
        /// <returns>The index of the first occurrence of value within the entire System.Array, 
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(EncodingInfo value)
        {
            // Matching uses EqualityComparer<System.Text.EncodingInfo>.Default, so two separate
            // descriptors for the same encoding can count as a match. Because the lower bound is
            // 0, the not-found result is -1.
            return System.Array.IndexOf<System.Text.EncodingInfo>(_array, value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range 
        /// of elements in the one-dimensional System.Array that extends from the specified index to the last 
        /// element.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty 
        /// array.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in the 
        /// one-dimensional System.Array that extends from startIndex to the last element, if found; 
        /// otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(EncodingInfo value, Int32 startIndex)
        {
            // startIndex may equal Length, which searches nothing and returns -1. That is why 0 is
            // accepted on an empty array.
            return System.Array.IndexOf<System.Text.EncodingInfo>(_array, value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range 
        /// of elements in the one-dimensional System.Array that starts at the specified index and contains the 
        /// specified number of elements.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty 
        /// array.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in the 
        /// one-dimensional System.Array that starts at startIndex and contains count number of elements, 
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(EncodingInfo value, Int32 startIndex, Int32 count)
        {
            // The range [startIndex, startIndex + count) must fit inside the array. For example,
            // startIndex 3 with count 2 needs a Length of at least 5.
            return System.Array.IndexOf<System.Text.EncodingInfo>(_array, value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default constructor of the value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // The elements are reference types, so System.Array.Initialize changes nothing here.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array. The value can be null.</param>
        /// <returns>The index of the last occurrence of value within the entire one-dimensional 
        /// System.Array, if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(EncodingInfo value)
        {
            return System.Array.LastIndexOf<System.Text.EncodingInfo>(_array, value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range 
        /// of elements in the one-dimensional System.Array that extends from the first element to the specified 
        /// index.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in the 
        /// one-dimensional System.Array that extends from the first element to startIndex, if found; 
        /// otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(EncodingInfo value, Int32 startIndex)
        {
            // The search runs backward from startIndex to 0. For example, startIndex 4 looks at
            // slots 4, 3, 2, 1 and 0.
            return System.Array.LastIndexOf<System.Text.EncodingInfo>(_array, value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range 
        /// of elements in the one-dimensional System.Array that contains the specified number of elements and 
        /// ends at the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the backward search. </param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in the 
        /// one-dimensional System.Array that contains count number of elements and ends at startIndex, 
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(EncodingInfo value, Int32 startIndex, Int32 count)
        {
            // Covers count elements that end at startIndex. For example, startIndex 4 with count 2
            // looks only at slots 4 and 3.
            return System.Array.LastIndexOf<System.Text.EncodingInfo>(_array, value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // The reversal happens in place on the shared array, so every wrapper sharing it sees
            // the new order.
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // For example, index 1 with length 3 swaps slots 1 and 3 and leaves slot 2 where it
            // is.
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The 
        /// index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element to 
        /// set.</param>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(EncodingInfo value, Int32 index)
        {
            // The wrapper is turned back into its inner descriptor before it is stored. A null
            // wrapper stores null.
            _array.SetValue((System.Text.EncodingInfo)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The 
        /// index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element to 
        /// set.</param>
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(EncodingInfo value, Int64 index)
        {
            _array.SetValue((System.Text.EncodingInfo)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The 
        /// index is specified as an array of 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 32-bit integer that represent the indexes 
        /// specifying the position of the element to set.</param>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(EncodingInfo value, Int32Array indices)
        {
            _array.SetValue((System.Text.EncodingInfo)value, (Int32[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The 
        /// index is specified as an array of 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 64-bit integer that represent the indexes 
        /// specifying the position of the element to set.</param>
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(EncodingInfo value, Int64Array indices)
        {
            _array.SetValue((System.Text.EncodingInfo)value, (Int64[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The 
        /// indexes are specified as 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represent the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 32-bit integer that represent the second-dimension index of the System.Array
        /// element to set.</param>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(EncodingInfo value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Text.EncodingInfo)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The 
        /// indexes are specified as 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represent the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 64-bit integer that represent the second-dimension index of the System.Array
        /// element to set.</param>
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(EncodingInfo value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Text.EncodingInfo)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The 
        /// indexes are specified as 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represent the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 32-bit integer that represent the second-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index3">A 32-bit integer that represent the third-dimension index of the System.Array
        /// element to set.</param>
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(EncodingInfo value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Text.EncodingInfo)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The 
        /// indexes are specified as 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represent the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 64-bit integer that represent the second-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index3">A 64-bit integer that represent the third-dimension index of the System.Array
        /// element to set.</param>
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(EncodingInfo value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Text.EncodingInfo)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the System.IComparable 
        /// generic interface implementation of each element of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // The sort happens in place using each element's IComparable, so the elements must be
            // comparable.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of System.Array objects (one contains the keys and the other
        /// contains the corresponding items) based on the System.IComparable implementation
        /// of each key in the one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Only the two arrays passed in are sorted. Items move together with their keys, and
            // the wrapped array is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorting a one-dimensional System.Array using the specified System.Collections.IComparer 
        /// object.
        /// </summary>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing 
        /// elements, or null to use the System.IComparable implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // Sorts the wrapped array in place. A null wrapper comparer is passed on as null,
            // which falls back to each element's IComparable.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorting a pair of System.Array objects (one contains the keys and the other contains the 
        /// corresponding items) using the specified System.Collections.IComparer object.
        /// </summary>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing 
        /// elements, or null to use the System.IComparable implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using the System.IComparable 
        /// implementation of each element of the System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Only slots index to index + length - 1 are reordered. The other slots keep their
            // positions.
            System.Array.Sort(_array, index,length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and 
        /// the other contains the corresponding items) based on the System.IComparable implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional, zero-based System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that corresponds to the 
        /// keys in the keys one-dimensional System.Array. -or- null to sort only the keys array.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items,Int32 index, Int32 length)
        {
            // As in the whole-pair overload, only the arrays passed in are sorted, and only in the
            // range index to index + length - 1.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using the specified 
        /// System.Collections.IComparer.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements, 
        /// or null to use the System.IComparable implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            // The sort is in place over [index, index + length) and uses the same null-comparer
            // fallback as Sort(comparer).
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and 
        /// the other contains the corresponding items) using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="keys"> The one-dimensional, zero-based System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that corresponds to the 
        /// keys in the keys one-dimensional System.Array. -or- null to sort only the keys array.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements, 
        /// or null to use the System.IComparable implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items,Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            // Both passed arrays are reordered together within the range, and the wrapped array is
            // not involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion 
        #region ValueType
        /// <summary>
        /// Gets the System.Type of the wrapped array.
        /// </summary>
        /// <returns>The type of the wrapped array.</returns>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // This hides object.GetType and reports the inner array's type,
            // System.Text.EncodingInfo[], not the wrapper's type. GetWrappedType reports the
            // wrapper's type.
            return (Type)this._array.GetType();
        }
        #endregion
        #region IClrObject
        /// <summary>
        /// Returns the object that has been wrapped.
        /// </summary>
        /// <returns>The wrapped object.</returns>
        [System.Runtime.InteropServices.DispId(64)]
        public Object Unwrap()
        {
            // Returns the shared inner array itself, not a copy.
            return _array;
        }

        /// <summary>
        /// The pointer refers to the inner array, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }

        /// <summary>
        /// This wraps the inner array, whereas the implicit ClrObject conversion wraps this
        /// wrapper. The two ClrObjects therefore unwrap to different objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        } 
        #endregion 
        #region "Custom Methods"
        /// <summary>
        /// Gets a System.Array that represents the current instance.
        /// </summary>
        /// <returns>An System.Array that represents the current instance.</returns>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            // This is the shared inner array, not a copy, so writes to it show up in this wrapper.
            return (Array)_array;
        }

        /// <summary>
        /// Sets the number of elements in a one-dimensional System.Array.
        /// </summary>
        /// <param name="newSize">The size of the new array.</param>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize)
        {
            // A new array is allocated and this wrapper's field is rebound to it. Clones, caller
            // arrays and read-only views still hold the old array. Growing from 3 to 5 adds two
            // null slots at the end, and shrinking from 5 to 3 drops the last two.
            System.Array.Resize(ref this._array, newSize);
        }

        /// <summary>
        /// base.GetType bypasses the hiding GetType above, so this returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The view reads through to the array as it is now. After a Resize it keeps showing the
        /// old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Text.EncodingInfo>(this._array));
        }

        /// <summary>
        /// The predicate is unwrapped again for each element. It must unwrap to a
        /// Predicate&lt;System.Text.EncodingInfo&gt;, or the first call throws
        /// InvalidCastException. An empty array never calls it, so Exists returns false without
        /// checking it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// Returns a null wrapper when nothing matches, which also happens when the matching slot
        /// itself holds null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public EncodingInfo Find(GenericPredicate match)
        {
            return (EncodingInfo)System.Array.Find(_array, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// FindAll always allocates a new array, so the returned wrapper does not share storage
        /// with this one. If nothing matches, the result has length 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public EncodingInfoArray FindAll(GenericPredicate match)
        {
            return (EncodingInfoArray)System.Array.FindAll(_array, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// Returns -1 when nothing matches. The predicate has the same unwrap rule as Exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.Text.EncodingInfo a) => 
                {
                    return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
                });
        }

        /// <summary>
        /// The search covers startIndex to the end. startIndex may equal Length, which searches
        /// nothing and returns -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// The range [startIndex, startIndex + count) must fit inside the array, or System.Array
        /// throws before the predicate runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// The search runs from the end, so among several matches this returns the one with the
        /// highest index. No match gives a null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public EncodingInfo FindLast(GenericPredicate match)
        {
            return (EncodingInfo)System.Array.FindLast(_array, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// The search runs backward from startIndex to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// Covers count elements that end at startIndex. For example, startIndex 5 with count 3
        /// checks slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }

        /// <summary>
        /// The action must unwrap to an Action&lt;System.Text.EncodingInfo&gt;. It receives the raw
        /// descriptor, not a wrapper, and null slots are passed as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (System.Text.EncodingInfo a) =>
            {
                ((Action<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(action))).Invoke(a);
            });
        }

        /// <summary>
        /// An empty array returns true without calling the predicate. Otherwise checking stops at
        /// the first false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.Text.EncodingInfo a) =>
            {
                return ((Predicate<System.Text.EncodingInfo>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            });
        }
        #endregion
    }
}
