/*
 * Wraps a long[] and forwards the System.Array surface to it, each member numbered by DispId:
 * properties, searching, copying, sorting, element access and predicate-driven queries. The
 * wrapper and every implicit conversion to or from long[] share the same backing array, so a write
 * through one is seen by the others until Resize swaps in a new array. Comparers and delegates
 * arrive as VallaRel wrappers and are unwrapped to framework types before each System.Array call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel
{
    public class Int64Array : IClrObject
    {
        /// <summary>
        /// The backing array is shared with whoever supplied it. Resize replaces it with a new
        /// array, and after that the earlier holders of the old array no longer see changes.
        /// </summary>
        private long[] _array;

        /// <summary>
        /// Throws InvalidCastException unless the System.Array really is a long[]; an int[] is
        /// rejected, not widened.
        /// </summary>
        public Int64Array(System.Array array) { _array = (long[])array; }
        public Int64Array(long[] array) { _array = array; }
        /// <summary>
        /// Allocates a zero-filled array of that length; a negative capacity makes the array
        /// creation throw OverflowException.
        /// </summary>
        public Int64Array(Int32 Capacity) { _array = new long[Capacity]; }
        /// <summary>
        /// Picks a source by what the ClrObject holds. An Int64Array shares its backing array
        /// without copying, an array goes through ClrUtils.UnWrapArray, and any other value is cast
        /// to Int64 and stored as a one-element array, so a wrapped 5L becomes [5].
        /// </summary>
        public Int64Array(ClrObject array)
        {
            if (array.Unwrap() is Int64Array)
                _array = (array.Unwrap() as Int64Array)._array;
            else if (array.IsArray)
                _array = (System.Int64[])ClrUtils.UnWrapArray(array);
            else
                _array = new long[1] { (Int64)array.Unwrap() };
        }


        ~Int64Array() { _array = null; }


        public static implicit operator Int64Array(long[] array)
        { return array == null ? null : new Int64Array(array); }

        public static implicit operator long[](Int64Array array)
        { return array == null ? null : array._array; }


        public static implicit operator Int64Array(ClrObject array)
        { return array == null ? null : new Int64Array(array); }

        /// <summary>
        /// Wraps this Int64Array itself rather than the long[]. Passing the result back to the
        /// ClrObject constructor takes its first branch and shares the same array, whereas
        /// AsClrObject wraps the raw array.
        /// </summary>
        public static implicit operator ClrObject(Int64Array array)
        { return array == null ? null : new ClrObject(array); }

        #region Properties

        /// <summary>
        /// For a long[], IsFixedSize is always true, IsReadOnly is false and Rank is 1, because the
        /// backing array is a single-dimensional managed array.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize { get { return ((System.Array)_array).IsFixedSize; } }

        [DispId(1)]
        public Boolean IsReadOnly { get { return ((System.Array)_array).IsReadOnly; } }

        [DispId(2)]
        public Boolean IsSynchronized { get { return ((System.Array)_array).IsSynchronized; } }

        [DispId(3)]
        public Int32 Length { get { return ((System.Array)_array).Length; } }

        /// <summary>
        /// Computed from Length, so it never exceeds Int32.MaxValue.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength { get { return ((System.Array)_array).Length; } }

        [DispId(5)]
        public Int32 Rank { get { return ((System.Array)_array).Rank; } }

        [DispId(6)]
        public object SyncRoot { get { return ((System.Array)_array).SyncRoot; } }


        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(((System.Array)_array).SyncRoot); } }


        /// <summary>
        /// Goes through GetValue and SetValue, so System.Array boxes the values, and an index
        /// outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public Int64 this[Int32 Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Needs the array sorted in ascending order. A miss returns the bitwise complement of the
        /// insertion point; for example, searching 4 in [1,3,5] returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(Int64 value) { return System.Array.BinarySearch(_array, value); }

        /// <summary>
        /// A null comparer wrapper becomes a null IComparer, which System.Array treats as the
        /// default comparison.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(Int64 value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Searches only from index up to index+length-1; a range running past the end throws
        /// ArgumentException.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, Int64 value) { return System.Array.BinarySearch(_array, index, length, value); }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, Int64 value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Resets the range to 0; for example, Clear(1, 2) on [4,5,6,7] gives [4,0,0,7].
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length) { System.Array.Clear((System.Array)_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public Int64Array Clone() { return new Int64Array((long[])_array?.Clone()); }

        /// <summary>
        /// Either copies the whole range or leaves the destination unchanged. Element types must
        /// match without conversion, or it throws ArrayTypeMismatchException.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) { System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies the first length elements into the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length) { System.Array.Copy((System.Array)_array, destinationArray, length); }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length) { System.Array.Copy((System.Array)_array, destinationArray, length); }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) { System.Array.Copy((System.Array)_array, sourceIndex, destinationArray, destinationIndex, length); }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) { System.Array.Copy((System.Array)_array, sourceIndex, destinationArray, destinationIndex, length); }

        [DispId(20)]
        public void CopyTo(Array array, Int32 index) { ((System.Array)_array).CopyTo(array, index); }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index) { ((System.Array)_array).CopyTo(array, index); }

        /// <summary>
        /// Each call wraps a fresh enumerator, so separate callers keep separate positions.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(((System.Array)_array).GetEnumerator()); }

        [DispId(23)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }

        [DispId(24)]
        public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }

        [DispId(25)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }

        [DispId(26)]
        public Int32 GetLength(Int32 dimension) { return ((System.Array)_array).GetLength(dimension); }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension) { return ((System.Array)_array).GetLongLength(dimension); }

        /// <summary>
        /// For this single-dimensional array only dimension 0 is valid. The lower bound is 0 and
        /// the upper bound is Length-1, so a 4-element array gives 3 and an empty one gives -1.
        /// </summary>
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension) { return ((System.Array)_array).GetLowerBound(dimension); }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension) { return ((System.Array)_array).GetUpperBound(dimension); }

        [DispId(30)]
        public Int64 GetValue(Int32 index) { return (Int64)((System.Array)_array).GetValue(index); }

        [DispId(31)]
        public Int64 GetValue(Int64 index) { return (Int64)((System.Array)_array).GetValue(index); }

        [DispId(32)]
        public Int64 GetValue(Int32Array indices) { return (Int64)((System.Array)_array).GetValue(indices); }

        [DispId(33)]
        public Int64 GetValue(Int64Array indices) { return (Int64)((System.Array)_array).GetValue(indices); }

        [DispId(34)]
        public Int64 GetValue(Int32 index1, Int32 index2) { return (Int64)((System.Array)_array).GetValue(index1, index2); }

        [DispId(35)]
        public Int64 GetValue(Int64 index1, Int64 index2) { return (Int64)((System.Array)_array).GetValue(index1, index2); }

        [DispId(36)]
        public Int64 GetValue(Int32 index1, Int32 index2, Int32 index3) { return (Int64)((System.Array)_array).GetValue(index1, index2, index3); }

        [DispId(37)]
        public Int64 GetValue(Int64 index1, Int64 index2, Int64 index3) { return (Int64)((System.Array)_array).GetValue(index1, index2, index3); }

        /// <summary>
        /// Returns -1 when the value is absent; with [7,2,7], IndexOf(7) is 0 and LastIndexOf(7) is
        /// 2.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(Int64 value) { return System.Array.IndexOf(_array, value); }

        [DispId(39)]
        public Int32 IndexOf(Int64 value, Int32 startIndex) { return System.Array.IndexOf(_array, value, startIndex); }

        [DispId(40)]
        public Int32 IndexOf(Int64 value, Int32 startIndex, Int32 count) { return System.Array.IndexOf(_array, value, startIndex, count); }

        /// <summary>
        /// Long elements have no constructor to run, so this leaves the values unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize() { ((System.Array)_array).Initialize(); }

        [DispId(42)]
        public Int32 LastIndexOf(Int64 value) { return System.Array.LastIndexOf(_array, value); }

        /// <summary>
        /// Searches backward from startIndex toward 0, so LastIndexOf(7, 1) on [7,2,7] returns 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(Int64 value, Int32 startIndex) { return System.Array.LastIndexOf(_array, value, startIndex); }

        [DispId(44)]
        public Int32 LastIndexOf(Int64 value, Int32 startIndex, Int32 count) { return System.Array.LastIndexOf(_array, value, startIndex, count); }

        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length) { System.Array.Reverse(_array, index, length); }

        [DispId(47)]
        public void SetValue(Int64 value, Int32 index) { ((System.Array)_array).SetValue(value, index); }

        [DispId(48)]
        public void SetValue(Int64 value, Int64 index) { ((System.Array)_array).SetValue(value, index); }

        [DispId(49)]
        public void SetValue(Int64 value, Int32Array indices) { ((System.Array)_array).SetValue(value, indices); }

        [DispId(50)]
        public void SetValue(Int64 value, Int64Array indices) { ((System.Array)_array).SetValue(value, indices); }

        [DispId(51)]
        public void SetValue(Int64 value, Int32 index1, Int32 index2) { ((System.Array)_array).SetValue(value, index1, index2); }

        [DispId(52)]
        public void SetValue(Int64 value, Int64 index1, Int64 index2) { ((System.Array)_array).SetValue(value, index1, index2); }

        [DispId(53)]
        public void SetValue(Int64 value, Int32 index1, Int32 index2, Int32 index3) { ((System.Array)_array).SetValue(value, index1, index2, index3); }

        [DispId(54)]
        public void SetValue(Int64 value, Int64 index1, Int64 index2, Int64 index3) { ((System.Array)_array).SetValue(value, index1, index2, index3); }

        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }

        /// <summary>
        /// Sorts the passed keys and reorders items to match. This instance's array is not
        /// involved, and the same holds for the other keys/items overloads.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort(keys, items); }

        /// <summary>
        /// A null comparer falls back to the default ordering of Int64 values.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length) { System.Array.Sort(_array, index, length); }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length) { System.Array.Sort(keys, items, index, length); }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) { System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Returns the backing array's type, long[], whereas GetWrappedType returns Int64Array.
        /// </summary>
        [DispId(63)]
        public new Type GetType() { return (Type)_array.GetType(); }

        [DispId(64)]
        public object Unwrap() { return _array; }

        [DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }

        [DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }

        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }

        /// <summary>
        /// Assigns a new array through ref: growing [a,b,c] to 5 gives [a,b,c,0,0], and shrinking
        /// it to 2 keeps [a,b]. Earlier long[] conversions, other wrappers sharing the old array
        /// and AsReadOnly views all keep referring to the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize) { System.Array.Resize(ref _array, newSize); }

        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Gives a read-only view over the current backing array, so later SetValue calls show
        /// through it until a Resize.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array)); }

        /// <summary>
        /// The test for each element unwraps match again and casts it to Predicate&lt;Int64&gt;, so
        /// a wrapped delegate of another type throws InvalidCastException on the first element. An
        /// empty array returns false without invoking match.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        /// <summary>
        /// When nothing matches the result is 0, the default Int64. FindIndex, which returns -1 on
        /// a miss, tells a miss apart from a matched 0.
        /// </summary>
        [DispId(72)]
        public Int64 Find(GenericPredicate match) { return System.Array.Find(_array, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        /// <summary>
        /// Collects the matches into a new array and wraps it through the long[] conversion; no
        /// matches gives an empty, non-null Int64Array.
        /// </summary>
        [DispId(73)]
        public Int64Array FindAll(GenericPredicate match) { return (Int64Array)System.Array.FindAll(_array, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        /// <summary>
        /// Tests elements startIndex through startIndex+count-1; a range outside the array throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        /// <summary>
        /// Scans from the end, so on [2,4,6] with an even test it returns 6, where Find returns 2.
        /// </summary>
        [DispId(77)]
        public Int64 FindLast(GenericPredicate match) { return System.Array.FindLast(_array, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        /// <summary>
        /// Unwraps action for every element and casts it to Action&lt;Int64&gt;. Elements are
        /// passed by value, so the action cannot change the array through its argument.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, delegate(Int64 a) { ((Action<Int64>)ClrUtils.UnwrapObject(action))(a); }); }

        /// <summary>
        /// An empty array returns true, because no element fails the test.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, delegate(Int64 a) { return ((Predicate<Int64>)ClrUtils.UnwrapObject(match))(a); }); }

        #endregion
    }
}
