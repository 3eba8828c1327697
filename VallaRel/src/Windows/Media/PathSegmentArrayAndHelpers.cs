using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Assemblies;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Diagnostics;
using System.Windows.Ink;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Media.Media3D.Converters;
using System.Windows.Threading;

namespace VallaRel.Windows.Media
{
    public class PathSegmentArray : IClrObject
    {
        private System.Windows.Media.PathSegment[] _array;
        
        public PathSegmentArray(
            System.Array array)
        {
            // The cast goes through object, so only an actual PathSegment array (or an array of a
            // type derived from PathSegment) passes. Any other array type throws
            // InvalidCastException here, not on first use.
            _array = (System.Windows.Media.PathSegment[])(object)array;
        }
        
        public PathSegmentArray(
            System.Windows.Media.PathSegment[] array)
        {
            // The caller's array is stored by reference, not copied. Writes through this wrapper
            // and through the caller's variable are seen by both, until Resize replaces the field.
            _array = array;
        }

        public PathSegmentArray(
            int Capacity)
        {
            // Every slot starts as null, so callers must fill it before reading elements. A
            // negative Capacity throws when the array is created.
            _array = new System.Windows.Media.PathSegment[Capacity];
        }
        

        /// <summary>
        /// The order of checks matters. An existing wrapper is tested first, so two wrappers end up
        /// sharing one array. Next comes any array, and last a single element. Moving the
        /// single-element case earlier would wrap arrays as one bad element.
        /// </summary>
        public PathSegmentArray(ClrObject array)
        {
          if (array.Unwrap() is VallaRel.Windows.Media.PathSegmentArray)
          {
            // Takes the other wrapper's array reference rather than a copy. A later Resize on
            // either wrapper separates the two.
            this._array = (array.Unwrap() as VallaRel.Windows.Media.PathSegmentArray)._array;
              return;
          }
          if (array.IsArray)
          {
            // The unwrapped array must be a PathSegment array, or this cast throws.
            this._array = (System.Windows.Media.PathSegment[])VallaRel.Common.ClrUtils.UnWrapArray((object) array);
            return;
          }
          // Any non-array value becomes a one-element array. A value that is not a PathSegment
          // throws InvalidCastException in the initializer.
          this._array = new System.Windows.Media.PathSegment[1]
          {
            (System.Windows.Media.PathSegment) array.Unwrap()
          };
        }
        ~PathSegmentArray()
        {
          // This only drops the field reference. The elements are not touched, and other holders
          // of the same array keep it.
          this._array = (System.Windows.Media.PathSegment[]) null;
        }
        public static implicit operator PathSegmentArray(System.Windows.Media.PathSegment[] array)
        {
          // Null maps to null, so a null array never turns into a wrapper around null.
          if (array == null)
            return (PathSegmentArray) null;
          return new PathSegmentArray(array);
        }
        public static implicit operator System.Windows.Media.PathSegment[](PathSegmentArray array)
        {
          if (array == null)
            return (System.Windows.Media.PathSegment[]) null;
          // Returns the live internal array rather than a copy. Changes made through the result
          // show up in this wrapper.
          return array._array;
        }
        public static implicit operator PathSegmentArray(ClrObject array)
        {
          // A null ClrObject gives a null wrapper instead of running the constructor on it.
          if (array == (ClrObject) null)
            return (PathSegmentArray) null;
          return new PathSegmentArray(array);
        }

        public static implicit operator ClrObject(PathSegmentArray array)
        {
          if (array == null)
            return (ClrObject) null;
          // Wraps this wrapper itself, not the inner array. Compare AsClrObject, which wraps
          // _array.
          return new ClrObject((object) array);
        }

