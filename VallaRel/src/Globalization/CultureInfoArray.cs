/*
 * Wraps a System.Globalization.CultureInfo[] in an object whose members forward to System.Array,
 * so callers reaching them by dispatch ID can index, search, sort, copy and filter the array.
 * Every member works on the single _array field. The constructors and implicit conversions store
 * the array they are given rather than a copy. Elements cross the boundary through casts between
 * the signature's CultureInfo type and the framework element type. Comparers and delegates arrive
 * wrapped and are unwrapped, through AsObject or ClrUtils.UnwrapObject, just before the framework
 * call.
 */
using System;
using System.Globalization;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Globalization
{
    /// <summary>
    /// Each member carries a DispId numbered in declaration order from 0 to 82. Late-bound callers
    /// bind by these numbers, so renumbering a member or inserting one in between changes which
    /// member an existing caller reaches.
    /// </summary>
    public class CultureInfoArray : IClrObject
    {
        /// <summary>
        /// The wrapped array is shared with whoever passed it in or received it through the
        /// conversion to CultureInfo[], so writes through either side are visible to both. Resize
        /// (DispId 68) replaces this field by ref with a new array holding the first min(old, new)
        /// elements, so growing [a,b,c] to 5 gives [a,b,c,null,null]. After a Resize, earlier
        /// holders of the old array stop seeing changes made through this wrapper.
        /// </summary>
        private System.Globalization.CultureInfo[] _array;

        /// <summary>
        /// The cast keeps the same reference and accepts a CultureInfo[], or through array
        /// covariance an array of a derived culture type. Any other array type throws
        /// InvalidCastException, and a null argument is stored as null.
        /// </summary>
        public CultureInfoArray(System.Array array) {  _array = (System.Globalization.CultureInfo[])array; }
        public CultureInfoArray(System.Globalization.CultureInfo[] array) { _array = array; }
        /// <summary>
        /// Starts with Capacity null slots; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public CultureInfoArray(int Capacity) { _array = new System.Globalization.CultureInfo[Capacity]; }

        /// <summary>
        /// Three cases are tried in order. A ClrObject holding another CultureInfoArray shares that
        /// wrapper's array, so a later SetValue here also changes the source. One holding any array
        /// is unwrapped into a CultureInfo[]. Anything else is cast to a single culture and becomes
        /// a one-element array, so Length is 1.
        /// </summary>
        public CultureInfoArray(ClrObject array) 
        {
            if (array.Unwrap() is CultureInfoArray)
                _array = (array.Unwrap() as CultureInfoArray)._array;
            else if (array.IsArray)
                _array = (System.Globalization.CultureInfo[])ClrUtils.UnWrapArray((object)array);
            else
                _array = new System.Globalization.CultureInfo[]{(System.Globalization.CultureInfo)array.Unwrap()};
        }

        ~CultureInfoArray() {  _array = null; }

        /// <summary>
        /// Both directions map null to null instead of building a wrapper around a null array, and
        /// converting back hands out the stored array itself.
        /// </summary>
        public static implicit operator CultureInfoArray(System.Globalization.CultureInfo[] array) { return array == null ? null : new CultureInfoArray(array); }
        public static implicit operator System.Globalization.CultureInfo[](CultureInfoArray array) { return array == null ? null : array._array; }

        public static implicit operator CultureInfoArray(ClrObject array) { return array == null ? null : new CultureInfoArray(array); }
        /// <summary>
        /// This wraps the CultureInfoArray object itself, whereas AsClrObject wraps the inner
        /// array. Passing this result to the ClrObject constructor takes its first branch, so the
        /// new wrapper shares the same array.
        /// </summary>
        public static implicit operator ClrObject(CultureInfoArray array) { return array == null ? null : new ClrObject((object)array); }

        //Properties
        [System.Runtime.InteropServices.DispId(0)]		public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [System.Runtime.InteropServices.DispId(1)]		public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [System.Runtime.InteropServices.DispId(2)]		public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [System.Runtime.InteropServices.DispId(3)]		public int Length { get { return _array.Length; } }
        [System.Runtime.InteropServices.DispId(4)]		public long LongLength { get { return _array.Length; } }
        [System.Runtime.InteropServices.DispId(5)]		public int Rank { get { return _array.Rank; } }
        /// <summary>
        /// For a one-dimensional array SyncRoot is the array itself; SyncRoot_ hands over that same
        /// object wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]		public object SyncRoot { get { return _array.SyncRoot; } }
        [System.Runtime.InteropServices.DispId(7)]		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Reads and writes go through the int overloads of GetValue and SetValue, so an index
        /// outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]		public CultureInfo this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        //Methods
        [System.Runtime.InteropServices.DispId(9)]		public int BinarySearch(CultureInfo value) { return System.Array.BinarySearch(_array, (System.Globalization.CultureInfo)value); }
        /// <summary>
        /// The array must already be sorted by the same ordering the search uses. A null comparer
        /// is passed on as null, which makes the framework use its default comparison. A miss
        /// returns the bitwise complement of the insertion point: a value belonging between indexes
        /// 1 and 2 gives ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]		public int BinarySearch(CultureInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (object)(System.Globalization.CultureInfo)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Only the slice index..index+length-1 is searched, but a found index or insertion point
        /// still counts from the start of the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]		public int BinarySearch(int index, int length, CultureInfo value) { return System.Array.BinarySearch(_array, index, length, (System.Globalization.CultureInfo)value); }
        [System.Runtime.InteropServices.DispId(12)]		public int BinarySearch(int index, int length, CultureInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Globalization.CultureInfo)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets length slots starting at index to null; Length does not change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]		public void Clear(int index, int length) { System.Array.Clear(_array, index, length);}
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]		public CultureInfoArray Clone() { return new CultureInfoArray((System.Globalization.CultureInfo[])_array?.Clone()); }
        /// <summary>
        /// Either all length elements are copied or the destination is left unchanged, and
        /// destination element types that would need a downcast are rejected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]		public void ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
        /// <summary>
        /// Copies the first length elements to the start of destinationArray, so both arrays need
        /// at least length elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]		public void Copy( Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length);}
        [System.Runtime.InteropServices.DispId(17)]		public void Copy( Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length);}
        [System.Runtime.InteropServices.DispId(18)]		public void Copy( int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
        [System.Runtime.InteropServices.DispId(19)]		public void Copy( long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
        /// <summary>
        /// Writes every element into array beginning at index, so array needs at least index +
        /// Length slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]		public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
        [System.Runtime.InteropServices.DispId(21)]		public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }

        //Interfaces
        [System.Runtime.InteropServices.DispId(22)]		public VallaRel.Collections.IEnumerator AsIEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
        [System.Runtime.InteropServices.DispId(23)]		public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
        [System.Runtime.InteropServices.DispId(24)]		public VallaRel.Collections.IList AsIList() { return ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }
		[System.Runtime.InteropServices.DispId(25)]		public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }

		//GetValue
        [System.Runtime.InteropServices.DispId(26)]		public int GetLength(int dimension) {return _array.GetLength(dimension); }
        [System.Runtime.InteropServices.DispId(27)]		public long GetLongLength(int dimension) {return _array.GetLongLength(dimension); }
        [System.Runtime.InteropServices.DispId(28)]		public int GetLowerBound(int dimension) {return _array.GetLowerBound(dimension); }
        [System.Runtime.InteropServices.DispId(29)]		public int GetUpperBound(int dimension) {return _array.GetUpperBound(dimension); }
        /// <summary>
        /// The inner cast turns the object from Array.GetValue into the framework culture type, and
        /// the outer one converts it to the signature's CultureInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]		public CultureInfo GetValue(int index) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue(index); }
        [System.Runtime.InteropServices.DispId(31)]		public CultureInfo GetValue(long index) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue(index); }
        [System.Runtime.InteropServices.DispId(32)]		public CultureInfo GetValue(Int32Array indices) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue((int[])indices); }
        [System.Runtime.InteropServices.DispId(33)]		public CultureInfo GetValue(Int64Array indices) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue((long[])indices); }
        [System.Runtime.InteropServices.DispId(34)]		public CultureInfo GetValue(int index1, int index2) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(35)]		public CultureInfo GetValue(long index1, long index2) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(36)]		public CultureInfo GetValue(int index1, int index2, int index3) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue(index1, index2, index3); }
        [System.Runtime.InteropServices.DispId(37)]		public CultureInfo GetValue(long index1, long index2, long index3) {return (CultureInfo)(System.Globalization.CultureInfo)_array.GetValue(index1, index2, index3); }

        //IndexOf
        [System.Runtime.InteropServices.DispId(38)]		public int IndexOf(CultureInfo value) { return System.Array.IndexOf(_array, (System.Globalization.CultureInfo)value); }
        /// <summary>
        /// Searches forward from startIndex to the end using Equals and returns -1 on no match. A
        /// startIndex equal to Length is allowed and simply finds nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]		public int IndexOf(CultureInfo value, int startIndex) { return System.Array.IndexOf(_array, (System.Globalization.CultureInfo)value, startIndex); }
        /// <summary>
        /// Examines count elements from startIndex on; for example, startIndex 2 and count 3 checks
        /// indexes 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]		public int IndexOf(CultureInfo value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Globalization.CultureInfo)value, startIndex, count); }

        //Methods
        [System.Runtime.InteropServices.DispId(41)]		public void Initialize() { _array.Initialize(); }

        //LastIndexOf
        [System.Runtime.InteropServices.DispId(42)]		public int LastIndexOf(CultureInfo value) { return System.Array.LastIndexOf(_array, (System.Globalization.CultureInfo)value); }
        /// <summary>
        /// Searches backward from startIndex toward index 0, the opposite direction to IndexOf.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]		public int LastIndexOf(CultureInfo value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Globalization.CultureInfo)value, startIndex); }
        /// <summary>
        /// Examines count elements ending at startIndex; for example, startIndex 5 and count 3
        /// checks indexes 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]		public int LastIndexOf(CultureInfo value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Globalization.CultureInfo)value, startIndex, count); }

        //Methods
        [System.Runtime.InteropServices.DispId(45)]		public void Reverse() { System.Array.Reverse(_array); }
        /// <summary>
        /// Reverses only the slice: index 1 and length 3 turn [a,b,c,d,e] into [a,d,c,b,e].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]		public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }

        //SetValue
        [System.Runtime.InteropServices.DispId(47)]		public void SetValue( CultureInfo value, int index) {_array.SetValue((System.Globalization.CultureInfo)value, index); }
        [System.Runtime.InteropServices.DispId(48)]		public void SetValue( CultureInfo value, long index) {_array.SetValue((System.Globalization.CultureInfo)value, index); }
        [System.Runtime.InteropServices.DispId(49)]		public void SetValue( CultureInfo value, Int32Array indices) {_array.SetValue((System.Globalization.CultureInfo)value, (int[])indices); }
        [System.Runtime.InteropServices.DispId(50)]		public void SetValue( CultureInfo value, Int64Array indices) {_array.SetValue((System.Globalization.CultureInfo)value, (long[])indices); }
        [System.Runtime.InteropServices.DispId(51)]		public void SetValue( CultureInfo value, int index1, int index2) {_array.SetValue((System.Globalization.CultureInfo)value, index1, index2); }
        [System.Runtime.InteropServices.DispId(52)]		public void SetValue( CultureInfo value, long index1, long index2) {_array.SetValue((System.Globalization.CultureInfo)value, index1, index2); }
        [System.Runtime.InteropServices.DispId(53)]		public void SetValue( CultureInfo value, int index1, int index2, int index3) {_array.SetValue((System.Globalization.CultureInfo)value, index1, index2, index3); }
        [System.Runtime.InteropServices.DispId(54)]		public void SetValue( CultureInfo value, long index1, long index2, long index3) {_array.SetValue((System.Globalization.CultureInfo)value, index1, index2, index3); }
        /// <summary>
        /// Sorts _array in place, so everyone sharing the array sees the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]		public void Sort() { System.Array.Sort(_array); }
        [System.Runtime.InteropServices.DispId(56)]		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        /// <summary>
        /// A null comparer reaches Array.Sort as null, which selects the default comparison. The
        /// sort is unstable, so elements that compare equal may change their relative order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]		public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(58)]		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only index..index+length-1 and leaves the other elements where they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]		public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        [System.Runtime.InteropServices.DispId(60)]		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [System.Runtime.InteropServices.DispId(61)]		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(62)]		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

        //Meta
        [System.Runtime.InteropServices.DispId(63)]		public Type GetType() { return (Type)_array.GetType(); }
        /// <summary>
        /// Returns the stored array itself, so changes made through the result show up in this
        /// wrapper. Unwrap and GetType describe the inner array, while GetWrappedType reports the
        /// wrapper's own runtime type through object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]		public object Unwrap() { return (object)_array; }

        //Conversions
        [System.Runtime.InteropServices.DispId(65)]		public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [System.Runtime.InteropServices.DispId(66)]		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        [System.Runtime.InteropServices.DispId(67)]		public Array AsArray() { return (Array)(System.Array)_array; }

        //Generics
        [System.Runtime.InteropServices.DispId(68)]		public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        //Meta
        [System.Runtime.InteropServices.DispId(69)]		public Type GetWrappedType() { return (Type)base.GetType(); }
        //Generics
        [System.Runtime.InteropServices.DispId(70)]		public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
        /// <summary>
        /// Each element test unwraps match again and casts it to
        /// Predicate&lt;System.Globalization.CultureInfo&gt;. A match of any other type throws
        /// InvalidCastException at the first test. On an empty array no test runs, so Exists
        /// returns false and TrueForAll returns true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]		public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Returns the first matching element, or null when nothing matches or the array is empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]		public CultureInfo Find(GenericPredicate match) { return (CultureInfo)System.Array.Find(_array, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Array.FindAll builds a new array of the matches in their original order, and the cast
        /// wraps it in a new CultureInfoArray. Its storage is separate from this array's, though
        /// the culture objects are the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]		public CultureInfoArray FindAll(GenericPredicate match) { return (CultureInfoArray)System.Array.FindAll(_array, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Returns the index of the first match, or -1 when there is none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]		public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispId(75)]		public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Tests count elements moving forward from startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Returns the last matching element, or null when there is none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]		public CultureInfo FindLast(GenericPredicate match) { return (CultureInfo)System.Array.FindLast(_array, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispId(78)]		public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispId(79)]		public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Tests count elements ending at startIndex and moving backward; for example, startIndex 4
        /// and count 2 tests indexes 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// The action is unwrapped and cast to Action&lt;System.Globalization.CultureInfo&gt; for
        /// each element in index order. An exception thrown by the action ends the loop and leaves
        /// the later elements unvisited.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]		public void ForEach(GenericAction action) { System.Array.ForEach(_array, a => { ((System.Action<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(action)).Invoke(a); }); }
        /// <summary>
        /// Stops at the first element that fails the test and returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, a => { return ((System.Predicate<System.Globalization.CultureInfo>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
    }
}
