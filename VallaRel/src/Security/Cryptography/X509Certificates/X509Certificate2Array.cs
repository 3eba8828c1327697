using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using SystemX509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    /// <summary>
    /// Wraps an array of X509Certificate2 objects and exposes the array operations to COM clients.
    /// </summary>
    public class X509Certificate2Array : IClrObject
    {
        private SystemX509Certificate2[] _array;

        /// <summary>
        /// Initializes a new instance of the <see cref="X509Certificate2Array"/> class.
        /// </summary>
        /// <param name="array">The generic array.</param>
        public X509Certificate2Array(System.Array array)
        {
            // The cast throws InvalidCastException unless the array's runtime type can be cast to
            // an X509Certificate2 array. A null array passes the cast and leaves _array null.
            _array = (SystemX509Certificate2[])array;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="X509Certificate2Array"/> class.
        /// </summary>
        /// <param name="array">The generic array.</param>
        public X509Certificate2Array(SystemX509Certificate2[] array)
        {
            // The caller's array is stored by reference, so later changes the caller makes to it
            // show through this wrapper. A null array is accepted here, and any member that reads
            // _array then throws NullReferenceException.
            _array = array;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="X509Certificate2Array"/> class.
        /// </summary>
        /// <param name="Capacity">The capacity.</param>
        public X509Certificate2Array(Int32 Capacity)
        {
            // Every slot starts null. A negative capacity throws, so nothing is stored.
            _array = new SystemX509Certificate2[Capacity];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="X509Certificate2Array"/> class.        
        /// </summary>
        /// <param name="array">The generic array.</param>
        public X509Certificate2Array(ClrObject array) {
            // A wrapped X509Certificate2Array shares its backing array with this instance, so
            // element writes through either wrapper show in both. The array is not copied. Any
            // other array must unwrap to an X509Certificate2 array, or the cast throws
            // InvalidCastException. A single non-array value becomes a one-element array, and its
            // cast throws the same way if the value is not a certificate.
            if (array.Unwrap() is X509Certificate2Array)
                _array = (array.Unwrap() as X509Certificate2Array)._array;
            else if (array.IsArray)
                _array = (SystemX509Certificate2[]) ClrUtils.UnWrapArray((object)array);
            else
                _array = new SystemX509Certificate2[] {(SystemX509Certificate2) array.Unwrap()};
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="X509Certificate2Array" /> class.
        /// </summary>
        ~X509Certificate2Array() {
            // The field is cleared only once the instance is already unreachable. Any other
            // holders keep the array alive.
            _array = null;
        }

        /// <summary>
        /// Performs implicit cast from an array of X509Certificate2 to <see cref="X509Certificate2Array"/>
        /// </summary>
        /// <param name="array">The generic Array.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator X509Certificate2Array(SystemX509Certificate2[] array)
        {
            // A null array maps to a null wrapper rather than a wrapper around null.
            if (array == null)
                return null;
            return new X509Certificate2Array(array);
        }

        /// <summary>
        /// Performs implicit cast from <see cref="X509Certificate2Array"/> to an array of X509Certificate2
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator SystemX509Certificate2[](X509Certificate2Array array)
        {
            if (array == null)
                return null;
            // This returns the backing array itself, not a copy, so writes to the returned array
            // change this wrapper's elements.
            return array._array;
        }

        /// <summary>
        /// Performs implicit cast from <see cref="ClrObject"/> to <see cref="X509Certificate2Array"/>
        /// </summary>
        /// <param name="array">The generic Array.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator X509Certificate2Array(ClrObject array)
        {
            // A null wrapped object maps to a null wrapper, so the constructor never sees null.
            if (array == null)
                return null;
            return new X509Certificate2Array(array);
        }

        /// <summary>
        /// Performs implicit cast from <see cref="X509Certificate2Array"/> to <see cref="ClrObject"/>
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator ClrObject(X509Certificate2Array array)
        {
            // A null wrapper maps to null rather than to a wrapped null.
            if (array == null)
                return null;
            // The wrapper itself is boxed, not the backing array, so Unwrap on the result yields
            // this instance.
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is fixed size.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is fixed size; otherwise, <c>false</c>.
        /// </value>
        [DispId(0)]
        public bool IsFixedSize
        {
            // The backing array is a single-dimensional array, so this always reports true.
            get { return _array.IsFixedSize; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is read only.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is read only; otherwise, <c>false</c>.
        /// </value>
        [DispId(1)]
        public bool IsReadOnly
        {
            // An ordinary array reports false here, even though its size cannot change in place.
            get { return _array.IsReadOnly; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is synchronized.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is synchronized; otherwise, <c>false</c>.
        /// </value>
        [DispId(2)]
        public bool IsSynchronized
        {
            // An ordinary array is never synchronized. Callers needing thread safety must lock on
            // SyncRoot themselves.
            get { return _array.IsSynchronized; }
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>The length.</value>
        [DispId(3)]
        public Int32 Length
        {
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets the length as a 64-bit integer.
        /// </summary>
        /// <value>The length.</value>
        [DispId(4)]
        public Int64 LongLength
        {
            // The 32-bit Length is widened here, so this value never exceeds Int32.MaxValue.
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets the rank.
        /// </summary>
        /// <value>The rank.</value>
        [DispId(5)]
        public Int32 Rank
        {
            // The field's type is a single-dimensional array, so Rank is always 1.
            get { return _array.Rank; }
        }

        /// <summary>
        /// Gets the sync root.
        /// </summary>
        /// <value>The sync root.</value>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// Gets the sync root.
        /// </summary>
        /// <value>The sync root.</value>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // This returns the same lock object as SyncRoot, wrapped for clients that cannot hold
            // a bare object.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Gets or sets the <see cref="X509Certificate2"/> with the specified index.
        /// </summary>        
        /// <value>The element at the specified index.</value>
        [DispId(8)]
        public X509Certificate2 this[Int32 Index]
        {
            // Reads go through GetValue, so out-of-range indices throw IndexOutOfRangeException.
            get { return GetValue(Index); }
            // Writes go through SetValue and store into the shared backing array.
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Searches a one-dimensional sorted Array for a value, using the System.IComparable`1 generic interface implemented by each element of the Array    and by the specified value.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <exception cref="InvalidOperationException">value does not implement the System.IComparable`1 generic interface, and the search encounters an element that does not implement the System.IComparable`1 generic interface.</exception>
        [DispId(9)]
        public Int32 BinarySearch(X509Certificate2 value)
        {
            // The array must already be sorted by the same ordering, or the result is undefined. A
            // miss returns a bitwise complement. For example, in a length-3 array, a value greater
            // than every element returns ~3, which is -4.
            return System.Array.BinarySearch<SystemX509Certificate2>(_array, (SystemX509Certificate2)value);
        }

        /// <summary>
        /// Searches the entire sorted Array for a value using the specified System.IComparable`1 generic interface.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.IComparable`1 generic interface implementation to use when comparing elements, or null to use the    System.IComparable`1 generic interface implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <exception cref="InvalidOperationException">comparer is null, and the search encounters an element that does not implement the System.IComparable`1 generic interface.</exception>
        [DispId(10)]
        public Int32 BinarySearch(X509Certificate2 value, IComparer comparer)
        {
            // A null comparer stays null through the null-conditional access, and the framework
            // then uses each element's default comparison.
            return System.Array.BinarySearch((System.Array)_array, (SystemX509Certificate2)value, comparer?.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a value, using the System.IComparable`1 generic interface implemented by each element of the Array    and by the specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <exception cref="InvalidOperationException">value does not implement the System.IComparable`1 generic interface, and the search encounters an element that does not implement the System.IComparable`1 generic interface.</exception>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, X509Certificate2 value)
        {
            // Only the range index to index plus length minus 1 is searched, and that range must
            // already be sorted. A hit returns an absolute array index, not an offset within the
            // range.
            return System.Array.BinarySearch<SystemX509Certificate2>(_array, index, length, (SystemX509Certificate2)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a value, using the specified System.IComparable`1 generic interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param><param name="length">The length of the range to search.</param><param name="value">The object to search for.</param><param name="comparer">The System.IComparable`1 generic interface implementation to use when comparing elements, or null to use the    System.IComparable`1 generic interface implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <exception cref="InvalidOperationException">comparer is null, and the search encounters an element that does not implement the System.IComparable`1 generic interface.</exception>
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, X509Certificate2 value, IComparer comparer)
        {
            // This follows the same range and complement rules as the comparer-less overload. A
            // null comparer falls back to the default comparison.
            return System.Array.BinarySearch((System.Array)_array, index, length, (SystemX509Certificate2)value, comparer?.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range of elements to clear.</param><param name="length">The number of elements to clear.</param>
        /// <exception cref="ArgumentOutOfRangeException">index is less than the lower bound of array.-or-
        /// length is less than zero.</exception>
        /// <exception cref="ArgumentException">index and length do not specify a valid range in array.</exception>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // For these reference elements, clearing stores null in each slot of the range. Index
            // and length are checked against the array bounds.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of this wrapper.
        /// </summary>
        /// <returns>x509Certificate2Array.</returns>
        [DispId(14)]
        public X509Certificate2Array Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new X509Certificate2Array((SystemX509Certificate2[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index.    Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param><param name="destinationArray">The Array that receives the data.</param><param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param><param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        /// <exception cref="ArgumentException">The number of elements in the source Array is greater than the number of elements that can be stored in the destination Array.</exception>
        /// <exception cref="ArgumentException">The element type of sourceArray is not the same as the element type of destinationArray.</exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// sourceIndex is less than the lower bound of sourceArray.-or-
        /// destinationIndex is less than the lower bound of destinationArray.-or-
        /// length is less than zero.
        /// </exception>
        /// <exception cref="ArgumentException">sourceIndex plus length is greater than the number of elements in sourceArray.-or-
        /// destinationIndex plus length is greater than the number of elements in destinationArray.-or-
        /// sourceIndex and length do not specify a valid range in sourceArray.-or-
        /// destinationIndex and length do not specify a valid range in destinationArray.</exception>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // ConstrainedCopy either copies every element or leaves the destination unchanged. It
            // rejects destinations that would need a type conversion.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the specified number of elements from the first element of the current System-level Array to the first element of the specified System-level Array.
        /// </summary>
        /// <param name="destinationArray">The System-level Array that is the destination of the elements copied from the current System-level Array.</param>
        /// <param name="length">The number of elements to copy.</param>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copying starts at index 0 of both arrays. length must not exceed either array's
            // length.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies the specified number of elements from the first element of the current System-level Array to the first element of the specified System-level Array.
        /// </summary>
        /// <param name="destinationArray">The System-level Array that is the destination of the elements copied from the current System-level Array.</param>
        /// <param name="length">The number of elements to copy.</param>
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // The 64-bit length must still fit in Int32, and the framework throws
            // ArgumentOutOfRangeException otherwise.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies the specified number of elements from the current System-level Array starting at the specified source index to the specified destination System-level Array    starting at the specified destination index.
        /// </summary>
        /// <param name="sourceIndex">The index in the current System-level Array at which copying begins.</param><param name="destinationArray">The System-level Array that is the destination of the elements copied from the current System-level Array.</param><param name="destinationIndex">The index in destinationArray at which storing begins.</param><param name="length">The number of elements to copy.</param>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Overlapping ranges within the same array are copied as if through a temporary
            // buffer.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the specified number of elements from the current System-level Array starting at the specified source index to the specified destination System-level Array    starting at the specified destination index.
        /// </summary>
        /// <param name="sourceIndex">The index in the current System-level Array at which copying begins.</param><param name="destinationArray">The System-level Array that is the destination of the elements copied from the current System-level Array.</param><param name="destinationIndex">The index in destinationArray at which storing begins.</param><param name="length">The number of elements to copy.</param>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // Each 64-bit argument must fit in Int32, and the framework throws otherwise.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the Array to the specified one-dimensional Array starting at the specified destination Array index.
        /// </summary>
        /// <param name="array">The one-dimensional Array that is the destination of the elements copied from the current Array. The Array must have zero-based indexing. </param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // The whole array is written starting at index, so index plus Length must not exceed
            // the destination's length.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the Array to the specified one-dimensional Array starting at the specified destination Array index.    The index is 64-bit.
        /// </summary>
        /// <param name="array">The one-dimensional Array that is the destination of the elements copied from the current Array. The Array must have zero-based indexing. </param><param name="index">The zero-based index in array at which copying begins.</param>
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            // The 64-bit index must fit in Int32 for the copy to proceed.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an System.Collections.IEnumerator for this Array.
        /// </summary>
        /// <returns></returns>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, so element writes made during enumeration are
            // seen. A later Resize is not seen.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// As System.ICloneable.
        /// </summary>
        /// <returns></returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The wrapped interface refers to the backing array itself, not a copy.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// Converts to an IList
        /// </summary>
        /// <returns></returns>
        [DispId(24)]
        public IList AsIList()
        {
            // The list view is over the backing array. Add and Remove throw because arrays have a
            // fixed size.
            return ClrUtils.Wrap<IList>(_array);
        }

        /// <summary>
        /// Converts to an ICollection
        /// </summary>
        /// <returns></returns>
        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        /// <summary>
        /// Gets a 32-bit integer that represents the number of elements in the specified dimension of the Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the Array whose length needs to be determined.</param>
        /// <returns>The number of elements in the specified dimension.</returns>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid, and any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the Array whose length needs to be determined.</param>
        /// <returns></returns>
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the lower bound of the specified dimension in the Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the Array whose lower bound needs to be determined.</param>
        /// <returns>The lower bound of the specified dimension.</returns>
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // For this zero-based array the lower bound of dimension 0 is always 0.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the upper bound of the specified dimension in the Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the Array whose upper bound needs to be determined.</param>
        /// <returns></returns>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // The upper bound is Length minus 1, so an empty array returns -1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(30)]
        public X509Certificate2 GetValue(Int32 index)
        {
            // The first cast turns the returned object into the framework certificate type, and an
            // empty slot stays null. The second cast converts it to the wrapper certificate type.
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(31)]
        public X509Certificate2 GetValue(Int64 index)
        {
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="indices">The indices.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(32)]
        public X509Certificate2 GetValue(Int32Array indices)
        {
            // The converted index list must hold exactly one entry, because the backing array
            // always has rank 1.
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue((Int32[])indices);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="indices">The indices.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(33)]
        public X509Certificate2 GetValue(Int64Array indices)
        {
            // The list must hold exactly one entry, and that value must fit in Int32.
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue((Int64[])indices);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(34)]
        public X509Certificate2 GetValue(Int32 index1, Int32 index2)
        {
            // The backing array always has rank 1, so two indices make the framework throw
            // ArgumentException.
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(35)]
        public X509Certificate2 GetValue(Int64 index1, Int64 index2)
        {
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <param name="index3">The index3.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(36)]
        public X509Certificate2 GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            // Three indices do not match the array's rank of 1, so the framework throws
            // ArgumentException.
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <param name="index3">The index3.</param>
        /// <returns>X509Certificate2.</returns>
        [DispId(37)]
        public X509Certificate2 GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (X509Certificate2)(SystemX509Certificate2)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns its index.
        /// </summary>
        /// <param name="value">The Object System.Object to locate in array.</param>
        /// <returns></returns>
        [DispId(38)]
        public Int32 IndexOf(X509Certificate2 value)
        {
            // This uses default equality for the element type and returns -1 when the value is
            // absent.
            return System.Array.IndexOf<SystemX509Certificate2>(_array, (SystemX509Certificate2)value);
        }

        /// <summary>
        /// Searches for the specified object and returns its index.
        /// </summary>
        /// <param name="value">The Object System.Object to locate in array.</param>
        /// <param name="startIndex">The starting index for the search.</param>
        /// <returns></returns>
        [DispId(39)]
        public Int32 IndexOf(X509Certificate2 value, Int32 startIndex)
        {
            // The search runs from startIndex to the end. startIndex may equal Length, which gives
            // -1.
            return System.Array.IndexOf<SystemX509Certificate2>(_array, (SystemX509Certificate2)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns its index.
        /// </summary>
        /// <param name="value">The Object System.Object to locate in array.</param>
        /// <param name="startIndex">The starting index for the search.</param>
        /// <param name="count">The width of the segment.</param>
        /// <returns></returns>
        [DispId(40)]
        public Int32 IndexOf(X509Certificate2 value, Int32 startIndex, Int32 count)
        {
            // Only count elements from startIndex are searched, and startIndex plus count must not
            // exceed Length.
            return System.Array.IndexOf<SystemX509Certificate2>(_array, (SystemX509Certificate2)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the Array by calling the parameterless constructor for a value array.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // Initialize only runs constructors for value-type elements, so for these reference
            // elements it changes nothing.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence.
        /// </summary>
        /// <param name="value">The Object to locate within array</param>
        /// <returns></returns>
        [DispId(42)]
        public Int32 LastIndexOf(X509Certificate2 value)
        {
            // This returns the highest matching index, or -1 when the value is absent.
            return System.Array.LastIndexOf<SystemX509Certificate2>(_array, (SystemX509Certificate2)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence.
        /// </summary>
        /// <param name="value">The Object to locate within array</param>
        /// <param name="startIndex">The starting index for the search.</param>
        /// <returns></returns>
        [DispId(43)]
        public Int32 LastIndexOf(X509Certificate2 value, Int32 startIndex)
        {
            // The search runs backward from startIndex to index 0.
            return System.Array.LastIndexOf<SystemX509Certificate2>(_array, (SystemX509Certificate2)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence.
        /// </summary>
        /// <param name="value">The Object to locate within array</param>
        /// <param name="startIndex">The starting index for the search.</param>
        /// <param name="count">The width of the segment.</param>
        /// <returns></returns>
        [DispId(44)]
        public Int32 LastIndexOf(X509Certificate2 value, Int32 startIndex, Int32 count)
        {
            // This searches backward from startIndex across count elements, ending at startIndex
            // minus count plus 1.
            return System.Array.LastIndexOf<SystemX509Certificate2>(_array, (SystemX509Certificate2)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // The order of the whole array is reversed in place, so every holder of this array
            // sees the new order.
            System.Array.Reverse((System.Array)_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of the one-dimensional Array.
        /// </summary>
        /// <param name="index">The starting index of the range to reverse.</param>
        /// <param name="length">The number of elements in the range to reverse.</param>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Only the range index to index plus length minus 1 is reversed.
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">The index of the element to set to the specified value.</param>
        [DispId(47)]
        public void SetValue(X509Certificate2 value, Int32 index)
        {
            // The value is stored by reference. Writing a null value stores null in that slot.
            _array.SetValue((SystemX509Certificate2)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">The index of the element to set to the specified value.</param>
        [DispId(48)]
        public void SetValue(X509Certificate2 value, Int64 index)
        {
            _array.SetValue((SystemX509Certificate2)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multi-dimensional Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">The indices.</param>
        [DispId(49)]
        public void SetValue(X509Certificate2 value, Int32Array indices)
        {
            // Exactly one index is accepted, because the backing array always has rank 1.
            _array.SetValue((SystemX509Certificate2)value, (Int32[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multi-dimensional Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">The indices.</param>
        [DispId(50)]
        public void SetValue(X509Certificate2 value, Int64Array indices)
        {
            _array.SetValue((SystemX509Certificate2)value, (Int64[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two dimensional Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">The first dimension index of the Array.</param>
        /// <param name="index2">The second dimension index of the Array.</param>
        [DispId(51)]
        public void SetValue(X509Certificate2 value, Int32 index1, Int32 index2)
        {
            // Two indices do not match the array's rank of 1, so the framework throws
            // ArgumentException.
            _array.SetValue((SystemX509Certificate2)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two dimensional Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">The first dimension index of the Array.</param>
        /// <param name="index2">The second dimension index of the Array.</param>
        [DispId(52)]
        public void SetValue(X509Certificate2 value, Int64 index1, Int64 index2)
        {
            _array.SetValue((SystemX509Certificate2)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three dimensional Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">The first dimension index of the Array.</param>
        /// <param name="index2">The second dimension index of the Array.</param>
        /// <param name="index3">The third dimension index of the Array.</param>
        [DispId(53)]
        public void SetValue(X509Certificate2 value, Int32 index1, Int32 index2, Int32 index3)
        {
            // Three indices do not match the array's rank of 1, so the framework throws
            // ArgumentException.
            _array.SetValue((SystemX509Certificate2)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three dimensional Array.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">The first dimension index of the Array.</param>
        /// <param name="index2">The second dimension index of the Array.</param>
        /// <param name="index3">The third dimension index of the Array.</param>
        [DispId(54)]
        public void SetValue(X509Certificate2 value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((SystemX509Certificate2)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional Array using the System.IComparable`1 generic interface implementation of each element of the Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // This uses the default comparer for the element type. It throws
            // InvalidOperationException if the elements cannot be compared.
            System.Array.Sort<SystemX509Certificate2>(_array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using    the System.IComparable`1 generic interface implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param><param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.- or -null to sort only the keys array.</param>
        /// <exception cref="ArgumentException">keys and items are multidimensional.-or-
        /// The lower bounds of keys and items do not match.</exception>
        /// <exception cref="InvalidOperationException">Implementation of System.IComparable`1 generic interface for comparing elements failed.</exception>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Only the keys and items arguments are sorted. The wrapped array is left untouched.
            // When items is non-null its length must match keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional Array using the specified System.IComparable`1 generic interface implementation of each element.
        /// </summary>
        /// <param name="comparer">The System.IComparable`1 generic interface implementation to use when comparing elements, or null to use the    System.IComparable`1 generic interface implementation of each element.</param>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer sorts with each element's default comparison. An element that cannot
            // be compared makes the sort throw InvalidOperationException.
            System.Array.Sort((System.Array)_array, comparer?.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using    the specified System.IComparable`1 generic interface.
        /// </summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param><param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.- or -null to sort only the keys array.</param><param name="comparer">The System.IComparable`1 generic interface implementation to use when comparing elements, or null to use the    System.IComparable`1 generic interface implementation of each element.</param>
        /// <exception cref="InvalidOperationException">comparer is null, and values do not implement the System.IComparable`1 generic interface.</exception>
        /// <exception cref="ArgumentException">keys and items are multidimensional.-or-
        /// The lower bounds of keys and items do not match.</exception>
        /// <exception cref="ArgumentException">The length of items is greater than zero and the length of keys is not equal to    the length of items.</exception>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // As with the two-argument overload, only keys and items are reordered. A null
            // comparer falls back to each key's own comparison.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer?.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a one-dimensional Array using the System.IComparable`1 generic interface implementation of each element of the Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param><param name="length">The number of elements to sort.</param>
        /// <exception cref="InvalidOperationException">The System.IComparable`1 generic interface implementation of any element of array failed.</exception>
        /// <exception cref="ArgumentOutOfRangeException">index is less than the lower bound of array.-or-
        /// length is less than zero.</exception>
        /// <exception cref="ArgumentException">index and length do not specify a valid range in array.</exception>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Only the slice from index, of length elements, is sorted. Elements outside it keep
            // their positions.
            System.Array.Sort<SystemX509Certificate2>(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys     and the other contains the corresponding items) based on the keys in the first Array using     the System.IComparable`1 generic interface implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param><param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.- or -null to sort only the keys array.</param><param name="index">The starting index of the range to sort.</param><param name="length">The number of elements in the range to sort.</param>
        /// <exception cref="InvalidOperationException">The System.IComparable`1 generic interface implementation of any element of keys failed.</exception>
        /// <exception cref="ArgumentOutOfRangeException">index is less than the lower bound of keys.-or-
        /// index or length is less than zero.</exception>
        /// <exception cref="ArgumentException">keys and items are multidimensional.-or-
        /// The lower bounds of keys and items do not match.</exception>
        /// <exception cref="ArgumentException">The length of items is greater than zero and the length of keys is not equal to    the length of items.</exception>
        /// <exception cref="ArgumentException">index and length do not specify a valid range in keys.-or- The length of items is greater than zero, and index and length do not specify    a valid range in items.</exception>
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            // This reorders the given range of keys, and of items if it is non-null. The wrapped
            // array is not involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in one-dimensional Array using the    System.IComparer`1 generic interface implementation of each element of the Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param><param name="length">The number of elements in the range to sort.</param><param name="comparer">The System.IComparable`1 generic interface implementation to use when comparing elements, or null to use the    System.IComparable`1 generic interface implementation of each element.</param>
        /// <exception cref="InvalidOperationException">comparer is null, and values in the range do not implement the System.IComparable`1 generic interface.</exception>
        /// <exception cref="ArgumentOutOfRangeException">index is less than the lower bound of array.-or-
        /// length is less than zero.</exception>
        /// <exception cref="ArgumentException">The implementation of comparer caused an error during the sort. For example, comparer might not    return 0 when comparing an item with itself.</exception>
        /// <exception cref="ArgumentException">index and length do not specify a valid range in array.</exception>
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            // index and length must describe a range inside the array, or ArgumentException is
            // thrown.
            System.Array.Sort((System.Array)_array, index, length, comparer?.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array    using the specified System.IComparable`1 generic interface.
        /// </summary>
        /// <param name="keys">The one-dimensional Array that contains the keys to sort.</param><param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.- or -null to sort only the keys array.</param><param name="index">The starting index of the range to sort.</param><param name="length">The number of elements in the range to sort.</param><param name="comparer">The System.IComparable`1 generic interface implementation to use when comparing elements, or null to use the    System.IComparable`1 generic interface implementation of each element.</param>
        /// <exception cref="InvalidOperationException">The implementation of comparer caused an error during the sort. For example, comparer might not    return 0 when comparing an item with itself.</exception>
        /// <exception cref="ArgumentOutOfRangeException">index is less than the lower bound of keys.-or-
        /// index or length is less than zero.</exception>
        /// <exception cref="InvalidOperationException">comparer is null, and values in the range do not implement the System.IComparable`1 generic interface.</exception>
        /// <exception cref="ArgumentException">keys and items are multidimensional.-or-
        /// The lower bounds of keys and items do not match.</exception>
        /// <exception cref="ArgumentException">The length of items is greater than zero and the length of keys is not equal to    the length of items.</exception>
        /// <exception cref="ArgumentException">index and length do not specify a valid range in keys.-or- The length of items is greater than zero, and index and length do not specify    a valid range in items.</exception>
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            // This sorts a range of the argument arrays only, never _array. A null comparer is
            // passed through as null.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer?.AsObject);
        }

        /// <summary>
        /// Gets the type of the wrapped array.
        /// </summary>
        /// <returns></returns>
        [DispId(63)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the backing array's type, not this wrapper's.
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Unwraps the wrapped value.
        /// </summary>
        /// <returns></returns>
        [DispId(64)]
        public object Unwrap()
        {
            // The backing array is returned by reference.
            return _array;
        }

        /// <summary>
        /// The wrapped array as an System.IntPtr.
        /// </summary>
        /// <returns></returns>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// The wrapped array as a <see cref="ClrObject"/>.
        /// </summary>
        /// <returns></returns>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        /// <summary>
        /// The wrapped array as an <see cref="Array"/>.
        /// </summary>
        /// <returns></returns>
        [DispId(67)]
        public Array AsArray()
        {
            // This hands out the backing array by reference through the wrapper type, so writes
            // through it reach this instance.
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Resizes the specified new size.
        /// </summary>
        /// <param name="newSize">The new size.</param>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Resize builds a new array and swaps it into the field. Clones, arrays handed to the
            // constructors, results of the implicit conversion and read-only views all keep the
            // old array and stop seeing changes made here. For example, resizing a length-3 array
            // to 5 keeps the three elements and adds two null slots. Resizing it to 2 drops the
            // last element. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
        /// <returns></returns>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType is used so that the wrapper's own type is returned rather than the
            // array type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a read-only IList wrapper for the current collection.
        /// </summary>
        /// <returns>Type <see cref="GenericReadOnlyCollection"/>.</returns>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array. It reflects later element writes made
            // through this wrapper, but not a later Resize, which swaps the field to a new array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Determines whether any element matches the specified predicate.
        /// </summary>        
        /// <param name="match">The match.</param>
        /// <returns><c>true</c> if an element matches; otherwise, <c>false</c>.</returns>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast again for every element inside the lambda. On an
            // empty array it is never unwrapped, so a match that is not a Predicate of
            // X509Certificate2 goes unnoticed and the result is false. On a non-empty array the
            // cast throws InvalidCastException at the first element.
            return System.Array.Exists<SystemX509Certificate2>(_array, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the first element that matches the specified predicate.
        /// </summary>        
        /// <param name="match">The match.</param>
        /// <returns>x509Certificate2.</returns>
        [DispId(72)]
        public X509Certificate2 Find(GenericPredicate match)
        {
            // With no match, Find returns the default value, null, and that null goes through the
            // conversion to the wrapper type.
            return (X509Certificate2)System.Array.Find<SystemX509Certificate2>(_array, (a) => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds all.
        /// </summary>        
        /// <param name="match">The match.</param>
        /// <returns>x509Certificate2Array.</returns>
        [DispId(73)]
        public X509Certificate2Array FindAll(GenericPredicate match)
        {
            // FindAll returns a new array, and the implicit conversion wraps it. The result does
            // not share storage with this instance. With no matches it is a zero-length wrapper,
            // not null.
            return System.Array.FindAll<SystemX509Certificate2>(_array, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the index.
        /// </summary>        
        /// <param name="match">The match.</param>
        /// <returns></returns>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // This returns -1 when no element matches, including on an empty array.
            return System.Array.FindIndex<SystemX509Certificate2>(_array, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the index.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="match">The match.</param>
        /// <returns></returns>
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end. startIndex must lie within 0 to Length,
            // or ArgumentOutOfRangeException is thrown.
            return System.Array.FindIndex<SystemX509Certificate2>(_array, startIndex, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the index.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <param name="match">The match.</param>
        /// <returns></returns>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Only count elements starting at startIndex are tested. startIndex plus count must
            // not exceed Length.
            return System.Array.FindIndex<SystemX509Certificate2>(_array, startIndex, count, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the last.
        /// </summary>        
        /// <param name="match">The match.</param>
        /// <returns>x509Certificate2.</returns>
        [DispId(77)]
        public X509Certificate2 FindLast(GenericPredicate match)
        {
            // With no match this yields null, like Find. With several matches only the one nearest
            // the end is returned.
            return (X509Certificate2)System.Array.FindLast<SystemX509Certificate2>(_array, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the last index.
        /// </summary>        
        /// <param name="match">The match.</param>
        /// <returns></returns>
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // This scans from the last element toward index 0 and returns -1 when nothing matches.
            return System.Array.FindLastIndex<SystemX509Certificate2>(_array, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the last index.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="match">The match.</param>
        /// <returns></returns>
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex toward index 0, so startIndex is the
            // highest index examined.
            return System.Array.FindLastIndex<SystemX509Certificate2>(_array, startIndex, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Finds the last index.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <param name="match">The match.</param>
        /// <returns></returns>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // The backward segment covers startIndex down to startIndex minus count plus 1. For
            // example, startIndex 4 with count 3 tests indices 4, 3 and 2.
            return System.Array.FindLastIndex<SystemX509Certificate2>(_array, startIndex, count, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Performs the specified action on each element.
        /// </summary>        
        /// <param name="action">The action.</param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast once per element, so an empty array runs nothing.
            // An action that is not an Action of X509Certificate2 throws InvalidCastException at
            // the first element.
            System.Array.ForEach<SystemX509Certificate2>(_array, a => ((System.Action<SystemX509Certificate2>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// Determines whether every element matches the specified predicate.
        /// </summary>        
        /// <param name="match">The match.</param>
        /// <returns><c>true</c> if every element matches; otherwise, <c>false</c>.</returns>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // On an empty array this returns true and never unwraps match. Otherwise the
            // per-element cast throws InvalidCastException if match is not a Predicate of
            // X509Certificate2. The search stops at the first element that fails.
            return System.Array.TrueForAll<SystemX509Certificate2>(_array, a => ((System.Predicate<SystemX509Certificate2>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
