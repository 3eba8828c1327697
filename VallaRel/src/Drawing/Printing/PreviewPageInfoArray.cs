using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using Alias_System_Drawing_Printing_PreviewPageInfo = System.Drawing.Printing.PreviewPageInfo;
using Alias_VallaRel_Drawing_Printing_PreviewPageInfo = VallaRel.Drawing.Printing.PreviewPageInfo;
using Alias_VallaRel_Drawing_Printing_PreviewPageInfoArray = VallaRel.Drawing.Printing.PreviewPageInfoArray;
using Alias_VallaRel_Array = VallaRel.Array;
using Alias_VallaRel_Collections_IComparer = VallaRel.Collections.IComparer;
using Alias_VallaRel_Collections_IEnumerator = VallaRel.Collections.IEnumerator;
using Alias_VallaRel_Collections_IList = VallaRel.Collections.IList;
using Alias_VallaRel_Collections_ICollection = VallaRel.Collections.ICollection;
using Alias_VallaRel_Collections_ObjectModel_GenericReadOnlyCollection = VallaRel.Collections.ObjectModel.GenericReadOnlyCollection;
using Alias_System_Collections_ICollection = System.Collections.ICollection;
using Alias_System_Collections_IComparer = System.Collections.IComparer;
using Alias_System_Collections_IEnumerator = System.Collections.IEnumerator;
using Alias_System_Collections_IList = System.Collections.IList;
using VallaRel.Common;

namespace VallaRel.Drawing.Printing
{
    /// <summary>
    /// Partial BELDATEC wrapper for the <c><see cref="System.Drawing.Printing.PreviewPageInfo"/>[]</c> class.<br />
    /// </summary>
    /// <exclude/>
    public class PreviewPageInfoArray
      : IClrObject
    {

#region Constructors / Destructors

        private Alias_System_Drawing_Printing_PreviewPageInfo[] _array;
        /// <exclude/>
        public PreviewPageInfoArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the argument is a one-dimensional array
            // typed as System.Drawing.Printing.PreviewPageInfo[]; a null argument passes and
            // leaves the wrapper holding null, so later members that read the array will throw.
            _array = (Alias_System_Drawing_Printing_PreviewPageInfo[])array;
        }
        /// <exclude/>
        public PreviewPageInfoArray(Alias_System_Drawing_Printing_PreviewPageInfo[] array)
        {
            // The wrapper keeps this exact array reference without copying it, so later writes
            // through either the caller's array or this wrapper show up in both.
            _array = array;
        }
        /// <exclude/>
        public PreviewPageInfoArray(int Capacity)
        {
            // Every slot starts as null, so GetValue, Find and the predicate methods can hand null
            // elements to callers until SetValue fills them. A negative capacity throws
            // OverflowException.
            _array = new Alias_System_Drawing_Printing_PreviewPageInfo[Capacity];
        }
        /// <exclude/>
        public PreviewPageInfoArray(ClrObject array)
        {
            // The checks run in order: a wrapped PreviewPageInfoArray shares its inner array; any
            // other array is unwrapped and cast; a single non-array object becomes a one-element
            // array. Swapping the first two checks would unwrap a wrapper as a plain array and
            // lose the shared reference.
            if (array.Unwrap() is PreviewPageInfoArray)
                _array = (array.Unwrap() as PreviewPageInfoArray)._array;
            else if (array.IsArray)
                _array = (Alias_System_Drawing_Printing_PreviewPageInfo[])ClrUtils.UnWrapArray(array);
            else
                _array = new Alias_System_Drawing_Printing_PreviewPageInfo[] { (Alias_System_Drawing_Printing_PreviewPageInfo)array.Unwrap() };
        }

        /// <exclude/>
        ~PreviewPageInfoArray()
        {
            _array = null;
        }
#endregion
#region Implicit Cast Operators

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="System.Array"/>
        /// to <see cref="PreviewPageInfoArray"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator PreviewPageInfoArray(
            Alias_System_Drawing_Printing_PreviewPageInfo[] array)
        {
            // A null array maps to a null wrapper rather than a wrapper holding null, so scripting
            // callers can test the result for null directly.
            if (array == null)
                return null;
            return new PreviewPageInfoArray(array);
        }

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="PreviewPageInfoArray"/>
        /// to <see cref="System.Array"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator Alias_System_Drawing_Printing_PreviewPageInfo[](
            PreviewPageInfoArray array)
        {
            if (array == null)
                return null;
            // This returns the wrapped array itself, not a copy. After Resize it returns the new
            // array, and callers that kept the earlier array will not see the change.
            return array._array;
        }

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="ClrObject"/>
        /// to <see cref="PreviewPageInfoArray"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator PreviewPageInfoArray(
            ClrObject array)
        {
            // The ClrObject is compared against null after casting, so the ClrObject equality
            // operator decides what counts as null.
            if (array == (ClrObject)null)
                return null;
            return new PreviewPageInfoArray(array);
        }

        /// <summary>
        /// Provides the implicit conversion for the
        /// <see cref="PreviewPageInfoArray"/>
        /// to <see cref="ClrObject"/>,
        /// the conversion is handled by the BELDATEC Wrapper.
        /// </summary>
        /// <exclude/>
        public static implicit operator ClrObject(
            PreviewPageInfoArray array)
        {
            if (array == null)
                return null;
            // The new ClrObject wraps this wrapper, not the raw array, so the ClrObject
            // constructor on line 57 takes its first branch and shares the same array.
            return new ClrObject(array);
        }
