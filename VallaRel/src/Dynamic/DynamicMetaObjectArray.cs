/*
 * Exposes a one-dimensional System.Dynamic.DynamicMetaObject[] to COM as a wrapper whose members
 * mirror those of System.Array. Its only state is the field _array. Nearly every member forwards
 * to an instance method of that array, or to a static System.Array method with the array as
 * target. Element values are converted between VallaRel's DynamicMetaObject and the System.Dynamic
 * type on the way in and out. Predicates, actions and comparers arrive as VallaRel wrappers and
 * are unwrapped before the System call. Apart from the constructors and the finalizer, Resize is
 * the only member that reassigns _array.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Dynamic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Dynamic
{
    [Guid("BFE8AECA-CCDB-4eda-8D22-271A09B42E48")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DynamicMetaObjectArray : IClrObject
    {
        /// <summary>
        /// The wrapped array. It may be the very instance a caller passed in, or one held by
        /// another wrapper, so writes through this object are seen by every holder of that array.
        /// </summary>
        private System.Dynamic.DynamicMetaObject[] _array;
        /// <summary>
        /// Casts the untyped array, so an array that is not a DynamicMetaObject[] throws
        /// InvalidCastException; a null array passes through and leaves _array null.
        /// </summary>
        public DynamicMetaObjectArray(System.Array array)
        {
            _array = (System.Dynamic.DynamicMetaObject[])array;
        }

        public DynamicMetaObjectArray(System.Dynamic.DynamicMetaObject[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, all null; a negative Capacity throws OverflowException.
        /// </summary>
        public DynamicMetaObjectArray(int Capacity)
        {
            _array = new System.Dynamic.DynamicMetaObject[Capacity];
        }

        /// <summary>
        /// There are three cases. A ClrObject around another DynamicMetaObjectArray shares that
        /// wrapper's array instead of copying it. A ClrObject holding an array is unwrapped through
        /// ClrUtils.UnWrapArray and cast. Any other content is cast to a single meta-object, which
        /// throws if it is not one, and placed in a new one-element array.
        /// </summary>
        public DynamicMetaObjectArray(ClrObject array)
        {
            if( array.Unwrap() is DynamicMetaObjectArray ) _array = (array.Unwrap() as DynamicMetaObjectArray)._array;
            else if(array.IsArray) _array = (System.Dynamic.DynamicMetaObject[])ClrUtils.UnWrapArray(array);
            else _array = new System.Dynamic.DynamicMetaObject[1]{(System.Dynamic.DynamicMetaObject)array.Unwrap()};
        }
        ~DynamicMetaObjectArray()
        {
            _array = null;
        }

        public static implicit operator DynamicMetaObjectArray(System.Dynamic.DynamicMetaObject[] array) { return (array != null ? new DynamicMetaObjectArray(array) : null); }

        public static implicit operator System.Dynamic.DynamicMetaObject[](DynamicMetaObjectArray array) { return (array != null ? array._array : null); }

        public static implicit operator DynamicMetaObjectArray(ClrObject array) { return (array != (ClrObject)null ? new DynamicMetaObjectArray(array) : null); }

        /// <summary>
        /// Unlike AsClrObject, this puts the wrapper itself rather than _array into the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DynamicMetaObjectArray array) { return (array != null ? new ClrObject(array) : null); }

        #region 'Array' Members

        // Properties
        [DispId(0)]
        public bool IsFixedSize
        {
            // For a one-dimensional managed array IsFixedSize is true, and IsReadOnly and
            // IsSynchronized are false whatever the contents; the length changes only when Resize
            // replaces the array.
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            get { return (int)_array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }

        /// <summary>
        /// Always 1, because _array is a DynamicMetaObject[]. The dimension argument of GetLength,
        /// GetLongLength, GetLowerBound and GetUpperBound must therefore be 0, and other values
        /// throw IndexOutOfRangeException.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        /// <summary>
        /// An array returns itself as SyncRoot, so locking on this locks the same object that
        /// Unwrap returns.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        [DispId(8)]
        public DynamicMetaObject this[int Index]
        {
            get { return GetValue(Index); }
            // SetValue takes the value first and the index second.
            set { SetValue(value, Index); }
        }

        // Public Methods
        [DispId(9)]
        public int BinarySearch(DynamicMetaObject value)
        {
            // Needs _array sorted by the same ordering. Without a comparer, elements are compared
            // through IComparable, and an element lacking it throws InvalidOperationException. A
            // miss returns the bitwise complement of the insertion point: searching a sorted {a,
            // c} for b returns ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.Dynamic.DynamicMetaObject)value);
        }

        [DispId(10)]
        public int BinarySearch(DynamicMetaObject value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which selects the default comparison of the
            // overload above.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Dynamic.DynamicMetaObject)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, DynamicMetaObject value)
        {
            // Searches only the length elements starting at index; a negative result still
            // complements an absolute index of _array, not an offset within the range.
            return System.Array.BinarySearch(_array, index, length, (System.Dynamic.DynamicMetaObject)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, DynamicMetaObject value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Dynamic.DynamicMetaObject)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length elements from index to null: for index 1 and length 2, {a, b, c, d}
            // becomes {a, null, null, d}.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public DynamicMetaObjectArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DynamicMetaObjectArray((System.Dynamic.DynamicMetaObject[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies all length elements or leaves the destination untouched when the copy
            // cannot complete.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of _array to index 0 of the destination: Copy(dest, 2) fills
            // dest[0] and dest[1] from _array[0] and _array[1].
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
            // Copies the whole of _array starting at index in the destination, so the destination
            // needs at least index + Length slots.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // These As* members hand _array itself to ClrUtils.Wrap, typed as the requested
            // interface, rather than this wrapper.
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return (ICloneable)ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            return (int)_array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public DynamicMetaObject GetValue(int index)
        {
            // Reads the System.Dynamic element and converts it to the VallaRel DynamicMetaObject;
            // an index outside 0..Length-1 throws IndexOutOfRangeException.
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue(index);
        }

        [DispId(31)]
        public DynamicMetaObject GetValue(long index)
        {
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue(index);
        }

        [DispId(32)]
        public DynamicMetaObject GetValue(Int32Array indices)
        {
            // The index array must hold exactly one index to match Rank 1; an array of any other
            // length throws ArgumentException.
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public DynamicMetaObject GetValue(Int64Array indices)
        {
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public DynamicMetaObject GetValue(int index1, int index2)
        {
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public DynamicMetaObject GetValue(long index1, long index2)
        {
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public DynamicMetaObject GetValue(int index1, int index2, int index3)
        {
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public DynamicMetaObject GetValue(long index1, long index2, long index3)
        {
            return (DynamicMetaObject)(System.Dynamic.DynamicMetaObject)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(DynamicMetaObject value)
        {
            // Matches elements by Equals and returns -1 when none matches.
            return System.Array.IndexOf(_array, (System.Dynamic.DynamicMetaObject)value);
        }

        [DispId(39)]
        public int IndexOf(DynamicMetaObject value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Dynamic.DynamicMetaObject)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(DynamicMetaObject value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Dynamic.DynamicMetaObject)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs constructors of value-type elements, so on this
            // reference-type array it leaves every element unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(DynamicMetaObject value)
        {
            return System.Array.LastIndexOf(_array, (System.Dynamic.DynamicMetaObject)value);
        }

        [DispId(43)]
        public int LastIndexOf(DynamicMetaObject value, int startIndex)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.LastIndexOf(_array, (System.Dynamic.DynamicMetaObject)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(DynamicMetaObject value, int startIndex, int count)
        {
            // Searches backward over count elements: LastIndexOf(v, 3, 2) examines indices 3 and 2
            // only.
            return System.Array.LastIndexOf(_array, (System.Dynamic.DynamicMetaObject)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses in place the length elements from index: Reverse(1, 3) turns {a, b, c, d,
            // e} into {a, d, c, b, e}.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(DynamicMetaObject value, int index)
        {
            // Converts the VallaRel value to the System.Dynamic meta-object before storing it in
            // _array.
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, index);
        }

        [DispId(48)]
        public void SetValue(DynamicMetaObject value, long index)
        {
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, index);
        }

        [DispId(49)]
        public void SetValue(DynamicMetaObject value, Int32Array indices)
        {
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(DynamicMetaObject value, Int64Array indices)
        {
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(DynamicMetaObject value, int index1, int index2)
        {
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(DynamicMetaObject value, long index1, long index2)
        {
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(DynamicMetaObject value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(DynamicMetaObject value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.Dynamic.DynamicMetaObject)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts _array in place with the default comparison, which needs each element to
            // implement IComparable and otherwise throws InvalidOperationException.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the keys array and reorders items in step with it; _array takes no part in
            // this overload or in the other keys/items overloads.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer != null ? comparer.AsObject : null);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the length elements from index: Sort(1, 2) orders positions 1 and 2 and
            // leaves the rest in place.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(63)]
        public new VallaRel.Type GetType()
        {
            // Reports the type of the inner array, while GetWrappedType reports the wrapper class
            // through base.GetType.
            return (VallaRel.Type)_array.GetType();
        }

        #endregion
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
            // When the size changes, Array.Resize allocates a new array and copies the first
            // min(old, new) elements. From Length 3, Resize(5) keeps elements 0 to 2 and adds two
            // nulls, and Resize(2) drops element 2. Callers and other wrappers that got the old
            // array through Unwrap or a conversion keep the old instance.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly gives a view over the current _array instance rather than a copy,
            // so after Resize the view still reflects the old array.
            return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each time the lambda runs it unwraps match again and casts it to
            // Predicate<System.Dynamic.DynamicMetaObject>, so a delegate not convertible to that
            // type throws InvalidCastException on the first call. On an empty array the predicate
            // never runs and the result is false.
            return System.Array.Exists(_array, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(72)]
        public DynamicMetaObject Find(GenericPredicate match)
        {
            // Array.Find returns the first element the predicate accepts, or null when none does,
            // before conversion to the VallaRel type.
            return (DynamicMetaObject)System.Array.Find(_array, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(73)]
        public DynamicMetaObjectArray FindAll(GenericPredicate match)
        {
            // Builds a new array of the matching elements and wraps it in a new
            // DynamicMetaObjectArray; the result does not share _array, though its elements are
            // the same objects.
            return (DynamicMetaObjectArray)System.Array.FindAll(_array, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements forward from startIndex: FindIndex(2, 3, m) tests indices 2, 3
            // and 4.
            return System.Array.FindIndex(_array, startIndex, count, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(77)]
        public DynamicMetaObject FindLast(GenericPredicate match)
        {
            return (DynamicMetaObject)System.Array.FindLast(_array, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements backward from startIndex: FindLastIndex(4, 3, m) tests indices
            // 4, 3 and 2.
            return System.Array.FindLastIndex(_array, startIndex, count, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Unwraps action for each element and casts it to
            // Action<System.Dynamic.DynamicMetaObject>, so the callback receives the raw
            // System.Dynamic meta-objects, not VallaRel wrappers.
            System.Array.ForEach(_array, item => ((System.Action<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(action))(item));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the predicate.
            return System.Array.TrueForAll(_array, item => ((System.Predicate<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(match))(item));
        }
    }
}
