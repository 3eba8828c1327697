using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps an array of System.ServiceModel.Configuration.ServiceElement objects and exposes the array operations.
    /// </summary>
    public class ServiceElementArray : IClrObject
    {
        /// <summary>
        /// Encapsulated ClrObject.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceElement[] _array;

        /// <summary>
        /// Creates an instance of wrapper class or converts a given object to a wrapper class.
        /// </summary>
        /// <param name="array">The wrapped object</param>
        public ServiceElementArray(System.Array array)
        {
            // The cast throws when the array's element type does not fit ServiceElement; a null
            // array gets through and only fails on first use.
            _array = (System.ServiceModel.Configuration.ServiceElement[])array;
        }

        /// <summary>
        /// Creates an instance of wrapper class or converts a given object to a wrapper class.
        /// </summary>
        /// <param name="array">The wrapped object</param>
        public ServiceElementArray(System.ServiceModel.Configuration.ServiceElement[] array)
        {
            // The caller's array is held by reference, not copied, so later changes from either
            // side show up on both.
            _array = array;
        }

        /// <summary>
        /// Creates an instance of array with <paramref name="Capacity"/> items.
        /// </summary>
        /// <param name="Capacity">Size of the array</param>
        public ServiceElementArray(Int32 Capacity)
        {
            // Every slot starts as null, so GetValue and the lookup methods can meet null entries
            // until they are set.
            _array = new System.ServiceModel.Configuration.ServiceElement[Capacity];
        }

        /// <summary>
        /// Creates an instance of wrapper class or converts a given object to a wrapper class.
        /// </summary>
        /// <param name="array">The wrapped object</param>
        public ServiceElementArray(ClrObject array)
        {
            // Order matters: the wrapper test comes first, because a wrapper also stands for an
            // array and would otherwise go through the general unwrap path.
            if (array.Unwrap() is ServiceElementArray)
            {
                // Another wrapper's array is shared, not copied, so the two wrappers see each
                // other's element changes.
                _array = (array.Unwrap() as ServiceElementArray)._array;
            }
            else if (array.IsArray)
            {
                // An array that is not really a ServiceElement array makes this cast throw, and
                // the object is then never built.
                _array = (System.ServiceModel.Configuration.ServiceElement[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Anything that is neither a wrapper nor an array becomes a one-element array, so
                // a single entry gives Length 1; an object of another type fails the cast.
                _array = new System.ServiceModel.Configuration.ServiceElement[] { (System.ServiceModel.Configuration.ServiceElement)array.Unwrap() };
            }
        }

        /// <summary>
        /// Destroys instance of <see cref="ServiceElementArray"/>
        /// </summary>
        ~ServiceElementArray()
        {
            // Clearing the field here does not free the elements, because other holders of the
            // same array keep it alive.
            _array = null;
        }
             
        /// <summary>
        /// Converts array to its wrapper.
        /// </summary>
        /// <param name="array">Object to convert</param>
        /// <returns>Wrapped object</returns>
        public static implicit operator ServiceElementArray (System.ServiceModel.Configuration.ServiceElement[] array)
        {
            if (array == null)
                return null;
            // Null stays null instead of turning into a wrapper around a null array, whose members
            // would all throw.
            return new ServiceElementArray(array);        
        }

        /// <summary>
        /// Unwraps the wrapped object.
        /// </summary>
        /// <param name="array">Object to unwrap</param>
        /// <returns>Wrapped object</returns>
        public static implicit operator System.ServiceModel.Configuration.ServiceElement[] (ServiceElementArray array)
        {
            if (array == null)
                return null;
            // This hands out the live inner array, so changes the caller makes go straight into
            // this wrapper.
            return array._array; 
        }

        /// <summary>
        /// Converts ClrObject to its wrapper.
        /// </summary>
        /// <param name="array">Object to convert</param>
        /// <returns>Wrapped object</returns>
        public static implicit operator ServiceElementArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new ServiceElementArray(array);
        }

        /// <summary>
        /// Converts wrapper to its ClrObject.
        /// </summary>
        /// <param name="array">Object to unwrap</param>
        /// <returns>Wrapped object</returns>
        public static implicit operator ClrObject(ServiceElementArray array)
        {
            if (array == null)
                return null;
            // This wraps the wrapper itself, not the inner array; use AsClrObject to get the
            // array's own ClrObject.
            return new ClrObject(array);
        }
                        
        /// <summary>
        /// Gets a value indicating whether the System.Array has a fixed size.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }
              
        /// <summary>
        /// Gets a value indicating whether the System.Collections.IList is read-only.
        /// </summary>
        [DispId(1)]
        public Boolean IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }
               
        /// <summary>
        /// Gets a value indicating whether access to the System.Array is synchronized (thread safe).
        /// </summary>
        [DispId(2)]
        public Boolean IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }
              
        /// <summary>
        /// Gets the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(3)]
        public Int32 Length
        {
            get { return _array.Length; }
        }
        
        /// <summary>
        /// Gets a long integer that represents the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            // Length is widened to Int64 here, so the value always equals Length and never goes
            // above Int32.MaxValue.
            get { return _array.Length; }
        }
        
        /// <summary>
        /// Gets the rank (number of dimensions) of the System.Array..
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        {
            // The field is a one-dimensional array, so this is always 1; the two- and three-index
            // overloads further down throw on it.
            get { return _array.Rank; }
        }
               
        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(6)]
        public System.Object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
              
        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ {
            // This is the same object as SyncRoot, handed out as a ClrObject for late-bound
            // callers that cannot take a plain object.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
 
        /// <summary>
        /// Gets or sets the item of the array.
        /// </summary>
        /// <param name="Index">The index of the element</param>        
        /// <returns>The wrapped element</returns>
        [DispId(8)]
        public new ServiceElement this[int Index]
        {
            // The indexer goes through the 32-bit GetValue and SetValue, so it has the same bounds
            // checks and the same conversions.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable<T> generic interface implemented by each element of the System.Array and by the specified object.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array.</returns>
        [DispId(9)]
        public Int32 BinarySearch(ServiceElement value)
        {
            // The array has to be sorted by the same ordering first, or the result means nothing;
            // a negative result is the bitwise complement of the index where the value would go.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ServiceElement)value); 
        }
        
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific element, using the specified comparer.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array.</returns>
        [DispId(10)]
        public Int32 BinarySearch(ServiceElement value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null so that each element's own IComparable decides
            // the order.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ServiceElement)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable<T> generic interface implemented by each element of the System.Array and by the specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array.</returns>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, ServiceElement value)
        {
            // Index and length have to lie inside the array; for example index 2 with length 3
            // needs a Length of at least 5, or this throws.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ServiceElement)value);
        }
        
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified comparer.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array.</returns>
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, ServiceElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ServiceElement)value, comparer == null ? null : comparer.AsObject);
        }
                
        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Cleared slots become null, not removed, so Length stays the same.
            System.Array.Clear(_array,index, length);            
        }
               
        /// <summary>
        /// Creates a shallow copy of the wrapper and of the encapsulated array.
        /// </summary>
        /// <returns>A shallow copy of the wrapper.</returns>
        [DispId(14)]
        public ServiceElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ServiceElementArray((System.ServiceModel.Configuration.ServiceElement[])_array?.Clone());            
        }
        
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">The index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The array that receives the data.</param>
        /// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
        /// <param name="length">The number of elements to copy.</param>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // When the types do not fit exactly, ConstrainedCopy throws before writing anything,
            // so the destination is never left half-written.
            System.Array.ConstrainedCopy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }
        
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The array that receives the data.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copying starts at index 0 of both arrays; a length greater than either Length
            // throws.
            System.Array.Copy(_array,destinationArray,length);
        }
        
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">The array that receives the data.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [DispId(17)]        
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destination array at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
                
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The array that receives the data.</param>
        /// <param name="destinationIndex">A 64-bit integer that represents the index in the destination array at which storing begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        /// <summary>
        /// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from the current array.</param>
        /// <param name="index">A 32-bit integer that represents the index in the array at which copying begins.</param>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // The destination needs room from index onward; with 5 elements and index 3, its
            // Length has to be at least 8.
            _array.CopyTo(array, index);
        }
        
        /// <summary>
        /// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from the current array.</param>
        /// <param name="index">A 64-bit integer that represents the index in the array at which copying begins.</param>
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }
        
        /// <summary>
        /// Returns an enumerator that iterates through the System.Array.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator for the System.Array.</returns>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // This walks the live array, so changes made during the walk show up in it.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Returns ICloneable interface implemented by the encapsulated array.
        /// </summary>
        /// <returns>ICloneable interface</returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// Returns IList interface implemented by the encapsulated array.
        /// </summary>
        /// <returns>IList interface</returns>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // Through the IList view items can be replaced but not added or removed, because an
            // array has a fixed size.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        /// <summary>
        /// Returns ICollection interface implemented by the encapsulated array.
        /// </summary>
        /// <returns>ICollection interface</returns>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Gets the length of the specified dimension of the array (32-bit integer version).
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the array whose length needs to be determined.</param>
        /// <returns>A 32-bit integer that represents the number of elements in the specified dimension of the array.</returns>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }
        
        /// <summary>
        /// Gets the length of the specified dimension of the array (64-bit integer version).
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the array whose length needs to be determined.</param>
        /// <returns>A 64-bit integer that represents the number of elements in the specified dimension of the array.</returns>
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the array whose starting index needs to be determined.</param>
        /// <returns>The index of the first element of the specified dimension in the array.</returns>
        [DispId(28)]
        public System.Int32 GetLowerBound(System.Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        
        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the array whose upper bound needs to be determined.</param>
        /// <returns>The index of the last element of the specified dimension in the array.</returns>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        
        /// <summary>
        /// Gets the value at the specified position in the one-dimensional array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the position of the array element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional array.</returns>
        [DispId(30)]
        public ServiceElement GetValue(Int32 index)
        {
            // The value goes through two casts, first to the configuration type and then to the
            // ServiceElement wrapper, so a null slot comes out as whatever that conversion gives
            // for null.
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue(index);
        }
        
        /// <summary>
        /// Gets the value at the specified position in the one-dimensional array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">A 64-bit integer that represents the position of the array element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional array.</returns>
        [DispId(31)]
        public ServiceElement GetValue(Int64 index)
        {
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue(index);
        }
        
        /// <summary>
        /// Gets the value at the specified position in the multidimensional array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="indices">An array of 32-bit integers that represents the indexes specifying the position of the array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional array.</returns>
        [DispId(32)]
        public ServiceElement GetValue(Int32Array indices)
        {
            // The index array has to hold exactly Rank entries, which here means one.
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue((int[])indices); 
        }
        
        /// <summary>
        /// Gets the value at the specified position in the multidimensional array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="indices">An array of 64-bit integers that represents the indexes specifying the position of the array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional array.</returns>
        [DispId(33)]
        public ServiceElement GetValue(Int64Array indices)
        {
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue((long[])indices); 
        }
        
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the array element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the array element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional array.</returns>
        [DispId(34)]
        public ServiceElement GetValue(Int32 index1, Int32 index2)
        {
            // The field is always one-dimensional, so the two-index form throws a rank error.
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue(index1, index2);
        }
        
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the array element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the array element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional array.</returns>
        [DispId(35)]
        public ServiceElement GetValue(Int64 index1, Int64 index2)
        {
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue(index1, index2);
        }
        
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the array element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the array element to get.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the array element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional array.</returns>
        [DispId(36)]
        public ServiceElement GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue(index1, index2, index3);
        }
        
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the array element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the array element to get.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the array element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional array.</returns>
        [DispId(37)]
        public ServiceElement GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (ServiceElement)(System.ServiceModel.Configuration.ServiceElement)_array.GetValue(index1, index2, index3);
        }
        
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <returns>The index of the first occurrence of value within the entire array, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(38)]
        public Int32 IndexOf(ServiceElement value)
        {
            // Elements are compared with their Equals method, so a null value finds the first null
            // slot; no match gives -1, because the lower bound is 0.
            return System.Array.IndexOf(_array,(System.ServiceModel.Configuration.ServiceElement)value);
        }
        
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional System.Array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in array that extends from startIndex to the last element, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(39)]
        public Int32 IndexOf(ServiceElement value, Int32 startIndex)
        {
            // A startIndex equal to Length is allowed and just finds nothing.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceElement)value, startIndex);
        }
        
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional System.Array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in array that starts at startIndex and contains the number of elements specified in count, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(40)]
        public Int32 IndexOf(ServiceElement value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceElement)value, startIndex, count);
        }
        
        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // For a reference-type array Initialize changes nothing and leaves every entry as it
            // is.
            _array.Initialize();
        }
        
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <returns>The index of the last occurrence of value within the entire one-dimensional System.Array, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(42)]
        public Int32 LastIndexOf(ServiceElement value)
        {
            return System.Array.LastIndexOf(_array,(System.ServiceModel.Configuration.ServiceElement)value);
        }
        
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional System.Array that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>        
        /// <returns>The index of the last occurrence of value within the range of elements in array that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(43)]
        public Int32 LastIndexOf(ServiceElement value, Int32 startIndex)
        {
            // The search runs backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceElement)value, startIndex);
        }
        
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional System.Array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in array that contains the number of elements specified in count and ends at startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(44)]
        public Int32 LastIndexOf(ServiceElement value, Int32 startIndex, Int32 count)
        {
            // The searched range ends at startIndex and holds count elements, so for example
            // startIndex 5 with count 3 looks at 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceElement)value, startIndex, count);
        }
         
        /// <summary>
        /// Reverses the order of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the order of the elements in a range of elements in the one-dimensional System.Array.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array,index,length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element to set.</param>
        [DispId(47)]
        public void SetValue(ServiceElement value, Int32 index)
        {
            // The conversion back to the configuration type runs before the store, so a conversion
            // error leaves the slot as it was.
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, index);
        }
        
        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element to set.</param>
        [DispId(48)]
        public void SetValue(ServiceElement value, Int64 index)
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, index);
        }
        
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as int32s.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A 32-bit integer array of the indexes specifying the position of the element to set.</param>
        [DispId(49)]
        public void SetValue(ServiceElement value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, (int[])indices);
        }
        
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as int64s.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A 64-bit integer array of the indexes specifying the position of the element to set.</param>
        [DispId(50)]
        public void SetValue(ServiceElement value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, (long[])indices);
        }        
        
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        [DispId(51)]
        public void SetValue(ServiceElement value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, index1, index2);
        }        
        
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        [DispId(52)]
        public void SetValue(ServiceElement value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, index1, index2);
        }        
        
        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array element to set.</param>
        [DispId(53)]
        public void SetValue(ServiceElement value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array element to set.</param>
        [DispId(54)]
        public void SetValue(ServiceElement value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceElement)value, index1, index2, index3);
        }
        
        /// <summary>
        /// Sorts the elements in the entire System.Array using the System.IComparable<T> generic interface implementation of each element of the System.Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Every element has to be comparable; null entries sort first, and sorting is not
            // stable, so equal entries can change places.
            System.Array.Sort(_array);
        }
        
        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable<T> generic interface implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the keys in the keys System.Array.</param>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This never touches the wrapped array, only the two arrays passed in.
            System.Array.Sort(keys, items);
        }
        
        /// <summary>
        /// Sorts the elements in the entire one-dimensional System.Array using the specified comparer.
        /// </summary>
        /// <param name="comparer">The default comparer to use to compare the elements of array with each other.</param>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // This works on the wrapped array itself, so every wrapper that shares it sees the new
            // order.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified comparer.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the keys in the keys System.Array.</param>
        /// <param name="comparer">The comparer to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using the System.IComparable<T> generic interface implementation of each element of the System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }
        
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable<T> generic interface implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the keys in the keys System.Array.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        
        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using the specified comparer.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The comparer to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified comparer.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the keys in the keys System.Array.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The comparer to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Gets the metadata information about this object.
        /// </summary>
        /// <returns>The meta data for this object.</returns>
        [DispId(63)]
        public new Type GetType()
        {
            // This gives the inner array's type, not the wrapper's; GetWrappedType gives the
            // wrapper's.
            return _array.GetType();
        }

        /// <summary>
        /// Returns encapsulated CLR object.
        /// </summary>
        /// <returns>Encapsulated CLR object</returns>
        [DispId(64)]
        public new Object Unwrap()
        {
            // This hands out the live array, not a copy.
            return _array;
        }

        /// <summary>
        /// Returns pointer to the object.
        /// </summary>
        /// <returns>IntPtr</returns>
        [DispId(65)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// Converts given object to ClrObject or returns base ClrObject.
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(66)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        /// <summary>
        /// Converts given object to array.
        /// </summary>
        /// <returns>Array</returns>
        [DispId(67)]
        public Array AsArray()
        {
            // This is the same live array as Unwrap, typed as Array.
            return _array;
        }

        /// <summary>
        /// Sets the number of elements in the array.
        /// </summary>
        /// <param name="newSize">The new number of elements in the array.</param>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize replaces the field with a new array whenever the size changes, so other
            // wrappers, clones and callers still holding the old array keep the old length and
            // stop seeing later changes made here. A negative size throws and leaves the field as
            // it was.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Returns type of the wrapper object.
        /// </summary>
        /// <returns>Type of the wrapper object</returns>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // This is object.GetType, because the hiding GetType above reports the inner array's
            // type instead.
            return base.GetType();
        }

        /// <summary>
        /// Returns a read-only IList<T> wrapper for the current collection.
        /// </summary>
        /// <returns>A read-only IList<T> wrapper around the current collection.</returns>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view stays on the current array and follows its element changes, but
            // keeps the old array after a Resize.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Determines whether the specified array contains elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the elements to search for.</param>
        /// <returns>true if the array contains one or more elements that match the conditions defined by the specified predicate; otherwise, false.</returns>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast again on every element, so a match that does not
            // unwrap to a Predicate of ServiceElement fails with an invalid cast on the first
            // element, while an empty array never touches it and returns false.
            return System.Array.Exists(_array, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified predicate, if found; otherwise, null.</returns>
        [DispId(72)]
        public ServiceElement Find(GenericPredicate match)
        {
            // Array.Find returns null when nothing matches, and that null passes through the
            // explicit conversion to ServiceElement, so how a null converts decides what a script
            // caller sees on no match.
            return (ServiceElement)System.Array.Find(_array, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the elements to search for.</param>
        /// <returns>An array containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty array.</returns>
        [DispId(73)]
        public ServiceElementArray FindAll(GenericPredicate match)
        {
            // The result of Array.FindAll is a new array, turned into a new wrapper by the
            // implicit conversion, so changes to it do not reach this array; with no match it is
            // an empty array, never null.
            return System.Array.FindAll(_array, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // No match gives -1, which is the same as what an empty array gives.
            return System.Array.FindIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // A startIndex equal to Length is allowed and gives -1.
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The last element that matches the conditions defined by the specified predicate, if found; otherwise, null.</returns>
        [DispId(77)]
        public ServiceElement FindLast(GenericPredicate match)
        {
            return (ServiceElement)System.Array.FindLast(_array, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matchesthe conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that extends from the first element to the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The range ends at startIndex and holds count elements, counting backward.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the array.
        /// </summary>
        /// <param name="action">The System.Action<T> delegate to perform on each element of the array.</param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped again for each element, and an exception thrown by it stops
            // the walk, leaving earlier elements already processed.
            System.Array.ForEach(_array, a => {((System.Action<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(action)).Invoke(a); } );
        }

        /// <summary>
        /// Determines whether every element in the array matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate<T> delegate that defines the conditions to check against the elements.</param>
        /// <returns>true if every element in the array matches the conditions defined by the specified predicate; otherwise, false. If the array has no elements, the return value is true.</returns>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without unwrapping or invoking the predicate, so a bad
            // predicate only shows up once there is at least one element.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.ServiceModel.Configuration.ServiceElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }                       
    }
}
