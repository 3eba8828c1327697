using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;

namespace VallaRel.Drawing.Imaging
{
    /// <summary>
    /// Wraps a managed EncoderParameter array so that COM and script callers can reach it through
    /// fixed dispatch ids. Every member forwards to the single field _array, and each DispId must
    /// stay unique and stable because late-bound callers bind by that number. Methods that take or
    /// return the library's EncoderParameter convert it to the System.Drawing type with a cast at
    /// each call.
    /// </summary>
    public class EncoderParameterArray : IClrObject
    {
        /// <summary>
        /// This field is the only state, and wrappers may share it. The constructor taking a
        /// ClrObject copies the reference from another wrapper, so two wrappers can point at the
        /// same array, and a write through one is seen by the other. Resize replaces this
        /// reference, which breaks that sharing for the wrapper that resized.
        /// </summary>
        private System.Drawing.Imaging.EncoderParameter[] _array;

        /// <summary>
        /// The cast throws InvalidCastException if the array's element type does not convert to
        /// EncoderParameter[]. A null argument gives a wrapper whose _array is null, and every
        /// member then throws NullReferenceException.
        /// </summary>
        public EncoderParameterArray(System.Array array)
        {
            _array = (System.Drawing.Imaging.EncoderParameter[])array;
        }

        /// <summary>
        /// This stores the given array by reference and does not copy it, so the caller and the
        /// wrapper see the same elements.
        /// </summary>
        public EncoderParameterArray(System.Drawing.Imaging.EncoderParameter[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Capacity is the number of slots, and every slot starts as null. A negative value makes
        /// the runtime throw OverflowException, and zero gives an empty array.
        /// </summary>
        public EncoderParameterArray(int Capacity)
        {
            _array = new System.Drawing.Imaging.EncoderParameter[Capacity];
        }

        /// <summary>
        /// There are three cases, checked in this order. If the ClrObject holds another wrapper,
        /// the inner array is shared. If it holds an array, that array is cast. Otherwise the
        /// single object is placed in a new one-element array. The first check has to come before
        /// IsArray because a wrapper must not be treated as a single element.
        /// </summary>
        public EncoderParameterArray(ClrObject array)
        {
            if (array.Unwrap() is EncoderParameterArray)
                _array = (array.Unwrap() as EncoderParameterArray)._array;
            else if (array.IsArray)
                _array = (System.Drawing.Imaging.EncoderParameter[])array.UnWrapArray();
            else
                _array = new System.Drawing.Imaging.EncoderParameter[] { (System.Drawing.Imaging.EncoderParameter)array.Unwrap() };
        }

        /// <summary>
        /// The finalizer only clears the reference. It frees nothing, and the array stays reachable
        /// from any other wrapper or caller that shares it.
        /// </summary>
        ~EncoderParameterArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null, so a null array never becomes a wrapper whose members would throw.
        /// </summary>
        public static implicit operator EncoderParameterArray(System.Drawing.Imaging.EncoderParameter[] array)
        {
            if (array == null)
                return null;
            return new EncoderParameterArray(array);
        }

        /// <summary>
        /// This hands back the inner array itself, not a copy. A change made through the result
        /// shows up in the wrapper.
        /// </summary>
        public static implicit operator System.Drawing.Imaging.EncoderParameter[](EncoderParameterArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// Null maps to null here. Any other value follows the three cases of the ClrObject
        /// constructor.
        /// </summary>
        public static implicit operator EncoderParameterArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new EncoderParameterArray(array);
        }

        /// <summary>
        /// This boxes the wrapper itself, not the inner array, into a new ClrObject. For a
        /// ClrObject around the inner array, use AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(EncoderParameterArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }


        /// <summary>
        /// Indicates whether the array has a fixed size.
        /// </summary>
        /// <value>This property always returns <see langword="true" />.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// Indicates whether the array can be written to.
        /// </summary>
        /// <value><see langword="true" /> if the array is read-only; otherwise, <see langword="false" />.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// Indicates whether access to the collection is synchronized (thread-safe).
        /// </summary>
        /// <value>This property always returns <see langword="false" />.</value>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets the total number of items in all the dimensions of the array.
        /// </summary>
        /// <value>The total number of items in all the dimensions of the array.</value>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets the total number of items in all the dimensions of the <see cref="VallaRel.Array" />.
        /// </summary>
        /// <value>The total number of items in all the dimensions of the array.</value>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            // This reads Length, not LongLength, so the value is always the 32-bit count widened
            // to long. For a single-dimension array such as this one, the two match.
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the array.
        /// </summary>
        /// <value>The rank (number of dimensions) of the array.</value>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// Gets the object to be used for synchronizing access to the collection.
        /// </summary>
        /// <value>The value returned by the current implementation of this method depends on whether the underlying array is a reference type or a value type.</value>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// This variant of SyncRoot returns the lock object wrapped as a ClrObject, for callers
        /// that cannot take a raw object. It has its own DispId because COM dispatch cannot tell
        /// overloads apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }


        /// <summary>
        /// Gets or sets the value at the specified position in the one-dimensional <see cref="VallaRel.Array" />. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="Index">A 32-bit integer that represents the position of the <see cref="VallaRel.Array" /> value to get or set.</param>
        /// <value>The value at the specified position in the one-dimensional <see cref="VallaRel.Array" />.</value>
        [System.Runtime.InteropServices.DispId(8)]
        public EncoderParameter this[int Index]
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


        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="VallaRel.Array" /> for a value using the <see cref="VallaRel.IComparable" /> generic interface implemented by each element of the <see cref="VallaRel.Array" /> and by the specified value.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified <paramref name="value" /> in the specified array, if <paramref name="value" /> is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(EncoderParameter value)
        {
            // The array must already be sorted in the same order this search uses, or the result
            // is meaningless. When the value is not found, the result is the complement of the
            // insertion point: if position 2 is where it would go, ~2 gives -3. Elements are
            // compared through IComparable.
            return System.Array.BinarySearch(_array, (System.Drawing.Imaging.EncoderParameter)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="VallaRel.Array" /> for a value using the specified <see cref="VallaRel.IComparable" /> interface.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The <see cref="VallaRel.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// <see langword="null" /> to use the <see cref="VallaRel.IComparable" /> implementation of each element.</param>
        /// <returns>The index of the specified <paramref name="value" /> in the specified array, if <paramref name="value" /> is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(EncoderParameter value, VallaRel.Collections.IComparer comparer)
        {
            // The wrapper comparer is unwrapped to its underlying object before the call. A null
            // comparer stays null, so the search falls back to each element's IComparable.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Drawing.Imaging.EncoderParameter)value, comparer?.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="VallaRel.Array" /> for a value, using the <see cref="VallaRel.IComparable" /> generic interface implemented by each element of the <see cref="VallaRel.Array" /> and by the specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified <paramref name="value" /> in the specified array, if <paramref name="value" /> is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, EncoderParameter value)
        {
            // The range from index up to index+length must lie within the array. When the value is
            // not found, the negative result is still the complement of an absolute position in
            // the whole array, not an offset inside the range.
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.Imaging.EncoderParameter)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="VallaRel.Array" /> for a value, using the specified <see cref="VallaRel.IComparable" /> interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The <see cref="VallaRel.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// <see langword="null" /> to use the <see cref="VallaRel.IComparable" /> implementation of each element.</param>
        /// <returns>The index of the specified <paramref name="value" /> in the specified array, if <paramref name="value" /> is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, EncoderParameter value, VallaRel.Collections.IComparer comparer)
        {
            // This combines the range rules of the overload above with the comparer unwrapping.
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Drawing.Imaging.EncoderParameter)value, comparer?.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the <see cref="VallaRel.Array" /> to zero or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // The cleared slots become null because the elements are a reference type. Clear(0,
            // Length) empties the whole array without changing its size.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the <see cref="VallaRel.Array" />.
        /// </summary>
        /// <returns>A shallow copy of the <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public EncoderParameterArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new EncoderParameterArray((System.Drawing.Imaging.EncoderParameter[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="VallaRel.Array" /> starting at the specified source index and pastes them to another <see cref="VallaRel.Array" /> starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the source <see cref="VallaRel.Array" /> at which copying begins.</param>
        /// <param name="destinationArray">The <see cref="VallaRel.Array" /> that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destination <see cref="VallaRel.Array" /> at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The destination wrapper is cast to a System.Array. If the copy fails partway
            // through, ConstrainedCopy leaves the destination unchanged. It needs element types
            // that convert without downcasting.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="VallaRel.Array" /> starting at the first element and pastes them into another <see cref="VallaRel.Array" /> starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The <see cref="VallaRel.Array" /> that receives the data.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // The copy always starts at index 0 in both arrays. The length must not be greater
            // than either array's length.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="VallaRel.Array" /> starting at the first element and pastes them into another <see cref="VallaRel.Array" /> starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">The <see cref="VallaRel.Array" /> that receives the data.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // This is the 64-bit overload. The length must still fit within both arrays.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="EncoderParameterArray" /> starting at the specified source index and pastes them to another <see cref="VallaRel.Array" /> starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the source <see cref="EncoderParameterArray" /> at which copying begins.</param>
        /// <param name="destinationArray">The <see cref="VallaRel.Array" /> that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destination <see cref="VallaRel.Array" /> at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The copy starts at sourceIndex in this array and at destinationIndex in the
            // destination. Both ranges of length elements must fit, or the call throws.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="EncoderParameterArray" /> starting at the specified source index and pastes them to another <see cref="VallaRel.Array" /> starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the source <see cref="EncoderParameterArray" /> at which copying begins.</param>
        /// <param name="destinationArray">The <see cref="VallaRel.Array" /> that receives the data.</param>
        /// <param name="destinationIndex">A 64-bit integer that represents the index in the destination <see cref="VallaRel.Array" /> at which storing begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // This is the 64-bit overload, and each value must fit in a 32-bit int.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="VallaRel.Array" /> to the specified one-dimensional <see cref="VallaRel.Array" /> starting at the specified destination <see cref="VallaRel.Array" /> index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="VallaRel.Array" /> that is the destination of the elements copied from the current <see cref="VallaRel.Array" />.</param>
        /// <param name="index">A 32-bit integer that represents the index in <paramref name="array" /> at which copying begins.</param>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The whole array is copied, so the destination needs at least Length free slots
            // starting at index.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="VallaRel.Array" /> to the specified one-dimensional <see cref="VallaRel.Array" /> starting at the specified destination <see cref="VallaRel.Array" /> index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="VallaRel.Array" /> that is the destination of the elements copied from the current <see cref="VallaRel.Array" />.</param>
        /// <param name="index">A 64-bit integer that represents the index in <paramref name="array" /> at which copying begins.</param>
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // This is the 64-bit overload of CopyTo with the same requirement on free slots.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the <see cref="VallaRel.Array" />.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator reads the live inner array, so changing elements while enumerating
            // shows the new values.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// Provides the array as an <see cref="ICloneable" /> object.
        /// </summary>
        /// <returns>The array wrapped as <see cref="ICloneable" />.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // The wrapped interface acts on the inner array itself, so its Clone copies the array.
            return _array.Wrap<ICloneable>();
        }

        /// <summary>
        /// Provides the array as an <see cref="VallaRel.Collections.IList" /> object.
        /// </summary>
        /// <returns>The array wrapped as <see cref="VallaRel.Collections.IList" />.</returns>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // A change made through the IList view writes into the same array. Add and Remove are
            // not available because an array has a fixed size.
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        /// <summary>
        /// Provides the array as an <see cref="VallaRel.Collections.ICollection" /> object.
        /// </summary>
        /// <returns>The array wrapped as <see cref="VallaRel.Collections.ICollection" />.</returns>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// Gets a 32-bit integer that represents the number of elements in the specified dimension of the <see cref="VallaRel.Array" />.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the <see cref="VallaRel.Array" /> whose length needs to be determined.</param>
        /// <returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Dimension 0 is the only valid dimension for this single-dimension array.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the <see cref="VallaRel.Array" />.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the <see cref="VallaRel.Array" /> whose length needs to be determined.</param>
        /// <returns>The value returned by the current implementation of this method is a 64-bit integer.</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the <see cref="VallaRel.Array" />.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the <see cref="VallaRel.Array" /> whose starting index needs to be determined.</param>
        /// <returns>The starting index of the specified dimension in the <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the <see cref="VallaRel.Array" /> whose upper bound needs to be determined.</param>
        /// <returns>The upper bound of the specified dimension in the <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // The upper bound is Length - 1, which gives -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Returns the value at the specified position in the one-dimensional <see cref="VallaRel.Array" />. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the position of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(30)]
        public EncoderParameter GetValue(int index)
        {
            // The element is cast twice, from object to the System.Drawing type and then to the
            // library's wrapper type. A null slot goes through the library's conversion operator
            // unchanged.
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue(index);
        }

        /// <summary>
        /// Returns the value at the specified position in the one-dimensional <see cref="VallaRel.Array" />. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">A 64-bit integer that represents the position of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the one-dimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(31)]
        public EncoderParameter GetValue(long index)
        {
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional <see cref="VallaRel.Array" />. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the multidimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(32)]
        public EncoderParameter GetValue(Int32Array indices)
        {
            // These GetValue overloads take more than one index. The array has one dimension, so
            // Int32Array must hold exactly one index, or the runtime throws.
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional <see cref="VallaRel.Array" />. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the multidimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(33)]
        public EncoderParameter GetValue(Int64Array indices)
        {
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(34)]
        public EncoderParameter GetValue(int index1, int index2)
        {
            // The two-index form expects a rank-2 array. On this one-dimension array it throws
            // ArgumentException.
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(35)]
        public EncoderParameter GetValue(long index1, long index2)
        {
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(36)]
        public EncoderParameter GetValue(int index1, int index2, int index3)
        {
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the 3-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="VallaRel.Array" /> element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional <see cref="VallaRel.Array" />.</returns>
        [System.Runtime.InteropServices.DispId(37)]
        public EncoderParameter GetValue(long index1, long index2, long index3)
        {
            return (EncoderParameter)(System.Drawing.Imaging.EncoderParameter)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional <see cref="VallaRel.Array" />.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="VallaRel.Array" />.</param>
        /// <returns>The index of the first occurrence of <paramref name="value" /> within the entire <see cref="VallaRel.Array" />, if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(EncoderParameter value)
        {
            // The match uses Equals on the unwrapped value. It returns -1 when the value is not
            // found, because the lower bound is 0.
            return System.Array.IndexOf(_array, (System.Drawing.Imaging.EncoderParameter)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional <see cref="VallaRel.Array" /> that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="VallaRel.Array" />.</param>
        /// <param name="startIndex">The starting index of the range to search.</param>
        /// <returns>The index of the first occurrence of <paramref name="value" /> within the range of elements in the <see cref="VallaRel.Array" /> that extends from <paramref name="startIndex" /> to the last element, if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(EncoderParameter value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Imaging.EncoderParameter)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional <see cref="VallaRel.Array" /> that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="VallaRel.Array" />.</param>
        /// <param name="startIndex">The starting index of the range to search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the first occurrence of <paramref name="value" /> within the range of elements in the <see cref="VallaRel.Array" /> that starts at <paramref name="startIndex" /> and contains the number of elements specified in <paramref name="count" />, if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(EncoderParameter value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Imaging.EncoderParameter)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type <see cref="VallaRel.Array" /> by calling the default constructor of the value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // This call does nothing for an array of a reference type, and the elements remain as
            // they were.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional <see cref="VallaRel.Array" />.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="VallaRel.Array" />.</param>
        /// <returns>The index of the last occurrence of <paramref name="value" /> within the entire <see cref="VallaRel.Array" />, if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(EncoderParameter value)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Imaging.EncoderParameter)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional <see cref="VallaRel.Array" /> that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="VallaRel.Array" />.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <returns>The index of the last occurrence of <paramref name="value" /> within the range of elements in the <see cref="VallaRel.Array" /> that extends from the first element to <paramref name="startIndex" />, if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(EncoderParameter value, int startIndex)
        {
            // The search runs backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.Drawing.Imaging.EncoderParameter)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional <see cref="VallaRel.Array" /> that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="VallaRel.Array" />.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the last occurrence of <paramref name="value" /> within the range of elements in the <see cref="VallaRel.Array" /> that contains the number of elements specified in <paramref name="count" /> and ends at <paramref name="startIndex" />, if found; otherwise, the lower bound of the array minus 1.</returns>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(EncoderParameter value, int startIndex, int count)
        {
            // The count elements searched end at startIndex, so startIndex - count + 1 must be 0
            // or more.
            return System.Array.LastIndexOf(_array, (System.Drawing.Imaging.EncoderParameter)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional <see cref="VallaRel.Array" />.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional <see cref="VallaRel.Array" />.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional <see cref="VallaRel.Array" />. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 32-bit integer that represents the position of the <see cref="VallaRel.Array" /> element to set.</param>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(EncoderParameter value, int index)
        {
            // The value is unwrapped to the System.Drawing type before it is stored. A null value
            // stores null.
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional <see cref="VallaRel.Array" />. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 64-bit integer that represents the position of the <see cref="VallaRel.Array" /> element to set.</param>
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(EncoderParameter value, long index)
        {
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional <see cref="VallaRel.Array" />. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(EncoderParameter value, Int32Array indices)
        {
            // The index array must hold exactly one index because the array has one dimension.
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, (int[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional <see cref="VallaRel.Array" />. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.</param>
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(EncoderParameter value, Int64Array indices)
        {
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, (long[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(EncoderParameter value, int index1, int index2)
        {
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(EncoderParameter value, long index1, long index2)
        {
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(EncoderParameter value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional <see cref="VallaRel.Array" />. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="VallaRel.Array" /> element to set.</param>
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(EncoderParameter value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Drawing.Imaging.EncoderParameter)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional <see cref="VallaRel.Array" /> using the <see cref="VallaRel.IComparable" /> implementation of each element of the <see cref="VallaRel.Array" />.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Elements are compared through IComparable. If an element does not implement it, the
            // sort throws InvalidOperationException.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional <see cref="VallaRel.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="VallaRel.Array" /> using the <see cref="VallaRel.IComparable" /> implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional <see cref="VallaRel.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional <see cref="VallaRel.Array" /> that contains the items that correspond to each of the keys in the <paramref name="keys" /> array.
        /// -or-
        /// <see langword="null" /> to sort only the <paramref name="keys" />.</param>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Here keys and items are the arrays passed in, not this wrapper's array, and this
            // array is left unchanged. Items must be at least as long as keys unless items is
            // null.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorts the elements in a one-dimensional <see cref="VallaRel.Array" /> using the specified <see cref="VallaRel.IComparer" />.
        /// </summary>
        /// <param name="comparer">The <see cref="VallaRel.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// <see langword="null" /> to use the <see cref="VallaRel.IComparable" /> implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable.
            System.Array.Sort((System.Array)_array, comparer?.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional <see cref="VallaRel.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="VallaRel.Array" /> using the specified <see cref="VallaRel.IComparer" />.
        /// </summary>
        /// <param name="keys">The one-dimensional <see cref="VallaRel.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional <see cref="VallaRel.Array" /> that contains the items that correspond to each of the keys in the <paramref name="keys" /> array.
        /// -or-
        /// <see langword="null" /> to sort only the <paramref name="keys" />.</param>
        /// <param name="comparer">The <see cref="VallaRel.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// <see langword="null" /> to use the <see cref="VallaRel.IComparable" /> implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer?.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional <see cref="VallaRel.Array" /> using the <see cref="VallaRel.IComparable" /> implementation of each element of the <see cref="VallaRel.Array" />.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // The range from index up to index+length must lie within the array.
            System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional <see cref="VallaRel.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="VallaRel.Array" /> using the <see cref="VallaRel.IComparable" /> implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional <see cref="VallaRel.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional <see cref="VallaRel.Array" /> that contains the items that correspond to each of the keys in the <paramref name="keys" /> array.
        /// -or-
        /// <see langword="null" /> to sort only the <paramref name="keys" />.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Like the other keyed sorts, this sorts the passed-in keys and items and leaves the
            // wrapper's array unchanged.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional <see cref="VallaRel.Array" /> using the specified <see cref="VallaRel.IComparer" />.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The <see cref="VallaRel.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// <see langword="null" /> to use the <see cref="VallaRel.IComparable" /> implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer?.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional <see cref="VallaRel.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="VallaRel.Array" /> using the specified <see cref="VallaRel.IComparer" />.
        /// </summary>
        /// <param name="keys">The one-dimensional <see cref="VallaRel.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional <see cref="VallaRel.Array" /> that contains the items that correspond to each of the keys in the <paramref name="keys" /> array.
        /// -or-
        /// <see langword="null" /> to sort only the <paramref name="keys" />.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The <see cref="VallaRel.Collections.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// <see langword="null" /> to use the <see cref="VallaRel.IComparable" /> implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer?.AsObject);
        }

        /// <summary>
        /// Class to get the type information for the current instance.
        /// If you wish to obtain the actual System.Type instance for a particular object, use the Field, Property, Invoke, or InvokeMember methods.
        /// </summary>
        /// <returns>The type instance that represents the exact runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // This returns the type of the inner array, converted to the library's Type.
            // GetWrappedType returns the type of the wrapper instead.
            return (Type)_array.GetType();
        }

        /// <summary>
        /// This methods get an inner object
        /// </summary>
        /// <returns>Tis is the inner object</returns>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // This returns the shared inner array itself, not a copy.
            return _array;
        }

        /// <summary>
        /// This method get the object as pointer for use on APIs
        /// </summary>
        /// <returns>Pointer to the object</returns>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the library's extension method on the inner array, not from
            // the wrapper.
            return _array.AsPointer();
        }

        /// <summary>
        /// This methods return the class instance encapsulate on ClrObject class. ClrObject follows singleton desing pattern avoid allocate multiple ClrObject instances for the same instance object. 
        /// </summary>
        /// <returns>Instance object encapsulated on ClrObject</returns>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            // This wraps the inner array. The implicit ClrObject operator wraps this wrapper
            // instead.
            return _array.AsClrObject();
        }

        /// <summary>
        /// Provides the class instance as Array object
        /// </summary>
        /// <returns>The instance as array object</returns>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Changes the number of elements of a one-dimensional array to the specified new size.
        /// </summary>
        /// <param name="newSize">The new size of the array.</param>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array and copies the elements that fit, or fills the
            // new slots with null when growing, then replaces the field. Other holders of the old
            // array keep it unchanged. For example, going from 5 to 3 keeps items 0 to 2.
            System.Array.Resize(ref this._array, newSize);
        }

        /// <summary>
        /// Class to get the Wrapper type information for the current instance.
        /// If you wish to obtain the actual System.Type instance for a particular object, use the Field, Property, Invoke, or InvokeMember methods.
        /// </summary>
        /// <returns>The type instance that represents the exact runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper's runtime type, since GetType here is hidden by the
            // member above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a read-only System.Collections.Generic.IList`1 wrapper for the current collection.
        /// </summary>
        /// <returns>A read-only System.Collections.Generic.IList`1 wrapper around the current collection.</returns>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reflects later writes made through this wrapper, because it wraps
            // the same array. It is invalid after a Resize.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Determines whether the array contains elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the elements to search for.</param>
        /// <returns>true if the array contains one or more elements that match the conditions defined by the specified predicate; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for each element. If it does not hold a Predicate
            // of EncoderParameter, the cast throws on the first element, and an empty array never
            // invokes it.
            return System.Array.Exists(_array, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T.</returns>
        [System.Runtime.InteropServices.DispId(72)]
        public EncoderParameter Find(GenericPredicate match)
        {
            // If nothing matches, Find returns null, which passes through the conversion to the
            // library type.
            return (EncoderParameter)System.Array.Find(_array, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the elements to search for.</param>
        /// <returns>An array containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty array.</returns>
        [System.Runtime.InteropServices.DispId(73)]
        public EncoderParameterArray FindAll(GenericPredicate match)
        {
            // FindAll returns a new array, not a view, and it is empty if nothing matches. It is
            // wrapped through the implicit operator, so it is never null.
            return (EncoderParameterArray)System.Array.FindAll(_array, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end. A startIndex equal to Length is allowed
            // and returns -1.
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <returns>The last element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T.</returns>
        [System.Runtime.InteropServices.DispId(77)]
        public EncoderParameter FindLast(GenericPredicate match)
        {
            return (EncoderParameter)System.Array.FindLast(_array, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire array.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that extends from the first element to the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex down to index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions of the element to search for.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the array.
        /// </summary>
        /// <param name="action">The System.Action`1 delegate to perform on each element of the array.</param>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action gets the System.Drawing elements, and a null slot is passed as null. If
            // the action throws, the loop stops at that element.
            System.Array.ForEach(_array, a => ((Action<System.Drawing.Imaging.EncoderParameter>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Determines whether every element in the array matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions to check against the elements.</param>
        /// <returns>true if every element in the array matches the conditions defined by the specified predicate; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without invoking the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Drawing.Imaging.EncoderParameter>)match.UnwrapObject()).Invoke(a));
        }
    }
}
