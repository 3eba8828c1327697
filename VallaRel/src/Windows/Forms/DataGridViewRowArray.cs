/*
 * Wraps a one-dimensional array of Windows Forms grid rows in an object that late-bound callers
 * can drive through numbered dispatch members, exposing most of the System.Array API for that
 * array. Every member forwards to the single backing field `_array`, turning wrapper rows into
 * framework rows with casts on the way in and back again on the way out. Predicates and actions
 * arrive as wrapper objects and are unwrapped into typed delegates inside each lambda.
 * Constructors and implicit conversions hand the caller's array straight to the wrapper, so both
 * see the same storage until Resize swaps it for a new array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms {
	public class DataGridViewRowArray: IClrObject {
		/// <summary>
		/// The one piece of state. Constructors and conversions store the caller's array reference
		/// rather than a copy, so writes through SetValue or the indexer show up in that array too.
		/// </summary>
		private System.Windows.Forms.DataGridViewRow[] _array;

		public DataGridViewRowArray(
			System.Array array
		) {
			// The cast throws InvalidCastException unless the runtime array is DataGridViewRow[]
			// or an array of a derived row type. A null argument passes the cast and leaves
			// `_array` null.
			_array = (System.Windows.Forms.DataGridViewRow[])array;
		}
		public DataGridViewRowArray(
			System.Windows.Forms.DataGridViewRow[] array
		) {
			_array = array;
		}
		public DataGridViewRowArray(
			int Capacity
		) {
			// A reference-type array starts with every slot null. For example, a capacity of 4
			// gives Length 4 and four null rows.
			_array = new System.Windows.Forms.DataGridViewRow[Capacity];
		}
		public DataGridViewRowArray(
			ClrObject array
		) {
			// There are three cases. Another wrapper shares that wrapper's backing array. An array
			// is converted through ClrUtils.UnWrapArray. Any other object is cast to a single row
			// and becomes a one-element array, so Length is 1.
			if (array.Unwrap() is DataGridViewRowArray) {
				_array = (array.Unwrap() as DataGridViewRowArray)._array;
			}
			else if (array.IsArray) {
				_array = ((System.Windows.Forms.DataGridViewRow[])Common.ClrUtils.UnWrapArray(array));
			}
			else {
				_array = new System.Windows.Forms.DataGridViewRow[] { (System.Windows.Forms.DataGridViewRow)array.Unwrap() };
			}
		}
		~DataGridViewRowArray() {
			_array = null;
		}

		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array. The same rule holds for
		/// the other three conversions.
		/// </summary>
		public static implicit operator DataGridViewRowArray(System.Windows.Forms.DataGridViewRow[] array) {
			if (array == null) {
				return null;
			}
			return new DataGridViewRowArray(array);
		}
		public static implicit operator System.Windows.Forms.DataGridViewRow[](DataGridViewRowArray array) {
			if (array == null) {
				return null;
			}
			// Returns the backing array itself, so changes made through the result and through the
			// wrapper affect the same storage.
			return array._array;
		}
		public static implicit operator DataGridViewRowArray(ClrObject array) {
			if (array == null) {
				return null;
			}
			return new DataGridViewRowArray(array);
		}
		/// <summary>
		/// The wrapper itself, not its raw array, is what goes into the new ClrObject.
		/// </summary>
		public static implicit operator ClrObject(DataGridViewRowArray array) {
			if (array == null) {
				return null;
			}
			return new ClrObject(array);
		}

		/// <summary>
		/// Each member carries its own dispatch id, numbered 0 to 82. Callers that bind by these
		/// numbers depend on them staying fixed.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize {
			get {
				return _array.IsFixedSize;
			}
		}
		[DispId(1)]
		public bool IsReadOnly {
			get {
				return _array.IsReadOnly;
			}
		}
		[DispId(2)]
		public bool IsSynchronized {
			get {
				return _array.IsSynchronized;
			}
		}
		[DispId(3)]
		public Int32 Length {
			get {
				return _array.Length;
			}
		}
		[DispId(4)]
		public Int64 LongLength {
			get {
				return _array.Length;
			}
		}
		[DispId(5)]
		public Int32 Rank {
			get {
				// The backing field is a one-dimensional array, so this is 1. GetLength and the
				// bound methods accept only dimension 0, and the two- and three-index GetValue and
				// SetValue overloads are rejected by System.Array with an ArgumentException.
				return _array.Rank;
			}
		}
		[DispId(6)]
		public object SyncRoot {
			get {
				return _array.SyncRoot;
			}
		}
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				// Same lock object as SyncRoot, but returned as a ClrObject for callers that need
				// the wrapped form.
				return Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		[DispId(8)]
		public VallaRel.Windows.Forms.DataGridViewRow this[Int32 Index] {
			// Both accessors use the Int32 overloads. Note that SetValue takes the value first and
			// the index second.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		[DispId(9)]
		public Int32 BinarySearch(
			VallaRel.Windows.Forms.DataGridViewRow value
		) {
			// The array must already be sorted for the default comparison, with the elements
			// supplying it. When no match is found the result is negative. For example, a value
			// that would belong after all 3 elements returns ~3, which is -4.
			return System.Array.BinarySearch(_array, (System.Windows.Forms.DataGridViewRow)value);
		}
		[DispId(10)]
		public Int32 BinarySearch(
			VallaRel.Windows.Forms.DataGridViewRow value,
			VallaRel.Collections.IComparer comparer
		) {
			// A null wrapper comparer passes null, so System.Array falls back to its default
			// comparison. Otherwise the comparer's AsObject is used.
			return System.Array.BinarySearch(_array, (System.Windows.Forms.DataGridViewRow)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public Int32 BinarySearch(
			Int32 index,
			Int32 length,
			VallaRel.Windows.Forms.DataGridViewRow value
		) {
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridViewRow)value);
		}
		[DispId(12)]
		public Int32 BinarySearch(
			Int32 index,
			Int32 length,
			VallaRel.Windows.Forms.DataGridViewRow value,
			VallaRel.Collections.IComparer comparer
		) {
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridViewRow)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(13)]
		public void Clear(
			Int32 index,
			Int32 length
		) {
			// Sets `length` slots starting at `index` to null. The array keeps its length.
			System.Array.Clear(_array, index, length);
		}
		[DispId(14)]
		public VallaRel.Windows.Forms.DataGridViewRowArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new DataGridViewRowArray((System.Windows.Forms.DataGridViewRow[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(
			Int32 sourceIndex,
			Array destinationArray,
			Int32 destinationIndex,
			Int32 length
		) {
			// Unlike Copy, either the whole range is copied or the destination is left unchanged
			// if the copy fails partway.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(
			Array destinationArray,
			Int32 length
		) {
			// Copies `length` elements from index 0 of the backing array into index 0 of the
			// destination.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(
			Array destinationArray,
			Int64 length
		) {
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(
			Int32 sourceIndex,
			Array destinationArray,
			Int32 destinationIndex,
			Int32 length
		) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(
			Int64 sourceIndex,
			Array destinationArray,
			Int64 destinationIndex,
			Int64 length
		) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(
			Array array,
			Int32 index
		) {
			// Writes every element into `array` starting at `index`. The destination needs room
			// for Length elements from that point.
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(
			Array array,
			Int64 index
		) {
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			// The enumerator is created over whatever array `_array` holds at the time of the
			// call.
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[DispId(23)]
		public ICloneable AsICloneable() {
			return Common.ClrUtils.Wrap<ICloneable>(_array);
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList() {
			return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() {
			return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		[DispId(26)]
		public Int32 GetLength(
			Int32 dimension
		) {
			return _array.GetLength(dimension);
		}
		[DispId(27)]
		public Int64 GetLongLength(
			Int32 dimension
		) {
			return _array.GetLongLength(dimension);
		}
		[DispId(28)]
		public Int32 GetLowerBound(
			Int32 dimension
		) {
			return _array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public Int32 GetUpperBound(
			Int32 dimension
		) {
			return _array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			Int32 index
		) {
			// Array.GetValue returns object, so the value is first cast to the framework row type
			// and then converted to the wrapper row type.
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue(index);
		}
		[DispId(31)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			Int64 index
		) {
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue(index);
		}
		[DispId(32)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			VallaRel.Int32Array indices
		) {
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue((Int32[])indices);
		}
		[DispId(33)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			VallaRel.Int64Array indices
		) {
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue((Int64[])indices);
		}
		[DispId(34)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			Int32 index1,
			Int32 index2
		) {
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			Int64 index1,
			Int64 index2
		) {
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			Int32 index1,
			Int32 index2,
			Int32 index3
		) {
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public VallaRel.Windows.Forms.DataGridViewRow GetValue(
			Int64 index1,
			Int64 index2,
			Int64 index3
		) {
			return (VallaRel.Windows.Forms.DataGridViewRow)(System.Windows.Forms.DataGridViewRow)_array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public Int32 IndexOf(
			VallaRel.Windows.Forms.DataGridViewRow value
		) {
			// Returns -1 when no element equals `value`, since the array's lower bound is 0.
			return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewRow)value);
		}
		[DispId(39)]
		public Int32 IndexOf(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int32 startIndex
		) {
			// Searches from `startIndex` to the end of the array.
			return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewRow)value, startIndex);
		}
		[DispId(40)]
		public Int32 IndexOf(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int32 startIndex,
			Int32 count
		) {
			return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewRow)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize() {
			// Array.Initialize runs constructors only for value-type elements, so on this array of
			// rows it changes nothing.
			_array.Initialize();
		}
		[DispId(42)]
		public Int32 LastIndexOf(
			VallaRel.Windows.Forms.DataGridViewRow value
		) {
			return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewRow)value);
		}
		[DispId(43)]
		public Int32 LastIndexOf(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int32 startIndex
		) {
			// Searches backward from `startIndex` toward index 0.
			return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewRow)value, startIndex);
		}
		[DispId(44)]
		public Int32 LastIndexOf(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int32 startIndex,
			Int32 count
		) {
			return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewRow)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse() {
			// Reverses in place. For example, rows [a, b, c] become [c, b, a].
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(
			Int32 index,
			Int32 length
		) {
			System.Array.Reverse(_array, index, length);
		}
		[DispId(47)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int32 index
		) {
			// The wrapper row is cast back to the framework row before it is stored.
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, index);
		}
		[DispId(48)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int64 index
		) {
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, index);
		}
		[DispId(49)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			VallaRel.Int32Array indices
		) {
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, (Int32[])indices);
		}
		[DispId(50)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			VallaRel.Int64Array indices
		) {
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, (Int64[])indices);
		}
		[DispId(51)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int32 index1,
			Int32 index2
		) {
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int64 index1,
			Int64 index2
		) {
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int32 index1,
			Int32 index2,
			Int32 index3
		) {
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(
			VallaRel.Windows.Forms.DataGridViewRow value,
			Int64 index1,
			Int64 index2,
			Int64 index3
		) {
			_array.SetValue((System.Windows.Forms.DataGridViewRow)value, index1, index2, index3);
		}
		[DispId(55)]
		public void Sort() {
			// Sorts in place using the default comparison, with the elements supplying it.
			System.Array.Sort(_array);
		}
		[DispId(56)]
		public void Sort(
			Array keys,
			Array items
		) {
			// Sorts only the two arrays passed in, reordering `items` to match `keys`. The backing
			// array is not touched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(
			VallaRel.Collections.IComparer comparer
		) {
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(
			Array keys,
			Array items,
			VallaRel.Collections.IComparer comparer
		) {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(
			Int32 index,
			Int32 length
		) {
			System.Array.Sort(_array, index, length);
		}
		[DispId(60)]
		public void Sort(
			Array keys,
			Array items,
			Int32 index,
			Int32 length
		) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(
			Int32 index,
			Int32 length,
			VallaRel.Collections.IComparer comparer
		) {
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(
			Array keys,
			Array items,
			Int32 index,
			Int32 length,
			VallaRel.Collections.IComparer comparer
		) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(63)]
		public new Type GetType() {
			// Hides object.GetType so callers see the type of the wrapped array. GetWrappedType
			// reports the wrapper's own type instead.
			return _array.GetType();
		}
		[DispId(64)]
		public object Unwrap() {
			// Hands out the backing array itself, not a copy.
			return (System.Windows.Forms.DataGridViewRow[])_array;
		}
		[DispId(65)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_array);
		}
		[DispId(66)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_array);
		}
		[DispId(67)]
		public Array AsArray() {
			return (System.Array)_array;
		}
		[DispId(68)]
		public void Resize(
			int newSize
		) {
			// Array.Resize allocates a new array, copies the overlapping elements and stores it
			// back through ref. Growing from 3 to 5 leaves slots 3 and 4 null, and shrinking drops
			// the tail. Arrays obtained earlier through Unwrap, AsArray or the implicit conversion
			// keep pointing at the old array.
			System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public Type GetWrappedType() {
			// base.GetType bypasses the hiding GetType above and reports the wrapper class itself.
			return base.GetType();
		}
		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			// The read-only collection is a view over the current backing array, so later SetValue
			// calls show through it. After a Resize it still views the old array.
			return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[DispId(71)]
		public bool Exists(
			VallaRel.GenericPredicate match
		) {
			// The predicate is unwrapped and cast again for every element. If the unwrapped object
			// is not a Predicate over framework rows, the cast throws InvalidCastException on the
			// first element. An empty array returns false without touching `match`.
			return System.Array.Exists(_array, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(72)]
		public VallaRel.Windows.Forms.DataGridViewRow Find(
			VallaRel.GenericPredicate match
		) {
			// When nothing matches, System.Array.Find returns null before the conversion to the
			// wrapper row type.
			return (VallaRel.Windows.Forms.DataGridViewRow)System.Array.Find(_array, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(73)]
		public VallaRel.Windows.Forms.DataGridViewRowArray FindAll(
			VallaRel.GenericPredicate match
		) {
			// The explicit cast runs the implicit conversion from a row array, so the matches get
			// a new wrapper over a new array. No matches gives a wrapper over an empty array, not
			// null.
			return (VallaRel.Windows.Forms.DataGridViewRowArray)System.Array.FindAll(_array, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(74)]
		public int FindIndex(
			VallaRel.GenericPredicate match
		) {
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(75)]
		public int FindIndex(
			int startIndex,
			VallaRel.GenericPredicate match
		) {
			// Searches from `startIndex` to the end of the array.
			return System.Array.FindIndex(_array, startIndex, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(76)]
		public int FindIndex(
			int startIndex,
			int count,
			VallaRel.GenericPredicate match
		) {
			// Searches `count` elements starting at `startIndex`. For example, a start of 2 and a
			// count of 3 checks indices 2, 3 and 4.
			return System.Array.FindIndex(_array, startIndex, count, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(77)]
		public VallaRel.Windows.Forms.DataGridViewRow FindLast(
			VallaRel.GenericPredicate match
		) {
			// Scans from the end, so it returns the match with the highest index.
			return (VallaRel.Windows.Forms.DataGridViewRow)System.Array.FindLast(_array, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(78)]
		public int FindLastIndex(
			VallaRel.GenericPredicate match
		) {
			return System.Array.FindLastIndex(_array, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(79)]
		public int FindLastIndex(
			int startIndex,
			VallaRel.GenericPredicate match
		) {
			// Searches backward from `startIndex` toward index 0 and returns -1 if nothing
			// matches.
			return System.Array.FindLastIndex(_array, startIndex, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(80)]
		public int FindLastIndex(
			int startIndex,
			int count,
			VallaRel.GenericPredicate match
		) {
			// Searches backward over `count` elements ending at `startIndex`. For example, a start
			// of 5 and a count of 3 checks indices 5, 4 and 3.
			return System.Array.FindLastIndex(_array, startIndex, count, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(81)]
		public void ForEach(
			VallaRel.GenericAction action
		) {
			// The action runs once per element in index order, and the unwrap and cast are
			// repeated on each call.
			System.Array.ForEach(_array, (System.Windows.Forms.DataGridViewRow a) => {
				((System.Action<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(action))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
		[DispId(82)]
		public bool TrueForAll(
			VallaRel.GenericPredicate match
		) {
			// An empty array returns true without calling `match`. Otherwise the scan stops at the
			// first element that fails.
			return System.Array.TrueForAll(_array, (System.Windows.Forms.DataGridViewRow a) => {
				return ((System.Predicate<System.Windows.Forms.DataGridViewRow>)Common.ClrUtils.UnwrapObject(match))((System.Windows.Forms.DataGridViewRow)a);
			});
		}
	}
}
