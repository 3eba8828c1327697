/*
 * Wraps a System.Drawing.FontFamily[] so that callers reaching members by the DispId numbers on
 * each member can use the whole System.Array surface on it, and exposes the static font family
 * values of System.Drawing. FontFamilyArray holds one array reference in _array, and nearly every
 * member forwards to the matching System.Array static or instance method on it. Along the way,
 * casts convert between the wrapper FontFamily and System.Drawing.FontFamily, and comparer or
 * delegate wrappers are unwrapped to their CLR objects. Implicit operators let the wrapper stand
 * in for the raw array and for ClrObject, and FontFamilyHelper returns its values through those
 * same conversions.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    #region Array
    /// <summary>
    /// The only state is _array, and members read it afresh on each call, so after Resize swaps the
    /// reference every later call sees the new array.
    /// </summary>
    public class FontFamilyArray : IClrObject
    {
        /// <summary>
        /// Shared by reference with whoever supplied it: the array constructor and the implicit
        /// conversions neither copy it nor copy it back.
        /// </summary>
        System.Drawing.FontFamily[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the argument is really a FontFamily[]; a
        /// null argument is accepted and leaves _array null.
        /// </summary>
        public FontFamilyArray(System.Array array) { _array = (System.Drawing.FontFamily[])array; }
        public FontFamilyArray(System.Drawing.FontFamily[] array) { _array = array; }
        /// <summary>
        /// Every slot starts as null, so a capacity of 4 gives four null entries until SetValue or
        /// the indexer fills them.
        /// </summary>
        public FontFamilyArray(int Capacity) { _array = new System.Drawing.FontFamily[Capacity]; }
        public FontFamilyArray(ClrObject array)
        {
            // Cases are tried in order: an already wrapped FontFamilyArray shares its inner array,
            // any other array is unwrapped and cast, and a single object becomes a one-element
            // array.
            if (array.Unwrap() is FontFamilyArray)
                _array = ((FontFamilyArray)array.Unwrap())._array;
            else if (array.IsArray)
                _array = (System.Drawing.FontFamily[])array.UnWrapArray();
            else
                _array = new System.Drawing.FontFamily[] { (System.Drawing.FontFamily)array.Unwrap() };
        }
        ~FontFamilyArray() { _array = null; }

        /// <summary>
        /// Null maps to null instead of a wrapper around a null array.
        /// </summary>
        public static implicit operator FontFamilyArray(System.Drawing.FontFamily[] array) { return  array == null ? null : new FontFamilyArray(array); }
        /// <summary>
        /// Returns the same array instance, so writes through either side are visible to the other.
        /// </summary>
        public static implicit operator System.Drawing.FontFamily[](FontFamilyArray array) { return  array == null ? null : array._array; }
        public static implicit operator FontFamilyArray(ClrObject array) { return  array == null ? null : new FontFamilyArray(array); }
        /// <summary>
        /// The ClrObject wraps this wrapper rather than the raw array, so converting it back goes
        /// through the first branch of the ClrObject constructor and ends up sharing the same
        /// _array.
        /// </summary>
        public static implicit operator ClrObject(FontFamilyArray array) { return  array == null ? null : new ClrObject(array); }

        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Built from Length cast to Int64, so it always equals Length.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return (Int64)_array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return (object)_array.SyncRoot; } }
        /// <summary>
        /// Same object as SyncRoot, handed out wrapped as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
        [DispId(8)]
        public FontFamily this[int Index]
        {
            get { return (FontFamily)GetValue(Index); } 
            set { SetValue((FontFamily)value, Index); }
        }
        /// <summary>
        /// _array must already be sorted; a miss returns the bitwise complement of the insertion
        /// point, e.g. a value that belongs at index 2 returns -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(FontFamily value) { return System.Array.BinarySearch(_array, (System.Drawing.FontFamily)value); }
        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(FontFamily value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, (System.Drawing.FontFamily)value, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)); }
        [DispId(11)]
        public int BinarySearch(int index, int length, FontFamily value) { return System.Array.BinarySearch(_array, index, length, (System.Drawing.FontFamily)value); }
        [DispId(12)]
        public int BinarySearch(int index, int length, FontFamily value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (System.Drawing.FontFamily)value, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)); }
        /// <summary>
        /// Sets the given range to null without changing Length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public FontFamilyArray Clone() { return new FontFamilyArray((System.Drawing.FontFamily[])_array?.Clone()); }
        /// <summary>
        /// Unlike Copy, nothing is written to the destination unless the whole copy succeeds.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements starting at index 0 of both arrays.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, destinationArray, length); }
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length) { System.Array.Copy(_array, destinationArray, length); }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index) { _array.CopyTo(array, index); }
        /// <summary>
        /// The enumerator walks the live array, so changing elements during enumeration is visible
        /// to it.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
        [DispId(23)]
        public System.ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(_array); }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }
        [DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [DispId(27)]
        public Int64 GetLongLength(int dimension) { return (Int64)_array.GetLongLength(dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// The object from Array.GetValue is first cast to System.Drawing.FontFamily and then
        /// converted to the wrapper type.
        /// </summary>
        [DispId(30)]
        public FontFamily GetValue(int index) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue(index); }
        [DispId(31)]
        public FontFamily GetValue(Int64 index) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue(index); }
        [DispId(32)]
        public FontFamily GetValue(Int32Array indices) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue((int[])indices); }
        [DispId(33)]
        public FontFamily GetValue(Int64Array indices) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue((Int64[])indices); }
        /// <summary>
        /// The wrapped array has rank 1, and Array.GetValue and SetValue throw ArgumentException
        /// when given a different number of indices.
        /// </summary>
        [DispId(34)]
        public FontFamily GetValue(int index1, int index2) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue(index1, index2); }
        [DispId(35)]
        public FontFamily GetValue(Int64 index1, Int64 index2) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue((Int64)index1, (Int64)index2); }
        [DispId(36)]
        public FontFamily GetValue(int index1, int index2, int index3) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue(index1, index2, index3); }
        [DispId(37)]
        public FontFamily GetValue(Int64 index1, Int64 index2, Int64 index3) { return (FontFamily)(System.Drawing.FontFamily)_array.GetValue((Int64)index1, (Int64)index2, (Int64)index3); }

        /// <summary>
        /// Matches by Equals and returns -1 when the value is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(FontFamily value) { return System.Array.IndexOf(_array, (System.Drawing.FontFamily)value); }
        [DispId(39)]
        public int IndexOf(FontFamily value, int startIndex) { return System.Array.IndexOf(_array, (System.Drawing.FontFamily)value, startIndex); }
        [DispId(40)]
        public int IndexOf(FontFamily value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Drawing.FontFamily)value, startIndex, count); }
        /// <summary>
        /// Array.Initialize only runs value-type constructors, so on this reference-type array it
        /// changes nothing.
        /// </summary>
        [DispId(41)]
        public void Initialize() { _array.Initialize(); }
        [DispId(42)]
        public int LastIndexOf(FontFamily value) { return System.Array.LastIndexOf(_array, (System.Drawing.FontFamily)value); }
        [DispId(43)]
        public int LastIndexOf(FontFamily value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Drawing.FontFamily)value, startIndex); }
        [DispId(44)]
        public int LastIndexOf(FontFamily value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Drawing.FontFamily)value, startIndex, count); }
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// Value comes before index, following the argument order of Array.SetValue.
        /// </summary>
        [DispId(47)]
        public void SetValue(FontFamily value, int index) { _array.SetValue((System.Drawing.FontFamily)value, index); }
        [DispId(48)]
        public void SetValue(FontFamily value, Int64 index) { _array.SetValue((System.Drawing.FontFamily)value, (Int64)index); }
        [DispId(49)]
        public void SetValue(FontFamily value, Int32Array indices) { _array.SetValue((System.Drawing.FontFamily)value, (int[])indices); }
        [DispId(50)]
        public void SetValue(FontFamily value, Int64Array indices) { _array.SetValue((System.Drawing.FontFamily)value, (Int64[])indices); }
        [DispId(51)]
        public void SetValue(FontFamily value, int index1, int index2) { _array.SetValue((System.Drawing.FontFamily)value, index1, index2); }
        [DispId(52)]
        public void SetValue(FontFamily value, Int64 index1, Int64 index2) { _array.SetValue((System.Drawing.FontFamily)value, (Int64)index1, (Int64)index2); }
        [DispId(53)]
        public void SetValue(FontFamily value, int index1, int index2, int index3) { _array.SetValue((System.Drawing.FontFamily)value, index1, index2, index3); }
        [DispId(54)]
        public void SetValue(FontFamily value, Int64 index1, Int64 index2, Int64 index3) { _array.SetValue((System.Drawing.FontFamily)value, (Int64)index1, (Int64)index2, (Int64)index3); }
        /// <summary>
        /// Uses the default comparer, which throws InvalidOperationException if two elements need
        /// comparing and do not implement IComparable.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }
        /// <summary>
        /// Sorts the keys and items arrays passed in; _array is not involved.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort(keys, items); }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort(keys, items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(63)]
        public Type GetType() { return (Type)_array.GetType(); }
        [DispId(64)]
        public object Unwrap() { return (object)_array; }
        [DispId(65)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }
        [DispId(66)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }
        [DispId(67)]
        public Array AsArray() { return (Array)_array; }
        /// <summary>
        /// Replaces _array with a new array holding the old elements; growing 3 to 5 adds two null
        /// slots. References obtained earlier by conversion or Unwrap still point at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
        [DispId(71)]
        public bool Exists(GenericPredicate match) { 
            // The predicate is unwrapped and cast inside the lambda, so this happens once per
            // element visited. A bad predicate fails on the first element, and on an empty array
            // it is never touched, giving false.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(72)]
        public FontFamily Find(GenericPredicate match) {
            // Array.Find yields null when no element matches.
            return (FontFamily)System.Array.Find(_array, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(73)]
        public FontFamilyArray FindAll(GenericPredicate match) {
            // The filtered FontFamily[] becomes a new wrapper through the implicit operator; no
            // match gives an empty array, not null.
            return (FontFamilyArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(77)]
        public FontFamily FindLast(GenericPredicate match) {
            return (FontFamily)System.Array.FindLast(_array, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(81)]
        public void ForEach(GenericAction action) {
             // The action is unwrapped per element, and an exception from it stops the loop with
             // earlier elements already processed.
             System.Array.ForEach(_array, a => ((System.Action<System.Drawing.FontFamily>)
                ClrUtils.UnwrapObject(action))(a)); 
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // An empty array returns true, since there is no element to fail.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Drawing.FontFamily>)ClrUtils.UnwrapObject(match))(a));
        }
    }
    #endregion
    /// <summary>
    /// Turns the static FontFamily members into instance properties, each converted to its wrapper
    /// type on every read.
    /// </summary>
    public class FontFamilyHelper
    {
        /// <summary>
        /// Each read builds a new FontFamilyArray around the array returned by FontFamily.Families.
        /// </summary>
        [DispId(0)]
        public FontFamilyArray Families { get { return (FontFamilyArray)(System.Drawing.FontFamily.Families); } }
        [DispId(1)]
        public FontFamily GenericSansSerif { get { return (FontFamily)(System.Drawing.FontFamily.GenericSansSerif); } }
        [DispId(2)]
        public FontFamily GenericSerif { get { return (FontFamily)(System.Drawing.FontFamily.GenericSerif); } }
        [DispId(3)]
        public FontFamily GenericMonospace { get { return (FontFamily)(System.Drawing.FontFamily.GenericMonospace); } }
    }
}
