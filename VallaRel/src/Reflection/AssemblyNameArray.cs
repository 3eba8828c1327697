using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Reflection
{
    /// <summary>
    /// Wraps one AssemblyName[] so COM and script callers can use it through fixed DispIds. Every
    /// member acts on the wrapped array in place, and no member copies it. Callers may bind by
    /// DispId, so renumbering an existing member changes what they call.
    /// </summary>
    public class AssemblyNameArray : IClrObject
    {
        /// <summary>
        /// Gets a value indicating whether the System.Array has a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        /// <summary>
        /// Gets a value indicating whether the System.Array is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        /// <summary>
        /// Gets a value indicating whether access to the System.Array is synchronized (thread safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        /// <summary>
        /// Gets the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        /// <summary>
        /// Gets the rank (number of dimensions) of the System.Array.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        #region Item
        /// <summary>
        /// This is always a one-dimensional, zero-based array because of its declared type, so Rank
        /// is 1 and GetLowerBound(0) is 0. The two- and three-index overloads and index arrays with
        /// more than one entry throw ArgumentException from the runtime. The field can be null only
        /// when a constructor was given null.
        /// </summary>
        private System.Reflection.AssemblyName[] _array;
        /// <summary>
        /// Gets or sets the value at the specified index.
        /// </summary>
        [DispId(8)]
        public AssemblyName this[int Index] 
        { 
            get 
            { 
                return GetValue(Index); 
            } 
            set 
            { 
                SetValue(value, Index);
            } 
        }
        #endregion Item
        #region Methods
        public AssemblyNameArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the runtime array is an AssemblyName[]
            // (or a derived element type). A null argument passes the cast and leaves the field
            // null.
            _array = (System.Reflection.AssemblyName[])array;
        }
        public AssemblyNameArray(System.Reflection.AssemblyName[] array)
        {
            // Keeps the caller's array rather than a copy, so later writes through either side are
            // seen by both.
            _array = array;
        }
        public AssemblyNameArray(int Capacity)
        {
            // All elements start as null. A capacity of 0 gives an empty array, and a negative
            // capacity throws OverflowException.
            _array = new System.Reflection.AssemblyName[Capacity];
        }
        public AssemblyNameArray(ClrObject array)
        {
            // Checked first so that wrapping an existing wrapper shares its array instead of
            // nesting it as a single element.
            if (array.Unwrap() is AssemblyNameArray)
            {
                // Both wrappers now refer to the same array. Element writes are shared until one
                // of them is resized.
                _array = (array.Unwrap() as AssemblyNameArray)._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array must be an AssemblyName[], otherwise the cast throws.
                _array = (System.Reflection.AssemblyName[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Any non-array value becomes a one-element array. If the unwrapped value is null
                // the result is an array of length 1 holding null, not an empty array.
                _array = new System.Reflection.AssemblyName[]
                {
                    (System.Reflection.AssemblyName)array.Unwrap()
                };
            }
        }
        /// <summary>
        /// Only drops the reference held in the field. The array itself stays alive while any other
        /// holder still refers to it.
        /// </summary>
        ~AssemblyNameArray()
        {
            _array = null;
        }
        public static implicit operator AssemblyNameArray(System.Reflection.AssemblyName[] array)
        {
            // A null array maps to a null wrapper rather than to a wrapper around null.
            if (array == null) return null;
            return new AssemblyNameArray(array);
        }
        public static implicit operator System.Reflection.AssemblyName[](AssemblyNameArray array)
        {
            if (array == null) return null;
            // Hands back the wrapped array itself. A later Resize on the wrapper replaces its
            // field, and the array returned here no longer follows it.
            return (System.Reflection.AssemblyName[])array._array;
        }
        public static implicit operator AssemblyNameArray(ClrObject array)
        {
            // A null wrapper object maps to null before the constructor can call Unwrap on it.
            if (array == null) return null;
            return new AssemblyNameArray(array);
        }
        public static implicit operator ClrObject(AssemblyNameArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper, not the inner array. The constructor above recognises that case
            // when converting back.
            return new ClrObject(array);
        }
        /// <summary>
        /// Searches a one-dimensional sorted System.Array for a value, using the System.IComparable`1 generic interface implemented by each element of the System.Array and by the specified value.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [DispId(9)]
        public int BinarySearch(AssemblyName value)
        {
            // The array must already be sorted by the same ordering. AssemblyName has no
            // IComparable, so with no comparer the default comparison throws
            // InvalidOperationException once two non-null elements are compared. A result below
            // zero is the complement of the insertion point; for example, -3 means the value
            // belongs at index 2.
            return System.Array.BinarySearch<System.Reflection.AssemblyName>(_array, (System.Reflection.AssemblyName)value);
        }
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable interface implemented by each element of the System.Array and by the specified object.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.Collections.IComparer to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [DispId(10)]
        public int BinarySearch(AssemblyName value, IComparer comparer)
        {
            // A null comparer selects each element's IComparable, which AssemblyName lacks.
            // Passing a comparer is the usable form of this search.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Reflection.AssemblyName)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable`1 generic interface implemented by each element of the System.Array and by the specified object.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">the object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [DispId(11)]
        public int BinarySearch(int index, int length, AssemblyName value)
        {
            // Searches only index through index + length - 1, and that range must lie inside the
            // array. The same sorted-order and IComparable rules apply as for the full search.
            return System.Array.BinarySearch<System.Reflection.AssemblyName>(_array, index, length, (System.Reflection.AssemblyName)value);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable interface implemented by each element of the System.Array and by the specified value.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.Collections.IComparer to use when comparing elements.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [DispId(12)]
        public int BinarySearch(int index, int length, AssemblyName value, IComparer comparer)
        {
            // The returned index is relative to the whole array, not to index.
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Reflection.AssemblyName)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range of elements to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the elements to null; the length stays the same. For example, Clear(1, 2) on a
            // length-5 array nulls elements 1 and 2.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        /// <returns>A shallow copy of the System.Array.</returns>
        [DispId(14)]
        public AssemblyNameArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new AssemblyNameArray((System.Reflection.AssemblyName[])_array?.Clone());
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index followed with guarantee that all compatible operations shall succeed, otherwise no changes shall be done at all.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left unchanged. The destination
            // element type must accept AssemblyName without any widening or boxing, or the call
            // throws.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays. length must not exceed either array's length.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the sourceArray at which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">A 64-bit integer that represents the index in the destinationArray at which storing begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination array index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from the current System.Array.</param>
        /// <param name="index">A 32-bit integer that represents the index in array at which copying begins.</param>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element, so the destination needs Length free slots starting at index.
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination array index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from the current System.Array.</param>
        /// <param name="index">A 64-bit integer that represents the index in array at which copying begins.</param>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// Returns an enumerator that iterates through all the elements of the System.Array.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator that can be used to iterate through the System.Array.</returns>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Enumerates the live array, so element writes made during enumeration are seen by it.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        /// <summary>
        /// Cast to ICloneable type.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        /// <summary>
        /// Cast to IList type.
        /// </summary>
        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }
        /// <summary>
        /// Cast to ICollection type.
        /// </summary>
        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }
        /// <summary>
        /// Gets a 32-bit integer that represents the number of elements in the specified dimension of the System.Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to be determined.</param>
        /// <returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the System.Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to be determined.</param>
        /// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose starting index needs to be determined.</param>
        /// <returns>The starting index of the specified dimension in the array.</returns>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose upper bound needs to be determined.</param>
        /// <returns>The upper bound of the specified dimension.</returns>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Gets the value at the specified position in the one dimensional System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the position of the  System.Array element to get.</param>
        /// <returns>The value at the specified position in the one dimensional System.Array.</returns>
        [DispId(30)]
        public AssemblyName GetValue(int index)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue(index);
        }
        /// <summary>
        /// Gets the value at the specified position in the one dimensional System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">A 64-bit integer that represents the position of the  System.Array element to get.</param>
        /// <returns>The value at the specified position in the one dimensional System.Array.</returns>
        [DispId(31)]
        public AssemblyName GetValue(long index)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue(index);
        }
        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional System.Array.</returns>
        [DispId(32)]
        public AssemblyName GetValue(Int32Array indices)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue((int[])indices);
        }
        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional System.Array.</returns>
        [DispId(33)]
        public AssemblyName GetValue(Int64Array indices)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue((long[])indices);
        }
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional System.Array.</returns>
        [DispId(34)]
        public AssemblyName GetValue(int index1, int index2)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue(index1, index2);
        }
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional System.Array.</returns>
        [DispId(35)]
        public AssemblyName GetValue(long index1, long index2)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue(index1, index2);
        }
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to get.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional System.Array.</returns>
        [DispId(36)]
        public AssemblyName GetValue(int index1, int index2, int index3)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to get.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional System.Array.</returns>
        [DispId(37)]
        public AssemblyName GetValue(long index1, long index2, long index3)
        {
            return (AssemblyName)(System.Reflection.AssemblyName)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of its first occurrence in the one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null for reference types.</param>
        /// <returns>The index of the first occurrence of value in the entire System.Array, if found; otherwise, -1.</returns>
        [DispId(38)]
        public int IndexOf(AssemblyName value)
        {
            return System.Array.IndexOf<System.Reflection.AssemblyName>(_array, (System.Reflection.AssemblyName)value);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the System.Array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the search.</param>
        /// <returns>The index of the first occurrence of value in the range of elements in the array that extends from startIndex to the last element, if found; otherwise, -1.</returns>
        [DispId(39)]
        public int IndexOf(AssemblyName value, int startIndex)
        {
            return System.Array.IndexOf<System.Reflection.AssemblyName>(_array, (System.Reflection.AssemblyName)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the System.Array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the range to search</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the first occurrence of value in the range of elements in the array that starts at startIndex and contains count elements, if found; otherwise, -1.</returns>
        [DispId(40)]
        public int IndexOf(AssemblyName value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Reflection.AssemblyName>(_array, (System.Reflection.AssemblyName)value, startIndex, count);
        }
        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default constructor of the value type. This method is not intended to be used from managed code.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // AssemblyName is a reference type, so this leaves every element unchanged.
            _array.Initialize();
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence of value anywhere in the one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null for reference types.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in the array, if found; otherwise, -1.</returns>
        [DispId(42)]
        public int LastIndexOf(AssemblyName value)
        {
            return System.Array.LastIndexOf<System.Reflection.AssemblyName>(_array, (System.Reflection.AssemblyName)value);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional System.Array that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the backward search, which should be the last index in array.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in the array that extends from the first element to startIndex, if found; otherwise, -1.</returns>
        [DispId(43)]
        public int LastIndexOf(AssemblyName value, int startIndex)
        {
            return System.Array.LastIndexOf<System.Reflection.AssemblyName>(_array, (System.Reflection.AssemblyName)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the System.Array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the search. The search proceeds from startIndex toward the beginning of the array.</param>
        /// <param name="count">The number of elements in the array to search, in the range from 0 to the length of the array.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in the array that contains the number of elements specified in count and ends at startIndex, if found; otherwise, -1. If count is 0, -1 is returned whether value is found or not.</returns>
        [DispId(44)]
        public int LastIndexOf(AssemblyName value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Reflection.AssemblyName>(_array, (System.Reflection.AssemblyName)value, startIndex, count);
        }
        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so any holder sharing this array sees the new order.
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element to set.</param>
        [DispId(47)]
        public void SetValue(AssemblyName value, int index)
        {
            // Writes into the shared array, so every holder of this array and any read-only view
            // of it sees the change.
            _array.SetValue((System.Reflection.AssemblyName)value, index);
        }
        /// <summary>
        /// Sets the given value to the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element to set.</param>
        [DispId(48)]
        public void SetValue(AssemblyName value, long index)
        {
            _array.SetValue((System.Reflection.AssemblyName)value, index);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>
        [DispId(49)]
        public void SetValue(AssemblyName value, Int32Array indices)
        {
            _array.SetValue((System.Reflection.AssemblyName)value, (int[])indices);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.</param>
        [DispId(50)]
        public void SetValue(AssemblyName value, Int64Array indices)
        {
            _array.SetValue((System.Reflection.AssemblyName)value, (long[])indices);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The indices are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        [DispId(51)]
        public void SetValue(AssemblyName value, int index1, int index2)
        {
            _array.SetValue((System.Reflection.AssemblyName)value, index1, index2);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The indices are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        [DispId(52)]
        public void SetValue(AssemblyName value, long index1, long index2)
        {
            _array.SetValue((System.Reflection.AssemblyName)value, index1, index2);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The indices are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array element to set.</param>
        [DispId(53)]
        public void SetValue(AssemblyName value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Reflection.AssemblyName)value, index1, index2, index3);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The indices are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array element to set.</param>
        [DispId(54)]
        public void SetValue(AssemblyName value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Reflection.AssemblyName)value, index1, index2, index3);
        }
        /// <summary>
        /// Sorts the elements in the entire one-dimensional System.Array using the System.IComparable implementation of each element of the System.Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Sorts in place. With no comparer, AssemblyName's lack of IComparable makes this
            // throw InvalidOperationException once two non-null elements must be ordered. An array
            // of length 0 or 1 sorts without comparing.
            System.Array.Sort<System.Reflection.AssemblyName>(_array);
        }
        /// <summary>
        /// Sorts a pair of System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys </param>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the two arrays passed in; the wrapped array is not touched. keys and
            // items must have matching lengths, or items must be null.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        /// <summary>
        /// Sorts the elements in a one-dimensional System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable implementation of each element.</param>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer behaves like Sort() above and has the same IComparable requirement.
            System.Array.Sort((System.Array)_array, (comparer == null) ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts a pair of System.Array objects (one containing the keys and the other containing the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys </param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements.</param>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // As with the other key/item overloads, only the passed arrays are reordered.
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using the System.IComparable implementation of each element of the System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements to sort.</param>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts elements index through index + length - 1 in place, and that range must lie
            // inside the array.
            System.Array.Sort<System.Reflection.AssemblyName>(_array, index, length);
        }
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the items) based on the keys in the first System.Array using the System.IComparable implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys </param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements to sort.</param>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        /// <summary>
        /// Sorts a range of elements in a one-dimensional System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements to sort.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable implementation of each element.</param>
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, (comparer == null) ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the items) based on the keys in the first System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys </param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements to sort.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable implementation of each element.</param>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
        }
        #region Object members
        /// <summary>
        /// Gets Type for this object instance.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            // Returns the runtime type of the inner array, not of this wrapper. GetWrappedType
            // below returns the wrapper's type.
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Get original object wrapped or This if unwrapped object is not available.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
        }
        /// <summary>
        /// Gets real pointer for this instance of object.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        /// <summary>
        /// Convert this object type to ClrObject type.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        #endregion
        #region IClrObject members
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        /// <summary>
        /// Sets the number of elements in the array to a new value.
        /// </summary>
        /// <param name="newSize">The new size of the array. This can be 0 (zero) to specify an empty array.</param>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array and replaces the field. Growing from 3 to 5 keeps the three
            // elements and adds two nulls, and shrinking to 2 drops the last element. Anything
            // still holding the old array (another wrapper, a clone, a converted array, or a
            // read-only view) keeps the old contents and size. A negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType reports this wrapper's own type, because GetType above is hidden with
            // new.
            return (Type)base.GetType();
        }
        #endregion
        #endregion Methods
        #region Predicate
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array, so later element writes show through it.
            // After a Resize it still shows the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The wrapped predicate is unwrapped and cast on every element call. It must be a
            // Predicate<System.Reflection.AssemblyName>, or the first call throws
            // InvalidCastException. On an empty array it is never called, so a wrong type goes
            // unnoticed and the result is false.
            return System.Array.Exists(_array, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(72)]
        public AssemblyName Find(GenericPredicate match)
        {
            // Returns null when no element matches, and also when the matching element is itself
            // null.
            return (AssemblyName)System.Array.Find(_array, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(73)]
        public AssemblyNameArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array, which the implicit conversion wraps. When nothing
            // matches the result is an empty array, not null, and it shares nothing with this
            // array.
            return (AssemblyNameArray)System.Array.FindAll(_array, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches, including on an empty array.
            return System.Array.FindIndex(_array, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Scans from startIndex to the end; startIndex may equal Length, which gives -1.
            return System.Array.FindIndex(_array, startIndex, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans startIndex through startIndex + count - 1, and that range must lie inside the
            // array.
            return System.Array.FindIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(77)]
        public AssemblyName FindLast(GenericPredicate match)
        {
            // Scans from the end backwards. Returns null when nothing matches.
            return (AssemblyName)System.Array.FindLast(_array, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backwards from startIndex to index 0.
            return System.Array.FindLastIndex(_array, startIndex, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans backwards over count elements ending at startIndex. For example, startIndex 4
            // with count 3 checks elements 4, 3 and 2.
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must be an Action<System.Reflection.AssemblyName>; it is unwrapped and
            // cast on each call. It runs once per element in index order, null elements included.
            System.Array.ForEach(_array, (a) => { ((System.Action<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without calling the predicate.
            return System.Array.TrueForAll(_array, (a) => { return ((System.Predicate<System.Reflection.AssemblyName>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        #endregion Predicate
    }
}
