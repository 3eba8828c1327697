using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel;
using VallaRel.Security.Principal;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Net.NetworkInformation;

namespace VallaRel.DirectoryServices
{
    /// <summary>
    /// Wraps a single-dimensional array of directory property-value collections so that COM and
    /// native clients can work with it. All operations are forwarded to the wrapped array, and the
    /// wrapper adds no state of its own.
    /// </summary>
    public class PropertyValueCollectionArray : IClrObject
    {
        /// <summary>
        /// The same array instance can be shared with other wrappers and with the caller who handed
        /// it in. Changes made through any of them are seen by all of them. Only Resize swaps in a
        /// new instance.
        /// </summary>
        private global::System.DirectoryServices.PropertyValueCollection[] _array;

        /// <summary>
        /// The cast throws InvalidCastException when the incoming array is not a
        /// PropertyValueCollection[] (or a covariant subtype). A null array passes the cast and
        /// leaves the wrapper empty.
        /// </summary>
        public PropertyValueCollectionArray(global::System.Array array)
        {
            _array = (global::System.DirectoryServices.PropertyValueCollection[])array;
        }

        public PropertyValueCollectionArray(global::System.DirectoryServices.PropertyValueCollection[] array)
        {
            // Stores the caller's reference without copying it. Later changes made by the caller
            // are therefore visible through this wrapper.
            _array = array;
        }

        public PropertyValueCollectionArray(int Capacity)
        {
            // Every slot starts out null. Capacity must be zero or greater, or the array
            // allocation throws.
            _array = new global::System.DirectoryServices.PropertyValueCollection[Capacity];
        }

        /// <summary>
        /// Accepts three shapes. An existing wrapper shares its inner array. A wrapped array is
        /// unwrapped. Any other object is treated as a single element and placed into a one-element
        /// array.
        /// </summary>
        public PropertyValueCollectionArray(ClrObject array)
        {
            // This check must come before IsArray. The wrapper is not itself an array, so it would
            // otherwise fall through to the single-element branch and fail the cast.
            if (array.Unwrap() is PropertyValueCollectionArray)
            {
                // Shares the other wrapper's array rather than copying it. Because Resize replaces
                // the field, a later Resize on either wrapper separates the two.
                _array = ((array.Unwrap()) as PropertyValueCollectionArray)._array;
            }
            else
                if (array.IsArray) _array = (global::System.DirectoryServices.PropertyValueCollection[]) ClrUtils.UnWrapArray(array);
            else _array = new global::System.DirectoryServices.PropertyValueCollection[] { (global::System.DirectoryServices.PropertyValueCollection)array.Unwrap() };
        }

