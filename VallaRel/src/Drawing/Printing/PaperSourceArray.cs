using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing.Printing
{
    /// <summary>
    /// Provides array apparatuses
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class PaperSourceArray : IClrObject
    {
        /// <summary>
        /// Every member reads or writes this field directly, so the wrapper holds no copy of its
        /// own. Constructors that take an existing array, and the implicit conversions, alias the
        /// caller's array, and any change made through the wrapper shows up in that array too. The
        /// one exception is Resize, which replaces the field with a new array.
        /// </summary>
        private global::System.Drawing.Printing.PaperSource[] _array;

        /// <summary>
        /// Creates a new array
        /// </summary>
        /// <param name="array">the array to be encapsulated</param>
        public PaperSourceArray(global::System.Array array)
        {
            // The cast throws InvalidCastException when the argument is not a PaperSource[]. A
            // null argument passes the cast and is stored as null. After that, every member that
            // touches the field throws NullReferenceException.
            _array = (global::System.Drawing.Printing.PaperSource[])array;
        }

        /// <summary>
        /// Creates a new array
        /// </summary>
        /// <param name="array">the array to be encapsulated</param>
        public PaperSourceArray(global::System.Drawing.Printing.PaperSource[] array)
        {
            // The reference is stored as given, with no null check and no copy. Later writes
            // through the wrapper change the caller's array, and the caller's writes show up in
            // the wrapper.
            _array = array;
        }

        /// <summary>
        /// Creates a new array with the current capacity.
        /// </summary>
        /// <param name="Capacity">The capacity of the array</param>
        public PaperSourceArray(int Capacity)
        {
            // Every slot starts out null. Members that unwrap an element, such as GetValue, the
            // indexer and Find, receive that null from the array until a value is set.
            _array = new global::System.Drawing.Printing.PaperSource[Capacity];
        }

        /// <summary>
        /// Creates a new array
        /// </summary>
        /// <param name="array">the array to be encapsulated</param>
        public PaperSourceArray(ClrObject array)
        {
            // The order of the checks matters. An existing PaperSourceArray is detected first, and
            // its inner array is shared instead of being wrapped again. Arrays are unwrapped next.
            // Any other object is cast to a single PaperSource and wrapped as a one-element array,
            // so a value of an unrelated type throws InvalidCastException here.
            if (array.Unwrap() is PaperSourceArray)
                _array = (array.Unwrap() as PaperSourceArray)._array;
            else if (array.IsArray)
                _array = (global::System.Drawing.Printing.PaperSource[])array.UnWrapArray();
            else
                _array = new global::System.Drawing.Printing.PaperSource[] { (global::System.Drawing.Printing.PaperSource)array.Unwrap() };
        }

        /// <summary>
        /// The finalizer only drops the reference to the array. It releases no unmanaged resource,
        /// and a shared array stays alive while any other wrapper or caller still refers to it.
        /// </summary>
        ~PaperSourceArray()
        {
            // Clearing the field has no effect on other wrappers that share the same array, such
            // as those made by the ClrObject constructor.
            _array = null;
        }

        /// <summary>
        /// Implicit type conversion from the standard type
        /// </summary>
        /// <param name="array">the array to be encapsulated</param>
        public static implicit operator PaperSourceArray(global::System.Drawing.Printing.PaperSource[] array)
        {
            // A null array maps to a null wrapper, never to a wrapper around null. This keeps null
            // meaning the same on both sides of the conversion.
            if (array == null)
                return null;
            // The wrapper aliases the passed array and does not copy it.
            return new PaperSourceArray(array);
        }

        /// <summary>
        /// Implicit type conversion to the standard type
        /// </summary>
        /// <param name="array">the array to be encapsulated</param>
        public static implicit operator global::System.Drawing.Printing.PaperSource[](PaperSourceArray array)
        {
            // A null wrapper converts to a null array, so chained conversions can pass null
            // through without throwing.
            if (array == null)
                return null;
            // This hands back the live inner array, so writes the caller makes to the result
            // change this wrapper's contents.
            return array._array;
        }

        /// <summary>
        /// Implicit type conversion from the clr type object
        /// </summary>
        /// <param name="array">the array to be encapsulated</param>
        public static implicit operator PaperSourceArray(ClrObject array)
        {
            // Only a null ClrObject short-circuits. A ClrObject whose content cannot be turned
            // into PaperSource data throws inside the constructor.
            if (array == null)
                return null;
            // This goes through the ClrObject constructor, so an existing PaperSourceArray is
            // shared, an array is unwrapped, and a single value becomes a one-element array.
            return new PaperSourceArray(array);
        }

        /// <summary>
        /// Implicit type conversion to the clr type object
        /// </summary>
        /// <param name="array">the array to be encapsulated</param>
        public static implicit operator ClrObject(PaperSourceArray array)
        {
            // A null wrapper gives a null ClrObject instead of a ClrObject that wraps null.
            if (array == null)
                return null;
            // The wrapper itself is boxed, not the inner array. The ClrObject constructor
            // therefore recognises it as a PaperSourceArray when it is converted back, and shares
            // its array.
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Returns true if the Array is a fixed size
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            // A one-dimensional CLR array always reports a fixed size. Only Resize can change its
            // length, and it does so by replacing the array.
            get { return _array.IsFixedSize; }
        }

        /// <summary>
        /// Returns true if the Array is ReadOnly
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            // A plain PaperSource[] reports false here. A read-only view has to be taken through
            // AsReadOnly.
            get { return _array.IsReadOnly; }
        }

        /// <summary>
        /// Returns true if the Array is Synchronized
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            // The CLR array reports false, so callers that share this array across threads must
            // lock SyncRoot themselves.
            get { return _array.IsSynchronized; }
        }

        /// <summary>
        /// The length of the array
        /// </summary>
        [DispId(3)]
        public int Length => _array.Length;

        /// <summary>
        /// The length of the array
        /// </summary>
        [DispId(4)]
        public long LongLength => _array.Length;

        /// <summary>
        /// Gets the rank
        /// </summary>
        [DispId(5)]
        public int Rank => _array.Rank;

        /// <summary>
        /// Gets the sync root
        /// </summary>
        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// Gets the sync root in a Clr proxy object
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        /// <summary>
        /// Gets the PaperSource value at the specified index.
        /// </summary>
        /// <param name="Index">the index of the item in the array.</param>
        [DispId(8)]
        public PaperSource this[int Index]
        {
            // This goes through GetValue, so an index outside 0 to Length - 1 throws
            // IndexOutOfRangeException, and an empty slot returns whatever the PaperSource
            // wrapper's conversion makes of null.
            get { return GetValue(Index); }
            // The indexer passes the value first and the index second, matching the SetValue
            // argument order.
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Finds the index of a specified PaperSource item in the array.
        /// </summary>
        /// <param name="value">PaperSource to find</param>
        /// <returns>the index of the PaperSource or -1 if not found.</returns>
        [DispId(9)]
        public int BinarySearch(PaperSource value)
        {
            // The result is only meaningful if the array is already sorted by the same ordering
            // BinarySearch uses. When the value is not found, the result is the bitwise complement
            // of the insertion point, which is any negative number, not just -1. For example, a
            // miss that would insert at index 2 returns -3.
            return global::System.Array.BinarySearch(_array, (global::System.Drawing.Printing.PaperSource)value);
        }

        /// <summary>
        /// Finds the index of a specified PaperSource item in the array indexing from a specified comparer.
        /// </summary>
        /// <param name="value">PaperSource to find</param>
        /// <param name="comparer">Compares two CLR Objects and returns an int representing the differemt</param>
        /// <returns>the index of the PaperSource or -1 if not found.</returns>
        [DispId(10)]
        public int BinarySearch(PaperSource value, IComparer comparer)
        {
            // A null comparer is passed on as null, so the default comparison of the elements is
            // used. The array must have been sorted with this same comparer for the result to be
            // valid.
            return global::System.Array.BinarySearch(_array, (object)(global::System.Drawing.Printing.PaperSource)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Finds the index of a specified PaperSource item in the array indexing from a specified index, for a specified length.
        /// </summary>
        /// <param name="index">The starting point index</param>
        /// <param name="length">The length of the range to search</param>
        /// <param name="value">PaperSource to find</param>
        /// <returns>the index of the PaperSource or -1 if not found.</returns>
        [DispId(11)]
        public int BinarySearch(int index, int length, PaperSource value)
        {
            // Only the range from index to index + length - 1 is searched and must be sorted. A
            // range that extends past the end throws ArgumentException.
            return global::System.Array.BinarySearch(_array, index, length, (global::System.Drawing.Printing.PaperSource)value);
        }

        /// <summary>
        /// Finds the index of a specified PaperSource item in the array indexing from a specified index, for a specified length, and using a specified comparer.
        /// </summary>
        /// <param name="index">The starting point index</param>
        /// <param name="length">The length of the range to search</param>
        /// <param name="value">PaperSource to find</param>
        /// <param name="comparer">Compares two CLR Objects and returns an int representing the differemt</param>
        /// <returns>the index of the PaperSource or -1 if not found.</returns>
        [DispId(12)]
        public int BinarySearch(int index, int length, PaperSource value, IComparer comparer)
        {
            // The range and the comparer rules are the same as in the other overloads, and a miss
            // again returns the complement of the insertion point.
            return global::System.Array.BinarySearch(_array, index, length, (object)(global::System.Drawing.Printing.PaperSource)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range of elements to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // The cleared slots become null, and later reads of them return null elements. The
            // array length does not change.
            global::System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of this wrapper and of the encapsulated System.Array.
        /// </summary>
        /// <returns>A shallow copy of this wrapper.</returns>
        [DispId(14)]
        public PaperSourceArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PaperSourceArray((global::System.Drawing.Printing.PaperSource[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified 
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. Guarantees that all changes are undone if the copy does
        /// not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">The index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The array that receives the data.</param>
        /// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
        /// <param name="length">The number of elements to copy.</param>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // If the copy fails partway, the destination is left unchanged. The element types must
            // be compatible without any widening or unboxing, otherwise ArrayTypeMismatchException
            // is thrown.
            global::System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and
        ///  pastes them into another Array starting at the first element. The length
        ///  is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The Array to receive the data.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // The copy always starts at index 0 in both arrays. A length greater than either
            // array's length throws ArgumentException.
            global::System.Array.Copy(this._array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and
        ///  pastes them into another Array starting at the first element. The length
        ///  is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The Array to receive the data.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The long length must still fit in an int, because CLR arrays cannot hold more
            // elements than that. A larger value throws ArgumentOutOfRangeException.
            global::System.Array.Copy(this._array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source
        ///  index and pastes them to another Array starting at the specified destination
        ///  index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 32-bit integer that represents the index in the source array at which copying
        ///  begins.
        /// </param>
        /// <param name="destinationArray">
        /// The Array that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 32-bit integer that represents the index in the destination array at which
        ///  storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The copy is handled correctly when the source and destination are the same array and
            // the ranges overlap.
            global::System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source
        ///  index and pastes them to another Array starting at the specified destination
        ///  index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">
        /// A 64-bit integer that represents the index in the source array at which copying
        ///  begins.
        /// </param>
        /// <param name="destinationArray">
        /// The Array that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 64-bit integer that represents the index in the destination array at which
        ///  storing begins.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // The long indexes are checked against the Int32 range, so any value outside it throws
            // ArgumentOutOfRangeException.
            global::System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the System.Array to the specified one-dimensional
        /// System.Array, starting at the specified destination System.Array index. The
        /// index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The array that receives the elements.</param>
        /// <param name="index">The index in the destination array at which copying begins.</param>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must be one-dimensional and must have room for Length elements from
            // index onward.
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the System.Array to the specified one-dimensional
        /// System.Array, starting at the specified destination System.Array index. The
        /// index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The array that receives the elements.</param>
        /// <param name="index">The index in the destination array at which copying begins.</param>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an Enumerator that allows iteration through a collection.
        /// </summary>
        /// <returns>An Enumerator that allows iteration through a collection.</returns>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator runs over the live array. Writing to the array through Resize is
            // unaffected, since Resize builds a new array.
            return this._array.GetEnumerator().Wrap<IEnumerator>();
        }

        /// <summary>
        /// Returns the clr array object as an ICloneable implimentation.
        /// </summary>
        /// <returns>an ICloneable implimentation.</returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Calling Clone through this interface makes a shallow copy of the array. The element
            // objects are shared between the two arrays.
            return this._array.Wrap<ICloneable>();
        }

        /// <summary>
        /// Returns the clr array as an IList implimentation.
        /// </summary>
        /// <returns>an IList implimentation.</returns>
        [DispId(24)]
        public IList AsIList()
        {
            // The array is fixed-size, so IList Add, Insert and Remove throw
            // NotSupportedException. Only the indexer can change elements.
            return this._array.Wrap<IList>();
        }

        /// <summary>
        /// Returns the clr array as an ICollection implimentation.
        /// </summary>
        /// <returns>an ICollection implimentation.</returns>
        [DispId(25)]
        public ICollection AsICollection()
        {
            // Count and CopyTo act on the same array this wrapper uses.
            return this._array.Wrap<ICollection>();
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the Array.
        /// </summary>
        /// <param name="dimension">A positive 32-bit integer that represents the dimension whose length is to be returned.</param>
        /// <returns>Returns the number of elements in the specified dimension of the Array.</returns>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Every constructor makes a one-dimensional array, so 0 is the only valid dimension,
            // and any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified
        /// dimension of the System.Array.
        /// </summary>
        /// <param name="dimension">A positive 32-bit integer that represents the dimension whose length is to be determined.</param>
        /// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            // Only dimension 0 exists here, and it returns the same value as LongLength.
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A 32-bit signed integer that represents the dimension of the System.Array whose starting index you want to find. The default is 0.</param>
        /// <returns>index of the first element of the specifed dimension in the array.</returns>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Arrays created here are zero-based, so dimension 0 returns 0.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A 32-bit integer that represents the dimension of the System.Array whose ending index you want to obtain.</param>
        /// <returns>The index of the last element of the specified dimension in the array, or -1 if the specified dimension is empty.</returns>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // An empty array returns -1 here, because the upper bound is Length - 1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array.
        /// The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">The position of the element to get.</param>
        /// <returns>the value at the specified position in the System.Array.</returns>
        [DispId(30)]
        public PaperSource GetValue(int index)
        {
            // The element is read as a System.Drawing.Printing.PaperSource and then converted to
            // the library's PaperSource wrapper. An empty slot returns whatever that conversion
            // makes of null.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array.
        /// The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">The position of the element to get.</param>
        /// <returns>the value at the specified position in the System.Array.</returns>
        [DispId(31)]
        public PaperSource GetValue(long index)
        {
            // The long index must still be within the array, otherwise IndexOutOfRangeException is
            // thrown.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="indices">Indices are specified as an array of 32-bit integers.</param>
        /// <returns>the value at the specified position in the multidimensional System.Array.</returns>
        [DispId(32)]
        public PaperSource GetValue(Int32Array indices)
        {
            // The indices array must hold exactly Rank values, which is one here. Any other count
            // throws ArgumentException.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="indices">Indices are specified as an array of 64-bit integers.</param>
        /// <returns>the value at the specified position in the multidimensional System.Array.</returns>
        [DispId(33)]
        public PaperSource GetValue(Int64Array indices)
        {
            // This follows the same rules as the Int32Array overload, with each index also limited
            // to the Int32 range.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="index1">Used as index within two dimentional array.</param>
        /// <param name="index2">Used as index within two dimentional array.</param>
        /// <returns>the value at the specified position in the multidimensional System.Array.</returns>
        [DispId(34)]
        public PaperSource GetValue(int index1, int index2)
        {
            // The array has rank 1, so this two-index form throws ArgumentException.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="index1">Used as index within two dimentional array.</param>
        /// <param name="index2">Used as index within two dimentional array.</param>
        /// <returns>the value at the specified position in the multidimensional System.Array.</returns>
        [DispId(35)]
        public PaperSource GetValue(long index1, long index2)
        {
            // The array has rank 1, so this two-index form throws ArgumentException.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="index1">Used as index within three dimentional array.</param>
        /// <param name="index2">Used as index within three dimentional array.</param>
        /// <param name="index3">Used as index within three dimentional array.</param>
        /// <returns>the value at the specified position in the multidimensional System.Array.</returns>
        [DispId(36)]
        public PaperSource GetValue(int index1, int index2, int index3)
        {
            // The array has rank 1, so this three-index form throws ArgumentException.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="index1">Used as index within three dimentional array.</param>
        /// <param name="index2">Used as index within three dimentional array.</param>
        /// <param name="index3">Used as index within three dimentional array.</param>
        /// <returns>the value at the specified position in the multidimensional System.Array.</returns>
        [DispId(37)]
        public PaperSource GetValue(long index1, long index2, long index3)
        {
            // The array has rank 1, so this three-index form throws ArgumentException.
            return (PaperSource)(global::System.Drawing.Printing.PaperSource)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first
        /// occurrence within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate in the current array. The value can be null for reference types.</param>
        /// <returns>The index of the first occurrence of value within the entire array, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(38)]
        public int IndexOf(PaperSource value)
        {
            // Matching uses Equals on the unwrapped element. A null value matches the first empty
            // slot, and a miss returns -1, since the lower bound is 0.
            return global::System.Array.IndexOf(_array, (global::System.Drawing.Printing.PaperSource)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the specified index to the last element.
        /// </summary>
        /// <param name="value">The object to locate in the current array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in the array that extends from startIndex to the last element, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(39)]
        public int IndexOf(PaperSource value, int startIndex)
        {
            // A startIndex equal to Length is accepted and returns -1. A startIndex above Length
            // throws ArgumentOutOfRangeException.
            return global::System.Array.IndexOf(_array, (global::System.Drawing.Printing.PaperSource)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the specified index to the last element.
        /// </summary>
        /// <param name="value">The object to locate in the current array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <returns>The index of the first occurrence of value within the range of elements in the array that extends from startIndex to the last element, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(40)]
        public int IndexOf(PaperSource value, int startIndex, int count)
        {
            // The search covers startIndex to startIndex + count - 1. If that range goes past the
            // end, ArgumentOutOfRangeException is thrown.
            return global::System.Array.IndexOf(_array, (global::System.Drawing.Printing.PaperSource)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the
        /// default constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // The element type is a reference type, so this call leaves every slot as it was.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate in the current array. The value can be null for reference types.</param>
        /// <returns>The index of the last occurrence of value within the entire array, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(42)]
        public int LastIndexOf(PaperSource value)
        {
            // A miss returns -1, and a null value matches the last empty slot.
            return global::System.Array.LastIndexOf(_array, (global::System.Drawing.Printing.PaperSource)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the first element to the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the current array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in the array that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(43)]
        public int LastIndexOf(PaperSource value, int startIndex)
        {
            // The search runs backwards from startIndex toward 0, so only elements at or before
            // startIndex are examined.
            return global::System.Array.LastIndexOf(_array, (global::System.Drawing.Printing.PaperSource)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that contains
        /// the specified number of elements and extends from the first element to the specified
        /// index.
        /// </summary>
        /// <param name="value">The object to locate in the current array. The value can be null for reference types.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in the array that contains the number of elements specified in count and ends at startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(44)]
        public int LastIndexOf(PaperSource value, int startIndex, int count)
        {
            // The search covers startIndex - count + 1 to startIndex. For example, startIndex 5
            // with count 3 checks indexes 3, 4 and 5.
            return global::System.Array.LastIndexOf(_array, (global::System.Drawing.Printing.PaperSource)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // The array is reversed in place, so every wrapper that shares it sees the new order.
            global::System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional
        /// System.Array.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Only the range from index to index + length - 1 is reversed. For example, index 1
            // with length 3 swaps the elements at 1 and 3.
            global::System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets a PaperSource value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">PaperSource value</param>
        /// <param name="index">The position of the element to set.</param>
        [DispId(47)]
        public void SetValue(PaperSource value, int index)
        {
            // The wrapper value is first converted to System.Drawing.Printing.PaperSource, which
            // the typed array requires.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, index);
        }

        /// <summary>
        /// Sets a PaperSource value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">PaperSource value</param>
        /// <param name="index">The position of the element to set.</param>
        [DispId(48)]
        public void SetValue(PaperSource value, long index)
        {
            // The long index must still be within the array's bounds.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, index);
        }

        /// <summary>
        /// Sets a PaperSource to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">PaperSource to place</param>
        /// <param name="indices">Indices are specified as an array of 32-bit integers.</param>
        [DispId(49)]
        public void SetValue(PaperSource value, Int32Array indices)
        {
            // The indices array must contain exactly one value, because the array has rank 1.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, (int[])indices);
        }

        /// <summary>
        /// Sets a PaperSource to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">PaperSource to place</param>
        /// <param name="indices">Indices are specified as an array of 64-bit integers.</param>
        [DispId(50)]
        public void SetValue(PaperSource value, Int64Array indices)
        {
            // The indices array must contain exactly one value, because the array has rank 1.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, (long[])indices);
        }

        /// <summary>
        /// Sets a PaperSource value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as individual 32-bit integers rather
        /// than as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">PaperSource value</param>
        /// <param name="index1">Used as index within two dimentional array.</param>
        /// <param name="index2">Used as index within two dimentional array.</param>
        [DispId(51)]
        public void SetValue(PaperSource value, int index1, int index2)
        {
            // The array has rank 1, so this two-index form throws ArgumentException.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, index1, index2);
        }

        /// <summary>
        /// Sets a PaperSource value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as individual 64-bit integers rather
        /// than as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">PaperSource value</param>
        /// <param name="index1">Used as index within two dimentional array.</param>
        /// <param name="index2">Used as index within two dimentional array.</param>
        [DispId(52)]
        public void SetValue(PaperSource value, long index1, long index2)
        {
            // The array has rank 1, so this two-index form throws ArgumentException.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, index1, index2);
        }

        /// <summary>
        /// Sets a PaperSource value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as individual 32-bit integers rather
        /// than as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">PaperSource value</param>
        /// <param name="index1">Used as index within three dimentional array.</param>
        /// <param name="index2">Used as index within three dimentional array.</param>
        /// <param name="index3">Used as index within three dimentional array.</param>
        [DispId(53)]
        public void SetValue(PaperSource value, int index1, int index2, int index3)
        {
            // The array has rank 1, so this three-index form throws ArgumentException.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, index1, index2, index3);
        }
        
        /// <summary>
        /// Sets a PaperSource value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as individual 64-bit integers rather
        /// than as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">PaperSource value</param>
        /// <param name="index1">Used as index within three dimentional array.</param>
        /// <param name="index2">Used as index within three dimentional array.</param>
        /// <param name="index3">Used as index within three dimentional array.</param>
        [DispId(54)]
        public void SetValue(PaperSource value, long index1, long index2, long index3)
        {
            // The array has rank 1, so this three-index form throws ArgumentException.
            _array.SetValue((global::System.Drawing.Printing.PaperSource)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the System.IComparable
        /// implementation of each element of the System.Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Every element must implement IComparable, otherwise InvalidOperationException is
            // thrown. The sort happens in place in the shared array and is not stable.
            global::System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys
        ///  and the other contains the corresponding items) based on the keys in the first
        ///  System.Array using the System.IComparable implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the keys in the keys System.Array.</param>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This overload never touches this wrapper's array. It sorts only the two arrays it is
            // given.
            global::System.Array.Sort(keys, items);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the specified
        /// System.Collections.IComparer.
        /// </summary>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements, or null to use the System.IComparable implementation of each element.</param>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to the elements' own IComparable implementation.
            global::System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys
        /// and the other contains the corresponding items) based on the keys in the first
        /// System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the keys in the keys System.Array.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements, or null to use the System.IComparable implementation of each element.</param>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // This sorts only the keys and items passed in and does not involve this wrapper's
            // array.
            global::System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array
        /// using the System.IComparable implementation of each element of the System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Only the range from index to index + length - 1 is sorted. The rest of the array is
            // left in place.
            global::System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects
        /// (one contains the keys and the other contains the corresponding items) based
        /// on the keys in the first System.Array using the System.IComparable implementation
        /// of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the keys in the keys System.Array.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // This sorts only the given keys and items arrays, within that range.
            global::System.Array.Sort(keys, items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in one-dimensional System.Array
        /// using a specified System.Collections.IComparer.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements, or null to use the System.IComparable implementation of each element.</param>
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            // A null comparer falls back to IComparable, and only the given range is sorted.
            global::System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects
        /// (one contains the keys and the other contains the corresponding items) based
        /// on the keys in the first System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing elements, or null to use the System.IComparable implementation of each element.</param>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            // This sorts only the given keys and items arrays, within that range, using the
            // comparer.
            global::System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(63)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the wrapped array's type, not the wrapper's.
            // GetWrappedType returns the wrapper's own type.
            return _array.GetType();
        }

        /// <summary>
        /// Returns the unwrapped CLR object encapsulated by this wrapper.
        /// </summary>
        /// <returns>Standard CLR object.</returns>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        /// <summary>
        /// Returns a pointer to the CLR object encapsulated by this object.
        /// </summary>
        /// <returns>Pointer to the standard CLR object.</returns>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner array and not from this wrapper.
            return _array.AsPointer();
        }

        /// <summary>
        /// Returns the current CLR object encapsulated as ClrObject.
        /// </summary>
        /// <returns>Standard CLR object.</returns>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        /// <summary>
        /// Returns the PaperSource array encapsulated by this wrapper as a System.Array object.
        /// </summary>
        /// <returns>The current PaperSource array as a System.Array object.</returns>
        [DispId(67)]
        public Array AsArray()
        {
            // The same array object is returned, with no copy made.
            return (Array)_array;
        }

        /// <summary>
        /// Resizes a one-dimensional array by specifying the new size.
        /// </summary>
        /// <param name="newSize">The new size of the array.</param>
        [DispId(68)]
        public void Resize( int newSize )
        {
            // Array.Resize allocates a new array and copies as many elements as fit. From then on
            // this wrapper no longer shares storage with clones or with the array that was
            // originally passed in. A negative newSize throws ArgumentOutOfRangeException.
            global::System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Returns the wrapped type of this component.
        /// </summary>
        /// <returns>Type object that represents the wrapped type.</returns>
        [DispId(69)]
        public new Type GetWrappedType()
        {
            // base.GetType here is object.GetType, so this returns the wrapper class, which is the
            // reverse of the hidden GetType.
            return base.GetType();
        }

        /// <summary>
        /// Returns a collection with read-only PaperSource items.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view still reflects later changes made to the array through this
            // wrapper, until Resize replaces that array.
            return global::System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Determines whether the array contains elements that match the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again on every element. It must hold a Predicate of
            // System.Drawing.Printing.PaperSource, otherwise the cast throws InvalidCastException
            // the first time it is called. For an empty array the predicate is never unwrapped, so
            // a bad predicate goes unnoticed and the call returns false.
            return global::System.Array.Exists(_array, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(72)]
        public PaperSource Find(GenericPredicate match)
        {
            // When nothing matches, Find returns the default value, null, which is then converted
            // to the wrapper type.
            return (PaperSource)global::System.Array.Find(_array, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(73)]
        public PaperSourceArray FindAll(GenericPredicate match)
        {
            // FindAll returns a new array, and the explicit cast wraps it, so the result does not
            // share storage with this wrapper.
            return (PaperSourceArray)global::System.Array.FindAll(_array, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // FindIndex returns -1 when nothing matches.
            return global::System.Array.FindIndex(_array, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end of the array.
            return global::System.Array.FindIndex(_array, startIndex, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements to search.</param>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // The search covers startIndex to startIndex + count - 1, and the whole range must lie
            // within the array.
            return global::System.Array.FindIndex(_array, startIndex, count, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(77)]
        public PaperSource FindLast(GenericPredicate match)
        {
            // When nothing matches, FindLast returns null converted to the wrapper type.
            return (PaperSource)global::System.Array.FindLast(_array, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // FindLastIndex returns -1 when nothing matches.
            return global::System.Array.FindLastIndex(_array, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backwards from startIndex to index 0.
            return global::System.Array.FindLastIndex(_array, startIndex, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements to search.</param>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The search covers startIndex - count + 1 to startIndex, moving backwards.
            return global::System.Array.FindLastIndex(_array, startIndex, count, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// Performs the specified action on each element of the array.
        /// </summary>
        /// <param name="action">The GenericAction delegate to perform on each element of the array.</param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must hold an Action of System.Drawing.Printing.PaperSource. It is
            // unwrapped again for each element, and for an empty array it is never invoked.
            global::System.Array.ForEach(_array, a => ((global::System.Action<global::System.Drawing.Printing.PaperSource>)action.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// Determines whether every element in the array matches the conditions defined by the specified GenericPredicate.
        /// </summary>
        /// <param name="match">The GenericPredicate delegate that defines the conditions to search for.</param>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // TrueForAll returns true for an empty array without ever invoking the predicate.
            return global::System.Array.TrueForAll(_array, a => ((global::System.Predicate<global::System.Drawing.Printing.PaperSource>)match.UnwrapObject()).Invoke(a));
        }
    }
}
