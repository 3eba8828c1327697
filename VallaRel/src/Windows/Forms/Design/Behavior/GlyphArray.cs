/*
 * Wraps a one-dimensional array of System.Windows.Forms.Design.Behavior.Glyph so a host can reach
 * it through DispId-numbered members. Nearly every member forwards to System.Array or to the array
 * instance. Values arrive as the signature's Glyph type and are cast to the System glyph type
 * before they are stored, searched or compared, and results are cast back on the way out. Wrappers
 * come from the constructors or the implicit operators. Those that take an existing array or
 * GlyphArray keep a reference rather than a copy. Host delegates and comparers are unwrapped
 * through ClrUtils or AsObject before System.Array calls them.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Design.Behavior;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.Linq;

namespace VallaRel.Windows.Forms.Design.Behavior
{
    /// <summary>
    /// Host-facing wrapper over a one-dimensional Glyph array. Most members forward to
    /// System.Array, so bounds and argument exceptions come straight from there.
    /// </summary>
    public class GlyphArray : IClrObject
    {

        #region Private Variables
        /// <summary>
        /// Replaced only by Resize, which swaps in a new array. Every other mutating member writes
        /// through to the same array that any other holder of it sees.
        /// </summary>
        private System.Windows.Forms.Design.Behavior.Glyph[] _array;
        #endregion

        #region Constructors
        /// <summary>
        /// The cast throws InvalidCastException unless the array's runtime type is Glyph[] or an
        /// array of a Glyph subtype.
        /// </summary>
        public GlyphArray(System.Array array) { this._array = (System.Windows.Forms.Design.Behavior.Glyph[])array; }

        /// <summary>
        /// Keeps the caller's array by reference, so writes through the caller's array and through
        /// this wrapper are seen by both. A null array is stored as is.
        /// </summary>
        public GlyphArray(System.Windows.Forms.Design.Behavior.Glyph[] array) { this._array = array; }

        /// <summary>
        /// Every slot starts as null. A negative capacity makes the array creation throw
        /// OverflowException, so no wrapper is built.
        /// </summary>
        public GlyphArray(int Capacity) { this._array = new System.Windows.Forms.Design.Behavior.Glyph[Capacity]; }

        public GlyphArray(ClrObject array)
        {
            // Three cases. An existing GlyphArray shares its storage, a host array is unwrapped
            // into a Glyph[], and any other single object becomes a one-element array.
            if (array.Unwrap() is GlyphArray)
            {
                // Shares the other wrapper's storage instead of copying it, so writes through
                // either one are visible in both.
                _array = (array.Unwrap() as GlyphArray)._array;
            }
            else
            {
                if (array.IsArray)
                {
                    // The unwrapped value must be a Glyph[] or an array of a Glyph subtype at run
                    // time, or this cast throws InvalidCastException.
                    _array = (System.Windows.Forms.Design.Behavior.Glyph[])ClrUtils.UnWrapArray((object)array);
                }
                else
                {
                    // The cast throws if the single object is not a Glyph. A null payload gives a
                    // one-element array holding null.
                    _array = new System.Windows.Forms.Design.Behavior.Glyph[] { (System.Windows.Forms.Design.Behavior.Glyph)array.Unwrap() };
                }
            }
        }

        /// <summary>
        /// Only drops the reference; no unmanaged resource is released here.
        /// </summary>
        ~GlyphArray() { this._array = null; }
        #endregion

        #region Overriden Operators
        /// <summary>
        /// A null array converts to a null wrapper rather than to a wrapper around null. Otherwise
        /// the new wrapper shares the caller's array.
        /// </summary>
        public static implicit operator GlyphArray (System.Windows.Forms.Design.Behavior.Glyph[] array)
        {
            return array == null ? null : new GlyphArray(array);
        }
        /// <summary>
        /// Hands out the live inner array rather than a copy, so element writes through the result
        /// show up in the wrapper until a Resize replaces it.
        /// </summary>
        public static implicit operator System.Windows.Forms.Design.Behavior.Glyph[](GlyphArray array)
        {
            return array == null ? null : array._array;
        }
        /// <summary>
        /// A null ClrObject gives a null wrapper. Any other value goes through the three-case
        /// constructor, so a wrapped GlyphArray ends up sharing storage with the new wrapper.
        /// </summary>
        public static implicit operator GlyphArray (ClrObject array)
        {
            return array == null ? null : new GlyphArray(array);
        }
        public static implicit operator ClrObject(GlyphArray array)
        {
            // Wraps this GlyphArray object itself, not the inner array. AsClrObject wraps the
            // inner array instead, so the two handles unwrap to different objects.
            return array == null ? null : new ClrObject((object)array);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Forwarded from System.Array, which reports true for every array, since elements can be
        /// replaced but never added or removed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsFixedSize { get { return this._array.IsFixedSize; } }
        /// <summary>
        /// System.Array reports false here for arrays, so every element stays writable through
        /// SetValue and the indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool IsReadOnly { get { return this._array.IsReadOnly; } }
        /// <summary>
        /// Arrays report false here, so callers that share this array across threads must lock
        /// SyncRoot themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool IsSynchronized { get { return this._array.IsSynchronized; } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
		public int Length { get { return this._array.Length; } }
        /// <summary>
        /// Reads the int Length, so it never reports more than int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
		public long LongLength { get { return this._array.Length; } }
        /// <summary>
        /// Always 1, because the field is typed as a one-dimensional array. The dimension-taking
        /// members below therefore accept only dimension 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Rank { get { return this._array.Rank; } }
        /// <summary>
        /// An array's SyncRoot is the array itself, so locking on it locks the same object that
        /// other holders of the shared array see.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
		public object SyncRoot { get { return this._array.SyncRoot; } }
        /// <summary>
        /// Host-wrapped form of the same SyncRoot object. Because that object is the inner array,
        /// it wraps what AsClrObject wraps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(this._array.SyncRoot ); } }
        /// <summary>
        /// Reads convert the stored System glyph back to the signature's Glyph type, and writes
        /// convert the other way before storing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Glyph this[int Index]
        {
            // The indexer goes through GetValue and SetValue, so it throws the same
            // IndexOutOfRangeException as those methods.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Uses the default comparer for the System glyph type, so the elements must implement
        /// IComparable. The array must already be sorted. A miss returns the bitwise complement of
        /// the insertion point; for example, searching a value that belongs between elements 0 and
        /// 1 returns ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
		public int BinarySearch(Glyph value) { return System.Array.BinarySearch<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph)value); }
        /// <summary>
        /// A null host comparer passes null, which makes System.Array fall back to each element's
        /// IComparable. Otherwise the comparer's AsObject value does the ordering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]

		public int BinarySearch(Glyph value, IComparer comparer) { return System.Array.BinarySearch(this._array,(System.Windows.Forms.Design.Behavior.Glyph)value,comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Searches only the range from index over length elements, which must already be sorted. A
        /// miss still returns a complement of an absolute index, not of an offset into the range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]

        public int BinarySearch(int index, int length, Glyph value) { return System.Array.BinarySearch<System.Windows.Forms.Design.Behavior.Glyph>(this._array, index, length, (System.Windows.Forms.Design.Behavior.Glyph)value); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]

        public int BinarySearch(int index, int length, Glyph value, IComparer comparer) { return System.Array.BinarySearch(this._array,index,length,(System.Windows.Forms.Design.Behavior.Glyph)value,comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets the elements in the range to null. For example, Clear(1, 2) on a four-element array
        /// nulls positions 1 and 2 and leaves 0 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]

		public void Clear(int index, int length) { System.Array.Clear(this._array,index,length); }
        /// <summary>
        /// Makes a shallow copy: the new wrapper owns a new array, but its elements are the same
        /// Glyph objects. If the inner array is null, the result wraps null instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
		public GlyphArray Clone() { return new GlyphArray((System.Windows.Forms.Design.Behavior.Glyph[])_array?.Clone()); }
        /// <summary>
        /// Unlike Copy, ConstrainedCopy either copies every element or, on failure, leaves the
        /// destination unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]

		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(this._array,sourceIndex,(System.Array)destinationArray,destinationIndex,length); }
        /// <summary>
        /// Copies from position 0 of this array to position 0 of the destination. For example,
        /// length 3 fills destination slots 0 through 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]

		public void Copy(Array destinationArray, int length) { System.Array.Copy(this._array,(System.Array)destinationArray,length); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]

		public void Copy(Array destinationArray, long length) { System.Array.Copy(this._array, (System.Array)destinationArray, length); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]

		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]

		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// The destination needs room for Length elements starting at index. For example, copying 4
        /// elements at index 2 needs a destination of at least 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]

		public void CopyTo(Array array, int index) { this._array.CopyTo((System.Array)array, index); }
        [System.Runtime.InteropServices.DispIdAttribute(21)]

		public void CopyTo(Array array, long index) { this._array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// The enumerator walks the array that is current when this is called. An array enumerator
        /// does not check for changes, so writes made during enumeration are seen without an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator()); }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(this._array); }
        /// <summary>
        /// The list view writes straight into the inner array. Because an array has a fixed size,
        /// adding or removing through it throws NotSupportedException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public IList AsIList() { return ClrUtils.Wrap<IList>(this._array); }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(this._array); }

        /// <summary>
        /// Only dimension 0 is valid here. Any other dimension throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
		public int GetLength(int dimension) { return this._array.GetLength(dimension); }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension) { return this._array.GetLongLength(dimension); }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension) { return this._array.GetLowerBound(dimension); }
        /// <summary>
        /// Returns Length - 1 for dimension 0, so an empty array gives -1. For example, a
        /// five-element array gives 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension) { return this._array.GetUpperBound(dimension); }
        /// <summary>
        /// Valid indexes run from 0 to Length - 1. Anything outside that range throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
		public Glyph GetValue(int index) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue(index); }
        [System.Runtime.InteropServices.DispIdAttribute(31)]

		public Glyph GetValue(long index) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue(index); }
        [System.Runtime.InteropServices.DispIdAttribute(32)]

		public Glyph GetValue(Int32Array indices) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue((int[])indices); }
        [System.Runtime.InteropServices.DispIdAttribute(33)]

		public Glyph GetValue(Int64Array indices) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue((long[])indices); }
        [System.Runtime.InteropServices.DispIdAttribute(34)]

		public Glyph GetValue(int index1, int index2) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue(index1,index2); }
        [System.Runtime.InteropServices.DispIdAttribute(35)]

		public Glyph GetValue(long index1, long index2) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue(index1,index2); }
        [System.Runtime.InteropServices.DispIdAttribute(36)]

		public Glyph GetValue(int index1, int index2, int index3) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue(index1,index2,index3); }
        [System.Runtime.InteropServices.DispIdAttribute(37)]

		public Glyph GetValue(long index1, long index2, long index3) { return (Glyph)(System.Windows.Forms.Design.Behavior.Glyph)this._array.GetValue(index1,index2,index3); }

        /// <summary>
        /// Returns -1 when no element equals value, with equality decided by the default equality
        /// comparer of the System glyph type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
		public int IndexOf(Glyph value) { return System.Array.IndexOf<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph)value); }
        [System.Runtime.InteropServices.DispIdAttribute(39)]

		public int IndexOf(Glyph value, int startIndex) { return System.Array.IndexOf<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph)value, startIndex); }
        /// <summary>
        /// Checks positions startIndex through startIndex + count - 1. For example, startIndex 2
        /// with count 3 checks 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]

		public int IndexOf(Glyph value, int startIndex, int count) { return System.Array.IndexOf<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph)value, startIndex, count); }
        /// <summary>
        /// For an array of a reference type such as this one, System.Array.Initialize leaves every
        /// element unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
		public void Initialize() { this._array.Initialize(); }
        [System.Runtime.InteropServices.DispIdAttribute(42)]

		public int LastIndexOf(Glyph value) { return System.Array.LastIndexOf<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph)value); }
        [System.Runtime.InteropServices.DispIdAttribute(43)]

		public int LastIndexOf(Glyph value, int startIndex) { return System.Array.LastIndexOf<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph)value, startIndex); }
        /// <summary>
        /// Searches backward from startIndex over count elements. For example, startIndex 5 with
        /// count 3 checks 5, 4 and 3, and -1 means no match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]

		public int LastIndexOf(Glyph value, int startIndex, int count) { return System.Array.LastIndexOf<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph)value, startIndex, count); }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
		public void Reverse() { System.Array.Reverse(this._array); }
        /// <summary>
        /// Reverses only the range. For example, Reverse(1, 3) on a, b, c, d, e gives a, d, c, b,
        /// e.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]

		public void Reverse(int index, int length) { System.Array.Reverse(this._array, index, length); }
        /// <summary>
        /// If the inner array's runtime type is an array of a Glyph subtype, which the System.Array
        /// constructor allows, storing a glyph of another type throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]

		public void SetValue(Glyph value, int index) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, index); }
        [System.Runtime.InteropServices.DispIdAttribute(48)]

		public void SetValue(Glyph value, long index) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, index); }
        [System.Runtime.InteropServices.DispIdAttribute(49)]

		public void SetValue(Glyph value, Int32Array indices) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, (int[])indices); }
        [System.Runtime.InteropServices.DispIdAttribute(50)]

		public void SetValue(Glyph value, Int64Array indices) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, (long[])indices); }
        [System.Runtime.InteropServices.DispIdAttribute(51)]

		public void SetValue(Glyph value, int index1, int index2) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, index1, index2); }
        [System.Runtime.InteropServices.DispIdAttribute(52)]

		public void SetValue(Glyph value, long index1, long index2) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, index1, index2); }
        [System.Runtime.InteropServices.DispIdAttribute(53)]

		public void SetValue(Glyph value, int index1, int index2, int index3) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, index1, index2, index3); }
        [System.Runtime.InteropServices.DispIdAttribute(54)]

		public void SetValue(Glyph value, long index1, long index2, long index3) { this._array.SetValue((System.Windows.Forms.Design.Behavior.Glyph)value, index1, index2, index3); }
        /// <summary>
        /// Sorts in place with the default comparer, so the elements must implement IComparable.
        /// System.Array.Sort is not stable, so equal elements may change order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
		public void Sort() { System.Array.Sort<System.Windows.Forms.Design.Behavior.Glyph>(this._array); }
        /// <summary>
        /// Sorts only the two given arrays, ordering items by keys. This wrapper's own array is
        /// involved only if it is passed as one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]

		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        /// <summary>
        /// A null host comparer becomes null, which falls back to each element's IComparable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]

		public void Sort(IComparer comparer) { System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispIdAttribute(58)]

		public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items,comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only the elements from index up to index + length - 1. For example, Sort(1, 3)
        /// orders positions 1 through 3 and leaves the rest in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]

		public void Sort(int index, int length) { System.Array.Sort<System.Windows.Forms.Design.Behavior.Glyph>(this._array, index, length); }
         [System.Runtime.InteropServices.DispIdAttribute(60)]

        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [System.Runtime.InteropServices.DispIdAttribute(61)]

		public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(this._array,index,length,(IComparer)comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispIdAttribute(62)]

		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items,index,length, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Hides object.GetType and reports the inner array's runtime type, which can be an array
        /// of a Glyph subtype rather than Glyph[].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
		public new VallaRel.Type GetType() { return this._array.GetType(); }
        /// <summary>
        /// Returns the inner array rather than the wrapper. The ClrObject conversion operator
        /// instead wraps this GlyphArray object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
		public object Unwrap() { return this._array; }
        [System.Runtime.InteropServices.DispIdAttribute(65)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(this._array); }
        [System.Runtime.InteropServices.DispIdAttribute(66)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._array); }
        [System.Runtime.InteropServices.DispIdAttribute(67)]
		public Array AsArray() { return (Array)this._array; }
        /// <summary>
        /// Allocates a new array, copies the first min(old, new) elements and leaves any extra
        /// slots null. For example, three elements resized to 5 keep slots 0 to 2 and add nulls at
        /// 3 and 4. A negative size throws ArgumentOutOfRangeException. Earlier holders of the old
        /// array, including sharing wrappers, keep the old one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
		public void Resize(int newSize) { System.Array.Resize<System.Windows.Forms.Design.Behavior.Glyph>(ref this._array, newSize); }
        [System.Runtime.InteropServices.DispIdAttribute(69)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's type; GetType above returns the inner array type.
			return base.GetType();
		}
        /// <summary>
        /// The read-only collection is a live view of the current inner array, so later SetValue
        /// writes show through it. After a Resize it still views the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Forms.Design.Behavior.Glyph>(this._array)); }
        /// <summary>
        /// The host predicate is unwrapped and cast to Predicate&lt;Glyph&gt; inside the lambda for
        /// each element. A mismatched delegate therefore fails only when the first element is
        /// tested, and an empty array never unwraps it. The same pattern runs through every Find,
        /// ForEach and TrueForAll member below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
		public bool Exists(GenericPredicate match) { return System.Array.Exists<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Returns the first matching element, or null when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public Glyph Find(GenericPredicate match) { return (Glyph)System.Array.Find<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Returns a new wrapper around a newly allocated array of the matches, built through the
        /// implicit conversion. It does not share storage with this wrapper, and no match gives an
        /// empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
		public GlyphArray FindAll(GenericPredicate match) { return (GlyphArray)System.Array.FindAll<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(74)]
		public int FindIndex(GenericPredicate match) { return System.Array.FindIndex<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Searches from startIndex to the end and returns an absolute index, or -1 when nothing
        /// matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex<System.Windows.Forms.Design.Behavior.Glyph>(this._array, startIndex, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex<System.Windows.Forms.Design.Behavior.Glyph>(this._array, startIndex, count, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(77)]
		public Glyph FindLast(GenericPredicate match) { return (Glyph)System.Array.FindLast<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Scans from the last element toward the first and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
		public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex<System.Windows.Forms.Design.Behavior.Glyph>(this._array, startIndex, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex<System.Windows.Forms.Design.Behavior.Glyph>(this._array, startIndex, count, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Calls the action on each element in index order. The action is unwrapped and cast once
        /// per element, so an empty array never touches it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { ((System.Action<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(action)).Invoke(a); }); }
        /// <summary>
        /// Stops at the first element that fails the predicate. An empty array returns true without
        /// calling the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll<System.Windows.Forms.Design.Behavior.Glyph>(this._array, (System.Windows.Forms.Design.Behavior.Glyph a) => { return ((System.Predicate<System.Windows.Forms.Design.Behavior.Glyph>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        #endregion

    }

    
}
