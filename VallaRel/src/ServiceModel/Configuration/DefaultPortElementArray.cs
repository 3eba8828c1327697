using System;
using System.Linq;
using System.ServiceModel.Configuration;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements wrapper class for
    /// DefaultPortElement[](System.ServiceModel.Configuration).
    /// </summary>
    public class DefaultPortElementArray:
        IClrObject
    {
        /// <summary>
        /// Implements constructors and destructors and internal instance for
        /// DefaultPortElement[] (System.ServiceModel.Configuration).
        /// </summary>
        public DefaultPortElementArray(System.Array array)  
        {
            // Throws InvalidCastException unless the argument really is a DefaultPortElement[].
            // The array is kept by reference and not copied.
            _array = (System.ServiceModel.Configuration.DefaultPortElement[])array;
        }
        
		/// <summary>
		/// Implementation constructor for DefaultPortElementArray
		/// </summary>
		public DefaultPortElementArray(System.ServiceModel.Configuration.DefaultPortElement[] array)  
		{
		    // The caller's array is stored without a copy, so writes through this wrapper change
		    // the caller's array and the reverse.
		    _array = array;
		}
		
		/// <summary>
		/// Implementation constructor for DefaultPortElementArray
		/// </summary>
		public DefaultPortElementArray(int Capacity)  
		{
		    // Every slot starts as null until it is set. A negative Capacity throws
		    // OverflowException when the array is allocated.
		    _array = new System.ServiceModel.Configuration.DefaultPortElement[Capacity];
		}
		
		/// <summary>
		/// Implementation constructor for DefaultPortElementArray
		/// </summary>
		public DefaultPortElementArray(ClrObject array)  
        {
            // The wrapper test must come first. If it comes first, the new wrapper shares the
            // existing wrapper's backing array instead of falling through to the single-element
            // case below.
            if (array.Unwrap() is DefaultPortElementArray)
            {
                // Takes the same array reference, so both wrappers see each other's element writes
                // until one of them is resized.
                _array = (array.Unwrap() as DefaultPortElementArray)._array;
                return;
            }
            // A true array is unwrapped and cast. This throws InvalidCastException if its element
            // type is not DefaultPortElement.
            if (array.IsArray)
            {
                _array = (System.ServiceModel.Configuration.DefaultPortElement[])ClrUtils.UnWrapArray(array);
                return;
            }
            // Any other value is treated as one element and gives an array of length 1. A value of
            // another type makes the cast throw InvalidCastException.
            _array = new System.ServiceModel.Configuration.DefaultPortElement[] { (System.ServiceModel.Configuration.DefaultPortElement)array.Unwrap() };
        }
		
		/// <summary>
		/// The finalizer only drops the field reference. It releases nothing else.
		/// </summary>
		~DefaultPortElementArray()  
		{
		    _array = null;
		}
		
		/// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="array"> DefaultPortElement[] not documented</param>
		/// <returns>DefaultPortElementArray wrapped type</returns>
		public static implicit operator DefaultPortElementArray (System.ServiceModel.Configuration.DefaultPortElement[] array)  
		{  
		    // A null array maps to null rather than to a wrapper around null.
		    if (array == null)
		    { 
		        return null;
		    }
		    return new DefaultPortElementArray(array);
		}
		
		/// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="array"> DefaultPortElement as wrapped type</param>
		/// <returns>DefaultPortElement[] as unwrapped type</returns>
		public static implicit operator System.ServiceModel.Configuration.DefaultPortElement [](DefaultPortElementArray array)  
		{  
		    // Returns the backing array itself, so changes to the result are visible through this
		    // wrapper.
		    if (array == null)
		    { 
		        return null;
		    }
		    return array._array;
		}
		
		/// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="array"> DefaultPortElement not documented</param>
		/// <returns>DefaultPortElementArray wrapped type</returns>
		public static implicit operator DefaultPortElementArray (ClrObject array)  
		{  
		    // A null ClrObject maps to null. Anything else goes through the ClrObject constructor
		    // and its three-way dispatch.
		    if (array == null)
		    { 
		        return null;
		    }
		    return new DefaultPortElementArray(array);
		}
		
		/// <summary>
		/// implicit constructor. 
		/// </summary>
		/// <param name="array"> DefaultPortElement as wrapped type</param>
		/// <returns>DefaultPortElement as ClrObject</returns>
		public static implicit operator ClrObject (DefaultPortElementArray array)  
		{  
		    if (array == null)
		    { 
		        return null;
		    }
		    // Unlike the element wrapper, this wraps the wrapper object itself, not _array. The
		    // ClrObject constructor's first branch relies on this and unwraps back to a
		    // DefaultPortElementArray.
		    return new ClrObject(array);
		}
        
        /// <summary>
		/// typed internal instance of unwrapped type System.ServiceModel.Configuration.DefaultPortElement[]
		/// </summary>
        private System.ServiceModel.Configuration.DefaultPortElement[] _array;
    
        
        /// <summary>
		/// read-only property IsFixedSize
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsFixedSize
        {
            get
            { 
                // A one-dimensional CLR array always reports a fixed size. Only Resize changes the
                // length, and it does so by replacing the array.
                return _array.IsFixedSize;
            }
        }
        
        /// <summary>
		/// read-only property IsReadOnly
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool IsReadOnly
        {
            get
            { 
                // A plain CLR array reports false here, so elements can be set.
                return _array.IsReadOnly;
            }
        }
        
        /// <summary>
		/// read-only property IsSynchronized
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool IsSynchronized
        {
            get
            { 
                return _array.IsSynchronized;
            }
        }
        
        /// <summary>
		/// read-only property Length
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public int Length
        {
            get
            { 
                return _array.Length;
            }
        }
        
        /// <summary>
		/// read-only property LongLength
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public long LongLength
        {
            get
            { 
                return _array.LongLength;
            }
        }
        
        /// <summary>
		/// read-only property Rank
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Rank
        {
            get
            { 
                return _array.Rank;
            }
        }
        
        /// <summary>
		/// read-only property SyncRoot
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public object SyncRoot
        {
            get
            { 
                return _array.SyncRoot;
            }
        }
        
        /// <summary>
		/// read-only property SyncRoot_
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ClrObject SyncRoot_
        {
            get
            { 
                // Wraps the same SyncRoot object that the property above returns, for clients that
                // need a ClrObject.
                return _array.SyncRoot.AsClrObject();
            }
        }
        
        /// <summary>
		/// Gets or sets Item.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public DefaultPortElement this[int Index]
        {
            get
            {
                // Goes through GetValue, so each read creates a new wrapper around the stored
                // element. A null slot yields null.
                return GetValue(Index);
            }
    		
    		set
            {
                // Note the argument order: value first, then index, as SetValue expects.
                SetValue(value, Index);
            }
        }
        
        /// <summary>
		/// BinarySearch
		/// Searches an entire one-dimensional sorted System.Array for a specific element,
		/// using the System.IComparable interface implemented by each element of the System.Array
		/// and by the specified object.
		/// array
		/// The sorted one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to search for.
		/// 
		/// Int32 Returns
		/// The index of the specified value in the specified array, if value is found. If the value
		/// is not found and is less than one or more elements in array, a negative number which is
		/// the bitwise complement of the index of the first element that is larger than value. If
		/// the value is not found and value is greater than any of the elements in array, a negative
		/// number which is the bitwise complement of (the index of the last element plus 1).
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public int BinarySearch(DefaultPortElement value)  
		{
		    // The array must already be sorted by the same ordering, or the result is undefined.
		    // On a miss the result is the bitwise complement of the insertion point. For example,
		    // a value that belongs before index 2 returns ~2, which is -3.
		    return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.DefaultPortElement)value);
		}
        
        /// <summary>
		/// BinarySearch
		/// Searches an entire one-dimensional sorted System.Array for a specific element,
		/// using the System.IComparable interface implemented by each element of the System.Array
		/// and by the specified object.
		/// array
		/// The sorted one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to search for.
		/// 
		/// comparer
		/// The System.IComparable implementation to use when comparing elements. -or- null to
		/// use the System.IComparable implementation of each element.
		/// 
		/// Int32 Returns
		/// The index of the specified value in the specified array, if value is found. If the value
		/// is not found and is less than one or more elements in array, a negative number which is
		/// the bitwise complement of the index of the first element that is larger than value. If
		/// the value is not found and value is greater than any of the elements in array, a negative
		/// number which is the bitwise complement of (the index of the last element plus 1).
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public int BinarySearch(DefaultPortElement value, IComparer comparer)  
		{
		    // A null comparer is passed on as null, so each element's own IComparable is used.
		    // Otherwise the wrapper is unwrapped to the inner IComparer.
		    return System.Array.BinarySearch(_array, (object)(System.ServiceModel.Configuration.DefaultPortElement)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
        
        /// <summary>
		/// BinarySearch
		/// Searches a range of elements in a one-dimensional sorted System.Array for a value,
		/// using the System.IComparable interface implemented by each element of the System.Array
		/// and by the specified value.
		/// array
		/// The sorted one-dimensional System.Array to search.
		/// 
		/// index
		/// The starting index of the range to search.
		/// 
		/// length
		/// The length of the range to search.
		/// 
		/// value
		/// The object to search for.
		/// 
		/// Int32 Returns
		/// The index of the specified value in the specified array, if value is found. If the value
		/// is not found and is less than one or more elements in array, a negative number which is
		/// the bitwise complement of the index of the first element that is larger than value. If
		/// the value is not found and value is greater than any of the elements in array, a negative
		/// number which is the bitwise complement of (the index of the last element plus 1).
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public int BinarySearch(int index, int length, DefaultPortElement value)  
		{
		    // The range [index, index + length) must lie within the array and be sorted.
		    // Complemented results are still indexes into the whole array, not offsets into the
		    // range.
		    return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.DefaultPortElement)value);
		}
        
        /// <summary>
		/// BinarySearch
		/// Searches a range of elements in a one-dimensional sorted System.Array for a value,
		/// using the System.IComparable interface implemented by each element of the System.Array
		/// and by the specified object.
		/// array
		/// The sorted one-dimensional System.Array to search.
		/// 
		/// index
		/// The starting index of the range to search.
		/// 
		/// length
		/// The length of the range to search.
		/// 
		/// value
		/// The object to search for.
		/// 
		/// comparer
		/// The System.IComparable implementation to use when comparing elements. -or- null to
		/// use the System.IComparable implementation of each element.
		/// 
		/// Int32 Returns
		/// The index of the specified value in the specified array, if value is found. If the value
		/// is not found and is less than one or more elements in array, a negative number which is
		/// the bitwise complement of the index of the first element that is larger than value. If
		/// the value is not found and value is greater than any of the elements in array, a negative
		/// number which is the bitwise complement of (the index of the last element plus 1).
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public int BinarySearch(int index, int length, DefaultPortElement value, IComparer comparer)  
		{
		    // Comparer handling is the same as in the two-argument overload. A null comparer means
		    // element-wise IComparable.
		    return System.Array.BinarySearch(_array, index, length, (object)(System.ServiceModel.Configuration.DefaultPortElement)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
        
        /// <summary>
		/// Clear
		/// Sets a range of elements in the System.Array to zero or null references,
		/// depending on the element type.
		/// array
		/// The System.Array whose elements need to be cleared.
		/// 
		/// index
		/// The starting index of the range of elements to clear.
		/// 
		/// length
		/// The number of elements to clear.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public void Clear(int index, int length)  
		{
		    // Sets the slots in [index, index + length) to null. For example, index 1 with length
		    // 2 on five elements nulls slots 1 and 2 and leaves the others.
		    System.Array.Clear(_array, index, length);
		}
        
        /// <summary>
		/// Clone
		/// Creates a shallow copy of the System.Array.
		/// 
		/// Object Returns
		/// return type documentation not available.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public DefaultPortElementArray Clone()  
		{
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DefaultPortElementArray((System.ServiceModel.Configuration.DefaultPortElement[])_array?.Clone());
		}
        
        /// <summary>
		/// ConstrainedCopy
		/// Copies a range of elements from an System.Array starting at the specified source
		/// index and pastes them to another System.Array starting at the specified destination
		/// index. Guarantees that all changes are undone if the copy does not succeed completely.
		/// sourceArray
		/// The System.Array that contains the data to copy.
		/// 
		/// sourceIndex
		/// A 32-bit integer that represents the index in the sourceArray at which copying begins.
		/// 
		/// destinationArray
		/// The System.Array that receives the data.
		/// 
		/// destinationIndex
		/// A 32-bit integer that represents the index in the destinationArray at which storing
		/// begins.
		/// 
		/// length
		/// A 32-bit integer that represents the number of elements to copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)  
		{
		    // Either all elements are copied or the destination is left unchanged. The
		    // destination's element type must accept DefaultPortElement without a widening
		    // conversion.
		    System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
        
        /// <summary>
		/// Copy
		/// Copies a range of elements from an System.Array starting at the first element and pastes
		/// them into another System.Array starting at the first element. The length is specified
		/// as a 32-bit integer.
		/// sourceArray
		/// The System.Array that contains the data to copy.
		/// 
		/// destinationArray
		/// The System.Array that receives the data.
		/// 
		/// length
		/// A 32-bit integer that represents the number of elements to copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public void Copy(Array destinationArray, int length)  
		{
		    // Copies from index 0 of both arrays. length must not exceed either array's length.
		    System.Array.Copy(_array, destinationArray, length);
		}
        
        /// <summary>
		/// Copy
		/// Copies a range of elements from an System.Array starting at the first element and pastes
		/// them into another System.Array starting at the first element. The length is specified
		/// as a 64-bit integer.
		/// sourceArray
		/// The System.Array that contains the data to copy.
		/// 
		/// destinationArray
		/// The System.Array that receives the data.
		/// 
		/// length
		/// A 64-bit integer that represents the number of elements to copy. long must be
		/// in the range of zero through the size of the System.Array minus 1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public void Copy(Array destinationArray, long length)  
		{
		    // Same as the int overload. The 64-bit length must still fit both arrays.
		    System.Array.Copy(_array, destinationArray, length);
		}
        
        /// <summary>
		/// Copy
		/// Copies a range of elements from an System.Array starting at the specified source index
		/// and pastes them to another System.Array starting at the specified destination index.
		/// The length and the indexes are specified as 32-bit integers.
		/// sourceArray
		/// The System.Array that contains the data to copy.
		/// 
		/// sourceIndex
		/// A 32-bit integer that represents the index in the sourceArray at which copying begins.
		/// 
		/// destinationArray
		/// The System.Array that receives the data.
		/// 
		/// destinationIndex
		/// A 32-bit integer that represents the index in the destinationArray at which storing
		/// begins.
		/// 
		/// length
		/// A 32-bit integer that represents the number of elements to copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)  
		{
		    // Source and destination ranges must both lie within their arrays. Overlapping ranges
		    // within one array are handled as though the source were copied out first.
		    System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
        
        /// <summary>
		/// Copy
		/// Copies a range of elements from an System.Array starting at the specified source index
		/// and pastes them to another System.Array starting at the specified destination index.
		/// The length and the indexes are specified as 64-bit integers.
		/// sourceArray
		/// The System.Array that contains the data to copy.
		/// 
		/// sourceIndex
		/// A 64-bit integer that represents the index in the sourceArray at which copying begins.
		/// 
		/// destinationArray
		/// The System.Array that receives the data.
		/// 
		/// destinationIndex
		/// A 64-bit integer that represents the index in the destinationArray at which storing
		/// begins.
		/// 
		/// length
		/// A 64-bit integer that represents the number of elements to copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)  
		{
		    System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
        
        /// <summary>
		/// CopyTo
		/// Copies all the elements of the current one-dimensional array to the specified one-dimensional
		/// array starting at the specified destination array index.
		/// array
		/// The one-dimensional System.Array that is the destination of the elements copied
		/// from the current System.Array.
		/// 
		/// index
		/// The index in array at which copying begins.
		/// 
		/// Exceptions
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.ArgumentOutOfRangeException
		/// index is less than the lower bound of the dimension of array.
		/// 
		/// 
		/// System.ArgumentException
		/// The current one-dimensional System.Array is multidimensional. -or- The number of
		/// elements in the source System.Array is greater than the available number of elements
		/// from index to the end of the destination array.
		/// 
		/// 
		/// System.ArrayTypeMismatchException
		/// The type of the source System.Array cannot be cast automatically to the type of the
		/// destination array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public void CopyTo(Array array, int index)  
		{
		    // The destination must be one-dimensional and have room for Length elements from index
		    // onward.
		    _array.CopyTo(array, index);
		}
        
        /// <summary>
		/// CopyTo
		/// Copies all the elements of the current one-dimensional array to the specified one-dimensional
		/// array starting at the specified destination array index.
		/// array
		/// The one-dimensional System.Array that is the destination of the elements copied
		/// from the current System.Array.
		/// 
		/// index
		/// The index in array at which copying begins.
		/// 
		/// Exceptions
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.ArgumentOutOfRangeException
		/// index is less than the lower bound of the dimension of array.
		/// 
		/// 
		/// System.ArgumentException
		/// The current one-dimensional System.Array is multidimensional. -or- The number of
		/// elements in the source System.Array is greater than the available number of elements
		/// from index to the end of the destination array.
		/// 
		/// 
		/// System.ArrayTypeMismatchException
		/// The type of the source System.Array cannot be cast automatically to the type of the
		/// destination array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public void CopyTo(Array array, long index)  
		{
		    _array.CopyTo(array, index);
		}
        
        /// <summary>
		/// AsIEnumerator
		/// Returns an System.Collections.IEnumerator for the System.Array.
		/// 
		/// IEnumerator Returns
		/// An System.Collections.IEnumerator for the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
		    // The enumerator runs over the current backing array. After Resize it keeps walking
		    // the old one.
		    return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}
        
        /// <summary>
		/// AsICloneable
		/// return a wrapped ICloneable object
		/// 
		/// ICloneable Returns
		/// The instance of the System.Collections.ICollection class as a generic ICloneable.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public ICloneable AsICloneable()
		{
		    // Wraps the backing array under the ICloneable view. Cloning through it copies the
		    // array.
		    return _array.Wrap<ICloneable>();
		}
        
        /// <summary>
		/// AsIList
		/// return a wrapped IList object
		/// 
		/// IList Returns
		/// The instance of the System.Collections.IList class as a generic IList.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public VallaRel.Collections.IList AsIList()
		{
		    // Through the IList view, element set works, but add and remove throw, because the
		    // array has a fixed size.
		    return _array.Wrap<VallaRel.Collections.IList>();
		}
        
        /// <summary>
		/// AsICollection
		/// return a wrapped ICollection object
		/// 
		/// ICollection Returns
		/// The instance of the System.Collections.ICollection class as a generic ICollection.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
		    return _array.Wrap<VallaRel.Collections.ICollection>();
		}
        
        /// <summary>
		/// GetLength
		/// Gets a 32-bit integer that represents the number of elements in the specified dimension
		/// of the System.Array.
		/// dimension
		/// A zero-based dimension of the System.Array whose length needs to be determined.
		/// 
		/// Returns
		/// A 32-bit integer that represents the number of elements in the specified dimension.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public int GetLength(int dimension)  
		{
		    // The backing array is one-dimensional, so only dimension 0 is valid. Any other value
		    // throws IndexOutOfRangeException.
		    return _array.GetLength(dimension);
		}
        
        /// <summary>
		/// GetLongLength
		/// Gets a 64-bit integer that represents the number of elements in the specified dimension
		/// of the System.Array.
		/// dimension
		/// A zero-based dimension of the System.Array whose length needs to be determined.
		/// 
		/// Returns
		/// A 64-bit integer that represents the number of elements in the specified dimension.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public long GetLongLength(int dimension)  
		{
		    return _array.GetLongLength(dimension);
		}
        
        /// <summary>
		/// GetLowerBound
		/// Gets the lower bound of the specified dimension in the System.Array.
		/// dimension
		/// A zero-based dimension of the System.Array whose lower bound needs to be determined.
		/// 
		/// Int32 Returns
		/// return type documentation not available.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public int GetLowerBound(int dimension)  
		{
		    // Always 0 for this backing array, since it is a zero-based single-dimension array.
		    return _array.GetLowerBound(dimension);
		}
        
        /// <summary>
		/// GetUpperBound
		/// Gets the upper bound of the specified dimension in the System.Array.
		/// dimension
		/// A zero-based dimension of the System.Array whose upper bound needs to be determined.
		/// 
		/// Int32 Returns
		/// return type documentation not available.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public int GetUpperBound(int dimension)  
		{
		    // Equals Length minus 1. For an empty array this is -1.
		    return _array.GetUpperBound(dimension);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the one-dimensional System.Array. The
		/// index is specified as a 32-bit integer.
		/// index
		/// A 32-bit integer that represents the position of the System.Array element to get.
		/// 
		/// Returns
		/// The value at the specified position in the one-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
        public DefaultPortElement GetValue(int index)
		{
		    // The inner element is returned through the implicit conversion, so each call builds a
		    // new wrapper and a null slot yields null.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue(index);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the one-dimensional System.Array. The
		/// index is specified as a 64-bit integer.
		/// index
		/// A 64-bit integer that represents the position of the System.Array element to get.
		/// 
		/// Returns
		/// The value at the specified position in the one-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
        public DefaultPortElement GetValue(long index)
		{
		    // Same as the int overload with a 64-bit index. The index must still be below Length.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue(index);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the multidimensional System.Array. The
		/// indexes are specified as an array of 32-bit integers.
		/// indices
		/// A one-dimensional array of 32-bit integers that represent the indexes specifying
		/// the position of the System.Array element to get.
		/// 
		/// Returns
		/// The value at the specified position in the multidimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
        public DefaultPortElement GetValue(Int32Array indices)
		{
		    // The backing array has rank 1, so indices must hold exactly one entry. Any other
		    // count throws ArgumentException.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue((int[])indices);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the multidimensional System.Array. The
		/// indexes are specified as an array of 64-bit integers.
		/// indices
		/// A one-dimensional array of 64-bit integers that represent the indexes specifying
		/// the position of the System.Array element to get.
		/// 
		/// Returns
		/// The value at the specified position in the multidimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33)]
        public DefaultPortElement GetValue(Int64Array indices)
		{
		    // As with the 32-bit form, only a single-entry index array matches the rank.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue((long[])indices);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the two-dimensional array. The indexes
		/// are specified as 32-bit integers.
		/// index1
		/// A 32-bit integer that represents the first-dimension index of the System.Array
		/// element to get.
		/// 
		/// index2
		/// A 32-bit integer that represents the second-dimension index of the System.Array
		/// element to get.
		/// 
		/// Returns
		/// The value at the specified position in the two-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
        public DefaultPortElement GetValue(int index1, int index2)
		{
		    // The two-index form needs a two-dimensional array. On this rank-1 array it always
		    // throws ArgumentException.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue(index1, index2);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the two-dimensional array. The indexes
		/// are specified as 64-bit integers.
		/// index1
		/// A 64-bit integer that represents the first-dimension index of the System.Array
		/// element to get.
		/// 
		/// index2
		/// A 64-bit integer that represents the second-dimension index of the System.Array
		/// element to get.
		/// 
		/// Returns
		/// The value at the specified position in the two-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(35)]
        public DefaultPortElement GetValue(long index1, long index2)
		{
		    // Rank mismatch as above, so this always throws ArgumentException here.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue(index1, index2);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the three-dimensional array. The indexes
		/// are specified as 32-bit integers.
		/// index1
		/// A 32-bit integer that represents the first-dimension index of the System.Array
		/// element to get.
		/// 
		/// index2
		/// A 32-bit integer that represents the second-dimension index of the System.Array
		/// element to get.
		/// 
		/// index3
		/// A 32-bit integer that represents the third-dimension index of the System.Array
		/// element to get.
		/// 
		/// Returns
		/// The value at the specified position in the three-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
        public DefaultPortElement GetValue(int index1, int index2, int index3)
		{
		    // The three-index form needs a three-dimensional array. On this rank-1 array it always
		    // throws ArgumentException.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue(index1, index2, index3);
		}
        
        /// <summary>
		/// GetValue
		/// Gets the value at the specified position in the three-dimensional array. The indexes
		/// are specified as 64-bit integers.
		/// index1
		/// A 64-bit integer that represents the first-dimension index of the System.Array
		/// element to get.
		/// 
		/// index2
		/// A 64-bit integer that represents the second-dimension index of the System.Array
		/// element to get.
		/// 
		/// index3
		/// A 64-bit integer that represents the third-dimension index of the System.Array
		/// element to get.
		/// 
		/// Returns
		/// The value at the specified position in the three-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
        public DefaultPortElement GetValue(long index1, long index2, long index3)
		{
		    // Rank mismatch as above, so this always throws ArgumentException here.
		    return (System.ServiceModel.Configuration.DefaultPortElement)_array.GetValue(index1, index2, index3);
		}
        
        /// <summary>
		/// IndexOf
		/// Searches for the specified object and returns the index of the first occurrence within
		/// the entire one-dimensional System.Array.
		/// array
		/// The one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to locate in array.
		/// 
		/// Return Value
		/// Type: System.Int32 The index of the first occurrence of value in array, if found;
		/// otherwise, the lower bound of the array minus 1.
		/// 
		/// Exceptions
		/// ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public int IndexOf(DefaultPortElement value)  
		{
		    // Matching uses the inner element's Equals, so the value is unwrapped first. Returns
		    // -1 when not found, because the lower bound is 0.
		    return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.DefaultPortElement)value);
		}
        
        /// <summary>
		/// IndexOf
		/// Searches for the specified object and returns the index of the first occurrence within
		/// the range of elements in the one-dimensional System.Array that extends from the specified
		/// index to the last element.
		/// array
		/// The one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to locate in array.
		/// 
		/// startIndex
		/// The starting index of the search. 0 (zero) is valid in an empty array.
		/// 
		/// Return Value
		/// Type: System.Int32 The index of the first occurrence of value within the range of elements
		/// in array that extends from startIndex to the last element, if found; otherwise, the
		/// lower bound of the array minus 1.
		/// 
		/// Exceptions
		/// ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// ArgumentOutOfRangeException
		/// startIndex is outside the range of valid indexes for array.
		/// 
		/// 
		/// RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public int IndexOf(DefaultPortElement value, int startIndex)  
		{
		    // The search runs from startIndex to the end. startIndex equal to Length is allowed
		    // and returns -1.
		    return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.DefaultPortElement)value, startIndex);
		}
        
        /// <summary>
		/// IndexOf
		/// Searches for the specified object and returns the index of the first occurrence within
		/// the range of elements in the one-dimensional System.Array that starts at the specified
		/// index and contains the specified number of elements.
		/// array
		/// The one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to locate in array.
		/// 
		/// startIndex
		/// The starting index of the search. 0 (zero) is valid in an empty array.
		/// 
		/// count
		/// The number of elements in the section to search.
		/// 
		/// Return Value
		/// Type: System.Int32 The index of the first occurrence of value within the range of
		/// elements in array that starts at startIndex and contains the number of elements specified
		/// in count, if found; otherwise, the lower bound of the array minus 1.
		/// 
		/// Exceptions
		/// ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// ArgumentOutOfRangeException
		/// startIndex is outside the range of valid indexes for array. -or- count is less than
		/// zero. -or- startIndex and count do not specify a valid section in array.
		/// 
		/// 
		/// RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public int IndexOf(DefaultPortElement value, int startIndex, int count)  
		{
		    // Searches [startIndex, startIndex + count). For example, startIndex 2 with count 3
		    // looks at slots 2, 3 and 4.
		    return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.DefaultPortElement)value, startIndex, count);
		}
        
        /// <summary>
		/// Initialize
		/// Initializes every element of the value-type System.Array by calling the default constructor
		/// of the value type.
		/// 
		/// Exceptions
		/// System.InvalidOperationException
		/// The System.Array does not contain value types or the value type does not have
		/// a default constructor.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public void Initialize()  
		{
		    // The element type is a reference type, so this call changes no element.
		    _array.Initialize();
		}
        
        /// <summary>
		/// LastIndexOf
		/// Searches for the specified object and returns the index of the last occurrence within
		/// the entire one-dimensional System.Array.
		/// array
		/// The one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to locate in array.
		/// 
		/// Int32 Returns
		/// The index of the last occurrence of value within the entire array, if found; otherwise,
		/// the lower bound of the array minus 1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public int LastIndexOf(DefaultPortElement value)  
		{
		    // Scans from the end and returns the highest matching index, or -1.
		    return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.DefaultPortElement)value);
		}
        
        /// <summary>
		/// LastIndexOf
		/// Searches for the specified object and returns the index of the last occurrence within
		/// the range of elements in the one-dimensional System.Array that extends from the first
		/// element to the specified index.
		/// array
		/// The one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to locate in array.
		/// 
		/// startIndex
		/// The starting index of the backward search from the last element to the first element.
		/// 
		/// Int32 Returns
		/// The index of the last occurrence of value within the range of elements in array that
		/// extends from the first element to startIndex, if found; otherwise, the lower bound
		/// of the array minus 1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public int LastIndexOf(DefaultPortElement value, int startIndex)  
		{
		    // Searches backward from startIndex down to slot 0.
		    return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.DefaultPortElement)value, startIndex);
		}
        
        /// <summary>
		/// LastIndexOf
		/// Searches for the specified object and returns the index of the last occurrence within
		/// the range of elements in the one-dimensional System.Array that contains the specified
		/// number of elements and ends at the specified index.
		/// array
		/// The one-dimensional System.Array to search.
		/// 
		/// value
		/// The object to locate in array.
		/// 
		/// startIndex
		/// The starting index of the backward search from the last element to the first element.
		/// 
		/// count
		/// The number of elements in the section to search.
		/// 
		/// Int32 Returns
		/// The index of the last occurrence of value within the range of elements in array
		/// that contains the number of elements specified in count and ends at startIndex, if found;
		/// otherwise, the lower bound of the array minus 1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public int LastIndexOf(DefaultPortElement value, int startIndex, int count)  
		{
		    // Searches backward over count slots ending at startIndex. For example, startIndex 4
		    // with count 3 covers slots 4, 3 and 2.
		    return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.DefaultPortElement)value, startIndex, count);
		}
        
        /// <summary>
		/// Reverse
		/// Reverses the sequence of the elements in the entire one-dimensional System.Array.
		/// array
		/// The one-dimensional System.Array to reverse.
		/// 
		/// Exceptions
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public void Reverse()  
		{
		    // Reverses in place, so every wrapper sharing this array sees the new order.
		    System.Array.Reverse(_array);
		}
        
        /// <summary>
		/// Reverse
		/// Reverses the sequence of the elements in a range of elements in the one-dimensional
		/// System.Array.
		/// array
		/// The one-dimensional System.Array to reverse.
		/// 
		/// index
		/// The starting index of the section to reverse.
		/// 
		/// length
		/// The number of elements in the section to reverse.
		/// 
		/// Exceptions
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.ArgumentOutOfRangeException
		/// index is less than the lower bound of array. -or- length is less than zero.
		/// 
		/// 
		/// System.ArgumentException
		/// index and length do not specify a valid range in array.
		/// 
		/// 
		/// System.RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public void Reverse(int index, int length)  
		{
		    // Reverses only [index, index + length). For example, index 1 with length 3 on A B C D
		    // E gives A D C B E.
		    System.Array.Reverse(_array, index, length);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the one-dimensional System.Array.
		/// The index is specified as a 32-bit integer.
		/// value
		/// The new value for the specified element.
		/// 
		/// index
		/// A 32-bit integer that represents the position of the System.Array element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(DefaultPortElement value, int index)
		{
		    // The wrapper is unwrapped before storing, so the array holds the inner element. A
		    // null value stores null.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, index);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the one-dimensional System.Array.
		/// The index is specified as a 64-bit integer.
		/// value
		/// The new value for the specified element.
		/// 
		/// index
		/// A 64-bit integer that represents the position of the System.Array element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(DefaultPortElement value, long index)
		{
		    // Same as the int overload with a 64-bit index below Length.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, index);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the multidimensional System.Array.
		/// The indexes are specified as an array of 32-bit integers.
		/// value
		/// The new value for the specified element.
		/// 
		/// indices
		/// A one-dimensional array of 32-bit integers that represent the indexes specifying
		/// the position of the element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(DefaultPortElement value, Int32Array indices)
		{
		    // On this rank-1 array, indices must hold exactly one entry or ArgumentException is
		    // thrown.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, (int[])indices);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the multidimensional System.Array.
		/// The indexes are specified as an array of 64-bit integers.
		/// value
		/// The new value for the specified element.
		/// 
		/// indices
		/// A one-dimensional array of 64-bit integers that represent the indexes specifying
		/// the position of the element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(DefaultPortElement value, Int64Array indices)
		{
		    // As with the 32-bit form, only a single-entry index array fits the rank.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, (long[])indices);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the two-dimensional System.Array.
		/// The indexes are specified as 32-bit integers.
		/// value
		/// The new value for the specified element.
		/// 
		/// index1
		/// A 32-bit integer that represents the first-dimension index of the System.Array
		/// element to set.
		/// 
		/// index2
		/// A 32-bit integer that represents the second-dimension index of the System.Array
		/// element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(DefaultPortElement value, int index1, int index2)
		{
		    // Needs a two-dimensional array. On this rank-1 array it always throws
		    // ArgumentException.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, index1, index2);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the two-dimensional System.Array.
		/// The indexes are specified as 64-bit integers.
		/// value
		/// The new value for the specified element.
		/// 
		/// index1
		/// A 64-bit integer that represents the first-dimension index of the System.Array
		/// element to set.
		/// 
		/// index2
		/// A 64-bit integer that represents the second-dimension index of the System.Array
		/// element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(DefaultPortElement value, long index1, long index2)
		{
		    // Rank mismatch as above, so this always throws ArgumentException.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, index1, index2);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the three-dimensional System.Array.
		/// The indexes are specified as 32-bit integers.
		/// value
		/// The new value for the specified element.
		/// 
		/// index1
		/// A 32-bit integer that represents the first-dimension index of the System.Array
		/// element to set.
		/// 
		/// index2
		/// A 32-bit integer that represents the second-dimension index of the System.Array
		/// element to set.
		/// 
		/// index3
		/// A 32-bit integer that represents the third-dimension index of the System.Array
		/// element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(DefaultPortElement value, int index1, int index2, int index3)
		{
		    // Needs a three-dimensional array. On this rank-1 array it always throws
		    // ArgumentException.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, index1, index2, index3);
		}
        
        /// <summary>
		/// SetValue
		/// Sets a value to the element at the specified position in the three-dimensional System.Array.
		/// The indexes are specified as 64-bit integers.
		/// value
		/// The new value for the specified element.
		/// 
		/// index1
		/// A 64-bit integer that represents the first-dimension index of the System.Array
		/// element to set.
		/// 
		/// index2
		/// A 64-bit integer that represents the second-dimension index of the System.Array
		/// element to set.
		/// 
		/// index3
		/// A 64-bit integer that represents the third-dimension index of the System.Array
		/// element to set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(DefaultPortElement value, long index1, long index2, long index3)
		{
		    // Rank mismatch as above, so this always throws ArgumentException.
		    _array.SetValue((System.ServiceModel.Configuration.DefaultPortElement)value, index1, index2, index3);
		}
        
        /// <summary>
		/// Sort
		/// Sorts the elements in a one-dimensional array using the System.IComparable implementation
		/// of each element of the System.Array.
		/// array
		/// The one-dimensional, zero-based System.Array to sort.
		/// 
		/// Exceptions
		/// System.InvalidOperationException
		/// One or more elements in array do not implement the System.IComparable interface.
		/// 
		/// 
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.RankException
		/// The current instance has more than one dimension.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public void Sort()  
		{
		    // Sorts in place using each element's IComparable. If the elements do not provide it,
		    // InvalidOperationException is thrown.
		    System.Array.Sort(_array);
		}
        
        /// <summary>
		/// Sort
		/// Sorts a pair of System.Array objects (one contains the keys and the other contains
		/// the corresponding items) based on the keys in the first System.Array using the System.IComparable
		/// implementation of each key.
		/// keys
		/// The one-dimensional System.Array that contains the keys to sort.
		/// 
		/// items
		/// The one-dimensional System.Array that contains the items that correspond to each
		/// of the keys in the keys array. -or- null to sort only the keys.
		/// 
		/// Exceptions
		/// System.ArgumentException
		/// keys is a multidimensional array. -or- items is a multidimensional array. -or- items
		/// is not null, and the lower bound of items is not equal to the lower bound of keys.
		/// -or- items is not null, and the length of items is not equal to the length of keys.
		/// 
		/// 
		/// System.ArgumentNullException
		/// keys is null.
		/// 
		/// 
		/// System.InvalidOperationException
		/// One or more elements in keys do not implement the System.IComparable interface.
		/// -or- items is not null, and one or more elements in items do not implement the
		/// System.IComparable interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public void Sort(Array keys, Array items)  
		{
		    // Only the two arrays passed in are sorted. The backing array of this wrapper is not
		    // involved.
		    System.Array.Sort(keys, items);
		}
        
        /// <summary>
		/// Sort
		/// Sorts the elements in an System.Array using the specified System.Collections.IComparer.
		/// array
		/// The one-dimensional, zero-based System.Array to sort.
		/// 
		/// comparer
		/// The System.Collections.IComparer implementation to use when comparing elements.
		/// -or- null to use the System.IComparable implementation of each element.
		/// 
		/// Exceptions
		/// System.ArgumentException
		/// The implementation of comparer caused an error during the sort. For example, comparer
		/// might not return 0 when comparing an item with itself.
		/// 
		/// 
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.InvalidOperationException
		/// comparer is null, and one or more elements in array do not implement the System.IComparable
		/// interface.
		/// 
		/// 
		/// System.RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public void Sort(IComparer comparer)  
		{
		    // A null comparer falls back to each element's IComparable. Otherwise the wrapper is
		    // unwrapped to the inner IComparer.
		    System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
        
        /// <summary>
		/// Sort
		/// Sorts a pair of System.Array objects (one contains the keys and the other contains
		/// the corresponding items) based on the keys in the first System.Array using the specified
		/// System.Collections.IComparer.
		/// keys
		/// The one-dimensional System.Array that contains the keys to sort.
		/// 
		/// items
		/// The one-dimensional System.Array that contains the items that correspond to each
		/// of the keys in the keys array. -or- null to sort only the keys.
		/// 
		/// comparer
		/// The System.Collections.IComparer implementation to use when comparing elements.
		/// -or- null to use the System.IComparable implementation of each element.
		/// 
		/// Exceptions
		/// System.ArgumentException
		/// keys is a multidimensional array. -or- items is a multidimensional array. -or- items
		/// is not null, and the lower bound of items is not equal to the lower bound of keys.
		/// -or- items is not null, and the length of items is not equal to the length of keys.
		/// -or- The implementation of comparer caused an error during the sort. For example,
		/// comparer might not return 0 when comparing an item with itself.
		/// 
		/// 
		/// System.ArgumentNullException
		/// keys is null.
		/// 
		/// 
		/// System.InvalidOperationException
		/// The implementation of comparer caused an error during the sort. For example, comparer
		/// might not return 0 when comparing an item with itself.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public void Sort(Array keys, Array items, IComparer comparer)  
		{
		    // Works only on keys and items. This wrapper's own array is left untouched.
		    System.Array.Sort(keys, items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
        
        /// <summary>
		/// Sort
		/// Sorts the elements in a range of elements in an System.Array using the System.IComparable
		/// implementation of each element of the System.Array.
		/// array
		/// The one-dimensional, zero-based System.Array to sort.
		/// 
		/// index
		/// The starting index of the range to sort.
		/// 
		/// length
		/// The number of elements in the range to sort.
		/// 
		/// Exceptions
		/// System.ArgumentOutOfRangeException
		/// index is less than the lower bound of array. -or- length is less than zero.
		/// 
		/// 
		/// System.ArgumentException
		/// index and length do not specify a valid range in array.
		/// 
		/// 
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.InvalidOperationException
		/// One or more elements in array do not implement the System.IComparable interface.
		/// 
		/// 
		/// System.RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public void Sort(int index, int length)  
		{
		    // Sorts only [index, index + length) and leaves slots outside that range where they
		    // are.
		    System.Array.Sort(_array, index, length);
		}
        
        /// <summary>
		/// Sort
		/// Sorts a range of elements in a pair of System.Array objects (one contains the keys
		/// and the other contains the corresponding items) based on the keys in the first System.Array
		/// using the System.IComparable implementation of each key.
		/// keys
		/// The one-dimensional System.Array that contains the keys to sort.
		/// 
		/// items
		/// The one-dimensional System.Array that contains the items that correspond to each
		/// of the keys in the keys array. -or- null to sort only the keys.
		/// 
		/// index
		/// The starting index of the range to sort.
		/// 
		/// length
		/// The number of elements in the range to sort.
		/// 
		/// Exceptions
		/// System.ArgumentException
		/// keys is a multidimensional array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public void Sort(Array keys, Array items, int index, int length)  
		{
		    // Sorts the given range of keys and items, not this wrapper's array.
		    System.Array.Sort(keys, items, index, length);
		}
        
        /// <summary>
		/// Sort
		/// Sorts the elements in a range of elements in a System.Array using the specified System.Collections.IComparer.
		/// array
		/// The one-dimensional, zero-based System.Array to sort.
		/// 
		/// index
		/// The starting index of the range to sort.
		/// 
		/// length
		/// The number of elements in the range to sort.
		/// 
		/// comparer
		/// The System.Collections.IComparer implementation to use when comparing elements.
		/// -or- null to use the System.IComparable implementation of each element.
		/// 
		/// Exceptions
		/// System.ArgumentOutOfRangeException
		/// index is less than the lower bound of array. -or- length is less than zero.
		/// 
		/// 
		/// System.ArgumentException
		/// index and length do not specify a valid range in array. -or- The implementation of
		/// comparer caused an error during the sort. For example, comparer might not return
		/// 0 when comparing an item with itself.
		/// 
		/// 
		/// System.ArgumentNullException
		/// array is null.
		/// 
		/// 
		/// System.InvalidOperationException
		/// comparer is null, and one or more elements in array do not implement the System.IComparable
		/// interface.
		/// 
		/// 
		/// System.RankException
		/// array is multidimensional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public void Sort(int index, int length, IComparer comparer)  
		{
		    // Same range rule as the two-argument overload, using the unwrapped comparer or, if it
		    // is null, IComparable.
		    System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
        
        /// <summary>
		/// Sort
		/// Sorts a range of elements in a pair of System.Array objects (one contains the keys
		/// and the other contains the corresponding items) based on the keys in the first System.Array
		/// using the specified System.Collections.IComparer.
		/// keys
		/// The one-dimensional System.Array that contains the keys to sort.
		/// 
		/// items
		/// The one-dimensional System.Array that contains the items that correspond to each
		/// of the keys in the keys array. -or- null to sort only the keys.
		/// 
		/// index
		/// The starting index of the range to sort.
		/// 
		/// length
		/// The number of elements in the range to sort.
		/// 
		/// comparer
		/// The System.Collections.IComparer implementation to use when comparing elements.
		/// -or- null to use the System.IComparable implementation of each element.
		/// 
		/// Exceptions
		/// System.ArgumentOutOfRangeException
		/// index is less than the lower bound of array -or- length is less than zero.
		/// 
		/// 
		/// System.ArgumentException
		/// keys is a multidimensional array. -or- items is a multidimensional array. -or- items
		/// is not null, and the lower bound of items is not equal to the lower bound of keys.
		/// -or- items is not null, and the length of items is not equal to the length of keys.
		/// -or- index and length do not specify a valid range in keys. -or- items is not null,
		/// and index and length do not specify a valid range in items. -or- The implementation
		/// of comparer caused an error during the sort. For example, comparer might not return
		/// 0 when comparing an item with itself.
		/// 
		/// 
		/// System.ArgumentNullException
		/// keys is null.
		/// 
		/// 
		/// System.InvalidOperationException
		/// comparer is null, and one or more elements in keys do not implement the System.IComparable
		/// interface. -or- items is not null, comparer is null, and one or more elements in
		/// items do not implement the System.IComparable interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)  
		{
		    // Sorts the given range of keys and items with the unwrapped comparer, leaving this
		    // wrapper's array untouched.
		    System.Array.Sort(keys, items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
        
        /// <summary>
		/// GetType
		/// Gets the type of the current instance.
		/// 
		/// Type Returns
		/// The type instance that represents the exact runtime type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public new Type GetType()  
		{
		    // Returns the runtime type of the backing array, not of this wrapper class.
		    return (Type)(_array.GetType());
		}
        
        /// <summary>
		/// Unwrap
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public object Unwrap()
		{
		    // Returns the backing array by reference, so changes to it are seen here.
		    return _array;
		}
		
        /// <summary>
		/// AsPointer return the pointer to the unwrapped instance
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public IntPtr AsPointer()
        {
            return (_array).AsPointer();
        }
		
        /// <summary>
		/// AsClrObject return the object to the unwrapped instance
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public ClrObject AsClrObject()
        {
            return (_array).AsClrObject();
        }
		
        /// <summary>
		/// AsArray
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public Array AsArray()
		{
		    // The same reference as Unwrap, typed as Array.
		    return (Array)_array;
		}
        
        /// <summary>
		/// Resize
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public void Resize(int newSize)
        {
            // Resize allocates a new array and reassigns only this wrapper's field. Clones,
            // wrappers built from this one and earlier enumerators or read-only views keep the old
            // array. Growing 3 to 5 keeps the 3 elements and adds 2 null slots. Shrinking 3 to 2
            // drops the last element.
            System.Array.Resize(ref _array, newSize);
        }
        
        /// <summary>
		/// GetWrappedType
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public Type GetWrappedType()  
		{
		    // base.GetType() yields the type of this wrapper class itself.
		    return (Type)(base.GetType());
		}
		
		/// <summary>
		/// AsReadOnly
		/// Returns a read-only System.Collections.ObjectModel.ReadOnlyCollection`1 wrapper
		/// for the current collection.
		/// 
		/// ReadOnlyCollection(Of T) Returns
		/// An object that acts as a read-only wrapper around the current System.Collections.Generic.List`1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
		    // The read-only view reads through to the current backing array, so element writes
		    // here stay visible in it. After Resize it still shows the old array.
		    return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}
        
        /// <summary>
		/// Exists
		/// Determines whether the System.Array contains elements that match the conditions defined
		/// by the specified predicate.
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the elements to search
		/// for.
		/// 
		/// Boolean Returns
		/// true if the System.Array contains one or more elements that match the conditions
		/// defined by the specified predicate; otherwise, false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public bool Exists(GenericPredicate match)  
		{
		    // The predicate is unwrapped on every call and must be a Predicate of the inner
		    // element type, or the cast throws InvalidCastException. Elements reach it unwrapped.
		    // Exists stops at the first match.
		    return System.Array.Exists(_array, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// Find
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the first occurrence within the entire System.Array.
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// T Returns
		/// The first element that matches the conditions defined by the specified predicate,
		/// if found; otherwise, the default value for type T.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public DefaultPortElement Find(GenericPredicate match)  
		{
		    // Returns the first match wrapped through the implicit conversion. If nothing matches,
		    // the default is null, which maps to a null wrapper.
		    return System.Array.Find(_array, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindAll
		/// Retrieves all the elements that match the conditions defined by the specified predicate.
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the elements to
		/// search for.
		/// 
		/// T[] Returns
		/// An System.Array containing all the elements that match the conditions defined by
		/// the specified predicate, if found; otherwise, an empty System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public DefaultPortElementArray FindAll(GenericPredicate match)  
		{
		    // The matches form a new array, converted implicitly to a new wrapper. No match gives
		    // an empty wrapper, not null. The elements themselves are shared, not copied.
		    return System.Array.FindAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindIndex
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the first occurrence within the entire System.Array.
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// Int32 Returns
		/// The zero-based index of the first element that matches the conditions defined by
		/// the specified predicate, if found; otherwise, -1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public int FindIndex(GenericPredicate match)  
		{
		    // Returns -1 when no element matches. The predicate is unwrapped the same way as in
		    // Exists.
		    return System.Array.FindIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindIndex
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the first occurrence within the range of elements
		/// in the System.Array that extends from the specified index to the last element.
		/// startIndex
		/// The zero-based starting index of the search.
		/// 
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// Int32 Returns
		/// The zero-based index of the first element that matches the conditions defined by
		/// the specified predicate, if found; otherwise, -1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public int FindIndex(int startIndex, GenericPredicate match)  
		{
		    // Scans from startIndex to the end. startIndex equal to Length is allowed and returns
		    // -1.
		    return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindIndex
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the first occurrence within the range of elements
		/// in the System.Array that starts at the specified index and contains the specified
		/// number of elements.
		/// startIndex
		/// The zero-based starting index of the search.
		/// 
		/// count
		/// The number of elements in the section to search.
		/// 
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// Int32 Returns
		/// The zero-based index of the first element that matches the conditions defined by
		/// the specified predicate, if found; otherwise, -1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)  
		{
		    // Scans [startIndex, startIndex + count). For example, startIndex 1 with count 2 tests
		    // slots 1 and 2.
		    return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindLast
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the last occurrence within the entire System.Array.
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// T Returns
		/// The last element that matches the conditions defined by the specified predicate,
		/// if found; otherwise, the default value for type T.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public DefaultPortElement FindLast(GenericPredicate match)  
		{
		    // Scans from the end and returns the last match as a new wrapper. It returns null when
		    // nothing matches.
		    return System.Array.FindLast(_array, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindLastIndex
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the last occurrence within the entire System.Array.
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// Int32 Returns
		/// The zero-based index of the last element that matches the conditions defined by the
		/// specified predicate, if found; otherwise, -1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public int FindLastIndex(GenericPredicate match)  
		{
		    // Returns the highest matching index, or -1.
		    return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindLastIndex
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the last occurrence within the range of elements
		/// in the System.Array that extends from the first element to the specified index.
		/// startIndex
		/// The zero-based starting index of the backward search.
		/// 
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// Int32 Returns
		/// The zero-based index of the last element that matches the conditions defined by
		/// the specified predicate, if found; otherwise, -1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)  
		{
		    // Scans backward from startIndex down to slot 0.
		    return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// FindLastIndex
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the last occurrence within the range of elements
		/// in the System.Array that contains the specified number of elements and ends at the
		/// specified index.
		/// startIndex
		/// The zero-based starting index of the backward search.
		/// 
		/// count
		/// The number of elements in the section to search.
		/// 
		/// match
		/// The System.Predicate`1 delegate that defines the conditions of the element to
		/// search for.
		/// 
		/// Int32 Returns
		/// The zero-based index of the last element that matches the conditions defined by
		/// the specified predicate, if found; otherwise, -1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)  
		{
		    // Scans backward over count slots ending at startIndex. For example, startIndex 4 with
		    // count 2 tests slots 4 and 3.
		    return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
        /// <summary>
		/// ForEach
		/// Performs the specified action on each element of the System.Array.
		/// action
		/// The System.Action`1 delegate to perform on each element of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public void ForEach(GenericAction action)  
		{
		     // The action must be an Action of the inner element type. It is unwrapped on each
		     // element, and each element is passed unwrapped. An exception from the action stops
		     // the loop at that element.
		     System.Array.ForEach(_array, a => ((System.Action<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(action))(a));
		}
        
        /// <summary>
		/// TrueForAll
		/// Determines whether every element in the System.Array matches the conditions defined
		/// by the specified predicate.
		/// match
		/// The System.Predicate`1 delegate that defines the conditions to check against the
		/// elements.
		/// 
		/// Boolean Returns
		/// true if every element in the System.Array matches the conditions defined by the
		/// specified predicate; otherwise, false. If the System.Array has no elements, the
		/// return value is true.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public bool TrueForAll(GenericPredicate match)  
		{
		    // For an empty array this returns true without calling the predicate. Otherwise it
		    // stops at the first element that fails.
		    return System.Array.TrueForAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.DefaultPortElement>)ClrUtils.UnwrapObject(match))(a));
		}
        
    }
}
