/*
 * Wraps a one-dimensional array of WPF CustomPopupPlacement values so that callers working with
 * dispatch IDs and ClrObject handles can use it. The wrapper holds one array reference. The T[]
 * conversions, Unwrap and AsArray pass that same reference across without copying, so both sides
 * see the same elements. Most members forward to System.Array. They convert element values to the
 * library type T on the way in and back on the way out, and they unwrap comparer and delegate
 * wrappers to their inner objects. Resize replaces the held array with a new one, which ends that
 * sharing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using T = System.Windows.Controls.Primitives.CustomPopupPlacement;
using TArray = VallaRel.Windows.Controls.Primitives.CustomPopupPlacementArray;


namespace VallaRel.Windows.Controls.Primitives {
    public class CustomPopupPlacementArray : IClrObject {

        /// <summary>
        /// Always a one-dimensional T[], so Rank is 1 and dimension 0 is the only valid argument to
        /// GetLength and the bound methods.
        /// </summary>
        T[] _array;

        /// <summary>
        /// Casts rather than copies, so an array whose runtime type isn't CustomPopupPlacement[]
        /// throws InvalidCastException, and null is stored as null.
        /// </summary>
        public CustomPopupPlacementArray(System.Array array) {
            _array = (T[])array;
        }

        public CustomPopupPlacementArray(T[] array) {
            _array = array;
        }

        public CustomPopupPlacementArray(int Capacity) {
            _array = new T[Capacity];
        }

        /// <summary>
        /// Chooses the array by what the handle unwraps to. Another wrapper of this class shares
        /// its array rather than copying it. An array handle is unwrapped to T[]. Any other value
        /// is taken as one placement and put into a new one-element array.
        /// </summary>
        public CustomPopupPlacementArray(ClrObject array) {

            if (array.Unwrap() is TArray) {

                _array = (array.Unwrap() as TArray)._array;

            } else if (array.IsArray) {

                _array = (T[])ClrUtils.UnWrapArray(array);

            } else {

                // A value that isn't a boxed placement makes this unboxing cast throw.
                _array = new T[] { (T)array.Unwrap() };
            }
        }

        ~CustomPopupPlacementArray() {
            _array = null;
        }

        /// <summary>
        /// Wraps the caller's array without copying, so later writes through either reference
        /// change the same storage; null stays null.
        /// </summary>
        public static implicit operator TArray(T[] array) {

            if (array == null) { return null; } else {
                return new TArray(array);
            }
        }

        /// <summary>
        /// Returns the live inner array, not a copy.
        /// </summary>
        public static implicit operator T[](TArray array) {

            if (array == null) { return null; } else {

                return array._array;
            }
        }

        public static implicit operator TArray(ClrObject array) {

            if (array == null) { return null; } else {

                return new TArray(array);
            }
        }

        /// <summary>
        /// AsClrObject wraps the inner array, but this conversion passes the wrapper itself to
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(TArray array) {

            if (array == null) { return null; } else {

                return new ClrObject(array);
            }
        }

        #region PROPERTIES

        [DispId(0)]
        public bool IsFixedSize {
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length {
            get { return _array.Length; }
        }

        /// <summary>
        /// Computed from the int Length and widened to Int64.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength {
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank {
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_ {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// The setter passes the value before the index, matching the System.Array SetValue
        /// argument order.
        /// </summary>
        [DispId(8)]
        public CustomPopupPlacement this[int Index] {

            get {
                return GetValue(Index);
            }

            set {
                SetValue(value, Index);
            }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// The array must be sorted by the same default ordering. When the value is missing, the
        /// result is the bitwise complement of its insertion point: -3 means it belongs at index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CustomPopupPlacement value) {
            return System.Array.BinarySearch((T[])_array, (T)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, so System.Array uses its default comparer;
        /// otherwise the comparer wrapper's inner object does the comparing.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(CustomPopupPlacement value, IComparer comparer) {
            return System.Array.BinarySearch((System.Array)_array, (T)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index..index+length-1; for example, index 2 and length 3 cover positions
        /// 2, 3 and 4, and that range must be sorted.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, CustomPopupPlacement value) {
            return System.Array.BinarySearch((T[])_array, index, length, (T)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, CustomPopupPlacement value, IComparer comparer) {
            return System.Array.BinarySearch((System.Array)_array, index, length, (T)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Resets length elements, starting at index, to the default value; the range must lie
        /// inside the array.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public TArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CustomPopupPlacementArray((T[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, this either copies every element or leaves the destination unchanged if any
        /// element fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);

        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length) {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);

        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        }

        /// <summary>
        /// index is a position in the destination, so CopyTo(dest, 2) puts element 0 at dest[2];
        /// dest needs room for Length elements from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) {
            _array.CopyTo((System.Array)array, index);

        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index) {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// These interface views wrap this same array, so writes through the IList view change this
        /// wrapper's elements.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList() {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection() {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension) {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(int dimension) {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// The lower bound is 0 and the upper bound is Length - 1, which is 3 for a four-element
        /// array.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension) {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension) {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// System.Array.GetValue returns the element boxed. The cast to T unboxes it, and the outer
        /// cast converts it to this method's CustomPopupPlacement type.
        /// </summary>
        [DispId(30)]
        public CustomPopupPlacement GetValue(int index) {
            return (CustomPopupPlacement)(T)_array.GetValue(index);
        }

        [DispId(31)]
        public CustomPopupPlacement GetValue(Int64 index) {
            return (CustomPopupPlacement)(T)_array.GetValue(index);
        }

        /// <summary>
        /// The inner array has one dimension, so indices must hold exactly one entry.
        /// </summary>
        [DispId(32)]
        public CustomPopupPlacement GetValue(Int32Array indices) {
            return (CustomPopupPlacement)(T)_array.GetValue((int[])indices);

        }

        [DispId(33)]
        public CustomPopupPlacement GetValue(Int64Array indices) {
            return (CustomPopupPlacement)(T)_array.GetValue((long[])indices);

        }

        /// <summary>
        /// System.Array.GetValue needs as many indices as the array has dimensions, so with the
        /// one-dimensional inner array this call throws ArgumentException.
        /// </summary>
        [DispId(34)]
        public CustomPopupPlacement GetValue(int index1, int index2) {
            return (CustomPopupPlacement)(T)_array.GetValue(index1, index2);

        }

        [DispId(35)]
        public CustomPopupPlacement GetValue(Int64 index1, Int64 index2) {
            return (CustomPopupPlacement)(T)_array.GetValue(index1, index2);

        }

        [DispId(36)]
        public CustomPopupPlacement GetValue(int index1, int index2, int index3) {
            return (CustomPopupPlacement)(T)_array.GetValue(index1, index2, index3);

        }

        [DispId(37)]
        public CustomPopupPlacement GetValue(Int64 index1, Int64 index2, Int64 index3) {
            return (CustomPopupPlacement)(T)_array.GetValue(index1, index2, index3);

        }

        /// <summary>
        /// Uses the element type's equality and returns the first matching index, or -1; on an
        /// empty array it always returns -1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(CustomPopupPlacement value) {
            return System.Array.IndexOf((T[])_array, (T)value);
        }

        [DispId(39)]
        public int IndexOf(CustomPopupPlacement value, int startIndex) {
            return System.Array.IndexOf((T[])_array, (T)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(CustomPopupPlacement value, int startIndex, int count) {
            return System.Array.IndexOf((T[])_array, (T)value, startIndex, count);
        }

        /// <summary>
        /// For this value-type array, this runs each element's parameterless constructor if the
        /// type defines one; otherwise the elements stay as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize() {
            _array.Initialize();

        }

        [DispId(42)]
        public int LastIndexOf(CustomPopupPlacement value) {
            return System.Array.LastIndexOf((T[])_array, (T)value);
        }

        [DispId(43)]
        public int LastIndexOf(CustomPopupPlacement value, int startIndex) {
            return System.Array.LastIndexOf((T[])_array, (T)value, startIndex);
        }

        /// <summary>
        /// Searches backward from startIndex over count elements; for example, startIndex 5 and
        /// count 3 check positions 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(CustomPopupPlacement value, int startIndex, int count) {
            return System.Array.LastIndexOf((T[])_array, (T)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse() {
            System.Array.Reverse(_array);

        }

        /// <summary>
        /// Reverses only the slice, so Reverse(1, 3) turns a, b, c, d, e into a, d, c, b, e.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length) {
            System.Array.Reverse(_array, index, length);

        }

        /// <summary>
        /// Converts value to T before storing it; index must be in 0..Length-1.
        /// </summary>
        [DispId(47)]
        public void SetValue(CustomPopupPlacement value, int index) {
            _array.SetValue((T)value, index);

        }

        [DispId(48)]
        public void SetValue(CustomPopupPlacement value, Int64 index) {
            _array.SetValue((T)value, index);

        }

        [DispId(49)]
        public void SetValue(CustomPopupPlacement value, Int32Array indices) {
            _array.SetValue((T)value, (int[])indices);

        }

        [DispId(50)]
        public void SetValue(CustomPopupPlacement value, Int64Array indices) {
            _array.SetValue((T)value, (Int64[])indices);

        }

        [DispId(51)]
        public void SetValue(CustomPopupPlacement value, int index1, int index2) {
            _array.SetValue((T)value, index1, index2);

        }

        [DispId(52)]
        public void SetValue(CustomPopupPlacement value, Int64 index1, Int64 index2) {
            _array.SetValue((T)value, index1, index2);

        }

        [DispId(53)]
        public void SetValue(CustomPopupPlacement value, int index1, int index2, int index3) {
            _array.SetValue((T)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(CustomPopupPlacement value, Int64 index1, Int64 index2, Int64 index3) {
            _array.SetValue((T)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparer for T, which needs comparable elements;
        /// otherwise System.Array throws InvalidOperationException.
        /// </summary>
        [DispId(55)]
        public void Sort() {
            System.Array.Sort((T[])_array);
        }

        /// <summary>
        /// Sorts the keys array passed in and reorders items to match: keys 3, 1, 2 with items a,
        /// b, c become 1, 2, 3 and b, c, a. This wrapper's own array is not touched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer) {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);

        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);

        }

        [DispId(59)]
        public void Sort(int index, int length) {
            System.Array.Sort((T[])_array, index, length);

        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);

        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);

        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);

        }

        /// <summary>
        /// Hides object.GetType so dispatch callers see the inner array's type; GetWrappedType
        /// returns the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType() {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the held reference, so a caller's edits reach this wrapper until Resize swaps in
        /// a new array.
        /// </summary>
        [DispId(64)]
        public object Unwrap() {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_array);
        }

        #endregion

        #region EXTENDED

        [DispId(67)]
        public Array AsArray() {
            return (System.Array)_array;
        }

        /// <summary>
        /// Allocates an array of newSize, copies the first min(old, new) elements and swaps it in.
        /// Going from 3 to 5 adds two default elements; going from 3 to 2 drops the last one.
        /// References handed out earlier keep pointing at the old array, and a negative size
        /// throws.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection wraps the live array, so later writes through this wrapper show
        /// through it.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// match must unwrap to Predicate&lt;T&gt; over the library placement type. The cast runs
        /// for each element, so a wrong delegate throws on the first element. An empty array never
        /// calls it and returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            return System.Array.Exists(_array, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// Returns the default placement when nothing matches, which can't be told apart from a
        /// matching default element.
        /// </summary>
        [DispId(72)]
        public CustomPopupPlacement Find(GenericPredicate match) {
            return (CustomPopupPlacement)System.Array.Find(_array, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// The matches go into a new array wrapped through the T[] conversion; no matches still
        /// gives a wrapper over an empty array.
        /// </summary>
        [DispId(73)]
        public CustomPopupPlacementArray FindAll(GenericPredicate match) {
            return System.Array.FindAll(_array, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            return System.Array.FindIndex(_array, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// Searches count elements forward from startIndex; for example, 2 and 3 check positions 2,
        /// 3 and 4. It returns -1 when nothing matches.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, count, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(77)]
        public CustomPopupPlacement FindLast(GenericPredicate match) {
            return (CustomPopupPlacement)System.Array.FindLast(_array, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// Searches backward; startIndex 4 and count 3 check positions 4, 3 and 2.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// action must unwrap to Action&lt;T&gt;. Each element is passed by value, so the action
        /// can't change the stored elements.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) {
            System.Array.ForEach(_array, delegate (T a) { ((Action<T>)ClrUtils.UnwrapObject(action))(a); return; });
        }

        /// <summary>
        /// Returns true for an empty array without calling match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            return System.Array.TrueForAll(_array, delegate (T a) { return ((Predicate<T>)ClrUtils.UnwrapObject(match))(a); });
        }

        #endregion
    }
}
