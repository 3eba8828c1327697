using System;
using global::System.Xml;
using global::System.IO;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.Linq;
using global::System.Text;
using global::VallaRel.Collections;
using global::VallaRel.Linq;
using global::VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Wraps an array of design surfaces and provides methods for manipulating, 
    /// searching, and sorting it.
    /// </summary>
    public class DesignSurfaceArray : IClrObject
    {
        /// <summary>
        /// Other wrappers may share this reference: the array constructor, the
        /// wrapper-from-ClrObject path and the implicit conversion all keep the caller's array
        /// without copying it.
        /// </summary>
        private global::System.ComponentModel.Design.DesignSurface[] _array;

        #region Array Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.ComponentModel.Design.DesignSurfaceArray"/> class.
        /// </summary>
        public DesignSurfaceArray(global::System.Array array)
        {
            // The double cast only succeeds when the argument really is a DesignSurface array; any
            // other array type throws here.
            _array = (global::System.ComponentModel.Design.DesignSurface[])(object)array;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.ComponentModel.Design.DesignSurfaceArray"/> class.
        /// </summary>
        public DesignSurfaceArray(global::System.ComponentModel.Design.DesignSurface[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.ComponentModel.Design.DesignSurfaceArray"/> class.
        /// </summary>
        public DesignSurfaceArray(int Capacity)
        {
            // Slots start as null until SetValue or the indexer fills them.
            _array = new global::System.ComponentModel.Design.DesignSurface[Capacity];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.ComponentModel.Design.DesignSurfaceArray"/> class.
        /// </summary>
        public DesignSurfaceArray(global::VallaRel.ClrObject array)
        {
            // When the ClrObject already holds one of these wrappers, the two end up sharing the
            // same underlying array instead of nesting wrappers.
            if (array.Unwrap() is global::VallaRel.ComponentModel.Design.DesignSurfaceArray)
            {
                this._array =
                    (array.Unwrap() as global::VallaRel.ComponentModel.Design.DesignSurfaceArray)._array;
            }
            else
            {
                // Array input is unwrapped and must turn out to be a DesignSurface array for the
                // cast to succeed.
                if (array.IsArray)
                {
                    this._array = (global::System.ComponentModel.Design.DesignSurface[])
                        (object)global::VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                }
                else
                {
                    // A single non-array object becomes a one-element array, so one surface and an
                    // array of one are accepted alike.
                    this._array = new global::System.ComponentModel.Design.DesignSurface[]{
                        (global::System.ComponentModel.Design.DesignSurface)array.Unwrap()};
                }
            }

        }

        /// <summary>
        /// Only drops the reference; nothing is released or disposed.
        /// </summary>
        ~DesignSurfaceArray()
        {
            _array = null;
        }
        #endregion
        
        
        #region Array implicit operators
        ///<summary>
        /// Defines an implicit conversion of a given array to a wrapper.
        ///</summary>
        public static implicit operator global::VallaRel.ComponentModel.Design.DesignSurfaceArray(
            global::System.ComponentModel.Design.DesignSurface[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new global::VallaRel.ComponentModel.Design.DesignSurfaceArray(array);
        }
        ///<summary>
        /// Defines an implicit conversion of a given wrapper to an array.
        ///</summary>
        public static implicit operator global::System.ComponentModel.Design.DesignSurface[](
            global::VallaRel.ComponentModel.Design.DesignSurfaceArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Exposes the internal array directly, so changes through it are seen by this wrapper.
            return array._array;
        }
        public static implicit operator global::VallaRel.ComponentModel.Design.DesignSurfaceArray(
            global::VallaRel.ClrObject array)
        {
            if (array == (global::VallaRel.ClrObject)null)
            {
                return null;
            }
            return new global::VallaRel.ComponentModel.Design.DesignSurfaceArray(array);
        }
        /// <summary>
        /// Unlike the other wrappers, this wraps the wrapper itself rather than the inner array.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(
            global::VallaRel.ComponentModel.Design.DesignSurfaceArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new global::VallaRel.ClrObject((object)array);
        }

        #endregion

        #region Array Properties
        /// <summary>
        /// Gets a value indicating whether the array has a fixed size.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            // Always true for a one-dimensional managed array.
            get
            {
                return _array.IsFixedSize;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the array is read-only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether access to the array is synchronized (thread safe).
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        /// <summary>
        /// Gets the Int32 total number of elements in all the dimensions of the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Gets the Int64 total number of elements in all the dimensions of the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            // Reads the 32-bit Length and widens it, so the value never exceeds Int32.MaxValue.
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Gets the rank (number of dimensions) of the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Gets a global::VallaRel.Common.ClrObject wrapper of the SyncRoot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.ClrObject SyncRoot_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        #endregion
        #region Done

        /// <summary>
        /// Gets or sets the <see cref="VallaRel.ComponentModel.Design.DesignSurface" /> with the specified index.
        /// </summary>
        /// <value>
        /// The <see cref="VallaRel.ComponentModel.Design.DesignSurface"/>.
        /// </value>
        /// <param name="Index">Index of the Item.</param>
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ComponentModel.Design.DesignSurface this[int Index]
        {
            // Goes through GetValue and SetValue, so the same bounds checks and conversions apply
            // as when those methods are called directly.
            get
            {
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }


        /// <summary>
        /// Searches a one-dimensional sorted global::System.Array for a value, using a binary search algorithm.
        /// </summary>
        /// <param name="value">The value to locate in array.</param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. 
        /// If value is not found and value is less than one or more elements, negative number 
        /// which is the bitwise complement of the index of the first element 
        /// that is larger than value. If value is not found and value 
        /// is greater than any of the elements, a negative number which is the bitwise complement
        /// of (the index of the last element plus 1).
        /// </returns>
        [global::System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(
            global::VallaRel.ComponentModel.Design.DesignSurface value)
        {
            // The array must already be sorted by the elements' own comparison; otherwise the
            // result means nothing. A miss returns a negative complement, for example -3 when the
            // value belongs at index 2.
            return global::System.Array.BinarySearch(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value);
        }

        /// <summary>
        /// Searches a one-dimensional sorted global::VallaRel.Collections.Array for a value, using the
        /// specified global::System.Collections.IComparer interface.
        /// </summary>
        /// <param name="value">The value to locate in array.</param>
        /// <param name="comparer">The global::System.Collections.IComparer implementation to use when comparing
        /// elements, or null to use only the global::System.IComparable implementation of each element.</param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. 
        /// If value is not found and value is less than one or more elements, a 
        /// negative number which is the bitwise complement of the index of the 
        /// first element that is larger than value. If value is not found and 
        /// value is greater than any of the elements, a negative number which is 
        /// the bitwise complement of (the index of the last element plus 1).
        /// </returns>
        [global::System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            global::VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the elements' own comparison; anything else is
            // unwrapped to the framework comparer.
            return global::System.Array.BinarySearch(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value,
                (comparer == null) ? null : ((global::System.Collections.IComparer)comparer.AsObject)
                );
        }

        /// <summary>
        /// Searches a range of the one-dimensional sorted global::VallaRel.Collections.Array for a value, using
        /// the global::System.IComparable interface implemented by each element of
        /// the global::System.Array and by the specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The value to locate in the array.</param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. 
        /// If value is not found and value is less than one or more elements, 
        /// a negative number which is the bitwise complement of the 
        /// index of the first element that is larger than value. If value 
        /// is not found and value is greater than any of the elements,
        /// a negative number which is the bitwise complement of (the index of the 
        /// last element plus 1).
        /// </returns>
        [global::System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(
            int index,
            int length,
            global::VallaRel.ComponentModel.Design.DesignSurface value)
        {
            // Searches only indices index to index+length-1; those must lie within the array and
            // be sorted.
            return global::System.Array.BinarySearch(
                _array,
                index,
                length,
                (global::System.ComponentModel.Design.DesignSurface)value
                );
        }


        /// <summary>
        /// Searches a range of the one-dimensional sorted global::VallaRel.Collections.Array for a value, using
        /// the specified global::System.Collections.IComparer interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The value to locate in array.</param>
        /// <param name="comparer">The global::System.Collections.IComparer implementation to use when comparing
        /// elements.-or- null to use only the global::System.IComparable implementation
        /// of each element.</param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. 
        /// If value is not found and value is less than one or more elements, a 
        /// negative number which is the bitwise complement of the index of the first 
        /// element that is larger than value. If value is not found and value is 
        /// greater than any of the elements, a negative number which is the bitwise complement
        /// of (the index of the last element plus 1).
        /// </returns>
        [global::System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(
            int index,
            int length,
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            global::VallaRel.Collections.IComparer comparer)
        {
            return global::System.Array.BinarySearch(
                _array,
                index,
                length,
                (global::System.ComponentModel.Design.DesignSurface)value,
                (comparer == null) ? null : ((global::System.Collections.IComparer)comparer.AsObject)
                );
        }

        /// <summary>
        /// Sets a range of elements in the global::VallaRel.Collections.Array to zero, to false, or to null, 
        /// depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range of elements to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [global::System.Runtime.InteropServices.DispId(13)]
        public void Clear(
            int index,
            int length)
        {
            // Sets the slots to null; the surfaces that were held there are not disposed.
            global::System.Array.Clear(_array, index, length);
        }


        /// <summary>
        /// Creates a shallow copy of the global::VallaRel.Collections.Array.
        /// </summary>
        /// <returns>
        /// A shallow copy of the global::VallaRel.Collections.Array.
        /// </returns>
        [global::System.Runtime.InteropServices.DispId(14)]
        public global::VallaRel.ComponentModel.Design.DesignSurfaceArray Clone()
        {
            // The clone gets its own shallow copy of the array, so changes made through one do
            // not show up in the other.
            global::VallaRel.ComponentModel.Design.DesignSurfaceArray clone = (global::VallaRel.ComponentModel.Design.DesignSurfaceArray)
                base.MemberwiseClone();
            clone._array = this._array == null ? null : (global::System.ComponentModel.Design.DesignSurface[])this._array.Clone();
            return clone;
        }
        
        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes 
        /// them to another Array starting at the specified destination index. Guarantees that all changes are undone
        /// if the copy does not succeed completely.
        /// </summary>
        /// 
        /// <param name="sourceIndex">The index of the array from which the copy begins. </param>
        /// <param name="destinationArray">The array in which to paste the data. </param>
        /// <param name="destinationIndex">The index of where to begin the paste operation. </param>
        /// <param name="length">The length of elements to copy. </param>
        [global::System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(
            int sourceIndex,
            global::System.Array destinationArray,
            int destinationIndex,
            int length)
        {
            // Either every element is copied or the destination is left unchanged; the element
            // types must not need any conversion.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        
        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes the elements 
        /// to another Array starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The array in which to paste the data.</param>
        /// <param name="length">The length of elements to copy.</param>
        [global::System.Runtime.InteropServices.DispId(16)]
        public void Copy(
            global::System.Array destinationArray,
            int length)
        {
            // Copies from index 0 of both arrays; length must not exceed either array's length.
            global::System.Array.Copy(_array, destinationArray, length);
        }


        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes the elements 
        /// to another Array starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">Type: global::System.Array
        /// The array in which to paste the data. </param>
        /// <param name="length">Type: Int64
        /// The length of elements to copy. </param>
        [global::System.Runtime.InteropServices.DispId(17)]
        public void Copy(
            global::System.Array destinationArray,
            long length)
        {
            // 64-bit overload; length must still fit within both arrays.
            global::System.Array.Copy(_array, destinationArray, length);
        }


        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes 
        /// them to another Array starting at the specified destination index. The length and the indexes
        /// are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">Type: Int32
        /// A 32-bit integer that represents the index in the global::VallaRel.Collections.Array at 
        /// which copying begins. </param>
        /// <param name="destinationArray">Type: global::System.Array
        /// The array in which to paste the data. </param>
        /// <param name="destinationIndex">Type: Int32
        /// A 32-bit integer that represents the index in the destination array at wich storing begins. </param>
        /// <param name="length">Type: Int32
        /// A 32-bit integer that represents the number of elements to copy. </param>
        [global::System.Runtime.InteropServices.DispId(18)]
        public void Copy(
            int sourceIndex,
            global::System.Array destinationArray,
            int destinationIndex,
            int length)
        {
            // Source and destination may be the same array; the copy behaves as if the source were
            // saved first.
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes 
        /// them to another Array starting at the specified destination index. The length and the indexes
        /// are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">Type: Int64
        /// A 64-bit integer that represents the index in the global::VallaRel.Collections.Array at
        /// which copying begins. </param>
        /// <param name="destinationArray">Type: global::System.Array
        /// The array in which to paste the data. </param>
        /// <param name="destinationIndex">Type: Int64
        /// A 64-bit integer that represents the index in the destination array at which storing begins. </param>
        /// <param name="length">Type: Int64
        /// A 64-bit integer that represents the number of elements to copy. </param>
        [global::System.Runtime.InteropServices.DispId(19)]
        public void Copy(
            long sourceIndex,
            global::System.Array destinationArray,
            long destinationIndex,
            long length)
        {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        /// <summary>
        /// Copies all the elements of the current one-dimensional array to the specified one-dimensional
        /// array starting at the specified destination array index.
        /// </summary>
        /// <param name="array">The one-dimensional Array that is the destination of the elements copied 
        /// from the current Array.</param>
        /// <param name="index">The index in array at which copying begins.</param>
        [global::System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(
            global::System.Array array,
            int index)
        {
            // The destination must have room from index onward for all Length elements.
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional array to the specified one-dimensional
        /// array starting at the specified destination array index.
        /// </summary>
        /// <param name="array">Type: global::System.Array
        /// The one-dimensional Array that is the destination of the elements copied from the current Array. </param>
        /// <param name="index">Type: Int64
        /// The index in array at which copying begins.</param>
        [global::System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(
            global::System.Array array,
            long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an global::System.Collections.IEnumerator for the current 
        /// global::VallaRel.Collections.Array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        public global::VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Each call wraps a new enumerator positioned before the first element.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerator>(
                _array.GetEnumerator());
        }
        /// <summary>
        /// Returns an global::System.ICloneable wrapper for the current 
        /// global::VallaRel.Collections.Array object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        public global::VallaRel.ICloneable AsICloneable()
        {
            // These wrappers are built around the inner array, so changes made through them show
            // up here too.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ICloneable>(
                _array);
        }


        /// <summary>
        /// Returns a wrapper for the current global::VallaRel.Collections.Array object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        public global::VallaRel.Collections.IList AsIList()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IList>(
                _array);
        }


        /// <summary>
        /// Returns an global::System.Collections.ICollection wrapper for the current 
        /// global::VallaRel.Collections.Array object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25)]
        public global::VallaRel.Collections.ICollection AsICollection()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(
                _array);
        }


        /// <summary>
        /// Gets the 32-bit integer number of elements in the specified dimension of the global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="dimension">Type: Int32
        /// A zero-based dimension of the global::VallaRel.Collections.Array whose length needs to be determined. </param>
        /// <returns>Type: Int32
        /// A 32-bit integer that represents the number of elements in the specified dimension.</returns>
        [global::System.Runtime.InteropServices.DispId(26)]
        public int GetLength(
            int dimension)
        {
            // Only dimension 0 exists, since the field is a one-dimensional array.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets the 64-bit integer number of elements in the specified dimension of the global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="dimension">Type: Int32
        /// A zero-based dimension of the global::VallaRel.Collections.Array whose length needs to be determined. </param>
        /// <returns>Type: Int64
        /// A 64-bit integer that represents the number of elements in the specified dimension.</returns>
        [global::System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(
            int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="dimension">Type: Int32
        /// A zero-based dimension of the global::VallaRel.Collections.Array whose starting index needs to be determined.</param>
        /// <returns>Type: Int32
        /// The starting index of the specified dimension in the global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(
            int dimension)
        {
            // Always 0 for this array type.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="dimension">Type: Int32
        /// A zero-based dimension of the global::VallaRel.Collections.Array whose upper bound needs to be determined.</param>
        /// <returns>Returns: Int32
        ///  The upper bound of the specified dimension in the global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(
            int dimension)
        {
            // Length minus 1, so -1 when the array is empty.
            return _array.GetUpperBound(dimension);
        }


        /// <summary>
        /// Gets the value at the specified position in the one-dimensional global::VallaRel.Collections.Array. 
        /// The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">Type: Int32
        /// A 32-bit integer that represents the position of the global::VallaRel.Collections.Array element to get.</param>
        [global::System.Runtime.InteropServices.DispId(30)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            int index)
        {
            // Casts to the framework surface and then converts to the wrapper type; an empty slot
            // gives whatever that conversion gives for null.
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(index);
        }


        /// <summary>
        /// Gets the value at the specified position in the one-dimensional global::VallaRel.Collections.Array. 
        /// The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">Type: Int64
        /// A 64-bit integer that represents the position of the global::VallaRel.Collections.Array element to get.</param>
        /// <returns>Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value at the specified position in the one-dimensional global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(31)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            long index)
        {
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(index);
        }


        /// <summary>
        /// Gets the value at the specified position in the multidimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="indices">Type: global::VallaRel.Collections.Int32Array
        /// A one-dimensional array of 32-bit integers that represent the indexes specifying the position of
        /// the global::VallaRel.Collections.Array element to get.</param>
        /// <returns>Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value at the specified position in the multidimensional global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(32)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            global::VallaRel.Int32Array indices)
        {
            // Index arrays must hold exactly one entry, because the rank is 1.
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(
                (int[])indices);
        }


        /// <summary>
        /// Gets the value at the specified position in the multidimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="indices">Type: global::VallaRel.Collections.Int64Array
        /// A one-dimensional array of 64-bit integers that represent the indexes specifying the position of
        /// the global::VallaRel.Collections.Array element to get.</param>
        /// <returns>Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value at the specified position in the multidimensional global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(33)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            global::VallaRel.Int64Array indices)
        {
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(
                (long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">Type: Int32
        /// A 32-bit integer that represents the first-dimension index of the global::VallaRel.Collections.Array 
        /// element to get.</param>
        /// <param name="index2">Type: Int32
        /// A 32-bit integer that represents the second - dimension index of the global::VallaRel.Collections.Array
        /// element to get.</param>
        /// <returns>Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value at the specified position in the two-dimensional global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(34)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            int index1,
            int index2)
        {
            // The two- and three-index forms always throw here, because the inner array has only
            // one dimension.
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(
                index1,
                index2);
        }


        /// <summary>
        /// Gets the value at the specified position in the two-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">Type: Int64
        /// A 64-bit integer that represents the first-dimension index of the global::VallaRel.Collections.Array 
        /// element to get.</param>
        /// <param name="index2">Type: Int64
        /// A 64-bit integer that represents the second - dimension index of the global::VallaRel.Collections.Array
        /// element to get.</param>
        /// <returns>Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value at the specified position in the two-dimensional global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(35)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            long index1,
            long index2)
        {
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(
                index1,
                index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">Type: Int32
        /// A 32-bit integer that represents the first-dimension index of the global::VallaRel.Collections.Array 
        /// element to get.</param>
        /// <param name="index2">Type: Int32
        /// A 32-bit integer that represents the second - dimension index of the global::VallaRel.Collections.Array
        /// element to get.</param>
        /// <param name="index3">Type: Int32
        /// A 32-bit integer that represents the third - dimension index of the global::VallaRel.Collections.Array
        /// element to get.</param>
        /// <returns>Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value at the specified position in the three-dimensional global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(36)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            int index1,
            int index2,
            int index3)
        {
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(
                index1,
                index2,
                index3);
        }


        /// <summary>
        /// Gets the value at the specified position in the three-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">Type: Int64
        /// A 64-bit integer that represents the first-dimension index of the global::VallaRel.Collections.Array 
        /// element to get.</param>
        /// <param name="index2">Type: Int64
        /// A 64-bit integer that represents the second - dimension index of the global::VallaRel.Collections.Array
        /// element to get.</param>
        /// <param name="index3">Type: Int64
        /// A 64-bit integer that represents the third - dimension index of the global::VallaRel.Collections.Array
        /// element to get.</param>
        /// <returns>Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value at the specified position in the three-dimensional global::VallaRel.Collections.Array.</returns>
        [global::System.Runtime.InteropServices.DispId(37)]
        public global::VallaRel.ComponentModel.Design.DesignSurface GetValue(
            long index1,
            long index2,
            long index3)
        {
            return (global::VallaRel.ComponentModel.Design.DesignSurface)
                (global::System.ComponentModel.Design.DesignSurface)_array.GetValue(
                index1,
                index2,
                index3);
        }

        /// <summary>
        /// Searches for the specified value and returns the index of the first occurrence within the 
        /// entire global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value to locate in the global::VallaRel.Collections.Array. The value can be null.</param>
        /// <returns>Type: Int32
        /// The index of the first occurrence of value within the entire global::VallaRel.Collections.Array, if found;
        /// otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(
            global::VallaRel.ComponentModel.Design.DesignSurface value)
        {
            // Finds by equality; returns -1 when the value is not present, because the lower bound
            // is 0.
            return global::System.Array.IndexOf(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value
                );
        }


        /// <summary>
        /// Searches for the specified value and returns the index of the first occurrence within 
        /// the range of elements in the global::VallaRel.Collections.Array that extends from the specified 
        /// index to the last element.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value to locate in the global::VallaRel.Collections.Array. The value can be null.</param>
        /// <param name="startIndex">Type: Int32
        /// The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <returns>Type: Int32
        /// The index of the first occurrence of value within the range of elements in the global::VallaRel.Collections.Array
        /// that extends from startIndex to the last element, if found; otherwise, the lower bound of the array
        /// minus 1.</returns>
        [global::System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            int startIndex)
        {
            // startIndex may equal Length, which searches nothing and returns -1.
            return global::System.Array.IndexOf(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value,
                startIndex
                );
        }


        /// <summary>
        /// Searches for the specified value and returns the index of the first occurrence 
        /// within the range of elements in the global::System.Array that starts at the specified index and contains 
        /// the specified number of elements.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value to locate in the global::VallaRel.Collections.Array. The value can be null.</param>
        /// <param name="startIndex">Type: Int32
        /// The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <param name="count">Type: Int32
        /// The number of elements in the section to search.</param>
        /// <returns>Type: Int32
        /// The index of the first occurrence of value within the range of elements 
        /// in the System.Array that starts at startIndex and contains count number 
        /// of elements, if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            int startIndex,
            int count)
        {
            return global::System.Array.IndexOf(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value,
                startIndex,
                count
                );
        }

        /// <summary>
        /// Initializes every element of a value type global::VallaRel.Collections.Array using the default constructor of the value type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Does nothing for reference element types such as surfaces.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified value and returns the index of the last occurrence 
        /// within the entire global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value to locate in the global::VallaRel.Collections.Array. 
        /// The value can be null.</param>
        /// <returns>Type: Int32
        /// The index of the last occurrence of value within the entire global::VallaRel.Collections.Array,
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(
            global::VallaRel.ComponentModel.Design.DesignSurface value)
        {
            return global::System.Array.LastIndexOf(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value);
        }


        /// <summary>
        /// Searches for the specified value and returns the index of the last occurrence within 
        /// the range of elements in the global::System.Array that extends from the first element to the specified index.
        /// </summary>
        /// 
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The value to locate in the global::VallaRel.Collections.Array. The value can be null.</param>
        /// <param name="startIndex">Type: Int32
        /// The starting index of the backward search. </param>
        /// <returns>Type: Int32
        /// The index of the last occurrence of value within the range of elements 
        /// in the global::VallaRel.Collections.Array that extends from the first element to startIndex,
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            int startIndex)
        {
            // Searches backward from startIndex toward 0.
            return global::System.Array.LastIndexOf(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value,
                startIndex);
        }

        /// <summary>
        /// Searches for the specified value and returns the index of the last occurrence within 
        /// the range of elements in the global::System.Array that contains the specified number of elements and 
        /// ends at the specified index.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface
        /// The value to locate in the global::System.Array. The value can be null.</param>
        /// <param name="startIndex">Type: Int32
        /// The starting index of the backward search. </param>
        /// <param name="count">Type: Int32
        /// The number of elements in the section to search.</param>
        /// <returns>Type: Int32
        /// The index of the last occurrence of value within the range of elements
        /// in the global::System.Array that contains the number of elements specified in count and ends at startIndex,
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [global::System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            int startIndex,
            int count)
        {
            // Covers startIndex-count+1 through startIndex; for example startIndex 5 with count 3
            // looks at 5, 4 and 3.
            return global::System.Array.LastIndexOf(
                _array,
                (global::System.ComponentModel.Design.DesignSurface)value,
                startIndex,
                count
                );
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional global::VallaRel.Collections.Array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Works in place, so any other holder of the shared array sees the new order.
            global::System.Array.Reverse(_array);
        }


        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="index">Type: Int32
        /// The starting index of the section to reverse.</param>
        /// <param name="length">Type: Int32
        /// The number of elements in the section to reverse. </param>
        [global::System.Runtime.InteropServices.DispId(46)]
        public void Reverse(
            int index,
            int length)
        {
            global::System.Array.Reverse(
                _array,
                index,
                length
                );
        }


        /// <summary>
        /// Sets the value at the specified position in the one-dimensional global::VallaRel.Collections.Array. 
        /// The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="index">Type: Int32
        /// A 32-bit integer that represents the position of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(47)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            int index)
        {
            // The wrapper is converted to the framework surface before it is stored.
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                index
                );
        }


        /// <summary>
        /// Sets the value at the specified position 
        /// in the one-dimensional global::VallaRel.Collections.Array. 
        /// The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="index">Type: Int64
        /// A 64-bit integer that represents the position 
        /// of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(48)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            long index)
        {
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                index
                );
        }


        /// <summary>
        /// Sets the value at the specified position 
        /// in the multidimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="indices">Type: global::VallaRel.Collections.Int32Array
        /// A one-dimensional array of 32-bit integers that represent the indexes specifying the position
        /// of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(49)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            global::VallaRel.Int32Array indices)
        {
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                (int[])indices
                );
        }


        /// <summary>
        /// Sets the value at the specified position 
        /// in the multidimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="indices">Type: global::VallaRel.Collections.Int64Array
        /// A one-dimensional array of 64-bit integers that represent the indexes specifying the position
        /// of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(50)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            global::VallaRel.Int64Array indices)
        {
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                (long[])indices
                );
        }


        /// <summary>
        /// Sets the value at the specified position 
        /// in the two-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="index1">Type: Int32
        /// A 32-bit integer that represents the first-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        /// <param name="index2">Type: Int32
        /// A 32-bit integer that represents the second-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(51)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            int index1,
            int index2)
        {
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                index1,
                index2);
        }


        /// <summary>
        /// Sets the value at the specified position 
        /// in the two-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="index1">Type: Int64
        /// A 64-bit integer that represents the first-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        /// <param name="index2">Type: Int64
        /// A 64-bit integer that represents the second-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(52)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            long index1,
            long index2)
        {
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                index1,
                index2);
        }


        /// <summary>
        /// Sets the value at the specified position 
        /// in the three-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="index1">Type: Int32
        /// A 32-bit integer that represents the first-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        /// <param name="index2">Type: Int32
        /// A 32-bit integer that represents the second-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        /// <param name="index3">Type: Int32
        /// A 32-bit integer that represents the third-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(53)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            int index1,
            int index2,
            int index3)
        {
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                index1,
                index2,
                index3);
        }


        /// <summary>
        /// Sets the value at the specified position 
        /// in the three-dimensional global::VallaRel.Collections.Array. 
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">Type: global::VallaRel.ComponentModel.Design.DesignSurface 
        /// The new value for the specified element. </param>
        /// <param name="index1">Type: Int64
        /// A 64-bit integer that represents the first-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        /// <param name="index2">Type: Int64
        /// A 64-bit integer that represents the second-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        /// <param name="index3">Type: Int64
        /// A 64-bit integer that represents the thrid-dimension index
        /// of the global::VallaRel.Collections.Array element to set.</param>
        [global::System.Runtime.InteropServices.DispId(54)]
        public void SetValue(
            global::VallaRel.ComponentModel.Design.DesignSurface value,
            long index1,
            long index2,
            long index3)
        {
            _array.SetValue(
                (global::System.ComponentModel.Design.DesignSurface)value,
                index1,
                index2,
                index3);
        }

        /// <summary>
        /// Sorts the elements in a one-dimensional global::VallaRel.Collections.Array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Each element must be comparable, otherwise the sort throws; null elements sort
            // first.
            global::System.Array.Sort(_array);
        }


        /// <summary>
        /// Sorts a pair of global::VallaRel.Collections.Array objects (one contains the keys and the other
        /// contains the corresponding items) based on the keys in the first global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="keys">Type: global::VallaRel.Collections.Array
        /// The one-dimensional global::VallaRel.Collections.Array that contains 
        /// the keys to sort. </param>
        /// <param name="items">Type: global::VallaRel.Collections.Array
        /// The global::VallaRel.Collections.Array that contains 
        /// the items that correspond to each of the keys in the keys global::VallaRel.Collections.Array -or- 
        /// null to sort only the keys global::VallaRel.Collections.Array.</param>
        [global::System.Runtime.InteropServices.DispId(56)]
        public void Sort(
            global::System.Array keys,
            global::System.Array items)
        {
            // Works on the arrays passed in, not on this wrapper's own array.
            global::System.Array.Sort(keys, items);
        }


        /// <summary>
        /// Sorts the elements in a one-dimensional global::VallaRel.Collections.Array using the specified 
        /// global::System.Collections.IComparer.
        /// </summary>
        /// <param name="comparer">Type: global::System.Collections.IComparer
        /// The global::System.Collections.IComparer implementation to use when comparing
        /// elements.-or- null to use the global::System.IComparable implementation
        /// of each element.</param>
        [global::System.Runtime.InteropServices.DispId(57)]
        public void Sort(
            global::VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(
                _array,
                (comparer == null) ? null : ((global::System.Collections.IComparer)comparer.AsObject)
            );
        }


        /// <summary>
        /// Sorts a pair of global::VallaRel.Collections.Array objects (one contains the keys and the other
        /// contains the corresponding items) based on the keys in the first global::System.Array
        /// using the specified global::System.Collections.IComparer.
        /// </summary>
        /// <param name="keys">Type: System.Array
        /// The one-dimensional global::VallaRel.Collections.Array that contains 
        /// the keys to sort. </param>
        /// <param name="items">Type: global::VallaRel.Collections.Array
        /// The global::VallaRel.Collections.Array that contains 
        /// the items that correspond to each of the keys in the keys global::VallaRel.Collections.Array -or- 
        /// null to sort only the keys global::VallaRel.Collections.Array.</param>
        /// <param name="comparer">Type: global::System.Collections.IComparer
        /// The global::System.Collections.IComparer implementation to use when
        /// comparing elements.-or- null to use the global::System.IComparable implementation
        /// of each element.</param>
        [global::System.Runtime.InteropServices.DispId(58)]
        public void Sort(
            global::System.Array keys,
            global::System.Array items,
            global::VallaRel.Collections.IComparer comparer)
        {
            // Also ignores this wrapper's own array; only keys and items are reordered.
            global::System.Array.Sort(
                keys,
                items,
                (comparer == null) ? null : ((global::System.Collections.IComparer)comparer.AsObject)
                );
        }


        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional global::VallaRel.Collections.Array.
        /// </summary>
        /// <param name="index">Type: Int32
        /// The starting index of the range to sort. </param>
        /// <param name="length">Type: Int32
        /// The number of elements in the range to sort. </param>
        [global::System.Runtime.InteropServices.DispId(59)]
        public void Sort(
            int index,
            int length)
        {
            // Sorts in place only the elements from index to index+length-1.
            global::System.Array.Sort(
                _array,
                index,
                length);
        }


        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional global::VallaRel.Collections.Array objects 
        /// (one contains the keys and the other contains the corresponding items) based on the keys in the first global::System.Array.
        /// </summary>
        /// <param name="keys">Type: global::VallaRel.Collections.Array
        /// The one-dimensional global::VallaRel.Collections.Array that contains 
        /// the keys to sort. </param>
        /// <param name="items">Type: global::VallaRel.Collections.Array
        /// The global::VallaRel.Collections.Array that contains 
        /// the items that correspond to each of the keys in the keys global::VallaRel.Collections.Array -or- 
        /// null to sort only the keys global::VallaRel.Collections.Array.</param>
        /// <param name="index">Type: Int32
        /// The starting index of the range to sort. </param>
        /// <param name="length">Type: Int32
        /// The number of elements in the range to sort. </param>
        [global::System.Runtime.InteropServices.DispId(60)]
        public void Sort(
            global::System.Array keys,
            global::System.Array items,
            int index,
            int length)
        {
            global::System.Array.Sort(
                keys,
                items,
                index,
                length
                );
        }


        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional 
        /// global::VallaRel.Collections.Array using the specified global::System.Collections.IComparer.
        /// </summary>
        /// <param name="index">Type: Int32
        /// The starting index of the range to sort. </param>
        /// <param name="length">Type: Int32
        /// The number of elements in the range to sort. </param>
        /// <param name="comparer">Type: global::System.Collections.IComparer
        /// The global::System.Collections.IComparer implementation to use when comparing
        /// elements.-or- null to use the global::System.IComparable implementation
        /// of each element.</param>
        [global::System.Runtime.InteropServices.DispId(61)]
        public void Sort(
            int index,
            int length,
            global::VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(
                _array,
                index,
                length,
                (comparer == null) ? null : ((global::System.Collections.IComparer)comparer.AsObject)
                );
        }


        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional global::VallaRel.Collections.Array objects 
        /// (one contains the keys and the other contains the corresponding items) based on the keys in the 
        /// first global::VallaRel.Collections.Array using the specified global::System.Collections.IComparer.
        /// </summary>
        /// <param name="keys">Type: global::VallaRel.Collections.Array
        /// The one-dimensional global::VallaRel.Collections.Array that contains 
        /// the keys to sort. </param>
        /// <param name="items">Type: global::VallaRel.Collections.Array
        /// The global::VallaRel.Collections.Array that contains 
        /// the items that correspond to each of the keys in the keys global::VallaRel.Collections.Array -or- 
        /// null to sort only the keys global::VallaRel.Collections.Array.</param>
        /// <param name="index">Type: Int32
        /// The starting index of the range to sort. </param>
        /// <param name="length">Type: Int32
        /// The number of elements in the range to sort. </param>
        /// <param name="comparer">Type: global::System.Collections.IComparer
        /// The global::System.Collections.IComparer implementation to use when comparing
        /// elements.-or- null to use the global::System.IComparable implementation
        /// of each element.</param>
        [global::System.Runtime.InteropServices.DispId(62)]
        public void Sort(
            global::System.Array keys,
            global::System.Array items,
            int index,
            int length,
            global::VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(
                keys,
                items,
                index,
                length,
                (comparer == null) ? null : ((global::System.Collections.IComparer)comparer.AsObject)
                );
        }
        #region IClrObject Members

        [global::System.Runtime.InteropServices.DispId(63)]
        public new VallaRel.Type GetType()
        {
            // Gives the inner array's type, not this wrapper's type.
            return (global::System.Type)_array.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [global::System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [global::System.Runtime.InteropServices.DispId(66)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        #endregion

        [global::System.Runtime.InteropServices.DispId(67)]
        public global::System.Array AsArray()
        {
            // Returns the same array, not a copy.
            return (global::System.Array)(global::System.ComponentModel.Design.DesignSurface[])_array;
        }

        /// <summary>
        /// Changes the number of elements of a one-dimensional array to the specified new size.
        /// </summary>
        /// <param name="newSize">The size of the new array.</param>
        [global::System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Resize allocates a new array and copies into it, so after the call this wrapper no
            // longer shares storage with earlier holders of the old array.
            global::System.Array.Resize<global::System.ComponentModel.Design.DesignSurface>(ref this._array, newSize);
        }

        [global::System.Runtime.InteropServices.DispId(69)]
        public new global::System.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }

        #endregion
        #region Generic Array Properties
        [global::System.Runtime.InteropServices.DispId(70)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection
            AsReadOnly()
        {
            // The read-only view follows later writes made through this wrapper until a Resize
            // replaces the array.
            return global::VallaRel.Common.ClrUtils
                .Wrap<
                    global::VallaRel.Collections.ObjectModel.
                    GenericReadOnlyCollection>(
                        global::System.Array.AsReadOnly<global::System.ComponentModel.Design.DesignSurface>(
                            _array));
        }
        [global::System.Runtime.InteropServices.DispId(71)]
        public bool Exists(global::VallaRel.GenericPredicate match)
        {
            // The predicate wrapper is unwrapped again for every element, and it must unwrap to a
            // Predicate of the framework surface or the cast throws on the first element.
            return global::System.Array.Exists<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );

        }
        [global::System.Runtime.InteropServices.DispId(72)]
        public global::VallaRel.ComponentModel.Design.DesignSurface Find(
            global::VallaRel.GenericPredicate match)
        {
            // Gives back the default value when nothing matches, then converts it to the wrapper
            // type.
            return(global::VallaRel.ComponentModel.Design.DesignSurface)
                global::System.Array.Find<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(73)]
        public global::VallaRel.ComponentModel.Design.DesignSurfaceArray FindAll(
            global::VallaRel.GenericPredicate match)
        {
            // FindAll always builds a new array, so the result does not share storage with this
            // one.
            return (global::VallaRel.ComponentModel.Design.DesignSurfaceArray)
                global::System.Array.FindAll<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(global::VallaRel.GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return global::System.Array.FindIndex<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, global::VallaRel.GenericPredicate match)
        {
            // Checks from startIndex to the end of the array.
            return global::System.Array.FindIndex<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                startIndex,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, 
            global::VallaRel.GenericPredicate match)
        {
            // Checks count elements beginning at startIndex.
            return global::System.Array.FindIndex<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                startIndex,
                count,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(77)]
        public global::VallaRel.ComponentModel.Design.DesignSurface
            FindLast(global::VallaRel.GenericPredicate match)
        {
            // Scans from the end, so the match with the highest index is returned.
            return(global::VallaRel.ComponentModel.Design.DesignSurface)
                global::System.Array.FindLast<
                global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(global::VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindLastIndex<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, global::VallaRel.GenericPredicate match)
        {
            // Checks backward from startIndex down to 0.
            return global::System.Array.FindLastIndex<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                startIndex,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, 
            global::VallaRel.GenericPredicate match)
        {
            return global::System.Array.FindLastIndex<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                startIndex,
                count,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        [global::System.Runtime.InteropServices.DispId(81)]
        public void ForEach(global::VallaRel.GenericAction action)
        {
            // The action must unwrap to an Action of the framework surface; it is called once per
            // element, nulls included.
            global::System.Array.ForEach<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Action<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Action<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(action))(
                                item)
                ));
        }
        [global::System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(global::VallaRel.GenericPredicate match)
        {
            // An empty array gives true because no element fails the test.
            return global::System.Array.TrueForAll<global::System.ComponentModel.Design.DesignSurface>(
                _array,
                new global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>(
                    item =>
                        ((global::System.Predicate<global::System.ComponentModel.Design.DesignSurface>)
                            global::VallaRel.Common.ClrUtils.UnwrapObject(match))(
                                item))
                );
        }
        #endregion
    }
}
