/*
 * Wraps a one-dimensional array of WPF Point4D values so that late-bound callers can reach the
 * array's operations through members with fixed dispatch ids. Most members forward straight to the
 * matching System.Array static or instance method. On the way in they convert library wrapper
 * arguments, such as comparers, index arrays and predicates, into their .NET forms. Wrappers built
 * from an existing array, or from another wrapper via ClrObject, share that backing array, so
 * writes through one are seen by all holders until Resize swaps in a new array. Implicit
 * conversions let the wrapper, the raw array and ClrObject stand in for one another, with null
 * mapping to null.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Globalization;
using VallaRel.Reflection;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace VallaRel.Windows.Media.Media3D {
    public class Point4DArray : IClrObject {

        /// <summary>
        /// The backing array. The constructors that take an array or another wrapper never copy it,
        /// and outside construction it is reassigned only by Resize and the finalizer; the other
        /// members read or write it in place.
        /// </summary>
        private System.Windows.Media.Media3D.Point4D[] _array;

        /// <summary>
        /// The cast goes through object so it compiles from System.Array. It succeeds only when the
        /// runtime array really is a Point4D[] and throws InvalidCastException otherwise; a null
        /// argument yields a wrapper whose backing array is null.
        /// </summary>
        public Point4DArray(System.Array array) {
            this._array = (System.Windows.Media.Media3D.Point4D[])(object)array;
        }

        /// <summary>
        /// Stores the caller's array by reference, so later writes through either the caller's
        /// variable or this wrapper are visible to both.
        /// </summary>
        public Point4DArray(System.Windows.Media.Media3D.Point4D[] array) {
            this._array = array;
        }

        /// <summary>
        /// Allocates a fresh array of Capacity elements, each a default Point4D with all four
        /// components zero; a negative Capacity throws OverflowException.
        /// </summary>
        public Point4DArray(int Capacity) {
            this._array = new System.Windows.Media.Media3D.Point4D[Capacity];
        }

        /// <summary>
        /// The three cases are tried in order. A ClrObject holding another wrapper shares that
        /// wrapper's backing array, and one whose IsArray is true is unwrapped and cast to
        /// Point4D[]. Anything else is unboxed as a single Point4D and placed in a new one-element
        /// array, and that unboxing throws InvalidCastException when the held value is not a
        /// Point4D.
        /// </summary>
        public Point4DArray(ClrObject array) {
            if ((array.Unwrap() is Point4DArray)) {
                _array = ((array.Unwrap() as Point4DArray))._array;
                return;
            }
            if (array.IsArray) {
                _array = (System.Windows.Media.Media3D.Point4D[])(object)ClrUtils.UnWrapArray((object)(array));
                return;
            }
            _array = new System.Windows.Media.Media3D.Point4D[] {(System.Windows.Media.Media3D.Point4D)(array.Unwrap())};
        }

        /// <summary>
        /// Only drops this wrapper's reference; arrays shared with callers or other wrappers are
        /// unaffected.
        /// </summary>
        ~Point4DArray() {
            _array = null;
        }

        /// <summary>
        /// A null array converts to a null wrapper rather than to a wrapper around null; otherwise
        /// the result shares the array as the constructor does.
        /// </summary>
        public static implicit operator Point4DArray(System.Windows.Media.Media3D.Point4D[] array) {
            if ((array == null)) {
                return null;
            }
            return new Point4DArray(array);
        }

        /// <summary>
        /// Hands back the backing array itself, not a copy, so the caller can write into it
        /// directly.
        /// </summary>
        public static implicit operator System.Windows.Media.Media3D.Point4D[](Point4DArray array) {
            if ((array == null)) {
                return null;
            }
            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so its three-way unwrapping decides whether the
        /// result shares an existing array or gets a one-element one.
        /// </summary>
        public static implicit operator Point4DArray(ClrObject array) {
            if ((array == ((ClrObject)(null)))) {
                return null;
            }
            return new Point4DArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject passes the raw backing array to
        /// ClrUtils; the object cast keeps the null check a plain reference comparison.
        /// </summary>
        public static implicit operator ClrObject(Point4DArray array) {
            if ((((object)(array)) == null)) {
                return null;
            }
            return new ClrObject((object)(array));
        }

        /// <summary>
        /// Each member carries a fixed DispId, numbered from 0 here to 82 at the end, which
        /// late-bound callers use to invoke it; renumbering or reusing an id changes which member
        /// those callers reach. For a .NET array IsFixedSize is always true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { 
            get {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// Always false for a .NET array: elements can be set even though the length is fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { 
            get {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// Always false for arrays; callers needing thread safety must lock on SyncRoot themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { 
            get {
                return _array.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length { 
            get {
                return _array.Length;
            }
        }

        /// <summary>
        /// Widens the int Length rather than reading the array's own LongLength, so it equals
        /// Length, e.g. 7 for a seven-element array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { 
            get {
                return _array.Length;
            }
        }

        /// <summary>
        /// Always 1, because the backing field is typed as a single-dimension Point4D[]; the
        /// multi-index GetValue and SetValue overloads depend on this value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { 
            get {
                return _array.Rank;
            }
        }

        /// <summary>
        /// For an array the sync root is the array object itself, so locking on it coordinates with
        /// any other code locking the same backing array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { 
            get {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same object as SyncRoot, but passed through ClrUtils.AsClrObject for callers that need
        /// the wrapper form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { 
            get {
                return ClrUtils.AsClrObject((_array.SyncRoot));
            }
        }

        /// <summary>
        /// Index access delegates to the int overloads of GetValue and SetValue, so an index
        /// outside 0 to Length-1 throws IndexOutOfRangeException; SetValue takes the value before
        /// the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Point4D this[System.Int32 Index] { 
            get {
                return GetValue(Index);
            }
            set {
                SetValue(value, Index);
            }
        }

        /// <summary>
        /// Binary search is valid only when the array is already sorted by the same ordering. A
        /// miss returns the bitwise complement of the insertion point, so an absent value that
        /// would go at index 2 returns ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public System.Int32 BinarySearch(Point4D value) {
            return System.Array.BinarySearch(_array, ((System.Windows.Media.Media3D.Point4D)(value)));
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default comparer;
        /// otherwise the comparer's AsObject must be a System.Collections.IComparer or the cast
        /// throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Int32 BinarySearch(Point4D value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch(_array, ((object)((System.Windows.Media.Media3D.Point4D)(value))), ((comparer == null) ? null : ((System.Collections.IComparer)(comparer.AsObject))));
        }

        /// <summary>
        /// Searches only length elements starting at index, e.g. index 2 and length 3 covers
        /// indices 2 to 4; the range must lie inside the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, Point4D value) {
            return System.Array.BinarySearch(_array, index, length, ((System.Windows.Media.Media3D.Point4D)(value)));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, Point4D value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch(_array, index, length, ((object)((System.Windows.Media.Media3D.Point4D)(value))), ((comparer == null) ? null : ((System.Collections.IComparer)(comparer.AsObject))));
        }

        /// <summary>
        /// Resets elements index through index+length-1 to default Point4D without changing Length,
        /// e.g. Clear(1, 2) on four points zeroes indices 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(System.Int32 index, System.Int32 length) {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A null backing array makes the ?. yield null, so the result is then a wrapper around
        /// null instead of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Point4DArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new Point4DArray((System.Windows.Media.Media3D.Point4D[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, this either copies all length elements or leaves the destination untouched
        /// if it fails partway, and it refuses copies that would need a widening or unboxing
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length) {
            System.Array.ConstrainedCopy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination; both arrays are read
        /// from index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, System.Int32 length) {
            System.Array.Copy(_array, ((System.Array)(destinationArray)), length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, System.Int64 length) {
            System.Array.Copy(_array, ((System.Array)(destinationArray)), length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length) {
            System.Array.Copy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }

        /// <summary>
        /// The long overloads accept long positions, but System.Array still requires them to fit
        /// real array bounds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(System.Int64 sourceIndex, Array destinationArray, System.Int64 destinationIndex, System.Int64 length) {
            System.Array.Copy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }

        /// <summary>
        /// index is the position in the destination where element 0 of this array lands, e.g.
        /// CopyTo(dest, 3) writes into dest[3] onward, so dest needs room for Length elements from
        /// there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, System.Int32 index) {
            _array.CopyTo(((System.Array)(array)), index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, System.Int64 index) {
            _array.CopyTo(((System.Array)(array)), index);
        }

        /// <summary>
        /// This and the interface views below are produced by ClrUtils.Wrap from the backing array
        /// or its enumerator, typed as the requested library interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            return (ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable() {
            return (ClrUtils.Wrap<ICloneable>(_array));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList() {
            return (ClrUtils.Wrap<VallaRel.Collections.IList>(_array));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return (ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array));
        }

        /// <summary>
        /// Only dimension 0 exists for this array; any other dimension throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public System.Int32 GetLength(System.Int32 dimension) {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public System.Int64 GetLongLength(System.Int32 dimension) {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// GetLowerBound(0) is always 0 and GetUpperBound(0) is Length-1, so -1 for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public System.Int32 GetLowerBound(System.Int32 dimension) {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public System.Int32 GetUpperBound(System.Int32 dimension) {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads through the untyped Array.GetValue, which boxes the element; the casts then unbox
        /// it as the .NET Point4D before converting to the result type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public Point4D GetValue(System.Int32 index) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(index)));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public Point4D GetValue(System.Int64 index) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(index)));
        }

        /// <summary>
        /// The index list is converted to int[] by cast; since Rank is 1 it must hold exactly one
        /// index or System.Array throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public Point4D GetValue(Int32Array indices) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(((System.Int32[])(indices)))));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public Point4D GetValue(Int64Array indices) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(((System.Int64[])(indices)))));
        }

        /// <summary>
        /// With a one-dimensional backing array, this and the other two- and three-index overloads
        /// throw ArgumentException from System.Array rather than reading an element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public Point4D GetValue(System.Int32 index1, System.Int32 index2) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(index1, index2)));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public Point4D GetValue(System.Int64 index1, System.Int64 index2) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(index1, index2)));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public Point4D GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(index1, index2, index3)));
        }

        [System.Runtime.InteropServices.DispId(37)]
        public Point4D GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3) {
            return (Point4D)((System.Windows.Media.Media3D.Point4D)(_array.GetValue(index1, index2, index3)));
        }

        /// <summary>
        /// Matches by Point4D equality, comparing all four components, and returns the first
        /// matching index or -1 when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public System.Int32 IndexOf(Point4D value) {
            return System.Array.IndexOf(_array, ((System.Windows.Media.Media3D.Point4D)(value)));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public System.Int32 IndexOf(Point4D value, System.Int32 startIndex) {
            return System.Array.IndexOf(_array, ((System.Windows.Media.Media3D.Point4D)(value)), startIndex);
        }

        /// <summary>
        /// Searches count elements forward from startIndex, e.g. startIndex 2 and count 3 checks
        /// indices 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public System.Int32 IndexOf(Point4D value, System.Int32 startIndex, System.Int32 count) {
            return System.Array.IndexOf(_array, ((System.Windows.Media.Media3D.Point4D)(value)), startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize() {
            _array.Initialize();
        }

        /// <summary>
        /// Returns the highest matching index, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public System.Int32 LastIndexOf(Point4D value) {
            return System.Array.LastIndexOf(_array, ((System.Windows.Media.Media3D.Point4D)(value)));
        }

        [System.Runtime.InteropServices.DispId(43)]
        public System.Int32 LastIndexOf(Point4D value, System.Int32 startIndex) {
            return System.Array.LastIndexOf(_array, ((System.Windows.Media.Media3D.Point4D)(value)), startIndex);
        }

        /// <summary>
        /// Searches backward: startIndex is the last position in the array checked first, so
        /// startIndex 5 and count 3 checks indices 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public System.Int32 LastIndexOf(Point4D value, System.Int32 startIndex, System.Int32 count) {
            return System.Array.LastIndexOf(_array, ((System.Windows.Media.Media3D.Point4D)(value)), startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse() {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the given span in place, e.g. Reverse(1, 2) on p0,p1,p2,p3 gives
        /// p0,p2,p1,p3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(System.Int32 index, System.Int32 length) {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Boxes the value for the untyped Array.SetValue, which unboxes it back into the slot; the
        /// value comes before the index, matching System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(Point4D value, System.Int32 index) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(Point4D value, System.Int64 index) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), index);
        }

        /// <summary>
        /// As with GetValue, indices must hold exactly one entry because the backing array has rank
        /// 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(Point4D value, Int32Array indices) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), ((System.Int32[])(indices)));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(Point4D value, Int64Array indices) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), ((System.Int64[])(indices)));
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(Point4D value, System.Int32 index1, System.Int32 index2) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(Point4D value, System.Int64 index1, System.Int64 index2) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(Point4D value, System.Int32 index1, System.Int32 index2, System.Int32 index3) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(Point4D value, System.Int64 index1, System.Int64 index2, System.Int64 index3) {
            _array.SetValue(((object)((System.Windows.Media.Media3D.Point4D)(value))), index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Neither this nor the other keys/items overloads touch the backing array. They sort keys
        /// and move each items entry to follow its key, e.g. keys 3,1,2 with items a,b,c become
        /// 1,2,3 with b,c,a.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items) {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)));
        }

        /// <summary>
        /// Sorts in place with the caller's comparer; a later BinarySearch must be given the same
        /// comparer to find values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(_array, ((comparer == null) ? null : ((System.Collections.IComparer)(comparer.AsObject))));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), ((comparer == null) ? null : ((System.Collections.IComparer)(comparer.AsObject))));
        }

        /// <summary>
        /// Sorts only length elements from index, leaving the rest in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(System.Int32 index, System.Int32 length) {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length) {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(_array, index, length, ((comparer == null) ? null : ((System.Collections.IComparer)(comparer.AsObject))));
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length, ((comparer == null) ? null : ((System.Collections.IComparer)(comparer.AsObject))));
        }

        /// <summary>
        /// Hides object.GetType and reports the backing array's runtime type, not this wrapper's;
        /// GetWrappedType gives the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType() {
            return (Type)(_array.GetType());
        }

        /// <summary>
        /// Returns the backing array itself, so changes made through the result are seen by this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() {
            return (ClrUtils.AsPointer(_array));
        }

        /// <summary>
        /// Unlike the implicit conversion to ClrObject, which wraps this wrapper, this hands the
        /// raw backing array to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() {
            return (ClrUtils.AsClrObject(_array));
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() {
            return ((Array)((System.Array)(_array)));
        }

        /// <summary>
        /// System.Array.Resize allocates a new array, copies the smaller of the two lengths and
        /// stores it in _array. Growing 3 elements to 5 leaves indices 3 and 4 as default Point4D,
        /// and shrinking to 2 drops the last element. Holders of the old array stop seeing this
        /// wrapper's writes, and a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(System.Int32 newSize) {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType() bypasses the new GetType above and returns this wrapper's own runtime
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        /// <summary>
        /// The read-only collection is a view over the current backing array, so later writes
        /// through this wrapper show through it; after a Resize the view stays on the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            return (ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)));
        }

        /// <summary>
        /// Each predicate adapter unwraps match through ClrUtils.UnwrapObject and casts it to
        /// Predicate&lt;Point4D&gt; on every call. A mismatched match object therefore throws
        /// InvalidCastException only once an element is tested; with an empty array it is never
        /// unwrapped and Exists returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match) {
            return System.Array.Exists(_array, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }

        /// <summary>
        /// When nothing matches, Find returns default Point4D with all components zero, which looks
        /// the same as a matching zero point; FindIndex tells the two apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public Point4D Find(GenericPredicate match) {
            return (Point4D)(System.Array.Find(_array, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a)))));
        }

        /// <summary>
        /// System.Array.FindAll builds a new array, so the returned wrapper does not share storage
        /// with this one; no match gives a zero-length array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public Point4DArray FindAll(GenericPredicate match) {
            return (Point4DArray)(System.Array.FindAll(_array, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a)))));
        }

        /// <summary>
        /// Returns the first matching index or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public System.Int32 FindIndex(GenericPredicate match) {
            return System.Array.FindIndex(_array, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public System.Int32 FindIndex(System.Int32 startIndex, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }

        /// <summary>
        /// Checks count elements from startIndex forward, e.g. startIndex 1 and count 2 tests
        /// indices 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, count, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }

        /// <summary>
        /// Like Find, a miss yields default Point4D.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public Point4D FindLast(GenericPredicate match) {
            return (Point4D)(System.Array.FindLast(_array, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a)))));
        }

        /// <summary>
        /// Scans from the end and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public System.Int32 FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }

        /// <summary>
        /// Scans backward from startIndex for count elements, e.g. startIndex 4 and count 2 tests
        /// indices 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, count, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }

        /// <summary>
        /// Point4D is a struct, so the action receives a copy of each element and assigning to it
        /// does not change the array; SetValue writes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action) {
            System.Array.ForEach(_array, ((System.Action<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Action<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(action)))(a))));
        }

        /// <summary>
        /// An empty array makes this return true, since no element fails the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            return System.Array.TrueForAll(_array, ((System.Predicate<System.Windows.Media.Media3D.Point4D>)((System.Windows.Media.Media3D.Point4D a) => ((System.Predicate<System.Windows.Media.Media3D.Point4D>)(ClrUtils.UnwrapObject(match)))(a))));
        }
    }
}
