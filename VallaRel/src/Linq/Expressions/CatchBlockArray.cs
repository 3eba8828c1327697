using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Management;
using VallaRel.Common;
using System.Security;
using System.Linq.Expressions;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// Wraps a CatchBlock[] so that COM and scripting clients can reach the System.Array members
    /// through fixed dispatch ids. The wrapper holds a reference to the array and does not copy it,
    /// so other holders of the same array see every change made through it.
    /// </summary>
    public class CatchBlockArray : IClrObject
    {
        /// <summary>
        /// Every constructor except the capacity one stores the caller's array, or an array taken
        /// from another wrapper, by reference. Resize is the only member that replaces it with a
        /// new array.
        /// </summary>
        private System.Linq.Expressions.CatchBlock[] _array;
        /// <summary>
        /// Initialize By System.Array
        /// </summary>
        /// <param name="array"></param>
        public CatchBlockArray(System.Array array)
        {
            // The cast throws InvalidCastException when the array is not a CatchBlock[], for
            // example an object[] or a two-dimensional array. A null array is stored as null, and
            // every member that then reads _array throws.
            this._array = (System.Linq.Expressions.CatchBlock[])array;
        }

        public CatchBlockArray(System.Linq.Expressions.CatchBlock[] array)
        {
            // This stores the reference without checking it, so a null array is accepted here and
            // fails only on first use.
            this._array = array;
        }

        public CatchBlockArray(Int32 Capacity)
        {
            // The elements start out null, and a negative capacity throws OverflowException. A
            // capacity of 0 gives a valid empty array, for which Length and LongLength are 0.
            this._array = new System.Linq.Expressions.CatchBlock[Capacity];
        }

        /// <summary>
        /// Initialize By ClrObject
        /// </summary>
        public CatchBlockArray(ClrObject array)
        {
            // The branches run in order: another wrapper of this type, then any array, then a
            // single element. The wrapper check must come first because a wrapped CatchBlockArray
            // would fail the element cast at the end.
            if (array.Unwrap() as CatchBlockArray != null)
            {
                // This shares the same backing array as the other wrapper rather than copying it,
                // so writes through either wrapper show in both.
                this._array = (array.Unwrap() as CatchBlockArray)._array;
                return;
            }
            if (array.IsArray)
            {
                // The unwrapped array must really be a CatchBlock[]. Arrays of other element types
                // throw InvalidCastException here, even when every element is a CatchBlock.
                this._array = (System.Linq.Expressions.CatchBlock[])ClrUtils.UnWrapArray(array);
                return;
            }
            // When the value is not an array it is treated as one element, so the wrapper ends up
            // with Length 1. If the value is not a CatchBlock the cast throws. A wrapped null
            // gives a one-element array that holds null.
            this._array = new System.Linq.Expressions.CatchBlock[1] { (System.Linq.Expressions.CatchBlock)array.Unwrap() };
        }


        /// <summary>
        /// The finalizer only drops this object's own reference to the array. Other holders of the
        /// same array are not affected.
        /// </summary>
        ~CatchBlockArray()
        {
            this._array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper around null, so members are
        /// never called on an empty wrapper by this route.
        /// </summary>
        public static implicit operator CatchBlockArray(System.Linq.Expressions.CatchBlock[] array)
        {
            if (array == null)
                return null;
            return new CatchBlockArray(array);
        }

        /// <summary>
        /// This returns the live backing array, not a copy, so changes made to the result are
        /// visible through the wrapper.
        /// </summary>
        public static implicit operator System.Linq.Expressions.CatchBlock[](CatchBlockArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Anything else goes through the ClrObject
        /// constructor and its three-way dispatch.
        /// </summary>
        public static implicit operator CatchBlockArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new CatchBlockArray(array);
        }
        /// <summary>
        /// This wraps the wrapper itself, not the inner array. The ClrObject constructor recognises
        /// the result when it comes back, so the same backing array is used again.
        /// </summary>
        public static implicit operator ClrObject(CatchBlockArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            // For a single-dimension CatchBlock[] this is always true.
            get { return this._array.IsFixedSize; }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            // For a plain CatchBlock[] this is always false, so writes succeed.
            get { return this._array.IsReadOnly; }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            // For a plain CatchBlock[] this is always false. Callers that need locking must use
            // SyncRoot.
            get { return this._array.IsSynchronized; }
        }
        [DispId(3)]
        public int Length
        {
            // This count follows Resize, because Resize replaces _array.
            get { return this._array.Length; }
        }
        [DispId(4)]
        public Int64 LongLength
        {
            // This reads the 32-bit Length and widens it to Int64, so the result never exceeds
            // Int32.MaxValue.
            get { return this._array.Length; }
        }
        [DispId(5)]
        public int Rank
        {
            // For a CatchBlock[] this is always 1. The multi-index GetValue and SetValue overloads
            // therefore throw ArgumentException.
            get { return this._array.Rank; }
        }
        [DispId(6)]
        public object SyncRoot
        {
            // This returns the raw object for .NET callers. SyncRoot_ under the next id gives the
            // same object wrapped for COM clients.
            get { return this._array.SyncRoot; }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // This is the same lock object as SyncRoot, wrapped as a ClrObject for clients that
            // cannot hold raw CLR objects.
            get { return ClrUtils.AsClrObject(this._array.SyncRoot); }
        }
        /// <summary>
        /// The default member for scripting. It goes through GetValue and SetValue with a 32-bit
        /// index, so an index outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public CatchBlock this[int Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }
        /// <summary>
        /// <para>Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable&lt;T&gt; generic interface implemented by each element of the System.Array and by the specified object.</para>
        /// </summary>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
        /// </returns>

        [DispId(9)]
        public int BinarySearch(CatchBlock value)
        {
            // CatchBlock does not implement IComparable, so with two or more elements the default
            // comparer throws InvalidOperationException. The array must already be sorted by the
            // same ordering.
            return System.Array.BinarySearch(this._array, (System.Linq.Expressions.CatchBlock)value);
        }

        /// <summary>
        /// <para>Searches an entire one-dimensional sorted System.Array for a value using the specified System.Collections.IComparer generic interface.</para>
        /// </summary>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <param name="comparer">
        /// The System.Collections.IComparer&lt;T&gt; implementation to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
        /// </returns>

        [DispId(10)]
        public int BinarySearch(CatchBlock value, IComparer comparer)
        {
            // A null wrapper comparer is passed on as null, which selects the default comparison
            // and has the same need for IComparable.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.Linq.Expressions.CatchBlock)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// <para>Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable&lt;T&gt; generic interface implemented by each element of the System.Array and by the specified value.</para>
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
        /// </returns>

        [DispId(11)]
        public int BinarySearch(int index, int length, CatchBlock value)
        {
            // The range [index, index+length) must lie inside the array. For example, with Length
            // 5, index 3 and length 3 throws ArgumentException.
            return System.Array.BinarySearch(this._array, index, length, (System.Linq.Expressions.CatchBlock)value);
        }

        /// <summary>
        /// <para>Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer generic interface.</para>
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The object to search for.
        /// </param>
        /// <param name="comparer">
        /// The System.Collections.IComparer&lt;T&gt; implementation to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
        /// </returns>

        [DispId(12)]
        public int BinarySearch(int index, int length, CatchBlock value, IComparer comparer)
        {
            // The ranged form has the same bounds rule. A null comparer again falls back to the
            // default ordering.
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Linq.Expressions.CatchBlock)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// <para>Sets a range of elements in the System.Array to zero, to false , or to null, depending on the element type.</para>
        /// </summary>
        /// <param name="index">
        /// The starting index of the range of elements to clear.
        /// </param>
        /// <param name="length">
        /// The number of elements to clear.
        /// </param>

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // This sets the entries to null. The array keeps its Length, and the range must lie
            // inside it.
            System.Array.Clear((System.Array)this._array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of this wrapper.
        /// </summary>
        /// <returns>
        /// A shallow copy of this wrapper.
        /// </returns>

        [DispId(14)]
        public CatchBlockArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CatchBlockArray((System.Linq.Expressions.CatchBlock[])_array?.Clone());
        }

        /// <summary>
        /// <para>Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.</para>
        /// </summary>
        /// <param name="sourceIndex">
        /// A 32-bit integer that represents the index in the sourceArray at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The System.Array that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 32-bit integer that represents the index in the destinationArray at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // If any element cannot be stored in the destination, ConstrainedCopy leaves the
            // destination unchanged, unlike Copy. The destination must be of a compatible element
            // type.
            System.Array.ConstrainedCopy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// <para>Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.</para>
        /// </summary>
        /// <param name="destinationArray">
        /// The System.Array that receives the data.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // This copies from index 0 of both arrays. length must be no more than either array's
            // Length.
            System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// <para>Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.</para>
        /// </summary>
        /// <param name="destinationArray">
        /// The System.Array that receives the data.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // The Int64 length must still fit in Int32. Larger values throw
            // ArgumentOutOfRangeException.
            System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// <para>Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.</para>
        /// </summary>
        /// <param name="sourceIndex">
        /// A 32-bit integer that represents the index in the sourceArray at which copying begins.
        /// </param>
        /// <param name="destinationArray">
        /// The System.Array that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 32-bit integer that represents the index in the destinationArray at which storing begins.
        /// </param>
        /// <param name="length">
        /// A 32-bit integer that represents the number of elements to copy.
        /// </param>

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Overlapping copies within one array are handled correctly by Array.Copy.
            System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// <para>Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.</para>
        /// </summary>
        /// <param name="sourceIndex">
        /// A 64-bit integer that represents the index in the sourceArray at which copying begins. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="destinationArray">
        /// The System.Array that receives the data.
        /// </param>
        /// <param name="destinationIndex">
        /// A 64-bit integer that represents the index in the destinationArray at which storing begins. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="length">
        /// A 64-bit integer that represents the number of elements to copy. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // All three Int64 arguments must lie between 0 and Int32.MaxValue.
            System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// <para>Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index. The index is specified as a 32-bit integer.</para>
        /// </summary>
        /// <param name="array">
        /// The one-dimensional System.Array that is the destination of the elements copied from the current System.Array.
        /// </param>
        /// <param name="index">
        /// A 32-bit integer that represents the index in the System.Array at which copying begins.
        /// </param>

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must have room for Length elements from index. For example, with
            // Length 4 and index 2, the destination needs a Length of at least 6.
            this._array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// <para>Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index. The index is specified as a 64-bit integer.</para>
        /// </summary>
        /// <param name="array">
        /// The one-dimensional System.Array that is the destination of the elements copied from the current System.Array.
        /// </param>
        /// <param name="index">
        /// A 64-bit integer that represents the index in the array at which copying begins. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            // The Int64 index form has the same room rule as the 32-bit form.
            this._array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an System.Collections.IEnumerator for the System.Array.
        /// </summary>
        /// <returns>
        /// An System.Collections.IEnumerator for the System.Array.
        ///   </returns>

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the current backing array. After Resize, an enumerator obtained
            // earlier still walks the old array.
            return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
        }

        /// <summary>
        /// Returns the System.Array wrapped as a cloneable object.
        /// </summary>
        /// <returns>
        /// The System.Array as a cloneable object.
        /// </returns>

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The wrapped value is the backing array itself, not a clone, so calling Clone on it
            // is the caller's choice.
            return ClrUtils.Wrap<ICloneable>(this._array);
        }

        /// <summary>
        /// Represents a non-generic collection of objects that can be individually accessed by index.
        /// </summary>

        [DispId(24)]
        public IList AsIList()
        {
            // This is a live view of the array. Add and Remove throw NotSupportedException because
            // the array has a fixed size, while writing through the indexer changes the array.
            return ClrUtils.Wrap<IList>(this._array);
        }

        /// <summary>
        /// Defines size, enumerators, and synchronization methods for all non-generic collections.
        /// </summary>

        [DispId(25)]
        public ICollection AsICollection()
        {
            // Like AsIList, this wraps the same backing array by reference.
            return ClrUtils.Wrap<ICollection>(this._array);
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the System.Array. The dimension is specified as a 32-bit integer.
        /// </summary>
        /// <param name="dimension">
        /// A 32-bit integer that represents the dimension of the System.Array whose length is to be determined.
        /// </param>
        /// <returns>
        /// An integer that represents the number of elements in the specified dimension.
        /// </returns>

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The only valid dimension is 0. Any other value throws IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the System.Array. The dimension is specified as a 32-bit integer.
        /// </summary>
        /// <param name="dimension">
        /// A 32-bit integer that represents the dimension of the System.Array whose length is to be determined.
        /// </param>
        /// <returns>
        /// A 64-bit integer that represents the number of elements in the specified dimension.
        /// </returns>

        [DispId(27)]
        public Int64 GetLongLength(int dimension)
        {
            // The only valid dimension is 0. Any other value throws.
            return this._array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array. The dimension is specified as a 32-bit integer.
        /// </summary>
        /// <param name="dimension">
        /// A 32-bit integer that represents the dimension whose starting index you want to find.
        /// </param>
        /// <returns>
        /// The starting index of the specified dimension in the array.
        /// </returns>

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // For a CatchBlock[] this is always 0.
            return this._array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array. The dimension is specified as a 32-bit integer.
        /// </summary>
        /// <param name="dimension">
        /// A 32-bit integer that represents the dimension whose upper bound you want to find.
        /// </param>
        /// <returns>
        /// The upper bound of the specified dimension in the array.
        /// </returns>

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // This is Length-1, so an empty array returns -1.
            return this._array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="index">
        /// A 32-bit integer that represents the position of the System.Array element to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the one-dimensional System.Array.
        /// </returns>

        [DispId(30)]
        public CatchBlock GetValue(int index)
        {
            // An empty slot returns null, because the casts pass a null reference through
            // unchanged.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="index">
        /// A 64-bit integer that represents the position of the System.Array element to get. The index must be greater than or equal to zero and less than the length of the System.Array.
        /// </param>
        /// <returns>
        /// The value at the specified position in the one-dimensional System.Array.
        /// </returns>

        [DispId(31)]
        public CatchBlock GetValue(Int64 index)
        {
            // The Int64 index must lie between 0 and Length-1.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="indices">
        /// A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the System.Array element to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the multidimensional System.Array.
        /// </returns>

        [DispId(32)]
        public CatchBlock GetValue(Int32Array indices)
        {
            // The Int32Array is turned into int[] before the call. It must hold exactly one index,
            // because Rank is 1.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="indices">
        /// A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the System.Array element to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the multidimensional System.Array.
        /// </returns>

        [DispId(33)]
        public CatchBlock GetValue(Int64Array indices)
        {
            // This has the same single-entry rule as the Int32Array overload.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue((Int64[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the System.Array element to get.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the System.Array element to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the two-dimensional System.Array.
        /// </returns>

        [DispId(34)]
        public CatchBlock GetValue(int index1, int index2)
        {
            // Because this array has Rank 1, the two-index form always throws ArgumentException.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the System.Array element to get. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the System.Array element to get. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <returns>
        /// The value at the specified position in the two-dimensional System.Array.
        /// </returns>

        [DispId(35)]
        public CatchBlock GetValue(Int64 index1, Int64 index2)
        {
            // Because this array has Rank 1, this form also always throws ArgumentException.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the System.Array element to get.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the System.Array element to get.
        /// </param>
        /// <param name="index3">
        /// A 32-bit integer that represents the third-dimension index of the System.Array element to get.
        /// </param>
        /// <returns>
        /// The value at the specified position in the three-dimensional System.Array.
        /// </returns>

        [DispId(36)]
        public CatchBlock GetValue(int index1, int index2, int index3)
        {
            // Because this array has Rank 1, the three-index form always throws ArgumentException.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the System.Array element to get. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the System.Array element to get. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="index3">
        /// A 64-bit integer that represents the third-dimension index of the System.Array element to get. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <returns>
        /// The value in the three-dimensional System.Array at the specified position.
        /// </returns>

        [DispId(37)]
        public CatchBlock GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            // Because this array has Rank 1, this form always throws ArgumentException.
            return (CatchBlock)(System.Linq.Expressions.CatchBlock)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// <para>Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional System.Array.</para>
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array.
        /// </param>
        /// <returns>
        /// The index of the first occurrence of value within the entire System.Array, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>

        [DispId(38)]
        public int IndexOf(CatchBlock value)
        {
            // Matching uses the default equality for CatchBlock, so two different nodes that look
            // alike do not match. A missing value returns -1.
            return System.Array.IndexOf(this._array, (System.Linq.Expressions.CatchBlock)value);
        }

        /// <summary>
        /// <para>Searches for the specified object and returns the index of the first occurrence within the range of elements in the System.Array that extends from the specified index to the last element.</para>
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array.
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid in an empty array.
        /// </param>
        /// <returns>
        /// The index of the first occurrence of value within the range of elements in the System.Array that extends from startIndex to the last element, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>

        [DispId(39)]
        public int IndexOf(CatchBlock value, int startIndex)
        {
            // startIndex may equal Length, in which case the search covers nothing and returns -1.
            return System.Array.IndexOf(this._array, (System.Linq.Expressions.CatchBlock)value, startIndex);
        }

        /// <summary>
        /// <para>Searches for the specified object and returns the index of the first occurrence within the range of elements in the System.Array that starts at the specified index and contains the specified number of elements.</para>
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array.
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the search. 0 (zero) is valid in an empty array.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// The index of the first occurrence of value within the range of elements in the System.Array that starts at startIndex and contains the number of elements specified in count, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>

        [DispId(40)]
        public int IndexOf(CatchBlock value, int startIndex, int count)
        {
            // startIndex+count must not exceed Length.
            return System.Array.IndexOf(this._array, (System.Linq.Expressions.CatchBlock)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default constructor of the value type.
        /// </summary>

        [DispId(41)]
        public void Initialize()
        {
            // For reference element types Initialize does nothing, so this call leaves the array
            // unchanged.
            this._array.Initialize();
        }

        /// <summary>
        /// <para>Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional System.Array.</para>
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array.
        /// </param>
        /// <returns>
        /// The index of the last occurrence of value within the entire System.Array, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>

        [DispId(42)]
        public int LastIndexOf(CatchBlock value)
        {
            // A missing value returns -1.
            return System.Array.LastIndexOf(this._array, (System.Linq.Expressions.CatchBlock)value);
        }

        /// <summary>
        /// <para>Searches for the specified object and returns the index of the last occurrence within the range of elements in the System.Array that extends from the first element to the specified index.</para>
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array.
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <returns>
        /// The index of the last occurrence of value within the range of elements in the System.Array that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>

        [DispId(43)]
        public int LastIndexOf(CatchBlock value, int startIndex)
        {
            // The search runs backward from startIndex down to 0, so startIndex must be less than
            // Length.
            return System.Array.LastIndexOf(this._array, (System.Linq.Expressions.CatchBlock)value, startIndex);
        }

        /// <summary>
        /// <para>Searches for the specified object and returns the index of the last occurrence within the range of elements in the System.Array that contains the specified number of elements and ends at the specified index.</para>
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array.
        /// </param>
        /// <param name="startIndex">
        /// The starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <returns>
        /// The index of the last occurrence of value within the range of elements in the System.Array that contains the number of elements specified in count and ends at startIndex, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>

        [DispId(44)]
        public int LastIndexOf(CatchBlock value, int startIndex, int count)
        {
            // The searched window is [startIndex-count+1, startIndex]. For example, startIndex 4
            // with count 2 checks positions 3 and 4.
            return System.Array.LastIndexOf(this._array, (System.Linq.Expressions.CatchBlock)value, startIndex, count);
        }

        /// <summary>
        /// <para>Reverses the sequence of the elements in the entire one-dimensional System.Array.</para>
        /// </summary>

        [DispId(45)]
        public void Reverse()
        {
            // This reverses in place, so every wrapper and view that shares the backing array sees
            // the new order.
            System.Array.Reverse((System.Array)this._array);
        }

        /// <summary>
        /// <para>Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.</para>
        /// </summary>
        /// <param name="index">
        /// The starting index of the section to reverse.
        /// </param>
        /// <param name="length">
        /// The number of elements in the section to reverse.
        /// </param>

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // The range must lie inside the array.
            System.Array.Reverse((System.Array)this._array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index">
        /// A 32-bit integer that represents the position of the System.Array element to set.
        /// </param>

        [DispId(47)]
        public void SetValue(CatchBlock value, int index)
        {
            // A null value stores an empty slot. The index must lie between 0 and Length-1.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index">
        /// A 64-bit integer that represents the position of the System.Array element to set. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>

        [DispId(48)]
        public void SetValue(CatchBlock value, Int64 index)
        {
            // The Int64 index must be less than Length.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="indices">
        /// A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.
        /// </param>

        [DispId(49)]
        public void SetValue(CatchBlock value, Int32Array indices)
        {
            // The indices must hold exactly one entry.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, (int[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="indices">
        /// A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.
        /// </param>

        [DispId(50)]
        public void SetValue(CatchBlock value, Int64Array indices)
        {
            // The indices must hold exactly one entry.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, (long[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the System.Array element to set.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the System.Array element to set.
        /// </param>

        [DispId(51)]
        public void SetValue(CatchBlock value, int index1, int index2)
        {
            // Because this array has Rank 1, this always throws ArgumentException.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the System.Array element to set. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the System.Array element to set. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>

        [DispId(52)]
        public void SetValue(CatchBlock value, Int64 index1, Int64 index2)
        {
            // Because this array has Rank 1, this always throws ArgumentException.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 32-bit integer that represents the first-dimension index of the System.Array element to set.
        /// </param>
        /// <param name="index2">
        /// A 32-bit integer that represents the second-dimension index of the System.Array element to set.
        /// </param>
        /// <param name="index3">
        /// A 32-bit integer that represents the third-dimension index of the System.Array element to set.
        /// </param>

        [DispId(53)]
        public void SetValue(CatchBlock value, int index1, int index2, int index3)
        {
            // Because this array has Rank 1, this always throws ArgumentException.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        /// <param name="value">
        /// The new value for the specified element.
        /// </param>
        /// <param name="index1">
        /// A 64-bit integer that represents the first-dimension index of the System.Array element to set. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="index2">
        /// A 64-bit integer that represents the second-dimension index of the System.Array element to set. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>
        /// <param name="index3">
        /// A 64-bit integer that represents the third-dimension index of the System.Array element to set. The integer must be between zero and System.Int32.MaxValue, inclusive.
        /// </param>

        [DispId(54)]
        public void SetValue(CatchBlock value, Int64 index1, Int64 index2, Int64 index3)
        {
            // Because this array has Rank 1, this always throws ArgumentException.
            this._array.SetValue((object)(System.Linq.Expressions.CatchBlock)value, index1, index2, index3);
        }

        /// <summary>
        /// <para>Sorts the elements in an entire one-dimensional System.Array using the System.IComparable&lt;T&gt; generic interface implemented by each element of the System.Array.</para>
        /// </summary>

        [DispId(55)]
        public void Sort()
        {
            // CatchBlock does not implement IComparable, so sorting two or more elements throws
            // InvalidOperationException. Arrays of length 0 or 1 pass.
            System.Array.Sort(this._array);
        }

        /// <summary>
        /// <para>Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable&lt;T&gt; generic interface implemented by each key in the System.Array.</para>
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional System.Array that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys System.Array.
        /// -or-
        /// null to sort only the keys array.
        /// </param>

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This sorts the arrays passed in, not the wrapped array, unless the caller passes
            // that array as keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// <para>Sorts the elements in an entire one-dimensional System.Array using the specified System.Collections.IComparer generic interface.</para>
        /// </summary>
        /// <param name="comparer">
        /// The System.Collections.IComparer&lt;T&gt; implementation to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.
        /// </param>

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // Without a comparer this fails in the same way as Sort(). The comparer must accept
            // CatchBlock values.
            System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// <para>Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer generic interface.</para>
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional System.Array that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys System.Array.
        /// -or-
        /// null to sort only the keys array.
        /// </param>
        /// <param name="comparer">
        /// The IComparer&lt;T&gt; implementation to use when comparing elements.
        /// -or-
        /// null to use the IComparable&lt;T&gt; generic interface implementation of each element.
        /// </param>

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // Like the two-array overload, this works only on the arrays passed in.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// <para>Sorts the elements in a range of elements in a one-dimensional System.Array using the System.IComparable&lt;T&gt; generic interface implemented by each element of the System.Array.</para>
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements in the range to sort.
        /// </param>

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // The range [index, index+length) must lie inside the array.
            System.Array.Sort(this._array, index, length);
        }

        /// <summary>
        /// <para>Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable&lt;T&gt; generic interface implemented by each key in the System.Array.</para>
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional System.Array that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys System.Array.
        /// -or-
        /// null to sort only the keys array.
        /// </param>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements in the range to sort.
        /// </param>

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // This acts only on the keys and items passed in. The range applies to both arrays.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// <para>Sorts the elements in a range of elements in a one-dimensional System.Array using the specified System.Collections.IComparer generic interface.</para>
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements in the range to sort.
        /// </param>
        /// <param name="comparer">
        /// The System.Collections.IComparer&lt;T&gt; implementation to use when comparing elements.
        /// -or-
        /// null to use the System.IComparable&lt;T&gt; generic interface implementation of each element.
        /// </param>

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            // The range must lie inside the array. A null comparer falls back to the default
            // ordering.
            System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// <para>Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer generic interface.</para>
        /// </summary>
        /// <param name="keys">
        /// The one-dimensional System.Array that contains the keys to sort.
        /// </param>
        /// <param name="items">
        /// The one-dimensional System.Array that contains the items that correspond to each of the keys in the keys System.Array.
        /// -or-
        /// null to sort only the keys array.
        /// </param>
        /// <param name="index">
        /// The starting index of the range to sort.
        /// </param>
        /// <param name="length">
        /// The number of elements in the range to sort.
        /// </param>
        /// <param name="comparer">
        /// The IComparer&lt;T&gt; implementation to use when comparing elements.
        /// -or-
        /// null to use the IComparable&lt;T&gt; generic interface implementation of each element.
        /// </param>

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            // This acts on the passed-in keys and items only.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Returns class that is used to access the concrete type of the current System.Array instance.
        /// </summary>
        /// <returns>
        /// The current System.Array instance value.
        /// </returns>

        [DispId(63)]
        public Type GetType()
        {
            // This reports CatchBlock[], the type of the backing array, not the wrapper.
            // GetWrappedType gives the wrapper's type.
            return (Type)this._array.GetType();
        }

        /// <summary>
        /// This returns the backing array by reference.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        /// <summary>
        /// The result is computed from the current backing array, so after Resize it refers to a
        /// different array.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._array);
        }

        /// <summary>
        /// This wraps the raw array, not this wrapper. Converting it back through the ClrObject
        /// constructor takes the IsArray branch.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._array);
        }
        /// <summary>
        /// Unlike AsICloneable, this gives the array in the library's own Array wrapper.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)this._array;
        }

        /// <summary>
        /// <para>Changes the number of elements of a one-dimensional System.Array to the specified new size.</para>
        /// </summary>
        /// <param name="newSize">
        /// The new size of the System.Array.
        /// </param>

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Resize makes a new array of the new size and copies over as many elements as fit. It
            // keeps only this wrapper pointing at the new array. Other wrappers, clones and views
            // keep the old array. For example, growing from 3 to 5 adds two empty slots at the
            // end. A negative size throws.
            System.Array.Resize<System.Linq.Expressions.CatchBlock>(ref _array, newSize);
        }

        /// <summary>
        /// Gets the type of this wrapper class.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper, as opposed to GetType, which
            // reports the backing array's type.
            return (Type)base.GetType();
        }
        /// <summary>
        /// <para>Returns a read-only System.Collections.ObjectModel.ReadOnlyCollection&lt;T&gt; wrapper for the current collection.</para>
        /// </summary>
        /// <returns>
        /// A read-only System.Collections.ObjectModel.ReadOnlyCollection&lt;T&gt; wrapper around the current collection.
        /// </returns>

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view holds the current backing array. It does not follow later Resize
            // calls, although it does show element changes made in place.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Linq.Expressions.CatchBlock>(this._array));
        }

        /// <summary>
        /// <para>Determines whether the System.Array contains elements that match the conditions defined by the specified predicate.</para>
        /// </summary>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the elements to search for.
        /// </param>

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped on every call and must be a Predicate<CatchBlock>. Any
            // other delegate type throws InvalidCastException. On an empty array it is never
            // called, so no cast takes place.
            var Value = System.Array.Exists(_array,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // A null match reaches this cast as null, and the Invoke then throws
                 // NullReferenceException.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire System.Array.</para>
        /// </summary>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(72)]
        public CatchBlock Find(GenericPredicate match)
        {
            // When nothing matches, Find returns null.
            var Value = (CatchBlock)System.Array.Find(_array,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Retrieves all the elements that match the conditions defined by the specified predicate.</para>
        /// </summary>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the elements to search for.
        /// </param>

        [DispId(73)]
        public CatchBlockArray FindAll(GenericPredicate match)
        {
            // The result is a new array, separate from the source, wrapped through the implicit
            // conversion. When nothing matches the result is empty, not null.
            var Value = (CatchBlockArray)System.Array.FindAll(_array,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire System.Array.</para>
        /// </summary>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // When nothing matches, this returns -1.
            var Value = System.Array.FindIndex(_array,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the System.Array that extends from the specified index to the last element.</para>
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // startIndex may equal Length, which returns -1.
            var Value = System.Array.FindIndex(_array, startIndex,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the System.Array that starts at the specified index and contains the specified number of elements.</para>
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // startIndex+count must not exceed Length.
            var Value = System.Array.FindIndex(_array, startIndex, count,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire System.Array.</para>
        /// </summary>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(77)]
        public CatchBlock FindLast(GenericPredicate match)
        {
            // When nothing matches, this returns null.
            var Value = (CatchBlock)System.Array.FindLast(_array,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire System.Array.</para>
        /// </summary>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // When nothing matches, this returns -1.
            var Value = System.Array.FindLastIndex(_array,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the System.Array that extends from the first element to the specified index.</para>
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the backward search.
        /// </param>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex.
            var Value = System.Array.FindLastIndex(_array, startIndex,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the System.Array that contains the specified number of elements and ends at the specified index.</para>
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.
        /// </param>

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The searched window ends at startIndex and spans count elements.
            var Value = System.Array.FindLastIndex(_array, startIndex, count,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }

        /// <summary>
        /// <para>Performs the specified action on each element of the specified System.Array.</para>
        /// </summary>
        /// <param name="action">
        /// The System.Action&lt;T&gt; delegate to perform on each element of array.
        /// </param>

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped once per element and must be an Action<CatchBlock>. An
            // exception thrown by the action stops the loop.
            System.Array.ForEach(_array,
             new Action<System.Linq.Expressions.CatchBlock>(
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 ((Action<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(action)).Invoke(a);
             }));
        }

        /// <summary>
        /// <para>Determines whether every element in the System.Array matches the conditions defined by the specified predicate.</para>
        /// </summary>
        /// <param name="match">
        /// The System.Predicate&lt;T&gt; delegate that defines the conditions to check against the elements.
        /// </param>

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without ever calling the predicate.
            var Value = System.Array.TrueForAll(_array,
             delegate (System.Linq.Expressions.CatchBlock a)
             {
                 // The unwrapped delegate must be a Predicate<CatchBlock>.
                 return ((Predicate<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(match)).Invoke(a);
             });
            return Value;
        }
    }
}
