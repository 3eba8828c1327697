using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Management.Instrumentation;
using System.Xml.Serialization;
using System.Web.UI;
using System.IO;

namespace VallaRel.IO
{
    /// <summary>
    /// Wraps one DirectoryInfo[] and forwards each late-bound call to System.Array. Because the
    /// field is typed DirectoryInfo[], the wrapped array is always one-dimensional with a lower
    /// bound of 0.
    /// </summary>
    public class DirectoryInfoArray : IClrObject
    {
        System.IO.DirectoryInfo[] _array = null;
        public DirectoryInfoArray(Array array)
        {
            // A null Array gives a wrapper around null. Any array that is not a DirectoryInfo[]
            // throws InvalidCastException here rather than on first use.
            _array = (System.IO.DirectoryInfo[])(System.Array)array;
        }

        public DirectoryInfoArray(System.IO.DirectoryInfo[] array)
        {
            _array = array;
        }

        public DirectoryInfoArray(int Capacity)
        {
            // A negative Capacity throws OverflowException. A new array has every slot set to
            // null.
            _array = new System.IO.DirectoryInfo[Capacity];
        }

        public DirectoryInfoArray(ClrObject array)
        {
            // When the wrapped object is already a DirectoryInfoArray, its array is shared, not
            // copied, so writes through either wrapper are seen by both.
            if (array.Unwrap() is DirectoryInfoArray)
            {
                _array = (array.Unwrap() as DirectoryInfoArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.IO.DirectoryInfo[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Any other single object becomes a one-element array. A wrapped null therefore
                // gives one null slot, not an empty array.
                _array = new System.IO.DirectoryInfo[] { (System.IO.DirectoryInfo)array.Unwrap() };
            }
        }

        ~DirectoryInfoArray()
        {
            _array = null;
        }

        public static implicit operator DirectoryInfoArray(System.IO.DirectoryInfo[] array)
        {
            // Null maps to null so scripting callers can pass an absent array through.
            if (array == null)
                return null;
            return new DirectoryInfoArray(array);
        }
        public static implicit operator System.IO.DirectoryInfo[](DirectoryInfoArray array)
        {
            if (array == null)
                return null;

            // Returns the same array instance, so changes made through the returned array show up
            // in this wrapper. That holds only until Resize swaps the storage.
            return array._array;
        }

        public static implicit operator DirectoryInfoArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new DirectoryInfoArray(array);
        }

        public static implicit operator ClrObject(DirectoryInfoArray array)
        {
            if (array == null)
                return null;

            // The ClrObject holds this wrapper, not the bare array. The ClrObject constructor
            // above then takes its first branch and shares storage.
            return new ClrObject((object)array);
        }

        //Properties
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // Always true for an array. Use Resize to change the size.
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length
        {
            get
            {
                // Equal to LongLength for any array this wrapper can hold.
                return _array.Length;
            }
        }

        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.LongLength;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1 here because the field type is a single-dimension array.
                return _array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // This is the array itself. After Resize, it refers to a different object than
                // before.
                return _array.SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        [DispId(8)]
        public DirectoryInfo this[int Index]
        {
            get
            {
                // Out-of-range indexes throw IndexOutOfRangeException from GetValue.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        //Functions
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable<T>
        /// generic interface implemented by each element of the System.Array and by the
        /// specified object.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).</returns>
        [DispId(9)]
        public int BinarySearch(DirectoryInfo value)
        {
            // The array must already be sorted by the same ordering. Without a comparer, each
            // non-null element must implement IComparable, or InvalidOperationException is thrown.
            // A miss returns the complement of the insertion point: if the value belongs at index
            // 2, the result is -3, and ~(-3) is 2.
            return System.Array.BinarySearch(_array, (System.IO.DirectoryInfo)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a value using the
        /// specified System.Collections.IComparer interface.
        /// </summary>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing
        /// elements.-or- null to use the System.IComparable implementation of each
        /// element.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).</returns>
        [DispId(10)]
        public int BinarySearch(DirectoryInfo value, IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable. Otherwise the wrapped
            // object must be a System.Collections.IComparer, or the cast throws.
            return System.Array.BinarySearch(_array, (object)(System.IO.DirectoryInfo)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a
        /// value, using the System.IComparable<T> generic interface implemented by
        /// each element of the System.Array and by the specified value.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).</returns>
        [DispId(11)]
        public int BinarySearch(int index, int length, DirectoryInfo value)
        {
            // Searches only [index, index + length). For example, index 2 and length 3 looks at
            // slots 2, 3 and 4. The complement on a miss is still an index into the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.IO.DirectoryInfo)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a
        /// value, using the specified System.Collections.IComparer interface.
        /// </summary>
        /// <param name="index">The starting index of the range to search.</param>
        /// <param name="length">The length of the range to search.</param>
        /// <param name="comparer">The System.Collections.IComparer implementation to use when comparing
        /// elements.-or- null to use the System.IComparable implementation of each
        /// element.</param>
        /// <param name="value">The object to search for.</param>
        /// <returns>The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array,
        /// a negative number which is the bitwise complement of the index of the first
        /// element that is larger than value. If value is not found and value is greater
        /// than any of the elements in array, a negative number which is the bitwise
        /// complement of (the index of the last element plus 1).</returns>
        [DispId(12)]
        public int BinarySearch(int index, int length, DirectoryInfo value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.IO.DirectoryInfo)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        /// <param name="index">The starting index of the range to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Slots in [index, index + length) become null. The array length does not change.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        /// <returns>A shallow copy of the System.Array.</returns>
        [DispId(14)]
        public DirectoryInfoArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DirectoryInfoArray((System.IO.DirectoryInfo[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // If the copy fails, the destination is left unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of this array to index 0 of destinationArray.
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must have room from index onward for every element, or an
            // ArgumentException is thrown.
            _array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// .NET class System.Array implements interface System.Collections.IEnumerable. <br />
        /// Returns an enumerator that iterates through the System.Array.
        /// </summary>
        /// <returns>An System.Collections.IEnumerator for the System.Array.</returns>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array that is current at this call. A later Resize does not
            // affect it.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// .NET class System.Array implements interface System.ICloneable. <br />
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        /// <returns>A shallow copy of the System.Array.</returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
        }
        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        //Functions
        /// <summary>
        /// Gets the number of elements in the specified dimension of the System.Array.
        /// </summary>
        /// <param name="dimension">A zero-based dimension of the System.Array whose length needs to be determined.</param>
        /// <returns>The number of elements in the specified dimension.</returns>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid. Any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        /// <summary>
        /// Returns the lower bound of the specified dimension in the System.Array.
        /// </summary>
        /// <param name="dimension">The System.Array dimension whose lower bound is needed.</param>
        /// <returns>The lower bound of the specified dimension in the System.Array.</returns>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 for dimension 0.
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// Returns the upper bound of the specified dimension in the System.Array.
        /// </summary>
        /// <param name="dimension">The System.Array dimension whose upper bound is needed.</param>
        /// <returns>The upper bound of the specified dimension in the System.Array.</returns>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equals Length - 1, so it is -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public DirectoryInfo GetValue(int index)
        {
            // A null slot is returned as null.
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue(index));
        }
        [DispId(31)]
        public DirectoryInfo GetValue(long index)
        {
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue(index));
        }
        [DispId(32)]
        public DirectoryInfo GetValue(Int32Array indices)
        {
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue((int[])indices));
        }
        [DispId(33)]
        public DirectoryInfo GetValue(Int64Array indices)
        {
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue((long[])indices));
        }
        [DispId(34)]
        public DirectoryInfo GetValue(int index1, int index2)
        {
            // The multi-index overloads need as many indices as Rank, which here is 1. Any other
            // count throws ArgumentException.
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue(index1, index2));
        }
        [DispId(35)]
        public DirectoryInfo GetValue(long index1, long index2)
        {
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue(index1, index2));
        }
        [DispId(36)]
        public DirectoryInfo GetValue(int index1, int index2, int index3)
        {
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue(index1, index2, index3));
        }
        [DispId(37)]
        public DirectoryInfo GetValue(long index1, long index2, long index3)
        {
            return (DirectoryInfo)((System.IO.DirectoryInfo)_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Searches for the specified object and returns the index of its first occurrence
        /// in a one-dimensional array.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array.</param>
        /// <returns>The index of the first occurrence of value in array, if found; otherwise,
        /// the lower bound of the array minus 1.</returns>
        [DispId(38)]
        public int IndexOf(DirectoryInfo value)
        {
            // Returns -1 when not found, because the lower bound is always 0.
            return System.Array.IndexOf(_array, (System.IO.DirectoryInfo)value);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of its first occurrence
        /// in a range of elements of a one-dimensional System.Array.
        /// </summary>
        /// <param name="startIndex">The starting index of the range to search.</param>
        /// <param name="value">The object to locate in the System.Array.</param>
        /// <returns>The index of the first occurrence of value in the range of elements in array that
        /// starts at startIndex and contains the number of elements specified in count,
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(39)]
        public int IndexOf(DirectoryInfo value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.IO.DirectoryInfo)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of its first occurrence
        /// in a range of elements of a one-dimensional System.Array.
        /// </summary>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="startIndex">The starting index of the range to search.</param>
        /// <param name="value">The object to locate in the System.Array.</param>
        /// <returns>The index of the first occurrence of value in the range of elements in array that
        /// starts at startIndex and contains the number of elements specified in count,
        /// if found; otherwise, the lower bound of the array minus 1.</returns>
        [DispId(40)]
        public int IndexOf(DirectoryInfo value, int startIndex, int count)
        {
            // Searches forward from startIndex over count slots. For example, start 2 and count 3
            // covers slots 2 to 4. startIndex + count must not pass Length.
            return System.Array.IndexOf(_array, (System.IO.DirectoryInfo)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default
        /// constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // Elements are reference types, so this leaves every slot unchanged.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of its last occurrence
        /// in a one-dimensional System.Array.
        /// </summary>
        /// <param name="value">The object to locate in the System.Array.</param>
        [DispId(42)]
        public int LastIndexOf(DirectoryInfo value)
        {
            return System.Array.LastIndexOf(_array, (System.IO.DirectoryInfo)value);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of its last occurrence
        /// in a range of elements of a one-dimensional System.Array.
        /// </summary>
        /// <param name="startIndex">The starting index of the range of elements to search, which is the last
        /// index of the range.</param>
        /// <param name="value">The object to locate in the System.Array.</param>
        [DispId(43)]
        public int LastIndexOf(DirectoryInfo value, int startIndex)
        {
            // Searches backward from startIndex down to slot 0.
            return System.Array.LastIndexOf(_array, (System.IO.DirectoryInfo)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of its last occurrence
        /// in a range of elements of a one-dimensional System.Array.
        /// </summary>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="value">The object to locate in the System.Array.</param>
        [DispId(44)]
        public int LastIndexOf(DirectoryInfo value, int startIndex, int count)
        {
            // Searches backward. For example, start 5 and count 3 covers slots 5, 4 and 3. count
            // must not exceed startIndex + 1.
            return System.Array.LastIndexOf(_array, (System.IO.DirectoryInfo)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional
        /// System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to reverse.</param>
        /// <param name="length">The number of elements in the range to reverse.</param>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // For example, index 1 and length 3 on [a,b,c,d,e] gives [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array.
        /// </summary>
        /// <param name="index">The one-dimensional index of the System.Array element to set.</param>
        /// <param name="value">The new value for the specified element.</param>
        [DispId(47)]
        public void SetValue(DirectoryInfo value, int index)
        {
            // Stores the reference. Setting null empties the slot.
            _array.SetValue((System.IO.DirectoryInfo)value, index);
        }
        [DispId(48)]
        public void SetValue(DirectoryInfo value, long index)
        {
            _array.SetValue((System.IO.DirectoryInfo)value, index);
        }
        [DispId(49)]
        public void SetValue(DirectoryInfo value, Int32Array indices)
        {
            _array.SetValue((System.IO.DirectoryInfo)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(DirectoryInfo value, Int64Array indices)
        {
            _array.SetValue((System.IO.DirectoryInfo)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(DirectoryInfo value, int index1, int index2)
        {
            _array.SetValue((System.IO.DirectoryInfo)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(DirectoryInfo value, long index1, long index2)
        {
            _array.SetValue((System.IO.DirectoryInfo)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(DirectoryInfo value, int index1, int index2, int index3)
        {
            _array.SetValue((System.IO.DirectoryInfo)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(DirectoryInfo value, long index1, long index2, long index3)
        {
            _array.SetValue((System.IO.DirectoryInfo)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the System.IComparable<T>
        /// generic interface implementation of each element of the System.Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Uses each element's IComparable. An array with two or more non-null elements that do
            // not implement it throws InvalidOperationException. The sort is not stable.
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Operates on keys and items, the two arrays passed in; items is reordered to match
            // keys.
            System.Array.Sort(keys, items);
        }
        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the specified
        /// System.Collections.IComparer interface.
        /// </summary>
        /// <param name="comparer">The System.Collections.IComparer to use when comparing
        /// elements.-or- null to use the System.IComparable implementation
        /// of each element.</param>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer behaves like Sort() with no arguments.
            System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }
        /// <summary>
        /// Sorts a range of elements in a one-dimensional System.Array using the System.IComparable<T>
        /// generic interface implementation of each element of the System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only [index, index + length). Slots outside the range keep their positions.
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        /// <summary>
        /// Sorts a range of elements in a one-dimensional System.Array using the specified
        /// System.Collections.IComparer interface.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of elements in the range to sort.</param>
        /// <param name="comparer">The System.Collections.IComparer to use when comparing
        /// elements.-or- null to use the System.IComparable implementation
        /// of each element.</param>
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Gets the System.Type of the wrapped System.Array.
        /// </summary>
        /// <returns>The exact runtime type of the wrapped System.Array.</returns>
        [DispId(63)]
        public new Type GetType()
        {
            // Returns the wrapped array's type, not the wrapper's type. GetWrappedType returns the
            // wrapper's type.
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns a reference to this object.
        /// </summary>
        /// <returns>A reference to this object.</returns>
        [DispId(64)]
        public object Unwrap()
        {
            // Gives the live array, not a copy.
            return (object)_array;
        }

        /// <summary>
        /// Returns a void pointer to a reference of this object.
        /// </summary>
        /// <returns>A void pointer to a reference of this object.</returns>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the array current at this call. Resize makes it refer to the
            // old storage.
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// Returns a wrapper class for a reference to this object.
        /// </summary>
        /// <returns>A wrapper class for a reference to this object.</returns>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_array);
        }

        /// <summary>
        /// Returns a wrapper class for a reference to an array of this object.
        /// </summary>
        /// <returns>A wrapper class for a reference to an array of this object.</returns>
        [DispId(67)]
        public Array AsArray()
        {
            // Returns the live array, so edits through it change this wrapper until the next
            // Resize.
            return (System.Array)_array;
        }

        /// <summary>
        /// Sets the number of elements in a one-dimensional System.Array to the specified
        /// new size.
        /// </summary>
        /// <param name="newSize">The size of the new array.</param>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces the field with a new array when the size changes. Arrays, views and
            // pointers taken earlier keep the old storage. For example, growing 3 to 5 keeps three
            // entries and adds two nulls, while shrinking to 2 drops the last entry. A negative
            // size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.IO.DirectoryInfo>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // A read-only view over the current array. It shows later SetValue calls but not a
            // later Resize.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast on every element. A wrapped object that is not a
            // Predicate<DirectoryInfo> throws InvalidCastException on the first element. On an
            // empty array it is never touched, and the result is false.
            return System.Array.Exists(_array, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public DirectoryInfo Find(GenericPredicate match)
        {
            // Returns null when nothing matches. A matching null slot also yields null, so the two
            // cases cannot be told apart.
            return (DirectoryInfo)System.Array.Find(_array, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public DirectoryInfoArray FindAll(GenericPredicate match)
        {
            // The result is a new array wrapped through the implicit conversion. No match gives a
            // zero-length array, not null.
            return System.Array.FindAll(_array, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count slots forward from startIndex. startIndex + count must not pass Length.
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public DirectoryInfo FindLast(GenericPredicate match)
        {
            return (DirectoryInfo)System.Array.FindLast(_array, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count slots backward, ending at startIndex. For example, start 5 and count 3
            // covers 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped again for each element. It runs in index order from 0 up.
            System.Array.ForEach(_array, a => ((Action<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without the predicate being unwrapped. Otherwise it
            // stops at the first false.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.IO.DirectoryInfo>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
