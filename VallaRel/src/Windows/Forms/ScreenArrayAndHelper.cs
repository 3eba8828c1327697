/*
 * Exposes an array of platform screens and the static screen lookups of Windows Forms through
 * members numbered with dispatch ids. ScreenArray keeps one Screen[] and forwards almost every
 * member to System.Array or to that array, casting each value between the platform Screen type and
 * the Screen type its members use. Predicates and actions arrive wrapped and are unwrapped on each
 * call. ScreenHelper keeps no state: each member casts its arguments to System.Drawing or Windows
 * Forms types, calls the matching static Screen member and converts the result back.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Drawing;

using Win = System.Windows;

namespace VallaRel.Windows.Forms {

    /// <summary>
    /// Every member reads or changes the one array in _array in place, so all wrappers and callers
    /// holding that same array see each other's changes.
    /// </summary>
    public class ScreenArray : IClrObject {
        /// <summary>
        /// Constructors that take an existing array keep a reference to it rather than a copy; only
        /// Resize swaps in a new array object.
        /// </summary>
        private Win.Forms.Screen[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime array can be viewed as a
        /// one-dimensional Screen[]; a null array is stored as null.
        /// </summary>
        public ScreenArray(System.Array array) {
            _array = (Win.Forms.Screen[])array;
        }
        public ScreenArray(Win.Forms.Screen[] array) {
            _array = array;
        }
        /// <summary>
        /// All Capacity slots start out null; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public ScreenArray(int Capacity) {
            _array = new Win.Forms.Screen[Capacity];
        }
        /// <summary>
        /// The checks run in order: a wrapped ScreenArray shares its inner array, any other array
        /// has its elements unwrapped and cast, and a single object becomes a one-element array.
        /// </summary>
        public ScreenArray(ClrObject array) {
            if ((array.Unwrap() as ScreenArray) != null) {
                _array = (array.Unwrap() as ScreenArray)._array;
            }
            else if (array.IsArray) {
                _array = (Win.Forms.Screen[])ClrUtils.UnWrapArray(array);
            }
            else {
                _array = new Win.Forms.Screen[]{ (Win.Forms.Screen)array.Unwrap() };
            }
        }
        /// <summary>
        /// Only drops the reference to the array; nothing else is released here.
        /// </summary>
        ~ScreenArray() {
            _array = null;
        }
        /// <summary>
        /// Each conversion operator maps null to null, so null is never turned into a wrapper
        /// around a null array.
        /// </summary>
        public static implicit operator ScreenArray(Win.Forms.Screen[] array) {
            if (array == null) return null;
            return new ScreenArray(array);
        }
        /// <summary>
        /// Hands back the wrapped array itself, so writes through either the array or the wrapper
        /// show up in both.
        /// </summary>
        public static implicit operator Win.Forms.Screen[](ScreenArray array) {
            if (array == null) return null;
            return array._array;
        }
        public static implicit operator ScreenArray(ClrObject array) {
            if (array == (ClrObject)null) return null;
            return new ScreenArray(array);
        }
        /// <summary>
        /// Wraps the ScreenArray itself rather than its inner array; the ScreenArray(ClrObject)
        /// constructor checks for this case first and shares the same array again.
        /// </summary>
        public static implicit operator ClrObject(ScreenArray array) {
            if (array == null) return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// Callers that bind by dispatch id depend on these numbers, which run 0 to 82 in
        /// declaration order, so they must stay fixed when members are added or moved.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public Boolean IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public Int32 Length { get { return _array.Length; } }
        /// <summary>
        /// Widens the Int32 Length, so the value can never exceed Int32.MaxValue.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }
        [DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }
        [DispId(6)]
        public Object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Goes through GetValue and SetValue with one Int32 index, so an out-of-range index throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public Screen this[Int32 Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// The array must already be sorted under the same ordering; when the value is absent the
        /// result is the bitwise complement of its insertion point, e.g. a value belonging between
        /// indexes 0 and 1 returns ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(Screen value) {
            return System.Array.BinarySearch(_array, (Win.Forms.Screen)value);
        }
        [DispId(10)]
        public Int32 BinarySearch(Screen value, IComparer comparer) {
            // A null comparer is passed through as null so the default comparer is used; otherwise
            // the object from AsObject does the comparing.
            return System.Array.BinarySearch(_array, (Win.Forms.Screen)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, Screen value) {
            // Searches only the range from index through index + length - 1; a found index is
            // still relative to the whole array.
            return System.Array.BinarySearch(_array, index, length, (Win.Forms.Screen)value);
        }
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, Screen value, IComparer comparer) {
            return System.Array.BinarySearch(_array, index, length, (Win.Forms.Screen)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(Int32 index, Int32 length) {
            // Sets length elements starting at index to null; the array keeps its length.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ScreenArray Clone() {
            return new ScreenArray((Win.Forms.Screen[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length) {
            // Always copies from index 0 of the wrapped array to index 0 of the destination.
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length) {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, Int32 index) {
            // index is where writing starts in the destination, which must have room for every
            // element from there on.
            _array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index) {
            _array.CopyTo(array, index);
        }
        [DispId(22)]
        public IEnumerator AsIEnumerator() {
            // The As methods hand back wrappers over the same array or its enumerator, not copies.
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
        public Int32 GetLength(Int32 dimension) {
            // The wrapped array has one dimension, so only dimension 0 is valid; with 3 screens
            // GetLength(0) is 3 and GetUpperBound(0) is 2, and an empty array gives -1.
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension) {
            return _array.GetLongLength(dimension);
        }
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension) {
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension) {
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public Screen GetValue(Int32 index) {
            // Each element is first cast to the platform Screen type and then converted to the
            // Screen type this class returns.
            return (Screen)(Win.Forms.Screen)_array.GetValue(index);
        }
        [DispId(31)]
        public Screen GetValue(Int64 index) {
            return (Screen)(Win.Forms.Screen)_array.GetValue(index);
        }
        [DispId(32)]
        public Screen GetValue(Int32Array indices) {
            // With a one-dimensional array the index list must hold exactly one index, and the
            // two- and three-index overloads throw ArgumentException.
            return (Screen)(Win.Forms.Screen)_array.GetValue(indices);
        }
        [DispId(33)]
        public Screen GetValue(Int64Array indices) {
            return (Screen)(Win.Forms.Screen)_array.GetValue(indices);
        }
        [DispId(34)]
        public Screen GetValue(Int32 index1, Int32 index2) {
            return (Screen)(Win.Forms.Screen)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public Screen GetValue(Int64 index1, Int64 index2) {
            return (Screen)(Win.Forms.Screen)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public Screen GetValue(Int32 index1, Int32 index2, Int32 index3) {
            return (Screen)(Win.Forms.Screen)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public Screen GetValue(Int64 index1, Int64 index2, Int64 index3) {
            return (Screen)(Win.Forms.Screen)_array.GetValue(index1, index2, index3);
        }
        [DispId(38)]
        public Int32 IndexOf(Screen value) {
            // Matching uses Equals on each element; -1 means no match.
            return System.Array.IndexOf(_array, (Win.Forms.Screen)value);
        }
        [DispId(39)]
        public Int32 IndexOf(Screen value, Int32 startIndex) {
            return System.Array.IndexOf(_array, (Win.Forms.Screen)value, startIndex);
        }
        [DispId(40)]
        public Int32 IndexOf(Screen value, Int32 startIndex, Int32 count) {
            return System.Array.IndexOf(_array, (Win.Forms.Screen)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize() {
            // Array.Initialize only runs value-type constructors, so it has no effect on an array
            // of reference-type elements.
            _array.Initialize();
        }
        [DispId(42)]
        public Int32 LastIndexOf(Screen value) {
            return System.Array.LastIndexOf(_array, (Win.Forms.Screen)value);
        }
        [DispId(43)]
        public Int32 LastIndexOf(Screen value, Int32 startIndex) {
            // Searches backward from startIndex; with count, for example startIndex 4 and count 2
            // examine indexes 4 and 3.
            return System.Array.LastIndexOf(_array, (Win.Forms.Screen)value, startIndex);
        }
        [DispId(44)]
        public Int32 LastIndexOf(Screen value, Int32 startIndex, Int32 count) {
            return System.Array.LastIndexOf(_array, (Win.Forms.Screen)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse() {
            // Reverses in place, so every holder of the same array sees the new order.
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length) {
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(Screen value, Int32 index) {
            // The value comes first and the index last; the value is cast to the platform Screen
            // type before it is stored.
            _array.SetValue((Win.Forms.Screen)value, index);
        }
        [DispId(48)]
        public void SetValue(Screen value, Int64 index) {
            _array.SetValue((Win.Forms.Screen)value, index);
        }
        [DispId(49)]
        public void SetValue(Screen value, Int32Array indices) {
            _array.SetValue((Win.Forms.Screen)value, indices);
        }
        [DispId(50)]
        public void SetValue(Screen value, Int64Array indices) {
            _array.SetValue((Win.Forms.Screen)value, indices);
        }
        [DispId(51)]
        public void SetValue(Screen value, Int32 index1, Int32 index2) {
            _array.SetValue((Win.Forms.Screen)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(Screen value, Int64 index1, Int64 index2) {
            _array.SetValue((Win.Forms.Screen)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(Screen value, Int32 index1, Int32 index2, Int32 index3) {
            _array.SetValue((Win.Forms.Screen)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(Screen value, Int64 index1, Int64 index2, Int64 index3) {
            _array.SetValue((Win.Forms.Screen)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort() {
            // With the default comparer every element must implement IComparable, or Array.Sort
            // throws InvalidOperationException.
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            // Sorts the two arrays passed in, not the wrapped one: items is reordered to follow
            // keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer) {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(Int32 index, Int32 length) {
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer) {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(63)]
        public new Type GetType() {
            return _array.GetType();
        }
        //
        // ClrObject methods
        //
        [DispId(64)]
        public object Unwrap() {
            // Returns the inner array itself, so changes made through it reach this wrapper.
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
        [DispId(67)]
        public Array AsArray() {
            // Casts through System.Array to the Array type that this class's parameters use.
            return (Array)(System.Array)_array;
        }
        [DispId(68)]
        public void Resize(Int32 newSize) {
            // Array.Resize allocates a new array, copies what fits and pads with null, then
            // replaces _array; anyone holding the old array, e.g. from Unwrap, keeps it and stops
            // seeing changes, and a negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType() {
            // base.GetType is object's GetType, so this returns the ScreenArray type rather than
            // the array's.
            return base.GetType();
        }
        //
        // Methods
        //
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            // The read-only collection reads through to the same array, so later writes through
            // this wrapper show up in it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            // match is unwrapped and cast to Predicate<Screen> for each element, so a wrong
            // delegate type throws InvalidCastException on the first call; on an empty array it is
            // never called and Exists returns false.
            return System.Array.Exists(_array,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(72)]
        public Screen Find(GenericPredicate match) {
            // Array.Find yields null when no element matches, and that null is what gets converted
            // to Screen.
            return System.Array.Find(_array,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(73)]
        public ScreenArray FindAll(GenericPredicate match) {
            // The matches land in a new array, empty when none match, which the implicit operator
            // wraps, so it does not share storage with this one.
            return System.Array.FindAll(_array,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            // Examines indexes startIndex through startIndex + count - 1, e.g. 2 and 3 cover
            // indexes 2, 3 and 4.
            return System.Array.FindIndex(_array, startIndex, count,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(77)]
        public Screen FindLast(GenericPredicate match) {
            // Scans from the end, so among several matches the one with the highest index is
            // returned.
            return (Screen)System.Array.FindLast(_array,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            // Searches backward, e.g. startIndex 5 and count 3 examine indexes 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
        [DispId(81)]
        public void ForEach(GenericAction action) {
            // action is unwrapped and cast to Action<Screen> for each element, in index order.
            System.Array.ForEach(_array,
                (a) => ((Action<Win.Forms.Screen>)ClrUtils.UnwrapObject(action))(a)
            );
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // Returns true on an empty array because no element fails the predicate.
            return System.Array.TrueForAll(_array,
                (a) => ((Predicate<Win.Forms.Screen>)ClrUtils.UnwrapObject(match))(a)
            );
        }
    }

    /// <summary>
    /// Keeps no state, so any instance behaves the same and calls need no set order.
    /// </summary>
    public class ScreenHelper {

        [DispId(0)]
        public ScreenArray AllScreens { get { return (ScreenArray)Win.Forms.Screen.AllScreens; } }
        [DispId(1)]
        public Screen PrimaryScreen { get { return (Screen)Win.Forms.Screen.PrimaryScreen; } }

        [DispId(2)]
        public Screen FromPoint(VallaRel.Drawing.Point point) {
            // The point is cast to System.Drawing.Point before the lookup, and the platform screen
            // found is cast back to Screen.
            return (Screen)Win.Forms.Screen.FromPoint((System.Drawing.Point)point);
        }
        [DispId(3)]
        public Screen FromRectangle(VallaRel.Drawing.Rectangle rect) {
            return (Screen)Win.Forms.Screen.FromRectangle((System.Drawing.Rectangle)rect);
        }
        [DispId(4)]
        public Screen FromControl(Control control) {
            // The control is cast to a Windows Forms Control before the lookup.
            return (Screen)Win.Forms.Screen.FromControl((System.Windows.Forms.Control)control);
        }
        [DispId(5)]
        public Screen FromHandle(IntPtr hwnd) {
            // hwnd is a window handle passed straight to the platform lookup.
            return (Screen)Win.Forms.Screen.FromHandle((System.IntPtr)hwnd);
        }
        [DispId(6)]
        public VallaRel.Drawing.Rectangle GetWorkingArea(VallaRel.Drawing.Point pt) {
            // The System.Drawing.Rectangle result becomes a VallaRel.Drawing.Rectangle through an
            // implicit conversion on return.
            return Win.Forms.Screen.GetWorkingArea((System.Drawing.Point)pt);
        }
        [DispId(7)]
        public VallaRel.Drawing.Rectangle GetWorkingArea(VallaRel.Drawing.Rectangle rect) {
            return Win.Forms.Screen.GetWorkingArea((System.Drawing.Rectangle)rect);
        }
        [DispId(8)]
        public VallaRel.Drawing.Rectangle GetWorkingArea(Control ctl) {
            return Win.Forms.Screen.GetWorkingArea((System.Windows.Forms.Control)ctl);
        }
        [DispId(9)]
        public VallaRel.Drawing.Rectangle GetBounds(VallaRel.Drawing.Point pt) {
            // Returns the full display bounds, which may be larger than the working area, since
            // the working area leaves out taskbars and docked windows.
            return Win.Forms.Screen.GetBounds((System.Drawing.Point)pt);
        }
        [DispId(10)]
        public VallaRel.Drawing.Rectangle GetBounds(VallaRel.Drawing.Rectangle rect) {
            return Win.Forms.Screen.GetBounds((System.Drawing.Rectangle)rect);
        }
        [DispId(11)]
        public VallaRel.Drawing.Rectangle GetBounds(Control ctl) {
            return Win.Forms.Screen.GetBounds((System.Windows.Forms.Control)ctl);
        }

    }
}
