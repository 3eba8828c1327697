#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Design;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// Class to extend the native type PropertyValueUIItem[].
    /// </summary>
    public class PropertyValueUIItemArray : IClrObject
    {
        #region field declarations ..................................................
        private System.Drawing.Design.PropertyValueUIItem[] _array;
        #endregion ..................................................................

        #region constructors  ....................................................
        /// <summary>
        ///  Initializes a new instance of the System.Array class.
        /// </summary>
        public PropertyValueUIItemArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the argument really is a
            // PropertyValueUIItem[]. No copy is made, so this wrapper and the caller share one
            // array and see each other's element writes.
            _array = (System.Drawing.Design.PropertyValueUIItem[])array;
        }

        /// <summary>
        ///  Initializes a new instance of the System.Array class.
        /// </summary>
        public PropertyValueUIItemArray(System.Drawing.Design.PropertyValueUIItem[] array)
        {
            // The array is kept by reference, not copied, so writes through either side show up in
            // both. A null argument is stored as is, and the first member call that touches the
            // field then throws NullReferenceException.
            _array = array;
        }

        /// <summary>
        ///  Initializes a new instance of the System.Array class.
        /// </summary>
        public PropertyValueUIItemArray(int Capacity)
        {
            // Every slot starts out null. A negative Capacity makes the array creation throw
            // OverflowException.
            _array = new System.Drawing.Design.PropertyValueUIItem[Capacity] ;
        }

        /// <summary>
        /// constructor wrap given ClrObject
        /// </summary>
        /// <param name="array"> object of type PropertyValueUIItem[]</param>
        public PropertyValueUIItemArray(ClrObject array)
        {
            // The wrapper check comes first so that a ClrObject holding this wrapper type reuses
            // that wrapper's backing array. Without it, the wrapper would reach the element cast
            // in the else branch and fail. A null ClrObject throws here, because Unwrap is called
            // on it.
            if (array.Unwrap() is PropertyValueUIItemArray)
            {
                // Both wrappers now share one array, so an element write through either one is
                // visible through the other.
                _array = (array.Unwrap() as PropertyValueUIItemArray)._array;
                return;
            }

            // An array payload is unwrapped and cast as a whole. Any other payload is treated as a
            // single item and placed in a one-element array, for example one item becomes Length
            // 1. A payload that is neither throws InvalidCastException.
            if (array.IsArray)
                _array = (System.Drawing.Design.PropertyValueUIItem[])ClrUtils.UnWrapArray(array);
            else _array = new System.Drawing.Design.PropertyValueUIItem[] { (System.Drawing.Design.PropertyValueUIItem)array.Unwrap() };
        }
        ~PropertyValueUIItemArray()
        {
           _array = null;
        }
        #endregion constructors  .....................................................

        #region Operators  ...........................................................

        /// <summary>
        /// implicit conversion PropertyValueUIItem[] to VallaRel.Drawing.Design.PropertyValueUIItemArray
        /// </summary>
        public static implicit operator PropertyValueUIItemArray(System.Drawing.Design.PropertyValueUIItem[] array)
        {
            // Null maps to null rather than to a wrapper around a null array, so null survives the
            // round trip.
            if (array == null) return null;
            // The wrapper shares the caller's array, so this conversion copies nothing.
            return new PropertyValueUIItemArray(array);
        }

        /// <summary>
        /// implicit conversion VallaRel.Drawing.Design.PropertyValueUIItemArray to PropertyValueUIItem[]
        /// </summary>
        public static implicit operator System.Drawing.Design.PropertyValueUIItem[](PropertyValueUIItemArray array)
        {
            // Null in gives null out, which keeps the conversion symmetric with the one above.
            if (array == null) return null;
            // This hands back the live backing array, not a copy, so callers that change it also
            // change this wrapper.
            return array._array;
        }

        /// <summary>
        /// implicit conversion ClrObject to PropertyValueUIItemArray
        /// </summary>
        public static implicit operator PropertyValueUIItemArray(ClrObject array)
        {
            // A null ClrObject becomes a null wrapper instead of reaching the constructor, where
            // Unwrap would be called on null.
            if (array == null) return null;
            // The constructor decides whether the payload is a wrapper, an array or a single item.
            return new PropertyValueUIItemArray(array);
        }

        /// <summary>
        /// implicit conversion  PropertyValueUIItemArray to ClrObject
        /// </summary>
        public static implicit operator ClrObject(PropertyValueUIItemArray array)
        {
            // Null stays null, matching the other conversions.
            if (array == null) return null;
            // This wraps the wrapper itself rather than the raw array. The ClrObject constructor's
            // first branch is there to take such a wrapper back apart.
            return new ClrObject(array);
        }
        #endregion Operators  ........................................................

        #region Proprties  ...........................................................
        #region public bool IsFixedSize
        /// <summary>
        /// Gets a value indicating whether the System.Array has a fixed size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        #endregion public bool IsFixedSize .............................................

        #region public bool IsReadOnly
        /// <summary>
        /// Gets a value indicating whether the System.Array is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        #endregion public bool IsReadOnly .............................................

        #region public bool IsSynchronized
        /// <summary>
        /// Gets a value indicating whether access to the System.Array is synchronized (thread safe).
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        #endregion public bool IsSynchronized .............................................

        #region public int Length
        /// <summary>
        /// Gets the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get { return _array.Length; } }
        #endregion public int Length .............................................

        #region public long LongLength
        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get { return _array.Length; } }
        #endregion public long LongLength .............................................

        #region public int Rank
        /// <summary>
        /// Gets the rank (number of dimensions) of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get { return _array.Rank; } }
        #endregion public int Rank .............................................

        #region public object SyncRoot
        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        #endregion public object SyncRoot .............................................
        #endregion Proprties  ........................................................

        #region Indexer  .............................................................
        /// <summary>
        /// Get or Set the object at the specified position in the System.Array
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public PropertyValueUIItem this[int Index]
        {
            // Reads go through GetValue(int), so the element goes through the same
            // native-to-wrapper conversion. An index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            get
            {
                // Zero-based index into the one-dimensional backing array.
                return GetValue(Index);
            }

            // Writes go through SetValue(value, int), which converts the value to the native item
            // type before storing it.
            set
            {
                // The value comes first, and the index follows it in the SetValue argument order.
                SetValue(value, Index);
            }
        }
        #endregion Indexer  .........................................................

        #region public methods ..................................................
        #region public int BinarySearch(PropertyValueUIItem value)
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable<T> generic interface implemented by each element of the System.Array and by the specified object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(PropertyValueUIItem value)
        {
            // The array must already be sorted by the elements' own IComparable, and every
            // compared element must implement it, or InvalidOperationException is thrown. A miss
            // returns the bitwise complement of the insertion point. For example, if the value
            // belongs at index 2, the result is ~2 = -3.
            return System.Array.BinarySearch(_array, (System.Drawing.Design.PropertyValueUIItem)value);
        }
        #endregion public int BinarySearch(PropertyValueUIItem value) ......................

        #region public int BinarySearch(PropertyValueUIItem value, IComparer comparer) 
         /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a value using the specified System.IComparer<T> generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(PropertyValueUIItem value, IComparer comparer) 
        {
            // A null comparer is passed as null, so the default element comparison is used.
            // Otherwise AsObject hands the native comparer to Array.BinarySearch.
            return System.Array.BinarySearch(_array, (System.Drawing.Design.PropertyValueUIItem)value, comparer == null ? null : comparer.AsObject);
        }
        #endregion public int BinarySearch(PropertyValueUIItem value, IComparer comparer) ......................

        #region public int BinarySearch(int index, int length, PropertyValueUIItem value) 
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable<T> generic interface implemented by each element of the System.Array and by the specified value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, PropertyValueUIItem value) 
        {
            // Only index..index+length-1 is searched. For example, index 3 and length 4 cover
            // slots 3 to 6. The returned index, or its complement, counts from the start of the
            // whole array, not the range. A range past the end throws ArgumentException.
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.Design.PropertyValueUIItem)value);
        }
        #endregion public int BinarySearch(int index, int length, PropertyValueUIItem value) ......................

        #region public int BinarySearch(int index, int length, PropertyValueUIItem value, IComparer comparer)
         /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.IComparer<T> generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, PropertyValueUIItem value, IComparer comparer)
        {
            // Same range rules as the overload above. A null comparer falls back to the elements'
            // IComparable.
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.Design.PropertyValueUIItem)value, comparer == null ? null : comparer.AsObject);
        }
        #endregion public int BinarySearch(int index, int length, PropertyValueUIItem value, IComparer comparer) ......................

        #region public void Clear(int index, int length)
        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // The slots index..index+length-1 become null and Length stays the same. A range past
            // the end throws IndexOutOfRangeException.
            System.Array.Clear(_array, index, length);
        }
        #endregion public void Clear(int index, int length) ......................

        #region public PropertyValueUIItemArray Clone()
        /// <summary>
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PropertyValueUIItemArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PropertyValueUIItemArray((System.Drawing.Design.PropertyValueUIItem[])_array?.Clone());
        }
        #endregion public PropertyValueUIItemArray Clone() ......................

        #region public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and 
        /// pastes them to System.Array starting at the specified destination index. Guarantees that all 
        /// changes are undone if the copy does not succeed completely.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy allows only element types that need no conversion, such as the same
            // type or a base type. If it fails, the destination is left as it was.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        #endregion public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length).........................

        #region public void Copy(Array destinationArray, int length)
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them
        /// into another System.Array starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copying starts at index 0 of both arrays. A length larger than either array throws
            // ArgumentException.
            System.Array.Copy(_array, destinationArray, length);
        }
        #endregion public void Copy(Array destinationArray, int length) ......................

        #region public void Copy(Array destinationArray, long length)
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them
        /// into another System.Array starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The 64-bit length must still fit within both arrays' bounds.
            System.Array.Copy(_array, destinationArray, length);
        }
        #endregion public void Copy(Array destinationArray, long length) ......................

        #region public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and 
        /// pastes them to another System.Array starting at the specified destination index. Guarantees 
        /// that all changes are undone if the copy does not succeed completely.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike ConstrainedCopy, Array.Copy may cast elements. If a cast fails partway, the
            // slots already copied stay written in the destination.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        #endregion public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)........................

        #region public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and 
        /// pastes them to another System.Array starting at the specified destination index. Guarantees 
        /// that all changes are undone if the copy does not succeed completely.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // The 64-bit positions must still fall inside both arrays, or ArgumentException is
            // thrown.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        #endregion public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) .......................

        #region public void CopyTo(Array array, int index)
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional 
        /// System.Array starting at the specified destination System.Array index. The index is specified as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
        #endregion public void CopyTo(Array array, int index) ......................

        #region public void CopyTo(Array array, long index)
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional 
        /// System.Array starting at the specified destination System.Array index. The index is specified as a 64-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo(array, index); }
        #endregion public void CopyTo(Array array, long index) ......................

        #region public VallaRel.Collections.IEnumerator AsIEnumerator()
        /// <summary>
        /// return interface IEnumerator to this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is bound to the array instance current at this call. After Resize it
            // keeps walking the old array.
            return ( _array.GetEnumerator()).Wrap<VallaRel.Collections.IEnumerator>();
        }
        #endregion public VallaRel.Collections.IEnumerator AsIEnumerator() ......................

        #region public ICloneable AsICloneable()
        /// <summary>
        /// return interface ICloneable to this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
        #endregion public ICloneable AsICloneable() ......................

        #region public VallaRel.Collections.IList AsIList()
        /// <summary>
        /// return interface IList to this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The IList view is over a fixed-size array, so Add, Insert and Remove throw
            // NotSupportedException, while index writes reach the backing array.
            return _array.Wrap<VallaRel.Collections.IList>();
        }
        #endregion public VallaRel.Collections.IList AsIList() ......................

        #region public VallaRel.Collections.ICollection AsICollection()
        /// <summary>
        /// return interface ICollection to this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() { return _array.Wrap<VallaRel.Collections.ICollection>(); }
        #endregion public VallaRel.Collections.ICollection AsICollection() ......................

        #region public int GetLength(int dimension)
        /// <summary>
        /// Gets a 32-bit integer that represents the number of elements in the specified dimension 
        /// of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        #endregion public int GetLength(int dimension) ......................

        #region public long GetLongLength(int dimension)
        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension){ return _array.GetLongLength(dimension); }
        #endregion public long GetLongLength(int dimension) ......................

        #region public int GetLowerBound(int dimension)
        /// <summary>
        /// Gets the lower bound of the specified dimension in the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        #endregion public int GetLowerBound(int dimension) ......................

        #region public int GetUpperBound(int dimension)
        /// <summary>
        /// Gets the upper bound of the specified dimension in the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        #endregion public int GetUpperBound(int dimension) ......................

        #region public PropertyValueUIItem GetValue(int index)
        /// <summary>
        /// Gets the value at the bound index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public PropertyValueUIItem GetValue(int index)
        {
            // GetValue returns object. The inner cast restores the native item type so that the
            // outer conversion to the wrapper type can apply.
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(index);
        }
        #endregion public PropertyValueUIItem GetValue(int index) ......................

        #region public PropertyValueUIItem GetValue(long index)
        /// <summary>
        /// Gets the value at the bound index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public PropertyValueUIItem GetValue(long index)
        {
            // The 64-bit index must still be within 0..Length-1.
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(index);
        }
        #endregion public PropertyValueUIItem GetValue(long index) ......................

        #region public PropertyValueUIItem GetValue(Int32Array indices)
        /// <summary>
        /// Gets the value specified by the set of indices as a 32-bit integer array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public PropertyValueUIItem GetValue(Int32Array indices)
        {
            // The number of indices must equal Rank, or ArgumentException is thrown.
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(indices);
        }
        #endregion public PropertyValueUIItem GetValue(Int32Array indices) ......................

        #region public PropertyValueUIItem GetValue(Int64Array indices)
        /// <summary>
        /// Gets the value specified by the set of indices as a 64-bit integer array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public PropertyValueUIItem GetValue(Int64Array indices)
        {
            // Same rule as the 32-bit set: one index per dimension.
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(indices);
        }
        #endregion public PropertyValueUIItem GetValue(Int64Array indices) ......................

        #region public PropertyValueUIItem GetValue(int index1, int index2)
        /// <summary>
        /// Gets the value at the bound index1 index2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public PropertyValueUIItem GetValue(int index1, int index2)
        {
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(index1, index2);
        }
        #endregion public PropertyValueUIItem GetValue(int index1, int index2) ......................

        #region public PropertyValueUIItem GetValue(long index1, long index2)
        /// <summary>
        /// Gets the value at the bound index1 index2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public PropertyValueUIItem GetValue(long index1, long index2)
        {
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(index1, index2);
        }
        #endregion public PropertyValueUIItem GetValue(long index1, long index2) ......................

        #region public PropertyValueUIItem GetValue(int index1, int index2, int index3)
        /// <summary>
        /// Gets the value at the bound index1, index2, index3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public PropertyValueUIItem GetValue(int index1, int index2, int index3)
        {
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(index1, index2, index3);
        }
        #endregion public PropertyValueUIItem GetValue(int index1, int index2, int index3) ......................

        #region public PropertyValueUIItem GetValue(long index1, long index2, long index3)
        /// <summary>
        /// Gets the value at the bound index1, index2, index3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public PropertyValueUIItem GetValue(long index1, long index2, long index3)
        {
            return (PropertyValueUIItem)(System.Drawing.Design.PropertyValueUIItem)_array.GetValue(index1, index2, index3);
        }
        #endregion public PropertyValueUIItem GetValue(long index1, long index2, long index3) ......................

        #region public int IndexOf(PropertyValueUIItem value)
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the 
        /// entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(PropertyValueUIItem value)
        {
            // The match uses the elements' Equals. The result is -1 when nothing matches. A null
            // value finds the first null slot.
            return System.Array.IndexOf(_array, (System.Drawing.Design.PropertyValueUIItem)value);
        }
        #endregion public int IndexOf(PropertyValueUIItem value) ......................

        #region public int IndexOf(PropertyValueUIItem value, int startIndex)
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the specified index to the last element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(PropertyValueUIItem value, int startIndex)
        {
            // Searching runs from startIndex to the end. startIndex equal to Length is allowed and
            // simply returns -1.
            return System.Array.IndexOf(_array, (System.Drawing.Design.PropertyValueUIItem)value, startIndex);
        }
        #endregion public int IndexOf(PropertyValueUIItem value, int startIndex) ......................

        #region public int IndexOf(PropertyValueUIItem value, int startIndex, int count)
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence 
        /// within the range of elements in the one-dimensional System.Array that starts at 
        /// the specified index and contains the specified number of elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(PropertyValueUIItem value, int startIndex, int count)
        {
            // This checks startIndex..startIndex+count-1. For example, 2 and 3 check slots 2, 3
            // and 4.
            return System.Array.IndexOf(_array, (System.Drawing.Design.PropertyValueUIItem)value, startIndex, count);
        }
        #endregion public int IndexOf(PropertyValueUIItem value, int startIndex, int count) ......................

        #region public void Initialize()
        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default constructor of the value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize(){_array.Initialize();}
        #endregion public void Initialize() ......................

        #region public int LastIndexOf(PropertyValueUIItem value)
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within 
        /// the entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(PropertyValueUIItem value)
        {
            // The scan runs backward from the last element, so the highest matching index is
            // returned, or -1.
            return System.Array.LastIndexOf(_array, (System.Drawing.Design.PropertyValueUIItem)value);
        }
        #endregion public int LastIndexOf(PropertyValueUIItem value) ......................

        #region public int LastIndexOf(PropertyValueUIItem value, int startIndex)
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence 
        /// within the range of elements in the one-dimensional System.Array that extends 
        /// from the first element to the specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(PropertyValueUIItem value, int startIndex)
        {
            // The search moves from startIndex down to 0, not toward the end.
            return System.Array.LastIndexOf(_array, (System.Drawing.Design.PropertyValueUIItem)value, startIndex);
        }
        #endregion public int LastIndexOf(PropertyValueUIItem value, int startIndex) ......................

        #region public int LastIndexOf(PropertyValueUIItem value, int startIndex, int count)
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence 
        /// within the range of elements in the one-dimensional System.Array that contains 
        /// the specified number of elements and ends at the specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(PropertyValueUIItem value, int startIndex, int count)
        {
            // The range ends at startIndex and extends count slots backward. For example,
            // startIndex 5 and count 3 check slots 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Drawing.Design.PropertyValueUIItem)value, startIndex, count);
        }
        #endregion public int LastIndexOf(PropertyValueUIItem value, int startIndex, int count) ......................

        #region public void Reverse()
        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // The backing array is reversed in place, so every holder of this array sees the new
            // order.
            System.Array.Reverse(_array);
        }
        #endregion public void Reverse() ......................

        #region public void Reverse(int index, int length)
        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Only index..index+length-1 is reversed. For example, index 1 and length 3 swap slots
            // 1 and 3 and leave slot 2 where it is.
            System.Array.Reverse(_array, index, length);
        }
        #endregion public void Reverse(int index, int length) ......................

        #region public void SetValue(PropertyValueUIItem value, int index)
        /// <summary>
        /// Sets the value at the bound index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(PropertyValueUIItem value, int index)
        {
            // The value is converted to the native item type before storing. The array checks the
            // element type, and an incompatible one throws InvalidCastException.
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, index);
        }
        #endregion public void SetValue(PropertyValueUIItem value, int index) ......................

        #region public void SetValue(PropertyValueUIItem value, long index)
        /// <summary>
        /// Sets the value at the bound index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(PropertyValueUIItem value, long index)
        {
            // The 64-bit index must still be within 0..Length-1.
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, index);
        }
        #endregion public void SetValue(PropertyValueUIItem value, long index) ......................

        #region public void SetValue(PropertyValueUIItem value, Int32Array indices)
        /// <summary>
        /// Sets the value at the specified set of 32-bit indices.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(PropertyValueUIItem value, Int32Array indices)
        {
            // The number of indices must equal Rank.
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, indices);
        }
        #endregion public void SetValue(PropertyValueUIItem value, Int32Array indices) ......................

        #region public void SetValue(PropertyValueUIItem value, Int64Array indices)
        /// <summary>
        /// Sets the value at the specified set of 64-bit indices.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)] 
        public void SetValue(PropertyValueUIItem value, Int64Array indices)
        {
            // The number of indices must equal Rank.
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, indices);
        }
        #endregion public void SetValue(PropertyValueUIItem value, Int64Array indices) ......................

        #region public void SetValue(PropertyValueUIItem value, int index1, int index2)
        /// <summary>
        /// Sets the value at the bound index1, index2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(PropertyValueUIItem value, int index1, int index2)
        {
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, index1, index2);
        }
        #endregion public void SetValue(PropertyValueUIItem value, int index1, int index2) ......................

        #region public void SetValue(PropertyValueUIItem value, long index1, long index2)
        /// <summary>
        /// Sets the value at the bound index1, index2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(PropertyValueUIItem value, long index1, long index2)
        {
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, index1, index2);
        }
        #endregion public void SetValue(PropertyValueUIItem value, long index1, long index2) ......................

        #region public void SetValue(PropertyValueUIItem value, int index1, int index2, int index3)
        /// <summary>
        /// Sets the value at the bound index1, index2, index3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(PropertyValueUIItem value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, index1, index2, index3);
        }
        #endregion public void SetValue(PropertyValueUIItem value, int index1, int index2, int index3) ......................

        #region public void SetValue(PropertyValueUIItem value, long index1, long index2, long index3)
        /// <summary>
        /// Sets the value at the bound index1, index2, index3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(PropertyValueUIItem value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Drawing.Design.PropertyValueUIItem)value, index1, index2, index3);
        }
        #endregion public void SetValue(PropertyValueUIItem value, long index1, long index2, long index3) ......................

        #region public void Sort()
        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the System.IComparable<T> generic interface implementation 
        /// of each element of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // This is an in-place, unstable sort, so equal elements may swap places. Each element
            // must implement IComparable, or InvalidOperationException is thrown.
            System.Array.Sort(_array);
        }
        #endregion public void Sort() ......................

        #region public void Sort(Array keys, Array items)
        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains 
        /// the corresponding items) based on the keys in the first one-dimensional System.Array using each 
        /// key's System.IComparable<T> generic interface implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }
        #endregion public void Sort(Array keys, Array items) ......................

        #region public void Sort(IComparer comparer)
        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the specified System.IComparer<T> generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to the elements' IComparable. The sort is in place and
            // unstable.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        #endregion public void Sort(IComparer comparer) ......................

        #region public void Sort(Array keys, Array items, IComparer comparer)
        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains 
        /// the corresponding items) based on the keys in the first one-dimensional System.Array using the 
        /// specified System.IComparer<T> generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        #endregion public void Sort(Array keys, Array items, IComparer comparer) ......................

        #region public void Sort(int index, int length)
        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using the System.IComparable<T> 
        /// generic interface implementation of each element of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Only index..index+length-1 is sorted. For example, index 2 and length 3 order slots
            // 2 to 4 and leave the rest alone.
            System.Array.Sort(_array, index, length);
        }
        #endregion public void Sort(int index, int length) ......................

        #region public void Sort(Array keys, Array items, int index, int length)
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the 
        /// keys and the other contains the corresponding items) based on the keys in the first one-dimensional 
        /// System.Array using each key's System.IComparable<T> generic interface implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        #endregion public void Sort(Array keys, Array items, int index, int length) ......................

        #region public void Sort(int index, int length, IComparer comparer)
        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using the specified 
        /// System.IComparer<T> generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            // Same range rule as above, with a null comparer meaning the default comparison.
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion public void Sort(int index, int length, IComparer comparer) ......................

        #region public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the 
        /// keys and the other contains the corresponding items) based on the keys in the first one-dimensional 
        /// System.Array using the specified System.IComparer<T> generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion public void Sort(Array keys, Array items, int index, int length, IComparer comparer) ......................

        #region public Type GetType()
        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType() { return _array.GetType(); }
        #endregion new public Type GetType() ......................

        #region public object Unwrap()
        /// <summary>
        /// Unwrap ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() { return _array; }
        #endregion public object Unwrap() ......................

        #region public System.IntPtr AsPointer() 
        /// <summary>
        /// Unwrap AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_array); }
        #endregion public System.IntPtr AsPointer() ......................

        #region public ClrObject AsClrObject()
        /// <summary>
        /// Unwrap AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() { return _array.AsClrObject(); }
        #endregion public ClrObject AsClrObject() ......................

        #region public Array AsArray()
        /// <summary>
        /// Unwrap AsArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() {return (Array)_array;}
        #endregion public Array AsArray() ......................

        #region public void Resize(int newSize)
        /// <summary>
        /// Resize
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        #endregion public void Resize(int newSize) ......................

        #region public Type GetWrappedType()
        /// <summary>
        /// Gets the System.Type of the wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType() {return base.GetType(); }
        #endregion public Type GetWrapperType() ......................

        #region public GenericReadOnlyCollection AsReadOnly()
        /// <summary>
        /// AsReadOnly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the array current at this call. Element writes through this
            // wrapper show up in it, but after Resize it still reflects the old array.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
        #endregion public GenericReadOnlyCollection AsReadOnly() ......................

        #region public bool Exists(GenericPredicate match)
        /// <summary>
        /// Determines whether the System.Array contains elements that match the conditions defined by the specified predicate
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for every element. Its payload must be a Predicate
            // of the native item type, or InvalidCastException is thrown. On an empty array the
            // predicate is never called and the result is false.
            return System.Array.Exists(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public bool Exists(GenericPredicate match) ......................

        #region public PropertyValueUIItem Find(GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, 
        /// and returns the first occurrence within the entire System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public PropertyValueUIItem Find(GenericPredicate match)
        {
            // When nothing matches, the default value (null) goes through the wrapper conversion.
            return (PropertyValueUIItem)System.Array.Find(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public PropertyValueUIItem Find(GenericPredicate match) ......................

        #region public PropertyValueUIItemArray FindAll(GenericPredicate match)
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public PropertyValueUIItemArray FindAll(GenericPredicate match)
        {
            // The matches are copied into a new array, which the implicit operator wraps. With no
            // match, the result wraps a zero-length array, not null.
            return System.Array.FindAll(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public PropertyValueUIItemArray FindAll(GenericPredicate match) ......................

        #region public int FindIndex(GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, 
        /// and returns the zero-based index of the first occurrence within the entire System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public int FindIndex(GenericPredicate match) ......................

        #region public int FindIndex(int startIndex, GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, 
        /// and returns the zero-based index of the first occurrence within the range of elements 
        /// in the System.Array that extends from the specified index to the last element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The scan runs from startIndex to the end. startIndex must be between 0 and Length.
            return System.Array.FindIndex(_array, startIndex, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public int FindIndex(int startIndex, GenericPredicate match) ......................

        #region public int FindIndex(int startIndex, int count, GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, 
        /// and returns the zero-based index of the first occurrence within the range of elements 
        /// in the System.Array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // This checks startIndex..startIndex+count-1, and the returned index counts from the
            // start of the whole array.
            return System.Array.FindIndex(_array, startIndex, count, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public int FindIndex(int startIndex, int count, GenericPredicate match) ......................

        #region public PropertyValueUIItem FindLast(GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, 
        /// and returns the last occurrence within the entire System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public PropertyValueUIItem FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or the wrapped default when none
            // matches.
            return (PropertyValueUIItem)System.Array.FindLast(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public PropertyValueUIItem FindLast(GenericPredicate match) ......................

        #region public int FindLastIndex(GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and 
        /// returns the zero-based index of the last occurrence within the entire System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindLastIndex(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public int FindLastIndex(GenericPredicate match) ......................

        #region public int FindLastIndex(int startIndex, GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, 
        /// and returns the zero-based index of the last occurrence within the range of elements 
        /// in the System.Array that extends from the first element to the specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex backward to 0.
            return System.Array.FindLastIndex(_array, startIndex, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public int FindLastIndex(int startIndex, GenericPredicate match) ......................

        #region public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, 
        /// and returns the zero-based index of the last occurrence within the range of elements 
        /// in the System.Array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The range ends at startIndex and extends count slots backward. For example,
            // startIndex 6 and count 2 check slots 6 and 5.
            return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public int FindLastIndex(int startIndex, int count, GenericPredicate match) ......................

        #region public void ForEach(GenericAction action)
        /// <summary>
        /// Performs the specified action on each element of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Elements are visited from index 0 upward. If the action throws, the remaining
            // elements are not visited. The action payload must be an Action of the native item
            // type.
            System.Array.ForEach(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { ((Action<System.Drawing.Design.PropertyValueUIItem>)action.UnwrapObject()).Invoke(a); });
        }
        #endregion public void ForEach(GenericAction action) ......................

        #region public bool TrueForAll(GenericPredicate match)
        /// <summary>
        /// Determines whether every element in the System.Array matches the conditions defined by the specified predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // On an empty array the predicate is never called and the result is true.
            return System.Array.TrueForAll(_array, delegate(System.Drawing.Design.PropertyValueUIItem a) { return (((Predicate<System.Drawing.Design.PropertyValueUIItem>)match.UnwrapObject()).Invoke(a)); });
        }
        #endregion public bool TrueForAll(GenericPredicate match) ......................
        #endregion ..................................................................
    }
}
