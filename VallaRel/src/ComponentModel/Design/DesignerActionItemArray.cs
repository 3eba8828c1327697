using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    public class DesignerActionItemArray : IClrObject
    {
        #region CachedObjectFields

        private System.ComponentModel.Design.DesignerActionItem[] _array;

        #endregion

        #region ClassConstructors

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public DesignerActionItemArray(System.Array array)
        {
            // The cast accepts only an array whose runtime type is DesignerActionItem[] or an
            // array of a type derived from it, and throws InvalidCastException for anything else,
            // such as object[]. A null argument passes the cast and leaves the wrapper holding
            // null, so every later member call then throws NullReferenceException.
            _array = (System.ComponentModel.Design.DesignerActionItem[]) array;
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public DesignerActionItemArray(System.ComponentModel.Design.DesignerActionItem[] array)
        {
            // The reference is stored as given, not copied. Writes, sorts and reversals made
            // through this wrapper are visible to whoever still holds the original array, and the
            // reverse is also true.
            _array = array;
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public DesignerActionItemArray(int Capacity)
        {
            // Every slot starts out null. A negative Capacity throws OverflowException, and zero
            // gives a valid empty array whose Length is 0.
            _array = new System.ComponentModel.Design.DesignerActionItem[Capacity];
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public DesignerActionItemArray(ClrObject array)
        {
            // The order of these checks matters. A ClrObject that already wraps this class is
            // tested first, so the new instance shares that wrapper's backing array instead of
            // copying it. Any other array is unwrapped and cast, and that cast throws if the
            // element type is wrong. Anything else is treated as a single item and placed in a new
            // one-element array, so a lone DesignerActionItem becomes an array of Length 1.
            if (array.Unwrap() is DesignerActionItemArray)
                _array = (array.Unwrap() as DesignerActionItemArray)._array;
            else if (array.IsArray)
                _array = (System.ComponentModel.Design.DesignerActionItem[]) ClrUtils.UnWrapArray(array);
            else _array
                = new[] {((System.ComponentModel.Design.DesignerActionItem) array.Unwrap())};
        }

        /// <summary>
        /// Releases the wrapped array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        ~DesignerActionItemArray()
        {
            _array = null;
        }

        #endregion

        #region Conversions

        /// <summary>
        /// <para>From: DesignerActionItem[]</para> 
        /// <para>To: VallaRel.ComponentModel.Design.DesignerActionItemArray</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public static implicit operator DesignerActionItemArray(System.ComponentModel.Design.DesignerActionItem[] array)
        {
            // A null array maps to a null wrapper rather than to a wrapper around null. This keeps
            // null checks on the converted value meaningful.
            if (array == null) return null;
            return new DesignerActionItemArray(array);
        }

        /// <summary>
        /// <para>From: VallaRel.ComponentModel.Design.DesignerActionItemArray</para> 
        /// <para>To: DesignerActionItem[]</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public static implicit operator System.ComponentModel.Design.DesignerActionItem[](DesignerActionItemArray array)
        {
            if (array == null) return null;
            // This hands out the backing array itself, not a copy. After a later Resize, a
            // reference obtained here no longer tracks the wrapper.
            return array._array;
        }

        /// <summary>
        /// <para>From: ClrObject</para> 
        /// <para>To: VallaRel.ComponentModel.Design.DesignerActionItemArray</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public static implicit operator DesignerActionItemArray(ClrObject array)
        {
            // Casting null to ClrObject makes the comparison bind to an operator that takes
            // ClrObject operands, so the null test is made on the ClrObject side.
            if (array == (ClrObject) null) return null;
            return new DesignerActionItemArray(array);
        }

        /// <summary>
        /// <para>From: VallaRel.ComponentModel.Design.DesignerActionItemArray</para> 
        /// <para>To: ClrObject</para> 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        public static implicit operator ClrObject(DesignerActionItemArray array)
        {
            // The ClrObject wraps this wrapper instance. AsClrObject wraps the raw array instead,
            // so the two give different inner objects. The constructor at line 60 recognises the
            // first form and shares the same array.
            return array == null ? null : new ClrObject(array);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the Array has a fixed size.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;

        /// <summary>
        /// Gets a value indicating whether the Array is read-only.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;

        /// <summary>
        /// Gets a value indicating whether access to the Array is synchronized (thread safe).
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(3)]
        public int Length => _array.Length;

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(4)]
        public long LongLength => _array.Length;

        /// <summary>
        /// Gets the rank (number of dimensions) of the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(5)]
        public int Rank => _array.Rank;

        /// <summary>
        /// Gets an object that can be used to synchronize access to the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// Gets an object that can be used to synchronize access to the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        #endregion

        #region Methods

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(8)]
        public DesignerActionItem this[int Index]
        {
            // Reads go through GetValue(int), so an index outside 0 to Length-1 throws
            // IndexOutOfRangeException, and each returned element is converted to the wrapper item
            // type.
            get { return GetValue(Index); }
            // Writes go through SetValue(value, int) and follow the same index range as reads.
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Searches a one-dimensional sorted Array for a value, using a binary search algorithm.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(9)]
        public int BinarySearch(DesignerActionItem value)
        {
            // The array must already be sorted by the same ordering, or the result is undefined.
            // When the value is missing, the result is the bitwise complement of the insertion
            // point. For example, in a sorted array of 3 where the value belongs before element 1,
            // the result is ~1, which is -2. The elements must implement IComparable, or
            // InvalidOperationException is thrown.
            return System.Array.BinarySearch(_array, (System.ComponentModel.Design.DesignerActionItem)value);
        }

        /// <summary>
        /// Searches a one-dimensional sorted Array for a value, using the specified System.Collections.IComparer interface.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(10)]      
        public int BinarySearch(DesignerActionItem value, IComparer comparer)
        {
            // A null comparer is passed through as null, which makes the search fall back to each
            // element's IComparable implementation. The array must be sorted by that same
            // comparer.
            return System.Array.BinarySearch(_array, (System.ComponentModel.Design.DesignerActionItem)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a value, using the System.IComparable interface implemented by each element of the Array and by the specified value.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(11)]
        public int BinarySearch(Int32 index, Int32 length, DesignerActionItem value)
        {
            // Only the range from index to index+length-1 is searched, and that range must lie
            // inside the array. With index 2 and length 3 on an array of 4, ArgumentException is
            // thrown. The insertion-point complement is relative to the whole array, not to the
            // range.
            return System.Array.BinarySearch(_array, index, length, (System.ComponentModel.Design.DesignerActionItem)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a value, using the specified System.Collections.IComparer interface.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(12)]
        public int BinarySearch(Int32 index, Int32 length, DesignerActionItem value,IComparer comparer)
        {
            // This follows the same range rules as the overload above, and a null comparer again
            // means each element's IComparable is used.
            return System.Array.BinarySearch(_array, index, length, (System.ComponentModel.Design.DesignerActionItem)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the Array to zero, to false, or to null, depending on the element type.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // For this reference element type, the slots index to index+length-1 become null. The
            // length stays the same, and a range outside the array throws.
            System.Array.Clear(_array,index,length);
        }

        /// <summary>
        /// Creates a shallow copy of the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(14)]
        public DesignerActionItemArray Clone()
        {
            // The clone gets its own shallow copy of the backing array: a SetValue on either
            // instance is not seen by the other.
            DesignerActionItemArray clone = MemberwiseClone() as DesignerActionItemArray;
            clone._array = _array == null ? null : (System.ComponentModel.Design.DesignerActionItem[])_array.Clone();
            return clone;
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Either every element is copied or, if the copy fails, the destination is left
            // unchanged. For that reason the destination element type must accept
            // DesignerActionItem without any conversion that could fail partway.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copying starts at index 0 in both arrays. A length greater than either array's
            // Length throws ArgumentException.
            System.Array.Copy(_array,destinationArray,length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit integer.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // This is the 64-bit length form. The length must still fit within both arrays, and
            // both start at index 0.
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // This is the 64-bit index form. The values must still fall within the bounds of both
            // arrays.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 32-bit integer.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array,Int32 index)
        {
            // The whole array is written starting at index in the destination, so the destination
            // needs at least index + Length slots.
            _array.CopyTo(array,index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 64-bit integer.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection. 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator is taken from the array as it is now. After a Resize it still walks
            // the old array.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        /// <summary>
        /// As Interface for ICloneable.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The Clone method of the returned interface comes from the array itself, not from
            // this wrapper's Clone. It gives a new array rather than a wrapper.
            return _array.Wrap<ICloneable>();
        }

        /// <summary>
        /// As Interface for IList.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        /// <summary>
        /// As Interface for ICollection.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        /// <summary>
        /// Gets the length of the specified dimension in the Array. 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(26)]       
	    public int GetLength(int dimension)
        {
            // The backing field is always one-dimensional, so dimension 0 is the only valid
            // argument. Any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // For an array created by this class or by C# array syntax, the lower bound of
            // dimension 0 is 0.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // For dimension 0 this is Length-1, which is -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(30)]
        public DesignerActionItem GetValue(int index)
        {
            // The element is read as object, cast to the native item type, and then converted to
            // the wrapper type. A null slot therefore goes through both casts as null.
            return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem)_array.GetValue(index);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(31)]
        public DesignerActionItem GetValue(Int64 index)
        {
            return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem)_array.GetValue(index);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(32)]
        public DesignerActionItem GetValue(Int32Array indices)
        {
             // The indices array must have exactly Rank entries, which here means one entry.
             // Otherwise ArgumentException is thrown.
             return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(33)]
        public DesignerActionItem GetValue(Int64Array indices)
        {
            return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem) _array.GetValue((long[])indices);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(34)]
        public DesignerActionItem GetValue(Int32 index1, Int32 index2)
        {
            // These two-index and three-index forms need an array of matching rank. With the
            // one-dimensional backing field, they throw ArgumentException.
            return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem) _array.GetValue(index1,index2);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(35)]
        public DesignerActionItem GetValue(Int64 index1, Int64 index2)
        {
            return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem) _array.GetValue(index1,index2);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(36)]
        public DesignerActionItem GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem) _array.GetValue(index1,index2,index3);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(37)]
        public DesignerActionItem GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (DesignerActionItem)(System.ComponentModel.Design.DesignerActionItem)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of its first occurrence in a one-dimensional Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(38)]   
        public int IndexOf(DesignerActionItem value)
        {
            // Matching uses Equals on the elements. The result is -1 when the value is not found,
            // and also when the array is empty.
            return System.Array.IndexOf(_array, (System.ComponentModel.Design.DesignerActionItem)value);
        }

        /// <summary>
        /// Searches for the specified object in a range of elements of a one-dimensional Array, and returns the index of its first occurrence.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(39)]
        public int IndexOf(DesignerActionItem value, int startIndex)
        {
            // The search runs from startIndex to the end. startIndex may equal Length, which gives
            // -1, but a larger value throws.
            return System.Array.IndexOf(_array, (System.ComponentModel.Design.DesignerActionItem)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object in a range of elements of a one-dimensional Array, and returns the index of its first occurrence.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(40)]
        public int IndexOf(DesignerActionItem value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.ComponentModel.Design.DesignerActionItem)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type Array by calling the default constructor of the value type.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference types this does nothing. Slots that hold null stay null.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(DesignerActionItem value)
        {
            return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.DesignerActionItem)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that extends from the first element to the specified index.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(43)]      
        public int LastIndexOf(DesignerActionItem value, int startIndex)
        {
            // The search runs backward from startIndex down to 0. On an empty array, a startIndex
            // of -1 or 0 returns -1.
            return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.DesignerActionItem)value,startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that contains the specified number of elements and ends at the specified index.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(DesignerActionItem value, int startIndex, int count)
        {
            // The range covers count elements that end at startIndex, so startIndex 5 with count 3
            // searches indexes 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.DesignerActionItem)value,startIndex,count);
        }

        /// <summary>
        /// Reverses the order of the elements in the entire one-dimensional Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // This reverses the array in place, so callers that share the same array see the new
            // order.
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(46)]   
        public void Reverse(int index,int length)
        {
            System.Array.Reverse(_array,index,length);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(47)]
        public void SetValue(DesignerActionItem value, Int32 index)
        {
            // The value is converted to the native item type before it is stored. The index rules
            // are the same as for GetValue(int).
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, index);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(48)]
        public void SetValue(DesignerActionItem value, Int64 index)
        {
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, index);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(49)]
        public void SetValue(DesignerActionItem value, Int32Array indices)
        {
            // The indices array must have exactly one entry to match the one-dimensional backing
            // array.
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, (int[])indices);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(50)]
        public void SetValue(DesignerActionItem value, Int64Array indices)
        {
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, (long[])indices);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(51)]
        public void SetValue(DesignerActionItem value, Int32 index1, Int32 index2)
        {
            // The multi-index forms need an array of matching rank and throw ArgumentException on
            // this one-dimensional array.
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, index1,index2);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(52)]
        public void SetValue(DesignerActionItem value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, index1, index2);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(53)]
        public void SetValue(DesignerActionItem value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, index1, index2, index3);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(54)]
        public void SetValue(DesignerActionItem value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.ComponentModel.Design.DesignerActionItem)value, index1, index2, index3);
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // The elements must implement IComparable, and the sort is done in place and is not
            // stable. With two or more elements and no IComparable, InvalidOperationException is
            // thrown.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the  System.IComparable implementation of each key.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(56)]       
        public void Sort( Array keys,Array items)
        {
            // Only the arrays passed in are sorted; the wrapped array is not touched. keys and
            // items must have the same length when items is not null.
            System.Array.Sort(keys,items);
        }

        /// <summary>
        /// Sorts the elements in a one-dimensional Array using the specified System.Collections.IComparer.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer makes the sort fall back to each element's IComparable
            // implementation.
            System.Array.Sort(_array,comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified System.Collections.IComparer.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(58)]      
        public void Sort( Array keys,Array items,IComparer comparer)
        {
            // This sorts the arguments and leaves the wrapped array unchanged. A null comparer
            // means each key's IComparable is used.
            System.Array.Sort(keys,items,comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional Array using the System.IComparable implementation of each element of the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array,index,length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional  Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the  System.IComparable implementation of each key.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(60)]      
        public void Sort( Array keys,Array items, int index, int length)
        {
            // This sorts only the range of the argument arrays that starts at index and covers
            // length elements. The wrapped array is left unchanged.
            System.Array.Sort(keys,items,index,length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional Array using the specified System.Collections.IComparer.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(61)]
        public void Sort( int index, int length,IComparer comparer)
        {
            // Only index to index+length-1 is reordered, and elements outside that range keep
            // their places.
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified System.Collections.IComparer interface.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(62)]      
        public void Sort(Array keys,Array items, int index, int length,IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the System.Type of the current instance.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            // This reports the type of the wrapped array, for example DesignerActionItem[], not
            // the type of this wrapper. GetWrappedType gives the wrapper's type.
            return _array.GetType();
        }

        /// <summary>
        /// Unwraps this instance.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        /// <summary>
        /// As intPtr.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the array this wrapper holds at the time of the call. After
            // Resize, the wrapper holds a different array.
            return _array.AsPointer();
        }

        /// <summary>
        /// As ClrObject.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // This wraps the raw array, unlike the implicit ClrObject conversion, which wraps this
            // wrapper.
            return _array.AsClrObject();
        }

        /// <summary>
        /// 
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Changes the number of elements of the Array to the specified new size.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // The field is replaced by a new array. Existing elements are kept up to the smaller
            // of the two lengths, and any new slots are null. For example, resizing a Length of 3
            // to 5 adds two null slots, while resizing to 2 drops the last element. Clones,
            // AsReadOnly views and arrays already handed out keep the old array. A negative
            // newSize throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array,newSize);
        }

        /// <summary>
        /// Returns the wrapped type for this instance.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper class, not the native array type that the hiding
            // GetType above returns.
            return base.GetType();
        }

        /// <summary>
        /// Returns a read-only System.Collections.Generic.IReadOnlyList<T> wrapper for the current collection.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(70)]   
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reads from the current backing array. It reflects later SetValue
            // calls but not a later Resize.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
  
        /// <summary>
        /// Determines whether the Array contains elements that match the conditions defined by the specified predicate.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(71)]
        public bool Exists( GenericPredicate match)
        {
            // The predicate is unwrapped and cast again for each element. It must be a Predicate
            // of the native item type, or the first call throws InvalidCastException. On an empty
            // array the predicate is never called, so the result is false and no cast error can
            // occur.
            return System.Array.Exists(_array, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(72)]
        public DesignerActionItem Find(GenericPredicate match)
        {
            // Find returns null when nothing matches, and also when the array is empty. The null
            // then passes through the conversion to the wrapper type.
            return (DesignerActionItem)System.Array.Find(_array, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(73)]
        public DesignerActionItemArray FindAll(GenericPredicate match)
        {
            // The matching elements are collected in a new array, in their original order. The
            // implicit conversion then puts that array in a new wrapper. When nothing matches, the
            // result is an empty wrapper with Length 0, not null.
            return (DesignerActionItemArray) System.Array.FindAll(_array, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));

        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // The result is -1 when nothing matches, and the same predicate cast rules apply as
            // for Exists.
            return System.Array.FindIndex(_array, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the Array that extends from the specified index to the last element.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end. startIndex may equal Length, which gives
            // -1 without calling the predicate.
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the Array that starts at the specified index and contains the specified number of elements.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex,int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(77)]
        public DesignerActionItem FindLast(GenericPredicate match)
        {
            // The search runs from the end toward the start, and the result is null when nothing
            // matches.
            return (DesignerActionItem) System.Array.FindLast(_array, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the Array that extends from the first element to the specified index.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(79)]    
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex down to 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the Array that contains the specified number of elements and ends at the specified index.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex,int count, GenericPredicate match)
        {
            // The range covers count elements that end at startIndex, and the search runs backward
            // through it.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the Array.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(81)]      
        public void ForEach(GenericAction action)
        {
            // The action is called once per element in index order and is unwrapped and cast each
            // time. Null slots are passed in as null.
            System.Array.ForEach(_array, a => ((Action<System.ComponentModel.Design.DesignerActionItem>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Determines whether every element in the Array matches the conditions defined by the specified predicate.
        /// <para>Assembly: VallaRel</para>
        /// <para>Location: VallaRel/Core/ComponentModel/Design/DesignerActionItemArray.cs</para>
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without calling the predicate. Otherwise the first false
            // result stops the scan.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.ComponentModel.Design.DesignerActionItem>)match.UnwrapObject()).Invoke(a));
        }

        #endregion
    }
}