        /// <summary>
        /// The finalizer only drops the reference and releases no unmanaged resource. The array
        /// stays alive for as long as any other holder still references it.
        /// </summary>
        ~PropertyValueCollectionArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper around null, so callers can
        /// pass null straight through.
        /// </summary>
        public static implicit operator PropertyValueCollectionArray (global::System.DirectoryServices.PropertyValueCollection[] array)
        {
            if (array == null) return null;
            return new PropertyValueCollectionArray(array);
        }
        /// <summary>
        /// Returns the inner array itself, not a copy. Writes made through the result therefore
        /// change this wrapper.
        /// </summary>
        public static implicit operator global::System.DirectoryServices.PropertyValueCollection[] (PropertyValueCollectionArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Any other value goes through the ClrObject
        /// constructor and follows its three-way dispatch.
        /// </summary>
        public static implicit operator PropertyValueCollectionArray(ClrObject array)
        {
            if (array == null) return null;
            return new PropertyValueCollectionArray(array);
        }
        /// <summary>
        /// Wraps this object rather than the inner array. The result therefore unwraps back to a
        /// PropertyValueCollectionArray, which the ClrObject constructor recognises.
        /// </summary>
        public static implicit operator ClrObject(PropertyValueCollectionArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// Gets a value indicating whether Array has a fixed size.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        /// <summary>
        /// Gets a value indicating whether Array is read-only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        /// <summary>
        /// Gets a value indicating whether access to Array is synchronized (thread-safe).
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets the long length.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength
        {
            // Reads Length, which is an int that widens to long, so the value is at most
            // Int32.MaxValue.
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets the rank.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank
        {
            // For a wrapper built from PropertyValueCollection[], the rank is 1.
            get { return _array.Rank; }
        }

        /// <summary>
        /// Exposes the array's SyncRoot so that callers can lock on the same object as other users
        /// of the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// The same SyncRoot, wrapped as a ClrObject for clients that can only hold wrapped
        /// objects.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get { return _array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// The indexer forwards to GetValue and SetValue. Out-of-range indexes throw
        /// IndexOutOfRangeException from the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public global::VallaRel.DirectoryServices.PropertyValueCollection this[int Index]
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
        #region Methods

        /// <summary>
        /// Searches a whole one-dimensional sorted Array for a specific value, using the IComparableinterface implemented by each element of the Array and by the specified value.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(global::VallaRel.DirectoryServices.PropertyValueCollection value)
        {
            // The array must already be sorted by the same ordering, or the result is undefined. A
            // miss returns the bitwise complement of the insertion point; for example, a value
            // that belongs between index 1 and index 2 returns ~2, which is -3.
            return global::System.Array.BinarySearch(_array, (global::System.DirectoryServices.PropertyValueCollection)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted Array for a value using the specified IComparer interface.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements.-or- nullptr to use the IComparable implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(global::VallaRel.DirectoryServices.PropertyValueCollection value, global::VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed through as null, so each element's own IComparable
            // ordering is used.
            return global::System.Array.BinarySearch(_array, (global::System.DirectoryServices.PropertyValueCollection)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a value, using the IComparable interface implemented by each element of the Array and by the specified object.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, global::VallaRel.DirectoryServices.PropertyValueCollection value)
        {
            // The range must lie within the array: index plus length must be no greater than
            // Length, or the call throws ArgumentException.
            return global::System.Array.BinarySearch(_array, index, length, (global::System.DirectoryServices.PropertyValueCollection)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a value, using the specified IComparer interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the IComparable implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, global::VallaRel.DirectoryServices.PropertyValueCollection value, global::VallaRel.Collections.IComparer comparer)
        {
            return global::System.Array.BinarySearch(_array, index, length, (global::System.DirectoryServices.PropertyValueCollection)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in an Array to zero or to a null reference.
        /// </summary>
        /// <param name="index">The starting index of the range of elements to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            // This leaves the slots null rather than shrinking the array, so Length does not
            // change.
            global::System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the Array.
        /// </summary>
        /// <returns>A shallow copy of the Array.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public global::VallaRel.DirectoryServices.PropertyValueCollectionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PropertyValueCollectionArray((global::System.DirectoryServices.PropertyValueCollection[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param>
        /// <param name="destinationArray">The Array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left untouched. The element
            // types must be compatible without any boxing or downcast, or the call throws
            // ArrayTypeMismatchException.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The Array that receives the data.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(global::VallaRel.Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays. The length must fit in both arrays, or the call
            // throws ArgumentException.
            global::System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit long integer.
        /// </summary>
        /// <param name="destinationArray">The Array that receives the data.</param>
        /// <param name="length">A 64-bit long integer that represents the number of elements to copy.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(global::VallaRel.Array destinationArray, long length)
        {
            // The 64-bit length must still lie within the Int32 range, or the call throws
            // ArgumentOutOfRangeException.
            global::System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param>
        /// <param name="destinationArray">The Array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // The arrays may overlap. If the destination is this same array, the copy behaves as
            // if the source were first saved to a temporary buffer.
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit long integers.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit long integer that represents the index in the sourceArray at which copying begins.</param>
        /// <param name="destinationArray">The Array that receives the data.</param>
        /// <param name="destinationIndex">A 64-bit long integer that represents the index in the destinationArray at which storing begins.</param>
        /// <param name="length">A 64-bit long integer that represents the number of elements to copy.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, global::VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            // Every long argument must fit in the Int32 range, or the call throws
            // ArgumentOutOfRangeException.
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index.
        /// </summary>
        /// <param name="array">The one-dimensional Array to copy to.</param>
        /// <param name="index">The index in array where copying begins.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(global::VallaRel.Array array, int index)
        {
            // The destination must have room from index for Length elements. For example, a
            // 3-element array copied at index 2 needs a destination of length 5 or more.
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index.
        /// </summary>
        /// <param name="array">The one-dimensional Array to copy to.</param>
        /// <param name="index">The index in array where copying begins.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(global::VallaRel.Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Gets an enumerator for the current DirectoryServices.PropertyValueCollectionArray Object as a Collections.IEnumerator Object.
        /// </summary>
        /// <returns>A Collections.IEnumerator Object reference.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public global::VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array. Changes made during the walk are seen because
            // the array is not copied.
            return _array.GetEnumerator().Wrap<global::VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// Casts the current DirectoryServices.PropertyValueCollectionArray Object as a ICloneable Object.
        /// </summary>
        /// <returns>A ICloneable Object reference.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public global::VallaRel.ICloneable AsICloneable()
        {
            // Wraps the inner array as an ICloneable. Cloning that result copies the array itself.
            return _array.Wrap<global::VallaRel.ICloneable>();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public global::VallaRel.Collections.IList AsIList()
        {
            // Through this view, Add, Insert and Remove throw NotSupportedException because arrays
            // are fixed size. Only the indexer can change elements.
            return _array.Wrap<global::VallaRel.Collections.IList>();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public global::VallaRel.Collections.ICollection AsICollection()
        {
            // The returned view wraps the same array, so Count tracks Length until Resize replaces
            // the instance.
            return _array.Wrap<global::VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the DirectoryServices.PropertyValueCollectionArray.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the array whose length needs to be determined.</param>
        /// <returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this array. Any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Returns the same value as GetLength, widened to long.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the DirectoryServices.PropertyValueCollectionArray.
        /// </summary>
        /// <param name="dimension">The dimension of the Array whose lower bound is to be found.</param>
        /// <returns>The lower bound of the specified dimension in the Array.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            // Always returns 0 for an array created as PropertyValueCollection[].
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Returns the upper bound (the highest valid index value in the specified dimension) for a DirectoryServices.PropertyValueCollectionArray object.
        /// </summary>
        /// <param name="dimension">A Int32 value that specifies the dimension for which to return the upper bound, where 0 represents the first dimension, 1 represents the second, and so on.</param>
        /// <returns>The highest valid index value for the specified dimension.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            // Returns Length minus 1. For an empty array this gives -1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The first cast gets back to the library type. The second converts it to the wrapper type
        /// through its conversion operator. A null slot passes through both casts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public PropertyValueCollection GetValue(int index)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(index);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public PropertyValueCollection GetValue(long index)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(index);
        }

        /// <summary>
        /// The multidimensional overloads still forward to the single-dimensional array. More than
        /// one index throws ArgumentException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public PropertyValueCollection GetValue(Int32Array indices)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(indices);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public PropertyValueCollection GetValue(Int64Array indices)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(indices);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public PropertyValueCollection GetValue(int index1, int index2)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(index1, index2);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public PropertyValueCollection GetValue(long index1, long index2)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(index1, index2);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public PropertyValueCollection GetValue(int index1, int index2, int index3)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(index1, index2, index3);
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public PropertyValueCollection GetValue(long index1, long index2, long index3)
        {
            return (PropertyValueCollection)(global::System.DirectoryServices.PropertyValueCollection)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional Array.
        /// </summary>
        /// <param name="value">The object to locate in array.</param>
        /// <returns>The index of the first occurrence of value within the entire array, if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(global::VallaRel.DirectoryServices.PropertyValueCollection value)
        {
            // The comparison uses Equals on each element. A miss returns -1 because the lower
            // bound is 0.
            return global::System.Array.IndexOf(_array, (global::System.DirectoryServices.PropertyValueCollection)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the Array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">The object to locate in array.</param>
        /// <param name="startIndex">The starting index of the range to search.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in array that extends from startIndex to the last element, if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(global::VallaRel.DirectoryServices.PropertyValueCollection value, int startIndex)
        {
            // startIndex equal to Length is allowed and returns -1 without searching.
            return global::System.Array.IndexOf(_array, (global::System.DirectoryServices.PropertyValueCollection)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the Array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The object to locate in array.</param>
        /// <param name="startIndex">The starting index of the range to search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in array that starts at startIndex and contains the number of elements specified in count, if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(global::VallaRel.DirectoryServices.PropertyValueCollection value, int startIndex, int count)
        {
            // The range startIndex to startIndex + count must lie inside the array. For example,
            // startIndex 2 with count 3 needs a Length of 5 or more.
            return global::System.Array.IndexOf(_array, (global::System.DirectoryServices.PropertyValueCollection)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type DirectoryServices.PropertyValueCollectionArray by calling the default constructor of the value type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize ()
        {
            // The elements are a reference type, so no constructors are called and the call
            // changes nothing.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional Array.
        /// </summary>
        /// <param name="value">The object to locate in array.</param>
        /// <returns>The index of the last occurrence of value within the entire array, if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(global::VallaRel.DirectoryServices.PropertyValueCollection value)
        {
            return global::System.Array.LastIndexOf(_array, (global::System.DirectoryServices.PropertyValueCollection)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the Array that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">The object to locate in array.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in array that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(global::VallaRel.DirectoryServices.PropertyValueCollection value, int startIndex)
        {
            // The search runs backward from startIndex down to index 0.
            return global::System.Array.LastIndexOf(_array, (global::System.DirectoryServices.PropertyValueCollection)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the Array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The object to locate in array.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in array that contains the number of elements specified in count and ends at startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(global::VallaRel.DirectoryServices.PropertyValueCollection value, int startIndex, int count)
        {
            // The range ends at startIndex and runs back count elements. For example, startIndex 4
            // with count 2 searches indexes 4 and 3.
            return global::System.Array.LastIndexOf(_array, (global::System.DirectoryServices.PropertyValueCollection)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional Array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            global::System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets the specified element of the DirectoryServices.PropertyValueCollectionArray to the specified value.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 32-bit integer that represents the position of the Array element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, int index)
        {
            // The value is converted back to the library type before it is stored, so the array
            // keeps only unwrapped elements.
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, index);
        }

        /// <summary>
        /// Sets the specified element of the DirectoryServices.PropertyValueCollectionArray to the specified value.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 64-bit integer that represents the position of the Array element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, long index)
        {
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional DirectoryServices.PropertyValueCollectionArray. The indexes are specified as Int32 values.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, global::VallaRel.Int32Array indices)
        {
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional DirectoryServices.PropertyValueCollectionArray. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, global::VallaRel.Int64Array indices)
        {
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional DirectoryServices.PropertyValueCollectionArray. The indexes are specified as Int32 values.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the DirectoryServices.PropertyValueCollectionArray element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the DirectoryServices.PropertyValueCollectionArray element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, int index1, int index2)
        {
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified positions in the two-dimensional DirectoryServices.PropertyValueCollectionArray. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the DirectoryServices.PropertyValueCollectionArray element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the DirectoryServices.PropertyValueCollectionArray element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, long index1, long index2)
        {
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional DirectoryServices.PropertyValueCollectionArray. The indexes are specified as Int32 values.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the DirectoryServices.PropertyValueCollectionArray element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the DirectoryServices.PropertyValueCollectionArray element to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the DirectoryServices.PropertyValueCollectionArray element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, int index1, int index2, int index3)
        {
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified positions in the three-dimensional DirectoryServices.PropertyValueCollectionArray. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the Array element to set.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(global::VallaRel.DirectoryServices.PropertyValueCollection value, long index1, long index2, long index3)
        {
            _array.SetValue((global::System.DirectoryServices.PropertyValueCollection)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in the entire one-dimensional Array using the IComparableimplementation of each element of the Array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            // Every element must implement IComparable, or the call throws
            // InvalidOperationException. Null elements sort first.
            global::System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the IComparable implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional, sorted Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in keys.-or- nullptr to sort only keys.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items)
        {
            // Sorts only the arrays that are passed in. This wrapper's own array is neither read
            // nor changed.
            global::System.Array.Sort(keys, items);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional Array using the specified IComparer interface.
        /// </summary>
        /// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the IComparable implementation of each element.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(global::VallaRel.Collections.IComparer comparer)
        {
            // The sort is not stable, so equal elements may change their relative order.
            global::System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified IComparer interface.
        /// </summary>
        /// <param name="keys">The one-dimensional, sorted Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items to sort according to the keys in keys.-or- nullptr to sort only keys.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the IComparable implementation of each element.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, global::VallaRel.Collections.IComparer comparer)
        {
            // This overload also ignores the wrapper's own array. If items is not null, it must be
            // at least as long as keys.
            global::System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional Array using the IComparableimplementation of each element of the Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            global::System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the IComparable implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in keys.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, int index, int length)
        {
            // The range is applied to keys and to items together. This wrapper's array is not
            // touched.
            global::System.Array.Sort(keys, items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in the one-dimensional Array using a specified IComparer. 
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the IComparable implementation of each element.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, global::VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified IComparer.
        /// </summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional Array that contains the items to sort according to the keys in keys.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the IComparable implementation of each element.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, int index, int length, global::VallaRel.Collections.IComparer comparer)
        {
            // Sorts the two arrays that are passed in, not the wrapper's array.
            global::System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the type of the wrapped array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType ()
        {
            // This hides object.GetType. Through this wrapper it reports the inner array's type.
            // Through an object reference it still reports the wrapper's type.
            return _array.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap ()
        {
            // Returns the live inner array, so changes made through it affect this wrapper.
            return _array;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the current inner array. It is stale after Resize.
            return global::VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        public global::VallaRel.Array AsArray()
        {
            // Relies on a conversion from the CLR array to VallaRel.Array.
            return (global::VallaRel.Array)_array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies the elements into it and replaces the field.
        /// Other wrappers, clones and callers that hold the old array keep the old instance. A
        /// negative size throws.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Growing the array leaves the new slots null. Shrinking it drops elements from the
            // end.
            global::System.Array.Resize<global::System.DirectoryServices.PropertyValueCollection>(ref _array, newSize);
        }
        #endregion Methods
        #region Extended
        /// <summary>
        /// Calls object.GetType, so it returns the wrapper class and not the array type that
        /// GetType reports.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is a live view over the current array instance and does not
            // follow a later Resize.
            return global::System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate must unwrap to Predicate<PropertyValueCollection>, or an
            // InvalidCastException is thrown on the first call. An empty array never invokes it
            // and returns false.
            return global::System.Array.Exists(_array, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(72)]
        public PropertyValueCollection Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches. The null converts to a null
            // wrapper.
            return (PropertyValueCollection) global::System.Array.Find(_array, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        public PropertyValueCollectionArray FindAll(GenericPredicate match)
        {
            // The result is a new array containing only the matches. For an empty result it is an
            // empty array, not null.
            return (PropertyValueCollectionArray) global::System.Array.FindAll(_array, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return global::System.Array.FindIndex(_array, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, startIndex, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // The range covers startIndex up to startIndex + count - 1 and must lie within the
            // array.
            return global::System.Array.FindIndex(_array, startIndex, count, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        public PropertyValueCollection FindLast(GenericPredicate match)
        {
            // Searches from the end and returns the last match, or null when nothing matches.
            return (PropertyValueCollection)global::System.Array.FindLast(_array, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex toward index 0.
            return global::System.Array.FindLastIndex(_array, startIndex, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The backward range ends at startIndex and spans count elements. For example,
            // startIndex 5 with count 3 checks indexes 5, 4 and 3.
            return global::System.Array.FindLastIndex(_array, startIndex, count, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            // The action must unwrap to Action<PropertyValueCollection>. It runs on each element
            // in index order, including null slots.
            global::System.Array.ForEach(_array, a => ((global::System.Action<global::System.DirectoryServices.PropertyValueCollection>)action.UnwrapObject()).Invoke(a));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without invoking the predicate.
            return global::System.Array.TrueForAll(_array, a => ((global::System.Predicate<global::System.DirectoryServices.PropertyValueCollection>)match.UnwrapObject()).Invoke(a));
        }

        #endregion Extended
    }
}
