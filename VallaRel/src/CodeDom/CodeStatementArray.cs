#region Using directives

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using CNSys = VallaRel.Collections;
using CNCol = VallaRel.Collections;

#endregion

namespace VallaRel.CodeDom
{
    /// <summary>
    /// Represents an array of VallaRel.CodeDom.CodeStatement objects.
    /// </summary>
    public class CodeStatementArray : IClrObject
    {
        /// <summary>
        /// The single backing store. Arrays passed in through the constructors or
        /// conversions share this reference, so writes through one are visible in all of them until
        /// Resize swaps it for a new array.
        /// </summary>
        System.CodeDom.CodeStatement[] _array;
        #region Construction

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a CodeStatement[] or an
        /// array of a type derived from it. A derived array such as CodeExpressionStatement[] is
        /// accepted by array covariance, and later SetValue calls with a different statement type
        /// then throw ArrayTypeMismatchException.
        /// </summary>
        public CodeStatementArray(System.Array array)
        {
            _array = (System.CodeDom.CodeStatement[])array;
        }

        /// <summary>
        /// The array is stored by reference, not copied, and a null argument is stored as null.
        /// </summary>
        public CodeStatementArray(System.CodeDom.CodeStatement[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Initializes a new instance of the VallaRel.CodeDom.CodeStatementArray class that is empty 
        /// and has the specified initial capacity.
        /// </summary>
        /// <param name="Capacity">The number of elements that the new array can initially store.</param>
        /// <returns>The new and empty VallaRel.CodeDom.CodeStatementArray with the specified capacity.</returns>
        public CodeStatementArray(int Capacity)
        {
            // All slots start as null. A negative capacity throws before any field is set.
            _array = new System.CodeDom.CodeStatement[Capacity];
        }

        /// <summary>
        /// The argument is resolved in a fixed order. A wrapped CodeStatementArray shares that
        /// wrapper's backing array, a wrapped array is unwrapped and cast, and any other object
        /// becomes a one-element array. A value that is none of these fails the final cast with
        /// InvalidCastException.
        /// </summary>
        public CodeStatementArray(ClrObject array)
        {
            // Unwrap is called twice here. Both calls must yield the same wrapper for the
            // shared-array case to hold.
            if (array.Unwrap() is CodeStatementArray)
                _array = (array.Unwrap() as CodeStatementArray)._array;
            else if (array.IsArray)
                _array = (System.CodeDom.CodeStatement[])ClrUtils.UnWrapArray((object)array);
            else
                _array = new System.CodeDom.CodeStatement[] { (System.CodeDom.CodeStatement)array.Unwrap() };
        }

        ~CodeStatementArray()
        {
            _array = null;
        }
        #endregion

        #region Conversions

        /// <summary>
        /// Defines an implicit conversion of a "System.CodeDom.CodeStatement[]" to a "VallaRel.CodeDom.CodeStatementArray".
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator CodeStatementArray(System.CodeDom.CodeStatement[] array)
        {
            // A null input gives a null wrapper rather than one around a null array, so callers
            // can keep testing for null.
            if (object.Equals(array, null)) return null;
            // The wrapper aliases the caller's array, so later changes through either side are
            // seen by both.
            return new CodeStatementArray((System.CodeDom.CodeStatement[])array);
        }
        /// <summary>
        /// Defines an implicit conversion of a "VallaRel.CodeDom.CodeStatementArray" to a "System.CodeDom.CodeStatement[]".
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator System.CodeDom.CodeStatement[](CodeStatementArray array)
        {
            // The raw backing array is returned, not a copy.
            if (object.Equals(array, null)) return null;
            return array._array;
        }

        /// <summary>
        /// Defines an implicit conversion of a "ClrObject" to a "VallaRel.CodeDom.CodeStatementArray".
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator CodeStatementArray(ClrObject array)
        {
            // A null input gives a null wrapper.
            if (object.Equals(array, null)) return null;
            return new CodeStatementArray(array);
        }
        /// <summary>
        /// Defines an implicit conversion of a "VallaRel.CodeDom.CodeStatementArray" to a "ClrObject".
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator ClrObject(CodeStatementArray array)
        {
            if (object.Equals(array, null)) return null;
            // The wrapper itself is boxed, so unwrapping the result on the other side reaches the
            // shared-array branch of the ClrObject constructor.
            return new ClrObject((object)array);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the VallaRel.CodeDom.CodeStatementArray has a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            // For a single-dimension .NET array this is always true. Any size change goes through
            // Resize, which allocates a new array.
            get { return _array.IsFixedSize; }
        }

        /// <summary>
        /// Gets a value indicating whether the VallaRel.CodeDom.CodeStatementArray is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        /// <summary>
        /// Gets a value indicating whether access to the VallaRel.CodeDom.CodeStatementArray is synchronized (thread-safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets a long integer indicating the total number of elements in all the dimensions of the VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            // The value comes from the int Length, so it never exceeds int.MaxValue.
            get { return _array.Length; }
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// A wrapped form of SyncRoot for hosts that cannot take a raw object. Locking on either
        /// form guards the same array only while no Resize has replaced it.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <param name="Index">The zero-based index of the element to get or set.</param>
        /// <returns>The element at the specified index.</returns>
        [DispId(8)]
        public VallaRel.CodeDom.CodeStatement this[int Index]
        {
            get { return GetValue(Index); }
            // The indexer only forwards to GetValue and SetValue, so the same bounds and type
            // rules apply.
            set { SetValue(value, Index); }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Searches an entire one-dimensional sorted VallaRel.CodeDom.CodeStatementArray for a specific element, using the VallaRel.IComparable generic interface implemented by each element of the VallaRel.CodeDom.CodeStatementArray and by the specified object.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [DispId(9)]
        public int BinarySearch(VallaRel.CodeDom.CodeStatement value)
        {
            // The array must already be sorted by the elements' own IComparable ordering, or the
            // result is undefined. A miss returns the bitwise complement of the insertion point:
            // with three elements and a value above all of them, the result is ~3, which is -4.
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeStatement)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted VallaRel.CodeDom.CodeStatementArray for a value using the specified VallaRel.IComparer interface.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The VallaRel.IComparer implementation to use when comparing elements.-or-null to use the VallaRel.IComparable implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [DispId(10)]
        public int BinarySearch(VallaRel.CodeDom.CodeStatement value, CNCol.IComparer comparer)
        {
            // A null comparer is passed on as null, so the elements' default comparison is used.
            // The array must be sorted with the same ordering that is used for the search.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.CodeDom.CodeStatement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted VallaRel.CodeDom.CodeStatementArray for a value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        [DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.CodeDom.CodeStatement value)
        {
            // The range index..index+length-1 must lie inside the array. A negative complement
            // from a miss still refers to a position in the whole array, not an offset within the
            // range.
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeStatement)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted VallaRel.CodeDom.CodeStatementArray for a value, using the specified VallaRel.IComparer interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The VallaRel.IComparer implementation to use when comparing elements.-or-null to use the VallaRel.IComparable implementation of each element.</param>
        /// <returns>The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
        [DispId(12)]
        public int BinarySearch(int index, int length, CodeStatement value, CNCol.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.CodeDom.CodeStatement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the VallaRel.CodeDom.CodeStatementArray to zero, to false, or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range of elements to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Cleared slots become null. The range must fit inside the array or an exception is
            // thrown before anything is cleared.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <returns>A shallow copy of the VallaRel.CodeDom.CodeStatementArray.</returns>
        [DispId(14)]
        public CodeStatementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CodeStatementArray((System.CodeDom.CodeStatement[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an VallaRel.CodeDom.CodeStatementArray starting at the specified source index and pastes them to another VallaRel.CodeDom.CodeStatementArray starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param>
        /// <param name="destinationArray">The VallaRel.CodeDom.CodeStatementArray that receives the data.</param>
        /// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The copy is all or nothing: if it fails partway, the destination is left unchanged.
            // Element types must be assignable without a downcast, otherwise
            // ArrayTypeMismatchException is thrown up front.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the destination starting at its index 0.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // When the destination is this same array and the ranges overlap, the copy still
            // behaves as if the source were read in full first.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public CNSys.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the current backing array. After a Resize it keeps iterating
            // the old one.
            return ClrUtils.Wrap<CNSys.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The wrapped interface targets the backing array, so cloning through it yields a new
            // array and not a new wrapper.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public CNSys.IList AsIList()
        {
            // Writes through the list reach this array, but Add and Remove throw because arrays
            // are fixed size.
            return ClrUtils.Wrap<CNSys.IList>(_array);
        }

        [DispId(25)]
        public CNSys.ICollection AsICollection()
        {
            return ClrUtils.Wrap<CNSys.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for the single-dimension array held here. Any other value
            // throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 for dimension 0 of a CodeStatement[].
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        ///  Gets the element at the specified index.
        /// </summary>
        /// <returns>  
        /// The element at the specified index.
        /// </returns>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        [DispId(30)]
        public VallaRel.CodeDom.CodeStatement GetValue(int index)
        {
            // The element is cast to the framework type first and then converted to the VallaRel
            // type. A null slot passes through both casts as null.
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue(index);
        }

        [DispId(31)]
        public VallaRel.CodeDom.CodeStatement GetValue(long index)
        {
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue(index);
        }
        
        /// <summary>
        /// Gets the value of the element at the specified position in the multidimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indices specifying the position of the element to get.</param>
        /// <returns>The value of the element at the specified position in the multidimensional VallaRel.CodeDom.CodeStatementArray.</returns>
        [DispId(32)]
        public VallaRel.CodeDom.CodeStatement GetValue(Int32Array indices)
        {
            // The indices array must hold exactly one entry per dimension, which here means one.
            // Any other count throws ArgumentException.
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the multidimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indices specifying the position of the element to get.</param>
        /// <returns>The value of the element at the specified position in the multidimensional VallaRel.CodeDom.CodeStatementArray.</returns>
        [DispId(33)]
        public VallaRel.CodeDom.CodeStatement GetValue(Int64Array indices)
        {
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the two-dimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the element to get.</param>
        /// <returns>The value of the element at the specified position in the two-dimensional VallaRel.CodeDom.CodeStatementArray.</returns>
        [DispId(34)]
        public VallaRel.CodeDom.CodeStatement GetValue(int index1, int index2)
        {
            // Two indices only fit a two-dimensional array. With the single-dimension array held
            // here this throws ArgumentException.
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public VallaRel.CodeDom.CodeStatement GetValue(long index1, long index2)
        {
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the three-dimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the element to get.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the element to get.</param>
        /// <returns>The value of the element at the specified position in the three-dimensional VallaRel.CodeDom.CodeStatementArray.</returns>
        [DispId(36)]
        public VallaRel.CodeDom.CodeStatement GetValue(int index1, int index2, int index3)
        {
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the three-dimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the element to get.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the element to get.</param>
        /// <returns>The value of the element at the specified position in the three-dimensional VallaRel.CodeDom.CodeStatementArray.</returns>
        [DispId(37)]
        public VallaRel.CodeDom.CodeStatement GetValue(long index1, long index2, long index3)
        {
            return (VallaRel.CodeDom.CodeStatement)(System.CodeDom.CodeStatement)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(VallaRel.CodeDom.CodeStatement value)
        {
            // Matching uses Equals on the framework statements. The result is -1 when nothing is
            // found, including on an empty array.
            return System.Array.IndexOf(_array, (System.CodeDom.CodeStatement)value);
        }

        [DispId(39)]
        public int IndexOf(VallaRel.CodeDom.CodeStatement value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeStatement)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(VallaRel.CodeDom.CodeStatement value, int startIndex, int count)
        {
            // The search covers startIndex..startIndex+count-1, and that range must fit inside the
            // array.
            return System.Array.IndexOf(_array, (System.CodeDom.CodeStatement)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference types this does nothing, so the contents stay as they
            // were.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(VallaRel.CodeDom.CodeStatement value)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeStatement)value);
        }

        [DispId(43)]
        public int LastIndexOf(VallaRel.CodeDom.CodeStatement value, int startIndex)
        {
            // The search runs backwards from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeStatement)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(VallaRel.CodeDom.CodeStatement value, int startIndex, int count)
        {
            // The range runs backwards: startIndex is its last element, and count elements are
            // checked down toward the start.
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeStatement)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, int index)
        {
            // The converted value must be assignable to the runtime element type of the backing
            // array, which can be narrower than CodeStatement through covariance.
            _array.SetValue((System.CodeDom.CodeStatement)value, index);
        }

        [DispId(48)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, long index)
        {
            _array.SetValue((System.CodeDom.CodeStatement)value, index);
        }

        /// <summary>
        /// Sets the VallaRel.CodeDom.CodeStatement value of the element at the specified position in the multidimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="value">The new VallaRel.CodeStatement value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indices specifying the position of the element to set.</param>
        [DispId(49)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, Int32Array indices)
        {
            _array.SetValue((System.CodeDom.CodeStatement)value, (int[])indices);
        }

        /// <summary>
        /// Sets the VallaRel.CodeDom.CodeStatement value of the element at the specified position in the multidimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="value">The new VallaRel.CodeDom.CodeStatement value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indices specifying the position of the element to set.</param>
        [DispId(50)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, Int64Array indices)
        {
            _array.SetValue((System.CodeDom.CodeStatement)value, (long[])indices);
        }

        /// <summary>
        /// Sets the VallaRel.CodeDom.CodeStatement value of the element at the specified position in the two-dimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the element to set.</param>
        [DispId(51)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, int index1, int index2)
        {
            _array.SetValue((System.CodeDom.CodeStatement)value, index1, index2);
        }

        /// <summary>
        /// Sets the VallaRel.CodeDom.CodeStatement value of the element at the specified position in the two-dimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the element to set.</param>
        [DispId(52)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, long index1, long index2)
        {
            _array.SetValue((System.CodeDom.CodeStatement)value, index1, index2);
        }

        /// <summary>
        /// Sets the VallaRel.CodeDom.CodeStatement value of the element at the specified position in the three-dimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the element to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the element to set.</param>
        [DispId(53)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.CodeDom.CodeStatement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets the VallaRel.CodeDom.CodeStatement value of the element at the specified position in the three-dimensional VallaRel.CodeDom.CodeStatementArray.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the element to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the element to set.</param>
        [DispId(54)]
        public void SetValue(VallaRel.CodeDom.CodeStatement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.CodeDom.CodeStatement)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses each element's IComparable. Elements that do not implement it cause
            // InvalidOperationException. On an empty or one-element array it returns at once.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Only the two passed arrays are sorted, by the order of keys. The contents of this
            // instance are neither read nor changed.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(CNCol.IComparer comparer)
        {
            // A null comparer falls back to the elements' IComparable.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, CNCol.IComparer comparer)
        {
            // Works only on the passed keys and items. This instance's array is not involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Only the range index..index+length-1 is reordered; elements outside it stay in
            // place.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, CNCol.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, CNCol.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region Methods

        /// <summary>
        /// This hides object.GetType and reports the runtime type of the backing array, not of the
        /// wrapper.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // A new array is allocated and the reference replaced, so clones and aliases made
            // before now keep the old array. Growing pads the new slots with null, shrinking drops
            // the tail, and a negative size throws.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own runtime type, the opposite of GetType above.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public CNCol.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current backing array. It reflects element writes but
            // not a later Resize.
            return ClrUtils.Wrap<CNCol.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The host predicate is unwrapped on every element call, and it must unwrap to
            // Predicate<System.CodeDom.CodeStatement> or the first call throws
            // InvalidCastException. On an empty array it is never unwrapped, so a wrong type goes
            // unnoticed and the result is false.
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public VallaRel.CodeDom.CodeStatement Find(GenericPredicate match)
        {
            // Returns null when nothing matches, so a null element that matches cannot be told
            // apart from no match.
            return (CodeStatement)System.Array.Find(_array, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public CodeStatementArray FindAll(GenericPredicate match)
        {
            // The result always wraps a new array. No matches give a wrapper around an empty
            // array, never null.
            return (CodeStatementArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches, and the predicate runs in index order until the
            // first hit.
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // The range startIndex..startIndex+count-1 must fit inside the array before any
            // element is tested.
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public VallaRel.CodeDom.CodeStatement FindLast(GenericPredicate match)
        {
            return (CodeStatement)System.Array.FindLast(_array, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backwards over count elements ending at startIndex.
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The host action must unwrap to Action<System.CodeDom.CodeStatement>. If the action
            // throws, the remaining elements are skipped and the exception propagates.
            System.Array.ForEach(_array, (a) => { ((System.Action<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(action))(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array yields true without invoking the predicate. Testing stops at the
            // first false.
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.CodeDom.CodeStatement>)ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
