using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel;

[assembly: global::System.CLSCompliant(true)]

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    /// <summary>
    /// An STATDATA wrapper that wraps an STATDATA[] array
    /// </summary>
    [global::System.CLSCompliant(false)]
    public class STATDATAArray : IClrObject
    {
        /// <summary>
        /// Held by reference and never copied: the constructors, the implicit conversion to
        /// STATDATA[] and Unwrap all share this one array with their callers.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.STATDATA[] _array;

        /// <summary>
        /// Wraps a STATDATA[] array
        /// </summary>
        /// <param name="array">The array object to wrap</param>
        public STATDATAArray(System.Array array)
        {
            // Throws InvalidCastException unless the argument is a one-dimensional STATDATA[]. A
            // null argument leaves _array null.
            _array = (System.Runtime.InteropServices.ComTypes.STATDATA[])array;
        }

        /// <summary>
        /// Wraps a STATDATA[] array
        /// </summary>
        /// <param name="array">The array object to wrap</param>
        public STATDATAArray(System.Runtime.InteropServices.ComTypes.STATDATA[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Initializes a new empty array
        /// </summary>
        /// <param name="Capacity">The initial capacity of the array</param>
        public STATDATAArray(System.Int32 Capacity)
        {
            // Elements start as default STATDATA values. A negative Capacity throws
            // OverflowException, and zero gives an empty array.
            _array = new System.Runtime.InteropServices.ComTypes.STATDATA[Capacity];
        }

        /// <summary>
        /// Wraps a .NET array
        /// </summary>
        /// <param name="array">The .NET array to wrap</param>
        public STATDATAArray(ClrObject array)
        {
            object unwrapped = array.Unwrap();
            // Another STATDATAArray inside the ClrObject hands over its array reference, so both
            // wrappers read and write the same storage.
            if (unwrapped is STATDATAArray)
            {
                _array = (unwrapped as STATDATAArray)._array;
            }
            else
            {
                // An array-valued ClrObject must unwrap to a STATDATA[]. Any other value must
                // unbox to STATDATA, and a null or differently typed value throws on the cast.
                if (array.IsArray)
                {
                    _array = (System.Runtime.InteropServices.ComTypes.STATDATA[])Common.ClrUtils.UnWrapArray(array);
                }
                else
                {
                    // wrap the single value as new array object
                    _array = new System.Runtime.InteropServices.ComTypes.STATDATA[] { (System.Runtime.InteropServices.ComTypes.STATDATA)unwrapped };
                }
            }
        }

        /// <summary>
        /// Releases the wrapped array
        /// </summary>
        ~STATDATAArray()
        {
            _array = null;
        }

        #region Overloaded operators

        /// <summary>
        /// Implicit conversion from STATDATA[]
        /// </summary>
        /// <param name="array">The STATDATA[] object to cast</param>
        /// <returns>A STATDATAArray object that represents STATDATA[]</returns>
        public static implicit operator STATDATAArray(System.Runtime.InteropServices.ComTypes.STATDATA[] array)
        {
            // Null stays null instead of becoming a wrapper around a null array.
            if (array == null)
            {
                return null;
            }
            else
            {
                return new STATDATAArray(array);
            }
        }

        /// <summary>
        /// Implicit conversion to STATDATA[]
        /// </summary>
        /// <param name="array">The STATDATAArray object to cast</param>
        /// <returns>A STATDATA[] object that represents this STATDATAArray</returns>
        public static implicit operator System.Runtime.InteropServices.ComTypes.STATDATA[](STATDATAArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // Returns the wrapped array itself, not a copy.
                return array._array;
            }
        }

        /// <summary>
        /// Implicit conversion to STATDATAArray
        /// </summary>
        /// <param name="array">The ClrObject object to cast</param>
        /// <returns>A STATDATAArray object that represents this ClrObject</returns>
        public static implicit operator STATDATAArray(ClrObject array)
        {
            // Null maps to null, so the constructor never calls Unwrap on a null ClrObject.
            if (array == (ClrObject)null)
            {
                return null;
            }
            else
            {
                return new STATDATAArray(array);
            }
        }

        /// <summary>
        /// Implicit conversion from STATDATAArray
        /// </summary>
        /// <param name="array">The STATDATAArray object to cast</param>
        /// <returns>A ClrObject object that represents this STATDATAArray</returns>
        public static implicit operator ClrObject(STATDATAArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // The ClrObject holds this wrapper, not the bare array. The ClrObject constructor
                // above recognizes a wrapped STATDATAArray and reuses its array.
                return new ClrObject(array);
            }
        }

        #endregion

        #region Wrapped properties and methods

        /// <summary>
        /// Representation of IsFixedSize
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
        /// Representation of IsReadOnly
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
        /// Representation of IsSynchronized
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
        /// Representation of Length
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
        /// Representation of LongLength
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                // Widens Length, so this never exceeds Int32.MaxValue.
                return _array.Length;
            }
        }

        /// <summary>
        /// Representation of Rank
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
        /// Representation of SyncRoot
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
        /// Representation of SyncRoot as a ClrObject
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // For an array, SyncRoot is the array itself; this variant hands it back as a
                // ClrObject for scripting clients.
                return Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Representation of this[int]
        /// </summary>
        [DispId(8)]
        public STATDATA this[int Index]
        {
            get
            {
                // Goes through GetValue and SetValue so the conversion between the STATDATA
                // wrapper and the native struct stays in one place. SetValue takes the value
                // before the index.
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }

        /// <summary>
        /// Representation of BinarySearch(T)
        /// </summary>
        [DispId(9)]
        public int BinarySearch(STATDATA value)
        {
            // The array must already be sorted by the default comparer. A negative result is the
            // bitwise complement of the insertion point, so -3 means the value belongs at index 2.
            return System.Array.BinarySearch((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Runtime.InteropServices.ComTypes.STATDATA)value);
        }

        /// <summary>
        /// Representation of BinarySearch(T,IComparer)
        /// </summary>
        [DispId(10)]
        public int BinarySearch(STATDATA value, Collections.IComparer comparer)
        {
            // A null wrapper passes null, which makes Array.BinarySearch use the default comparer.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Runtime.InteropServices.ComTypes.STATDATA)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Representation of BinarySearch(Int32,Int32,T)
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, STATDATA value)
        {
            // index and length must describe a range inside the array.
            return System.Array.BinarySearch((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Int32)index, (System.Int32)length, (System.Runtime.InteropServices.ComTypes.STATDATA)value);
        }

        /// <summary>
        /// Representation of BinarySearch(Int32,Int32,T,IComparer)
        /// </summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, STATDATA value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (System.Int32)index, (System.Int32)length, (object)(System.Runtime.InteropServices.ComTypes.STATDATA)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Representation of Clear(Int32,Int32)
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to default STATDATA values; Length is unchanged.
            System.Array.Clear((System.Array)_array, index, length);
        }

        /// <summary>
        /// Representation of Clone
        /// </summary>
        [DispId(14)]
        public STATDATAArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new STATDATAArray((System.Runtime.InteropServices.ComTypes.STATDATA[])_array?.Clone());
        }

        /// <summary>
        /// Representation of ConstrainedCopy(Int32,Array,Int32,Int32)
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies the whole range or leaves the destination unchanged. Element types
            // must match without conversion, otherwise ArrayTypeMismatchException is thrown.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Representation of Copy(Array,Int32)
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays; length must not exceed either array.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Representation of Copy(Array,Int64)
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Representation of Copy(Int32,Array,Int32,Int32)
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Representation of Copy(Int64,Array,Int64,Int64)
        /// </summary>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Representation of CopyTo(Array,Int32)
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the start position in the destination array.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Representation of CopyTo(Array,Int64)
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns IEnumerator
        /// </summary>
        [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator yields boxed copies, so changing them leaves the array untouched.
            return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Returns ICloneable
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// Returns IList
        /// </summary>
        [DispId(24)]
        public Collections.IList AsIList()
        {
            // The array keeps a fixed size through IList, so Add, Insert and Remove throw
            // NotSupportedException.
            return VallaRel.Common.ClrUtils.Wrap<Collections.IList>(_array);
        }

        /// <summary>
        /// Returns ICollection
        /// </summary>
        [DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.ICollection>(_array);
        }

        /// <summary>
        /// Representation of GetLength
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // _array is a one-dimensional STATDATA[], so 0 is the only valid dimension; other
            // values throw IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Representation of GetLongLength
        /// </summary>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Representation of GetLowerBound
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 for a STATDATA[].
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Representation of GetUpperBound
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Representation of GetValue(Int32)
        /// </summary>
        [DispId(30)]
        public STATDATA GetValue(int index)
        {
            // Unboxes a copy of the element before converting it to the wrapper, so changing the
            // returned value does not change the array. Write it back with SetValue.
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue(index);
        }

        /// <summary>
        /// Representation of GetValue(Int64)
        /// </summary>
        [DispId(31)]
        public STATDATA GetValue(long index)
        {
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue(index);
        }

        /// <summary>
        /// Representation of GetValue(Int32[])
        /// </summary>
        [DispId(32)]
        public STATDATA GetValue(Int32Array indices)
        {
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Representation of GetValue(Int64[])
        /// </summary>
        [DispId(33)]
        public STATDATA GetValue(Int64Array indices)
        {
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Representation of GetValue(Int32,Int32)
        /// </summary>
        [DispId(34)]
        public STATDATA GetValue(int index1, int index2)
        {
            // The array has rank 1, so the two- and three-index overloads throw ArgumentException.
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Representation of GetValue(Int64,Int64)
        /// </summary>
        [DispId(35)]
        public STATDATA GetValue(long index1, long index2)
        {
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Representation of GetValue(Int32,Int32,Int32)
        /// </summary>
        [DispId(36)]
        public STATDATA GetValue(int index1, int index2, int index3)
        {
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Representation of GetValue(Int64,Int64,Int64)
        /// </summary>
        [DispId(37)]
        public STATDATA GetValue(long index1, long index2, long index3)
        {
            return (STATDATA)(System.Runtime.InteropServices.ComTypes.STATDATA)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Representation of IndexOf(T)
        /// </summary>
        [DispId(38)]
        public int IndexOf(STATDATA value)
        {
            // Returns -1 when no element equals value.
            return System.Array.IndexOf((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Runtime.InteropServices.ComTypes.STATDATA)value);
        }

        /// <summary>
        /// Representation of IndexOf(T,Int32)
        /// </summary>
        [DispId(39)]
        public int IndexOf(STATDATA value, int startIndex)
        {
            return System.Array.IndexOf((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Runtime.InteropServices.ComTypes.STATDATA)value, (System.Int32)startIndex);
        }

        /// <summary>
        /// Representation of IndexOf(T,Int32,Int32)
        /// </summary>
        [DispId(40)]
        public int IndexOf(STATDATA value, int startIndex, int count)
        {
            return System.Array.IndexOf((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Runtime.InteropServices.ComTypes.STATDATA)value, (System.Int32)startIndex, (System.Int32)count);
        }

        /// <summary>
        /// Representation of Initialize
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs a value type's parameterless constructor, so STATDATA
            // elements are left as they are.
            _array.Initialize();
        }

        /// <summary>
        /// Representation of LastIndexOf(T)
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(STATDATA value)
        {
            return System.Array.LastIndexOf((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Runtime.InteropServices.ComTypes.STATDATA)value);
        }

        /// <summary>
        /// Representation of LastIndexOf(T,Int32)
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(STATDATA value, int startIndex)
        {
            // Searches backward from startIndex. With count, startIndex 5 and count 3 examine
            // indexes 5, 4 and 3.
            return System.Array.LastIndexOf((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Runtime.InteropServices.ComTypes.STATDATA)value, startIndex);
        }

        /// <summary>
        /// Representation of LastIndexOf(T,Int32,Int32)
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(STATDATA value, int startIndex, int count)
        {
            return System.Array.LastIndexOf((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Runtime.InteropServices.ComTypes.STATDATA)value, startIndex, count);
        }

        /// <summary>
        /// Representation of Reverse()
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        /// <summary>
        /// Representation of Reverse(Int32,Int32)
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// Representation of SetValue(T,Int32)
        /// </summary>
        [DispId(47)]
        public void SetValue(STATDATA value, int index)
        {
            // value is converted to the native struct and stored as a copy.
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, index);
        }

        /// <summary>
        /// Representation of SetValue(T,Int64)
        /// </summary>
        [DispId(48)]
        public void SetValue(STATDATA value, long index)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, index);
        }

        /// <summary>
        /// Representation of SetValue(T,Int32[])
        /// </summary>
        [DispId(49)]
        public void SetValue(STATDATA value, Int32Array indices)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, (int[])indices);
        }

        /// <summary>
        /// Representation of SetValue(T,Int64[])
        /// </summary>
        [DispId(50)]
        public void SetValue(STATDATA value, Int64Array indices)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, (long[])indices);
        }

        /// <summary>
        /// Representation of SetValue(T,Int32,Int32)
        /// </summary>
        [DispId(51)]
        public void SetValue(STATDATA value, int index1, int index2)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, index1, index2);
        }

        /// <summary>
        /// Representation of SetValue(T,Int64,Int64)
        /// </summary>
        [DispId(52)]
        public void SetValue(STATDATA value, long index1, long index2)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, index1, index2);
        }

        /// <summary>
        /// Representation of SetValue(T,Int32,Int32,Int32)
        /// </summary>
        [DispId(53)]
        public void SetValue(STATDATA value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, index1, index2, index3);
        }

        /// <summary>
        /// Representation of SetValue(T,Int64,Int64,Int64)
        /// </summary>
        [DispId(54)]
        public void SetValue(STATDATA value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.STATDATA)value, index1, index2, index3);
        }

        /// <summary>
        /// Representation of Sort()
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparer, with the same ordering requirement as BinarySearch.
            System.Array.Sort((System.Runtime.InteropServices.ComTypes.STATDATA[])_array);
        }

        /// <summary>
        /// Representation of Sort(Array,Array)
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the keys and items passed in; _array is not involved. The same holds for
            // the other keys/items overloads.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Representation of Sort(IComparer)
        /// </summary>
        [DispId(57)]
        public void Sort(Collections.IComparer comparer)
        {
            // A null wrapper selects the default comparer.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Representation of Sort(Array,Array,IComparer)
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Representation of Sort(Int32,Int32)
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort((System.Runtime.InteropServices.ComTypes.STATDATA[])_array, (System.Int32)index, (System.Int32)length);
        }

        /// <summary>
        /// Representation of Sort(Array,Array,Int32,Int32)
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (System.Int32)index, (System.Int32)length);
        }

        /// <summary>
        /// Representation of Sort(Int32,Int32,IComparer)
        /// </summary>
        [DispId(61)]
        public void Sort(int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (System.Int32)index, (System.Int32)length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Representation of Sort(Array,Array,Int32,Int32,IComparer)
        /// </summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (System.Int32)index, (System.Int32)length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Representation of GetType
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType to report the wrapped array's type. GetWrappedType below
            // returns the wrapper's own type.
            return _array.GetType();
        }

        /// <summary>
        /// Represents the native object
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, so changes made through it show in this wrapper until Resize
            // replaces it.
            return this._array;
        }

        /// <summary>
        /// Representation of AsPointer
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(this._array);
        }

        /// <summary>
        /// Representation of AsClrObject
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._array);
        }
        #endregion


        /// <summary>
        /// Representation of AsArray
        /// </summary>
        [DispId(67)]

        public Array AsArray() {
            return (Array)(System.Array)_array;
        }


        /// <summary>
        /// Representation of ResizeAndPreserve
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) {
            // When the size differs, this allocates a new array, copies the first min(old, new)
            // elements and fills the rest with default STATDATA. For example, length 4 resized to
            // 6 keeps elements 0 to 3 and adds two empty ones, and resized to 2 it keeps 0 and 1.
            // Arrays handed out earlier through Unwrap, the implicit conversion or a clone keep
            // the old storage. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.Runtime.InteropServices.ComTypes.STATDATA>(ref _array, newSize);
        }

        /// <summary>
        /// Representation of GetWrappedType
        /// </summary>
        [DispId(69)]
        public new Type GetWrappedType() {
            return base.GetType();
        }



        /// <summary>
        /// Representation of AsReadOnly
        /// </summary>
        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // The read-only view wraps the current array, so later SetValue calls show through it.
            // After Resize it still sees the old array.
            return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Runtime.InteropServices.ComTypes.STATDATA>(_array));
        }


        /// <summary>
        /// Representation of Exists
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            // The predicate is unwrapped for each element, so a match that is not a
            // Predicate<STATDATA> throws only once an element is tested. An empty array returns
            // false without touching it.
            return System.Array.Exists<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of Find
        /// </summary>
        [DispId(72)]
        public STATDATA Find(GenericPredicate match) {
            // Returns default STATDATA when nothing matches, which cannot be told apart from a
            // matching default element.
            return (STATDATA)System.Array.Find<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindAll
        /// </summary>
        [DispId(73)]
        public STATDATAArray FindAll(GenericPredicate match) {
            // The result is a new array converted to a wrapper. It is empty when nothing matches
            // and does not share storage with this one.
            return System.Array.FindAll<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindIndex
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindIndex
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            // Searches from startIndex to the end.
            return System.Array.FindIndex<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, startIndex, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindIndex
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindIndex<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, startIndex, count, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindLast
        /// </summary>
        [DispId(77)]
        public STATDATA FindLast(GenericPredicate match) {
            return (STATDATA)System.Array.FindLast<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindLastIndex
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindLastIndex
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // Searches backward from startIndex to index 0.
            return System.Array.FindLastIndex<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, startIndex, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of FindLastIndex
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindLastIndex<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, startIndex, count, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// Representation of ForEach
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) {
            // The action receives copies of the elements, so it cannot change the array.
            System.Array.ForEach<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Action<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }


        /// <summary>
        /// Representation of TrueForAll
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // Returns true for an empty array.
            return System.Array.TrueForAll<System.Runtime.InteropServices.ComTypes.STATDATA>(_array, a => ((Predicate<System.Runtime.InteropServices.ComTypes.STATDATA>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