#endregion

#region Properties
        /// <summary>
        /// BELDATEC wrapper for the 
        /// <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].IsFixedSize
        /// </c>
        /// property.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            // A CLR array always reports a fixed size. Its length can change only through Resize,
            // which swaps in a different array.
            get { return _array.IsFixedSize; }
        }
        /// <summary>
        /// BELDATEC wrapper for the 
        /// <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].IsReadOnly
        /// </c>
        /// property.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            // A CLR array reports false here even though its size is fixed, so element writes
            // through SetValue and the indexer are allowed.
            get { return _array.IsReadOnly; }
        }
        /// <summary>
        /// BELDATEC wrapper for the 
        /// <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].IsSynchronized
        /// </c>
        /// property.
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }
        /// <summary>
        /// BELDATEC wrapper for the 
        /// <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].Length
        /// </c>
        /// property.
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }
        /// <summary>
        /// BELDATEC wrapper for the 
        /// <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].LongLength
        /// </c>
        /// property.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }
        /// <summary>
        /// BELDATEC wrapper for the 
        /// <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].Rank
        /// </c>
        /// property.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }
        /// <summary>
        /// BELDATEC wrapper for the 
        /// <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].SyncRoot
        /// </c>
        /// property.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            // SyncRoot of a CLR array is the array itself, so locking on it stops working once
            // Resize replaces _array.
            get { return _array.SyncRoot; }
        }
        /// <summary>
        /// BELDATEC wrapper for the ClrObject <c>
        /// <see cref="System.Drawing.Printing.PreviewPageInfo"/>[].SyncRoot
        /// </c> property by its <see cref="ClrObject"/> type.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // This is the same object as SyncRoot, wrapped so that COM and scripting callers can
            // hold it as a ClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        [DispId(8)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo this[int Index]
        {
            // The indexer goes through the Int32 GetValue and SetValue overloads, so it takes a
            // single zero-based index, and an index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
#endregion

#region Methods

        /// <summary>
        /// Searches an entire one-dimensional sorted Array for a specific element,
        /// using the System.IComparable<T> generic interface implemented by
        /// each element of the Array and by the specified object.
        /// Value	
        /// The object to search for.
        ///<para>Type: T</para>
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value)
        {
            // The array must already be sorted by the default comparer. A miss returns the bitwise
            // complement of the insertion point: for example, if the value belongs at index 2, the
            // result is ~2, which is -3.
            return System.Array.BinarySearch<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, value);
        }
        /// <summary>
        /// Searches an entire one-dimensional sorted Array for a specific element,
        /// using the specified comparer.
        /// Value	
        /// The object to search for.
        ///<para>Type: T</para>
        /// comparer	
        /// The implementation to use when comparing elements,
        /// or null to use the default implementation.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, Alias_VallaRel_Collections_IComparer comparer)
        {
            // A null comparer passes null through, and the search falls back to each element's
            // IComparable. The array must be sorted with the same comparer; otherwise the result
            // has no meaning.
            return System.Array.BinarySearch(_array, (Alias_System_Drawing_Printing_PreviewPageInfo)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a
        /// value, using the
        /// System.IComparable<T> generic interface implemented by each element
        /// of the Array and by the specified value.
        /// index  
        /// The starting index of the range to search.
        /// <para>Type: System.Int32</para>
        /// length
        /// The length of the range to search.
        /// <para>Type: System.Int32</para>
        /// value	
        /// The object to search for.
        /// <para>Type: T</para>
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, Alias_VallaRel_Drawing_Printing_PreviewPageInfo value)
        {
            // Only the slice from index through index+length-1 is searched, and that slice must be
            // sorted. Indices returned, including the complemented miss value, are positions in
            // the whole array, not in the slice.
            return System.Array.BinarySearch<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, index, length, value);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a
        /// value, using the specified comparer.
        /// index  
        /// The starting index of the range to search.
        /// <para>Type: System.Int32</para>
        /// length
        /// The length of the range to search.
        /// <para>Type: System.Int32</para>
        /// value	
        /// The object to search for.
        /// <para>Type: T</para>
        /// comparer	
        /// The implementation to use when comparing elements,
        /// or null to use the default implementation.
        /// </summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, Alias_VallaRel_Collections_IComparer comparer)
        {
            // The same range and sort rules apply as in the overload above, with the comparer
            // unwrapped when one is given.
            return System.Array.BinarySearch(_array, index, length, (Alias_System_Drawing_Printing_PreviewPageInfo)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the array to zero, to false,
        /// or to null, depending on the element type.
        /// index	
        /// The starting index of the range of elements to clear.
        /// length	
        /// The number of elements to clear.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Cleared slots become null, not removed, so Length stays the same. An index plus
            // length beyond Length throws ArgumentException.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the Array.
        /// </summary>
        [DispId(14)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfoArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PreviewPageInfoArray((Alias_System_Drawing_Printing_PreviewPageInfo[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the
        /// specified source index and pastes them 
        /// to another Array starting at the specified destination index.
        /// Guarantees that all changes are undone if the copy does not
        /// succeed completely.
        /// sourceIndex	
        /// A 32-bit integer that represents the index in the sourceArray at
        /// which copying begins.
        /// <para>Type: System.Int32</para>
        /// destinationArray	
        /// The Array that receives the data.
        /// <para>Type: System.Array</para>
        /// destinationIndex	
        ///  A 32-bit integer that represents the index in the destinationArray
        ///  at which storing begins.
        /// <para>Type: System.Int32</para>
        /// length	
        /// A 32-bit integer that represents the number of elements to copy.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Alias_VallaRel_Array destinationArray, int destinationIndex, int length)
        {
            // If the copy fails partway, ConstrainedCopy leaves the destination unchanged. It
            // throws ArrayTypeMismatchException when the destination element type would require a
            // cast rather than a plain reference copy.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first
        /// element and pastes them into another Array starting at the first
        /// element.
        /// The length is specified as a 32-bit integer.
        /// destinationArray	
        /// The Array that receives the data.
        /// <para>Type: System.Array</para>
        /// length	
        /// A 32-bit integer that represents the number of elements to copy.
        /// </summary>
        [DispId(16)]
        public void Copy(Alias_VallaRel_Array destinationArray, int length)
        {
            // Elements are copied from index 0 of each array. A length greater than either array's
            // length throws ArgumentException.
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first
        /// element and pastes them into another Array starting at the first
        /// element.
        /// The length is specified as a 64-bit integer.
        /// destinationArray	
        /// The Array that receives the data.
        /// <para>Type: System.Array</para>
        /// length	
        /// A 64-bit integer that represents the number of elements to copy.
        /// The integer must be between zero and Int32.MaxValue, inclusive.
        /// </summary>
        [DispId(17)]
        public void Copy(Alias_VallaRel_Array destinationArray, long length)
        {
            // The 64-bit length must still fit in Int32, because the library rejects values above
            // Int32.MaxValue.
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified
        /// source index and pastes them to another Array starting at the specified
        /// destination index.
        /// The length and the indexes are specified as 32-bit integers.
        /// sourceIndex	
        /// A 32-bit integer that represents the index in the sourceArray at which
        /// copying begins.
        /// <para>Type: System.Int32</para>
        /// destinationArray	
        /// The Array that receives the data.
        /// <para>Type: System.Array</para>
        /// destinationIndex	
        /// A 32-bit integer that represents the index in the destinationArray at
        /// which storing begins.
        /// <para>Type: System.Int32</para>
        /// length	
        /// A 32-bit integer that represents the number of elements to copy.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Alias_VallaRel_Array destinationArray, int destinationIndex, int length)
        {
            // Overlapping ranges are allowed when the destination is this same array, because
            // Array.Copy behaves as if the source were copied to a temporary buffer first.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified
        /// source index and pastes them to another Array starting at the
        /// specified destination index.
        /// The length and the indexes are specified as 64-bit integers. 
        /// sourceIndex	
        /// A 64-bit integer that represents the index in the sourceArray at which
        /// copying begins.
        /// destinationArray	
        /// The Array that receives the data.
        /// <para>Type: System.Array</para>
        /// destinationIndex	
        /// A 64-bit integer that represents the index in the destinationArray at
        /// which storing begins.
        /// length	
        /// A 64-bit integer that represents the number of elements to copy.
        /// The integer must be between zero and Int32.MaxValue, inclusive.
        /// </summary>
        [DispId(19)]
        public void Copy(long sourceIndex, Alias_VallaRel_Array destinationArray, long destinationIndex, long length)
        {
            // Each 64-bit argument must fit in Int32; otherwise the library throws
            // ArgumentOutOfRangeException.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index.
        /// The index is specified as a 32-bit integer.
        /// array	
        /// The one-dimensional Array that is the destination of the elements copied from the current Array.
        /// index	
        /// The zero-based index in array at which copying begins.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Alias_VallaRel_Array array, int index)
        {
            // The whole array is copied, so the destination needs at least index plus Length slots
            // from the index onward.
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index.
        /// The index is specified as a 64-bit integer.
        /// array	
        /// The one-dimensional Array that is the destination of the elements copied from the current Array.
        /// index	
        /// The zero-based index in array at which copying begins.
        /// </summary>
        [DispId(21)]
        public void CopyTo(Alias_VallaRel_Array array, long index)
        {
            // Same as the Int32 overload, with the index given as 64 bits.
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// A IEnumerator object that can be used to iterate through the collection. 
        /// </summary>
        [DispId(22)]
        public Alias_VallaRel_Collections_IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array that exists at this call. A later Resize does not
            // affect it.
            return ClrUtils.Wrap<Alias_VallaRel_Collections_IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Wraps the array into an ICloneable type.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The array's own Clone is shallow: the PreviewPageInfo objects themselves are shared,
            // not duplicated.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// Wraps the array into an IList type.
        /// </summary>
        [DispId(24)]
        public Alias_VallaRel_Collections_IList AsIList()
        {
            // The IList view is over the current array. Add, Insert and Remove throw
            // NotSupportedException because the array has a fixed size.
            return ClrUtils.Wrap<Alias_VallaRel_Collections_IList>(_array);
        }
        /// <summary>
        /// Wraps the array into an ICollection type.
        /// </summary>
        [DispId(25)]
        public Alias_VallaRel_Collections_ICollection AsICollection()
        {
            // This is the same array seen as an ICollection, with Count equal to Length at the
            // time of each call.
            return ClrUtils.Wrap<Alias_VallaRel_Collections_ICollection>(_array);
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of
        /// the Array.
        /// dimension	
        /// A zero-based dimension of the Array whose length needs to be determined.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The array is one-dimensional, so only dimension 0 is valid and any other value
            // throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the
        /// specified dimension of the Array.
        /// dimension	
        /// A zero-based dimension of the Array whose length needs to be determined.
        /// </summary>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension
        /// in the Array.
        /// dimension	
        /// A zero-based dimension of the Array whose starting index needs to be determined.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // The array is created as a zero-based single-dimension array, so this returns 0 for
            // dimension 0.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the Array.
        /// dimension	
        /// A zero-based dimension of the Array whose upper bound needs to be determined.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // For dimension 0 this is Length - 1, which is -1 on an empty array.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional Array.
        /// The index is specified as a 32-bit integer.
        /// index	
        /// A 32-bit integer that represents the position of the Array element 
        /// to get.
        /// </summary>
        [DispId(30)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(int index)
        {
            // The double cast first turns the object into the System.Drawing type, then applies
            // the wrapper's conversion to the VallaRel type. A null slot goes through both casts
            // as null only if that conversion allows null.
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional Array.
        /// The index is specified as a 64-bit integer.
        /// index	
        /// A 64-bit integer that represents the position of the Array element 
        /// to get.
        /// </summary>
        [DispId(31)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(long index)
        {
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional Array.
        /// The indexes are specified as an array of 32-bit integers.
        /// indices
        /// A one-dimensional array of 32-bit integers that represent the indexes
        /// specifying the position of the Array element to get.
        /// </summary>
        [DispId(32)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(Int32Array indices)
        {
            // With a one-dimensional array, the indices array must contain exactly one element;
            // otherwise the library throws ArgumentException. The same rule applies to the 64-bit
            // indices overload below.
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// indices
        /// A one-dimensional array of 64-bit integers that represent the indexes
        /// specifying the position of the Array element to get.
        /// </summary>
        [DispId(33)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(Int64Array indices)
        {
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional Array.
        /// The indexes are specified as 32-bit integers.
        /// index1	
        /// A 32-bit integer that represents the first-dimension index of the Array
        /// element to get.
        /// index2	
        /// A 32-bit integer that represents the second-dimension index of the
        /// Array element to get.
        /// </summary>
        [DispId(34)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(int index1, int index2)
        {
            // The two- and three-index overloads throw ArgumentException on this one-dimensional
            // array, because the rank is checked against the number of indices.
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional Array.
        /// The indexes are specified as 64-bit integers.
        /// index1	
        /// A 64-bit integer that represents the first-dimension index of the Array
        /// element to get.
        /// index2	
        /// A 64-bit integer that represents the second-dimension index of the
        /// Array element to get.
        /// </summary>
        [DispId(35)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(long index1, long index2)
        {
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional Array.
        /// The indexes are specified as 32-bit integers.
        /// index1	
        /// A 32-bit integer that represents the first-dimension index of the Array
        /// element to get.
        /// index2	
        /// A 32-bit integer that represents the second-dimension index of the
        /// Array element to get.
        /// index3	
        /// A 32-bit integer that represents the third-dimension index of the
        /// Array element to get.
        /// </summary>
        [DispId(36)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(int index1, int index2, int index3)
        {
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional Array.
        /// The indexes are specified as 64-bit integers.
        /// index1	
        /// A 64-bit integer that represents the first-dimension index of the Array
        /// element to get.
        /// index2	
        /// A 64-bit integer that represents the second-dimension index of the
        /// Array element to get.
        /// index3	
        /// A 64-bit integer that represents the third-dimension index of the
        /// Array element to get.
        /// </summary>
        [DispId(37)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo GetValue(long index1, long index2, long index3)
        {
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)(Alias_System_Drawing_Printing_PreviewPageInfo)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first
        /// occurrence within the entire one-dimensional Array.
        /// value	
        /// The objectto locate in the Array.
        /// <para>Type: T</para>
        /// </summary>
        [DispId(38)]
        public int IndexOf(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value)
        {
            // The search uses the default equality comparer for the System.Drawing type. It
            // returns -1 when the value is not found, including on an empty array.
            return System.Array.IndexOf<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first
        /// occurrence within the range of elements in the one-dimensional Array
        /// that extends from the specified index to the last element.
        /// value	
        /// The object to locate in the Array.
        /// <para>Type: T</para>
        /// startIndex	
        /// The starting index of the search. 0 (zero) is valid in an empty array.
        /// </summary>
        [DispId(39)]
        public int IndexOf(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, int startIndex)
        {
            // The search runs from startIndex to the end of the array. A startIndex equal to
            // Length is allowed and returns -1.
            return System.Array.IndexOf<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first
        /// occurrence within the range of elements in the one-dimensional Array
        /// that starts at the specified index and contains the specified number
        /// of elements.
        /// value	
        /// The object to locate in the Array.
        /// <para>Type: T</para>
        /// startIndex	
        /// The starting index of the search. 0 (zero) is valid in an empty array.
        /// count	
        /// The number of elements in the section to search.
        /// </summary>
        [DispId(40)]
        public int IndexOf(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, int startIndex, int count)
        {
            // The search covers startIndex through startIndex+count-1, which must lie inside the
            // array.
            return System.Array.IndexOf<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type Array by calling
        /// the default constructor of the value type. 
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // Initialize does nothing for an array of reference types, so it leaves every element
            // as it is.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last
        /// occurrence within the entire one-dimensional Array.
        /// value	
        /// The object to locate in the Array.
        /// <para>Type: T</para>
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value)
        {
            // The search runs backwards from the last element and returns -1 when the value is not
            // found.
            return System.Array.LastIndexOf<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last
        /// occurrence within the range of elements in the one-dimensional Array
        /// that extends from the first element to the specified index.
        /// value	
        /// The object to locate in the Array.
        /// <para>Type: T</para>
        /// startIndex	
        /// - The starting index of the backward search.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, int startIndex)
        {
            // The search runs backwards from startIndex down to index 0.
            return System.Array.LastIndexOf<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last
        /// occurrence within the range of elements in the one-dimensional Array
        /// that contains the specified number of elements and ends at the specified
        /// index.
        /// value	
        /// The object to locate in the Array.
        /// <para>Type: T</para>
        /// startIndex	
        /// The starting index of the backward search.
        /// count	
        /// The number of elements in the section to search.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, int startIndex, int count)
        {
            // The range covers startIndex-count+1 through startIndex. For example, with startIndex
            // 5 and count 3, the search checks indices 5, 4 and 3.
            return System.Array.LastIndexOf<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, value, startIndex, count);
        }

        /// <summary>
        /// Reverses the order of the elements in the entire one-dimensional Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // The array is reversed in place, so any code holding this same array sees the new
            // order.
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the order of the elements in a range of elements in the
        /// one-dimensional Array.
        /// The range is specified by a starting index and a length.
        /// index	
        /// The starting index of the section to reverse.
        /// length	
        /// The number of elements in the section to reverse.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Only the slice from index through index+length-1 is reversed; the elements outside
            // it stay where they are.
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position
        /// in the one-dimensional Array.
        /// The index is specified as a 32-bit integer.
        /// value	
        /// The new value for the specified element.
        /// index	
        /// A 32-bit integer that represents the position of the Array element to set.
        /// </summary>
        [DispId(47)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, int index)
        {
            // The value is converted to the System.Drawing type before it is stored. Any index
            // outside 0..Length-1 throws.
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position
        /// in the one-dimensional Array.
        /// The index is specified as a 64-bit integer.
        /// value	
        /// The new value for the specified element.
        /// index	
        /// A 64-bit integer that represents the position of the Array element to set.
        /// </summary>
        [DispId(48)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, long index)
        {
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the
        /// multidimensional Array.
        /// The indexes are specified as an array of 32-bit integers.
        /// value	
        /// The new value for the specified element.
        /// indices	
        /// A one-dimensional array of 32-bit integers that represent the indexes
        /// specifying the position of the element to set.
        /// </summary>
        [DispId(49)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, Int32Array indices)
        {
            // As with GetValue, the indices array must have exactly one element for this
            // one-dimensional array.
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, (int[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the
        /// multidimensional Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// value	
        /// The new value for the specified element.
        /// indices	
        /// A one-dimensional array of 64-bit integers that represent the indexes
        /// specifying the position of the element to set.
        /// </summary>
        [DispId(50)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, Int64Array indices)
        {
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, (long[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional Array.
        /// The indexes are specified as 32-bit integers.
        /// value	
        /// The new value for the specified element.
        /// index1	
        /// A 32-bit integer that represents the first-dimension index of the Array
        /// element to set.
        /// index2	
        /// A 32-bit integer that represents the second-dimension index of the
        /// Array element to set.
        /// </summary>
        [DispId(51)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, int index1, int index2)
        {
            // The multi-index overloads throw ArgumentException on a one-dimensional array.
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, index1, index2);
        }

        /// <summary>
        ///  Sets a value to the element at the specified position in the two-dimensional Array.
        ///  The indexes are specified as 64-bit integers.
        /// value	
        /// The new value for the specified element.
        /// index1	
        /// A 64-bit integer that represents the first-dimension index of the Array
        /// element to set.
        /// index2	
        /// A 64-bit integer that represents the second-dimension index of the
        /// Array element to set.
        /// </summary>
        [DispId(52)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, long index1, long index2)
        {
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, index1, index2);
        }

        ///<summary>
        /// Sets a value to the element at the specified position in the
        /// three-dimensional Array.
        /// The indexes are specified as 32-bit integers.
        /// value	
        /// The new value for the specified element.
        /// index1	
        /// A 32-bit integer that represents the first-dimension index of the Array
        /// element to set.
        /// index2	
        /// A 32-bit integer that represents the second-dimension index of the
        /// Array element to set.
        /// 
        /// index3	
        /// A 32-bit integer that represents the third-dimension index of the
        /// Array element to set.
        /// </summary>
        [DispId(53)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, int index1, int index2, int index3)
        {
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the
        /// three-dimensional Array.
        /// The indexes are specified as 64-bit integers.
        /// value	
        /// The new value for the specified element.
        /// index1	
        /// A 64-bit integer that represents the first-dimension index of the Array
        /// element to set.
        /// index2	
        /// A 64-bit integer that represents the second-dimension index of the
        /// Array element to set.
        /// index3	
        /// A 64-bit integer that represents the third-dimension index of the
        /// Array element to set.
        /// </summary>
        [DispId(54)]
        public void SetValue(Alias_VallaRel_Drawing_Printing_PreviewPageInfo value, long index1, long index2, long index3)
        {
            _array.SetValue((Alias_System_Drawing_Printing_PreviewPageInfo)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional Array using the 
        /// System.IComparable<T> generic interface implementation of each element
        /// of the Array.
        /// 
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Sorting uses each element's IComparable, so it throws InvalidOperationException if
            // the element type does not implement it. Null elements sort first.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys
        /// and the other contains the corresponding items) based on the keys in
        /// the first Array using the System.IComparable implementation of each key.
        /// keys	
        /// One-dimensional Array that contains the keys to sort.
        /// items	
        /// The one-dimensional Array that contains the items that correspond to
        /// each of the keys in the keys Array.
        /// </summary>
        [DispId(56)]
        public void Sort(Alias_VallaRel_Array keys, Alias_VallaRel_Array items)
        {
            // This overload and the other keys/items overloads sort only the keys and items arrays
            // passed in. The items array is reordered to follow the keys.
            System.Array.Sort(keys, items);
        }

        /// <summary>
        ///  Sorts the elements in an entire one-dimensional Array using the
        ///  specified comparer.
        /// comparer	
        /// The implementation to use when comparing elements, or null to use
        /// each element's System.IComparable implementation.
        /// </summary>
        [DispId(57)]
        public void Sort(Alias_VallaRel_Collections_IComparer comparer)
        {
            // A null comparer falls back to the elements' IComparable. The sort is not stable, so
            // equal elements may change order.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys
        /// and the other containes the corresponding items) based on the keys in
        /// the first Array using the specified comparer.
        /// keys	
        /// One-dimensional Array that contains the keys to sort.
        /// items	
        /// The one-dimensional Array that contains the items that correspond to
        /// each of the keys in the keys Array.
        /// comparer	
        /// The implementation to use when comparing elements, or null to 
        /// use the System.IComparable implementation of each element.
        /// </summary>
        [DispId(58)]
        public void Sort(Alias_VallaRel_Array keys, Alias_VallaRel_Array items, Alias_VallaRel_Collections_IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional Array
        /// using the System.IComparable<T> generic interface implementation of each
        /// element of the Array. 
        /// index	
        /// The starting index of the range to sort.
        /// length	
        /// The number of elements in the range to sort.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Only the slice from index through index+length-1 is sorted.
            System.Array.Sort(_array, index, length);
        }
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects
        /// (one contains the keys and the other contains the corresponding items)
        /// based on the keys in the first Array using the System.IComparable
        /// implementation of each key.
        /// keys	
        /// One-dimensional Array that contains the keys to sort.
        /// items	
        /// The one-dimensional Array that contains the items that correspond to
        /// each of the keys in the keys Array.
        /// index	
        /// The starting index of the range to sort.
        /// length	
        /// The number of elements in the range to sort.
        /// </summary>
        [DispId(60)]
        public void Sort(Alias_VallaRel_Array keys, Alias_VallaRel_Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional 
        /// Array using the specified comparer.
        /// index	
        /// The starting index of the range to sort.
        /// length	
        /// The number of elements in the range to sort.
        /// comparer	
        /// The implementation to use when comparing elements, or null to use
        /// the System.IComparable implementation of each element.
        /// </summary>
        [DispId(61)]
        public void Sort(int index, int length, Alias_VallaRel_Collections_IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects
        /// (one contains the keys and the other contains the corresponding items)
        /// based on the keys in the first Array using the specified comparer.
        /// keys	
        /// One-dimensional Array that contains the keys to sort.
        /// items	
        /// The one-dimensional Array that contains the items that correspond to
        /// each of the keys in the keys Array.
        /// index	
        /// The starting index of the range to sort.
        /// length	
        /// The number of elements in the range to sort.
        /// comparer	
        /// The implementation to use when comparing elements, or null to use
        /// the System.IComparable implementation of each element.
        /// </summary>
        [DispId(62)]
        public void Sort(Alias_VallaRel_Array keys, Alias_VallaRel_Array items, int index, int length, Alias_VallaRel_Collections_IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <exclude/>
        [DispId(63)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the wrapped array's type, not the wrapper's
            // type. GetWrappedType gives the wrapper's type.
            return _array.GetType();
        }
        /// <summary>
        /// Unwraps the <see cref="ClrObject"/> class to get the underlying
        /// <see cref="object"/> class.
        /// </summary>
        /// <returns>The underlying <see cref="object"/> class.</returns>
        [DispId(64)]
        public object Unwrap()
        {
            // The wrapped array is returned as it is, so callers share it with this wrapper.
            return _array;
        }
        /// <summary>
        /// Returns the wrapped C# object pointer as a <see cref="IntPtr"/> for
        /// use in the method <c>SetWindowLong</c>.
        /// </summary>
        /// <returns>An <see cref="IntPtr"/> object that represents the
        /// properties and data members of the C# object wrapped by the BELDATEC
        /// wrapper.
        /// </returns>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        /// <summary>
        /// Wraps the this <c>PreviewPageInfoArray</c>
        /// into a <see cref="ClrObject"/> type.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        /// <summary>
        /// Wraps the this <c>PreviewPageInfoArray</c>class into an <see cref="Array"/> type.
        /// </summary>
        [DispId(67)]
        public Alias_VallaRel_Array AsArray()
        {
            // The wrapped array is returned through the VallaRel Array conversion, built from the
            // current _array.
            return _array;
        }
        /// <summary>
        ///
        /// This mehtod changes the size of the this <c>PreviewPageInfoArray</c>
        /// underlying <see cref="System.Array"/> class.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies min(old, new) elements into it, and
            // stores it in _array. For example, going from 4 to 2 keeps elements 0 and 1, and
            // going from 2 to 4 adds two null slots. Existing holders of the old array keep the
            // old one. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        /// <exclude/>
        [DispId(69)]
        public new Type GetWrappedType()
        {
            // base.GetType is the wrapper's own type, the counterpart to the hiding GetType above.
            return base.GetType();
        }

        /// <summary>
        /// Returns a read-only collection wrapper for the current collection
        /// </summary>
        /// <returns>A BELDATEC wrapper for the read-only collection wrapper for the current collection</returns>
        [DispId(70)]
        public Alias_VallaRel_Collections_ObjectModel_GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array without copying it, so later SetValue
            // calls show through the view, but a later Resize does not.
            return ClrUtils.Wrap<Alias_VallaRel_Collections_ObjectModel_GenericReadOnlyCollection>(System.Array.AsReadOnly<Alias_System_Drawing_Printing_PreviewPageInfo>(_array));
        }

        /// <summary>
        /// Determines whether the Array contains elements that match the conditions defined by
        /// the specified predicate.
        /// <para>
        /// A System.Predicate<T> delegate that defines the conditions of the elements to search for.
        /// </para>
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The GenericPredicate is unwrapped and cast inside the lambda, which means this
            // happens once per element. If it does not hold a Predicate of the System.Drawing
            // type, InvalidCastException surfaces at the first element, and never happens on an
            // empty array. The same pattern applies to every predicate and action method below.
            return System.Array.Exists<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the
        /// specified predicate, and returns the first occurrence within the
        /// entire Array.
        /// <para>
        /// A System.Predicate <T>delegate that defines the conditions of the
        /// element to search for.
        /// </para>
        /// </summary>
        [DispId(72)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches, passed through the conversion
            // to the wrapper type.
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)System.Array.Find<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }
    
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by
        /// the specified predicate.
        /// <para>
        /// A System.Predicate <T>delegate that defines the conditions of the
        /// elements to search for.
        /// </para>
        /// </summary>
        [DispId(73)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfoArray FindAll(GenericPredicate match)
        {
            // The result is a new array holding only the matches; it is empty, not null, when
            // nothing matches.
            return System.Array.FindAll<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the 
        /// specified predicate, and returns the zero-based index of the first
        /// occurrence within the entire Array.
        /// <para>
        /// A System.Predicate <T>delegate that defines the conditions of the
        /// elements to search for.
        /// </para>
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the
        /// specified predicate, and returns the zero-based index of the first
        /// occurrence within the range of elements in the Array that extends
        /// from the specified index to the last element.
        /// startIndex
        /// The zero-based starting index of the search.
        /// 0 (zero) is valid in an empty array.
        /// match
        /// A System.Predicate<T>delegate that defines the conditions of the
        /// elements to search for.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end. A startIndex equal to Length is allowed
            // and yields -1.
            return System.Array.FindIndex<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, startIndex, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the
        /// specified predicate, and returns the zero-based index of the first
        /// occurrence within the range of elements in the Array that starts at the
        /// specified index and contains the specified number of elements.
        /// startIndex
        /// The zero-based starting index of the search.
        /// 0 (zero) is valid in an empty array.
        /// count
        /// The number of elements in the section to search.
        /// match
        /// A System.Predicate<T>delegate that defines the conditions of the
        /// elements to search for.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // The search covers startIndex through startIndex+count-1, which must lie inside the
            // array.
            return System.Array.FindIndex<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, startIndex, count, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the
        /// specified predicate, and returns the last occurrence within the
        /// entire Array.
        /// match
        /// A System.Predicate<T>delegate that defines the conditions of the
        /// element to search for.
        /// </summary>
        [DispId(77)]
        public Alias_VallaRel_Drawing_Printing_PreviewPageInfo FindLast(GenericPredicate match)
        {
            // Returns the last match, or null when nothing matches.
            return (Alias_VallaRel_Drawing_Printing_PreviewPageInfo)System.Array.FindLast<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the
        /// specified predicate, and returns the zero-based index of the last
        /// occurrence within the entire Array.
        /// match
        /// A System.Predicate<T>delegate that defines the conditions
        /// of the element to search for.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the
        /// specified predicate, and returns the zero-based index of the last
        /// occurrence within the range of elements in the Array that extends from
        /// the first element to the specified index.
        /// startIndex
        /// The zero-based starting index of the backward search.
        /// match
        /// A System.Predicate<T>delegate that defines the conditions of the
        /// element to search for.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backwards from startIndex down to index 0.
            return System.Array.FindLastIndex<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, startIndex, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }
    
        /// <summary>
        /// Searches for an element that matches the conditions defined by the 
        /// specified predicate, and returns the zero-based index of the last 
        /// occurrence within the range of elements in the Array that contains the
        /// specified number of elements and ends at the specified index.
        /// startIndex
        /// The zero-based starting index of the backward search.
        /// count
        /// The number of elements in the section to search.
        /// match
        /// A System.Predicate<T>delegate that defines the conditions of the
        /// element to search for.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The search runs backwards over count elements ending at startIndex. For example,
            // startIndex 5 with count 2 checks indices 5 and 4.
            return System.Array.FindLastIndex<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, startIndex, count, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the Array.
        /// action
        /// A System.Action<T>delegate to perform on each element of the Array.
        /// The specified action is invoked for each element in the Array.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action runs on each element in index order, including null slots.
            System.Array.ForEach<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Action<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// Determines whether every element in the Array matches the conditions defined
        /// by the specified predicate.
        /// match
        /// The System.Predicate<T>delegate that defines the conditions to check 
        /// against the elements.
        /// The System.Predicate<T>must not be a null reference (Nothing in Visual Basic).
        /// true 
        /// if every element of the Array matches the conditions defined by the
        /// specified predicate; otherwise, false.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // On an empty array this returns true without calling the predicate.
            return System.Array.TrueForAll<Alias_System_Drawing_Printing_PreviewPageInfo>(_array, a => ((System.Predicate<Alias_System_Drawing_Printing_PreviewPageInfo>)ClrUtils.UnwrapObject(match))(a));
        }

#endregion
    }
}
