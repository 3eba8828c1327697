using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one Control[] for late-bound automation clients. Each member has a fixed DispId, and
    /// callers bind to those numbers, so renumbering or reusing one breaks existing scripts. The
    /// field is typed Control[], so the wrapped array is always one-dimensional with Rank 1.
    /// </summary>
    public class ControlArray : IClrObject
    {
        private System.Windows.Forms.Control[] _array;

        public ControlArray(System.Array array)
        {
            // The array is stored by reference, not copied, so later writes through either side
            // are visible to the other. Anything that is not a Control[] (or an array of a Control
            // subclass) throws InvalidCastException here.
            _array = (System.Windows.Forms.Control[])array;
        }

        public ControlArray(System.Windows.Forms.Control[] array)
        {
            // Shares the caller's array rather than copying it. A null argument leaves _array
            // null, and every member then throws NullReferenceException.
            _array = array;
        }

        /// <summary>
        /// Capacity 0 gives an empty array, and a negative Capacity throws OverflowException. Every
        /// slot starts as null.
        /// </summary>
        public ControlArray(int Capacity)
        {
            _array = new System.Windows.Forms.Control[Capacity];
        }

        public ControlArray(ClrObject array)
        {
            // Order matters. An already wrapped ControlArray is checked first so its backing array
            // is shared instead of being treated as a generic array. Anything else that is not an
            // array becomes a one-element array holding the unwrapped value, so that value must be
            // a Control or null.
            if (array.Unwrap() is ControlArray)
                _array = ((ControlArray) array.Unwrap())._array;
            else if (array.IsArray)
                _array = (System.Windows.Forms.Control[]) ClrUtils.UnWrapArray((object)array);
            else
                _array = new System.Windows.Forms.Control[] { (System.Windows.Forms.Control) array.Unwrap() };
        }

        ~ControlArray()
        {
            _array = null;
        }

        public static implicit operator ControlArray(System.Windows.Forms.Control[] array)
        {
            // Null maps to null, so a conversion never produces a wrapper around a null array.
            if (array == null)
                return null;
            return new ControlArray(array);
        }

        public static implicit operator System.Windows.Forms.Control[] (ControlArray array)
        {
            if (array == null)
                return null;
            // Returns the backing array itself. A later Resize on this wrapper replaces its field,
            // but the array returned here keeps its old length.
            return array._array;
        }

        public static implicit operator ControlArray(ClrObject array)
        {
            if (array == null)
                return null;

            // Null maps to null. Otherwise this follows the same three paths as the ClrObject
            // constructor.
            return new ControlArray(array);
        }

        public static implicit operator ClrObject(ControlArray array)
        {
            if (array == null)
                return null;
            // Wraps this wrapper object, not the inner array. Converting back therefore takes the
            // ControlArray branch of the constructor and shares the same array.
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Returns a value indicating whether the array is fixed size. 
        /// </summary> 
        /// <returns>
        /// True if the array is fixed size; otherwise, false.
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
        /// Returns a value indicating whether the array is read-only.
        /// </summary> 
        /// <returns>
        /// True if the array is read-only; otherwise, false.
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
        /// Gets an value indicating whether access to the array is synchronized.
        /// </summary> 
        /// <returns>True if the array is synchronized (thread safe); otherwise, false.
        ///</returns>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets the length of an System.Array.
        /// </summary> 
        /// <returns>
        /// An System.Int32 containing the length of the array.
        /// </returns>
        [DispId(3)]
        public Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets the length of an System.Array.
        /// </summary> 
        /// <returns>
        /// An System.Int64 containing the length of the array.
        /// </returns>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                // Reads the 32-bit Length and widens it, so the result never exceeds
                // Int32.MaxValue.
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of an System.Array.
        /// </summary> 
        /// <returns>
        /// An System.Int32 containing the number of dimensions of the array.
        /// </returns>
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                // Always 1, because the field is a single-dimensional Control[].
                return _array.Rank;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary> 
        /// <returns>
        /// An object that can be used to synchronize access to the array.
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
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary> 
        /// <returns>
        /// An object that can be used to synchronize access to the array.
        /// </returns>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // For a single-dimensional array this is the array itself, wrapped for script
                // callers.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Gets the Control at the given <paramref name="index">index</paramref>.
        /// </summary>
        /// <returns>
        /// The value of the <see cref="Control">Control</see> found.
        /// </returns>
        [DispId(8)]
        public Control this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="Control">Control</see> array for a value using the System.IComparable
        /// generic interface implemented by each element of the System.Array and by
        /// the specified object.
        /// </summary>
        /// <param name="value"> The <see cref="Control">Control</see> to search for.</param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).
        /// </returns>
        [DispId(9)]
        public Int32 BinarySearch(Control value)
        {
            // Results are meaningful only if the array is already sorted by the same ordering. A
            // negative result is the complement of the insertion point: for example, -3 means the
            // value would go at index 2.
            return System.Array.BinarySearch(_array, (System.Windows.Forms.Control)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="Control">Control</see> array for a value using the <see cref="IComparer">System.Collections.IComparer</see> generic interface.
        /// </summary>
        /// <param name="value"> The value to search for.</param>
        /// <param name="comparer">
        /// The <see cref="IComparer">System.Collections.Generic.IComparer</see> implementation to use when comparing elements. -or-
        /// null to use the System.IComparable{T} generic interface implementation of
        /// each element.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).
        /// </returns>
        [DispId(10)]
        public Int32 BinarySearch(Control value, IComparer comparer)
        {
            // A null wrapper is passed on as a null comparer, so the elements' own IComparable
            // implementation decides the order.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Windows.Forms.Control)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for
        /// a value, using the specified System.Collections.Generic.IComparer generic
        /// interface.
        /// </summary> 
        /// <param name="value">The <see cref="Control">Control</see> to search for.</param>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).
        /// </returns>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, Control value)
        {
            // The search covers [index, index + length). For example, index 2 and length 3 search
            // elements 2, 3 and 4. A range outside the array throws ArgumentException.
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.Control)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted <see cref="Control">Control</see> array for a value using the specified <see cref="IComparer">System.Collections.IComparer</see> generic
        /// interface.
        /// </summary>
        /// <param name="index"> The starting index of the range to search.</param>
        /// <param name="length"> The length of the range to search.</param>
        /// <param name="value"> The value to search for.</param>
        /// <param name="comparer">
        /// The System.Collections.Generic.IComparer generic interface implementation
        /// to use when comparing elements. -or- null to use the System.IComparable{T}
        /// generic interface implementation of each element.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).
        /// </returns>
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, Control value, IComparer comparer)
        {
            // Same range rule as the overload above, with the comparer unwrapped the same way.
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Windows.Forms.Control)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in an array to the default value of each element
        /// type.
        /// </summary>
        /// <param name="index">The starting index of the range to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Cleared slots become null. For example, Clear(1, 2) on five elements nulls slots 1
            // and 2 and keeps the length at 5.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the <see cref="Control">Control[]</see>.
        /// </summary>
        /// <returns>
        /// A shallow copy of the <see cref="Control">Control[]</see>.
        /// </returns>
        [DispId(14)]
        public new ControlArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ControlArray((System.Windows.Forms.Control[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Control">Control</see> array starting at the specified source index and pastes them to another array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        ///<param name="sourceIndex">
        /// The index in the source array at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="Control">Control</see> array that contains the data to copy.
        /// </param>
        /// <param name="destinationIndex">
        /// The index in the destination array at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param> 
        [DispId(15)]
        public new void ConstrainedCopy(
            Int32 sourceIndex,
            Array destinationArray,
            Int32 destinationIndex,
            Int32 length)
        {
            // Either every element is copied or the destination is left unchanged. The destination
            // must take Control elements without any conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Control">Control[]</see> starting
        /// at the first element and pastes them into another array starting at the
        /// first element. The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The <see cref="Control">Control[]</see> that receives the data.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param> 
        [DispId(16)]
        public new void Copy(
            Array destinationArray,
            Int32 length)
        {
            // Copies from index 0 of both arrays. A length greater than either array's length
            // throws ArgumentException.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Control">Control[]</see> starting
        /// at the first element and pastes them into another array starting at the
        /// first element. The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">
        /// The <see cref="Control">Control[]</see> that receives the data.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// Long is only supported for arrays with large count of elements.
        /// </param>
        [DispId(17)]
        public void Copy(
                Array destinationArray,
                Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        ///Copies a range of elements from an <see cref="Control">Control</see> starting at
        /// the specified source index and pastes them to another array starting at
        /// the specified destination index. The length and the indexes are specified
        /// as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">
        ///The index in the source array at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="Control">Control[]</see> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// The index in the destination array at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param> 
        [DispId(18)]
        public void Copy(
                Int32 sourceIndex,
                Array destinationArray,
                Int32 destinationIndex,
                Int32 length)
        {
            // For example, Copy(1, dest, 0, 2) copies source[1] and source[2] into dest[0] and
            // dest[1].
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an <see cref="Control">Control</see> starting at
        /// the specified source index and pastes them to another array starting at
        /// the specified destination index. The length and the indexes are specified
        /// as 64-bit integers.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks> 
        /// </summary>
        /// <param name="sourceIndex">
        /// The index in the source array at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The <see cref="Control">Control[]</see> that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// The index in the destination array at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy.
        /// </param>
        [DispId(19)]
        public void Copy(
                    Int64 sourceIndex,
                    Array destinationArray,
                    Int64 destinationIndex,
                    Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="Control">Control[]</see>
        /// to the specified one-dimensional <see cref="Control">Control[]</see> starting
        /// at the specified destination <see cref="Control">Control[]</see> index. The
        /// index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional <see cref="Control">Control[]</see> that is the destination
        /// of the elements copied from the current <see cref="Control">Control[]</see>.
        /// </param>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // The destination needs room for all Length elements from index onward. For example,
            // three elements at index 2 need a destination of at least 5.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional <see cref="Control">Control[]</see>
        /// to the specified one-dimensional <see cref="Control">Control[]</see> starting
        /// at the specified destination <see cref="Control">Control[]</see> index. The
        /// index is specified as a 64-bit integer.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks>
        /// </summary>
        /// <param name="array">
        /// The one-dimensional <see cref="Control">Control[]</see> that is the destination
        /// of the elements copied from the current <see cref="Control">Control[]</see>.
        /// </param>
        /// <param name="index">
        /// A 64-bit integer that represents the index in <paramref name="array"/>
        /// at which copying begins.
        /// </param>
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns a <see cref="IEnumerator">System.Collections.IEnumerator</see>
        ///</summary>
        /// <returns>
        /// The <see cref="IEnumerator">System.Collections.IEnumerator</see>.
        /// </returns>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, so it reflects element writes made during
            // enumeration.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The wrappers below expose the same array object through other interfaces, with no
            // copy made.
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }
        /// <summary>
        /// Gets the size of one dimension in an <see cref="Control">Control</see>.
        /// </summary>
        /// <param name="dimension">The <see cref="Control">Control</see> dimension</param>
        /// <returns>
        /// An System.Int32 containing the number of elements in the requested dimension.
        /// </returns>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid here. Any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements
        /// in the specified dimension of the <see cref="Control">Control[]</see>.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks>
        /// </summary>
        /// <param name="dimension">
        /// A zero-based dimension of the <see cref="Control">Control[]</see> whose length is needed.
        /// </param>
        /// <returns>
        /// A 64-bit integer that represents the number of elements in the specified
        /// dimension.
        /// </returns>
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Returns the index of the lower bound of the specified dimension in the
        /// <see cref="Control">Control</see>.
        /// </summary>
        /// <param name="dimension">
        /// A <see cref="System.Int32"></see> containing the dimension whose lower
        /// bound is needed.
        /// </param>
        /// <returns>
        /// A System.Int32 containing the index of the lower bound of the specified
        /// dimension.
        /// </returns>
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // A Control[] created in C# is zero-based, so this returns 0 for dimension 0.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Returns the index of the upper bound of the specified dimension in the
        /// <see cref="Control">Control</see>.
        /// </summary>
        /// <param name="dimension">
        /// A <see cref="System.Int32"></see> containing the dimension whose upper
        /// bound is needed.
        /// </param>
        /// <returns>
        /// A System.Int32 containing the upper bound of the specified dimension.
        /// </returns>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // Equal to Length - 1, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified position in the <see cref="Control">Control</see>.
        /// </summary>
        /// <param name="index">
        /// A <see cref="System.Int32"></see> containing the index position of the
        /// element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the current <see cref="Control">Control</see>.
        /// </returns>
        [DispId(30)]
        public Control GetValue(Int32 index)
        {
            // Out-of-range indices throw IndexOutOfRangeException. Empty slots come back as null.
            return (Control)(System.Windows.Forms.Control) _array.GetValue(index);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified position in the <see cref="Control">Control</see>.
        ///<remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks>
        /// </summary>
        /// <param name="index">
        /// A <see cref="System.Int64"></see> containing the index position of the
        /// element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the current<see cref="Control">Control</see>.
        /// </returns>
        [DispId(31)]
        public Control GetValue(Int64 index)
        {
            return (Control)(System.Windows.Forms.Control) _array.GetValue(index);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified position in the
        /// multidimensional <see cref="Control">Control</see>.
        /// </summary>
        /// <param name="indices">
        /// An <see cref="Int32Array">System.Int32[]</see> containing the indexes that
        /// specify the <see cref="Control">Control</see>position of the element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the current <see cref="Control">Control</see>.
        /// </returns>
        [DispId(32)]
        public Control GetValue(Int32Array indices)
        {
            // The indices array must have exactly Rank (1) entries, or ArgumentException is
            // thrown.
            return (Control)(System.Windows.Forms.Control) _array.GetValue((Int32[])indices);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified position in the multidimensional
        /// <see cref="Control">Controlo</see>.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks> 
        /// </summary>
        /// <param name="indices">
        /// An <see cref="Int64Array">System.Int64[]</see> containing the indexes that
        /// specify the position of the element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the current <see cref="Control">Control</see>.
        /// </returns>
        [DispId(33)]
        public Control GetValue(Int64Array indices)
        {
            return (Control)(System.Windows.Forms.Control) _array.GetValue((Int64[])indices);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified
        /// position in the two-dimensional <see cref="Control">Control</see>.
        /// </summary>
        /// <param name="index1">
        /// A <see cref="System.Int32"></see> containing the first-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int32"></see> containing the second-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the two-dimensional array.
        /// </returns>
        [DispId(34)]
        public Control GetValue(Int32 index1, Int32 index2)
        {
            // The two- and three-index overloads need that many dimensions. With Rank 1 they throw
            // ArgumentException.
            return (Control)(System.Windows.Forms.Control) _array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified
        /// position in the two-dimensional <see cref="Control">Control</see>.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks>
        /// </summary>
        /// <param name="index1">
        /// A <see cref="System.Int64"></see> containing the first-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int64"></see> containing the second-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the two-dimensional<see cref="Control">Control</see>.
        /// </returns>
        [DispId(35)]
        public Control GetValue(Int64 index1, Int64 index2)
        {
            return (Control)(System.Windows.Forms.Control)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified
        /// position in the three-dimensional <see cref="Control">Control</see>.
        /// </summary>
        /// <param name="index1">
        /// A <see cref="System.Int32"></see> containing the first-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int32"></see> containing the second-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <param name="index3">
        /// A <see cref="System.Int32"></see> containing the third-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the three-dimensional <see cref="Control">Control</see>.
        /// </returns>
        [DispId(36)]
        public Control GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (Control)(System.Windows.Forms.Control)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value of the <see cref="Control">Control</see> element at the specified
        /// position in the three-dimensional <see cref="Control">Control</see>.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks>
        /// </summary>
        /// <param name="index1">
        /// A <see cref="System.Int64"></see> containing the first-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int64"></see> containing the second-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <param name="index3">
        /// A <see cref="System.Int64"></see> containing the third-dimension index
        /// of the element to retrieve.
        /// </param>
        /// <returns>
        /// An object containing the value of the element at the specified position
        /// in the three-dimensional <see cref="Control">Control</see>.
        /// </returns>
        [DispId(37)]
        public Control GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (Control)(System.Windows.Forms.Control)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the entire <see cref="Control">Control[]</see>.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the <see cref="Control">Control[]</see>.
        /// </param>
        /// <returns>
        /// The index of the first occurrence of value within the entire <see cref="Control">Control[]</see>, if found; otherwise, the
        /// lower bound of the array minus 1.
        /// </returns>
        [DispId(38)]
        public Int32 IndexOf(Control value)
        {
            // Matching uses Equals on each element. A null value finds the first null slot.
            return System.Array.IndexOf(_array, (System.Windows.Forms.Control)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the <see cref="Control">Control[]</see> that extends
        /// from the specified <paramref name="startIndex"/> index to the last element.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="Control">Control[]</see>.</param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid in an empty array.
        /// </param>
        /// <returns>
        /// The index of the first occurrence of <paramref name="value"/> within the
        /// range of elements in the <see cref="Control">Control[]</see> that extends
        /// from <paramref name="startIndex"/> to the last element, if found; otherwise,
        /// the lower bound of the array minus 1.
        /// </returns>
        [DispId(39)]
        public Int32 IndexOf(Control value, Int32 startIndex)
        {
            // The search runs from startIndex to the end. startIndex may equal Length, and that
            // returns -1.
            return System.Array.IndexOf(_array, (System.Windows.Forms.Control)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the <see cref="Control">Control[]</see> that starts at
        /// the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The object to locate in the <see cref="Control">Control[]</see>.</param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid in an empty array.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// The index of the first occurrence of value within the range of elements
        /// in the <see cref="Control">Control[]</see> that starts at <paramref name="startIndex"/>
        /// and contains the number of elements specified in count, if found; otherwise,		the
        /// lower bound of the array minus 1.
        /// </returns>
        [DispId(40)]
        public Int32 IndexOf(Control value, Int32 startIndex, Int32 count)
        {
            // The search covers [startIndex, startIndex + count). A range beyond the array throws
            // ArgumentOutOfRangeException.
            return System.Array.IndexOf(_array, (System.Windows.Forms.Control)value, startIndex, count);
        }
        /// <summary>
        /// Initializes every element of a <see cref="Control">Control[]</see> by calling the default constructor of
        /// of the <see cref="Control.GetType()">Control value type</see>.
        /// </summary>
        //this method not works for reference types and need to use <O> versions instead
        [DispId(41)]
        public void Initialize()
        {
            // This leaves every reference element, including null slots, unchanged.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the entire <see cref="Control">Control[]</see>.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the <see cref="Control">Control[]</see>.
        /// </param>
        /// <returns>
        /// The index of the last occurrence of value within the entire <see cref="Control">Control[]</see>, if found; otherwise, -1.
        /// </returns>
        [DispId(42)]
        public Int32 LastIndexOf(Control value)
        {
            // The search runs backwards from the last element and returns -1 when nothing matches.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.Control)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the <see cref="Control">Control[]</see> that extends
        /// from the first element to the specified index.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the <see cref="Control">Control[]</see>.
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <returns>
        ///  The index of the last occurrence of value within the range of elements
        /// in the <see cref="Control">Control[]</see> that extends from the first element
        /// to <paramref name="startIndex"/>, if found; otherwise, -1.
        /// </returns>
        [DispId(43)]
        public Int32 LastIndexOf(Control value, Int32 startIndex)
        {
            // startIndex is the end of a backward search. For example, startIndex 3 checks
            // elements 3, 2, 1 and 0.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.Control)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the <see cref="Control">Control[]</see> that contains
        /// the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the <see cref="Control">Control[]</see>.
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// The index of the last occurrence of value within the range of elements
        /// in the <see cref="Control">Control[]</see> that contains the number of elements specified
        /// in <paramref name="count"/> and ends at <paramref name="startIndex"/>,
        /// if found; otherwise, -1.
        /// </returns>
        [DispId(44)]
        public Int32 LastIndexOf(Control value, Int32 startIndex, Int32 count)
        {
            // The search covers count elements ending at startIndex. For example, startIndex 4 and
            // count 2 check elements 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.Control)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire <see cref="Control">Control[]</see>.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the shared array sees the new order.
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a section of the <see cref="Control">Control[]</see>.
        /// </summary>
        /// <param name="index">
        /// The starting index of the section to reverse.
        /// </param>
        /// <param name="length">
        /// The number of elements in the section to reverse.
        /// </param>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // For example, Reverse(1, 3) on [a,b,c,d,e] gives [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in the <see cref="Control">Control</see> to the specified value.
        /// </summary> 
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="index">
        /// A <see cref="System.Int32"></see> containing the position of the element
        /// to set in the one-dimensional <see cref="Control">Control</see>.
        /// </param>
        [DispId(47)]
        public void SetValue(Control value, Int32 index)
        {
            // The value is stored into the shared array. A null value is allowed and empties the
            // slot.
            _array.SetValue((System.Windows.Forms.Control)value, index);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in the <see cref="Control">Control</see> to the specified value.
        /// </summary> 
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="index">
        /// A <see cref="System.Int64"></see> containing the position of the element
        /// to set in the one-dimensional <see cref="Control">Control</see>.
        /// </param>
        [DispId(48)]
        public void SetValue(Control value, Int64 index)
        {
            _array.SetValue((System.Windows.Forms.Control)value, index);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in a <see cref="Control">Control</see> to
        /// the specified value.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks>
        /// </summary>
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="indices">
        /// A <see cref="Int32Array">System.Int32[]</see> containing the position of the element to
        /// set.
        /// </param>
        [DispId(49)]
        public void SetValue(Control value, Int32Array indices)
        {
            // The indices array must contain exactly one entry to match Rank 1.
            _array.SetValue((System.Windows.Forms.Control)value,(Int32[])indices);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in a <see cref="Control">Control</see> to
        /// the specified value.
        /// </summary>
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="indices">
        /// A <see cref="Int64Array">System.Int64[]</see> containing the position of the element to
        /// set.
        /// </param>
        [DispId(50)]
        public void SetValue(Control value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Forms.Control)value, (Int64[])indices);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in the specified position
        /// in a two-dimensional <see cref="Control">Control</see> to the specified
        /// value.
        /// </summary>
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="index1">
        /// A <see cref="System.Int32"></see> containing the first-dimension index
        /// of the element to set.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int32"></see> containing the second-dimension index
        /// of the element to set.
        /// </param>
        [DispId(51)]
        public void SetValue(Control value, Int32 index1, Int32 index2)
        {
            // These multi-index setters need an array with that many dimensions. With Rank 1 they
            // throw ArgumentException.
            _array.SetValue((System.Windows.Forms.Control)value, index1, index2);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in the specified position
        /// in a two-dimensional <see cref="Control">Control</see> to the specified
        /// value.
        /// </summary>
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="index1">
        /// A <see cref="System.Int64"></see> containing the first-dimension index
        /// of the element to set.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int64"></see> containing the second-dimension index
        /// of the element to set.
        /// </param>
        [DispId(52)]
        public void SetValue(Control value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Windows.Forms.Control)value, index1, index2);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in the specified position
        /// in a three-dimensional <see cref="Control">Control</see> to the specified
        /// value.
        /// </summary>
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="index1">
        /// A <see cref="System.Int32"></see> containing the first-dimension index
        /// of the element to set.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int32"></see> containing the second-dimension index
        /// of the element to set.
        /// </param>
        /// <param name="index3">
        /// A <see cref="System.Int32"></see> containing the third-dimension index
        /// of the element to set.
        /// </param>
        [DispId(53)]
        public void SetValue(Control value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Windows.Forms.Control)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a <see cref="Control">Control</see> element in the specified position
        /// in a three-dimensional <see cref="Control">Control</see> to the specified
        /// value.
        /// <remarks>
        /// Long is only supported for arrays with large count of elements.
        /// </remarks>
        /// </summary>
        /// <param name="value">The new <see cref="Control.GetType()">Control value type</see> for the specified element..</param>
        /// <param name="index1">
        /// A <see cref="System.Int64"></see> containing the first-dimension index
        /// of the element to set.
        /// </param>
        /// <param name="index2">
        /// A <see cref="System.Int64"></see> containing the second-dimension index
        /// of the element to set.
        /// </param>
        /// <param name="index3">
        /// A <see cref="System.Int64"></see> containing the third-dimension index
        /// of the element to set.
        /// </param>
        [DispId(54)]
        public void SetValue(Control value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Windows.Forms.Control)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire <see cref="Control">Control</see> using the default comparer.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // The default comparer needs the elements to implement IComparable. Otherwise
            // InvalidOperationException is thrown.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of <see cref="Control[]">Control[]</see> objects based
        /// on the keys in the first <see cref="Control">Control[]</see> using the <see cref="IComparer">System.Collections.Generic.IComparer</see> generic interface.
        /// </summary>
        /// <param name="keys">
        /// The <see cref="Control">Control[]</see> that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The <see cref="Control">Control[]</see> that contains the items that correspond
        /// to each of the keys in the <paramref name="keys"/> <see cref="Control">Control[]</see>.
        /// </param>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This sorts the two arrays passed in, not the wrapped one. items is reordered
            // alongside keys and may be null.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorts the elements in an <see cref="Control">Control</see>. The sort uses the specified <see cref="IComparer">System.Collections.IComparer</see> object to determine
        /// the order of the array elements.
        /// </summary>
        /// <param name="comparer">
        /// The <see cref="IComparer">System.Collections.IComparer</see> object to use
        /// when comparing elements. -or- null to use the <see cref="System.IComparable.CompareTo(object)">System.IComparable.CompareTo(object)</see> implementation of each element.
        /// </param>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null wrapper becomes a null comparer, so the elements' IComparable implementation
            // is used.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of <see cref="Control">Control</see> objects based on the keys in the first
        /// <see cref="Control">Control</see> using the specified <see cref="IComparer">System.Collections.Generic.IComparer</see> generic interface.
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional System.Array that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The one-dimensional System.Array that contains the items that correspond
        /// to each of the keys in the keys System.Array.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer">System.Collections.IComparer</see> to use when comparing elements.
        ///  -or-
        ///null to use the <see cref="System.IComparable.CompareTo(object)">System.IComparable.CompareTo(object)</see> implementation of each element.
        /// </param>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // Like Sort(keys, items), this acts on the arguments only and leaves _array untouched.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sorts the elements in a range of elements in <see cref="Control">Control</see> using the
        /// default comparer.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">
        /// The number of elements in the range to sort.
        /// </param>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only [index, index + length). Elements outside that range stay where they are.
            System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of <see cref="Control">Control</see> objects based on
        /// the keys in the first <see cref="Control">Control</see> using the specified
        /// <see cref="IComparer">System.Collections.Generic.IComparer</see>.
        /// </summary>
        /// <param name="keys">
        /// The <see cref="Control">Control</see> that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The <see cref="Control">Control</see> that contains the items that correspond
        /// to each of the keys in the <paramref name="keys"/> array.
        /// </param>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements in the range to sort.
        /// </param>
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            // The range applies to both keys and items, and the wrapped array is untouched.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in <see cref="Control">Control</see> using the
        /// specified comparer.
        /// </summary>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="comparer">
        /// The System.Collections.Generic.IComparer implementation to use when comparing
        /// elements, or null to use <see cref="System.IComparable.CompareTo(object)">System.IComparable.CompareTo(object)</see> implementation of each element..
        /// </param>
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a pair of <see cref="Control">Control[]</see> objects
        /// based on the keys in the first <see cref="Control">Control[]</see>, using
        /// the specified comparer. index and System.Length specify the range to sort.
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional System.Array that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The one-dimensional System.Array that contains the items that correspond
        /// to each of the keys in the keys System.Array.
        /// </param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">
        /// The number of elements in the range to sort.
        /// </param>
        /// <param name="comparer">
        /// The <see cref="IComparer">System.Collections.IComparer</see> to use when comparing elements,
        /// or null to use the <see cref="System.IComparable.CompareTo(object)">System.IComparable.CompareTo(object)</see> implementation of each element.
        /// </param>
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            // This acts on the passed arrays, with the range and comparer applied to both.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType, so script callers see the wrapped array's type (for example
            // Control[]) instead of the wrapper's type.
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Gets the wrapped <see cref="System.Array"/> instance.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, not a copy.
            return _array;
        }
        /// <summary>
        /// Gets the internal system <see cref="System.IntPtr"/> of wrapped instance.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        /// <summary>
        /// Gets the managed <see cref="ClrObject">ClrObject</see> from wrapped instance.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        /// <summary>
        /// Gets the as <see cref="System.Array"/> representation from wrapped instance.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            // Same instance as Unwrap, typed for script callers.
            return (Array)(System.Array)_array;
        }
        /// <summary>		
        /// Sets the length of the array to the specified new length.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces _array with a new array. For example, going from 3 to 5 appends two nulls,
            // and going from 5 to 3 drops the last two. References to the old array obtained
            // earlier keep the old length. A negative newSize throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Uses base.GetType because GetType is hidden above, so this returns the wrapper's own
        /// type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// A read-only view over the current array. It sees later element writes but not a later
        /// Resize, which swaps in a new array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// The predicate is unwrapped and cast on every call, so a delegate that is not a
        /// Predicate&lt;Control&gt; fails with InvalidCastException on the first element. On an
        /// empty array it is never touched, and the result is false.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a =>
           {
               return ((Predicate<System.Windows.Forms.Control>) ClrUtils.UnwrapObject(match))(a);
           });
        }
        /// <summary>
        /// Returns null when no element matches. A matching null slot also returns null.
        /// </summary>
        [DispId(72)]
        public Control Find(GenericPredicate match)
        {
            return (Control)System.Array.Find(_array, a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        /// <summary>
        /// The Control[] result converts implicitly into a new wrapper over a fresh array. No
        /// matches gives an empty array, not null.
        /// </summary>
        [DispId(73)]
        public ControlArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        /// <summary>
        /// Returns -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        /// <summary>
        /// The search runs from startIndex to the end. startIndex may equal Length, and that
        /// returns -1.
        /// </summary>
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        /// <summary>
        /// The search covers [startIndex, startIndex + count). A range beyond the array throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count , a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        
        /// <summary>
        /// Returns null when nothing matches, searching from the end.
        /// </summary>
        [DispId(77)]
        public Control FindLast(GenericPredicate match)
        {
            return (Control)System.Array.FindLast(_array,  a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        /// <summary>
        /// The search runs backwards from startIndex to element 0.
        /// </summary>
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex,  a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        /// <summary>
        /// The search covers count elements ending at startIndex. For example, startIndex 4 and
        /// count 2 check elements 4 and 3.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        /// <summary>
        /// The action must wrap an Action&lt;Control&gt;, and it is unwrapped and cast once per
        /// element. On an empty array it is never invoked.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a =>
            {
                 ((Action<System.Windows.Forms.Control>) ClrUtils.UnwrapObject(action))(a);
            });
        }
        /// <summary>
        /// Returns true for an empty array, because no element fails the predicate.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a =>
            {
                return ((Predicate<System.Windows.Forms.Control>)ClrUtils.UnwrapObject(match))(a);
            });
        }
    }
}
