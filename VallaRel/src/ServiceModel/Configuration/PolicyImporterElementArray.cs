namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel.Common;

    /// <summary>
    /// Wrapper for a <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> exposing all
    /// methods that the <see cref="T:System.Array">Array</see> should have and implementing
    /// interfaces <see cref="T:VallaRel.Collections.IEnumerator">IEnumerator</see>,
    /// <see cref="T:ICloneable">ICloneable</see>, <see cref="T:VallaRel.Collections.IList">IList</see>,
    /// <see cref="T:VallaRel.Collections.ICollection">ICollection</see>.
    /// </summary>
    public class PolicyImporterElementArray
        : IClrObject
    {
        /// <summary>
        /// Single backing store for every member. Resize swaps this reference for a new array, so
        /// anyone holding the old array stops seeing later changes.
        /// </summary>
        private System.ServiceModel.Configuration.PolicyImporterElement[] _array;

        /// <summary>
        /// Instantiate a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> object from
        /// the wrapped <see cref="T:System.Array">System.Array</see> that will be stored
        /// in a <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="array"><see cref="T:System.Array">System.Array</see> object to be stored.</param>
        public PolicyImporterElementArray(System.Array array)
        {
            // Throws InvalidCastException unless the argument's runtime type is an array of
            // PolicyImporterElement (or, through array covariance, of a derived type). A null
            // argument passes the cast and leaves the wrapper empty-handed.
            _array = (System.ServiceModel.Configuration.PolicyImporterElement[])array;
        }

        /// <summary>
        /// Instantiate a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> object from
        /// a <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="array">Array to wrap.</param>
        public PolicyImporterElementArray(System.ServiceModel.Configuration.PolicyImporterElement[] array)
        {
            // Wraps the caller's array itself, not a copy, so writes through either side are
            // visible to the other.
            _array = array;
        }

        /// <summary>
        /// Instantiate a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> object by
        /// creating a new <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object with size given by Capacity.
        /// </summary>
        /// <param name="Capacity">Size of new <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> array.</param>
        public PolicyImporterElementArray(int Capacity)
        {
            // Every slot starts as null. A negative Capacity makes the array creation throw.
            _array = new System.ServiceModel.Configuration.PolicyImporterElement[Capacity];
        }

        /// <summary>
        /// Instantiates a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> object
        /// from a <see cref="T:VallaRel.Common.ClrObject">ClrObject</see> representing
        /// either a <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>
        /// or just one <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.
        /// </summary>
        /// <param name="array"><see cref="T:VallaRel.Common.ClrObject">ClrObject</see> to wrap.</param>
        public PolicyImporterElementArray(ClrObject array)
        {
            // The wrapper check must come first. A ClrObject holding another
            // PolicyImporterElementArray then shares that wrapper's array rather than being
            // treated as a single element and nested.
            if (array.Unwrap() is PolicyImporterElementArray)
            {
                // Takes the other wrapper's array reference, so both wrappers see the same
                // elements until either one is resized.
                _array = (array.Unwrap() as PolicyImporterElementArray)._array;
            }
            else if (array.IsArray)
            {
                // The cast throws InvalidCastException if the unwrapped array does not hold
                // PolicyImporterElement items.
                _array = (System.ServiceModel.Configuration.PolicyImporterElement[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Anything that is neither a wrapper nor an array becomes a one-element array, for
                // example one element turns into an array of Length 1. The cast throws
                // InvalidCastException if the wrapped object is not a PolicyImporterElement.
                _array = new System.ServiceModel.Configuration.PolicyImporterElement[1] { (System.ServiceModel.Configuration.PolicyImporterElement)array.Unwrap() };
            }
        }

        /// <summary>
        /// Destructor to clean up.
        /// </summary>
        ~PolicyImporterElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// Casts a <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> the <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper.
        /// </summary>
        /// <param name="array"><see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to wrap.</param>
        /// <returns><see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper object.</returns>
        public static implicit operator PolicyImporterElementArray(System.ServiceModel.Configuration.PolicyImporterElement[] array)
        {
            // A null array maps to a null wrapper, not to a wrapper around null, so nullness
            // survives the conversion.
            if (array == null)
                return null;
            else
                return new PolicyImporterElementArray(array);
        }

        /// <summary>
        /// Casts a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper to its wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object.
        /// </summary>
        /// <param name="array"><see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper.</param>
        /// <returns>Wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        public static implicit operator System.ServiceModel.Configuration.PolicyImporterElement[] (PolicyImporterElementArray array)
        {
            // A null wrapper converts back to a null array rather than throwing.
            if (array == null)
                return null;
            else
                return array._array;
        }

        /// <summary>
        /// Casts a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper to its wrapped <see cref="T:VallaRel.Common.ClrObject">ClrObject</see> object.
        /// </summary>
        /// <param name="array"><see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper.</param>
        /// <returns>Wrapped <see cref="T:VallaRel.Common.ClrObject">ClrObject</see>.</returns>
        public static implicit operator PolicyImporterElementArray(ClrObject array)
        {
            // A null ClrObject yields a null wrapper. Any other value goes through the ClrObject
            // constructor, with its wrapper, array and single-element cases.
            if (array == (ClrObject)null)
                return null;
            else
                return new PolicyImporterElementArray(array);
        }

        /// <summary>
        /// Casts a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper to its wrapped <see cref="T:VallaRel.Common.ClrObject">ClrObject</see> object.
        /// </summary>
        /// <param name="array"><see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> wrapper.</param>
        /// <returns>Wrapped <see cref="T:VallaRel.Common.ClrObject">ClrObject</see>.</returns>
        public static implicit operator ClrObject(PolicyImporterElementArray array)
        {
            // The ClrObject wraps this wrapper, not the bare array. The ClrObject constructor
            // recognises this and reuses the array.
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }

        #region IArray Members

        /// <summary>
        /// Gets a value indicating whether the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> is of fixed size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            // Always true for a .NET array; its size changes only by replacing it through Resize.
            get { return _array.IsFixedSize; }
        }

        /// <summary>
        /// Gets a value indicating whether the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            // Always false for an ordinary array: elements can be overwritten in place.
            get { return _array.IsReadOnly; }
        }

        /// <summary>
        /// Gets a value indicating whether access to the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> is synchronized (thread safe).
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            // Always false for an array. Callers that share it across threads must lock on
            // SyncRoot themselves.
            get { return _array.IsSynchronized; }
        }

        /// <summary>
        /// Gets the total number of elements in all dimensions of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets the 64-bit total number of elements in all dimensions of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            // Reads Length, so the value is the 32-bit element count widened to long.
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            // The wrapped array is single-dimensional, so this is always 1.
            get { return _array.Rank; }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            // For an array this is the array object itself. After Resize it is the new array, so a
            // lock taken before Resize does not guard the replacement.
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            // Same object as SyncRoot, handed out through the bridge's wrapper type.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Gets or sets a wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at Index.
        /// </summary>
        /// <param name="Index">Position in the wrapped Array of PolicyImporterElement where the element is to be inserted.</param>
        /// <returns>A wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public PolicyImporterElement this[int Index]
        {
            // Routes through GetValue, so indexer reads follow the same bounds and conversion
            // rules. An index outside 0..Length-1 throws IndexOutOfRangeException.
            get { return GetValue(Index); }
            // Routes through SetValue, so indexer writes follow the same bounds and conversion
            // rules.
            set { SetValue(value, Index); }
        }

        #endregion IArray Members

        #region IArray-static methods

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. for a specific element, using the <see cref="T:VallaRel.Common.IComparable">IComparable</see> interface implemented by each element of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> and by the specified object.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. , if value is found.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(PolicyImporterElement value)
        {
            // The array must already be sorted by the elements' own IComparable ordering, or the
            // result is meaningless. A miss returns the bitwise complement of the insertion point.
            // For example, a value belonging between index 1 and index 2 of a sorted array gives
            // ~2, which is -3.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value);
        }

        /// <summary>
        /// Searches the entire sorted <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. for an element using the specified comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation to use when comparing elements in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>., or null to use the <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation of each element.</param>
        /// <returns>The index of the specified value in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. , if value is found.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(PolicyImporterElement value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable. Otherwise the array must
            // be sorted with the same comparer. A miss returns a negative complement of the
            // insertion point.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Searches a range of elements in a sorted <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. for an element using the <see cref="T:VallaRel.Common.IComparable">IComparable</see> interface implemented by each element of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> and by the specified object.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, PolicyImporterElement value)
        {
            // Only the slice from index to index+length-1 is searched, and it must be sorted.
            // index and length must lie inside the array or
            // ArgumentException/ArgumentOutOfRangeException is thrown. A miss returns a negative
            // value whose complement is the insertion point in the whole array, not in the slice.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.PolicyImporterElement)value);
        }

        /// <summary>
        /// Searches a range of elements in a sorted <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. for a value using the specified <see cref="T:VallaRel.Common.IComparable">IComparable</see> interface.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation to use when comparing elements.-or- null to use the <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, PolicyImporterElement value, VallaRel.Collections.IComparer comparer)
        {
            // Same range rules as the three-argument overload. A null comparer means element
            // IComparable is used.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.PolicyImporterElement)value, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Sets a range of elements in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. to zero or null.
        /// </summary>
        /// <param name="index">The starting index of the range to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null; it does not shrink the array. Example: Length 5 with
            // Clear(1, 2) nulls slots 1 and 2 and leaves Length at 5. A range past the end throws.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. and returns it as a <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> object.
        /// </summary>
        /// <returns>A shallow copy of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public PolicyImporterElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PolicyImporterElementArray((System.ServiceModel.Configuration.PolicyImporterElement[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from one <see cref="T:System.Array">System.Array</see> starting at the specified source index and pastes them to another array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">The index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The <see cref="T:System.Array">System.Array</see> that receives the data.</param>
        /// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
        /// <param name="length">The number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left unchanged. The element
            // types must convert without a downcast, otherwise ArrayTypeMismatchException is
            // thrown before anything is written.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. starting at the specified source index and pastes them to another <see cref="T:System.Array">System.Array</see> starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="destinationArray">The <see cref="T:System.Array">System.Array</see> that receives the data.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy. <param name="length"> must be less than or equal to the  length of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param></param>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of the wrapped array into index 0 of destinationArray. length
            // must not exceed either array's length.
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. starting at the specified source index and pastes them to another <see cref="T:System.Array">System.Array</see> starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="destinationArray">The <see cref="T:System.Array">System.Array</see> that receives the data.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy. <param name="length"> must be less than or equal to the  length of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param></param>
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // 64-bit length variant. The count must still fit in the 32-bit range, or
            // ArgumentOutOfRangeException is thrown.
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. starting at the specified source index and pastes them to another <see cref="T:System.Array">System.Array</see> starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. at which copying begins.</param>
        /// <param name="destinationArray">The <see cref="T:System.Array">System.Array</see> that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in <paramref name="destinationArray">destinationArray</paramref> at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy. <param name="length"> must be less than or equal to the  length of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param></param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Ranges in both arrays must fit, or ArgumentException is thrown. If a later element
            // fails to convert, elements copied before it stay copied.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. starting at the specified source index and pastes them to another <see cref="T:System.Array">System.Array</see> starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. at which copying begins.</param>
        /// <param name="destinationArray">The <see cref="T:System.Array">System.Array</see> that receives the data.</param>
        /// <param name="destinationIndex">A 64-bit integer that represents the index in <paramref name="destinationArray">destinationArray</paramref> at which storing begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy. <param name="length"> must be less than or equal to the  length of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param></param>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // 64-bit variant. Each argument must still fit in the 32-bit range.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        #endregion IArray-static methods

        #region IArray-impl methods

        /// <summary>
        /// Copies all the elements of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. to a .NET <see cref="T:System.Array">Array</see>, starting at the specified destination array index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The .NET Array object that is the destination of the elements copied from current wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.. The .NET Array should have zero-based indexing.</param>
        /// <param name="index">A 32-bit integer that represents the index in <paramref name="array">array</paramref> at which copying begins.</param>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies the whole array. index + Length must not exceed the destination length, and
            // the destination must be one-dimensional.
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. to a .NET <see cref="T:System.Array">Array</see>, starting at the specified destination array index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The .NET Array object that is the destination of the elements copied from <paramref name="this" />. The .NET Array should have zero-based indexing.</param>
        /// <param name="index">A 64-bit integer that represents the index in <paramref name="array">array</paramref> at which copying begins.</param>
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // 64-bit index variant; the index must still fit in the 32-bit range.
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an <see cref="T:VallaRel.Collections.IEnumerator">IEnumerator</see> for the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <returns>An <see cref="T:VallaRel.Collections.IEnumerator">IEnumerator</see> for the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array that is current at this call. A later Resize does not
            // redirect it.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Returns the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object as a <see cref="T:ICloneable">ICloneable</see> object.
        /// </summary>
        /// <returns>The wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object as a <see cref="T:ICloneable">ICloneable</see> object.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // Wraps the array itself. Cloning through this interface gives a shallow copy of the
            // array: the elements are shared.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// Returns the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object as an <see cref="T:VallaRel.Collections.IList">IList</see> object.
        /// </summary>
        /// <returns>The wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object as a <see cref="T:VallaRel.Collections.IList">IList</see> object.</returns>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // List view over the live array. Add, Insert and Remove throw NotSupportedException
            // because an array is fixed size; indexed writes do reach the array.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        /// <summary>
        /// Returns the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object as an <see cref="T:VallaRel.Collections.ICollection">ICollection</see> object.
        /// </summary>
        /// <returns>The wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> object as a <see cref="T:VallaRel.Collections.ICollection">ICollection</see> object.</returns>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Count reflects the array current at this call.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. whose length needs to be determined.</param>
        /// <returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this single-dimensional array. It returns Length; any
            // other dimension throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of <paramref name="this" /> whose length needs to be determined.</param>
        /// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            // Dimension 0 only, as with GetLength.
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the lower bound of the specified dimension in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. whose starting index needs to be determined.</param>
        /// <returns>The starting index of the specified dimension in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</returns>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 for dimension 0, because the array is a zero-based vector.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the upper bound of the specified dimension in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. whose upper bound needs to be determined.</param>
        /// <returns>The upper bound of the specified dimension in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</returns>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Length - 1 for dimension 0, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at a specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the position of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(30)]
        public PolicyImporterElement GetValue(int index)
        {
            // An index outside 0..Length-1 throws IndexOutOfRangeException.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at a specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="index">A 64-bit integer that represents the position of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(31)]
        public PolicyImporterElement GetValue(long index)
        {
            // The 64-bit index must still fall inside 0..Length-1.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="indices">A 32-bit integer array that represents the positions that specify the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(32)]
        public PolicyImporterElement GetValue(Int32Array indices)
        {
            // The indices array must hold exactly one entry because the rank is 1; otherwise
            // ArgumentException is thrown.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="indices">A 64-bit integer array that represents the positions that specify the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(33)]
        public PolicyImporterElement GetValue(Int64Array indices)
        {
            // Exactly one 64-bit index is accepted, as with the 32-bit overload.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 32-bit indexed position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the  <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(34)]
        public PolicyImporterElement GetValue(int index1, int index2)
        {
            // A two-index lookup needs rank 2. This array has rank 1, so the call throws
            // ArgumentException.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 64-bit indexed position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the  <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(35)]
        public PolicyImporterElement GetValue(long index1, long index2)
        {
            // Rank 1 array, so a two-index lookup throws ArgumentException.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 32-bit index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(36)]
        public PolicyImporterElement GetValue(int index1, int index2, int index3)
        {
            // Rank 1 array, so a three-index lookup throws ArgumentException.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 64-bit index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to get.</param>
        /// <returns>The value at the specified position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(37)]
        public PolicyImporterElement GetValue(long index1, long index2, long index3)
        {
            // Rank 1 array, so a three-index lookup throws ArgumentException.
            return (PolicyImporterElement)(System.ServiceModel.Configuration.PolicyImporterElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> and returns the index of the first occurrence within the entire wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="value">The <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to locate in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param>
        /// <returns>The index of the first occurrence of value within the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</returns>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(PolicyImporterElement value)
        {
            // Matches by Equals and returns -1 when absent. For duplicates, the lowest index wins.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value);
        }

        /// <summary>
        /// Searches for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> and returns the index of the first occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">The <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to locate in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param>
        /// <param name="startIndex">The starting index of the search. 0 (<see langword="Nothing" /> in Visual Basicis valid in an empty array.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that extends from <paramref name="startIndex">startIndex</paramref> to the last element.</returns>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(PolicyImporterElement value, int startIndex)
        {
            // Searches from startIndex to the end. startIndex equal to Length is accepted and
            // returns -1; larger values throw.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> and returns the index of the first occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to locate in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param>
        /// <param name="startIndex">The starting index of the search. 0 (<see langword="Nothing" /> in Visual Basicis valid in an empty array.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that starts at <paramref name="startIndex">startIndex</paramref> and contains the number of elements specified in <paramref name="count">count</paramref>.</returns>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(PolicyImporterElement value, int startIndex, int count)
        {
            // Searches startIndex..startIndex+count-1. For example, startIndex 2 with count 3
            // checks slots 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. by calling the default constructor of the value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // For an array of a reference type this leaves every slot as it is; no constructors
            // run.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> and returns the index of the last occurrence within the entire wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="value">The <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to locate in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param>
        /// <returns>The index of the last occurrence of <paramref name="value">value</paramref> within the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</returns>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(PolicyImporterElement value)
        {
            // Matches by Equals and returns -1 when absent. For duplicates, the highest index
            // wins.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value);
        }

        /// <summary>
        /// Searches for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> and returns the index of the last occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">The <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to locate in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <returns>The index of the last occurrence of <paramref name="value">value</paramref> within the range of elements in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that extends from the first element to <paramref name="startIndex">startIndex</paramref>.</returns>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(PolicyImporterElement value, int startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> and returns the index of the last occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to locate in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search for.</param>
        /// <returns>The index of the last occurrence of <paramref name="value">value</paramref> within the range of elements in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>. that contains the number of elements specified in <paramref name="count">count</paramref> and ends at <paramref name="startIndex">startIndex</paramref>.</returns>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(PolicyImporterElement value, int startIndex, int count)
        {
            // The window ends at startIndex and reaches back count slots. For example, startIndex
            // 5 with count 3 checks slots 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.PolicyImporterElement)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place. Anyone sharing the array sees the new order.
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only index..index+length-1. Example: [a,b,c,d] with Reverse(1, 2) becomes
            // [a,c,b,d].
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 32-bit index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="index">A 32-bit integer that represents the index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(PolicyImporterElement value, int index)
        {
            // An index outside 0..Length-1 throws IndexOutOfRangeException.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, index);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 64-bit index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="index">A 64-bit integer that represents the index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(PolicyImporterElement value, long index)
        {
            // The 64-bit index must still fall inside 0..Length-1.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, index);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 32-bit positions in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="indices">A 32-bit integer array that represents the positions of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(PolicyImporterElement value, Int32Array indices)
        {
            // Exactly one index is accepted because the rank is 1.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, (int[])indices);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 64-bit positions in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="indices">A 64-bit integer array that represents the positions of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(PolicyImporterElement value, Int64Array indices)
        {
            // Exactly one 64-bit index is accepted.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, (long[])indices);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 32-bit indexed position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(PolicyImporterElement value, int index1, int index2)
        {
            // Rank 1 array, so a two-index store throws ArgumentException.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, index1, index2);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 64-bit indexed position in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index  of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(PolicyImporterElement value, long index1, long index2)
        {
            // Rank 1 array, so a two-index store throws ArgumentException.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, index1, index2);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 32-bit index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the  <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the  <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(PolicyImporterElement value, int index1, int index2, int index3)
        {
            // Rank 1 array, so a three-index store throws ArgumentException.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> at the specified 64-bit index in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the given <paramref name="value">value</paramref>.
        /// </summary>
        /// <param name="value">The new value for the specified <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see>.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the  <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the  <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> to set.</param>
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(PolicyImporterElement value, long index1, long index2, long index3)
        {
            // Rank 1 array, so a three-index store throws ArgumentException.
            _array.SetValue((System.ServiceModel.Configuration.PolicyImporterElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in the entire <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> using the <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation of each element of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // The sort is unstable: equal elements may change relative order. It throws
            // InvalidOperationException if an element does not implement IComparable.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of .NET <see cref="T:System.Array">Arrays</see> (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array">Array</see>.
        /// </summary>
        /// <param name="keys">The <see cref="T:System.Array">System.Array</see> that contains the keys to sort.</param>
        /// <param name="items">The <see cref="T:System.Array">System.Array</see> that contains the items to sort.</param>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two arrays passed in by the keys array. The wrapped array changes only if
            // it is itself one of them.
            System.Array.Sort(keys, items);
        }

        /// <summary>
        /// Sorts the elements in the entire <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> using the specified <see cref="T:VallaRel.Common.IComparable">IComparable</see> interface.
        /// </summary>
        /// <param name="comparer">The <see cref="T:VallaRel.Common.IComparable">IComparable</see> to use when comparing elements.</param>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable. The sort is unstable.
            System.Array.Sort(_array, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Sorts a pair of .NET <see cref="T:System.Array">Arrays</see> (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array">Array</see> using the specified <see cref="T:VallaRel.Common.IComparable">IComparable</see> interface.
        /// </summary>
        /// <param name="keys">The <see cref="T:System.Array">System.Array</see> that contains the keys to sort.</param>
        /// <param name="items">The <see cref="T:System.Array">System.Array</see> that contains the items to sort.</param>
        /// <param name="comparer">The <see cref="T:VallaRel.Common.IComparable">IComparable</see> to use when comparing elements.</param>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the keys' IComparable. items is reordered in step with
            // keys.
            System.Array.Sort(keys, items, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Sorts the elements in a range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> using the <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation of each element of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>..
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Only index..index+length-1 is reordered; the rest of the array keeps its positions.
            System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of .NET <see cref="T:System.Array">Arrays</see> (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array">Array</see>.
        /// </summary>
        /// <param name="keys">The <see cref="T:System.Array">System.Array</see> that contains the keys to sort.</param>
        /// <param name="items">The <see cref="T:System.Array">System.Array</see> that contains the items to sort.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // The range applies to both arrays, so items must be at least as long as index+length.
            System.Array.Sort(keys, items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> using the specified <see cref="T:VallaRel.Common.IComparable">IComparable</see> interface.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation to use when comparing elements.-or- null to use the <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation of each element.</param>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            // Sorts the range only. A null comparer means element IComparable is used.
            System.Array.Sort(_array, index, length, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Sorts a range of elements in a pair of .NET <see cref="T:System.Array">Arrays</see> (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array">Array</see> using the specified <see cref="T:VallaRel.Common.IComparable">IComparable</see> interface.
        /// </summary>
        /// <param name="keys">The <see cref="T:System.Array">System.Array</see> that contains the keys to sort.</param>
        /// <param name="items">The <see cref="T:System.Array">System.Array</see> that contains the items to sort.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The <see cref="T:VallaRel.Common.IComparable">IComparable</see> implementation to use when comparing elements.</param>
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            // Range and comparer rules are as in the other pair overloads.
            System.Array.Sort(keys, items, index, length, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type">Type</see> of the Wrapped Type.
        /// </summary>
        /// <returns>The type of the value wrapped.</returns>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the array's type. A call made through an object
            // reference still reports the wrapper type.
            return (Type)_array.GetType();
        }

        #endregion IArray-impl methods

        #region IClrObject Members

        /// <summary>
        /// Provides access to the wrapped object.
        /// </summary>
        /// <returns>An object corresponding to the wrapped type.</returns>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
        }

        /// <summary>
        /// Get the pointer to the first object in this array.
        /// </summary>
        /// <returns>IntPtr instance which is the address of the first occurrence.</returns>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            // Points into the array current at this call. A Resize afterwards moves the elements
            // to a new array.
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// Provides a way to cast a CLR object as a ClrObject.
        /// </summary>
        /// <returns><see cref="T:ClrObject">ClrObject</see> instance corresponding to the wrapped type.</returns>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the bare array, unlike the implicit conversion, which wraps this wrapper.
            return ClrUtils.AsClrObject(_array);
        }

        #endregion IClrObject Members

        #region object methods

        /// <summary>
        /// Returns a <see cref="T:System.Array">Array</see>.
        /// </summary>
        /// <returns>A <see cref="T:System.Array">Array</see>.</returns>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            // Same live reference as Unwrap.
            return _array;
        }

        /// <summary>
        /// Changes the number of elements of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> to the specified new size.
        /// </summary>
        /// <param name="newSize">The new size for Array.</param>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array and copies min(old, new) elements into it. For example, Length
            // 3 resized to 5 keeps slots 0-2 and nulls slots 3-4, while resizing to 2 drops the
            // last slot. A negative size throws ArgumentOutOfRangeException. Clones and earlier
            // views keep the old array.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Returns the <see cref="T:System.Type">Type</see> object for this wrapper.
        /// </summary>
        /// <returns>A <see cref="T:System.Type">Type</see> representing the wrapper type.</returns>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above, so this reports the wrapper class
            // rather than the array type.
            return (Type)base.GetType();
        }

        #endregion object methods

        #region methods without a corresponding General public method in Array class

        /// <summary>
        /// Returns a read-only <see cref="T:VallaRel.Collections.ObjectModel.GenericReadOnlyCollection">GenericReadOnlyCollection</see> wrapper for the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <returns>A read-only <see cref="T:VallaRel.Collections.ObjectModel.GenericReadOnlyCollection">GenericReadOnlyCollection</see> wrapper for the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</returns>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reflects later element writes to this array, but not a
            // replacement array from Resize.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Determines whether the specified array contains elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions to search for.</param>
        /// <returns><c>true</c> if the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> contains one or more elements that match the conditions defined by the specified predicate; otherwise <c>false</c>.</returns>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The bridge predicate is unwrapped and cast for each element. The cast throws
            // InvalidCastException if the result is not a Predicate of PolicyImporterElement. An
            // empty array never invokes it and returns false.
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The first <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type <see langword="PolicyImporterElement" />.</returns>
        [System.Runtime.InteropServices.DispId(72)]
        public PolicyImporterElement Find(GenericPredicate match)
        {
            // Returns null when nothing matches. A cast failure on the predicate shows up only if
            // there is at least one element.
            return (PolicyImporterElement)System.Array.Find(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the elements to search for.</param>
        /// <returns>A <see cref="T:PolicyImporterElementArray">PolicyImporterElementArray</see> containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty array.</returns>
        [System.Runtime.InteropServices.DispId(73)]
        public PolicyImporterElementArray FindAll(GenericPredicate match)
        {
            // Result is a new array in a new wrapper, empty when nothing matches. Elements are
            // shared with this array, not copied.
            return (PolicyImporterElementArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches or the array is empty.
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end. startIndex may equal Length, which returns -1.
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches startIndex..startIndex+count-1; the range must lie inside the array.
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The last <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement</see> that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type <see langword="PolicyImporterElement" />.</returns>
        [System.Runtime.InteropServices.DispId(77)]
        public PolicyImporterElement FindLast(GenericPredicate match)
        {
            // Scans from the end backward and returns null when nothing matches.
            return (PolicyImporterElement)System.Array.FindLast(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches or the array is empty.
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> that extends from the first element to the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex to 0.
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The window ends at startIndex and reaches back count slots. For example, startIndex
            // 4 with count 2 checks slots 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.
        /// </summary>
        /// <param name="action">The <see cref="T:System.Action">Action</see> delegate to perform on each element of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see>.</param>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast for each element. An exception from it stops the
            // loop, and elements already processed stay processed.
            System.Array.ForEach(_array, (a) => ((System.Action<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Determines whether every element in the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">The <see cref="T:System.Predicate">Predicate</see> delegate that defines the conditions to check against the elements.</param>
        /// <returns><c>true</c> if every element of the wrapped <see cref="T:System.ServiceModel.Configuration.PolicyImporterElement">PolicyImporterElement[]</see> matches the conditions defined by the specified predicate; otherwise <c>false</c>.</returns>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Stops at the first non-match. An empty array returns true without invoking the
            // predicate.
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.PolicyImporterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion methods without a corresponding General public method in Array class
    }
}