        /// <summary>
        /// Gets a value that indicates whether the <see cref="T:System.Array" /> has a fixed size.
        /// </summary>
        /// 
        /// <returns>
        /// true if the <see cref="T:System.Array" /> has a fixed size; otherwise, false.
        /// </returns>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the <see cref="T:System.Array" /> is read-only.
        /// </summary>
        /// 
        /// <returns>
        /// true if the <see cref="T:System.Array" /> is read-only; otherwise, false.
        /// </returns>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether access to the <see cref="T:System.Array" /> is synchronized (thread safe).
        /// </summary>
        /// 
        /// <returns>
        /// true if access to the <see cref="T:System.Array" /> is synchronized (thread safe); otherwise, false.
        /// </returns>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The total number of elements in all the dimensions of the <see cref="T:System.Array" />; zero if there are no elements in the array.
        /// </returns>
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// A 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="T:System.Array" />; zero if there are no elements in the array.
        /// </returns>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                // This is Length widened to long. For any array this wrapper can hold, the two
                // values are equal.
                return (long)_array.Length;
            }
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the <see cref="T:System.Array" />. For example, a one-dimensional array returns 1, a two-dimensional array returns 2, and so on.
        /// </summary>
        /// 
        /// <returns>
        /// The rank (number of dimensions) of the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// An object that can be used to synchronize access to the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// An object that can be used to synchronize access to the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Both accessors go through GetValue and SetValue. Index range and type checks are those
        /// of Array.GetValue/SetValue, so an out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [IndexerName("Item")]
        [DispId(8)]
        public PathSegment this[int Index]
        {
            get
            {
                // Delegates to the 32-bit GetValue overload.
                return this.GetValue(Index);
            }
            set
            {
                // Note that SetValue takes the value first and the index second, which is the
                // reverse of the indexer's order.
                this.SetValue(value, Index);
            }
        }


        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="T:System.Array" /> for a specific element, using the <see cref="T:System.IComparable" /> interface implemented by each element of the <see cref="T:System.Array" /> and by the specified object.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the specified <paramref name="value" /> in the specified <paramref name="array" />, if <paramref name="value" /> is found; otherwise, a negative number. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in <paramref name="array" />, the negative number returned is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in <paramref name="array" />, the negative number returned is the bitwise complement of (the index of the last element plus 1).
        /// </returns>
        /// <param name="value">The object to search for.
        ///                 </param>
        [DispId(9)]
        public int BinarySearch(PathSegment value)
        {
            // The array must already be sorted by the same ordering, or the result is undefined.
            // When the value is missing, the result is the complement of where it would go. For
            // example, in a sorted array of 4 elements where the value belongs between items 1 and
            // 2, the result is ~2 = -3.
            return System.Array.BinarySearch<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, (System.Windows.Media.PathSegment)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="T:System.Array" /> for a specific element, using the <see cref="T:System.IComparable" /> interface implemented by each element of the <see cref="T:System.Array" /> and by the specified object.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the specified <paramref name="value" /> in the specified <paramref name="array" />, if <paramref name="value" /> is found; otherwise, a negative number. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in <paramref name="array" />, the negative number returned is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in <paramref name="array" />, the negative number returned is the bitwise complement of (the index of the last element plus 1).
        /// </returns>
        /// <param name="value">The object to search for.
        ///                 </param><param name="comparer">The <see cref="T:System.Collections.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// 
        /// null to use the <see cref="T:System.IComparable" /> implementation of each element.
        ///                 </param>
        [DispId(10)]
        public int BinarySearch(PathSegment value, VallaRel.Collections.IComparer comparer)
        {
            // A null wrapper comparer becomes a null IComparer, so the default comparison of the
            // elements is used. Otherwise the comparer's underlying object must implement
            // System.Collections.IComparer, or the cast throws.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Windows.Media.PathSegment)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="T:System.Array" /> for a value, using the <see cref="T:System.IComparable" /> interface implemented by each element of the <see cref="T:System.Array" /> and by the specified value.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the specified <paramref name="value" /> in the specified <paramref name="array" />, if <paramref name="value" /> is found; otherwise, a negative number. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in <paramref name="array" />, the negative number returned is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in <paramref name="array" />, the negative number returned is the bitwise complement of (the index of the last element plus 1).
        /// </returns>
        /// <param name="index">The starting index of the range to search.
        ///                 </param><param name="length">The length of the range to search.
        ///                 </param><param name="value">The object to search for.
        ///                 </param>
        [DispId(11)]
        public int BinarySearch(int index, int length, PathSegment value)
        {
            // Index and length must lie inside the array. With index 2 and length 3, the array
            // needs at least 5 elements.
            return System.Array.BinarySearch<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, index, length, (System.Windows.Media.PathSegment)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted <see cref="T:System.Array" /> for a value, using the specified <see cref="T:System.Collections.IComparer" /> interface.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the specified <paramref name="value" /> in the specified <paramref name="array" />, if <paramref name="value" /> is found; otherwise, a negative number. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in <paramref name="array" />, the negative number returned is the bitwise complement of the index of the first element that is larger than <paramref name="value" />. If <paramref name="value" /> is not found and <paramref name="value" /> is greater than any of the elements in <paramref name="array" />, the negative number returned is the bitwise complement of (the index of the last element plus 1).
        /// </returns>
        /// <param name="index">The starting index of the range to search.
        ///                 </param><param name="length">The length of the range to search.
        ///                 </param><param name="value">The object to search for.
        ///                 </param><param name="comparer">The <see cref="T:System.Collections.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// 
        /// null to use the <see cref="T:System.IComparable" /> implementation of each element.
        ///                 </param>
        [DispId(12)]
        public int BinarySearch(
          int index,
          int length,
          PathSegment value,
          VallaRel.Collections.IComparer comparer)
        {
          // This follows the same null-comparer rule as the two-argument overload, restricted to
          // the given range.
          return System.Array.BinarySearch((System.Array) this._array, index, length, (object) (System.Windows.Media.PathSegment) value, comparer == null ? (System.Collections.IComparer) null : (System.Collections.IComparer) comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the <see cref="T:System.Array" /> to empty values (which is null for  reference types, false for Boolean, 0 for numeric value types).
        /// </summary>
        /// <param name="index">The starting index of the range of elements to clear.
        ///                 </param><param name="length">The number of elements to clear.
        ///                 </param>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // For this reference-type array, the cleared slots become null. With index 1 and
            // length 2, elements 1 and 2 are cleared.
            System.Array.Clear((System.Array)_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// A shallow copy of the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(14)]
        public PathSegmentArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PathSegmentArray((System.Windows.Media.PathSegment[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from the specified <see cref="T:System.Array" /> and inserts them into another <see cref="T:System.Array" />. This method ensures that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">The index in the source <see cref="T:System.Array" /> at which copying begins.
        ///                 </param><param name="destinationArray">The <see cref="T:System.Array" /> that receives the data.
        ///                 </param><param name="destinationIndex">The index in the destination <see cref="T:System.Array" /> at which storing begins.
        ///                 </param><param name="length">A 32-bit integer that represents the number of elements to copy.
        ///                 </param>
        [DispId(15)]
        public void ConstrainedCopy(
          int sourceIndex,
          Array destinationArray,
          int destinationIndex,
          int length)
        {
            // Either all elements are copied or none are. The destination element type must accept
            // PathSegment without any conversion, or ArgumentTypeMismatchException is thrown
            // before anything is written.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="T:System.Array" /> starting at the first element and pastes them into another <see cref="T:System.Array" /> starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The <see cref="T:System.Array" /> that receives the data.
        ///                 </param><param name="length">A 32-bit integer that represents the number of elements to copy.
        ///                 </param>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays. If length is larger than either array, it
            // throws.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="T:System.Array" /> starting at the first element and pastes them into another <see cref="T:System.Array" /> starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">The <see cref="T:System.Array" /> that receives the data.
        ///                 </param><param name="length">A 64-bit integer that represents the number of elements to copy.
        ///                 </param>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The 64-bit length must still fit in a 32-bit range, or it throws.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="T:System.Array" /> and pastes them to another <see cref="T:System.Array" />; 32-bit integers are used for specifying the starting indexes and the number of elements to copy.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the source <see cref="T:System.Array" /> at which copying begins.
        ///                 </param><param name="destinationArray">The <see cref="T:System.Array" /> that receives the data.
        ///                 </param><param name="destinationIndex">A 32-bit integer that represents the index in the destination <see cref="T:System.Array" /> at which storing begins.
        ///                 </param><param name="length">A 32-bit integer that represents the number of elements to copy.
        ///                 </param>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Both ranges must fit. For example, copying 3 items from sourceIndex 2 needs at least
            // 5 source elements and destinationIndex + 3 destination slots.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="T:System.Array" /> and pastes them to another <see cref="T:System.Array" />; 64-bit integers are used for specifying the starting indexes and the number of elements to copy.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the source <see cref="T:System.Array" /> at which copying begins.
        ///                 </param><param name="destinationArray">The <see cref="T:System.Array" /> that receives the data.
        ///                 </param><param name="destinationIndex">A 64-bit integer that represents the index in the destination <see cref="T:System.Array" /> at which storing begins.
        ///                 </param><param name="length">A 64-bit integer that represents the number of elements to copy.
        ///                 </param>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Each 64-bit index and the length must fit in the 32-bit range.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="T:System.Array" /> to the specified one-dimensional <see cref="T:System.Array" /> starting at the specified destination <see cref="T:System.Array" /> index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the current <see cref="T:System.Array" />. The <see cref="T:System.Array" /> must have zero-based indexing.
        ///                 </param><param name="index">A 32-bit integer that represents the index in <paramref name="array" /> at which copying begins.
        ///                 </param>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The whole array is copied. The destination needs at least index + Length slots.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="T:System.Array" /> to the specified one-dimensional <see cref="T:System.Array" /> starting at the specified destination <see cref="T:System.Array" /> index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the current <see cref="T:System.Array" />. The <see cref="T:System.Array" /> must have zero-based indexing.
        ///                 </param><param name="index">A 64-bit integer that represents the index in <paramref name="array" /> at which copying begins.
        ///                 </param>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // The index must fit in the 32-bit range.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator" /> for the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is over the current array. After a Resize it still walks the old
            // array.
            return (VallaRel.Collections.IEnumerator)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((object)_array.GetEnumerator());
        }

        /// <summary>
        /// Returns the <see cref="T:System.Array" /> wrapped as an <see cref="T:System.ICloneable" />.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.ICloneable" /> wrapper around the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Wraps the array itself, so Clone through this wrapper creates a new array.
            return (ICloneable)VallaRel.Common.ClrUtils.Wrap<ICloneable>((object)_array);
        }

        /// <summary>
        /// Returns the <see cref="T:System.Array" /> wrapped as an <see cref="T:System.Collections.IList" />.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Collections.IList" /> wrapper around the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The IList view is of fixed size. Writes through it reach this array, but Add and
            // Remove throw NotSupportedException.
            return (VallaRel.Collections.IList)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>((object)_array);
        }

        /// <summary>
        /// Returns the <see cref="T:System.Array" /> wrapped as an <see cref="T:System.Collections.ICollection" />.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Collections.ICollection" /> wrapper around the <see cref="T:System.Array" />.
        /// </returns>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>((object)_array);
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// An integer that represents the number of elements in the specified dimension.
        /// </returns>
        /// <param name="dimension">A <see cref="T:System.Int32" /> value representing the dimension whose length is to be determined, whereas the dimensions are indexed from zero. For example, the first dimension is 0, the second dimension is 1, the third dimension is 2, and so on.
        ///                 </param><exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension" /> is less than zero or equal to or greater than <see cref="P:System.Array.Rank" />.
        ///                 </exception>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // For this one-dimensional array, only dimension 0 is valid.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// A 64-bit integer that represents the number of elements in the specified dimension.
        /// </returns>
        /// <param name="dimension">A <see cref="T:System.Int32" /> value representing the dimension whose length is to be determined, whereas the dimensions are indexed from zero. For example, the first dimension is 0, the second dimension is 1, the third dimension is 2, and so on.
        ///                 </param><exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension" /> is less than zero or equal to or greater than <see cref="P:System.Array.Rank" />.
        ///                 </exception>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the first element of dimension in the array.
        /// </returns>
        /// <param name="dimension">A <see cref="T:System.Int32" /> value representing the dimension whose starting index is to be determined, whereas the dimensions are indexed from zero. For example, the first dimension is 0, the second dimension is 1, the third dimension is 2, and so on.
        ///                 </param><exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension" /> is less than zero or equal to or greater than <see cref="P:System.Array.Rank" />.
        ///                 </exception>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 here, because the array is a zero-based vector.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the last element of the specified dimension in the array.
        /// </returns>
        /// <param name="dimension">A <see cref="T:System.Int32" /> value representing the dimension whose upper bound is to be determined, whereas the dimensions are indexed from zero. For example, the first dimension is 0, the second dimension is 1, the third dimension is 2, and so on.
        ///                 </param><exception cref="T:System.IndexOutOfRangeException"><paramref name="dimension" /> is less than zero or equal to or greater than <see cref="P:System.Array.Rank" />.
        ///                 </exception>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equal to Length - 1, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value of a specified position in the current one-dimensional <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the current one-dimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="index">A 32-bit integer that represents the position of the current one-dimensional <see cref="T:System.Array" /> whose value to get.
        ///                 </param><exception cref="T:System.ArgumentException">The current <see cref="T:System.Array" /> does not have exactly one dimension.
        ///                 </exception>
        [DispId(30)]
        public PathSegment GetValue(int index)
        {
            // The stored element is returned cast to PathSegment. An empty slot yields null.
            return (System.Windows.Media.PathSegment)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value of a specified position in the current one-dimensional <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the current one-dimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="index">A 64-bit integer that represents the position of the current one-dimensional <see cref="T:System.Array" /> whose value to get.
        ///                 </param><exception cref="T:System.ArgumentException">The current <see cref="T:System.Array" /> does not have exactly one dimension.
        ///                 </exception>
        [DispId(31)]
        public PathSegment GetValue(long index)
        {
            return (System.Windows.Media.PathSegment)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional <see cref="T:System.Array" />. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the multidimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the <see cref="T:System.Array" /> element to get.
        ///                 </param><exception cref="T:System.ArgumentNullException"><paramref name="indices" /> is null.
        ///                 </exception><exception cref="T:System.ArgumentException">The number of dimensions in the current <see cref="T:System.Array" /> is not equal to the number of elements of <paramref name="indices" />.
        /// -or-
        /// Any element in <paramref name="indices" /> is less than the lower bound and greater than or equal to the upper bound of the corresponding dimension.
        ///                 </exception>
        [DispId(32)]
        public PathSegment GetValue(Int32Array indices)
        {
            // The indices array must have exactly one entry for this one-dimensional array.
            return (System.Windows.Media.PathSegment)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional <see cref="T:System.Array" />. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the multidimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the <see cref="T:System.Array" /> element to get.
        ///                 </param><exception cref="T:System.ArgumentNullException"><paramref name="indices" /> is null.
        ///                 </exception><exception cref="T:System.ArgumentException">The number of dimensions in the current <see cref="T:System.Array" /> is not equal to the number of elements of <paramref name="indices" />.
        /// -or-
        /// Any element in <paramref name="indices" /> is less than the lower bound and greater than or equal to the upper bound of the corresponding dimension.
        ///                 </exception>
        [DispId(33)]
        public PathSegment GetValue(Int64Array indices)
        {
            return (System.Windows.Media.PathSegment)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional <see cref="T:System.Array" />. The indexes are specified as 32-bit integers.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the two-dimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><exception cref="T:System.ArgumentException">The current <see cref="T:System.Array" /> does not have exactly two dimensions.
        /// -or-
        /// <paramref name="index1" /> is less than the lower bound or greater than or equal to the upper bound of the first dimension.
        /// -or-
        /// <paramref name="index2" /> is less than the lower bound or greater than or equal to the upper bound of the second dimension.
        ///                 </exception>
        [DispId(34)]
        public PathSegment GetValue(int index1, int index2)
        {
            // This overload and the other multi-index overloads below need an array of matching
            // rank. On this one-dimensional array they throw ArgumentException.
            return (System.Windows.Media.PathSegment)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional <see cref="T:System.Array" />. The indexes are specified as 64-bit integers.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the two-dimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><exception cref="T:System.ArgumentException">The current <see cref="T:System.Array" /> does not have exactly two dimensions.
        /// -or-
        /// <paramref name="index1" /> is less than the lower bound or greater than or equal to the upper bound of the first dimension.
        /// -or-
        /// <paramref name="index2" /> is less than the lower bound or greater than or equal to the upper bound of the second dimension.
        ///                 </exception>
        [DispId(35)]
        public PathSegment GetValue(long index1, long index2)
        {
            return (System.Windows.Media.PathSegment)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional <see cref="T:System.Array" />. The indexes are specified as 32-bit integers.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the three-dimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><exception cref="T:System.ArgumentException">The current <see cref="T:System.Array" /> does not have exactly three dimensions.
        /// -or-
        /// <paramref name="index1" /> is less than the lower bound or greater than or equal to the upper bound of the first dimension.
        /// -or-
        /// <paramref name="index2" /> is less than the lower bound or greater than or equal to the upper bound of the second dimension.
        /// -or-
        /// <paramref name="index3" /> is less than the lower bound or greater than or equal to the upper bound of the third dimension.
        ///                 </exception>
        [DispId(36)]
        public PathSegment GetValue(int index1, int index2, int index3)
        {
            return (System.Windows.Media.PathSegment)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional <see cref="T:System.Array" />. The indexes are specified as 64-bit integers.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the value at the specified position of the three-dimensional <see cref="T:System.Array" />.
        /// </returns>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="T:System.Array" /> element to get.
        ///                 </param><exception cref="T:System.ArgumentException">The current <see cref="T:System.Array" /> does not have exactly three dimensions.
        /// -or-
        /// <paramref name="index1" /> is less than the lower bound or greater than or equal to the upper bound of the first dimension.
        /// -or-
        /// <paramref name="index2" /> is less than the lower bound or greater than or equal to the upper bound of the second dimension.
        /// -or-
        /// <paramref name="index3" /> is less than the lower bound or greater than or equal to the upper bound of the third dimension.
        ///                 </exception>
        [DispId(37)]
        public PathSegment GetValue(long index1, long index2, long index3)
        {
            return (System.Windows.Media.PathSegment)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the entire <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the first occurrence of <paramref name="value" /> within the entire <paramref name="array" />, if found; otherwise, the lower bound of the array minus 1. For one-dimensional arrays with zero-based indexing, this value is -1.
        /// </returns>
        /// <param name="value">The object to locate in <paramref name="array" />.
        ///                 </param>
        [DispId(38)]
        public int IndexOf(PathSegment value)
        {
            // Uses default equality of the elements. A missing value gives -1.
            return System.Array.IndexOf<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, (System.Windows.Media.PathSegment)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the <see cref="T:System.Array" /> that extends from the specified index to the last element.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the first occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that extends from <paramref name="startIndex" /> to the last element, if found; otherwise, the lower bound of the array minus 1. For one-dimensional arrays with zero-based indexing, this value is -1.
        /// </returns>
        /// <param name="value">The object to locate in <paramref name="array" />.
        ///                 </param><param name="startIndex">The starting index of the search. This can be the lower bound of the array.
        ///                 </param>
        [DispId(39)]
        public int IndexOf(PathSegment value, int startIndex)
        {
            // The search runs from startIndex to the end. startIndex may equal Length, which
            // returns -1.
            return System.Array.IndexOf<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, (System.Windows.Media.PathSegment)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the <see cref="T:System.Array" /> that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the first occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that starts at <paramref name="startIndex" /> and contains the number of elements specified in <paramref name="count" />, if found; otherwise, the lower bound of the array minus 1. For one-dimensional arrays with zero-based indexing, this value is -1.
        /// </returns>
        /// <param name="value">The object to locate in <paramref name="array" />.
        ///                 </param><param name="startIndex">The starting index of the search. This can be the lower bound of the array.
        ///                 </param><param name="count">The number of elements in the section to search.
        ///                 </param>
        [DispId(40)]
        public int IndexOf(PathSegment value, int startIndex, int count)
        {
            // startIndex + count must not exceed Length.
            return System.Array.IndexOf<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, (System.Windows.Media.PathSegment)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of a value-type <see cref="T:System.Array" /> by calling the default constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // For a reference-type array like this one, nothing happens and the elements are
            // unchanged.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the last occurrence of <paramref name="value" /> within the entire <paramref name="array" />, if found; otherwise, the lower bound of the array minus 1. For one-dimensional arrays with zero-based indexing, this value is -1.
        /// </returns>
        /// <param name="value">The object to locate in <paramref name="array" />.
        ///                 </param>
        [DispId(42)]
        public int LastIndexOf(PathSegment value)
        {
            return System.Array.LastIndexOf<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, (System.Windows.Media.PathSegment)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the <see cref="T:System.Array" /> that extends from the first element to the specified index.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the last occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that extends from the first element to <paramref name="startIndex" />, if found; otherwise, the lower bound of the array minus 1. For one-dimensional arrays with zero-based indexing, this value is -1.
        /// </returns>
        /// <param name="value">The object to locate in <paramref name="array" />.
        ///                 </param><param name="startIndex">The starting index of the backward search.
        ///                 </param>
        [DispId(43)]
        public int LastIndexOf(PathSegment value, int startIndex)
        {
            // The search runs backward from startIndex down to 0.
            return System.Array.LastIndexOf<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, (System.Windows.Media.PathSegment)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the <see cref="T:System.Array" /> that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// 
        /// <returns>
        /// The index of the last occurrence of <paramref name="value" /> within the range of elements in <paramref name="array" /> that contains the number of elements specified in <paramref name="count" /> and ends at <paramref name="startIndex" />, if found; otherwise, the lower bound of the array minus 1. For one-dimensional arrays with zero-based indexing, this value is -1.
        /// </returns>
        /// <param name="value">The object to locate in <paramref name="array" />.
        ///                 </param><param name="startIndex">The starting index of the backward search.
        ///                 </param><param name="count">The number of elements in the section to search.
        ///                 </param>
        [DispId(44)]
        public int LastIndexOf(PathSegment value, int startIndex, int count)
        {
            // The range covers count elements ending at startIndex. With startIndex 5 and count 3,
            // indices 5, 4 and 3 are checked.
            return System.Array.LastIndexOf<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, (System.Windows.Media.PathSegment)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional <see cref="T:System.Array" />.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place. Every holder of the same array sees the new order.
            System.Array.Reverse((System.Array)_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional <see cref="T:System.Array" />.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.
        ///                 </param><param name="length">The number of elements in the section to reverse.
        ///                 </param>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // With index 1 and length 3 on [a,b,c,d,e], the result is [a,d,c,b,e].
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// Sets the specified element in the current one-dimensional <see cref="T:System.Array" /> to the specified value. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="index">A 32-bit integer that represents the position of the <see cref="T:System.Array" /> element to set.
        ///                 </param>
        [DispId(47)]
        public void SetValue(PathSegment value, int index)
        {
            // The value is stored as object. Array.SetValue checks that its type fits the element
            // type of the array.
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, index);
        }

        /// <summary>
        /// Sets the element at the specified index in the current one-dimensional <see cref="T:System.Array" /> to the specified value. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="index">A 64-bit integer that represents the position of the <see cref="T:System.Array" /> element to set.
        ///                 </param>
        [DispId(48)]
        public void SetValue(PathSegment value, long index)
        {
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, index);
        }

        /// <summary>
        /// Sets the value at the specified position in the multidimensional <see cref="T:System.Array" /> to the specified value. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.
        ///                 </param>
        [DispId(49)]
        public void SetValue(PathSegment value, Int32Array indices)
        {
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, (int[])indices);
        }

        /// <summary>
        /// Sets the value at the specified position in the multidimensional <see cref="T:System.Array" /> to the specified value. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.
        ///                 </param>
        [DispId(50)]
        public void SetValue(PathSegment value, Int64Array indices)
        {
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, (long[])indices);
        }

        /// <summary>
        /// Sets the value at the specified position in the two-dimensional <see cref="T:System.Array" /> to the specified value. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param><param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param>
        [DispId(51)]
        public void SetValue(PathSegment value, int index1, int index2)
        {
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, index1, index2);
        }

        /// <summary>
        /// Sets the value at the specified position in the two-dimensional <see cref="T:System.Array" /> to the specified value. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param><param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param>
        [DispId(52)]
        public void SetValue(PathSegment value, long index1, long index2)
        {
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, index1, index2);
        }

        /// <summary>
        /// Sets the value at the specified position in the three-dimensional <see cref="T:System.Array" /> to the specified value. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param><param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param><param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param>
        [DispId(53)]
        public void SetValue(PathSegment value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets the value at the specified position in the three-dimensional <see cref="T:System.Array" /> to the specified value. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.
        ///                 </param><param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param><param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param><param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="T:System.Array" /> element to set.
        ///                 </param>
        [DispId(54)]
        public void SetValue(PathSegment value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.Windows.Media.PathSegment)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional <see cref="T:System.Array" /> using the <see cref="T:System.IComparable" /> implementation of each element of the <see cref="T:System.Array" />.
        /// </summary>
        /// <exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="array" /> do not implement the <see cref="T:System.IComparable" /> interface.
        ///                 </exception>
        [DispId(55)]
        public void Sort()
        {
            // Each element must implement IComparable, or InvalidOperationException is thrown. An
            // array holding only nulls sorts without error.
            System.Array.Sort<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array);
        }

        /// <summary>
        /// Sorts a pair of <see cref="T:System.Array" /> objects (one containing the keys and the other containing the corresponding items) based on the keys in the first <see cref="T:System.Array" /> using the <see cref="T:System.IComparable" /> implementation of each key.
        /// </summary>
        /// <param name="keys">The <see cref="T:System.Array" /> that contains the keys to sort.
        ///                 </param><param name="items">The <see cref="T:System.Array" /> that contains the items to sort corresponding to each key in the <paramref name="keys" /> <see cref="T:System.Array" />.
        ///                 </param><exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="keys" /> do not implement the <see cref="T:System.IComparable" /> interface.
        ///                 </exception>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This overload sorts the keys and items arrays that are passed in. The wrapped array
            // is not read or changed.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional <see cref="T:System.Array" /> using the specified <see cref="T:System.Collections.IComparer" />.
        /// </summary>
        /// <param name="comparer">The <see cref="T:System.Collections.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// 
        /// null to use the <see cref="T:System.IComparable" /> implementation of each element.
        ///                 </param>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // This follows the same null-comparer rule as BinarySearch.
            System.Array.Sort((System.Array)_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of <see cref="T:System.Array" /> objects (one containing the keys and the other containing the corresponding items) based on the keys in the first <see cref="T:System.Array" /> using the specified <see cref="T:System.Collections.IComparer" /> implementation.
        /// </summary>
        /// <param name="keys">The <see cref="T:System.Array" /> that contains the keys to sort.
        ///                 </param><param name="items">The <see cref="T:System.Array" /> that contains the items to sort corresponding to each key in the <paramref name="keys" /> <see cref="T:System.Array" />.
        ///                 </param><param name="comparer">The <see cref="T:System.Collections.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// 
        /// null to use the <see cref="T:System.IComparable" /> implementation of each element.
        ///                 </param><exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="keys" /> do not implement the <see cref="T:System.IComparable" /> interface.
        ///                 </exception>
        [DispId(58)]
        public void Sort(
          Array keys,
          Array items,
          VallaRel.Collections.IComparer comparer)
        {
          // This sorts the arrays passed in, not _array. A null comparer means each key's
          // IComparable is used.
          System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? (System.Collections.IComparer) null : (System.Collections.IComparer) comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional <see cref="T:System.Array" /> using the <see cref="T:System.IComparable" /> implementation of each element of the <see cref="T:System.Array" />.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.
        ///                 </param><param name="length">The number of elements in the range to sort.
        ///                 </param><exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="array" /> do not implement the <see cref="T:System.IComparable" /> interface.
        ///                 </exception>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Only the elements from index through index + length - 1 are reordered.
            System.Array.Sort<System.Windows.Media.PathSegment>((System.Windows.Media.PathSegment[])_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional <see cref="T:System.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array" /> using the <see cref="T:System.IComparable" /> implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the keys to sort.
        ///                 </param><param name="items">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the items to sort corresponding to each key in the <paramref name="keys" /> <see cref="T:System.Array" />.
        ///                 </param><param name="index">The starting index of the range to sort.
        ///                 </param><param name="length">The number of elements in the range to sort.
        ///                 </param><exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="keys" /> do not implement the <see cref="T:System.IComparable" /> interface.
        ///                 </exception>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // This acts on the arrays passed in, over the given range.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional <see cref="T:System.Array" /> using the specified <see cref="T:System.Collections.IComparer" />.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.
        ///                 </param><param name="length">The number of elements in the range to sort.
        ///                 </param><param name="comparer">The <see cref="T:System.Collections.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// 
        /// null to use the <see cref="T:System.IComparable" /> implementation of each element.
        ///                 </param><exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="array" /> do not implement the <see cref="T:System.IComparable" /> interface.
        ///                 </exception>
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer means the IComparable of each element is used, within the range.
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional <see cref="T:System.Array" /> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first <see cref="T:System.Array" /> using the specified <see cref="T:System.Collections.IComparer" />.
        /// </summary>
        /// <param name="keys">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the keys to sort.
        ///                 </param><param name="items">The one-dimensional, zero-based <see cref="T:System.Array" /> that contains the items to sort corresponding to each key in the <paramref name="keys" /> <see cref="T:System.Array" />.
        ///                 </param><param name="index">The starting index of the range to sort.
        ///                 </param><param name="length">The number of elements in the range to sort.
        ///                 </param><param name="comparer">The <see cref="T:System.Collections.IComparer" /> implementation to use when comparing elements.
        /// -or-
        /// 
        /// null to use the <see cref="T:System.IComparable" /> implementation of each element.
        ///                 </param><exception cref="T:System.InvalidOperationException">One or more elements in <paramref name="keys" /> do not implement the <see cref="T:System.IComparable" /> interface.
        ///                 </exception>
        [DispId(62)]
        public void Sort(
          Array keys,
          Array items,
          int index,
          int length,
          VallaRel.Collections.IComparer comparer)
        {
          // This acts on the arrays passed in, using the given range and comparer.
          System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? (System.Collections.IComparer) null : (System.Collections.IComparer) comparer.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
          // Reports the type of the inner array, not of this wrapper. GetWrappedType gives the
          // wrapper type.
          return (Type) this._array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
          // Returns the live inner array, so changes made through it are visible here.
          return (object) this._array;
        }
        [DispId(65)]
        public IntPtr AsPointer()
        {
          return VallaRel.Common.ClrUtils.AsPointer((object) this._array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
          return VallaRel.Common.ClrUtils.AsClrObject((object) this._array);
        }
        [DispId(67)]
        public Array AsArray()
        {
          // This is the same array reference that Unwrap returns.
          return (Array) (System.Array) this._array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array and swaps the field to point to it. Other
            // wrappers, clones and arrays taken earlier through the implicit operator keep the old
            // array. Going from size 3 to 5 keeps the 3 items and adds 2 nulls. Going from 3 to 1
            // keeps only item 0. A negative size throws.
            System.Array.Resize<System.Windows.Media.PathSegment>(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType gives the wrapper class. The GetType declared on this class hides it
            // and reports the array type.
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns a read-only <see cref="T:System.Collections.Generic.IList`1" /> wrapper for the current collection.
        /// </summary>
        /// <returns>A <see cref="T:System.Collections.ObjectModel.ReadOnlyCollection`1" /> that acts as a read-only <see cref="T:System.Collections.Generic.IList`1" /> wrapper around the current collection.</returns>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view stays tied to the current array. It sees later element writes,
            // but not a later Resize.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Media.PathSegment>(_array));
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Array" /> contains elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// 
        /// <returns>
        /// true if <paramref name="array" /> contains one or more elements that match the conditions defined by the specified predicate; otherwise, false.
        /// </returns>
        /// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the elements to search for.
        ///                 </param>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The match wrapper is unwrapped again for every element. It must unwrap to
            // Predicate<PathSegment>, or the cast throws on the first element. On an empty array
            // it is never unwrapped.
            return System.Array.Exists<System.Windows.Media.PathSegment>(_array, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The first element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type <paramref name="T" />.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(72)]
        public PathSegment Find(GenericPredicate match)
        {
            // When nothing matches, the result is null, because null is the default for this
            // reference type.
            return System.Array.Find<System.Windows.Media.PathSegment>(_array, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Array" /> containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty array.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the elements to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(73)]
        public PathSegmentArray FindAll(GenericPredicate match)
        {
            // Returns a new array wrapped by the implicit operator. When nothing matches, it is
            // empty rather than null.
            return System.Array.FindAll<System.Windows.Media.PathSegment>(_array, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions defined by <paramref name="match" />, if found; otherwise, –1.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.Windows.Media.PathSegment>(_array, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.Array" /> that extends from the specified index to the last element.
        /// </summary>
        /// 
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions defined by <paramref name="match" />, if found; otherwise, –1.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="startIndex">The zero-based starting index of the search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end of the array.
            return System.Array.FindIndex<System.Windows.Media.PathSegment>(_array, startIndex, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.Array" /> that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// 
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions defined by <paramref name="match" />, if found; otherwise, –1.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="startIndex">The zero-based starting index of the search.
        ///                 </param><param name="count">The number of elements in the section to search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // The search covers count elements starting at startIndex.
            return System.Array.FindIndex<System.Windows.Media.PathSegment>(_array, startIndex, count, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The last element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type <paramref name="T" />.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(77)]
        public PathSegment FindLast(GenericPredicate match)
        {
            // Scans from the end of the array. Returns null when nothing matches.
            return System.Array.FindLast<System.Windows.Media.PathSegment>(_array, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire <see cref="T:System.Array" />.
        /// </summary>
        /// 
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions defined by <paramref name="match" />, if found; otherwise, –1.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindLastIndex<System.Windows.Media.PathSegment>(_array, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.Array" /> that extends from the first element to the specified index.
        /// </summary>
        /// 
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions defined by <paramref name="match" />, if found; otherwise, –1.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="startIndex">The zero-based starting index of the backward search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex to index 0.
            return System.Array.FindLastIndex<System.Windows.Media.PathSegment>(_array, startIndex, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.Array" /> that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// 
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions defined by <paramref name="match" />, if found; otherwise, –1.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to search.
        ///                 </param><param name="startIndex">The zero-based starting index of the backward search.
        ///                 </param><param name="count">The number of elements in the section to search.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The range covers count elements ending at startIndex, scanned backward.
            return System.Array.FindLastIndex<System.Windows.Media.PathSegment>(_array, startIndex, count, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }

        /// <summary>
        /// Performs the specified action on each element of the specified <see cref="T:System.Array" />.
        /// </summary>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> on which to perform the action.
        ///                 </param><param name="action">The <see cref="T:System.Action`1" /> delegate to perform on each element of <paramref name="array" />.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action wrapper must unwrap to Action<PathSegment>, or the cast throws. It is
            // unwrapped again for every element.
            System.Array.ForEach<System.Windows.Media.PathSegment>(_array, (System.Action<System.Windows.Media.PathSegment>)(a => ((System.Action<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)action)).Invoke(a)));
        }

        /// <summary>
        /// Determines whether every element in the <see cref="T:System.Array" /> matches the conditions defined by the specified predicate.
        /// </summary>
        /// 
        /// <returns>
        /// true if every element of <paramref name="array" /> matches the conditions defined by <paramref name="match" />; otherwise, false. If there are no elements in <paramref name="array" />, the return value is true.
        /// </returns>
        /// <param name="array">The one-dimensional, zero-based <see cref="T:System.Array" /> to check against the conditions.
        ///                 </param><param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions to check against the elements.
        ///                 </param><typeparam name="T"></typeparam>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without the predicate ever being called.
            return System.Array.TrueForAll<System.Windows.Media.PathSegment>(_array, (System.Predicate<System.Windows.Media.PathSegment>)((System.Windows.Media.PathSegment a) => ((System.Predicate<System.Windows.Media.PathSegment>)VallaRel.Common.ClrUtils.UnwrapObject((object)match)).Invoke(a)));
        }
    }
    /// <summary>
    /// This wraps PathSegmentCollection.Enumerator, which is a struct, so the wrapper holds its own
    /// copy. Advancing this wrapper does not move the enumerator it was built from.
    /// </summary>
    public class PathSegmentCollection_Enumerator : IClrObject
    {
      /// <summary>
      /// The field is not readonly, so MoveNext and Reset change the stored copy itself rather than
      /// a temporary.
      /// </summary>
      private System.Windows.Media.PathSegmentCollection.Enumerator _Enumerator;

      public PathSegmentCollection_Enumerator(
        System.Windows.Media.PathSegmentCollection.Enumerator pathSegmentCollection_Enumerator)
      {
        // This copies the enumerator's state as it is at this moment.
        this._Enumerator = pathSegmentCollection_Enumerator;
      }
      public static implicit operator PathSegmentCollection_Enumerator(System.Windows.Media.PathSegmentCollection.Enumerator pathSegmentCollection_Enumerator)
      {
        // Creates a wrapper around a copy of the current enumerator state.
        return new PathSegmentCollection_Enumerator(pathSegmentCollection_Enumerator);
      }
      public static implicit operator System.Windows.Media.PathSegmentCollection.Enumerator(PathSegmentCollection_Enumerator pathSegmentCollection_Enumerator)
      {
        // Hands out a copy of the stored state. Advancing that copy does not move this wrapper.
        if (pathSegmentCollection_Enumerator != null)
          return pathSegmentCollection_Enumerator._Enumerator;
        // A null wrapper maps to a default enumerator, because a struct cannot be null.
        return new System.Windows.Media.PathSegmentCollection.Enumerator();
      }
      public static implicit operator PathSegmentCollection_Enumerator(ClrObject rObject)
      {
        // Unboxing requires the unwrapped object to be exactly this enumerator type, or it throws.
        if (!(rObject == (ClrObject) null))
          return new PathSegmentCollection_Enumerator((System.Windows.Media.PathSegmentCollection.Enumerator) VallaRel.Common.ClrUtils.UnwrapObject((object) rObject));
        return (PathSegmentCollection_Enumerator) null;
      }
      public static implicit operator ClrObject(PathSegmentCollection_Enumerator pathSegmentCollection_Enumerator)
      {
        if (pathSegmentCollection_Enumerator != null)
          return VallaRel.Common.ClrUtils.AsClrObject((object) pathSegmentCollection_Enumerator._Enumerator);
        return (ClrObject) null;
      }
        [DispId(0)]
        public PathSegment Current
        {
            get
            {
                // Read this only after a successful MoveNext, since it is governed by the
                // collection enumerator's own rules.
                return (System.Windows.Media.PathSegment)_Enumerator.Current;
            }
        }
        [DispId(1)]
        public bool MoveNext()
        {
            // Moves the copy stored in this wrapper only.
            return _Enumerator.MoveNext();
        }
        [DispId(2)]
        public void Reset()
        {
            _Enumerator.Reset();
        }

        /// <summary>Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />.</summary>
        /// <returns>true if the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the stored struct with the unwrapped argument, so a wrapper and a raw
            // enumerator that hold equal state can compare as equal.
            return _Enumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />.</summary>
        /// <returns>true if the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _Enumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _Enumerator.GetHashCode();
        }
        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(6)]
        public override string ToString()
        {
            return _Enumerator.ToString();
        }
        [DispId(7)]
        public ValueType AsValueType()
        {
            // Boxing takes a snapshot. The returned wrapper advances independently of this one.
            return (ValueType)VallaRel.Common.ClrUtils.Wrap<ValueType>((object)_Enumerator);
        }
        [DispId(8)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // This wraps a boxed copy, so moving the returned enumerator leaves this wrapper where
            // it was.
            return (VallaRel.Collections.IEnumerator)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((object)_Enumerator);
        }
        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            // The disposed object is a boxed copy, not the stored field.
            return (IDisposable)VallaRel.Common.ClrUtils.Wrap<IDisposable>((object)_Enumerator);
        }
        [DispId(10)]
        public Type GetType()
        {
            // Reports the enumerator struct type, not the wrapper class.
            return (Type)((object)_Enumerator).GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            // Returns a boxed copy of the current state.
            return (object)_Enumerator;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            // This applies to a boxed copy, so the address does not follow the field.
            return VallaRel.Common.ClrUtils.AsPointer((object)_Enumerator);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_Enumerator);
        }
    }
    public class PathSegmentHelper
    {
        /// <summary>
        /// Exposes the toolkit's static registered-property identifiers, so late-bound clients can
        /// use them with GetValue and SetValue.
        /// </summary>
        [DispId(0)]
        public DependencyProperty IsStrokedProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.PathSegment.IsStrokedProperty;
            }
        }
        [DispId(1)]
        public DependencyProperty IsSmoothJoinProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.PathSegment.IsSmoothJoinProperty;
            }
        }
        
        
    }
    /// <summary>
    /// Each property returns the shared static identifier registered by Pen. Every call returns the
    /// same object.
    /// </summary>
    public class PenHelper
    {
        [DispId(0)]
        public DependencyProperty BrushProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.BrushProperty;
            }
        }
        [DispId(1)]
        public DependencyProperty ThicknessProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.ThicknessProperty;
            }
        }
        [DispId(2)]
        public DependencyProperty StartLineCapProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.StartLineCapProperty;
            }
        }
        [DispId(3)]
        public DependencyProperty EndLineCapProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.EndLineCapProperty;
            }
        }
        [DispId(4)]
        public DependencyProperty DashCapProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.DashCapProperty;
            }
        }
        [DispId(5)]
        public DependencyProperty LineJoinProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.LineJoinProperty;
            }
        }
        [DispId(6)]
        public DependencyProperty MiterLimitProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.MiterLimitProperty;
            }
        }
        [DispId(7)]
        public DependencyProperty DashStyleProperty
        {
            get
            {
                return (DependencyProperty)System.Windows.Media.Pen.DashStyleProperty;
            }
        }
        
    }
    /// <summary>
    /// Gives late-bound clients access to the static members of Transform.
    /// </summary>
    public class TransformHelper
    {

        /// <summary>
        /// Represents a singleton <see cref="T:System.Windows.Media.Transform" /> object with a <see cref="P:System.Windows.Media.Transform.Value" /> property that returns an identity <see cref="T:System.Windows.Media.Matrix" /> which has values of: [ 1 0 0 1 0 0 ].
        /// </summary>
        [DispId(0)]
        public Transform Identity
        {
            get
            {
                // Every call returns the same shared instance.
                return (Transform)System.Windows.Media.Transform.Identity;
            }
        }
        
        /// <summary>
        /// Creates a <see cref="T:System.Windows.Media.Transform" /> from the provided transform string.
        /// </summary>
        /// 
        /// <returns>
        /// The <see cref="T:System.Windows.Media.Transform" />  object that represents the <see cref="T:System.Windows.Media.Transform" /> value.
        /// </returns>
        /// <param name="source">A string that contains the transform value.</param>
        [DispId(1)]
        public Transform Parse(string source)
        {
            // Parsing uses the toolkit's transform string syntax, and malformed text throws.
            return (Transform)System.Windows.Media.Transform.Parse(source);
        }
    }
}
