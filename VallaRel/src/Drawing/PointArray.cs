/*
 * Wraps a System.Drawing.Point[] held in one field and forwards each member to System.Array,
 * converting between Point and System.Drawing.Point on every value passed in or out. Constructors
 * and implicit conversions move arrays in and out, and most of them share the caller's storage
 * instead of copying it. Callback members unwrap a GenericPredicate or GenericAction through
 * ClrUtils on each element call and cast it to a typed delegate. Only Resize and the constructors
 * assign the field, so after a Resize, other holders of the old array stop seeing changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Drawing;


namespace VallaRel.Drawing
{
	/// <summary>
	/// Exposes a System.Drawing.Point[] to script and COM clients. Its length is fixed except
	/// through Resize, and the DispId values fix the member order the clients bind to.
	/// </summary>
	public class PointArray : IClrObject
	{
		/// <summary>
		/// Several constructors and the conversion from Point[] keep the caller's array rather than
		/// copying it, so changes made through this wrapper show up in that array.
		/// </summary>
		private System.Drawing.Point[] _array;

		public PointArray(System.Array array)
		{
			// Any array that is not a Point[] throws InvalidCastException here. A null stays null,
			// and later member calls then fail.
			this._array = (System.Drawing.Point[])array;
		}

		/// <summary>
		/// The reference is stored as given. A null array is kept, and later member calls then
		/// throw NullReferenceException.
		/// </summary>
		public PointArray(System.Drawing.Point[] array) 
		{
			this._array = array; 
		}

		/// <summary>
		/// Point is a value type, so every slot starts as (0,0) rather than null. A negative
		/// Capacity throws OverflowException.
		/// </summary>
		public PointArray(int Capacity)
		{
			this._array = new System.Drawing.Point[Capacity];
		}

		/// <summary>
		/// Unwrap is called on the argument directly, so a null argument throws here. Only the
		/// implicit conversion from ClrObject filters out null first.
		/// </summary>
		public PointArray(ClrObject array)
		{
			// A wrapped PointArray hands over its inner array, so the two wrappers then share the
			// same storage.
			if (array.Unwrap() is PointArray)
			{
				this._array = (array.Unwrap() as PointArray)._array;
				// Returning here keeps the shared array from being overwritten by the branches
				// below.
				return;
			}

			// A non-array value is treated as a single Point and becomes a one-element array. A
			// value of any other type throws on the cast.
			if (array.IsArray)
				this._array = (System.Drawing.Point[])(ClrUtils.UnWrapArray((object)array));
			else
				this._array = new System.Drawing.Point[] { (System.Drawing.Point)array.Unwrap() };
		}

		~PointArray()
		{
		    this._array = null;
		}

		/// <summary>
		/// The null checks here and in the other operators let null pass through on both sides
		/// instead of building an empty wrapper.
		/// </summary>
		public static implicit operator PointArray(System.Drawing.Point[] array)
		{
			if (array == null)
				return null;
			return new PointArray(array);
		}

		/// <summary>
		/// The live array is handed out, not a copy, so writes through the result show in this
		/// wrapper.
		/// </summary>
		public static implicit operator System.Drawing.Point[](PointArray array)
		{
		    if (array == null)
		        return null;
            return array._array;
		}
		
        /// <summary>
        /// Non-null values go through the ClrObject constructor, so a ClrObject holding another
        /// PointArray yields a wrapper that shares its storage.
        /// </summary>
        public static implicit operator PointArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new PointArray(array);
        }

        /// <summary>
        /// The wrapper itself is wrapped, not its array. Unwrapping the result gives back this
        /// PointArray, which is the first case the ClrObject constructor checks.
        /// </summary>
        public static implicit operator ClrObject(PointArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }
		
        #region Properties

        /// <summary>
        /// For a Point[], this is always true and IsReadOnly is always false.
        /// </summary>
        [DispId(0)]
		public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
		[DispId(1)]
		public Boolean IsReadOnly { get { return _array.IsReadOnly; } }
		[DispId(2)]
		public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
		[DispId(3)]
		public Int32   Length { get { return _array.Length; } }
		/// <summary>
		/// This reads Length, not LongLength. A single-dimensional Point[] cannot exceed Int32
		/// range, so the two values always match.
		/// </summary>
		[DispId(4)]
		public Int64   LongLength { get { return _array.Length; } }
		/// <summary>
		/// The field is a single-dimension array, so Rank is always 1.
		/// </summary>
		[DispId(5)]
		public Int32   Rank { get { return _array.Rank; } }
		/// <summary>
		/// For a single-dimension array, SyncRoot is the array itself. After Resize it is a
		/// different object, so a lock taken before the Resize and one taken after do not exclude
		/// each other.
		/// </summary>
		[DispId(6)]
		public Object SyncRoot { get { return _array.SyncRoot; } }
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
		/// <summary>
		/// The indexer goes through GetValue and SetValue, so an out-of-range index throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public Point this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
		#endregion
		#region Methods
		/// <summary>
		/// The array must already be sorted. System.Drawing.Point does not implement IComparable,
		/// so without a comparer this throws InvalidOperationException once two elements are
		/// compared.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(Point value) { return System.Array.BinarySearch(_array, (System.Drawing.Point)value); }
		/// <summary>
		/// A null comparer is passed on as null, which falls back to the default ordering, so the
		/// same IComparable rule applies.
		/// </summary>
		[DispId(10)]
		public Int32 BinarySearch(Point value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (object)(System.Drawing.Point)value, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Only index through index+length-1 is searched. A miss returns the complement of the
		/// insertion point: a value that belongs at 3 gives ~3 = -4.
		/// </summary>
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, Point value) { return System.Array.BinarySearch(_array, index, length, (System.Drawing.Point)value); }
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, Point value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Drawing.Point)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// The cleared slots are reset to (0,0), not removed, and Length stays the same.
        /// </summary>
        [DispId(13)]
		public void Clear(Int32 index, Int32 length) { System.Array.Clear(_array, index, length); }
		/// <summary>
		/// Point is a value type, so the shallow clone is fully independent of this array. A null
		/// field gives a new wrapper whose field is also null.
		/// </summary>
		[DispId(14)]
		public PointArray Clone() { return new PointArray((System.Drawing.Point[])_array?.Clone()); }
		/// <summary>
		/// The copy either completes in full or leaves the destination unchanged. A destination
		/// type that needs a downcast or boxing throws ArrayTypeMismatchException.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex , Array destinationArray , Int32 destinationIndex , Int32 length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// Copying starts at index 0 of both arrays. A length larger than either array throws
		/// ArgumentException.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray , Int32 length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
		[DispId(17)]
		public void Copy(Array destinationArray , Int64 length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
		[DispId(18)]
		public void Copy(Int32 sourceIndex , Array destinationArray , Int32 destinationIndex , Int32 length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		[DispId(19)]
		public void Copy(Int64 sourceIndex , Array destinationArray , Int64 destinationIndex , Int64 length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// The destination needs room for all Length entries from index onward: 4 entries at index
		/// 2 need at least 6 slots.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array , Int32 index) { this._array.CopyTo((System.Array)array, index); }
		[DispId(21)]
		public void CopyTo(Array array , Int64 index) { this._array.CopyTo((System.Array)array, index); }
		/// <summary>
		/// The enumerator walks the array that is current at the time of the call. A later Resize
		/// does not redirect it.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
		[DispId(23)]
		public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
		/// <summary>
		/// Writes through this view go straight into the array. Add and Remove throw
		/// NotSupportedException because arrays have a fixed size.
		/// </summary>
		[DispId(24)]
		public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }
		[DispId(25)]
		public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }
		/// <summary>
		/// Only dimension 0 is valid. Any other value throws IndexOutOfRangeException.
		/// </summary>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension) { return _array.GetLength(dimension); }
		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension) { return _array.GetLongLength(dimension); }
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension) { return _array.GetLowerBound(dimension); }
		/// <summary>
		/// The result is Length-1, so five entries give 4 and an empty array gives -1.
		/// </summary>
		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension) { return _array.GetUpperBound(dimension); }
		/// <summary>
		/// The element comes back boxed as object. It is unboxed to System.Drawing.Point before the
		/// conversion to Point.
		/// </summary>
		[DispId(30)]
		public Point GetValue(Int32 index) { return (Point)(System.Drawing.Point)_array.GetValue(index); }
		[DispId(31)]
		public Point GetValue(Int64 index) { return (Point)(System.Drawing.Point)_array.GetValue(index); }
		/// <summary>
		/// The Int32Array and Int64Array overloads must hold exactly one index, because the array
		/// has rank 1. The two- and three-index overloads always throw ArgumentException here.
		/// </summary>
		[DispId(32)]
		public Point GetValue(Int32Array indices) { return (Point)(System.Drawing.Point)_array.GetValue((Int32[])indices); }
		[DispId(33)]
		public Point GetValue(Int64Array indices) { return (Point)(System.Drawing.Point)_array.GetValue((Int64[])indices); }
		[DispId(34)]
		public Point GetValue(Int32 index1 , Int32 index2) { return (Point)(System.Drawing.Point)_array.GetValue(index1, index2); }
		[DispId(35)]
		public Point GetValue(Int64 index1 , Int64 index2) { return (Point)(System.Drawing.Point)_array.GetValue(index1, index2); }
		[DispId(36)]
		public Point GetValue(Int32 index1 , Int32 index2 , Int32 index3) { return (Point)(System.Drawing.Point)_array.GetValue(index1, index2, index3); }
		[DispId(37)]
		public Point GetValue(Int64 index1 , Int64 index2 , Int64 index3) { return (Point)(System.Drawing.Point)_array.GetValue(index1, index2, index3); }
		/// <summary>
		/// Matching uses Point equality, so both X and Y must be equal. The result is -1 when
		/// nothing matches.
		/// </summary>
		[DispId(38)]
		public Int32 IndexOf(Point value) { return System.Array.IndexOf(_array, (System.Drawing.Point)value); }
		[DispId(39)]
		public Int32 IndexOf(Point value , Int32 startIndex) { return System.Array.IndexOf(_array, (System.Drawing.Point)value, startIndex); }
		[DispId(40)]
		public Int32 IndexOf(Point value , Int32 startIndex , Int32 count) { return System.Array.IndexOf(_array, (System.Drawing.Point)value, startIndex, count); }
		/// <summary>
		/// System.Drawing.Point declares no parameterless constructor, so this call leaves the
		/// elements unchanged. Clear is what resets them.
		/// </summary>
		[DispId(41)]
		public void Initialize() { this._array.Initialize(); }
		[DispId(42)]
		public Int32 LastIndexOf(Point value) { return System.Array.LastIndexOf(_array, (System.Drawing.Point)value); }
		/// <summary>
		/// The search runs backward from startIndex down to 0.
		/// </summary>
		[DispId(43)]
		public Int32 LastIndexOf(Point value , Int32 startIndex) { return System.Array.LastIndexOf(_array, (System.Drawing.Point)value, startIndex); }
		/// <summary>
		/// The search covers count entries ending at startIndex: startIndex 4 with count 2 checks
		/// positions 4 and 3.
		/// </summary>
		[DispId(44)]
		public Int32 LastIndexOf(Point value , Int32 startIndex , Int32 count) { return System.Array.LastIndexOf(_array, (System.Drawing.Point)value, startIndex, count); }
		/// <summary>
		/// The reversal happens in place, so every wrapper or caller sharing this array sees the
		/// new order.
		/// </summary>
		[DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }
		[DispId(46)]
		public void Reverse(Int32 index , Int32 length) { System.Array.Reverse(_array, index, length); }
		/// <summary>
		/// The converted value is boxed for the store. An index outside 0..Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(47)]
		public void SetValue(Point value , Int32 index) { this._array.SetValue((System.Drawing.Point)value, index); }
		[DispId(48)]
		public void SetValue(Point value , Int64 index) { this._array.SetValue((System.Drawing.Point)value, index); }
		[DispId(49)]
		public void SetValue(Point value , Int32Array indices) { this._array.SetValue((System.Drawing.Point)value, (Int32[])indices); }
		[DispId(50)]
		public void SetValue(Point value , Int64Array indices) { this._array.SetValue((System.Drawing.Point)value, (Int64[])indices); }
		[DispId(51)]
		public void SetValue(Point value , Int32 index1 , Int32 index2) { this._array.SetValue((System.Drawing.Point)value, index1, index2); }
		[DispId(52)]
		public void SetValue(Point value , Int64 index1 , Int64 index2) { this._array.SetValue((System.Drawing.Point)value, index1, index2); }
		[DispId(53)]
		public void SetValue(Point value , Int32 index1 , Int32 index2 , Int32 index3) { this._array.SetValue((System.Drawing.Point)value, index1, index2, index3); }
		[DispId(54)]
		public void SetValue(Point value , Int64 index1 , Int64 index2 , Int64 index3) { this._array.SetValue((System.Drawing.Point)value, index1, index2, index3); }
		/// <summary>
		/// The sort is in place and unstable, and it is subject to the same IComparable rule as
		/// BinarySearch without a comparer.
		/// </summary>
		[DispId(55)]
		public void Sort() { System.Array.Sort(_array); }
		/// <summary>
		/// Only the two arrays passed in are sorted. This wrapper's array is read or changed only
		/// if one of them is that same array.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys , Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
		[DispId(57)]
		public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
		[DispId(58)]
		public void Sort(Array keys , Array items , IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		[DispId(59)]
		public void Sort(Int32 index , Int32 length) { System.Array.Sort(_array, index, length); }
		[DispId(60)]
		public void Sort(Array keys , Array items , Int32 index , Int32 length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
		[DispId(61)]
		public void Sort(Int32 index , Int32 length , IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }
		[DispId(62)]
		public void Sort(Array keys , Array items , Int32 index , Int32 length , IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// This reports the array's type, Point[]. GetWrappedType reports the wrapper's own type.
		/// </summary>
		[DispId(63)]
		public Type GetType() { return (Type) _array.GetType(); }
		/// <summary>
		/// The live reference is returned, so changes through it are shared with this wrapper.
		/// </summary>
		[DispId(64)]
		public object Unwrap() { return _array; }
		[DispId(65)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
		[DispId(66)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
		[DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }
		/// <summary>
		/// A new array is allocated, the overlapping entries are copied, and the field is replaced.
		/// Growing from 3 to 5 keeps entries 0 to 2 and adds two (0,0) entries. A negative size
		/// throws ArgumentOutOfRangeException, and a null field becomes a fresh array of newSize.
		/// </summary>
		[DispId(68)]
        public void Resize(Int32 newSize) {  System.Array.Resize(ref this._array, newSize); }
        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// The view reads this array directly, so later writes show in it. After a Resize it keeps
        /// showing the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>( System.Array.AsReadOnly(_array)); }
        /// <summary>
        /// The predicate is unwrapped and cast on each element call. If it is not a
        /// Predicate&lt;System.Drawing.Point&gt;, InvalidCastException is thrown at the first
        /// element. On an empty array it is never called.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match) { return System.Array.Exists(_array, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// With no match the result is default(Point), which is (0,0). That cannot be told apart
        /// from a match on an element at (0,0).
        /// </summary>
        [DispId(72)]
        public Point Find(GenericPredicate match) { return ( Point)System.Array.Find(_array, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// The matches are copied into a new array, which is empty when nothing matches, and
        /// wrapped through the implicit conversion. The result shares no storage with this array.
        /// </summary>
        [DispId(73)]
        public PointArray FindAll(GenericPredicate match) { return ( PointArray)System.Array.FindAll(_array, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// The result is -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// startIndex equal to Length is allowed and yields -1.
        /// </summary>
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// The range covers startIndex through startIndex+count-1: startIndex 2 with count 3 tests
        /// positions 2, 3 and 4.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// The search runs from the end. As in Find, a miss returns (0,0).
        /// </summary>
        [DispId(77)]
        public Point FindLast(GenericPredicate match) { return ( Point)System.Array.FindLast(_array, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// The search runs backward from startIndex down to 0.
        /// </summary>
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// The search covers count entries ending at startIndex: startIndex 6 with count 2 tests
        /// positions 6 and 5.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
        /// <summary>
        /// The action receives a copy of each Point in index order, so changing its X or Y does not
        /// alter the array.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, a => (( Action<System.Drawing.Point>)( ClrUtils.UnwrapObject(action))).Invoke(a)); }
        /// <summary>
        /// The result is true for an empty array, because the predicate is never called. Otherwise
        /// it stops at the first element that fails.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, a => (( Predicate<System.Drawing.Point>)( ClrUtils.UnwrapObject(match))).Invoke(a)); }
		#endregion
	}
}
