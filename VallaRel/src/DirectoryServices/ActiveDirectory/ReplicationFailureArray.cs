using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using _Array = System.Array;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>Wrapper for System.DirectoryServices.ActiveDirectory.ReplicationFailure[].</summary>
    public class ReplicationFailureArray : IClrObject
    {
        /// <summary>
        /// The wrapped array is the only state; every member reads or writes it directly, so
        /// changes made here are seen by anyone else holding the same array reference.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationFailure[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument really is a ReplicationFailure
        /// array. A null argument passes the cast and leaves the wrapper holding null, so most
        /// members would then throw NullReferenceException.
        /// </summary>
        public ReplicationFailureArray(System.Array array)
        {
            _array = (System.DirectoryServices.ActiveDirectory.ReplicationFailure[])array;
        }

        /// <summary>
        /// The array is stored by reference, not copied, so later writes through this wrapper show
        /// up in the caller's array and the reverse.
        /// </summary>
        public ReplicationFailureArray(System.DirectoryServices.ActiveDirectory.ReplicationFailure[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Capacity must be zero or more; a negative value throws OverflowException. Every slot
        /// starts as null, because ReplicationFailure is a reference type.
        /// </summary>
        public ReplicationFailureArray(Int32 Capacity)
        {
            _array = new System.DirectoryServices.ActiveDirectory.ReplicationFailure[Capacity];
        }

        /// <summary>
        /// The unwrap result is tested in order. First it may be another wrapper of this type,
        /// whose array is then shared rather than copied. Next it may be an array, which is
        /// unwrapped and cast. Any other value is taken as a single element and becomes a
        /// one-element array. This order matters: a wrapper must be recognised before the array
        /// test, or it would fall into the single-element case and its cast would fail.
        /// </summary>
        public ReplicationFailureArray(ClrObject array)
        {
            if (array.Unwrap() is ReplicationFailureArray)
                _array = (array.Unwrap() as ReplicationFailureArray)._array;
            else if (array.IsArray)
                _array = (System.DirectoryServices.ActiveDirectory.ReplicationFailure[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.DirectoryServices.ActiveDirectory.ReplicationFailure[] { (System.DirectoryServices.ActiveDirectory.ReplicationFailure)array.Unwrap() };
        }

        /// <summary>
        /// The finalizer only drops the reference to the array. It frees nothing unmanaged, and the
        /// array stays alive while any other reference to it exists.
        /// </summary>
        ~ReplicationFailureArray()
        {
            _array = null;
        }
        #region Static operators

        /// <summary>
        /// A null array converts to a null wrapper rather than to a wrapper holding null, so
        /// callers can test the result for null.
        /// </summary>
        public static implicit operator ReplicationFailureArray(System.DirectoryServices.ActiveDirectory.ReplicationFailure[] array)
        {
            if (array == null)
                return (ReplicationFailureArray)null;
            else
                return new ReplicationFailureArray(array);
        }

        /// <summary>
        /// The original array is returned itself, not a copy, so changes to it still affect this
        /// wrapper.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationFailure[](ReplicationFailureArray array)
        {
            if (array == null)
                return (System.DirectoryServices.ActiveDirectory.ReplicationFailure[])null;
            else
                return array._array;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Anything else goes through the ClrObject
        /// constructor above, including its single-element fallback.
        /// </summary>
        public static implicit operator ReplicationFailureArray(ClrObject array)
        {
            if (array == null)
                return (ReplicationFailureArray)null;
            else
                return new ReplicationFailureArray(array);
        }

        /// <summary>
        /// The ClrObject created here wraps this wrapper, not the inner array. AsClrObject instead
        /// wraps the inner array.
        /// </summary>
        public static implicit operator ClrObject(ReplicationFailureArray array)
        {
            if (array == null)
                return (ClrObject)null;
            else
                return new ClrObject(array);
        }
        #endregion //Static operators
        #region _Array and Wrappers

        /// <synopsis>Gets a value indicating whether the  Array has a fixed size.</synopsis>
        [DispId(0)]
        public Boolean IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        /// <synopsis>Gets a value indicating whether the Array is read-only.</synopsis>
        [DispId(1)]
        public Boolean IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        /// <synopsis>Gets a value indicating whether access to the Array is synchronized (thread safe).</synopsis>
        [DispId(2)]
        public Boolean IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        /// <synopsis>Gets a 32-bit integer that represents the total number of elements in all the dimensions of the Array.</synopsis>
        [DispId(3)]
        public Int32 Length
        {
            get { return _array.Length; }
        }

        /// <synopsis>Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.</synopsis>
        [DispId(4)]
        public Int64 LongLength
        {
            // The value comes from the 32-bit Length and is widened to 64 bits, so it never
            // exceeds Int32.MaxValue.
            get { return _array.Length; }
        }

        /// <synopsis>Gets the rank (number of dimensions) of the Array.</synopsis>
        /// <returns>An Integer containing the rank (number of dimensions) of the Array. For example, a one-dimensional array returns 1, a two-dimensional array returns 2, and so on.</returns>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        /// <synopsis>Gets an object that can be used to synchronize access to the Array.</synopsis>
        /// <returns>An object that can be used to synchronize access to the Array.</returns>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <synopsis>Gets an object that can be used to synchronize access to the Array.</synopsis>
        /// <returns>An object that can be used to synchronize access to the Array.</returns>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // This returns the same SyncRoot as the property above, wrapped for callers that can
            // only handle ClrObject.
            get { return _array.SyncRoot.AsClrObject(); }
        }

        /// <synopsis>Gets or sets the value at the specified position in the one-dimensional array.</synopsis>
        /// <param name="Index">INTEGER that represents the position of the Array element to get or set.</param>
        /// <returns>The value at the specified position in the one-dimensional array. index is equal to or greater than the length of the Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">This instance is multidimensional.</exception>
        /// <exception cref="System.InvalidCastException">E_INVALIDCAST](globalization-and-language/casting-and-type-conversions).</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Index is equal to or greater than the length of the Array. </exception>
        [DispId(8)]
        public ReplicationFailure this[int Index]
        {
            // The indexer goes through the boxed Array.GetValue/SetValue path, so it and
            // GetValue/SetValue share one conversion and one range check. An index outside
            // 0..Length-1 throws IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="Array" /> for a specific element, using <see cref="IComparable" /> interface implemented by each element of the <see cref="Array" /> and by the specified object.
        /// </summary>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number that is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number that is the bitwise complement of the index of the last element plus 1.
        /// </returns>
        [DispId(9)]
        public Int32 BinarySearch(ReplicationFailure value)
        {
            // The array must already be sorted by the elements' IComparable implementation;
            // otherwise the result is undefined. A miss returns a negative number. For example, -3
            // means ~(-3) = 2, the index where the value would be inserted.
            return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="Array" /> for a value using the specified <see cref="IComparer" /> interface.
        /// </summary>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer" /> implementation to use when comparing elements.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number that is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number that is the bitwise complement of the index of the last element plus 1.
        /// </returns>
        [DispId(10)]
        public Int32 BinarySearch(ReplicationFailure value, IComparer comparer)
        {
            // A null comparer is passed through as null, so Array.BinarySearch falls back to each
            // element's IComparable.
            return System.Array.BinarySearch((_Array)_array, ((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="Array" /> for a value, using the <see cref="IComparable" /> interface implemented by each element of the <see cref="Array" /> and by the specified value.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number that is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number that is the bitwise complement of the index of the last element plus 1.
        /// </returns>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, ReplicationFailure value)
        {
            // The range index..index+length-1 must lie inside the array and be sorted. A miss
            // returns the bitwise complement of the insertion point within the whole array, not
            // within the range.
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="Array" /> for a value, using the specified <see cref="IComparer" /> interface.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer" /> implementation to use when comparing elements.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number that is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number that is the bitwise complement of the index of the last element plus 1.
        /// </returns>
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, ReplicationFailure value, IComparer comparer)
        {
            // The cast to the non-generic Array picks the overload that takes a non-generic
            // comparer, which is what comparer.AsObject supplies.
            return System.Array.BinarySearch((_Array)_array, index, length, ((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the Array to zero, to false, or to <see langword="null" />, depending on the element type.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range of elements to clear.
        /// </param>
        /// <param name="length">
        /// The number of elements to clear.
        /// </param>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Cleared slots become null, and Length stays the same. For example, Clear(1, 2) on
            // five elements nulls indexes 1 and 2.
            System.Array.Clear((_Array)_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the Array.
        /// </summary>
        /// <returns>
        /// A shallow copy of the Array.
        /// </returns>
        [DispId(14)]
        public ReplicationFailureArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ReplicationFailureArray((System.DirectoryServices.ActiveDirectory.ReplicationFailure[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Array" /> starting at the first element and pastes them into another <see cref="Array" /> starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 32-bit integer that represents the index in the <see cref="Array" /> at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="Array" /> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 32-bit integer that represents the index in the <see cref="Array" /> at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // ConstrainedCopy either copies the whole range or leaves the destination unchanged,
            // and it throws if element types would need a downcast or boxing.
            System.Array.ConstrainedCopy((_Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Array" /> starting at the first element and pastes them into another <see cref="Array" /> starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The <see cref="Array" /> that receives the data.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copying starts at index 0 of both arrays. length must not exceed either array's
            // length.
            System.Array.Copy((_Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Array" /> starting at the first element and pastes them into another <see cref="Array" /> starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The <see cref="Array" /> that receives the data.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // The 64-bit length must still fit in Int32, because the arrays have 32-bit lengths.
            System.Array.Copy((_Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Array" /> starting at the specified source index and pastes them to another <see cref="Array" /> starting at the specified destination index. Both indexes and the length are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 32-bit integer that represents the index in the sourceArray at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="Array" /> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 32-bit integer that represents the index in the destinationArray at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Overlapping ranges in the same array are copied as if through a temporary, so the
            // source values are kept.
            System.Array.Copy((_Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Array" /> starting at the specified source index and pastes them to another <see cref="Array" /> starting at the specified destination index. Both indexes and the length are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 64-bit integer that represents the index in the sourceArray at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="Array" /> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 64-bit integer that represents the index in the destinationArray at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // Each 64-bit argument must fit in Int32, or ArgumentOutOfRangeException is thrown.
            System.Array.Copy((_Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional Array that is the destination of the elements copied from current array.
        /// </param>
        /// <param name="index">
        /// A 32-bit integer that represents the index in the array at which copying begins.
        /// </param>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must have room for Length elements starting at index. For example,
            // three elements copied at index 2 need a destination of at least 5.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional Array that is the destination of the elements copied from current array.
        /// </param>
        /// <param name="index">
        /// A 64-bit integer that represents the index in the array at which copying begins.
        /// </param>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // The 64-bit index must fit in Int32.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An IEnumerator that can be used to iterate through the collection.
        /// </returns>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, so changes made while it runs are visible to
            // it.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// Handles a loosely typed version of this object by exposing the object as an ICloneable. This makes it easier to use the VTable from Unmanaged code.
        /// </summary>
        /// <returns>
        /// Returns a reference to this object exposed as a Windows.System.ICloneable.
        /// </returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The wrapped interface sits over the inner array. Cloning through it copies the
            // array.
            return _array.Wrap<ICloneable>();
        }

        /// <summary>
        /// Handles a loosely typed version of this object by exposing the object as an IList. This makes it easier to use the VTable from Unmanaged code.
        /// </summary>
        /// <returns>
        /// Returns a reference to this object exposed as a Windows.System.IList.
        /// </returns>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The IList view has a fixed size: Add, Insert and Remove throw NotSupportedException,
            // and only indexed writes work.
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        /// <summary>
        /// Handles a loosely typed version of this object by exposing the object as an ICollection. This makes it easier to use the VTable from Unmanaged code.
        /// </summary>
        /// <returns>
        /// Returns a reference to this object exposed as a Windows.System.ICollection.
        /// </returns>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>Gets a 32-bit integer that represents the number of elements in the specified dimension of the Array. </summary>
        /// <param name="dimension">A 32-bit integer that represents the dimension of the Array whose length is to be determined. </param>
        /// <returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
        /// <exception cref="System.IndexOutOfRangeException">dimension is less than zero or greater than or equal to the rankable of the Array. </exception>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The wrapped array is always one-dimensional, so only dimension 0 is valid; any other
            // value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array. </summary>
        /// <param name="dimension">A 32-bit integer that represents the dimension of the Array whose length is to be determined. </param>
        /// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
        /// <exception cref="System.IndexOutOfRangeException">dimension is less than zero or greater than or equal to the rankable of the Array. </exception>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>Gets the index of the first element of the specified dimension in the Array.</summary>
        /// <param name="dimension">A 32-bit integer that represents the dimension of the Array whose starting index you want to find. </param>
        /// <returns>The starting index of the specified dimension in the Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">dimension is less than zero or greater than or equal to the number of dimensions in the Array.  -or-The Array is empty. </exception>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // For a vector this is always 0. The value is read from the runtime, not assumed.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>Gets the index of the last element of the specified dimension in the Array.</summary>
        /// <param name="dimension">A 32-bit integer that represents the dimension of the Array whose upper bound you want to find. </param>
        /// <returns>The upper bound of the specified dimension in the Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">dimension is less than zero or greater than or equal to the number of dimensions in the Array.  -or-The Array is empty. </exception>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // This gives Length - 1, so an empty array returns -1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>Gets the value at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.</summary>
        /// <param name="index">A 32-bit integer that represents the position of the Array element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">This instance is multidimensional.  -or-index is equal to or greater than the length of the Array. </exception>
        [DispId(30)]
        public ReplicationFailure GetValue(int index)
        {
            // The element is cast first to the library type and then to the wrapper through its
            // implicit conversion. A null slot gives a null wrapper.
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue(index);
        }

        /// <summary>Gets the value at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.</summary>
        /// <param name="index">A 64-bit integer that represents the position of the Array element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">Length is equal to or greater than the length of the Array.  -or-This instance is multidimensional. </exception>
        [DispId(31)]
        public ReplicationFailure GetValue(long index)
        {
            // The 64-bit index must fit in Int32.
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue(index);
        }

        /// <summary>Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.</summary>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the Array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">indices is one-dimensional. </exception>
        [DispId(32)]
        public ReplicationFailure GetValue(Int32Array indices)
        {
            // The indices array must have exactly one entry, because the array has rank 1. Any
            // other count throws ArgumentException.
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue((int[])indices);
        }

        /// <summary>Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.</summary>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the Array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional Array. indices does not have exactly one element for each rankable of the Array. </returns>
        /// <exception cref="System.IndexOutOfRangeException">indices is one-dimensional. </exception>
        [DispId(33)]
        public ReplicationFailure GetValue(Int64Array indices)
        {
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue((long[])indices);
        }

        /// <summary>Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to get. </param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to get. </param>
        /// <returns>The value at the specified position in the two-dimensional Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">This instance is not a two-dimensional array.  -or-index1 is outside the range of valid indexes for the first dimension of the  Array. -or-index2 is outside the range of valid indexes for the second dimension of the Array. </exception>
        [DispId(34)]
        public ReplicationFailure GetValue(int index1, int index2)
        {
            // The wrapped array is one-dimensional, so this overload always throws
            // ArgumentException.
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue(index1, index2);
        }

        /// <summary>Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to get. </param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to get. </param>
        /// <returns>The value at the specified position in the two-dimensional Array.</returns>
        /// <exception cref="System.IndexOutOfRangeException">This instance is not a two-dimensional array.  -or-index1 is outside the range of valid indexes for the first dimension of the  Array. -or-index2 is outside the range of valid indexes for the second dimension of the Array. </exception>
        [DispId(35)]
        public ReplicationFailure GetValue(long index1, long index2)
        {
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue(index1, index2);
        }

        /// <summary>Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to get. </param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to get. </param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the Array element to get. </param>
        /// <returns>The value at the specified position in the three-dimensional Array.This instance is not a three-dimensional array.  -or-index1 is outside the range of valid indexes for the first dimension of the  Array. -or-index2 is outside the range of valid indexes for the second dimension of the Array.  -or-index3 is outside the range of valid indexes for the third dimension of the array. </returns>
        [DispId(36)]
        public ReplicationFailure GetValue(int index1, int index2, int index3)
        {
            // As with the two-index overload, rank 1 means this always throws.
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue(index1, index2, index3);
        }

        /// <summary>Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to get. </param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to get. </param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the Array element to get. </param>
        /// <returns>The value at the specified position in the three-dimensional Array.This instance is not a three-dimensional array.  -or-index1 is outside the range of valid indexes for the first dimension of the  Array. -or-index2 is outside the range of valid indexes for the second dimension of the Array.  -or-index3 is outside the range of valid indexes for the third dimension of the array. </returns>
        [DispId(37)]
        public ReplicationFailure GetValue(long index1, long index2, long index3)
        {
            return (ReplicationFailure)(System.DirectoryServices.ActiveDirectory.ReplicationFailure)_array.GetValue(index1, index2, index3);
        }

        /// <summary>Returns the index of the first occurrence of a value in a one-dimensional array.</summary>
        /// <param name="value">The object to locate in the array.</param>
        /// <returns>The index of the first occurrence ofyear value in the array, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <exception cref="System.NotSupportedException">The array is multidimensional. </exception>
        [DispId(38)]
        public int IndexOf(ReplicationFailure value)
        {
            // Matching uses the element's Equals, so a wrapper value is compared after conversion
            // to the library object. A miss returns -1, since the lower bound is 0.
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value);
        }

        /// <summary>Returns the index of the first occurrence of a value in a one-dimensional array or in a portion of the array. This method searches the specified portion of the array.</summary>
        /// <param name="value">The object to locate in the array.</param>
        /// <param name="startIndex">The index to start the search.</param>
        /// <returns>The index of the first occurrence ofyear value in the specified portion of the array, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <exception cref="System.NotSupportedException">array is multidimensional. </exception>
        [DispId(39)]
        public int IndexOf(ReplicationFailure value, int startIndex)
        {
            // startIndex may equal Length, which searches nothing and returns -1. A larger value
            // throws.
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, startIndex);
        }

        /// <summary>Returns the index of the first occurrence of a value in a one-dimensional array or in a portion of the array. This method searches the specified portion of the array.</summary>
        /// <param name="value">The object to locate in the array.</param>
        /// <param name="startIndex">The index to start the search.</param>
        /// <param name="count">The number of elements to search.</param>
        /// <returns>The index of the first occurrence ofyear value in the specified portion of the array, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <exception cref="System.NotSupportedException">array is multidimensional. </exception>
        [DispId(40)]
        public int IndexOf(ReplicationFailure value, int startIndex, int count)
        {
            // startIndex + count must not exceed Length.
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, startIndex, count);
        }

        /// <summary>Initializes every element of the value-type Array by calling the default constructor of the value type.</summary>
        /// <exception cref="System.NotSupportedException">The Array does not contain value types.  -or-The Array is multidimensional. </exception>
        /// <exception cref="System.InvalidOperationException">The array contains value types, but the element type does not have a parameterless constructor. </exception>
        [DispId(41)]
        public void Initialize()
        {
            // ReplicationFailure is a reference type, so Initialize does nothing here.
            _array.Initialize();
        }

        /// <summary>Returns the index of the last occurrence of a value in a one-dimensional arraay.</summary>
        /// <param name="value">The object to locate in the array.</param>
        /// <returns>The index of the last occurrence ofyear value in the array, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <exception cref="System.NotSupportedException">The array is multidimensional. </exception>
        [DispId(42)]
        public int LastIndexOf(ReplicationFailure value)
        {
            // A miss returns -1.
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value);
        }

        /// <summary>Returns the index of the last occurrence of a value in a one-dimensional arraay or in a portion of the array. This method searches the specified portion of the array.</summary>
        /// <param name="value">The object to locate in the array.</param>
        /// <param name="startIndex">The index to start the search.</param>
        /// <returns>The index of the last occurrence ofyear value in the specified portion of the array, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <exception cref="System.NotSupportedException">The array is multidimensional. </exception>
        [DispId(43)]
        public int LastIndexOf(ReplicationFailure value, int startIndex)
        {
            // The search runs backward from startIndex toward 0.
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, startIndex);
        }

        /// <summary>Returns the index of the last occurrence of a value in a one-dimensional arraay or in a portion of the array.This method searches the specified portion of the array.</summary>
        /// <param name="value">The object to locate in the array.</param>
        /// <param name="startIndex">The index to start the search.</param>
        /// <param name="count">The number of elements to search.</param>
        /// <returns>The index of the last occurrence ofyear value in the specified portion of the array, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <exception cref="System.NotSupportedException">The array is multidimensional. </exception>
        [DispId(44)]
        public int LastIndexOf(ReplicationFailure value, int startIndex, int count)
        {
            // The searched range is startIndex-count+1 through startIndex. For example, startIndex
            // 4 with count 3 looks at indexes 2 to 4.
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, startIndex, count);
        }

        /// <summary>Reverses the sequence of the elements in the entire one-dimensional Array.</summary>
        /// <exception cref="RankException">This method was called on a multidimensional Array. Only one-dimensional Arrays are supported. </exception>
        [DispId(45)]
        public void Reverse()
        {
            // The order is reversed in place in the shared array, so anyone else holding the same
            // reference sees the new order.
            System.Array.Reverse((_Array)_array);
        }

        /// <summary>Reverses the sequence of the elements in a range of elements in the one-dimensional Array.</summary>
        /// <param name="index">The starting index of the range to reverse.</param>
        /// <param name="length">The number of elements in the range to reverse.</param>
        /// <exception cref="RankException">This method was called on a multidimensional Array. Only one-dimensional Arrays are supported. </exception>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((_Array)_array, index, length);
        }

        /// <summary>Sets a value to the element at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 32-bit integer that represents the position of the Array element to set.</param>
        [DispId(47)]
        public void SetValue(ReplicationFailure value, int index)
        {
            // value converts back to the library object through its implicit operator, so a null
            // wrapper stores null.
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, index);
        }

        /// <summary>Sets a value to the element at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 64-bit integer that represents the position of the Array element to set.</param>
        [DispId(48)]
        public void SetValue(ReplicationFailure value, long index)
        {
            // The 64-bit index must fit in Int32.
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, index);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>
        [DispId(49)]
        public void SetValue(ReplicationFailure value, Int32Array indices)
        {
            // The indices array must have exactly one entry, matching rank 1.
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, (int[])indices);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.</param>
        [DispId(50)]
        public void SetValue(ReplicationFailure value, Int64Array indices)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, (long[])indices);
        }

        /// <summary>Sets a value to the element at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to set. </param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to set. </param>
        [DispId(51)]
        public void SetValue(ReplicationFailure value, int index1, int index2)
        {
            // The wrapped array is one-dimensional, so this overload always throws
            // ArgumentException.
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, index1, index2);
        }

        /// <summary>Sets a value to the element at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to set. </param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to set. </param>
        [DispId(52)]
        public void SetValue(ReplicationFailure value, long index1, long index2)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, index1, index2);
        }

        /// <summary>Sets a value to the element at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to set. </param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to set. </param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the Array element to set. </param>
        [DispId(53)]
        public void SetValue(ReplicationFailure value, int index1, int index2, int index3)
        {
            // Rank 1 means this overload always throws.
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, index1, index2, index3);
        }

        /// <summary>Sets a value to the element at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.</summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to set. </param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to set. </param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the Array element to set. </param>
        [DispId(54)]
        public void SetValue(ReplicationFailure value, long index1, long index2, long index3)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationFailure)value, index1, index2, index3);
        }

        /// <summary>Sorts the elements in an entire one-dimensional Array using the IComparable implementation of each element of the Array.</summary>
        /// <exception cref="InvalidOperationException">One or more elements in array do not implement the IComparable interface. </exception>
        /// <exception cref="RankException">array is multidimensional. </exception>
        [DispId(55)]
        public void Sort()
        {
            // The elements must implement IComparable, or InvalidOperationException is thrown.
            // Null elements sort first.
            System.Array.Sort(_array);
        }

        /// <summary>Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the items) based on the keys in the first Array using the IComparable implementation of each key.</summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array, or null to sort only keys.</param>
        /// <exception cref="ArgumentException">keys is multidimensional.  -or-items is multidimensional. </exception>
        /// <exception cref="InvalidOperationException">One or more elements in keys do not implement the IComparable interface. </exception>
        /// <exception cref="ArgumentNullException">keys is null. </exception>
        /// <exception cref="RankException">keys is multidimensional. </exception>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This sorts the arrays passed in and never touches the wrapped array.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>Sorts the elements in a one-dimensional Array using the specified IComparer.</summary>
        /// <param name="comparer">The IComparer to use when comparing elements.</param>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable.
            System.Array.Sort((_Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the items) based on the keys in the first Array using the IComparable implementation of each key.</summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array, or null to sort only keys. </param>
        /// <param name="comparer">The IComparer to use when comparing elements.</param>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // This acts only on keys and items; the wrapped array is left alone.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>Sorts the elements in a range of elements in a one-dimensional Array using the IComparable implementation of each element of the Array.</summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Only index..index+length-1 is reordered; elements outside that range keep their
            // positions.
            System.Array.Sort(_array, index, length);
        }

        /// <summary>Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the items) based on the keys in the first Array using the IComparable implementation of each key.</summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items, or null to sort only keys.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <exception cref="System.ArgumentException">keys and items have different lower bounds or lengths.  -or-keys is multidimensional. -or-items is multidimensional. </exception>
        /// <exception cref="System.InvalidOperationException">One or more elements in keys do not implement the IComparable interface. </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than the lower bound of keys.  -or-length is less than zero. </exception>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // The wrapped array is not involved; items, if given, is reordered in step with keys.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>Sorts the elements in a range of elements in a one-dimensional Array using the specified IComparer.</summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the default IComparer implementation by calling the IComparable implementation of each element.</param>
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            // This sorts a range of the wrapped array in place with the unwrapped comparer.
            System.Array.Sort((_Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the items) based on the keys in the first Array using the IComparable implementation of each key.</summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items, or null to sort only keys.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the default IComparer implementation by calling the IComparable implementation of each key.</param>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            // The range applies to keys and items, not to the wrapped array.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// This hides Object.GetType and reports the array type, not the wrapper type.
        /// GetWrappedType gives the wrapper type.
        /// </summary>
        [DispId(63)]
        public new VallaRel.Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Resolves this instance back to it's original type.
        /// </summary>
        /// <returns>
        /// Returns a value that can be cast to System.DirectoryServices.ActiveDirectory.ReplicationFailure[]
        /// </returns>
        [DispId(64)]
        public object Unwrap()
        {
            // The live array is returned, not a copy.
            return _array;
        }

        /// <summary>
        /// Handles a loosely typed version of this object by casting it as IntPtr. This makes it easier to use the VTable from Unmanaged code.
        /// </summary>
        /// <returns>
        /// Returns a reference to this instance exposed as an IntPtr.
        /// </returns>
        /// <exception cref="InvalidCastException">Throws a InvalidCastException if the object cannot be cast to type IntPtr.</exception>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        /// <summary>
        /// returns this object wrapped in ClrObject
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // This wraps the inner array, unlike the ClrObject conversion operator, which wraps
            // this wrapper.
            return _array.AsClrObject();
        }

        /// <summary>
        /// Handles a loosely typed version of this object by exposing the object as an Array. This makes it easier to use the VTable from Unmanaged code.
        /// </summary>
        /// <returns>
        /// Returns a reference to this object exposed as a System.Array.
        /// </returns>
        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        /// <summary>
        /// Resizes the Array
        /// </summary>
        ///<param name="newSize">
        /// The desired array size.
        /// </param>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Resize puts a new array into _array. Clones, and callers holding the old reference,
            // keep the old array. Growing pads the end with nulls, and shrinking drops the tail.
            // newSize must be zero or more.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Resolves the type of the wrapper.
        /// </summary>
        /// <returns>
        /// Returns a type.
        /// </returns>
        [DispId(69)]
        public System.Type GetWrappedType()
        {
            // base.GetType gives the wrapper's own runtime type, which the hiding GetType above
            // cannot.
            return base.GetType();
        }
        #endregion //Array
        #region IEnumerable

        /// <summary>
        /// Wraps this collection in a class that can not be modified.
        /// </summary>
        /// <returns>
        /// A <see cref="ReadOnlyCollection" /> wrapping this instance.
        /// </returns>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The view follows later element writes, but not a Resize, because Resize replaces the
            // array.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Determines whether the <see cref="_Array" /> contains an element that matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">
        /// The predicate defining the conditions of the element to search for.
        /// </param>
        /// <returns>
        /// True if the <see cref="_Array" /> contains one or more elements that match the conditions defined by the specified predicate; otherwise, false.
        /// </returns>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for every element. It must really be a Predicate of
            // the library ReplicationFailure type, or InvalidCastException is thrown at the first
            // element. On an empty array the predicate is never touched, so a null match gives
            // false instead of throwing.
            return System.Array.Exists(_array, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the first element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for <see cref="ReplicationFailure" />.
        /// </summary>
        /// <param name="match">
        /// The predicate defining the conditions of the element to search for.
        /// </param>
        /// <returns>
        /// The first element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for <see cref="ReplicationFailure" />.
        /// </returns>
        [DispId(72)]
        public ReplicationFailure Find(GenericPredicate match)
        {
            // With no match this returns null, because the element type is a reference type.
            return System.Array.Find(_array, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">
        /// The predicate defining the conditions of the elements to search for.
        /// </param>
        /// <returns>
        /// An _Array containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty _Array.
        /// </returns>
        [DispId(73)]
        public ReplicationFailureArray FindAll(GenericPredicate match)
        {
            // The result is a new array converted implicitly to a new wrapper; it is empty when
            // nothing matches.
            return System.Array.FindAll(_array, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the zero-based index of the first occurrence within the entire <see cref="_Array" />.
        /// </summary>
        /// <param name="match">
        /// The predicate defining the conditions of the elements to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions defined by the specified predicate, if found; otherwise, -1.
        /// </returns>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the zero-based index of the first occurrence within the range of elements in the <see cref="_Array" /> that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="match">
        /// The predicate defining the conditions of the element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // startIndex may equal Length, which gives -1.
            return System.Array.FindIndex(_array, startIndex, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the zero-based index of the first occurrence within the range of elements in the <see cref="_Array" /> that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The predicate defining the conditions of the element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // startIndex + count must not exceed Length.
            return System.Array.FindIndex(_array, startIndex, count, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the last element matching the conditions defined by the specified predicate, if found; otherwise, the default value for <see cref="ReplicationFailure" />.
        /// </summary>
        /// <param name="match">
        /// The predicate defining the conditions of the element to search for.
        /// </param>
        /// <returns>
        /// The last element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for <see cref="ReplicationFailure" />.
        /// </returns>
        [DispId(77)]
        public ReplicationFailure FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the zero-based index of the last occurrence within the entire <see cref="_Array" />.
        /// </summary>
        /// <param name="match">
        /// The predicate defining the conditions of the elements to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // A miss returns -1.
            return System.Array.FindLastIndex(_array, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the zero-based index of the last occurrence within the range of elements in the <see cref="_Array" /> that extends from the first element to the specified index.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the backward search.
        /// </param>
        /// <param name="match">
        /// The predicate defining the conditions of the element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex to 0.
            return System.Array.FindLastIndex(_array, startIndex, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Searches for the specified predicate and returns the zero-based index of the last occurrence within the range of elements in the <see cref="_Array" /> that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The predicate defining the conditions of the element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // The range ends at startIndex and covers count elements going backward.
            return System.Array.FindLastIndex(_array, startIndex, count, e => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(e));
        }

        /// <summary>
        /// Performs the specified action on each element of the <see cref="_Array" />.
        /// </summary>
        /// <param name="action">
        /// The on each.
        /// </param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must be an Action of the library ReplicationFailure type; it is unwrapped
            // again for every element.
            System.Array.ForEach(_array, a => { ((System.Action<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)action.UnwrapObject()).Invoke(a); return; });
        }

        /// <summary>
        /// Determines whether every element in the <see cref="_Array" /> matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">
        /// The predicate defining the conditions to check against the elements.
        /// </param>
        /// <returns>
        /// True if every element in the <see cref="_Array" /> matches the conditions defined by the specified predicate; otherwise, false. If the list has no elements, the return value is true.
        /// </returns>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without the predicate ever being unwrapped.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationFailure>)match.UnwrapObject()).Invoke(a));
        }
        #endregion //IEnumerable
    }
}
