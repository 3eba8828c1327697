using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.UI;
using System.Windows.Forms;
using System.Data;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Web;
using VallaRel.Web.UI;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Exposes a single array of native toolbar items to script hosts through numbered dispatch
    /// members. Most members pass straight to System.Array, so their bounds, null and ordering
    /// rules are the framework's. Items are converted to the wrapper form on the way out and back
    /// to the native form on the way in.
    /// </summary>
    public class ToolStripItemArray : IClrObject
    {
        /// <summary>
        /// This is shared, not owned. Constructors and conversions store the caller's array without
        /// copying, so writes through this wrapper are visible to every other holder of the same
        /// array. It is null if a constructor was given null, and most members then throw
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ToolStripItem[] _array;

        /// <summary>
        /// Initializes a new instance that wraps the specified array.
        /// </summary>
        public ToolStripItemArray(System.Array array)
        {
            // This cast throws InvalidCastException unless the runtime type is a ToolStripItem
            // array. A null argument passes the cast and leaves the field null.
            _array = (System.Windows.Forms.ToolStripItem[])array;
        }

        /// <summary>
        /// Initializes a new instance that wraps the specified array.
        /// </summary>
        public ToolStripItemArray(System.Windows.Forms.ToolStripItem[] array)
        {
            // The caller's array is kept as is, not copied.
            _array = array;
        }

        /// <summary>
        /// Initializes a new instance of the Array class with the specified length.
        /// </summary>
        public ToolStripItemArray(int Capacity)
        {
            // Every slot starts as null. A negative capacity throws OverflowException.
            _array = new System.Windows.Forms.ToolStripItem[Capacity];
        }

        /// <summary>
        /// Initializes a new instance from the specified wrapped object.
        /// </summary>
        public ToolStripItemArray(ClrObject array)
        {
            if(array.Unwrap() is ToolStripItemArray)
            {
                // This takes the other wrapper's array reference itself. Both wrappers then edit
                // the same elements until one of them calls Resize, which gives that wrapper its
                // own new array.
                _array = (array.Unwrap() as ToolStripItemArray)._array;
            }
            else if(array.IsArray)
            {
                // The unwrapped array must really be a ToolStripItem array, or this cast throws
                // InvalidCastException.
                _array = (System.Windows.Forms.ToolStripItem[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Anything that is not an array is treated as a single item and becomes a
                // one-element array. If it is not a ToolStripItem, the cast throws
                // InvalidCastException.
                _array = new System.Windows.Forms.ToolStripItem[] { (System.Windows.Forms.ToolStripItem)array.Unwrap() };
            }
        }

        ~ToolStripItemArray()
        {
            _array = null;
        }

        public static implicit operator ToolStripItemArray(System.Windows.Forms.ToolStripItem[] array)
        {
            // A null array maps to a null wrapper rather than a wrapper around null.
            if(array == null)
            {
                return null;
            }

            return new ToolStripItemArray(array);
        }

        /// <summary>
        /// The wrapped array instance is returned, so changes made through the result also change
        /// this wrapper's contents.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripItem[](ToolStripItemArray array)
        {
            if(array == null)
            {
                return null;
            }

            return array._array;
        }
        
        public static implicit operator ToolStripItemArray(ClrObject array)
        {
            // A null wrapped object maps to null here. Other ClrObject values go through the
            // constructor's three-way check.
            if(array == null)
            {
                return null;
            }

            return new ToolStripItemArray(array);
        }

        public static implicit operator ClrObject(ToolStripItemArray array)
        {
            if(array == null)
            {
                return null;
            }

            return new ClrObject(array);
        }

        /// <summary>
        /// Gets a value indicating whether the Array is guaranteed to be of a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Array is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets a value indicating whether access to the Array is synchronized (thread safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets the length of the Array.
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets the numbers of elements contained in the Array.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                // The value is the 32-bit length widened to long. The two properties always agree
                // here.
                return _array.Length;
            }
        }

        /// <summary>
        /// Gets the rank (number of dimensions) of the Array.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the Array.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the Array.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // This is the same sync root as the property above, but wrapped for hosts that
                // need a ClrObject.
                return _array.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        [DispId(8)]
        public ToolStripItem this[int Index]
        {
            // The indexer forwards to the 32-bit GetValue and SetValue, so the same bounds rules
            // and conversions apply.
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        
        /// <summary>
        /// Searches an entire one-dimensional sorted Array for a value using the IComparable interface implemented by each element of the Array and by the specified value.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ToolStripItem value)
        {
            // The range must already be sorted by the same ordering, or the result is unreliable.
            // When the value is not found, the result is the bitwise complement of its insertion
            // point. For example, an item that belongs at index 2 gives ~2, which is -3.
            return System.Array.BinarySearch<System.Windows.Forms.ToolStripItem>(_array, (System.Windows.Forms.ToolStripItem)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted Array for a value using the specified IComparer interface.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ToolStripItem value, IComparer comparer)
        {
            // A null comparer wrapper is passed on as null, which makes the framework fall back to
            // each element's IComparable.
            return System.Array.BinarySearch(_array, (object)(System.Windows.Forms.ToolStripItem)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a sorted one-dimensional Array for a value, using the IComparable interface implemented by each element of the Array and by the specified value.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ToolStripItem value)
        {
            // The index and length must describe a range inside the array, or ArgumentException or
            // ArgumentOutOfRangeException is thrown. Only that range needs to be sorted.
            return System.Array.BinarySearch<System.Windows.Forms.ToolStripItem>(_array, index, length, (System.Windows.Forms.ToolStripItem)value);
        }

        /// <summary>
        /// Searches a range of elements in a sorted one-dimensional Array for a value, using the specified IComparer interface.
        /// </summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, ToolStripItem value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Windows.Forms.ToolStripItem)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // The slots in the range become null. The items are not disposed or removed from any
            // toolbar.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the wrapper.
        /// </summary>
        [DispId(14)]
        public ToolStripItemArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ToolStripItemArray((System.Windows.Forms.ToolStripItem[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, this is all-or-nothing. On failure the destination is left unchanged.
            // The element types must be compatible without casting.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copying starts at index 0 in both arrays. The length must not exceed either array's
            // length.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // The 64-bit indexes must still fit in the 32-bit range, or
            // ArgumentOutOfRangeException is thrown.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must have room for all elements starting at the index. For example,
            // five items copied to index 3 need a destination of at least eight slots.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through the Array.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, so it sees slot writes made during enumeration.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        /// <summary>
        /// Returns the Array wrapped as an ICloneable.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        /// <summary>
        /// Returns the Array wrapped as an IList.
        /// </summary>
        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        /// <summary>
        /// Returns the Array wrapped as an ICollection.
        /// </summary>
        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        /// <summary>
        /// Gets a 32-bit integer that represents the number of elements in the specified dimension of the Array.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The wrapped array always has one dimension, so only 0 is a valid dimension here. Any
            // other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array.
        /// </summary>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the Array.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer. 
        /// </summary>
        [DispId(30)]
        public ToolStripItem GetValue(int index)
        {
            // The element is read in its native form and then converted to the wrapper type.
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer. 
        /// </summary>
        [DispId(31)]
        public ToolStripItem GetValue(long index)
        {
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue(index);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the multidimensional Array. The indices are specified as an array of 32-bit integers. 
        /// </summary>
        [DispId(32)]
        public ToolStripItem GetValue(Int32Array indices)
        {
            // Because the wrapped array has one dimension, the indices array must hold exactly one
            // value, or ArgumentException is thrown.
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the multidimensional Array. The indices are specified as an array of 64-bit integers. 
        /// </summary>
        [DispId(33)]
        public ToolStripItem GetValue(Int64Array indices)
        {
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the two-dimensional Array. The indices are specified as 32-bit integers.
        /// </summary>
        [DispId(34)]
        public ToolStripItem GetValue(int index1, int index2)
        {
            // The two- and three-index overloads require an array of matching rank. On this
            // one-dimensional array they throw ArgumentException.
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the two-dimensional Array. The indices are specified as 64-bit integers.
        /// </summary>
        [DispId(35)]
        public ToolStripItem GetValue(long index1, long index2)
        {
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the three-dimensional Array. The indices are specified as 32-bit integers.
        /// </summary>
        [DispId(36)]
        public ToolStripItem GetValue(int index1, int index2, int index3)
        {
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value of the element at the specified position in the three-dimensional Array. The indices are specified as 64-bit integers.
        /// </summary>
        [DispId(37)]
        public ToolStripItem GetValue(long index1, long index2, long index3)
        {
            return (ToolStripItem)(System.Windows.Forms.ToolStripItem)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional Array.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ToolStripItem value)
        {
            // The comparison uses the item's Equals, which for ToolStripItem is reference identity
            // unless overridden. The result is -1 when no element matches.
            return System.Array.IndexOf(_array, (System.Windows.Forms.ToolStripItem)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements of the one-dimensional Array that extends from the specified index to the last element.
        /// </summary>
        [DispId(39)]
        public int IndexOf(ToolStripItem value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.ToolStripItem)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements of the one-dimensional Array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        [DispId(40)]
        public int IndexOf(ToolStripItem value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.ToolStripItem)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type Array by calling the default constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // For an array of a reference type like this one, the framework leaves the elements
            // untouched.
            _array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional Array.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(ToolStripItem value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ToolStripItem)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements of the one-dimensional Array that extends from the first element to the specified index.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ToolStripItem value, int startIndex)
        {
            // The search runs backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ToolStripItem)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements of the one-dimensional Array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ToolStripItem value, int startIndex, int count)
        {
            // The range covers count elements ending at startIndex. For example, startIndex 9 with
            // count 4 searches indexes 9 down to 6.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ToolStripItem)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the order of the elements in the entire one-dimensional Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses the order of the elements in the specified range.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets the specified value at the specified position in the current one-dimensional Array. The index is specified as a 32-bit integer. 
        /// </summary>
        [DispId(47)]
        public void SetValue(ToolStripItem value, int index)
        {
            // The wrapper item is converted back to the native item before it is stored. The index
            // must be in range, or IndexOutOfRangeException is thrown.
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, index);
        }

        /// <summary>
        /// Sets the specified value at the specified position in the current one-dimensional Array. The index is specified as a 64-bit integer. 
        /// </summary>
        [DispId(48)]
        public void SetValue(ToolStripItem value, long index)
        {
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, index);
        }

        /// <summary>
        /// Sets the specified value at the specified position in the current multidimensional Array. The indices are specified as 32-bit integers in an array of 32-bit integers. 
        /// </summary>
        [DispId(49)]
        public void SetValue(ToolStripItem value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, (int[])indices);
        }

        /// <summary>
        /// Sets the specified value at the specified position in the current multidimensional Array. The indices are specified as 64-bit integers in an array of 64-bit integers. 
        /// </summary>
        [DispId(50)]
        public void SetValue(ToolStripItem value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, (long[])indices);
        }

        /// <summary>
        /// Sets the value of the element at the specified position in the two-dimensional Array. The indices are specified as 32-bit integers.
        /// </summary>
        [DispId(51)]
        public void SetValue(ToolStripItem value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, index1, index2);
        }

        /// <summary>
        /// Sets the value of the element at the specified position in the two-dimensional Array. The indices are specified as 64-bit integers.
        /// </summary>
        [DispId(52)]
        public void SetValue(ToolStripItem value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, index1, index2);
        }

        /// <summary>
        /// Sets the value of the element at the specified position in the three-dimensional Array. The indices are specified as 32-bit integers.
        /// </summary>
        [DispId(53)]
        public void SetValue(ToolStripItem value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets the value of the element at the specified position in the three-dimensional Array. The indices are specified as 64-bit integers.
        /// </summary>
        [DispId(54)]
        public void SetValue(ToolStripItem value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Forms.ToolStripItem)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in the entire one-dimensional Array using the IComparable implementation of each element of the Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This sorts only the two arrays passed in. The wrapped array is never touched. When
            // the key and item arrays are both given, they must be at least as long as the sorted
            // range.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional Array using the specified IComparer.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // Without a comparer, every non-null element must implement IComparable, or
            // InvalidOperationException is thrown.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified IComparer.
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in one-dimensional Array using the IComparable implementation of each element of the Array.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array.
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in one-dimensional array using the specified IComparer.
        /// </summary>
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified IComparer.
        /// </summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // This returns the type of the wrapped native array, not of this wrapper.
            // GetWrappedType returns the wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // The live array is returned, not a copy.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            // This is the same instance, only viewed as the host-facing Array type.
            return (Array)(System.Array)_array;
        }
        
        /// <summary>
        /// Sets the length of array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Resize allocates a new array and copies into it. Shrinking a five-item array to 3
            // keeps items 0 through 2. Growing it to 7 adds two null slots. Other wrappers, clones
            // and read-only views that share the old array keep seeing the old one. A negative
            // size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Returns the type of the wrapper.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a read-only wrapper for the current collection.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The view reads through to the current array, so slot writes show up in it. After a
            // Resize it still shows the old array.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Determines whether the specified array contains elements that match the conditions defined by the specified predicate.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The host predicate is unwrapped and cast again for every element. It must be a
            // Predicate of ToolStripItem, or InvalidCastException is thrown at the first element.
            // On an empty array the predicate is never called, so the result is false.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire array.
        /// </summary>
        [DispId(72)]
        public ToolStripItem Find(GenericPredicate match)
        {
            // When nothing matches, the native result is null, and that null is what gets
            // converted.
            return (ToolStripItem)System.Array.Find(_array, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        [DispId(73)]
        public ToolStripItemArray FindAll(GenericPredicate match)
        {
            // The result is always a new array, possibly empty, and is wrapped through the
            // implicit conversion. It is never null and never shares slots with this array.
            return (ToolStripItemArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire array.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // The result is -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that extends from the specified index to the last element.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end. A startIndex equal to the length is
            // allowed and searches nothing.
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire array.
        /// </summary>
        [DispId(77)]
        public ToolStripItem FindLast(GenericPredicate match)
        {
            return (ToolStripItem)System.Array.FindLast(_array, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire array.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that extends from the first element to the specified index.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex to index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The range covers count elements ending at startIndex and is walked backward.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the array.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action runs in index order. The action's host object must unwrap to an Action of
            // ToolStripItem, or InvalidCastException is thrown at the first element.
            System.Array.ForEach(_array, a => { ((System.Action<System.Windows.Forms.ToolStripItem>)action.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Determines whether every element in the array matches the conditions defined by the specified predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // On an empty array the predicate is never called, so the result is true.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Windows.Forms.ToolStripItem>)match.UnwrapObject()).Invoke(a));
        }
    }
}
