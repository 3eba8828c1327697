using System;
using System.Printing;
using System.Runtime.InteropServices;
using System.Windows.Xps.Packaging;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Messaging;
using EventArgs = System.EventArgs;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Printing
{
    /// <summary>
    /// Wraps a PrintServerIndexedProperty[] so automation hosts can reach array operations through
    /// fixed DispIds. Every member forwards to the one wrapped array, so the wrapper and any caller
    /// holding that array see the same elements.
    /// </summary>
    public class PrintServerIndexedPropertyArray : IClrObject
    {
        /// <summary>
        /// Holds the wrapped array itself, not a copy. The conversion operators, Unwrap and AsArray
        /// hand this same reference out, so writes made through any of them show up here.
        /// </summary>
        private System.Printing.PrintServerIndexedProperty[] _array;

        public PrintServerIndexedPropertyArray(System.Array array)
        {
            // This is a direct cast, so an array of any other element type throws
            // InvalidCastException here rather than being converted. A null array is stored as
            // null, and later members then throw on first use.
            _array = (System.Printing.PrintServerIndexedProperty[])array;
        }

        public PrintServerIndexedPropertyArray(System.Printing.PrintServerIndexedProperty[] array)
        {
            // Shares the caller's array instead of copying it, so later SetValue, Sort or Clear
            // calls change the caller's array too.
            _array = array;
        }

        public PrintServerIndexedPropertyArray(int Capacity)
        {
            // Elements start as null because the element type is a class. A negative Capacity
            // throws OverflowException from the array creation.
            _array = new System.Printing.PrintServerIndexedProperty[Capacity];
        }

        /// <summary>
        /// Accepts three shapes of ClrObject, tested in this order. If it wraps another instance of
        /// this wrapper, the inner array is shared. If it wraps an array, that array is unwrapped
        /// and cast. Otherwise the single wrapped value becomes a one-element array.
        /// </summary>
        public PrintServerIndexedPropertyArray(ClrObject array)
        {
            // This test must come before IsArray, or a wrapped wrapper would go down the array
            // path and fail the cast.
            if (array.Unwrap() is PrintServerIndexedPropertyArray)
            {
                // Shares the same array as the other wrapper, so the two instances alias each
                // other.
                _array = (array.Unwrap() as PrintServerIndexedPropertyArray)._array;
            }
            else if (array.IsArray)
            {
                // Throws InvalidCastException when the unwrapped array's element type is not
                // PrintServerIndexedProperty.
                _array = (System.Printing.PrintServerIndexedProperty[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A single value is promoted to a one-element array. A value of any other type
                // throws InvalidCastException.
                _array = new[] { (System.Printing.PrintServerIndexedProperty)array.Unwrap() };
            }
        }

        /// <summary>
        /// Only drops the reference; no unmanaged resource is released here.
        /// </summary>
        ~PrintServerIndexedPropertyArray()
        {
            _array = null;
        }

        #region " Operators "

        /// <summary>
        /// Passes null through as null, so a null array never turns into a wrapper with no backing
        /// array.
        /// </summary>
        public static implicit operator PrintServerIndexedPropertyArray(System.Printing.PrintServerIndexedProperty[] array)
        {
            if (array == null)
                return null;

            return new PrintServerIndexedPropertyArray(array);
        }

        /// <summary>
        /// Returns the same array instance, so changes made through the returned array change this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Printing.PrintServerIndexedProperty[](PrintServerIndexedPropertyArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper instead of reaching the constructor, where
        /// array.Unwrap() would throw NullReferenceException.
        /// </summary>
        public static implicit operator PrintServerIndexedPropertyArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new PrintServerIndexedPropertyArray(array);
        }

        /// <summary>
        /// Wraps this wrapper itself, not the inner array. Passing the result back through the
        /// ClrObject constructor therefore takes the shared-array branch.
        /// </summary>
        public static implicit operator ClrObject(PrintServerIndexedPropertyArray array)
        {
            if (array == null)
                return null;

            return new ClrObject(array);
        }

        #endregion //" Operators "

        #region " Properties "

        /// <summary>	
        /// Gets a value indicating whether the <see cref="Array"/> has a fixed size. 
        /// </summary>	
        /// <returns>This property always returns true. </returns>	
        [DispId(0)]
        public bool IsFixedSize
        {
            // For a single-dimension array this is always true.
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// <summary>	
        /// Gets a value indicating whether the <see cref="Array"/> is read-only. 
        /// </summary>	
        /// <returns>This property always returns false. </returns>	
        [DispId(1)]
        public bool IsReadOnly
        {
            // For an ordinary array this is always false.
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>	
        /// Gets a value indicating whether access to the <see cref="Array"/> is synchronized (thread safe). 
        /// </summary>	
        /// <returns>This property always returns false. </returns>	
        [DispId(2)]
        public bool IsSynchronized
        {
            // For an ordinary array this is always false.
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary>	
        /// Gets the total number of elements in all the dimensions of the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>The total number of elements in all the dimensions of the <see cref="Array"/>; zero if there are no elements in the array.</returns>	
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>	
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>A 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="Array"/>; zero if there are no elements in the array.</returns>	
        [DispId(4)]
        public Int64 LongLength
        {
            // This reads Length, an int widened to Int64, and not the array's LongLength. For a
            // single-dimension array the two hold the same count.
            get
            {
                return _array.Length;
            }
        }

        /// <summary>	
        /// Gets the rank (number of dimensions) of the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>The rank (number of dimensions) of the <see cref="Array"/>. A one-dimensional array returns 1, a two-dimensional array returns 2, and so on.</returns>	
        [DispId(5)]
        public int Rank
        {
            // This is always 1, because the field's type is a single-dimension array.
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>	
        /// Gets an object that can be used to synchronize access to the <see cref="Array"/> (thread safe). 
        /// </summary>	
        /// <returns>An object that can be used to synchronize access to the <see cref="Array"/>.</returns>	
        [DispId(6)]
        public Object SyncRoot
        {
            // Returns the array's own sync object, so hosts that lock on it lock against the same
            // object as .NET code.
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>	
        /// Gets an object that can be used to synchronize access to the <see cref="Array"/> (thread safe). 
        /// </summary>	
        /// <returns>An object that can be used to synchronize access to the <see cref="Array"/>.</returns>	
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // This is the same object as SyncRoot, wrapped for hosts that can only take a
                // ClrObject.
                return (ClrUtils.AsClrObject(_array.SyncRoot));
            }
        }
        #region " Default Indexed Properties "

        /// <summary>	
        ///	Gets The Element With The Specified Index In The Array
        /// </summary>	
        /// <param name="Index">Zero-based dimension index.</param>	
        /// <returns> The Element With The Specified Index In The Array </returns>	
        [DispId(8)]
        public System.Printing.PrintServerIndexedProperty this[int Index]
        {
            // Goes through GetValue, so an index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            get
            {
                return GetValue(Index);
            }

            // Goes through SetValue. Assigning null is allowed.
            set
            {
                SetValue(value, Index);
            }
        }
        #endregion //" Default Indexed Properties "

        #endregion //" Properties "

        #region " Indexes "
        /// <summary>	
        ///	Searches an entire one-dimensional sorted <see cref="Array"/> for a specific element, using the <see cref="IComparable{T}"/> generic interface implemented by each element of the array and by the specified object. 
        /// </summary>	
        /// <param name="value">	
        ///	The object to search for. 
        /// </param>	
        /// <returns>	
        ///	The index of the specified <paramref name="value"/> in the specified array, if <paramref name="value"/> is found. If <paramref name="value"/> is not found and <paramref name="value"/> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="value"/> is not found and <paramref name="value"/> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1). 
        /// </returns>	
        [DispId(9)]
        public int BinarySearch(System.Printing.PrintServerIndexedProperty value)
        {
            // The array must already be sorted by the element's IComparable. Otherwise the result
            // is undefined, and elements that don't implement IComparable throw
            // InvalidOperationException. A miss returns the bitwise complement of the insertion
            // point: a miss before element 2 gives ~2, which is -3.
            return System.Array.BinarySearch(_array, value);
        }

        /// <summary>	
        /// Searches an entire one-dimensional sorted <see cref="Array"/> for a value using the specified <see cref="IComparer"/> interface. 
        /// </summary>	
        /// <param name="value">The object to locate. The value can be null.</param>	
        /// <param name="comparer">	
        ///	The <see cref="IComparer"/> implementation to use when comparing elements, or null to use the <see cref="IComparable"/> interface implemented by each element of the <see cref="Array"/> and by the specified object. 
        /// </param>	
        /// <returns>	
        ///	The index of the specified <paramref name="value"/> in the specified array, if <paramref name="value"/> is found. If <paramref name="value"/> is not found and <paramref name="value"/> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="value"/> is not found and <paramref name="value"/> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1). 
        /// </returns>	
        [DispId(10)]
        public int BinarySearch(System.Printing.PrintServerIndexedProperty value, IComparer comparer)
        {
            // The host comparer is unwrapped to a System.Collections.IComparer. A null comparer
            // falls back to each element's IComparable. An AsObject that doesn't implement that
            // interface throws InvalidCastException.
            return System.Array.BinarySearch(_array, value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>	
        /// Searches a range of elements in a one-dimensional sorted <see cref="Array"/> for a value, using the <see cref="IComparable{T}"/> generic interface implemented by each element of the <see cref="Array"/> and by the specified value. 
        /// </summary>	
        /// <param name="index">The starting index of the range to search.</param>	
        /// <param name="length">	
        ///	The length of the range to search. 
        /// </param>	
        /// <param name="value">	
        ///	The object to locate. 
        /// </param>	
        /// <returns>	
        ///	The index of the specified <paramref name="value"/> in the specified array, if <paramref name="value"/> is found. If <paramref name="value"/> is not found and <paramref name="value"/> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="value"/> is not found and <paramref name="value"/> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1). 
        /// </returns>	
        [DispId(11)]
        public int BinarySearch(int index, int length, System.Printing.PrintServerIndexedProperty value)
        {
            // index plus length must stay within the array, or an ArgumentException is thrown.
            return System.Array.BinarySearch(_array, index, length, value);
        }

        /// <summary>	
        /// Searches a range of elements in a one-dimensional sorted <see cref="Array"/> for a value, using the specified <see cref="IComparer"/> interface. 
        /// </summary>	
        /// <param name="index">The starting index of the range to search.</param>	
        /// <param name="length">	
        ///	The length of the range to search. 
        /// </param>	
        /// <param name="value">	
        ///	The object to locate. 
        /// </param>	
        /// <param name="comparer">	
        ///	The <see cref="IComparer"/> implementation to use when comparing elements, or null to use the <see cref="IComparable"/> interface implemented by each element of the <see cref="Array"/> and by the specified object. 
        /// </param>	
        /// <returns>	
        ///	The index of the specified <paramref name="value"/> in the specified array, if <paramref name="value"/> is found. If <paramref name="value"/> is not found and <paramref name="value"/> is less than one or more elements in the array, a negative number which is the bitwise complement of the index of the first element that is larger than <paramref name="value"/>. If <paramref name="value"/> is not found and <paramref name="value"/> is greater than any of the elements in the array, a negative number which is the bitwise complement of (the index of the last element plus 1). 
        /// </returns>	
        [DispId(12)]
        public int BinarySearch(int index, int length, System.Printing.PrintServerIndexedProperty value, IComparer comparer)
        {
            // Follows the same comparer unwrapping and null fallback as the two-argument overload.
            return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>	
        /// Sets a range of elements in the <see cref="Array"/> to zero, to false, or to null, depending on the element type. 
        /// </summary>	
        /// <param name="index">The starting index of the range of elements to clear.</param>	
        /// <param name="length">The number of elements to clear.</param>	
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets elements to null. The range index..index+length-1 must lie within the array.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>	
        /// Creates a shallow copy of the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>A shallow copy of the <see cref="Array"/>.</returns>	
        [DispId(14)]
        public PrintServerIndexedPropertyArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PrintServerIndexedPropertyArray((System.Printing.PrintServerIndexedProperty[])_array?.Clone());
        }

        /// <summary>	
        /// Copies the specified number of elements in a source array starting at a particular source index to a destination array starting at a particular destination index. 
        /// </summary>	
        /// <param name="sourceIndex">The index in the source array at which copying begins.</param>	
        /// <param name="destinationArray">The array that receives the data.</param>	
        /// <param name="destinationIndex">The index in the destination array at which storing begins.</param>	
        /// <param name="length">	
        ///	The number of elements to copy. 
        /// </param>	
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or none is. Unlike Copy, this allows no type
            // conversion, so destinationArray must take PrintServerIndexedProperty elements
            // directly.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>	
        /// Copies a range of elements from the start of the current <see cref="Array"/> to the start of the specified <see cref="Array"/>. The length is specified as a 32-bit integer. 
        /// </summary>	
        /// <param name="destinationArray">	
        ///	The <see cref="Array"/> that receives the data. 
        /// </param>	
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>	
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 into index 0 of destinationArray. A length greater than either
            // array's length throws ArgumentException.
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>	
        /// Copies a range of elements from the start of the current <see cref="Array"/> to the start of the specified <see cref="Array"/>. The length is specified as a 64-bit integer. 
        /// </summary>	
        /// <param name="destinationArray">	
        ///	The <see cref="Array"/> that receives the data. 
        /// </param>	
        /// <param name="length">	
        /// A 64-bit integer that represents the number of elements to copy. 
        /// </param>	
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // The 64-bit length must still fit in an int, or Array.Copy throws
            // ArgumentOutOfRangeException.
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>	
        /// Copies a range of elements from an <see cref="Array"/> starting at the specified source index  and pastes them to another <see cref="Array"/> starting at the specified destination index. The length and the indexes are specified as 32-bit integers. 
        /// </summary>	
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the source <see cref="Array"/> at which copying begins.</param>	
        /// <param name="destinationArray">	
        ///	The <see cref="Array"/> that receives the data. 
        /// </param>	
        /// <param name="destinationIndex">	
        ///	A 32-bit integer that represents the index in the <paramref name="destinationArray"/> at which storing begins. 
        /// </param>	
        /// <param name="length">	
        ///	A 32-bit integer that represents the number of elements to copy. 
        /// </param>	
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Elements are reference-copied, so both arrays then point at the same
            // PrintServerIndexedProperty objects.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>	
        /// Copies a range of elements from an <see cref="Array"/> starting at the specified source index and pastes them to another <see cref="Array"/> starting at the specified destination index. The length and the indexes are specified as 64-bit integers. 
        /// </summary>	
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the source <see cref="Array"/> at which copying begins.</param>	
        /// <param name="destinationArray">	
        ///	The <see cref="Array"/> that receives the data. 
        /// </param>	
        /// <param name="destinationIndex">	
        ///	A 64-bit integer that represents the index in the <paramref name="destinationArray"/> at which storing begins. 
        /// </param>	
        /// <param name="length">	
        ///	A 64-bit integer that represents the number of elements to copy. 
        /// </param>	
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // Each 64-bit value must fit in an int, or an ArgumentOutOfRangeException is thrown.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>	
        /// Copies all the elements of the current one-dimensional <see cref="Array"/> to the specified one-dimensional <see cref="Array"/> starting at the specified destination <see cref="Array"/> index. 
        /// </summary>	
        /// <param name="array">	
        ///	The one-dimensional <see cref="Array"/> that is the destination of the elements copied from the current <see cref="Array"/>. 
        ///The <see cref="Array"/> must have zero-based indexing. 
        /// </param>	
        /// <param name="index">	
        ///	The zero-based index in <paramref name="array"/> at which copying begins. 
        /// </param>	
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // destinationArray must have room from index onward for all Length elements.
            _array.CopyTo(array, index);
        }

        /// <summary>	
        /// Copies all the elements of the current one-dimensional <see cref="Array"/> to the specified one-dimensional <see cref="Array"/> starting at the specified destination <see cref="Array"/> index. 
        /// </summary>	
        /// <param name="array">	
        ///	The one-dimensional <see cref="Array"/> that is the destination of the elements copied from the current <see cref="Array"/>. 
        ///The <see cref="Array"/> must have zero-based indexing. 
        /// </param>	
        /// <param name="index">	
        ///	The zero-based index in <paramref name="array"/> at which copying begins. 
        /// </param>	
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            // index must fit in an int.
            _array.CopyTo(array, index);
        }

        /// <summary>	
        /// Returns an <see cref="IEnumerator"/> for the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>An <see cref="IEnumerator"/> for the <see cref="Array"/>.</returns>	
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, so element changes made while enumerating are
            // visible to it.
            return (_array.GetEnumerator().Wrap<IEnumerator>());
        }

        /// <summary>	
        /// Returns an <see cref="ICloneable"/> for the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>An <see cref="ICloneable"/> for the <see cref="Array"/>.</returns>	
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Clone through this interface returns a new shallow array.
            return (_array.Wrap<ICloneable>());
        }

        /// <summary>	
        /// Returns an <see cref="IList"/> for the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>An <see cref="IList"/> for the <see cref="Array"/>.</returns>	
        [DispId(24)]
        public IList AsIList()
        {
            // The IList view has a fixed size: Add, Insert and Remove throw NotSupportedException,
            // while indexed set writes through to the array.
            return (_array.Wrap<IList>());
        }

        /// <summary>	
        /// Returns an <see cref="ICollection"/> for the <see cref="Array"/>. 
        /// </summary>	
        /// <returns>An <see cref="ICollection"/> for the <see cref="Array"/>.</returns>	
        [DispId(25)]
        public ICollection AsICollection()
        {
            // Count and CopyTo through this view reflect the live array.
            return (_array.Wrap<ICollection>());
        }

        /// <summary>	
        /// Gets a 32-bit integer that represents the number of elements in the specified dimension of the <see cref="Array"/>. 
        /// </summary>	
        /// <param name="dimension">	
        ///	A zero-based dimension of the <see cref="Array"/> whose length needs to be determined. 
        /// </param>	
        /// <returns>	
        ///	A 32-bit integer that represents the number of elements in the specified dimension. 
        /// </returns>	
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid. Any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>	
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the <see cref="Array"/>. 
        /// </summary>	
        /// <param name="dimension">	
        ///	A zero-based dimension of the <see cref="Array"/> whose length needs to be determined. 
        /// </param>	
        /// <returns>	
        ///	A 64-bit integer that represents the number of elements in the specified dimension. 
        /// </returns>	
        [DispId(27)]
        public Int64 GetLongLength(int dimension)
        {
            // Only dimension 0 is valid.
            return _array.GetLongLength(dimension);
        }

        /// <summary>	
        /// Gets the index of the first element of the specified dimension in the <see cref="Array"/>. 
        /// </summary>	
        /// <param name="dimension">	
        ///	A zero-based dimension of the <see cref="Array"/> whose starting index needs to be determined. 
        /// </param>	
        /// <returns>The index of the first element of the specified dimension in the <see cref="Array"/>.</returns>	
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // This is always 0 for dimension 0.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>	
        /// Gets the index of the last element of the specified dimension in the <see cref="Array"/>. 
        /// </summary>	
        /// <param name="dimension">	
        ///	A zero-based dimension of the <see cref="Array"/> whose upper bound needs to be determined. 
        /// </param>	
        /// <returns>The index of the last element of the specified dimension in the <see cref="Array"/>.</returns>	
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // For dimension 0 this is Length - 1, which is -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>	
        /// Gets the value at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 32-bit integer. 
        /// </summary>	
        /// <param name="index">A 32-bit integer that represents the position of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the one-dimensional <see cref="Array"/>.</returns>	
        [DispId(30)]
        public System.Printing.PrintServerIndexedProperty GetValue(int index)
        {
            // The cast cannot fail, because the array only holds this element type or null.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(index);
        }

        /// <summary>	
        /// Gets the value at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 64-bit integer. 
        /// </summary>	
        /// <param name="index">A 64-bit integer that represents the position of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the one-dimensional <see cref="Array"/>.</returns>	
        [DispId(31)]
        public System.Printing.PrintServerIndexedProperty GetValue(Int64 index)
        {
            // index must fit in an int.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(index);
        }

        /// <summary>	
        /// Gets the value at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 32-bit integers. 
        /// </summary>	
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the multidimensional <see cref="Array"/>.</returns>	
        [DispId(32)]
        public System.Printing.PrintServerIndexedProperty GetValue(Int32Array indices)
        {
            // Rank is 1, so indices must hold exactly one value, or an ArgumentException is
            // thrown.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(indices);
        }

        /// <summary>	
        /// Gets the value at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 64-bit integers. 
        /// </summary>	
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the multidimensional <see cref="Array"/>.</returns>	
        [DispId(33)]
        public System.Printing.PrintServerIndexedProperty GetValue(Int64Array indices)
        {
            // Rank is 1, so indices must hold exactly one value.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(indices);
        }

        /// <summary>	
        /// Gets the value at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers. 
        /// </summary>	
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the two-dimensional <see cref="Array"/>.</returns>	
        [DispId(34)]
        public System.Printing.PrintServerIndexedProperty GetValue(int index1, int index2)
        {
            // Rank is 1, so this two-index form always throws ArgumentException.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(index1, index2);
        }

        /// <summary>	
        /// Gets the value at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers. 
        /// </summary>	
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the two-dimensional <see cref="Array"/>.</returns>	
        [DispId(35)]
        public System.Printing.PrintServerIndexedProperty GetValue(Int64 index1, Int64 index2)
        {
            // Rank is 1, so this two-index form always throws ArgumentException.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(index1, index2);
        }

        /// <summary>	
        /// Gets the value at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers. 
        /// </summary>	
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the three-dimensional <see cref="Array"/>.</returns>	
        [DispId(36)]
        public System.Printing.PrintServerIndexedProperty GetValue(int index1, int index2, int index3)
        {
            // Rank is 1, so this three-index form always throws ArgumentException.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(index1, index2, index3);
        }

        /// <summary>	
        /// Gets the value at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers. 
        /// </summary>	
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="Array"/> element to get.</param>	
        /// <returns>The value at the specified position in the three-dimensional <see cref="Array"/>.</returns>	
        [DispId(37)]
        public System.Printing.PrintServerIndexedProperty GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            // Rank is 1, so this three-index form always throws ArgumentException.
            return (System.Printing.PrintServerIndexedProperty)_array.GetValue(index1, index2, index3);
        }

        /// <summary>	
        /// Searches for the specified object and returns the index of its first occurrence in a one-dimensional <see cref="Array"/>. 
        /// </summary>	
        /// <param name="value">The object to locate in the <see cref="Array"/>.</param>	
        /// <returns>The index of the first occurrence of value in the <see cref="Array"/>, if found; otherwise, the lower bound of the <see cref="Array"/> minus 1.</returns>	
        [DispId(38)]
        public int IndexOf(System.Printing.PrintServerIndexedProperty value)
        {
            // Matching uses Equals on the elements. A miss returns -1, because the lower bound is
            // 0.
            return System.Array.IndexOf(_array, value);
        }

        /// <summary>	
        /// Searches for the specified object and returns the index of its first occurrence in a one-dimensional <see cref="Array"/>. The search starts at the specified index. 
        /// </summary>	
        /// <param name="value">The object to locate in the <see cref="Array"/>.</param>	
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array. </param>	
        /// <returns>	
        ///	The index of the first occurrence of <paramref name="value"/> between <paramref name="startIndex"/> and the end of the <see cref="Array"/>, if found; otherwise, the lower bound of the <see cref="Array"/> minus one. 
        /// </returns>	
        [DispId(39)]
        public int IndexOf(System.Printing.PrintServerIndexedProperty value, int startIndex)
        {
            // startIndex may equal Length, which finds nothing and returns -1.
            return System.Array.IndexOf(_array, value, startIndex);
        }

        /// <summary>	
        /// Searches for the specified object and returns the index of its first occurrence in a one-dimensional <see cref="Array"/>. The search starts at the specified index and contains the specified number of elements. 
        /// </summary>	
        /// <param name="value">The object to locate in the <see cref="Array"/>.</param>	
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>	
        /// <param name="count">The number of elements in the <see cref="Array"/> to search.</param>	
        /// <returns>	
        ///	The index of the first occurrence of <paramref name="value"/> between <paramref name="startIndex"/> and <paramref name="startIndex"/> plus <paramref name="count"/> minus 1, if found; otherwise, the lower bound of the <see cref="Array"/> minus 1. 
        /// </returns>	
        [DispId(40)]
        public int IndexOf(System.Printing.PrintServerIndexedProperty value, int startIndex, int count)
        {
            // startIndex plus count must not exceed Length.
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

        /// <summary>	
        /// Initializes every element of the value-type <see cref="Array"/> by calling the default constructor of the value type. 
        /// </summary>	
        [DispId(41)]
        public void Initialize()
        {
            // The element type is a reference type, so this does nothing.
            _array.Initialize();
        }

        /// <summary>	
        /// Searches for the specified object and returns the index of the last occurrence in a one-dimensional <see cref="Array"/>. 
        /// </summary>	
        /// <param name="value">The object to locate in the <see cref="Array"/>.</param>	
        /// <returns>	
        ///	The index of the last occurrence of <paramref name="value"/> within the entire <see cref="Array"/>, if found; otherwise, the lower bound of the <see cref="Array"/> minus 1. 
        /// </returns>	
        [DispId(42)]
        public int LastIndexOf(System.Printing.PrintServerIndexedProperty value)
        {
            // Scans from the end toward the start. A miss returns -1.
            return System.Array.LastIndexOf(_array, value);
        }

        /// <summary>	
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in a one-dimensional <see cref="Array"/> that extends from the first element to the specified index. 
        /// </summary>	
        /// <param name="value">The object to locate in the <see cref="Array"/>.</param>	
        /// <param name="startIndex">The starting index of the backward search.</param>	
        /// <returns>	
        ///	The index of the last occurrence of <paramref name="value"/> within the range of elements in the <see cref="Array"/> that extends from the first element to <paramref name="startIndex"/>, if found; otherwise, the lower bound of the <see cref="Array"/> minus 1. 
        /// </returns>	
        [DispId(43)]
        public int LastIndexOf(System.Printing.PrintServerIndexedProperty value, int startIndex)
        {
            // Searches backward from startIndex toward 0, so startIndex must be less than Length.
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

        /// <summary>	
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in a one-dimensional <see cref="Array"/> that contains the specified number of elements and ends at the specified index. 
        /// </summary>	
        /// <param name="value">The object to locate in the <see cref="Array"/>.</param>	
        /// <param name="startIndex">The starting index of the backward search.</param>	
        /// <param name="count">The number of elements in the section to search.</param>	
        /// <returns>	
        ///	The index of the last occurrence of <paramref name="value"/> within the range of elements in the <see cref="Array"/> that contains the number of elements specified in <paramref name="count"/> and ends at <paramref name="startIndex"/>, if found; otherwise, the lower bound of the <see cref="Array"/> minus 1. 
        /// </returns>	
        [DispId(44)]
        public int LastIndexOf(System.Printing.PrintServerIndexedProperty value, int startIndex, int count)
        {
            // Covers startIndex-count+1 through startIndex. For example, startIndex 5 with count 3
            // searches indexes 3 to 5.
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

        /// <summary>	
        /// Reverses the order of the elements in the entire one-dimensional <see cref="Array"/>. 
        /// </summary>	
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so a caller holding the shared array sees the new order.
            System.Array.Reverse(_array);
        }

        /// <summary>	
        /// Reverses the order of the elements in a range of elements in a one-dimensional <see cref="Array"/>. 
        /// </summary>	
        /// <param name="index">The starting index of the range of elements to reverse.</param>	
        /// <param name="length">The number of elements to reverse.</param>	
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // index plus length must stay within the array.
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 32-bit integer. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="index">A 32-bit integer that represents the position of the <see cref="Array"/> element to set.</param>	
        [DispId(47)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, int index)
        {
            // Writes into the shared array.
            _array.SetValue(value, index);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 64-bit integer. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="index">A 64-bit integer that represents the position of the <see cref="Array"/> element to set.</param>	
        [DispId(48)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, Int64 index)
        {
            // index must fit in an int.
            _array.SetValue(value, index);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 32-bit integers. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>	
        [DispId(49)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, Int32Array indices)
        {
            // Rank is 1, so indices must hold exactly one value.
            _array.SetValue(value, indices);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 64-bit integers. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.</param>	
        [DispId(50)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, Int64Array indices)
        {
            // Rank is 1, so indices must hold exactly one value.
            _array.SetValue(value, indices);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>	
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>	
        [DispId(51)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, int index1, int index2)
        {
            // Rank is 1, so this two-index form always throws ArgumentException.
            _array.SetValue(value, index1, index2);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>	
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>	
        [DispId(52)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, Int64 index1, Int64 index2)
        {
            // Rank is 1, so this two-index form always throws ArgumentException.
            _array.SetValue(value, index1, index2);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>	
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>	
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="Array"/> element to set.</param>	
        [DispId(53)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, int index1, int index2, int index3)
        {
            // Rank is 1, so this three-index form always throws ArgumentException.
            _array.SetValue(value, index1, index2, index3);
        }

        /// <summary>	
        /// Sets a value to the element at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers. 
        /// </summary>	
        /// <param name="value">The new value for the specified element.</param>	
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>	
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>	
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="Array"/> element to set.</param>	
        [DispId(54)]
        public void SetValue(System.Printing.PrintServerIndexedProperty value, Int64 index1, Int64 index2, Int64 index3)
        {
            // Rank is 1, so this three-index form always throws ArgumentException.
            _array.SetValue(value, index1, index2, index3);
        }

        /// <summary>	
        /// Sorts the elements in a one-dimensional <see cref="Array"/> using the <see cref="IComparable{T}"/> generic interface implementation of each element of the <see cref="Array"/>. 
        /// </summary>	
        /// <exception cref="InvalidOperationException">One or more elements in the <see cref="Array"/> do not implement the <see cref="IComparable"/> interface.</exception>	
        [DispId(55)]
        public void Sort()
        {
            // The sort is unstable and in place. Elements must implement IComparable, or an
            // InvalidOperationException is thrown.
            System.Array.Sort(_array);
        }

        /// <summary>	
        /// Sorts a pair of <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="Array"/> using the <see cref="IComparable"/> implementation of each key. 
        /// </summary>	
        /// <param name="keys">The one-dimensional, zero-based <see cref="Array"/>  that contains the keys to sort.</param>	
        /// <param name="items">The one-dimensional, zero-based <see cref="Array"/>  that contains the items corresponding to each of the keys in the keys <see cref="Array"/> -or- null, to sort only the keys <see cref="Array"/> .</param>	
        /// <exception cref="ArgumentException">The lengths of keys and <paramref name="items"/> differ.</exception>	
        /// <exception cref="InvalidOperationException">Items in keys do not implement the <see cref="IComparable"/> interface.</exception>	
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the arrays passed in, not the wrapped array.
            System.Array.Sort(keys, items);
        }

        /// <summary>	
        /// Sorts the elements in a one-dimensional <see cref="Array"/> using the specified <see cref="IComparer"/>. 
        /// </summary>	
        /// <param name="comparer">	
        ///	The <see cref="IComparer"/> implementation to use when comparing elements, or null to use the <see cref="IComparable"/> implementation of each element. 
        /// </param>	
        /// <exception cref="InvalidOperationException">comparer is null, and one or more elements in array do not implement the <see cref="IComparable"/> interface.</exception>	
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // The comparer is unwrapped in the same way as for BinarySearch. A null comparer uses
            // each element's IComparable.
            System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>	
        /// Sorts a pair of <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="Array"/> using the specified <see cref="IComparer"/>. 
        /// </summary>	
        /// <param name="keys">The one-dimensional, zero-based <see cref="Array"/> that contains the keys to sort.</param>	
        /// <param name="items">The one-dimensional, zero-based <see cref="Array"/> that contains the items corresponding to each of the keys in the keys <see cref="Array"/> -or- null, to sort only the keys <see cref="Array"/>.</param>	
        /// <param name="comparer">	
        ///	The <see cref="IComparer"/> implementation to use when comparing elements, or null to use the <see cref="IComparable"/> interface implemented by each element of the keys <see cref="Array"/>. 
        /// </param>	
        /// <exception cref="InvalidOperationException">comparer is null, and one or more elements in keys do not implement the <see cref="IComparable"/> interface.</exception>	
        /// <exception cref="ArgumentException">The lengths of keys and <paramref name="items"/> differ.</exception>	
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // Sorts the arrays passed in, not the wrapped array.
            System.Array.Sort(keys, items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>	
        /// Sorts the elements in a range of elements in a one-dimensional <see cref="Array"/> using the <see cref="IComparable"/> implementation of each element of the <see cref="Array"/>. 
        /// </summary>	
        /// <param name="index">The starting index of the range to sort.</param>	
        /// <param name="length">The number of elements in the range to sort.</param>	
        /// <exception cref="InvalidOperationException">One or more elements in the <see cref="Array"/> do not implement the <see cref="IComparable"/> interface.</exception>	
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // index plus length must stay within the array.
            System.Array.Sort(_array, index, length);
        }

        /// <summary>	
        /// Sorts a range of elements in a pair of one-dimensional <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="Array"/> using the <see cref="IComparable"/> implementation of each key. 
        /// </summary>	
        /// <param name="keys">The one-dimensional, zero-based <see cref="Array"/> that contains the keys to sort.</param>	
        /// <param name="items">The one-dimensional, zero-based <see cref="Array"/> that contains the items corresponding to each of the keys in the keys <see cref="Array"/> -or- null, to sort only the keys <see cref="Array"/>.</param>	
        /// <param name="index">The starting index of the range to sort.</param>	
        /// <param name="length">The number of elements in the range to sort.</param>	
        /// <exception cref="ArgumentException">The lengths of keys and <paramref name="items"/> differ.</exception>	
        /// <exception cref="InvalidOperationException">Items in keys do not implement the <see cref="IComparable"/> interface.</exception>	
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts the arrays passed in, not the wrapped array.
            System.Array.Sort(keys, items, index, length);
        }

        /// <summary>	
        /// Sorts the elements in a range of elements in a one-dimensional <see cref="Array"/> using the specified <see cref="IComparer"/>. 
        /// </summary>	
        /// <param name="index">The starting index of the range to sort.</param>	
        /// <param name="length">The number of elements in the range to sort.</param>	
        /// <param name="comparer">	
        ///	The <see cref="IComparer"/> implementation to use when comparing elements, or null to use the <see cref="IComparable"/> implementation of each element. 
        /// </param>	
        /// <exception cref="ArgumentException">index and <paramref name="length"/> do not specify a valid range in the <see cref="Array"/>. </exception>	
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            // index plus length must stay within the array.
            System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>	
        /// Sorts a range of elements in a pair of one-dimensional <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="Array"/> using the specified <see cref="IComparer"/>. 
        /// </summary>	
        /// <param name="keys">The one-dimensional, zero-based <see cref="Array"/>  that contains the keys to sort.</param>	
        /// <param name="items">The one-dimensional, zero-based <see cref="Array"/>  that contains the items corresponding to each of the keys in the keys <see cref="Array"/> -or- null, to sort only the keys <see cref="Array"/> .</param>	
        /// <param name="index">The starting index of the range to sort.</param>	
        /// <param name="length">The number of elements in the range to sort.</param>	
        /// <param name="comparer">	
        ///	The <see cref="IComparer"/> implementation to use when comparing elements, or null to use the <see cref="IComparable"/> interface implemented by each element of the keys <see cref="Array"/>. 
        /// </param>	
        /// <exception cref="InvalidOperationException">comparer is null, and one or more elements in keys do not implement the <see cref="IComparable"/> interface.</exception>	
        /// <exception cref="ArgumentException">The lengths of keys and <paramref name="items"/> differ.</exception>	
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            // Sorts the arrays passed in, not the wrapped array.
            System.Array.Sort(keys, items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        #endregion //" Indexes "

        #region " Base Class Methods "

        /// <summary>	
        /// Gets the <see cref="Type"/> of the wrapped array. 
        /// </summary>	
        /// <returns>	
        ///	The type of the wrapped array. 
        /// </returns>	
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType, so hosts see PrintServerIndexedProperty[] and not this
            // wrapper's type.
            return _array.GetType();
        }

        #endregion //" Base Class Methods "

        #region " Additional Methods Declarations"

        /// <summary>
        /// Returns the raw shared array, so writes made through it show up in this wrapper.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return (this._array);
        }

        /// <summary>
        /// AsPointer Wraps current Dotnet Object As IntPtr
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils for the inner array, not for this wrapper.
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// Wraps the inner array. This differs from the implicit ClrObject operator, which wraps
        /// this wrapper itself.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        /// <summary>
        /// AsArray Returns the array itself
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            // Returns the shared array itself, not a copy.
            return (Array)_array;
        }

        /// <summary>	
        /// Changes the number of elements of the <see cref="Array"/> to the specified new size. 
        /// </summary>	
        /// <param name="newSize">The size of the new array.</param>	
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Resize makes a new array and replaces _array with it. After that, callers holding
            // the old array no longer share state with this wrapper. A negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Despite the name, base.GetType returns this wrapper's own type, while GetType returns
        /// the array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (base.GetType());
        }

        /// <summary>	
        /// Returns a read-only <see cref="GenericReadOnlyCollection"/> wrapper for the specified <see cref="Array"/>. 
        /// </summary>	
        /// <returns>An object that acts as a read-only wrapper around the current <see cref="Array"/>.</returns>	
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view still follows later element writes made through the shared array.
            return (System.Array.AsReadOnly<System.Printing.PrintServerIndexedProperty>(_array).Wrap<GenericReadOnlyCollection>());
        }

        /// <summary>	
        /// Determines whether the <see cref="Array"/> contains elements that match the conditions defined by the specified <see cref="Predicate{T}"/> delegate. 
        /// </summary>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the elements to search for. 
        /// </param>	
        /// <returns>	
        ///	true if the <see cref="Array"/> contains one or more elements that match the conditions defined by the specified predicate; otherwise, false. 
        /// </returns>	
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Every method that takes a GenericPredicate unwraps it again for each element. The
            // unwrapped object must be a Predicate<PrintServerIndexedProperty>, or the cast throws
            // InvalidCastException on the first element. An empty array never calls the predicate,
            // so a bad predicate goes unnoticed there.
            return System.Array.Exists(
            _array, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire <see cref="Array"/>. 
        /// </summary>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The first element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T.
        /// </returns>	
        [DispId(72)]
        public System.Printing.PrintServerIndexedProperty Find(GenericPredicate match)
        {
            // A miss returns null.
            return System.Array.Find(
            _array, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Retrieves all the elements that match the conditions defined by the specified predicate. 
        /// </summary>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the elements to search for. 
        /// </param>	
        /// <returns>	
        ///	An <see cref="Array"/> containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty <see cref="Array"/>. 
        /// </returns>	
        [DispId(73)]
        public PrintServerIndexedPropertyArray FindAll(GenericPredicate match)
        {
            // This casts through the implicit operator, so the result wraps a new array. An array
            // with no matches comes back as an empty wrapper, not null.
            return ((PrintServerIndexedPropertyArray)System.Array.FindAll(_array, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a)));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire <see cref="Array"/>. 
        /// </summary>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The zero-based index of the first occurrence of an element that matches the conditions defined by <paramref name="match"/>, if found; otherwise, –1. 
        /// </returns>	
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // A miss returns -1.
            return System.Array.FindIndex(
            _array, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="Array"/> that extends from the specified index to the last element. 
        /// </summary>	
        /// <param name="startIndex">The zero-based starting index of the search.</param>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The zero-based index of the first occurrence of an element that matches the conditions defined by <paramref name="match"/>, if found; otherwise, –1. 
        /// </returns>	
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // startIndex must be in the range 0..Length.
            return System.Array.FindIndex(
            _array, startIndex, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="Array"/> that starts at the specified index and contains the specified number of elements. 
        /// </summary>	
        /// <param name="startIndex">The zero-based starting index of the search.</param>	
        /// <param name="count">The number of elements in the section to search.</param>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The zero-based index of the first occurrence of an element that matches the conditions defined by <paramref name="match"/>, if found; otherwise, –1. 
        /// </returns>	
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // startIndex plus count must not exceed Length.
            return System.Array.FindIndex(
            _array, startIndex, count, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire <see cref="Array"/>. 
        /// </summary>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T. 
        /// </returns>	
        [DispId(77)]
        public System.Printing.PrintServerIndexedProperty FindLast(GenericPredicate match)
        {
            // A miss returns null.
            return System.Array.FindLast(
            _array, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire <see cref="Array"/>. 
        /// </summary>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The zero-based index of the last occurrence of an element that matches the conditions defined by <paramref name="match"/>, if found; otherwise, –1. 
        /// </returns>	
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // A miss returns -1.
            return System.Array.FindLastIndex(
            _array, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="Array"/> that extends from the first element to the specified index. 
        /// </summary>	
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The zero-based index of the last occurrence of an element that matches the conditions defined by <paramref name="match"/>, if found; otherwise, –1. 
        /// </returns>	
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex.
            return System.Array.FindLastIndex(
            _array, startIndex, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="Array"/> that contains the specified number of elements and ends at the specified index. 
        /// </summary>	
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>	
        /// <param name="count">The number of elements in the section to search.</param>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions of the element to search for. 
        /// </param>	
        /// <returns>	
        ///	The zero-based index of the last occurrence of an element that matches the conditions defined by <paramref name="match"/>, if found; otherwise, –1. 
        /// </returns>	
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Covers the count elements ending at startIndex.
            return System.Array.FindLastIndex(
            _array, startIndex, count, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Performs the specified action on each element of the <see cref="Array"/>. 
        /// </summary>	
        /// <param name="action">	
        ///	The <see cref="Action{T}"/> delegate to perform on each element of the <see cref="Array"/>. 
        /// </param>	
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The unwrapped object must be an Action<PrintServerIndexedProperty>, or the cast
            // throws InvalidCastException.
            System.Array.ForEach(
            _array, a => ((Action<System.Printing.PrintServerIndexedProperty>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>	
        /// Determines whether every element in the <see cref="Array"/> matches the conditions defined by the specified predicate. 
        /// </summary>	
        /// <param name="match">	
        ///	The <see cref="Predicate{T}"/> delegate that defines the conditions to check against the elements. 
        /// </param>	
        /// <returns>	
        ///	true if every element in the <see cref="Array"/> matches the conditions defined by the specified predicate; otherwise, false. 
        /// </returns>	
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array always returns true.
            return System.Array.TrueForAll(
            _array, a => ((Predicate<System.Printing.PrintServerIndexedProperty>)match.UnwrapObject()).Invoke(a));
        }

        #endregion //" Additional Methods Declarations"
    }
}
