/*
 * Exposes .NET manifest signature information to VallaRel callers through wrapper classes. Each
 * wrapper holds the real framework object in one private field and forwards its members to it.
 * ManifestSignatureInformationArray owns a one-dimensional ManifestSignatureInformation[] and
 * forwards length queries, search, copy, sort and predicate calls to System.Array, converting
 * elements and VallaRel comparer, predicate and action wrappers at each boundary.
 * ManifestSignatureInformationCollection wraps the framework's signature collection for reading,
 * and ManifestSignatureInformationHelper runs framework signature verification on an
 * ActivationContext and returns the result in that collection wrapper. Implicit conversions let
 * callers pass raw framework objects, ClrObject handles and wrappers interchangeably, and a null
 * input always converts to null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Pkcs;
using VallaRel.Common;
using VallaRel.Collections;
using System.Security.Cryptography;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;

namespace VallaRel.Security.Cryptography
{
    #region Array L1/L2 Classes

    #region L1 ManifestSignatureInformationArray class
    /// <summary>
    /// ManifestSignatureInformationArray Class<para />
    /// USE Via VallaRel Class Methods >> as$ | pass$ | asVar$ | from$<para />
    /// Please refer to the VallaRel.dll class methods for all operational use of this library.   <para/>  
    /// Library Convention: ManifestSignatureInformationArray class is defined in VallaRel.Security.Cryptography namespace</summary>
    public class ManifestSignatureInformationArray : IClrObject
    {

        /// <summary>
        /// The backing array. The array constructor and the implicit conversions store or hand out
        /// this reference without copying, so the wrapper and an outside caller may be changing the
        /// same storage. After construction, Resize replaces it with a new array.
        /// </summary>
        private System.Security.Cryptography.ManifestSignatureInformation[] _array;

        public ManifestSignatureInformationArray(System.Array array)
        {
            // The round trip through object lets any System.Array reach the cast. The runtime
            // check throws InvalidCastException unless the array really is a
            // ManifestSignatureInformation[], and a null argument is stored as null.
            _array = (System.Security.Cryptography.ManifestSignatureInformation[])(object)array;
        }
        public ManifestSignatureInformationArray(System.Security.Cryptography.ManifestSignatureInformation[] array)
        {
            // Stores the caller's array itself, so later writes through either reference are
            // visible to both.
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null because the element type is a class. A Capacity of 0 gives an
        /// empty array, and a negative Capacity makes the array creation throw OverflowException.
        /// </summary>
        public ManifestSignatureInformationArray(int Capacity)
        {
            _array = new System.Security.Cryptography.ManifestSignatureInformation[Capacity];
        }
        public ManifestSignatureInformationArray(ClrObject array)
        {
            // Three cases are tried in order. If the handle already holds one of these wrappers,
            // its backing array is shared rather than copied, so both wrappers see the same
            // elements until one of them calls Resize.
            if (array.Unwrap() is ManifestSignatureInformationArray)
            {
                _array = (array.Unwrap() as ManifestSignatureInformationArray)._array;
                return;
            }
            if (array.IsArray)
            {
                // An array handle is unwrapped by ClrUtils.UnWrapArray, and the cast throws
                // InvalidCastException if the result is not a ManifestSignatureInformation[].
                _array = (System.Security.Cryptography.ManifestSignatureInformation[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                return;
            }
            // Anything else is treated as a single element. A handle holding one
            // ManifestSignatureInformation becomes an array of Length 1 containing it, and a
            // handle holding some other type fails the cast.
            _array = new System.Security.Cryptography.ManifestSignatureInformation[1] { (System.Security.Cryptography.ManifestSignatureInformation)array.Unwrap() };
        }
        ~ManifestSignatureInformationArray()
        {
            _array = null;
        }

        public static implicit operator ManifestSignatureInformationArray(System.Security.Cryptography.ManifestSignatureInformation[] array)
        {
            if (array == null)
                return null;
            // Wraps the caller's array without copying it, as the array constructor does.
            return new ManifestSignatureInformationArray(array);
        }

        /// <summary>
        /// Implicit Cast ManifestSignatureInformationArray to System.Security.Cryptography.ManifestSignatureInformation[]<para/>
        /// ManifestSignatureInformationArray is considered a System.Array <para/>  
        /// </summary> 
        public static implicit operator System.Security.Cryptography.ManifestSignatureInformation[](ManifestSignatureInformationArray array)
        {
            if (array == null)
                return null;
            // Returns the live backing array, not a copy, so a caller writing into the result
            // changes this wrapper's contents.
            return array._array;
        }

        public static implicit operator ManifestSignatureInformationArray(ClrObject array)
        {
            if (array == null)
                return null;
            // Routes through the ClrObject constructor, so the same three cases apply.
            return new ManifestSignatureInformationArray(array);
        }
        public static implicit operator ClrObject(ManifestSignatureInformationArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper object itself rather than the inner array, unlike AsClrObject.
            // Converting it back through the ClrObject constructor hits the first case and shares
            // the same array.
            return new ClrObject(array);
        }

        /// <summary>
        /// For a single-dimensional managed array this reports true, and IsReadOnly and
        /// IsSynchronized report false; all three read through to the backing array.
        /// </summary>
        [DispId(0)] public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [DispId(1)] public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [DispId(2)] public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        [DispId(3)] public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        [DispId(4)] public long LongLength
        {
            get
            {
                // Returns the int Length widened to long rather than Array.LongLength. The two
                // agree for any array whose length fits in an int.
                return _array.Length;
            }
        }
        [DispId(5)] public int Rank
        {
            get
            {
                // The field type is a one-dimensional array, so this is 1.
                return _array.Rank;
            }
        }
        [DispId(6)] public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// The same lock object as SyncRoot, handed out as a ClrObject for callers that cannot hold
        /// a raw object.
        /// </summary>
        [DispId(7)] public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Reads and writes go through GetValue and SetValue with an int index, and SetValue takes
        /// the value first and the index second. An index outside 0 to Length − 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ManifestSignatureInformation this[int Index]
        {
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
        /// Binary search assumes _array is already sorted by the same ordering, and on an unsorted
        /// array the result is meaningless. When the value is absent, the result is the bitwise
        /// complement of the index where it would be inserted. For sorted elements [a, c, d] and a
        /// value b that sorts between a and c, the insertion point is 1 and the result is ~1 = −2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(
        ManifestSignatureInformation value)
        {
            return System.Array.BinarySearch<System.Security.Cryptography.ManifestSignatureInformation>(_array, (System.Security.Cryptography.ManifestSignatureInformation)value);
        }
        /// <summary>
        /// A null comparer is passed as null, which makes System.Array fall back to the elements'
        /// own IComparable ordering. Otherwise the comparer's AsObject value goes to the
        /// non-generic search, and the array must have been sorted with that same comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(
        ManifestSignatureInformation value,
            VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (object)(System.Security.Cryptography.ManifestSignatureInformation)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only indices index to index + length − 1. The returned position, or its
        /// complement, is still counted from the start of the whole array, not from index.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(
        int index,
            int length,
            ManifestSignatureInformation value)
        {
            return System.Array.BinarySearch<System.Security.Cryptography.ManifestSignatureInformation>(_array, index, length, (System.Security.Cryptography.ManifestSignatureInformation)value);
        }
        /// <summary>
        /// Combines the range rule and the comparer rule of the two preceding overloads.
        /// </summary>
        [DispId(12)]
        public int BinarySearch(
        int index,
            int length,
            ManifestSignatureInformation value,
            VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Security.Cryptography.ManifestSignatureInformation)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets length entries starting at index to null, and the array keeps its size. index +
        /// length must stay within Length or the call throws.
        /// </summary>
        [DispId(13)]
        public void Clear(
        int index,
            int length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ManifestSignatureInformationArray Clone()
        {
            // The null-conditional means a wrapper whose backing array is null produces a clone
            // that also holds null instead of throwing.
            return new ManifestSignatureInformationArray((System.Security.Cryptography.ManifestSignatureInformation[])_array?.Clone());
        }
        /// <summary>
        /// ConstrainedCopy either copies all length elements or leaves the destination unchanged,
        /// and it refuses element conversions. destinationArray must therefore accept
        /// ManifestSignatureInformation references without a cast check, such as the same array
        /// type or object[].
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(
            int sourceIndex,
            Array destinationArray,
            int destinationIndex,
            int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements of _array into the start of destinationArray, and a
        /// length larger than either array throws. Unlike ConstrainedCopy, a failure part-way may
        /// leave the destination partly written.
        /// </summary>
        [DispId(16)]
        public void Copy(
        Array destinationArray,
            int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        /// <summary>
        /// Behaves like the int overload, and the long length must still fit in an int.
        /// </summary>
        [DispId(17)]
        public void Copy(
        Array destinationArray,
            long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        /// <summary>
        /// Copies the range starting at sourceIndex in _array to destinationIndex in
        /// destinationArray. Overlap is handled even when destinationArray is _array itself,
        /// because System.Array.Copy behaves as if the source were first copied aside.
        /// </summary>
        [DispId(18)]
        public void Copy(
        int sourceIndex,
            Array destinationArray,
            int destinationIndex,
            int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(
        long sourceIndex,
            Array destinationArray,
            long destinationIndex,
            long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the whole array into array starting at index, so array needs at least index +
        /// Length slots. For example, Length 3 and index 2 need a destination of length 5 or more.
        /// </summary>
        [DispId(20)]
        public void CopyTo(
        Array array,
            int index)
        {
            _array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(
        Array array,
            long index)
        {
            _array.CopyTo(array, index);
        }
        /// <summary>
        /// The enumerator walks the live array, so it sees SetValue changes made during
        /// enumeration. Resize swaps in a new array that an enumerator created earlier never sees.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        /// <summary>
        /// The interface view is built over the backing array itself, not over this wrapper.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        /// <summary>
        /// Like the other As methods, this hands the backing array to ClrUtils.Wrap under the
        /// requested interface, so the view and this wrapper share storage.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// With a one-dimensional array only dimension 0 is valid, and it gives the same value as
        /// Length. Any other dimension throws IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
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
            // The lower bound is 0 and GetUpperBound(0) is Length − 1, so an empty array gives −1.
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Reads the slot through System.Array.GetValue and casts it to the element type used in
        /// this wrapper's signatures. An index out of range throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public ManifestSignatureInformation GetValue(
        int index)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue(index));
        }
        /// <summary>
        /// The long index must lie within 0 to Length − 1, like the int overload. Larger values
        /// throw rather than wrap around.
        /// </summary>
        [DispId(31)]
        public ManifestSignatureInformation GetValue(
        long index)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue(index));
        }
        /// <summary>
        /// The Int32Array is converted to int[] by its cast. For this one-dimensional array the
        /// indices must hold exactly one entry, because System.Array checks their count against the
        /// rank.
        /// </summary>
        [DispId(32)]
        public ManifestSignatureInformation GetValue(
        Int32Array indices)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue((int[])indices));
        }
        [DispId(33)]
        public ManifestSignatureInformation GetValue(
        Int64Array indices)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue((long[])indices));
        }
        [DispId(34)] public
        ManifestSignatureInformation GetValue(
        int index1,
            int index2)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue(index1, index2));
        }
        [DispId(35)] public
        ManifestSignatureInformation GetValue(
        long index1,
            long index2)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue(index1, index2));
        }
        [DispId(36)] public
        ManifestSignatureInformation GetValue(
        int index1,
            int index2,
            int index3)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue(index1, index2, index3));
        }
        [DispId(37)] public
        ManifestSignatureInformation GetValue(
        long index1,
            long index2,
            long index3)
        {
            return (ManifestSignatureInformation)((System.Security.Cryptography.ManifestSignatureInformation)_array.GetValue(index1, index2, index3));
        }
        /// <summary>
        /// Matches by the default equality comparer of the framework element type. Returns the
        /// first matching index, or −1 when nothing matches or the array is empty.
        /// </summary>
        [DispId(38)]
        public int IndexOf(
        ManifestSignatureInformation value)
        {
            return System.Array.IndexOf<System.Security.Cryptography.ManifestSignatureInformation>(_array, (System.Security.Cryptography.ManifestSignatureInformation)value);
        }
        /// <summary>
        /// Searches from startIndex to the end. A startIndex equal to Length is accepted and finds
        /// nothing, while a larger one throws.
        /// </summary>
        [DispId(39)]
        public int IndexOf(
        ManifestSignatureInformation value,
            int startIndex)
        {
            return System.Array.IndexOf<System.Security.Cryptography.ManifestSignatureInformation>(_array, (System.Security.Cryptography.ManifestSignatureInformation)value, startIndex);
        }
        /// <summary>
        /// Searches indices startIndex to startIndex + count − 1, so startIndex 2 with count 3
        /// examines indices 2, 3 and 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(
        ManifestSignatureInformation value,
            int startIndex,
            int count)
        {
            return System.Array.IndexOf<System.Security.Cryptography.ManifestSignatureInformation>(_array, (System.Security.Cryptography.ManifestSignatureInformation)value, startIndex, count);
        }
        /// <summary>
        /// Array.Initialize only runs parameterless constructors of value-type elements. For this
        /// array of class references it leaves the contents unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        /// <summary>
        /// Returns the highest matching index, or −1.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(
        ManifestSignatureInformation value)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.ManifestSignatureInformation>(_array, (System.Security.Cryptography.ManifestSignatureInformation)value);
        }
        /// <summary>
        /// Searches backward from startIndex down to 0. In [a, b, a], LastIndexOf(a, 1) skips index
        /// 2 and returns 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(
        ManifestSignatureInformation value,
            int startIndex)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.ManifestSignatureInformation>(_array, (System.Security.Cryptography.ManifestSignatureInformation)value, startIndex);
        }
        /// <summary>
        /// Searches backward over count elements ending at startIndex, that is indices startIndex −
        /// count + 1 to startIndex. startIndex 4 with count 3 covers indices 2, 3 and 4.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(
        ManifestSignatureInformation value,
            int startIndex,
            int count)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.ManifestSignatureInformation>(_array, (System.Security.Cryptography.ManifestSignatureInformation)value, startIndex, count);
        }
        /// <summary>
        /// Reverses in place, so every holder of the backing array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses only indices index to index + length − 1, so [a, b, c, d] with index 1 and
        /// length 2 becomes [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(
        int index,
            int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// Stores the reference into the backing array, and index must be within 0 to Length − 1.
        /// The value-first argument order matches System.Array.SetValue.
        /// </summary>
        [DispId(47)] public
        void SetValue(
        ManifestSignatureInformation value,
            int index)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, index);
        }
        [DispId(48)] public
        void SetValue(
        ManifestSignatureInformation value,
            long index)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, index);
        }
        /// <summary>
        /// The indices are converted to int[], and the one-dimensional backing array requires a
        /// single index.
        /// </summary>
        [DispId(49)]
        public void SetValue(
        ManifestSignatureInformation value,
            Int32Array indices)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(
        ManifestSignatureInformation value,
            Int64Array indices)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, (long[])indices);
        }
        [DispId(51)] public
        void SetValue(
        ManifestSignatureInformation value,
            int index1,
            int index2)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, index1, index2);
        }
        [DispId(52)] public
        void SetValue(
        ManifestSignatureInformation value,
            long index1,
            long index2)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, index1, index2);
        }
        [DispId(53)] public
        void SetValue(
        ManifestSignatureInformation value,
            int index1,
            int index2,
            int index3)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, index1, index2, index3);
        }
        [DispId(54)] public
        void SetValue(
        ManifestSignatureInformation value,
            long index1,
            long index2,
            long index3)
        {
            _array.SetValue((object)(System.Security.Cryptography.ManifestSignatureInformation)value, index1, index2, index3);
        }
        /// <summary>
        /// Sorts in place using each element's IComparable implementation. If compared elements do
        /// not provide one, the sort throws InvalidOperationException.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts the two supplied arrays, not this wrapper's array. keys is sorted and items is
        /// reordered in step, so items[i] stays paired with keys[i]. For keys [3, 1, 2] and items
        /// [x, y, z], the result is keys [1, 2, 3] and items [y, z, x]. If items is null, only keys
        /// is sorted.
        /// </summary>
        [DispId(56)]
        public void Sort(
        Array keys,
            Array items)
        {
            System.Array.Sort(keys, items);
        }
        /// <summary>
        /// A null comparer falls back to the elements' own IComparable ordering, as in
        /// BinarySearch. Sorting with a comparer is what the comparer overloads of BinarySearch
        /// require beforehand.
        /// </summary>
        [DispId(57)]
        public void Sort(
        VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Applies the key/item pairing of Sort(keys, items) with a custom comparer on the keys.
        /// </summary>
        [DispId(58)]
        public void Sort(
        Array keys,
            Array items,
            VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts only indices index to index + length − 1 of the backing array and leaves entries
        /// outside that range in place.
        /// </summary>
        [DispId(59)]
        public void Sort(
        int index,
            int length)
        {
            System.Array.Sort(_array, index, length);
        }
        /// <summary>
        /// Sorts the same index range in both supplied arrays, and the range must fit in keys and,
        /// when given, in items.
        /// </summary>
        [DispId(60)]
        public void Sort(
        Array keys,
            Array items,
            int index,
            int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        /// <summary>
        /// Sorts a range of the backing array under the comparer rules of Sort(comparer).
        /// </summary>
        [DispId(61)]
        public void Sort(
        int index,
            int length,
            VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(
        Array keys,
            Array items,
            int index,
            int length,
            VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        // C#
        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType rather than overriding it. Called on this class it reports the
            // backing array's type, while a call through a plain object reference still reports
            // the wrapper type.
            return (Type)_array.GetType();
        }
        // C# 
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, so changes made through the result affect this
            // wrapper.
            return _array;
        }
        // C# 
        [DispId(65)]
        public IntPtr AsPointer()
        {
            // Passes the backing array, not this wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        // C# 
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the backing array, whereas the implicit ClrObject conversion wraps this
            // wrapper object.
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        // CJS
        [DispId(67)]
        public Array AsArray()
        {
            // Returns the same live reference as Unwrap, typed as Array.
            return _array;
        }
        /// <summary>
        /// Array.Resize allocates a new array, copies as many elements as fit and replaces _array.
        /// Growing 3 elements to 5 adds two null slots, and shrinking to 2 drops the last one.
        /// References obtained earlier from the implicit array cast, Unwrap, AsArray or a wrapper
        /// sharing this array keep pointing at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(
        int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this reports the wrapper class
        /// itself, the opposite of the GetType above.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        // CJS
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current backing array. SetValue changes
            // show through it, but after Resize it still reflects the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        // CJS
        [DispId(71)]
        public bool Exists(
        GenericPredicate match)
        {
            // For each element, the test unwraps match with ClrUtils.UnwrapObject and casts the
            // result to a Predicate of the framework element type. The unwrap therefore runs once
            // per element, and a match holding another delegate type throws InvalidCastException
            // at the first element. An empty array returns false without touching match.
            return System.Array.Exists(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // CJS
        [DispId(72)]
        public ManifestSignatureInformation Find(
        GenericPredicate match)
        {
            // Returns the first element the predicate accepts, or null when none does, converted
            // to this wrapper's element type.
            return (ManifestSignatureInformation)System.Array.Find(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // Cjs
        [DispId(73)]
        public ManifestSignatureInformationArray FindAll(
        GenericPredicate match)
        {
            // The matches are collected into a separate array, which the cast wraps through the
            // implicit array conversion. Writing to or resizing the result does not affect this
            // wrapper.
            return (ManifestSignatureInformationArray)System.Array.FindAll(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // CJS
        [DispId(74)]
        public int FindIndex(
        GenericPredicate match)
        {
            // Returns the first matching index, or −1.
            return System.Array.FindIndex(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // CJS
        [DispId(75)]
        public int FindIndex(
        int startIndex,
            GenericPredicate match)
        {
            // Searches from startIndex to the end of the array.
            return System.Array.FindIndex(_array, startIndex, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // CJS
        [DispId(76)]
        public int FindIndex(
        int startIndex,
            int count,
            GenericPredicate match)
        {
            // Searches indices startIndex to startIndex + count − 1, and a range past the end
            // throws.
            return System.Array.FindIndex(_array, startIndex, count, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // CJS
        [DispId(77)]
        public ManifestSignatureInformation FindLast(
        GenericPredicate match)
        {
            // Scans from the end, so with two matches the one at the higher index is returned.
            // Returns null when none matches.
            return (ManifestSignatureInformation)System.Array.FindLast(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // CJS
        [DispId(78)]
        public int FindLastIndex(
        GenericPredicate match)
        {
            // Returns the highest matching index, or −1.
            return System.Array.FindLastIndex(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        // CJS
        [DispId(79)]
        public int FindLastIndex(
        int startIndex,
            GenericPredicate match)
        {
            // Scans backward from startIndex to 0.
            return System.Array.FindLastIndex(_array, startIndex, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Scans backward over count elements ending at startIndex, so startIndex 5 with count 2
        /// examines indices 5 and 4 only.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(
        int startIndex,
            int count,
            GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Unwraps action once per element and casts it to an Action of the framework element type.
        /// Elements are visited from index 0 upward, including null slots.
        /// </summary>
        [DispId(81)]
        public void ForEach(
        GenericAction action)
        {
            System.Array.ForEach(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { ((System.Action<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }
        /// <summary>
        /// Returns true for an empty array, since no element fails. Otherwise it stops at the first
        /// element the predicate rejects.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(
        GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.Security.Cryptography.ManifestSignatureInformation a) => { return ((System.Predicate<System.Security.Cryptography.ManifestSignatureInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
    }
    #endregion
    #endregion
    #region CoLite Classes
    #region L1 ManifestSignatureInformationCollection class
    /// <summary>
    /// ManifestSignatureInformationCollection Class<para />
    /// USE Via VallaRel Class Methods >> as$ | pass$ | asVar$ | from$<para />
    /// Please refer to the VallaRel.dll class methods for all operational use of this library.   <para/> 
    /// <para>Collection of a specific ManifestSignatureInformation type</para>
    /// </summary>
    public class ManifestSignatureInformationCollection : IClrObject
    {
        /// <summary>
        /// The framework collection this class forwards to. No member here adds or removes items,
        /// so the wrapper exposes only reads.
        /// </summary>
        private System.Security.Cryptography.ManifestSignatureInformationCollection _ManifestSignatureInformationCollection;
        #region Constructors

        /// <summary>
        /// Stores the framework collection as given, without copying.
        /// </summary>
        public ManifestSignatureInformationCollection(System.Security.Cryptography.ManifestSignatureInformationCollection manifestSignatureInformationCollection)
        {
            _ManifestSignatureInformationCollection = manifestSignatureInformationCollection;
        }


        /// <summary>
        /// ClrUtils.UnWrap extracts the framework collection from the generic read-only wrapper,
        /// and the result goes to the main constructor.
        /// </summary>
        public ManifestSignatureInformationCollection(VallaRel.Collections.ObjectModel.GenericReadOnlyCollection readonlycollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.ManifestSignatureInformationCollection>(readonlycollection)) { }
        #endregion
        #region Casting

        /// <summary>
        /// Implicit Cast System.Security.Cryptography.ManifestSignatureInformationCollection to ManifestSignatureInformationCollection<para />
        /// </summary> 

        public static implicit operator ManifestSignatureInformationCollection(System.Security.Cryptography.ManifestSignatureInformationCollection manifestSignatureInformationCollection)
        {
            // Null maps to null, and any other collection gets a fresh wrapper around the same
            // instance.
            if (manifestSignatureInformationCollection != null)
                return new ManifestSignatureInformationCollection(manifestSignatureInformationCollection);
            return null;
        }

        /// <summary>
        /// Implicit Cast ManifestSignatureInformationCollection to System.Security.Cryptography.ManifestSignatureInformationCollection<para />
        /// </summary> 
        public static implicit operator System.Security.Cryptography.ManifestSignatureInformationCollection(ManifestSignatureInformationCollection manifestSignatureInformationCollection)
        {
            // Hands back the wrapped framework collection itself.
            if (manifestSignatureInformationCollection != null)
                return manifestSignatureInformationCollection._ManifestSignatureInformationCollection;
            return null;
        }
        /// <summary>
        /// Implicit Cast ClrObject to ManifestSignatureInformationCollection<para />
        ///</summary> 

        public static implicit operator ManifestSignatureInformationCollection(ClrObject rObject)
        {
            // The unwrapped object must be a framework ManifestSignatureInformationCollection, or
            // the cast throws InvalidCastException.
            if (rObject != null)
                return new ManifestSignatureInformationCollection((System.Security.Cryptography.ManifestSignatureInformationCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Implicit Cast ManifestSignatureInformationCollection to ClrObject<para />
        /// </summary> 
        public static implicit operator ClrObject(ManifestSignatureInformationCollection manifestSignatureInformationCollection)
        {
            // Wraps the inner collection, not this wrapper, which differs from the array class's
            // conversion to ClrObject.
            if (manifestSignatureInformationCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(manifestSignatureInformationCollection._ManifestSignatureInformationCollection);
            return null;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Reads through to the framework collection on every call.
        /// </summary>
        [DispId(0)]
        public int Count
        {
            get { return _ManifestSignatureInformationCollection.Count; }
        }
        #endregion Properties
        #region Methods
        /// <summary>
        /// The indexer is read-only, with no setter. An index outside 0 to Count − 1 throws from
        /// the framework collection.
        /// </summary>
        [DispId(1)]
        public ManifestSignatureInformation this[int index]
        {
            get
            {
                return (ManifestSignatureInformation)_ManifestSignatureInformationCollection[index];
            }
        }
        /// <summary>
        /// Membership uses the framework collection's Contains after the value is cast to the
        /// framework element type.
        /// </summary>
        [DispId(2)]
        public bool Contains(ManifestSignatureInformation value)
        {
            return _ManifestSignatureInformationCollection.Contains((System.Security.Cryptography.ManifestSignatureInformation)value);
        }
        /// <summary>
        /// The array wrapper converts implicitly to its live backing array, so elements are written
        /// straight into that wrapper's storage starting at index. The array needs at least index +
        /// Count slots.
        /// </summary>
        [DispId(3)]
        public void CopyTo(ManifestSignatureInformationArray array, int index)
        {
            _ManifestSignatureInformationCollection.CopyTo((System.Security.Cryptography.ManifestSignatureInformation[])array, index);
        }
        /// <summary>
        /// The enumerator yields the framework collection's items in index order.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_ManifestSignatureInformationCollection.GetEnumerator());
        }
        /// <summary>
        /// Returns −1 when the value is absent.
        /// </summary>
        [DispId(5)]
        public int IndexOf(ManifestSignatureInformation value)
        {
            return _ManifestSignatureInformationCollection.IndexOf((System.Security.Cryptography.ManifestSignatureInformation)value);
        }
        #region Object Class Overrides

        /// <summary>
        /// Reports the framework collection's ToString, not a description of this wrapper.
        /// </summary>
        [DispId(6)]
        public override string ToString()
        {
            return _ManifestSignatureInformationCollection.ToString();
        }

        /// <summary>
        /// obj is passed through ClrUtils.UnwrapObject first, so the comparison is made against the
        /// unwrapped object rather than against a VallaRel handle.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _ManifestSignatureInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ManifestSignatureInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the inner collection, which keeps it consistent with the Equals overloads
        /// that also compare the inner collection.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _ManifestSignatureInformationCollection.GetHashCode();
        }
        #endregion Object Class Overrides
        // CJS && C#
        [DispId(10)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsGenericReadOnlyCollection()
        {
            // Each As method wraps the inner framework collection under the requested view, and
            // none of them copies items.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_ManifestSignatureInformationCollection);
        }
        [DispId(11)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ManifestSignatureInformationCollection);
        }
        [DispId(12)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_ManifestSignatureInformationCollection);
        }
        [DispId(13)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ManifestSignatureInformationCollection);
        }
        /// <summary>
        /// As in the array class, GetType reports the wrapped framework type and GetWrappedType
        /// reports this class.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return (Type)_ManifestSignatureInformationCollection.GetType();
        }
        // C# 
        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(16)]
        public object Unwrap()
        {
            // Returns the framework collection itself.
            return _ManifestSignatureInformationCollection;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ManifestSignatureInformationCollection);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ManifestSignatureInformationCollection);
        }
        #endregion
    }

    #endregion

    #region L1 ManifestSignatureInformationHelper class
    /// <summary>
    /// ManifestSignatureInformationHelper Class<para />
    /// USE Via VallaRel Class Methods >> as$ | pass$ | asVar$ | from$<para />
    /// Please refer to the VallaRel.dll class methods for all operational use of this library.   <para/> 
    /// All ManifestSignatureInformation helper functions
    /// </summary>
    public class ManifestSignatureInformationHelper
    {

        /// <summary>
        /// Each overload calls the framework's static ManifestSignatureInformation.VerifySignature
        /// and converts the returned collection through the implicit conversion of
        /// ManifestSignatureInformationCollection, so a null result stays null. The helper keeps no
        /// state, so one instance can serve any number of calls.
        /// </summary>
        [DispId(0)]
        public ManifestSignatureInformationCollection VerifySignature(
        ActivationContext application)
        {
            return (ManifestSignatureInformationCollection)System.Security.Cryptography.ManifestSignatureInformation.VerifySignature(application);
        }

        /// <summary>
        /// manifests chooses which of the activation context's manifests are verified, such as only
        /// the deployment manifest or only the application manifest.
        /// </summary>
        [DispId(1)]
        public ManifestSignatureInformationCollection VerifySignature(
        ActivationContext application,
            System.Security.ManifestKinds manifests)
        {
            return (ManifestSignatureInformationCollection)System.Security.Cryptography.ManifestSignatureInformation.VerifySignature(application, manifests);
        }

        /// <summary>
        /// revocationFlag picks which certificates in the signer's chain are checked for
        /// revocation. revocationMode picks whether that check goes online, stays offline or is
        /// skipped.
        /// </summary>
        [DispId(2)]
        public ManifestSignatureInformationCollection VerifySignature(
        ActivationContext application,
            System.Security.ManifestKinds manifests,
            System.Security.Cryptography.X509Certificates.X509RevocationFlag revocationFlag,
            System.Security.Cryptography.X509Certificates.X509RevocationMode revocationMode)
        {
            return (ManifestSignatureInformationCollection)System.Security.Cryptography.ManifestSignatureInformation.VerifySignature(application, manifests, revocationFlag, revocationMode);
        }

    }

    #endregion
    #endregion
}
