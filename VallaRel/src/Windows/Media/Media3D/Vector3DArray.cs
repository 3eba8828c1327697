using VallaRel.Common;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Media.Animation;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Globalization;
namespace VallaRel.Windows.Media.Media3D
{
    /// <summary>
    /// Extends System.Array.
    /// </summary>
    public class Vector3DArray : IClrObject
    {
        /// <summary>
        /// The wrapped array is the only state; every member reads or writes it directly, so
        /// changes through this wrapper are seen by every other holder of the same array.
        /// </summary>
        private System.Windows.Media.Media3D.Vector3D[] _array;
        /// <summary>
        /// Creates a new VallaRel.Windows.Media.Media3D.Vector3DArray instance.
        /// </summary>
        /// <param name="array">System.Array to wrap.</param>
        public Vector3DArray(System.Array array)
        {
            // Throws InvalidCastException when the array's element type is not Vector3D. Passing
            // null stores null, and most members then throw NullReferenceException.
            _array = (System.Windows.Media.Media3D.Vector3D[])array;
        }
        /// <summary>
        /// Creates a new VallaRel.Windows.Media.Media3D.Vector3DArray instance.
        /// </summary>
        /// <param name="array">System.Windows.Media.Media3D.Vector3D[] to wrap.</param>
        public Vector3DArray(System.Windows.Media.Media3D.Vector3D[] array)
        {
            // The array is stored by reference, not copied, so the caller and this wrapper share
            // the same elements.
            _array = array;
        }
        /// <summary>
        /// Creates a new VallaRel.Windows.Media.Media3D.Vector3DArray instance.
        /// </summary>
        /// <param name="Capacity">Maximium number of items that the array can hold.</param>
        public Vector3DArray(int Capacity)
        {
            // All elements start as the default Vector3D, with X, Y and Z equal to zero. A
            // negative capacity throws OverflowException.
            _array = new System.Windows.Media.Media3D.Vector3D[Capacity];
        }
        /// <summary>
        /// Creates a new VallaRel.Windows.Media.Media3D.Vector3DArray instance.
        /// </summary>
        /// <param name="array">.NET object to wrap.</param>
        public Vector3DArray(ClrObject array)
        {
            // Wrapping another wrapper reuses its inner array, so the two wrappers share elements
            // until one of them calls Resize.
            if (array.Unwrap() is VallaRel.Windows.Media.Media3D.Vector3DArray)
            {
                _array = (array.Unwrap() as VallaRel.Windows.Media.Media3D.Vector3DArray)._array;
            }
            else if (array.IsArray)
            {
                // The array's element type must be Vector3D, or the cast throws.
                _array = (System.Windows.Media.Media3D.Vector3D[])array.UnWrapArray();
            }
            else
            {
                // Anything that is neither a wrapper nor an array must unwrap to a single
                // Vector3D, which becomes a one-element array. Any other type throws
                // InvalidCastException.
                _array = new System.Windows.Media.Media3D.Vector3D[] { ((System.Windows.Media.Media3D.Vector3D)array.Unwrap()) };
            }
        }
        /// <summary>
        /// Clearing the field here frees nothing that the collector would not free anyway. Other
        /// holders of the array keep it alive.
        /// </summary>
        ~Vector3DArray()
        {
            _array = null;
        }
        /// <summary>
        /// Converts System.Windows.Media.Media3D.Vector3D[] to  VallaRel.Windows.Media.Media3D.Vector3DArray.
        /// </summary>
        /// <param name="array">The System.Windows.Media.Media3D.Vector3D[] to convert.</param>
        public static implicit operator VallaRel.Windows.Media.Media3D.Vector3DArray(System.Windows.Media.Media3D.Vector3D[] array)
        {
            // Casting to object forces a reference comparison, so no user-defined equality
            // operator runs.
            if (((object)(array)) == null)
                return null;
            // No copy is made here; the wrapper shares the caller's array.
            return new VallaRel.Windows.Media.Media3D.Vector3DArray(array);
        }
        /// <summary>
        /// Converts VallaRel.Windows.Media.Media3D.Vector3DArray to  System.Windows.Media.Media3D.Vector3D[].
        /// </summary>
        /// <param name="array">The VallaRel.Windows.Media.Media3D.Vector3DArray to convert.</param>
        public static implicit operator System.Windows.Media.Media3D.Vector3D[](VallaRel.Windows.Media.Media3D.Vector3DArray array)
        {
            // A null wrapper converts to a null array rather than throwing.
            if (((object)(array)) == null)
                return default(System.Windows.Media.Media3D.Vector3D[]);
            // This returns the live inner array, so writes to it are seen through this wrapper.
            return array._array;
        }
        /// <summary>
        /// Converts VallaRel.Common.ClrObject to  VallaRel.Windows.Media.Media3D.Vector3DArray.
        /// </summary>
        /// <param name="array">The VallaRel.Common.ClrObject to convert.</param>
        public static implicit operator VallaRel.Windows.Media.Media3D.Vector3DArray(ClrObject array)
        {
            // A null ClrObject maps to a null wrapper, so the constructor never runs on null.
            if (array == default(ClrObject))
                return default(Vector3DArray);
            return new Vector3DArray(array);
        }
        /// <summary>
        /// Converts VallaRel.Windows.Media.Media3D.Vector3DArray to  VallaRel.Common.ClrObject.
        /// </summary>
        /// <param name="array">The VallaRel.Windows.Media.Media3D.Vector3DArray to convert.</param>
        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Media.Media3D.Vector3DArray array)
        {
            // Both sides are cast to object, so this is a plain reference test for null.
            if (((object)(array)) == (object)(default(Vector3DArray)))
                return default(ClrObject);
            // Wraps the wrapper itself, not the inner array, so unwrapping on the other side gives
            // back a Vector3DArray.
            return new ClrObject((object)array);
        }
        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Array"/> has a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // A single-dimension CLR array is always fixed in size, so this is always true
                // while _array is not null.
                return _array.IsFixedSize;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Array"/> is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // CLR arrays are never read-only, so this is false while _array is not null.
                return _array.IsReadOnly;
            }
        }
        /// <summary>
        /// Gets a value indicating whether access to the <see cref="T:System.Array"/> is synchronized (thread safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        /// <summary>
        /// Gets the total number of elements in all the dimensions of the <see cref="T:System.Array"/>.
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="T:System.Array"/>.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                // The int Length is widened to long, so this can never exceed int.MaxValue.
                return _array.Length;
            }
        }
        /// <summary>
        /// Gets the rank (number of dimensions) of the <see cref="T:System.Array"/>.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                // The inner field is typed Vector3D[], which is one-dimensional, so this is always
                // 1.
                return _array.Rank;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="T:System.Array"/>.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        [DispId(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                // This returns the same sync object as SyncRoot, wrapped for clients that cannot
                // take a raw object.
                return _array.SyncRoot.AsClrObject();
            }
        }
        /// <summary>
        /// Gets or sets the <see cref="System.Windows.Media.Media3D.Vector3D"/> by index.
        /// </summary>
        /// <param name="Index">The index.</param>
        [DispId(8)]
        public VallaRel.Windows.Media.Media3D.Vector3D this[int Index]
        {
            get
            {
                // Index must lie in [0, Length), or IndexOutOfRangeException is thrown.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> for a specific element, using the IComparable interface implemented by each element of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> and by the specified object.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        [DispId(9)]
        public int BinarySearch(VallaRel.Windows.Media.Media3D.Vector3D value)
        {
            // The array must already be sorted in the same order this search uses, or the result
            // is undefined. A negative result is the bitwise complement of the insertion point.
            // For example, -3 means insert at index 2.
            return global::System.Array.BinarySearch(_array, (System.Windows.Media.Media3D.Vector3D)value);
        }
        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> for a value using the specified IComparer interface.
        /// </summary>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements.-or-null to use the IComparable implementation of each element.</param>
        [DispId(10)]
        public int BinarySearch(VallaRel.Windows.Media.Media3D.Vector3D value, VallaRel.Collections.IComparer comparer)
        {
            // The value is boxed to object to pick the non-generic overload, which takes the raw
            // comparer. A null comparer falls back to the elements' IComparable.
            return global::System.Array.BinarySearch(_array, (object)(System.Windows.Media.Media3D.Vector3D)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> for a value, using the IComparable interface implemented by each element of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> and by the specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to locate. The value can be null.</param>
        [DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.Windows.Media.Media3D.Vector3D value)
        {
            // The range [index, index + length) must be sorted and must lie inside the array. A
            // bad range throws ArgumentException or ArgumentOutOfRangeException.
            return global::System.Array.BinarySearch(_array, index, length, (System.Windows.Media.Media3D.Vector3D)value);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> for a value, using the specified IComparer interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to locate. The value can be null.</param>
        /// <param name="comparer">The IComparer implementation to use when comparing elements.-or-null to use the IComparable implementation of each element.</param>
        [DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.Windows.Media.Media3D.Vector3D value, VallaRel.Collections.IComparer comparer)
        {
            // This is the same boxing as the two-argument comparer form, limited to the given
            // range.
            return global::System.Array.BinarySearch(_array, index, length, (object)(System.Windows.Media.Media3D.Vector3D)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets a range of elements in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> to zero, to false, or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Cleared elements become the default Vector3D, with all components zero.
            global::System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// Creates a shallow copy of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        [DispId(14)]
        public VallaRel.Windows.Media.Media3D.Vector3DArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new Vector3DArray((System.Windows.Media.Media3D.Vector3D[])_array?.Clone());
        }
        /// <summary>
        /// Copies a range of elements from a <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified source index and pastes them to another <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified destination index. The length and the indexes are specified as 32-bit integers. Guaranteed to be atomic.
        /// </summary>
        /// <param name="sourceIndex">The source index.</param>
        /// <param name="destinationArray">.NET array to copy to.</param>
        /// <param name="destinationIndex">The destination index.</param>
        /// <param name="length">The length.</param>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either all elements are copied or none are. The destination element type must match
            // exactly, with no widening or boxing, or ArrayTypeMismatchException is thrown.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from an <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the first element and pastes them into another <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">.NET array to copy to.</param>
        /// <param name="length">Total length.</param>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays. length must not exceed either array's length.
            global::System.Array.Copy(_array, destinationArray, length);
        }
        /// <summary>
        /// Copies a range of elements from an <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the first element and pastes them into another <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">.NET array to copy to.</param>
        /// <param name="length">Total length.</param>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // On this platform the long length must still fit in an int, or
            // ArgumentOutOfRangeException is thrown.
            global::System.Array.Copy(_array, destinationArray, length);
        }
        /// <summary>
        /// Copies a range of elements from a <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified source index and pastes them to another <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">The source index.</param>
        /// <param name="destinationArray">.NET array to copy to.</param>
        /// <param name="destinationIndex">The destination index.</param>
        /// <param name="length">The length.</param>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Overlapping source and destination are handled as if the data were buffered first.
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from a <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified source index and pastes them to another <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">The source index.</param>
        /// <param name="destinationArray">.NET array to copy to.</param>
        /// <param name="destinationIndex">The destination index.</param>
        /// <param name="length">The length.</param>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Every long argument must fit in an int range, as with the other long overloads.
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> to the specified one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified destination <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">Array to be copied to.</param>
        /// <param name="index">The starting destination index.</param>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must have room for Length elements starting at index. For example, a
            // length-3 source at index 2 needs a destination of at least 5.
            _array.CopyTo(array, index);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> to the specified one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> starting at the specified destination <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">Array to be copied to.</param>
        /// <param name="index">The starting destination index.</param>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        /// <summary>
        /// Returns an enumerator for the entire <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Enumerates the inner array as it is now, through the wrapped non-generic enumerator.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        /// <summary>
        /// Converts a VallaRel.Windows.Media.Media3D.Vector3DArray to a VallaRel.ICloneable that wraps it.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // This wraps the inner array, not this wrapper. Cloning through it copies the
            // elements.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        /// <summary>
        /// Converts a VallaRel.Windows.Media.Media3D.Vector3DArray to a VallaRel.Collections.IList that wraps it.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The list view is the live array, so writes through it change this wrapper. Add and
            // Remove throw NotSupportedException because arrays are fixed in size.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        /// <summary>
        /// Converts a VallaRel.Windows.Media.Media3D.Vector3DArray to a VallaRel.ICollection that wraps it.
        /// </summary>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        /// <summary>
        /// Gets the number of elements in the specified dimension of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The only valid dimension is 0; any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        /// <summary>
        /// Gets the number of elements in the specified dimension of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>, represented as a 64-bit integer.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        /// <summary>
        /// Gets the lower bound of the specified dimension in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// Gets the upper bound of the specified dimension in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // For a one-dimensional array this is Length - 1, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Gets the value at the specified position in the one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">The index.</param>
        [DispId(30)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(int index)
        {
            // Boxes through Array.GetValue and then converts the value to the wrapper's Vector3D
            // type.
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue(index));
        }
        /// <summary>
        /// Gets the value at the specified position in the one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">The index.</param>
        [DispId(31)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(long index)
        {
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue(index));
        }
        /// <summary>
        /// Gets the value at the specified position in the multidimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="indices">The indices.</param>
        [DispId(32)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(VallaRel.Int32Array indices)
        {
            // The length of indices must equal Rank, which is 1 here, or ArgumentException is
            // thrown.
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue((int[])indices));
        }
        /// <summary>
        /// Gets the value at the specified position in the multidimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="indices">The indices.</param>
        [DispId(33)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(VallaRel.Int64Array indices)
        {
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue((long[])indices));
        }
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The indices are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">Index of the first dimension to look into.</param>
        /// <param name="index2">Index of the second dimension to look into.</param>
        [DispId(34)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(int index1, int index2)
        {
            // The inner array has rank 1, so the two- and three-index forms throw
            // ArgumentException.
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue(index1, index2));
        }
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The indices are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">Index of the first dimension to look into.</param>
        /// <param name="index2">Index of the second dimension to look into.</param>
        [DispId(35)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(long index1, long index2)
        {
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue(index1, index2));
        }
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The indices are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">Index of the first dimension to look into.</param>
        /// <param name="index2">Index of the second dimension to look into.</param>
        /// <param name="index3">Index of the third dimension to look into.</param>
        [DispId(36)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(int index1, int index2, int index3)
        {
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue(index1, index2, index3));
        }
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>. The indices are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">Index of the first dimension to look into.</param>
        /// <param name="index2">Index of the second dimension to look into.</param>
        /// <param name="index3">Index of the third dimension to look into.</param>
        [DispId(37)]
        public VallaRel.Windows.Media.Media3D.Vector3D GetValue(long index1, long index2, long index3)
        {
            return (VallaRel.Windows.Media.Media3D.Vector3D)((System.Windows.Media.Media3D.Vector3D)_array.GetValue(index1, index2, index3));
        }
        /// <summary>
        /// Searches for the specified <see cref="VallaRel.Windows.Media.Media3D.Vector3D"/> and returns the index of the first occurrence within the entire <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        [DispId(38)]
        public int IndexOf(VallaRel.Windows.Media.Media3D.Vector3D value)
        {
            // Matching uses Vector3D.Equals, which compares X, Y and Z exactly. Returns -1 when
            // there is no match.
            return global::System.Array.IndexOf(_array, (System.Windows.Media.Media3D.Vector3D)value);
        }
        /// <summary>
        /// Searches for the specified <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> and returns the index of the first occurrence within the range of elements in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the range of elements to search.</param>
        [DispId(39)]
        public int IndexOf(VallaRel.Windows.Media.Media3D.Vector3D value, int startIndex)
        {
            // startIndex may equal Length, which searches an empty range and returns -1.
            return global::System.Array.IndexOf(_array, (System.Windows.Media.Media3D.Vector3D)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> and returns the index of the first occurrence within the range of elements in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the range of elements to search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        [DispId(40)]
        public int IndexOf(VallaRel.Windows.Media.Media3D.Vector3D value, int startIndex, int count)
        {
            return global::System.Array.IndexOf(_array, (System.Windows.Media.Media3D.Vector3D)value, startIndex, count);
        }
        /// <summary>
        /// Initializes every element of the value-type <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> by calling the default constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // Vector3D is a struct with no explicit parameterless constructor, so this call leaves
            // the elements unchanged.
            _array.Initialize();
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        [DispId(42)]
        public int LastIndexOf(VallaRel.Windows.Media.Media3D.Vector3D value)
        {
            // Returns -1 when there is no match, including on an empty array.
            return global::System.Array.LastIndexOf(_array, (System.Windows.Media.Media3D.Vector3D)value);
        }
        /// <summary>
        /// Searches for the specified <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> and returns the index of the last occurrence within the range of elements in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        [DispId(43)]
        public int LastIndexOf(VallaRel.Windows.Media.Media3D.Vector3D value, int startIndex)
        {
            // The search runs backward from startIndex toward index 0.
            return global::System.Array.LastIndexOf(_array, (System.Windows.Media.Media3D.Vector3D)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> and returns the index of the last occurrence within the range of elements in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The object to locate in the array. The value can be null.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        [DispId(44)]
        public int LastIndexOf(VallaRel.Windows.Media.Media3D.Vector3D value, int startIndex, int count)
        {
            // Covers the count elements ending at startIndex, that is indices startIndex - count +
            // 1 through startIndex.
            return global::System.Array.LastIndexOf(_array, (System.Windows.Media.Media3D.Vector3D)value, startIndex, count);
        }
        /// <summary>
        /// Reverses the sequence of the elements in the entire <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only [index, index + length). For example, index 1 with length 3 on
            // [a,b,c,d,e] gives [a,d,c,b,e].
            global::System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// Sets the specified index to the value contained in value. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="index">The index.</param>
        [DispId(47)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, int index)
        {
            // The argument order is value first, then index, matching Array.SetValue.
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, index);
        }
        /// <summary>
        /// Sets the specified index to the value contained in value. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="index">The index.</param>
        [DispId(48)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, long index)
        {
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, index);
        }
        /// <summary>
        /// Sets the specified indices to the value contained in value. The indices are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="indices">The indices.</param>
        [DispId(49)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, VallaRel.Int32Array indices)
        {
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, (int[])indices);
        }
        /// <summary>
        /// Sets the specified indices to the value contained in value. The indices are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="indices">The indices.</param>
        [DispId(50)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, VallaRel.Int64Array indices)
        {
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, (long[])indices);
        }
        /// <summary>
        /// Sets the specified index to the value contained in value. The indices are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="index1">Index of the first dimension to set in.</param>
        /// <param name="index2">Index of the second dimension to set in.</param>
        [DispId(51)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, index1, index2);
        }
        /// <summary>
        /// Sets the specified index to the value contained in value. The indices are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="index1">Index of the first dimension to set in.</param>
        /// <param name="index2">Index of the second dimension to set in.</param>
        [DispId(52)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, index1, index2);
        }
        /// <summary>
        /// Sets the specified index to the value contained in value. The indices are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="index1">Index of the first dimension to set in.</param>
        /// <param name="index2">Index of the second dimension to set in.</param>
        /// <param name="index3">Index of the third dimension to set in.</param>
        [DispId(53)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, index1, index2, index3);
        }
        /// <summary>
        /// Sets the specified index to the value contained in value. The indices are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">VallaRel.Windows.Media.Media3D.Vector3D to be seached for.</param>
        /// <param name="index1">Index of the first dimension to set in.</param>
        /// <param name="index2">Index of the second dimension to set in.</param>
        /// <param name="index3">Index of the third dimension to set in.</param>
        [DispId(54)]
        public void SetValue(VallaRel.Windows.Media.Media3D.Vector3D value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Media.Media3D.Vector3D)value, index1, index2, index3);
        }
        /// <summary>
        /// Sorts the items of a <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the IComparable implementation of each object.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Throws InvalidOperationException unless the elements can be compared through
            // IComparable.
            global::System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts the items of two one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> instances based on the keys in the first one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the IComparable implementation of each key. The objects in both <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> instances are reordered according to the order of keys in the first one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="keys">.NET array that contains the keys to sort.</param>
        /// <param name="items">.NET array that contains the items that correspond to each of the keys in the <paramref name="keys"/> one-dimensional <see cref="T:System.Array"/>.</param>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This sorts the arrays that are passed in, not the wrapped one. keys and items must
            // be the same length.
            global::System.Array.Sort(keys, items);
        }
        /// <summary>
        /// Sorts the items of a <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the specified VallaRel.Collections.IComparer.
        /// </summary>
        /// <param name="comparer">The VallaRel.Collections.IComparer to use when comparing elements.-or-null to use the IComparable implementation of each element.</param>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the elements' IComparable.
            global::System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts the items of two one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> instances based on the keys in the first one-dimensional <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the specified VallaRel.Collections.IComparer.
        /// </summary>
        /// <param name="keys">.NET array that contains the keys to sort.</param>
        /// <param name="items">.NET array that contains the items that correspond to each of the keys in the <paramref name="keys"/> one-dimensional <see cref="T:System.Array"/>.</param>
        /// <param name="comparer">The VallaRel.Collections.IComparer to use when comparing elements.-or-null to use the IComparable implementation of each element.</param>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts the items in a range of elements in a <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the IComparable implementation of each element of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            global::System.Array.Sort(_array, index, length);
        }
        /// <summary>
        /// Sorts the items of two <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> instances based on the keys in the first <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the IComparable implementation of each key. The range of elements to sort in both arrays is specified.
        /// </summary>
        /// <param name="keys">.NET array that contains the keys to sort.</param>
        /// <param name="items">.NET array that contains the items that correspond to each of the keys in the <paramref name="keys"/> one-dimensional <see cref="T:System.Array"/>.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts only keys and items in the given range. The wrapped array is not touched.
            global::System.Array.Sort(keys, items, index, length);
        }
        /// <summary>
        /// Sorts the items in a range of elements in a <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the specified VallaRel.Collections.IComparer.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The VallaRel.Collections.IComparer implementation to use when comparing elements.-or-null to use the IComparable implementation of each element.</param>
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts the items of two <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> instances based on the keys in the first <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> using the specified VallaRel.Collections.IComparer interface. The range of elements to sort in both arrays is specified.
        /// </summary>
        /// <param name="keys">.NET array that contains the keys to sort.</param>
        /// <param name="items">.NET array that contains the items that correspond to each of the keys in the <paramref name="keys"/> one-dimensional <see cref="T:System.Array"/>.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The VallaRel.Collections.IComparer  implementation to use when comparing elements.-or-null to use the IComparable implementation of each element.</param>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Returns System.Type object that corresponds to the wrapped array. This method hides System.Object.GetType.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType so clients see Vector3D[]. Use GetWrappedType for the wrapper's
            // own type.
            return _array.GetType();
        }
        /// <summary>
        /// Unwraps the .NET <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> as an <see cref="T:System.Object"/>. Faster than using it as the proper object type.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live inner array, not a copy.
            return _array;
        }
        /// <summary>
        /// Unwraps the .NET <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> as an <see cref="T:System.IntPtr"/>. Faster than using it as the proper object type.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }
        /// <summary>
        /// Wraps a .NET <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> as a <see cref="VallaRel.Common.ClrObject"/>. Faster than wrapping it in the proper object type.
        /// </summary>
        [DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        /// <summary>
        /// Unwraps the .NET <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> as an array. Faster than using it as the proper object type.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            // Returns the same array instance as Unwrap.
            return (System.Array)_array;
        }
        /// <summary>
        /// Resizes the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> to a new, specified size.
        /// </summary>
        /// <param name="newSize">The new size of the array.</param>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize assigns a new array to _array. Other wrappers or clones that shared the
            // old array keep the old one and stop seeing changes. New slots are zero vectors; a
            // shrink drops the trailing elements. A negative size throws.
            global::System.Array.Resize(ref _array, newSize);
        }
        /// <summary>
        /// Gets the type of the wrapper.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType calls object.GetType, which returns the wrapper's type rather than the
            // array's type.
            return base.GetType();
        }
        /// <summary>
        /// Returns a built-in immutable <see cref="VallaRel.Collections.ObjectModel.GenericReadOnlyCollection"/> instance.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view still reflects later writes to the inner array, but not a later
            // Resize.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// Determines whether the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> contains elements that match the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the elements to search for.</param>
        [DispId(71)]
        public bool Exists(VallaRel.GenericPredicate match)
        {
            // The wrapped delegate must unwrap to a Predicate of Vector3D, or the cast throws
            // InvalidCastException. The unwrap and cast run again for every element.
            return global::System.Array.Exists(_array, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(72)]
        public VallaRel.Windows.Media.Media3D.Vector3D Find(VallaRel.GenericPredicate match)
        {
            // Returns the default zero vector when nothing matches, which cannot be told apart
            // from a matching zero vector. Use FindIndex to tell the two cases apart.
            return global::System.Array.Find(_array, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the elements to search for.</param>
        [DispId(73)]
        public VallaRel.Windows.Media.Media3D.Vector3DArray FindAll(VallaRel.GenericPredicate match)
        {
            // Builds a new array, and the implicit conversion wraps it. The result shares nothing
            // with this wrapper.
            return global::System.Array.FindAll(_array, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(74)]
        public int FindIndex(VallaRel.GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return global::System.Array.FindIndex(_array, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(75)]
        public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, startIndex, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            // Covers [startIndex, startIndex + count), which must lie inside the array.
            return global::System.Array.FindIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(77)]
        public VallaRel.Windows.Media.Media3D.Vector3D FindLast(VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindLast(_array, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(78)]
        public int FindLastIndex(VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(79)]
        public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            // The search runs backward from startIndex.
            return global::System.Array.FindLastIndex(_array, startIndex, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions of the element to search for.</param>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
        /// <summary>
        /// Performs the specified action on each element of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/>.
        /// </summary>
        /// <param name="action">The VallaRel.Action&lt;> delegate to perform on each element of the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/></param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The wrapped delegate must unwrap to an Action of Vector3D. Each element is passed by
            // value, so the action cannot change the stored elements.
            global::System.Array.ForEach(_array, (a) => { ((System.Action<System.Windows.Media.Media3D.Vector3D>)action.UnwrapObject())(a); });
        }
        /// <summary>
        /// Determines whether every element in the <see cref="VallaRel.Windows.Media.Media3D.Vector3DArray"/> matches the conditions defined by the specified VallaRel.Predicate delegate.
        /// </summary>
        /// <param name="match">The VallaRel.Predicate delegate that defines the conditions to check against the elements.</param>
        [DispId(82)]
        public bool TrueForAll(VallaRel.GenericPredicate match)
        {
            // Returns true on an empty array.
            return global::System.Array.TrueForAll(_array, (a) => { return ((System.Predicate<System.Windows.Media.Media3D.Vector3D>)match.UnwrapObject())(a); });
        }
    }
	
	
}
