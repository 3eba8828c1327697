using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using VallaRel.Common;
using System.Reflection;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;
using Assembly = VallaRel.Reflection.Assembly;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// Wraps a one-dimensional Expression[] so COM and scripting hosts can reach System.Array
    /// operations through stable DispIds. Every member delegates to the wrapped array, so any
    /// mutation made here is visible to every other holder of the same array reference.
    /// </summary>
    public class ExpressionArray : IClrObject
    {
        /// <summary>
        /// The wrapped array. The constructors that take an array keep the caller's reference
        /// without copying it, so this wrapper and the caller share storage.
        /// </summary>
        System.Linq.Expressions.Expression[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime array is an Expression[] or an
        /// array of a type derived from Expression. Array covariance allows the derived case, and a
        /// later store of a different Expression subtype then throws ArrayTypeMismatchException.
        /// </summary>
        public ExpressionArray(System.Array array)
        {
            // A null argument passes through the cast, leaving _array null, so every later member
            // call throws NullReferenceException.
            _array = (System.Linq.Expressions.Expression[])array;
        }

        public ExpressionArray(System.Linq.Expressions.Expression[] array)
        {
            // Shares the caller's array rather than copying it, so changes made through either
            // side are seen by both.
            _array = array;
        }

        /// <summary>
        /// Construct an Expression Array with Just Capacity
        /// </summary>
        public ExpressionArray(int Capacity)
        {
            // Every slot starts null. A negative Capacity throws OverflowException, and zero gives
            // an empty array whose searches return -1.
            _array = new System.Linq.Expressions.Expression[Capacity];
        }

        /// <summary>
        /// Constructs the array from a wrapped CLR object: another ExpressionArray,
        /// an array of expressions, or a single expression.
        /// </summary>
        /// <param name="array"></param>
        public ExpressionArray(ClrObject array)
        {
            // The checks run in a fixed order. A wrapped ExpressionArray is tested before the
            // generic array test so that it shares the other wrapper's storage instead of being
            // unwrapped and converted again.
            if (array.Unwrap() is ExpressionArray)
            {
                // Shares the other wrapper's array by reference, so both wrappers see each other's
                // writes and resizes made before this point. A later Resize on either wrapper
                // replaces only that wrapper's array.
                _array = ((ExpressionArray)array.Unwrap())._array;
                return;
            }
            // The IsArray branch expects the unwrapped array to be castable to Expression[]. Any
            // other element type throws at the cast.
            if (array.IsArray)
            {
                _array = (System.Linq.Expressions.Expression[])ClrUtils.UnWrapArray((object)array);
                return;
            }
            // A single non-array value becomes a one-element array. An object that is not an
            // Expression throws InvalidCastException here.
            _array = new System.Linq.Expressions.Expression[1] { (System.Linq.Expressions.Expression)array.Unwrap() };
        }

        /// <summary>
        /// Garbage collection routine for this object
        /// </summary>
        ~ExpressionArray()
        {
            // Only drops this wrapper's reference. The array itself stays alive while any other
            // holder keeps it, including the caller of the array constructors.
            _array = null;
        }

        /// <summary>
        /// Walk thru transitions to the CLR world
        /// </summary>
        public static implicit operator ExpressionArray(System.Linq.Expressions.Expression[] array)
        {
            // Keeps null as null across the conversion instead of producing a wrapper around a
            // null array.
            if (array == null) { return null; }
            return new ExpressionArray(array);
        }

        /// <summary>
        /// Walk thru transitions to the DLR world
        /// </summary>
        public static implicit operator System.Linq.Expressions.Expression[](ExpressionArray array)
        {
            if (array == null) { return null; }
            // Returns the live internal array rather than a copy, so a caller that writes to it
            // changes this wrapper's contents.
            return array._array;
        }

        /// <summary>
        /// Walk thru transitions to the CLR world
        /// </summary>
        public static implicit operator ExpressionArray(ClrObject array)
        {
            // Compares with a cast to ClrObject so that ClrObject's own equality operator is used,
            // instead of a reference check against this wrapper type.
            if (array == (ClrObject)null) { return null; }
            return new ExpressionArray(array);
        }

        /// <summary>
        /// Walk thru transitions to the DLR world
        /// </summary>
        public static implicit operator ClrObject(ExpressionArray array)
        {
            if (array == null) { return null; }
            // Wraps this wrapper itself, not the inner array. The ExpressionArray(ClrObject)
            // constructor recognises this case and shares the same array again.
            return new ClrObject(array);
        }

        /// <summary>
        /// Gets a value indicating whether the System.Array has a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        /// <summary>
        /// Gets a value indicating whether the System.Array is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        /// <summary>
        /// Gets a value indicating whether access to the System.Array is synchronized (thread safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(3)]
        public int Length { get { return _array.Length; } }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }

        /// <summary>
        /// Gets the rank (number of dimensions) of the System.Array.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Gets or sets the Expression at the specified index for this array.
        /// </summary>
        /// <param name="Index"></param>
        [DispId(8)]
        public Expression this[int Index]
        {
            // The indexer routes through the one-dimensional GetValue and SetValue overloads,
            // which go through System.Array's boxed access path.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted array for a specific element,using the
        /// System.IComparable<Expression> generic interface implemented by
        /// each element of the System.Array and by the specified object.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value
        /// is found. If value is not found and value is less than one or more elements
        /// in array, a negative number which is the bitwise complement of the index
        /// of the first element that is larger than value. If value is not found
        /// and value is greater than any of the elements in array, a negative number
        /// which is the bitwise complement of (the index of the last element plus 1).
        /// If this method is called with a non-sorted array, the return value can be
        /// incorrect and a negative number could be returned, even though value is
        /// present in array.</returns>
        [DispId(9)]
        public int BinarySearch(Expression value)
        {
            // Uses the generic overload, so with no comparer every element must implement
            // IComparable<Expression> or the call throws InvalidOperationException. Results are
            // meaningful only when the array is already sorted.
            return System.Array.BinarySearch<System.Linq.Expressions.Expression>(_array, (System.Linq.Expressions.Expression)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted array for a value,
        /// using the specified System.Collections.Generic.IComparer<Expression>
        /// generic interface.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.Collections.Generic.IComparer<Expression> implementation
        /// to use when comparing elements.
        /// -or- 
        /// null to use the IComparable<Expression> generic interface implementation
        /// of each element.</param>
        /// <returns>The index of the specified value in the array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. 
        /// If value is not found and value is greater than any of the elements in array,
        /// a negative number which is the bitwise complement of (the index of the last
        /// element plus 1). 
        /// If this method is called with a non-sorted array, the return value can be
        /// incorrect and a negative number could be returned, even if value is
        /// present in array.
        /// </returns>
        [DispId(10)]
        public int BinarySearch(Expression value, IComparer comparer)
        {
            // A null wrapper comparer maps to a null comparer, which makes System.Array fall back
            // to each element's IComparable. A non-null wrapper passes its underlying object,
            // which must be a System.Collections.IComparer.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Linq.Expressions.Expression)value, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted array for a value,
        /// using the System.Collections.Generic.IComparer<Expression> generic
        /// interface implemented by each element of the System.Array and by the
        /// specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value
        /// is found. If value is not found and value is less than one or more elements
        /// in array, a negative number which is the bitwise complement of the index
        /// of the first element that is larger than value. If value is not found
        /// and value is greater than any of the elements in array, a negative number
        /// which is the bitwise complement of (the index of the last element plus 1).
        /// If this method is called with a non-sorted array, the return value can be
        /// incorrect and a negative number could be returned, even if value is present
        /// in array.</returns>
        [DispId(11)]
        public int BinarySearch(int index, int length, Expression value)
        {
            return System.Array.BinarySearch<System.Linq.Expressions.Expression>(_array, index, length, (System.Linq.Expressions.Expression)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted array for a value,
        /// using the specified System.Collections.Generic.IComparer<Expression>
        /// generic interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <param name="comparer">The System.Collections.Generic.IComparer<Expression> implementation
        /// to use when comparing elements.
        /// -or- 
        /// null to use the IComparable<Expression> generic interface implementation
        /// of each element.</param>
        /// <returns>The index of the specified value in the array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. 
        /// If value is not found and value is greater than any of the elements in array,
        /// a negative number which is the bitwise complement of (the index of the last
        /// element plus 1). 
        /// If this method is called with a non-sorted array, the return value can be
        /// incorrect and a negative number could be returned, even if value is
        /// present in array.
        /// </returns>
        [DispId(12)]
        public int BinarySearch(int index, int length, Expression value, IComparer comparer)
        {
            // The index and length must lie inside the array. For example, with Length 5, index 3
            // and length 3 throws ArgumentException.
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Linq.Expressions.Expression)value, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in an array to the default value of each element
        /// type.
        /// </summary>
        /// <param name="index">A System.Int32 including the starting index of the range of elements to clear.</param>
        /// <param name="length">A System.Int32 representing the number of elements to clear.</param>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Expression is a reference type, so clearing writes null into each slot of the range.
            // Later wrapper reads such as GetValue then return null for those slots.
            System.Array.Clear((System.Array)_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        /// <returns>A shallow copy of the System.Array.</returns>
        [DispId(14)]
        public ExpressionArray Clone()
        {
            // The clone is shallow. It gets a new array, but the Expression nodes are shared with
            // the original.
            return new ExpressionArray((System.Linq.Expressions.Expression[])_array.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the
        /// specified destination index. Guarantees that all changes are undone if the
        /// copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">A System.Int32 representing the index in the source array at which
        /// copying begins.</param>
        /// <param name="destinationArray">The System.Array that contains the data to copy.</param>
        /// <param name="destinationIndex">A System.Int32 representing the index in the destination array
        /// at which storing begins.</param>
        /// <param name="length">A System.Int32 representing the number of elements to copy.</param>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy either completes or leaves the destination unchanged. The
            // destination element type must accept Expression without casting or boxing, or it
            // throws ArrayTypeMismatchException.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element.
        /// The length is specified as a 32-bit integer.
        /// </summary>
        /// <param name="destinationArray">The System.Array that contains the data to copy.</param>
        /// <param name="length">A System.Int32 representing the number of elements to copy.</param>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays. The length must not exceed either array's
            // length.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element.
        /// The length is specified as a 64-bit integer.
        /// </summary>
        /// <param name="destinationArray">The System.Array that contains the data to copy.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.
        /// The integer must be between zero and System.Int32.MaxValue, inclusive.</param>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The length must be between 0 and Int32.MaxValue, or System.Array throws
            // ArgumentOutOfRangeException.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A System.Int32 representing the index in the source array at which
        /// copying begins.</param>
        /// <param name="destinationArray">The System.Array that contains the data to copy.</param>
        /// <param name="destinationIndex">A System.Int32 representing the index in the destination array
        /// at which storing begins.</param>
        /// <param name="length">A System.Int32 representing the number of elements to copy.</param>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="sourceIndex">A 64-bit integer that represents the index in the source array at
        /// which copying begins.</param>
        /// <param name="destinationArray">The System.Array that contains the data to copy.</param>
        /// <param name="destinationIndex">A 64-bit integer that represents the index in the destination
        /// array at which storing begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy. The
        /// integer must be between zero and System.Int32.MaxValue, inclusive.</param>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // All 64-bit arguments must still fit in Int32, because System.Array checks them
            // before copying.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the
        /// specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements
        /// copied from the current System.Array.</param>
        /// <param name="index">A 32-bit integer that represents the index in array at which copying
        /// begins. </param>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must be one-dimensional, with at least Length free slots from index
            // onward. For example, 3 elements copied at index 2 need a destination length of at
            // least 5.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the
        /// specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">The one-dimensional System.Array that is the destination of the elements
        /// copied from the current System.Array.</param>
        /// <param name="index">A 64-bit integer that represents the index in array at which copying
        /// begins.</param>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns as IEnumerator for this array
        /// </summary>
        [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            // Each of these As... accessors hands out a host-facing view over the same array, not
            // a copy, so writes made through the IList view reach this wrapper.
            return _array.GetEnumerator().Wrap<Collections.IEnumerator>();
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        [DispId(24)]
        public Collections.IList AsIList()
        {
            return _array.Wrap<Collections.IList>();
        }
        [DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return _array.Wrap<Collections.ICollection>();
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the System.Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to be
        /// determined.</param>
        /// <returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified
        /// dimension of the System.Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to be
        /// determined.</param>
        /// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose starting index needs to
        /// be determined.</param>
        /// <returns>The index of the first element of the specified dimension in the array.</returns>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose upper bound needs to
        /// be determined.</param>
        /// <returns>The index of the last element of the specified dimension in the array, or
        /// -1 if the specified dimension is empty.</returns>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // On an empty array this returns -1, because the lower bound is 0 and the length is 0.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array.
        /// The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element
        /// to get.</param>
        /// <returns>The value at the specified position in the one-dimensional System.Array.</returns>
        [DispId(30)]
        public Expression GetValue(int index)
        {
            // The double cast first narrows the boxed object to the CLR Expression, then converts
            // it to the wrapper Expression. Only dimension-0 access works on this one-dimensional
            // array.
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array.
        /// The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element
        /// to get.</param>
        /// <returns>The value at the specified position in the one-dimensional System.Array.</returns>
        [DispId(31)]
        public Expression GetValue(long index)
        {
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying
        /// the position of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional System.Array.</returns>
        [DispId(32)]
        public Expression GetValue(Int32Array indices)
        {
            // The indices array must have exactly one entry, because the wrapped array always has
            // rank 1. Any other count throws ArgumentException.
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying
        /// the position of the System.Array element to get.</param>
        /// <returns>The value at the specified position in the multidimensional System.Array.</returns>
        [DispId(33)]
        public Expression GetValue(Int64Array indices)
        {
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array.The indexes are
        /// specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array
        /// element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array
        /// element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional System.Array.</returns>
        [DispId(34)]
        public Expression GetValue(int index1, int index2)
        {
            // The two- and three-index overloads always throw ArgumentException, because the
            // wrapped array is one-dimensional. They exist only to mirror System.Array.
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array.The indexes are
        /// specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array
        /// element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array
        /// element to get.</param>
        /// <returns>The value at the specified position in the two-dimensional System.Array.</returns>
        [DispId(35)]
        public Expression GetValue(long index1, long index2)
        {
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array.The
        /// indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array
        /// element to get.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array
        /// element to get.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array
        /// element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional System.Array.</returns>
        [DispId(36)]
        public Expression GetValue(int index1, int index2, int index3)
        {
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array.The
        /// indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array
        /// element to get.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array
        /// element to get.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array
        /// element to get.</param>
        /// <returns>The value at the specified position in the three-dimensional System.Array.</returns>
        [DispId(37)]
        public Expression GetValue(long index1, long index2, long index3)
        {
            return (Expression)(System.Linq.Expressions.Expression)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified objectExpression and returns the index of the first occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The objectExpression to locate in this instance.</param>
        /// <returns>The index of the first occurrence of value.</returns>
        [DispId(38)]
        public int IndexOf(Expression value)
        {
            // Matches use EqualityComparer<Expression>.Default, which for expression nodes means
            // reference identity. A structurally equal but distinct tree is not found. A miss
            // returns -1.
            return System.Array.IndexOf<System.Linq.Expressions.Expression>(_array, (System.Linq.Expressions.Expression)value);
        }

        /// <summary>
        /// Searches for the specified objectExpression and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the specified index to the last element.
        /// </summary>
        /// <param name="value">The objectExpression to locate in this instance.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <returns>The index of the first occurrence of value in the range of elements in array
        /// that extends from startIndex to the last element, if found; otherwise,
        /// the lower bound of the array minus 1.</returns>
        [DispId(39)]
        public int IndexOf(Expression value, int startIndex)
        {
            return System.Array.IndexOf<System.Linq.Expressions.Expression>(_array, (System.Linq.Expressions.Expression)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified objectExpression and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that starts
        /// at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The objectExpression to locate in this instance.</param>
        /// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
        /// <param name="count">The number of elements to search.</param>
        /// <returns>The index of the first occurrence of value in the range of elements in array
        /// that starts at startIndex and contains the number of elements specified
        /// in count, if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(40)]
        public int IndexOf(Expression value, int startIndex, int count)
        {
            // startIndex + count must not exceed Length. An empty array accepts startIndex 0 with
            // count 0 and returns -1.
            return System.Array.IndexOf<System.Linq.Expressions.Expression>(_array, (System.Linq.Expressions.Expression)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default
        /// constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // Initialize has no effect on reference-type elements, so this leaves the contents
            // unchanged.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified objectExpression and returns the index of the last occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The objectExpression to locate in this instance.</param>
        /// <returns>The index of the last occurrence of value within the entire array, if found;
        /// otherwise, the lower bound of the array minus 1.</returns>
        [DispId(42)]
        public int LastIndexOf(Expression value)
        {
            return System.Array.LastIndexOf<System.Linq.Expressions.Expression>(_array, (System.Linq.Expressions.Expression)value);
        }

        /// <summary>
        /// Searches for the specified objectExpression and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the first element to the specified index.
        /// </summary>
        /// <param name="value">The objectExpression to locate in this instance.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in
        /// array that extends from the first element to startIndex, if found; otherwise,
        /// the lower bound of the array minus 1.</returns>
        [DispId(43)]
        public int LastIndexOf(Expression value, int startIndex)
        {
            // The search runs backward from startIndex toward 0. For example, with Length 5,
            // startIndex 4 and count 2 examine indices 4 and 3.
            return System.Array.LastIndexOf<System.Linq.Expressions.Expression>(_array, (System.Linq.Expressions.Expression)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified objectExpression and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that contains
        /// the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The objectExpression to locate in this instance.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <returns>The index of the last occurrence of value within the range of elements in
        /// array that contains the number of elements specified in count and ends
        /// at startIndex, if found; otherwise, the lower bound of the array minus
        /// 1.</returns>
        [DispId(44)]
        public int LastIndexOf(Expression value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Linq.Expressions.Expression>(_array, (System.Linq.Expressions.Expression)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of elements in the section to reverse.</param>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array,index,length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 32-bit integer that represents the position of the System.Array element
        /// to set.</param>
        [DispId(47)]
        public void SetValue(Expression value, int index)
        {
            // The value is stored through System.Array, so an Expression whose type doesn't match
            // the actual element type throws ArrayTypeMismatchException.
            _array.SetValue((System.Linq.Expressions.Expression)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index">A 64-bit integer that represents the position of the System.Array element
        /// to set.</param>
        [DispId(48)]
        public void SetValue(Expression value, long index)
        {
            _array.SetValue((System.Linq.Expressions.Expression)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying
        /// the position of the element to set.</param>
        [DispId(49)]
        public void SetValue(Expression value, Int32Array indices)
        {
            _array.SetValue((System.Linq.Expressions.Expression)value, (int[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying
        /// the position of the element to set.</param>
        [DispId(50)]
        public void SetValue(Expression value, Int64Array indices)
        {
            _array.SetValue((System.Linq.Expressions.Expression)value, (long[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array
        /// element to set.</param>
        [DispId(51)]
        public void SetValue(Expression value, int index1, int index2)
        {
            _array.SetValue((System.Linq.Expressions.Expression)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array
        /// element to set.</param>
        [DispId(52)]
        public void SetValue(Expression value, long index1, long index2)
        {
            _array.SetValue((System.Linq.Expressions.Expression)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array
        /// element to set.</param>
        [DispId(53)]
        public void SetValue(Expression value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Linq.Expressions.Expression)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">The new value for the specified element.</param>
        /// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array
        /// element to set.</param>
        /// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array
        /// element to set.</param>
        [DispId(54)]
        public void SetValue(Expression value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Linq.Expressions.Expression)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the System.IComparable<Expression>
        ///  generic interface implementation of each element of the System.Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // With no comparer, System.Array needs IComparable<Expression> on the elements, which
            // plain expression nodes lack. Sorting two or more non-null elements then throws
            // InvalidOperationException.
            System.Array.Sort<System.Linq.Expressions.Expression>(_array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and
        /// the other contains the corresponding items) based on the keys in the first
        /// System.Array using the System.IComparable<Expression>
        /// generic interface implementation of each key.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the
        /// keys in the keys System.Array.
        /// -or-
        /// null to sort only the keys System.Array.</param>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // The keys-and-items sort acts only on the arrays passed in, not on this wrapper's
            // array. Items may be null, in which case only the keys are sorted.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the specified
        /// System.Collections.Generic.IComparer<Expression>
        /// generic interface.
        /// </summary>
        /// <param name="comparer">The System.Collections.Generic.IComparer<Expression> implementation
        /// to use when comparing elements.
        /// -or- 
        /// null to use the IComparable<Expression> generic interface implementation
        /// of each element.</param>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and
        /// the other contains the items) based on the keys in the first System.Array
        /// using the System.Collections.Generic.IComparer<Expression> generic interface.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the
        /// keys in the keys System.Array</param>
        /// <param name="comparer">The System.Collections.Generic.IComparer<Expression> implementation
        /// to use when comparing elements.
        /// -or- 
        /// null to use the IComparable<Expression> generic interface implementation
        /// of each element.</param>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array
        /// using the System.IComparable<Expression> generic interface implementation
        /// of each element of the System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.Linq.Expressions.Expression>(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects
        /// (one contains the keys and the other contains the corresponding items) based
        /// on the keys in the first System.Array using the specified System.Collections.Generic.IComparer<Expression>
        /// generic interface.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the
        /// keys in the keys System.Array.
        /// -or- 
        /// null to sort only the keys System.Array.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array
        /// using the specified System.Collections.Generic.IComparer<Expression>
        /// generic interface.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The System.Collections.Generic.IComparer<Expression> implementation
        /// to use when comparing elements.
        /// -or- 
        /// null to use the IComparable<Expression> generic interface implementation
        /// of each element.</param>
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index,  length,  comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects
        /// (one contains the keys and the other contains the corresponding items) based
        /// on the keys in the first System.Array using the specified System.Collections.Generic.IComparer<Expression>
        /// generic interface.
        /// </summary>
        /// <param name="keys">The one-dimensional System.Array that contains the keys to sort.</param>
        /// <param name="items">The one-dimensional System.Array that contains the items that correspond to the
        /// keys in the keys System.Array.
        /// -or- 
        /// null to sort only the keys System.Array.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The System.Collections.Generic.IComparer<Expression> implementation
        /// to use when comparing elements.
        /// -or- 
        /// null to use the IComparable<Expression> generic interface implementation
        /// of each element.</param>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the CLR System.Type for this object
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            // This hides object.GetType with the wrapped array's type so hosts see Expression[].
            // GetWrappedType gives the wrapper's own type.
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Gets the internal CLR object for this wrapper object.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        /// <summary>
        ///returns the Array as a void *.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            // AsPointer is a helper from this library applied to the array reference.
            return _array.AsPointer();
        }

        /// <summary>
        /// Gets the internal CLR object for this wrapper object
        /// as a Common.ClrObject
        /// </summary>
        [DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        /// <summary>
        /// Gets the internal CLR object for this wrapper object
        /// as a System.Array
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Sets the number of elements in the specified one-dimensional System.Array.If
        /// the specified new size is smaller than its current size, the System.Array
        /// is truncated and elements are lost. If the specified new size is larger,
        /// the System.Array is expanded and the new elements are null.
        /// </summary>
        /// <param name="newSize">The size of the new array.</param>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Resize allocates a new array and rebinds only this wrapper's field. Other wrappers
            // or callers that shared the old array keep the old size and no longer see this
            // wrapper's writes. A negative newSize throws ArgumentOutOfRangeException.
            System.Array.Resize<System.Linq.Expressions.Expression>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding method above, giving the wrapper
            // type rather than Expression[].
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gets a wrapper around the current System.Array that enables the array to
        /// be treated as read-only.
        /// </summary>
        /// <returns>A System.Collections.ObjectModel.ReadOnlyCollection<Expression>
        /// wrapper around the current System.Array.</returns>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the live array, so later SetValue calls show through the
            // view. A Resize, however, detaches the view from this wrapper.
            return System.Array.AsReadOnly<System.Linq.Expressions.Expression>(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Determines whether the specified array contains elements that match the conditions
        /// defined by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate<Expression> delegate that represents the conditions
        /// to search for.</param>
        /// <returns>true if the System.Array contains one or more elements that match the conditions
        /// defined by the specified predicate; otherwise, false.</returns>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The host predicate is unwrapped on every element and must hold a
            // Predicate<Expression>, or the cast throws InvalidCastException on the first element.
            // On an empty array it is never invoked, so Exists returns false.
            return System.Array.Exists<System.Linq.Expressions.Expression>(_array, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the first occurrence within the entire System.Array.
        /// </summary>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for type Expression.</returns>
        [DispId(72)]
        public Expression Find(GenericPredicate match)
        {
            // When nothing matches, Find returns null, which is the default for the reference
            // type.
            return (Expression)System.Array.Find<System.Linq.Expressions.Expression>(_array, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified
        /// predicate.
        /// </summary>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the elements to search for.</param>
        [DispId(73)]
        public ExpressionArray FindAll(GenericPredicate match)
        {
            // FindAll returns a new array holding the matching elements. An empty result gives an
            // ExpressionArray of length 0, not null.
            return (ExpressionArray)System.Array.FindAll<System.Linq.Expressions.Expression>(_array, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within
        /// the entire System.Array.
        /// </summary>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches
        /// the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Linq.Expressions.Expression>(_array, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within
        /// the range of elements in the System.Array that extends from the specified
        /// index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches
        /// the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Linq.Expressions.Expression>(_array, startIndex, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within
        /// the range of elements in the System.Array that starts at the specified
        /// index and contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches
        /// the conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // startIndex + count must stay within Length, or System.Array throws
            // ArgumentOutOfRangeException before calling the predicate.
            return System.Array.FindIndex<System.Linq.Expressions.Expression>(_array, startIndex, count, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the last occurrence within the entire System.Array.
        /// </summary>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The last element that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for type Expression.</returns>
        [DispId(77)]
        public Expression FindLast(GenericPredicate match)
        {
            return (Expression)System.Array.FindLast<System.Linq.Expressions.Expression>(_array, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within
        /// the entire System.Array.
        /// </summary>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Linq.Expressions.Expression>(_array, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within
        /// the range of elements in the System.Array that extends from the first element
        /// to the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Linq.Expressions.Expression>(_array, startIndex, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within
        /// the range of elements in the System.Array that contains the specified number
        /// of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// of the element to search for.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, –1.</returns>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Linq.Expressions.Expression>(_array, startIndex, count, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Performs the specified action on each element of the specified array.
        /// </summary>
        /// <param name="action">The System.Action<Expression> delegate to perform on each element of
        /// the array.</param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must unwrap to an Action<Expression>. Elements are visited in index
            // order, and an exception thrown by the action stops the loop.
            System.Array.ForEach<System.Linq.Expressions.Expression>(_array, (a) => { ((Action<System.Linq.Expressions.Expression>)action.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Determines whether every element in the array matches the conditions defined
        /// by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate<Expression> delegate that defines the conditions
        /// to check against the elements.</param>
        /// <returns>true if every element in the System.Array matches the conditions defined
        /// by the specified predicate; otherwise, false.</returns>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without calling the predicate.
            return System.Array.TrueForAll<System.Linq.Expressions.Expression>(_array, (a) => { return ((Predicate<System.Linq.Expressions.Expression>)match.UnwrapObject()).Invoke(a); });
        }
    }
}
