using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Wraps an AddressHeader array so scripting and COM clients can index, search, sort, copy and
    /// resize it. Every member works on the single field _array. Resize replaces that field, so a
    /// caller holding the old array no longer sees the wrapper's contents after a resize.
    /// </summary>
    public class AddressHeaderArray :
        IClrObject
    {
        /// <summary>
        /// The wrapped array is shared, not copied. The array constructors, the ClrObject
        /// constructor when given another wrapper, the implicit conversions, Unwrap and AsArray
        /// all hand out or take in this same reference. A write through any holder is seen by
        /// all the others until Resize swaps in a new array.
        /// </summary>
        System.ServiceModel.Channels.AddressHeader[]
            _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is really an AddressHeader
        /// array or one compatible with it by array covariance. A null argument is cast to null
        /// without error, and later members then fail when they dereference _array.
        /// </summary>
        public AddressHeaderArray (
            System.Array array)
        {
            // No copy is made; the wrapper aliases the caller's array.
            _array = (System.ServiceModel.Channels.AddressHeader[]) array;
        }

        /// <summary>
        /// Stores the given array as it is. Null is accepted here, but most members then throw
        /// NullReferenceException.
        /// </summary>
        public AddressHeaderArray (
            System.ServiceModel.Channels.AddressHeader[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates an array of Capacity null slots. Zero gives an empty array, and a negative value
        /// throws OverflowException from the array allocation.
        /// </summary>
        public AddressHeaderArray (int Capacity)
        {
            _array = new System.ServiceModel.Channels.AddressHeader[Capacity];
        }

        /// <summary>
        /// Accepts three shapes of ClrObject, in this order: another AddressHeaderArray wrapper,
        /// whose array is shared rather than copied; any array, which is unwrapped and cast; or a
        /// single object, which becomes a one-element array. The wrapper test must come first. A
        /// wrapper is not an array, so without that test it would fall into the single-element
        /// branch and the cast to AddressHeader would throw.
        /// </summary>
        public AddressHeaderArray (ClrObject array)
        {
            // Unwrap is called twice here. Both calls must return the same wrapper for the branch
            // to hold.
            if (array.Unwrap() is AddressHeaderArray) {
                _array = (array.Unwrap() as AddressHeaderArray)._array;
            }
            else if (array.IsArray) {
                // The unwrapped array must be an AddressHeader array or a compatible one, or the
                // cast throws InvalidCastException.
                _array = (System.ServiceModel.Channels.AddressHeader[]) ClrUtils.UnWrapArray (array);
            }
            else {
                // A non-array value that is not an AddressHeader throws InvalidCastException. A
                // value that unwraps to null gives a one-element array holding null.
                _array = new System.ServiceModel.Channels.AddressHeader[] { (System.ServiceModel.Channels.AddressHeader) array.Unwrap () };
            }
        }

        /// <summary>
        /// The finalizer only clears the field. It releases no external resource, and the array
        /// stays alive as long as other holders reference it.
        /// </summary>
        ~AddressHeaderArray ()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null in both directions, so conversions never produce a wrapper around a
        /// null array.
        /// </summary>
        public static implicit operator AddressHeaderArray (
            System.ServiceModel.Channels.AddressHeader[] array)
        {
            if (array == null) {
                return null;
            }
            return new AddressHeaderArray (array);
        }

        /// <summary>
        /// Returns the live inner array, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.AddressHeader[] (
            AddressHeaderArray array)
        {
            if (array == null) {
                return null;
            }
            return array._array;
        }

        /// <summary>
        /// The null test casts to ClrObject so that ClrObject's own equality is used rather than
        /// the operator being converted. The resulting wrapper follows the three-way rule of the
        /// ClrObject constructor.
        /// </summary>
        public static implicit operator AddressHeaderArray (ClrObject array)
        {
            if (array == (ClrObject) null) {
                return null;
            }
            return new AddressHeaderArray (array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, not the inner array; AsClrObject is the member that
        /// wraps the array. Converting back through the ClrObject constructor reaches its first
        /// branch and shares the same array.
        /// </summary>
        public static implicit operator ClrObject (AddressHeaderArray array)
        {
            if (array == null) {
                return null;
            }
            return new ClrObject (array);
        }

        #region 属性

        /// <summary>Gets a value indicating whether the System.Array has a fixed size.</summary>
        /// <returns><see langword="true" /> if the System.Array has a fixed size; otherwise, <see langword="false" />.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (0)]
        public bool IsFixedSize
        { get { return _array.IsFixedSize; } }

        /// <summary>Gets a value indicating whether the System.Array is read-only.</summary>
        /// <returns><see langword="true" /> if the System.Array is read-only; otherwise, <see langword="false" />.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (1)]
        public bool IsReadOnly
        { get { return _array.IsReadOnly; } }

        /// <summary>Gets a value indicating whether access to the System.Array is synchronized (thread safe).</summary>
        /// <returns><see langword="true" /> if access to the System.Array is synchronized (thread safe); otherwise, <see langword="false" />.Implementations that do not provide a synchronized System.Array return false.In addition to implementing System.Collections.ICollection.IsSyncrhonized, all classes derived from the System.Array class provide a static (Shared in Visual Basic) System.Collections.ArrayList.Synchronized method that returns a synchronized wrapper around the System.Array. However, operations on the System.Array wrapped by this method index are not synchronized. Instead, based on the following items, you need to synchronize different operations separately:Operations that only get or set the Array element values (for example, System.Array.GetValue and System.Array.SetValue) need to be synchronized with any other operations that only get or set Array element values.Operations that get or set the Array element index need to be synchronized with any other operations that only get or set the Array element index.Operations that resize the Array need to be synchronized with all other operations.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (2)]
        public bool IsSynchronized
        { get { return _array.IsSynchronized; } }

        /// <summary>Gets the total number of elements in all the dimensions of the System.Array.</summary>
        /// <returns>The total number of elements in all the dimensions of the System.Array; zero if there are no elements in the array.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (3)]
        public int Length
        { get { return _array.Length; } }

        /// <summary>Gets a 64-bit integer that represents the total number of elements in all the dimensions of the System.Array.</summary>
        /// <returns>A 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="T:System.Array" />; 0 (zero) if there are no elements in the array.</returns>
        [DispId (4)]
        public long LongLength
        { get { return _array.Length; } }

        /// <summary>Gets the rank (number of dimensions) of the System.Array.</summary>
        /// <returns>The rank (number of dimensions) of the <see cref="T:System.Array" />. A one-dimensional array returns 1, a two-dimensional array returns 2, and so on.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (5)]
        public int Rank
        { get { return _array.Rank; } }

        /// <summary>Gets an object that can be used to synchronize access to the System.Array.</summary>
        /// <returns>An object that can be used to synchronize access to the System.Array.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (6)]
        public object SyncRoot
        { get { return _array.SyncRoot; } }

        /// <summary>Gets an object that can be used to synchronize access to the System.Array.</summary>
        /// <returns>An object that can be used to synchronize access to the System.Array.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (7)]
        public ClrObject SyncRoot_
        { get { return ClrUtils.AsClrObject (_array.SyncRoot); } }

        /// <summary>Gets or sets the element at the specified index.</summary>
        /// <returns>The value of the element at the specified index.</returns>
        /// <param name="Index">The index of the element to get or set.</param>
        [DispId (8)]
        public AddressHeader this[int Index]
        {
            // Goes through the one-dimensional GetValue and SetValue, so the indexer reports the
            // same exceptions as they do. An index outside 0 to Length-1 throws
            // IndexOutOfRangeException.
            get { return GetValue (Index); }
            set { SetValue (value, Index); }
        }


        #endregion

        #region 方法

        /// <summary>Searches a one-dimensional sorted System.Array for a value using the System.IComparable&lt;T&gt; generic interface implemented by each element of the System.Array and by the specified value.</summary>
        /// <returns>The index of the specified value in the specified array, if value is found.  If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value.  If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <param name="value">The object to search for.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null or value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface. -or- value is not of type T and T does not implement System.IComparable&lt;T&gt;.</exception>
        /// <exception cref="T:System.InvalidOperationException">The type T does not implement the System.IComparable&lt;T&gt; generic interface, the search encounters an element that does not implement the System.IComparable&lt;T&gt; generic interface, or comparer is null and value does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (9)]
        public int BinarySearch (AddressHeader value)
        {
            // The array must already be sorted in the order the elements' default comparison
            // gives. A value that is not found returns the bitwise complement of its insertion
            // point: in an array of length 3 where the value belongs before element 2, the result
            // is ~2, which is -3.
            return System.Array.BinarySearch<System.ServiceModel.Channels.AddressHeader>
                (_array,
                    value);
        }

        /// <summary>Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable&lt;T&gt; generic interface implemented by each element of the System.Array and by the specified object.</summary>
        /// <returns>The index of the specified value in the specified array, if value is found.  If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value.  If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.IComparer&lt;T&gt; implementation to use when comparing elements.-or- null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null or value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface. -or- value is not of type T and comparer is null, and T does not implement System.IComparable&lt;T&gt;.</exception>
        /// <exception cref="T:System.InvalidOperationException">The type T does not implement the System.IComparable&lt;T&gt; generic interface, the search encounters an element that does not implement the System.IComparable&lt;T&gt; generic interface, or comparer is null and value does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (10)]
        public int BinarySearch (AddressHeader value,
            IComparer comparer)
        {
            // Passes the comparer's underlying object when one is given, and null otherwise so the
            // default comparison is used. The array must be sorted with the same comparer, or the
            // result is undefined.
            return System.Array.BinarySearch (
                _array,
                (System.ServiceModel.Channels.AddressHeader) value,
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable&lt;T&gt; generic interface implemented by each element of the System.Array and by the specified value.</summary>
        /// <returns>The index of the specified value in the specified array, if value is found.  If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value.  If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than the lower bound of <paramref name="array" />.-or- <paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="index" /> and <paramref name="length" /> do not specify a valid range in <paramref name="array" />.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface. -or- value is not of type T and T does not implement System.IComparable&lt;T&gt;.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null or value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <exception cref="T:System.InvalidOperationException">The type T does not implement the System.IComparable&lt;T&gt; generic interface, the search encounters an element that does not implement the System.IComparable&lt;T&gt; generic interface, or comparer is null and value does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (11)]
        public int BinarySearch (int index,
            int length,
            AddressHeader value)
        {
            // Searches only from index up to index+length-1. A found index is still counted from
            // the start of the whole array, not from index.
            return System.Array.BinarySearch<System.ServiceModel.Channels.AddressHeader>(_array,
                    index,
                    length,
                    value);
        }

        /// <summary>Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.Generic.IComparer&lt;T&gt; generic interface.</summary>
        /// <returns>The index of the specified value in the specified array, if value is found.  If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value.  If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.Collections.Generic.IComparer&lt;T&gt; implementation to use when comparing elements.-or- null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than the lower bound of <paramref name="array" />.-or- <paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="index" /> and <paramref name="length" /> do not specify a valid range in <paramref name="array" />.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface. -or- value is not of type T and comparer is null, and T does not implement the System.IComparable&lt;T&gt;generic interface.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null or value is null, and the type T does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <exception cref="T:System.InvalidOperationException">The type T does not implement the System.IComparable&lt;T&gt; generic interface, the search encounters an element that does not implement the System.IComparable&lt;T&gt; generic interface, or comparer is null and value does not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (12)]
        public int BinarySearch (int index,
            int length,
            AddressHeader value,
            IComparer comparer)
        {
            // Follows the same range rule as the three-argument overload, and applies the same
            // null-comparer fallback as the two-argument overload.
            return System.Array.BinarySearch (
                _array,
                index,
                length,
                (System.ServiceModel.Channels.AddressHeader) value,
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.</summary>
        ///  
        /// <param name="length">The number of elements to clear.</param>
        /// <param name="index">The starting index of the range of elements to clear.</param>
        /// <exception cref="T:System.NotSupportedException">
        /// <paramref name="array" /> is a fixed-size Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than the lower bound of <paramref name="array" />.-or-<paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="index" /> and <paramref name="length" /> do not specify a valid range in <paramref name="array" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (13)]
        public void Clear (int index,
            int length)
        {
            // Sets the range to null in place. Length is unchanged.
            System.Array.Clear (_array, index, length);
        }

        ///<summary>Creates a shallow copy of the <see cref="T:System.Array" />.</summary>
        /// <returns>A shallow copy of the <see cref="T:System.Array" />.</returns>
        ///<filterpriority>1</filterpriority>
        [DispId (14)]
        public AddressHeaderArray Clone ()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new AddressHeaderArray((System.ServiceModel.Channels.AddressHeader[])_array?.Clone());
        }

        /// <summary>Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.</summary>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the <paramref name="destinationArray" /> at which storing begins.</param>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the <paramref name="sourceArray" /> at which copying begins.</param>
        ///  
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="destinationArray" /> or <paramref name="sourceArray" /> is null</exception>
        /// <exception cref="T:System.RankException">
        /// <paramref name="sourceIndex" /> and <paramref name="destinationIndex" /> specify valid indexes in the <paramref name="sourceArray" /> and <paramref name="destinationArray" />, respectively but either <paramref name="sourceArray" /> or <paramref name="destinationArray" /> is multidimensional. -or- Either <paramref name="sourceIndex" /> equals the number of elements in the <paramref name="sourceArray" /> or <paramref name="destinationIndex" /> equals the number of elements in <paramref name="destinationArray" />.The array is multidimensional. For example, <paramref name="sourceArray" /> is multidimensional and <paramref name="sourceIndex" /> is greater than zero, or <paramref name="destinationArray" /> is multidimensional and <paramref name="destinationIndex" /> is greater than zero.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="length" /> is not zero and (<paramref name="sourceIndex" /> is less than zero or destinationIndex"/>  is less than zero.-or- <paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="length" /> is not zero and <paramref name="sourceArray" /> only contains one dimension.-or-The <paramref name="sourceArray" /> and <paramref name="destinationArray" /> arguments cannot be cast implicitly to <see cref="T:System.Object" />[] target array. For example, the <paramref name="sourceArray" /> parameter is of type <see cref="T:System.Int32" />[] and <paramref name="destinationArray" /> is of type <see cref="T:System.String" />[]. See Remarks for other possible reasons.-or- <paramref name="length" /> is not zero and <paramref name="sourceArray" /> or <paramref name="destinationArray" /> has only one dimension.The type of as much of <paramref name="sourceArray" /> as could be copied back into <paramref name="destinationArray" /> is not compatible with the type of <paramref name="destinationArray" />.One array is multidimensional, and the other is not. -or- <paramref name="sourceArray" /> has a primitive element type, and <paramref name="destinationArray" /> has an Object element type. -or- <paramref name="sourceArray" /> has an Object element type, and <paramref name="destinationArray" /> has a primitive element type.Either <paramref name="sourceArray" /> or <paramref name="destinationArray" /> has only one dimension.The length value plus <paramref name="sourceIndex" /> is greater than the number of elements in <paramref name="sourceArray" />. -or- The length value plus <paramref name="destinationIndex" /> is greater than the number of elements in <paramref name="destinationArray" />.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">One or more elements in <paramref name="sourceArray" /> cannot be cast to the type of <paramref name="destinationArray" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (15)]
        public void ConstrainedCopy (int sourceIndex,
            Array destinationArray,
            int destinationIndex,
            int length)
        {
            // ConstrainedCopy either copies every element or leaves the destination unchanged, so
            // the destination's element type must accept AddressHeader without any conversion.
            System.Array.ConstrainedCopy (_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>Copies the first element of the specified one-dimensional System.Array to the first element of another one-dimensional System.Array.</summary>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        /// <param name="destinationArray">The one-dimensional System.Array that receives the data.</param>
        /// <param name="sourceArray">The one-dimensional System.Array that contains the data to copy.</param>
        ///  
        /// <exception cref="T:System.RankException">
        /// <paramref name="length" /> is not zero and <paramref name="sourceArray" /> only contains one dimension.-or-The <paramref name="sourceArray" /> and <paramref name="destinationArray" /> arguments cannot be cast implicitly to <see cref="T:System.Object" />[] target array. For example, the <paramref name="sourceArray" /> parameter is of type <see cref="T:System.Int32" />[] and <paramref name="destinationArray" /> is of type <see cref="T:System.String" />[]. See Remarks for other possible reasons.-or- <paramref name="length" /> is not zero and <paramref name="sourceArray" /> or <paramref name="destinationArray" /> has only one dimension.The type of as much of <paramref name="sourceArray" /> as could be copied into <paramref name="destinationArray" /> is not compatible with the type of <paramref name="destinationArray" />.One array is multidimensional, and the other is not. -or- <paramref name="sourceArray" /> has a primitive element type, and <paramref name="destinationArray" /> has an Object element type. -or-  <paramref name="sourceArray" /> has an Object element type, and <paramref name="destinationArray" /> has a primitive element type.Either <paramref name="sourceArray" /> or <paramref name="destinationArray" /> has only one dimension.</exception>
        /// <exception cref="T:System.ArgumentException">The length value is greater than the number of elements in <paramref name="sourceArray" />. -or- The length value is greater than the number of elements in <paramref name="destinationArray" />.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">One or more elements in <paramref name="sourceArray" /> could not be cast to the type of <paramref name="destinationArray" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (16)]
        public void Copy (Array destinationArray,
            int length)
        {
            // Copies elements 0 to length-1 of the wrapped array to the start of the destination
            // array.
            System.Array.Copy (_array, destinationArray, length);
        }

        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        /// <param name="destinationArray">The one-dimensional Array that receives the data.</param>
        /// <param name="sourceArray">The one-dimensional Array that contains the data to copy.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="length" /> is not zero and <paramref name="sourceArray" /> only contains one dimension.-or-The <paramref name="sourceArray" /> and <paramref name="destinationArray" /> arguments cannot be cast implicitly to <see cref="T:System.Object" />[] target array. For example, the <paramref name="sourceArray" /> parameter is of type <see cref="T:System.Int32" />[] and <paramref name="destinationArray" /> is of type <see cref="T:System.String" />[]. See Remarks for other possible reasons.-or- <paramref name="length" /> is not zero and <paramref name="sourceArray" /> or <paramref name="destinationArray" /> has only one dimension.The type of as much of <paramref name="sourceArray" /> as could be copied into <paramref name="destinationArray" /> is not compatible with the type of <paramref name="destinationArray" />.One array is multidimensional, and the other is not. -or-<paramref name="sourceArray" /> has a primitive element type, and <paramref name="destinationArray" /> has an Object element type. -or- <paramref name="sourceArray" /> has an Object element type, and <paramref name="destinationArray" /> has a primitive element type.Either <paramref name="sourceArray" /> or <paramref name="destinationArray" /> has only one dimension.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="length" /> is greater than the number of elements in the <paramref name="sourceArray" />. -or- length is greater than the number of elements in <paramref name="destinationArray" />.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">One or more elements in <paramref name="sourceArray" /> could not be cast to the type of <paramref name="destinationArray" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (17)]
        public void Copy (Array destinationArray,
            long length)
        {
            // Takes a 64-bit length, but the array sizes still limit it. A length larger than
            // either array throws ArgumentException.
            System.Array.Copy (_array, destinationArray, length);
        }

        /// <param name="sourceIndex">A 32-bit integer that represents the index in the <paramref name="sourceArray" /> at which copying begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the <paramref name="destinationArray" /> at which storing begins.</param>
        /// <param name="destinationArray">The one-dimensional Array that receives the data.</param>
        /// <param name="sourceArray">The one-dimensional Array that contains the data to copy.</param>
        /// <exception cref="T:System.RankException">The array is multidimensional. -or- <paramref name="sourceArray" /> and <paramref name="destinationArray" /> have different ranks.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="destinationArray" /> or <paramref name="sourceArray" /> is null</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="destinationIndex" /> is less than the lower bound of the <paramref name="destinationArray" />. -or-<paramref name="sourceIndex" /> is less than the lower bound of the<paramref name="sourceArray" />.-or-<paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">One or more elements in <paramref name="sourceArray" /> could not be cast to the type of <paramref name="destinationArray" />.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="sourceIndex" /> plus <paramref name="length" /> is greater than the size of the <paramref name="sourceArray" />. -or-<paramref name="destinationIndex" /> plus <paramref name="length" /> is greater than the size of the <paramref name="destinationArray" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (18)]
        public void Copy (int sourceIndex,
            Array destinationArray,
            int destinationIndex,
            int length)
        {
            // Copying within the same array is allowed. Array.Copy handles overlapping ranges as
            // if it used a temporary buffer.
            System.Array.Copy (
                _array,
                sourceIndex,
                destinationArray,
                destinationIndex,
                length);
        }

        /// <param name="sourceIndex">A 64-bit integer that represents the index in the <paramref name="sourceArray" /> at which copying begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        /// <param name="destinationIndex">A 64-bit integer that represents the index in the <paramref name="destinationArray" /> at which storing begins.</param>
        /// <param name="destinationArray">The one-dimensional Array that receives the data.</param>
        /// <param name="sourceArray">The one-dimensional Array that contains the data to copy.</param>
        /// <exception cref="T:System.RankException">The array is multidimensional. -or- <paramref name="sourceArray" /> and <paramref name="destinationArray" /> have different ranks.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="destinationArray" /> or <paramref name="sourceArray" /> is null</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="destinationIndex" /> is less than the lower bound of the <paramref name="destinationArray" />. -or- <paramref name="sourceIndex" /> is less than the lower bound of the <paramref name="sourceArray" />.-or- <paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">One or more elements in <paramref name="sourceArray" /> could not be cast to the type of <paramref name="destinationArray" />.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="sourceIndex" /> plus <paramref name="length" /> is greater than the size of the <paramref name="sourceArray" />. -or- <paramref name="destinationIndex" /> plus <paramref name="length" /> is greater than the size of the <paramref name="destinationArray" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (19)]
        public void Copy (long sourceIndex,
            Array destinationArray,
            long destinationIndex,
            long length)
        {
            // Takes 64-bit indexes, which must still fall inside both arrays.
            System.Array.Copy (_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index.</summary>
        /// <param name="index">A 32-bit integer that represents the index in the array at which copying begins.</param>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from the current System.Array.</param>
        /// <exception cref="T:System.ArgumentException">The number of elements in the source System.Array is greater than the number of elements that the destination array can contain.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">index is less than zero.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of the source System.Array cannot be cast automatically to the type of the destination array.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (20)]
        public void CopyTo (Array array,
            int index)
        {
            // Copies the whole wrapped array into the destination starting at index. The
            // destination needs at least index + Length slots: copying 4 elements at index 2 needs
            // 6 slots.
            _array.CopyTo (array, index);
        }

        /// <summary>Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index.</summary>
        /// <param name="index">A 64-bit integer that represents the index in the array at which copying begins.</param>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from the current System.Array.</param>
        /// <exception cref="T:System.ArgumentException">The number of elements in the source System.Array is greater than the number of elements that the destination array can contain.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">index is less than zero.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of the source System.Array cannot be cast automatically to the type of the destination array.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (21)]
        public void CopyTo (Array array,
            long index)
        {
            // Follows the same rule as the 32-bit overload, with a 64-bit index.
            _array.CopyTo (array, index);
        }

        /// <summary>Returns an System.Collections.IEnumerator for the System.Array.</summary>
        /// <returns>An System.Collections.IEnumerator for the System.Array.</returns>
        /// <filterpriority>1</filterpriority>
        [DispId (22)]
        public IEnumerator AsIEnumerator ()
        {
            // The enumerator reads the live array. Writes to elements during enumeration are seen;
            // a Resize leaves the enumerator on the old array.
            return ClrUtils.Wrap<IEnumerator> (_array.GetEnumerator ());
        }

        /// <summary>
        /// Wraps the array itself as ICloneable. A Clone called through this wrapper produces a
        /// real copy of the array.
        /// </summary>
        [DispId (23)]
        public ICloneable AsICloneable ()
        {
            return ClrUtils.Wrap<ICloneable> (_array);
        }

        /// <summary>
        /// The list view is fixed size. Add, Insert and Remove throw NotSupportedException, while
        /// setting an element writes through to the array.
        /// </summary>
        [DispId (24)]
        public IList AsIList ()
        {
            return ClrUtils.Wrap<IList> (_array);
        }

        /// <summary>
        /// The collection view is a view over the same array, not a copy.
        /// </summary>
        [DispId (25)]
        public VallaRel.Collections.ICollection AsICollection ()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection> (_array);
        }

        /// <summary>Gets the number of elements in the specified dimension of the System.Array.</summary>
        /// <returns>The number of elements in the specified dimension.</returns>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to be determined.</param>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (26)]
        public int GetLength (int dimension)
        {
            // The array is always one-dimensional, so only dimension 0 is valid. Any other value
            // throws IndexOutOfRangeException.
            return _array.GetLength (dimension);
        }

        /// <summary>Gets a 64-bit integer that represents the number of elements in the specified dimension of the System.Array.</summary>
        /// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to be determined.</param>
        /// <exception cref="T:System.IndexOutOfRangeException">
        /// <paramref name="dimension" /> is less than zero or equal to or greater than <see cref="P:System.Array.Rank" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (27)]
        public long GetLongLength (int dimension)
        {
            // Returns the same length as GetLength, as a 64-bit value.
            return _array.GetLongLength (dimension);
        }

        /// <summary>Gets the index of the first element of the specified dimension in the array.</summary>
        /// <returns>The index of the first element of the specified dimension in the array.</returns>
        /// <param name="dimension">A zero-based dimension of the System.Array whose starting index needs to be determined.</param>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (28)]
        public int GetLowerBound (int dimension)
        {
            // An AddressHeader[] always has a lower bound of 0.
            return _array.GetLowerBound (dimension);
        }

        /// <summary>Gets the index of the last element of the specified dimension in the array.</summary>
        /// <returns>The index of the last element of the specified dimension in the array, or -1 if the specified dimension is empty.</returns>
        /// <param name="dimension">A zero-based dimension of the System.Array whose upper bound needs to be determined.</param>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (29)]
        public int GetUpperBound (int dimension)
        {
            // Returns Length-1, which is -1 when the array is empty.
            return _array.GetUpperBound (dimension);
        }

        /// <summary>Gets the value of the specified element in the specified one-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the element at the specified index.</returns>
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (30)]
        public AddressHeader GetValue (int index)
        {
            // The first cast takes the object back to the framework type. The outer cast to
            // AddressHeader relies on a conversion defined on that wrapper type.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue (index);
        }

        /// <summary>Gets the value of the specified element in the specified one-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the element at the specified index.</returns>
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (31)]
        public AddressHeader GetValue (long index)
        {
            // The 64-bit index must still be within 0 to Length-1.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue (index);
        }

        /// <summary>Gets the value of the specified element in the specified two-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the specified element in the specified two-dimensional array.</returns>
        /// <param name="indices">A 32-bit integer array that represents the indexes specifying the position of the element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArgumentException">The number of dimensions in the current instance is not equal to the length of the <paramref name="indices" /> array.</exception>
        ///  
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (32)]
        public AddressHeader GetValue (Int32Array indices)
        {
            // The array is one-dimensional, so indices must hold exactly one element. Any other
            // count throws ArgumentException.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue ((int[]) indices);
        }

        /// <summary>Gets the value of the specified element in the specified two-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the specified element in the specified two-dimensional array.</returns>
        /// <param name="indices">A 64-bit integer array that represents the indexes specifying the position of the element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArgumentException">The number of dimensions in the current instance is not equal to the length of the <paramref name="indices" /> array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (33)]
        public AddressHeader GetValue (Int64Array indices)
        {
            // The same single-element rule as the 32-bit overload applies.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue ((long[]) indices);
        }

        /// <summary>Gets the value of the specified element in the specified two-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the specified element in the specified two-dimensional array.</returns>
        /// <param name="index1">A 32-bit integer that represents the position of the System.Array element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the position of the System.Array element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        ///  
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (34)]
        public AddressHeader GetValue (int index1,
            int index2)
        {
            // These two-index forms always throw ArgumentException on the wrapped one-dimensional
            // array, because the rank does not match.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue (index1, index2);
        }

        /// <summary>Gets the value of the specified element in the specified two-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the specified element in the specified two-dimensional array.</returns>
        /// <param name="index1">A 64-bit integer that represents the position of the System.Array element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the position of the System.Array element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        ///  
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (35)]
        public AddressHeader GetValue (long index1,
            long index2)
        {
            // This overload throws ArgumentException for the same reason as the 32-bit two-index
            // form.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue (index1, index2);
        }

        /// <summary>Gets the value of the specified element in the specified two-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the specified element in the specified two-dimensional array.</returns>
        /// <param name="index1">A 32-bit integer that represents the position of the System.Array element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the position of the System.Array element to get.</param>
        /// <param name="index3">A 32-bit integer that represents the position of the System.Array element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        ///  
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (36)]
        public AddressHeader GetValue (int index1,
            int index2,
            int index3)
        {
            // These three-index forms also throw ArgumentException, because the wrapped array has
            // only one dimension.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue (index1, index2, index3);
        }

        /// <summary>Gets the value of the specified element in the specified two-dimensional array.</summary>
        /// <returns>An System.Object containing the value of the specified element in the specified two-dimensional array.</returns>
        /// <param name="index1">A 64-bit integer that represents the position of the System.Array element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the position of the System.Array element to get.</param>
        /// <param name="index3">A 64-bit integer that represents the position of the System.Array element to get.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        ///  
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (37)]
        public AddressHeader GetValue (long index1,
            long index2,
            long index3)
        {
            // This overload throws ArgumentException for the same rank reason.
            return (AddressHeader) (System.ServiceModel.Channels.AddressHeader) _array.GetValue (index1, index2, index3);
        }

        /// <summary>Searches for the specified object and returns the index of its first occurrence in a one-dimensional array.</summary>
        /// <returns>The index of the first occurrence of value in <paramref name="array" />, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <param name="value">The object to locate in <paramref name="array" />.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        [DispId (38)]
        public int IndexOf (AddressHeader value)
        {
            // Uses EqualityComparer<AddressHeader>.Default, so any Equals override on
            // AddressHeader decides the match. Returns -1 when the value is not found.
            return System.Array.IndexOf<System.ServiceModel.Channels.AddressHeader> (_array, value);
        }

        /// <summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in a one-dimensional array that extends from the specified index to the last element.</summary>
        /// <returns>The index of the first occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that extends from startIndex to the last element, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <param name="value">The object to locate in <paramref name="array" />.</param>
        /// <param name="startIndex">The starting index of the range of elements to search.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex" /> is outside the range of valid indexes for <paramref name="array" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (39)]
        public int IndexOf (AddressHeader value,
            int startIndex)
        {
            // The search runs from startIndex to the end. A startIndex equal to Length is allowed
            // and returns -1.
            return System.Array.IndexOf<System.ServiceModel.Channels.AddressHeader> (_array, value, startIndex);
        }

        /// <summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in a one-dimensional array that starts at the specified index and contains the specified number of elements.</summary>
        /// <returns>The index of the first occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that starts at startIndex and contains count number of elements, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <param name="value">The object to locate in <paramref name="array" />.</param>
        /// <param name="startIndex">The starting index of the range to search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex" /> is outside the range of valid indexes for <paramref name="array" />.-or-<paramref name="count" /> is less than zero.-or- <paramref name="startIndex" /> and <paramref name="count" /> do not specify a valid range in <paramref name="array" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (40)]
        public int IndexOf (AddressHeader value,
            int startIndex,
            int count)
        {
            // Searches count elements starting at startIndex; startIndex+count must not exceed
            // Length.
            return System.Array.IndexOf<System.ServiceModel.Channels.AddressHeader> (_array, value, startIndex, count);
        }

        /// <summary>Initializes every element of the value-type System.Array by calling the default constructor of the value type.</summary>
        /// <exception cref="T:System.InvalidOperationException">An element of <paramref name="array" /> does not have a public default constructor.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (41)]
        public void Initialize ()
        {
            // AddressHeader is a reference type, so this call leaves the array unchanged.
            _array.Initialize ();
        }

        /// <summary>Searches for the specified object and returns the index of its last occurrence in a one-dimensional array.</summary>
        /// <returns>The index of the last occurrence of value in <paramref name="array" />, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <param name="value">The object to locate in <paramref name="array" />.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        [DispId (42)]
        public int LastIndexOf (AddressHeader value)
        {
            // Returns -1 when the value is not found, including on an empty array.
            return System.Array.LastIndexOf<System.ServiceModel.Channels.AddressHeader> (_array, value);
        }

        /// <summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in a one-dimensional array that spans between the first element and the specified index.</summary>
        /// <returns>The index of the last occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <param name="value">The object to locate in <paramref name="array" />.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex" /> is outside the range of valid indexes for <paramref name="array" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (43)]
        public int LastIndexOf (AddressHeader value,
            int startIndex)
        {
            // Searches backwards from startIndex down to element 0.
            return System.Array.LastIndexOf<System.ServiceModel.Channels.AddressHeader> (_array, value, startIndex);
        }

        /// <summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in a one-dimensional array that contains the specified number of elements and ends at the specified index.</summary>
        /// <returns>The index of the last occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that contains the number of elements specified in count and ends at startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        /// <param name="value">The object to locate in <paramref name="array" />.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex" /> is outside the range of valid indexes for <paramref name="array" />.-or-<paramref name="count" /> is less than zero.-or- <paramref name="startIndex" /> and <paramref name="count" /> do not specify a valid range in <paramref name="array" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (44)]
        public int LastIndexOf (AddressHeader value,
            int startIndex,
            int count)
        {
            // Searches backwards over count elements ending at startIndex, which means elements
            // startIndex-count+1 through startIndex.
            return System.Array.LastIndexOf<System.ServiceModel.Channels.AddressHeader> (_array, value, startIndex, count);
        }

        /// <summary>Reverses the sequence of the System.Array.</summary>
        /// <filterpriority>1</filterpriority>
        [DispId (45)]
        public void Reverse ()
        {
            // Reverses the array in place, so every holder of the same array sees the new order.
            System.Array.Reverse (_array);
        }

        /// <summary>Reverses the sequence of a subset of the elements in the System.Array.</summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="index" /> and <paramref name="length" /> do not specify a valid range in the <see cref="T:System.Array" />.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (46)]
        public void Reverse (
            int index,
            int length)
        {
            // Reverses only the elements from index to index+length-1.
            System.Array.Reverse (_array, index, length);
        }

        /// <summary>Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.</summary>
        ///  
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element to set.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (47)]
        public void SetValue (AddressHeader value,
            int index)
        {
            // The explicit cast turns the wrapper back into the framework object before it is
            // stored. A null value stores null.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, index);
        }

        /// <summary>Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.</summary>
        ///  
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element to set.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (48)]
        public void SetValue (AddressHeader value,
            long index)
        {
            // The 64-bit index must be within 0 to Length-1.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, index);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.</summary>
        ///  
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>
        /// <exception cref="T:System.ArgumentException">The number of dimensions in the current instance is not equal to the length of the <paramref name="indices" /> array.</exception>
        ///  
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (49)]
        public void SetValue (AddressHeader value,
            Int32Array indices)
        {
            // indices must hold exactly one element, because the array is one-dimensional.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, (int[]) indices);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.</summary>
        ///  
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.</param>
        /// <exception cref="T:System.ArgumentException">The number of dimensions in the current instance is not equal to the length of the <paramref name="indices" /> array.</exception>
        ///  
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (50)]
        public void SetValue (AddressHeader value,
            Int64Array indices)
        {
            // The same single-element rule applies to the 64-bit indices.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, (long[]) indices);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as 32-bit integers.</summary>
        ///  
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (51)]
        public void SetValue (AddressHeader value,
            int index1,
            int index2)
        {
            // Always throws ArgumentException on this one-dimensional array.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, index1, index2);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as 64-bit integers.</summary>
        ///  
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (52)]
        public void SetValue (AddressHeader value,
            long index1,
            long index2)
        {
            // The 64-bit two-index overload also throws ArgumentException on this one-dimensional
            // array.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, index1, index2);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as 32-bit integers.</summary>
        ///  
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array element to set.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (53)]
        public void SetValue (AddressHeader value,
            int index1,
            int index2,
            int index3)
        {
            // Three-index forms throw ArgumentException on this one-dimensional array.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, index1, index2, index3);
        }

        /// <summary>Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as 64-bit integers.</summary>
        ///  
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array element to set.</param>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.-or- index is outside the range of valid indexes for the System.Array.</exception>
        /// <exception cref="T:System.ArrayTypeMismatchException">The type of value does not match the actual element type of the System.Array.</exception>
        ///  
        /// <filterpriority>1</filterpriority>
        [DispId (54)]
        public void SetValue (AddressHeader value,
            long index1,
            long index2,
            long index3)
        {
            // The 64-bit three-index overload also throws ArgumentException.
            _array.SetValue ((System.ServiceModel.Channels.AddressHeader) value, index1, index2, index3);
        }

        /// <summary>Sorts the elements in the entire System.Array using the System.IComparable&lt;T&gt; generic interface implementation of each element of the System.Array.</summary>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.InvalidOperationException">One or more elements in array do not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (55)]
        public void Sort ()
        {
            // Needs each element to be comparable, or InvalidOperationException is thrown. Null
            // elements sort first. The sort is unstable, so equal elements may change order.
            System.Array.Sort (_array);
        }

        /// <filterpriority>1</filterpriority>
        /// <summary>Sorts a pair of one-dimensional <see cref="T:System.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array" /> using the <see cref="T:System.IComparable`1" /> generic interface implementation of each key.</summary>
        /// <param name="keys">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The  one-dimensional, zero-based <see cref="T:System.Array" /> that contains the items that correspond to each of the keys in the <paramref name="keys" /> <see cref="T:System.Array" />. Specify <see langword="null" /> to sort only <paramref name="keys" />.</param>
        /// <exception cref="T:System.Exception">One of the following is <see langword="true" />: The <see cref="T:System.Array" /> objects are multidimensional. <see cref="P:System.Array.Rank" /> is not 1.The length of <paramref name="items" /> is not zero, and the lengths of <paramref name="keys" /> and <paramref name="items" /> do not match.One or more of the keys do not implement the <see cref="T:System.IComparable`1" /> generic interface.</exception>
        [DispId (56)]
        public void Sort (
            Array keys,
            Array items)
        {
            // Sorts the arrays passed in, not the wrapped array, which is left untouched.
            System.Array.Sort (keys, items);
        }

        /// <summary>Sorts all the elements in the one-dimensional Array using the specified System.Collections.Generic.IComparer&lt;T&gt; generic interface.</summary>
        ///  
        /// <param name="comparer">The System.Collections.Generic.IComparer&lt;T&gt; generic interface implementation to use when comparing elements.-or- null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.InvalidOperationException">comparer is null, and one or more elements in <paramref name="array" /> do not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (57)]
        public void Sort (IComparer comparer)
        {
            // A null comparer falls back to the default comparison.
            System.Array.Sort (
                _array,
                comparer == null ? null : comparer.AsObject);
        }

        /// <filterpriority>1</filterpriority>
        /// <summary>Sorts a pair of one-dimensional <see cref="T:System.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array" /> using the specified <see cref="T:System.Collections.Generic.IComparer`1" /> generic interface implementation.</summary>
        /// <param name="keys">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the items that correspond to each of the keys in the <paramref name="keys" /> <see cref="T:System.Array" />-or- <see langword="null" /> to sort only the <paramref name="keys" /> <see cref="T:System.Array" />.</param>
        /// <param name="comparer">The <see cref="T:System.Collections.Generic.IComparer`1" /> generic interface implementation to use when comparing elements.-or- <see langword="null" /> to use the <see cref="T:System.IComparable`1" /> generic interface implementation of each key.</param>
        /// <exception cref="T:System.Exception">One of the following is <see langword="true" />: The <see cref="T:System.Array" /> objects are multidimensional. <see cref="P:System.Array.Rank" /> is not 1.The length of <paramref name="items" /> is not zero, and the lengths of <paramref name="keys" /> and <paramref name="items" /> do not match.<paramref name="comparer" /> is <see langword="null" />, and one or more keys do not implement the <see cref="T:System.IComparable`1" /> generic interface.</exception>
        [DispId (58)]
        public void Sort (
            Array keys,
            Array items,
            IComparer comparer)
        {
            // Also sorts only the two arrays passed in. The wrapped array is not involved.
            System.Array.Sort (
                keys,
                items,
                comparer == null ? null : comparer.AsObject);
        }

        /// <param name="length">The number of elements to sort.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than the lower bound of <paramref name="array" />.-or- <paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="index" /> and <paramref name="length" /> do not specify a valid range in <paramref name="array" />.</exception>
        /// <exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="array" /> do not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (59)]
        public void Sort (int index,
            int length)
        {
            // Sorts only elements index to index+length-1; index+length must not exceed Length.
            System.Array.Sort (_array, index, length);
        }

        /// <filterpriority>1</filterpriority>
        /// <summary>Sorts a range of elements in a pair of one-dimensional <see cref="T:System.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array" /> using the <see cref="T:System.IComparable`1" /> generic interface implementation of each key.</summary>
        /// <param name="keys">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The  one-dimensional, zero-based <see cref="T:System.Array" /> that contains the items that correspond to each of the keys in the <paramref name="keys" /> <see cref="T:System.Array" />. Specify <see langword="null" /> to sort only <paramref name="keys" />.</param>
        /// <param name="length">The number of elements to sort.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <exception cref="T:System.Exception">One of the following is <see langword="true" />: The <see cref="T:System.Array" /> objects are multidimensional. <see cref="P:System.Array.Rank" /> is not 1.The length of <paramref name="items" /> is not zero, and the lengths of <paramref name="keys" /> and <paramref name="items" /> do not match.One or more of the keys do not implement the <see cref="T:System.IComparable`1" /> generic interface.</exception>
        [DispId (60)]
        public void Sort (
            Array keys,
            Array items,
            int index,
            int length)
        {
            // Works on the passed keys and items, not on _array.
            System.Array.Sort (keys,
                items,
                index,
                length);
        }

        /// <param name="length">The number of elements to sort.</param>
        /// <param name="comparer">The System.Collections.Generic.IComparer&lt;T&gt; implementation to use when comparing elements.-or- null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <typeparam name="T">The type of the elements of the array.</typeparam>
        /// <exception cref="T:System.RankException">
        /// <paramref name="array" /> is multidimensional.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="array" /> is null.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index" /> is less than the lower bound of <paramref name="array" />.-or- <paramref name="length" /> is less than zero.</exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="index" /> and <paramref name="length" /> do not specify a valid range in <paramref name="array" />.</exception>
        /// <exception cref="T:System.InvalidOperationException">comparer is null, and one or more elements in <paramref name="array" /> do not implement the System.IComparable&lt;T&gt; generic interface.</exception>
        /// <filterpriority>1</filterpriority>
        [DispId (61)]
        public void Sort (int index,
            int length,
            IComparer comparer)
        {
            // Combines the range rule with the null-comparer fallback.
            System.Array.Sort (
                _array,
                index,
                length,
                comparer == null ? null : comparer.AsObject);
        }

        /// <filterpriority>1</filterpriority>
        /// <summary>Sorts a range of elements in a pair of one-dimensional <see cref="T:System.Array" /> objects (one contains the keys and the other contains the corresponding items), based on the keys in the first <see cref="T:System.Array" />,using the specified <see cref="T:System.Collections.Generic.IComparer`1" /> generic interface.</summary>
        /// <param name="keys">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the corresponding items for each key in the <paramref name="keys" /> <see cref="T:System.Array" />, or <see langword="null" /> to sort only the <paramref name="keys" /> <see cref="T:System.Array" />.</param>
        /// <param name="length">The number of elements to sort.</param>
        /// <param name="comparer">The <see cref="T:System.Collections.Generic.IComparer`1" /> generic interface implementation to use when comparing elements, or <see langword="null" /> to use the <see cref="T:System.IComparable`1" /> generic interface implementation of each key.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <exception cref="T:System.Exception">One of the following is <see langword="true" />: The <see cref="T:System.Array" /> objects are multidimensional. <see cref="P:System.Array.Rank" /> is not 1.The length of <paramref name="items" /> is not zero, and the lengths of <paramref name="keys" /> and <paramref name="items" /> do not match.<paramref name="comparer" /> is <see langword="null" />, and one or more keys do not implement the <see cref="T:System.IComparable`1" /> generic interface.</exception>
        [DispId (62)]
        public void Sort (
            Array keys,
            Array items,
            int index,
            int length,
            IComparer comparer)
        {
            // Works on the passed arrays only.
            System.Array.Sort (keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        // 指示当前 System.Object 的运行时类型。 
        [DispId (63)]
        public Type GetType ()
        {
            // Hides object.GetType and reports the inner array's type. GetWrappedType reports the
            // wrapper's type instead.
            return _array.GetType ();
        }

        #region .net clr obj相关(obj)

        /// <summary>Gets the object this wrapper wraps.</summary>
        /// <returns>The object that this wrapper wraps.</returns>
        [DispId (64)]
        public object Unwrap ()
        {
            // Returns the live inner array, not a copy.
            return _array;
        }
        #endregion

        #region .net clr obj相关(obj)

        /// <summary>
        /// Returns a pointer for the inner array as ClrUtils produces it.
        /// </summary>
        [DispId (65)]
        public IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer (_array);
        }
        #endregion

        /// <summary>
        /// Unlike the implicit ClrObject conversion, this wraps the inner array rather than the
        /// wrapper.
        /// </summary>
        [DispId (66)]
        public ClrObject AsClrObject ()
        {
            return ClrUtils.AsClrObject (_array);
        }
        #endregion

        /// <summary>
        /// Returns the same reference that Unwrap returns.
        /// </summary>
        [DispId (67)]
        public Array AsArray ()
        {
            return _array;
        }

        /// <summary>
        /// Allocates a new array, copies min(old, new) elements into it and replaces _array.
        /// Growing from 3 to 5 keeps elements 0 to 2 and adds two null slots. Shrinking drops the
        /// tail. Other holders of the old array keep the old contents. A negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId (68)]
        public void Resize (int newSize)
        {
            System.Array.Resize (ref _array, newSize);
        }

        #region IClrObject 成员

        /// <summary>
        /// base.GetType is used because GetType is hidden on this class to return the inner type.
        /// The result is the wrapper's own type.
        /// </summary>
        [DispId (69)]
        public Type GetWrappedType ()
        {
            return base.GetType ();
        }

        #endregion

        #region 值类型
        /// <summary>
        /// The read-only view reflects later element writes to the array, but not a Resize, which
        /// replaces the array.
        /// </summary>
        [DispId (70)]
        public GenericReadOnlyCollection AsReadOnly ()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection> (System.Array.AsReadOnly (_array));
        }

        /// <summary>
        /// The predicate is unwrapped again on each element call, and must unwrap to a
        /// Predicate&lt;AddressHeader&gt; or the cast throws InvalidCastException. A null match
        /// unwraps to null and the call then throws NullReferenceException. An empty array returns
        /// false without calling the predicate.
        /// </summary>
        [DispId (71)]
        public bool Exists (GenericPredicate match)
        {
            return System.Array.Exists (_array, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Returns the first match, or null when nothing matches.
        /// </summary>
        [DispId (72)]
        public AddressHeader Find (GenericPredicate match)
        {
            return (AddressHeader) System.Array.Find (_array, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Returns a new array holding the matches, wrapped through the implicit conversion. When
        /// nothing matches the result is an empty array, not null.
        /// </summary>
        [DispId (73)]
        public AddressHeaderArray FindAll (GenericPredicate match)
        {
            return (AddressHeaderArray) System.Array.FindAll (_array, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Returns -1 when nothing matches.
        /// </summary>
        [DispId (74)]
        public int FindIndex (GenericPredicate match)
        {
            return System.Array.FindIndex (_array, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// The search runs from startIndex to the end of the array.
        /// </summary>
        [DispId (75)]
        public int FindIndex (int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex (_array, startIndex, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Searches count elements from startIndex.
        /// </summary>
        [DispId (76)]
        public int FindIndex (int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex (_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Returns the last match, or null when nothing matches.
        /// </summary>
        [DispId (77)]
        public AddressHeader FindLast (GenericPredicate match)
        {
            return (AddressHeader) System.Array.FindLast (_array, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Returns -1 when nothing matches.
        /// </summary>
        [DispId (78)]
        public int FindLastIndex (GenericPredicate match)
        {
            return System.Array.FindLastIndex (_array, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Searches backwards from startIndex down to element 0.
        /// </summary>
        [DispId (79)]
        public int FindLastIndex (int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex (_array, startIndex, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// Searches backwards over count elements ending at startIndex.
        /// </summary>
        [DispId (80)]
        public int FindLastIndex (int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex (_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }

        /// <summary>
        /// The action must unwrap to an Action&lt;AddressHeader&gt;. It runs on elements in index
        /// order, including null slots.
        /// </summary>
        [DispId (81)]
        public void ForEach (GenericAction action)
        {
            System.Array.ForEach (_array, a => ((System.Action<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (action)) (a));
        }

        /// <summary>
        /// An empty array returns true without calling the predicate.
        /// </summary>
        [DispId (82)]
        public bool TrueForAll (GenericPredicate match)
        {
            return System.Array.TrueForAll (_array, a => ((System.Predicate<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (match)) (a));
        }
        #endregion
    }
}
