/*
 * Wraps an array of WPF path figures so that COM clients can reach the members of System.Array
 * through fixed dispatch identifiers. Nearly every member forwards to one private array field,
 * converting between the wrapper PathFigure type and the WPF PathFigure at each call. The implicit
 * conversions and the constructors that take an array keep that same array instance rather than
 * copying it, so writes through any of them are visible in all the others. Resize is the one
 * member that swaps the field for a new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Media;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using MediaPathFigure = System.Windows.Media.PathFigure;

namespace VallaRel.Windows.Media {
	/// <summary>
	/// COM version of System.Windows.Media.PathFigure[]
	/// </summary>
	public class PathFigureArray : IClrObject {
		/// <summary>
		/// The backing array is single-dimensional, so Rank is always 1 and only dimension 0 is
		/// valid wherever a dimension is asked for.
		/// </summary>
		private MediaPathFigure[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a path figure array; a null
		/// argument leaves the field null.
		/// </summary>
		public PathFigureArray(System.Array array) {
			_array = (MediaPathFigure[])array;
		}

		public PathFigureArray(MediaPathFigure[] array) {
			_array = array;
		}

		/// <summary>
		/// Every slot starts out null, and a negative capacity throws OverflowException.
		/// </summary>
		public PathFigureArray(int Capacity) {
			_array = new MediaPathFigure[Capacity];
		}

		/// <summary>
		/// There are three cases. An object that unwraps to another wrapper shares that wrapper's
		/// backing array. An array is unwrapped through ClrUtils. Any other value is treated as a
		/// single figure and placed in a one-element array.
		/// </summary>
		public PathFigureArray(ClrObject array) {
			if (array.Unwrap() is PathFigureArray) {
				_array = (array.Unwrap() as PathFigureArray)._array;
			} else if (array.IsArray) {
				_array = (MediaPathFigure[])ClrUtils.UnWrapArray(array);
			} else {
				_array = new MediaPathFigure[] {(MediaPathFigure)array.Unwrap()};
			}
		}
		~PathFigureArray() {
			_array = null;
		}

		#region CLIE

		#region CLICast

		/// <summary>
		/// The wrapper keeps the caller's array instead of a copy, so later edits to either one
		/// show in both.
		/// </summary>
		public static implicit operator PathFigureArray(MediaPathFigure[] array) {
			if (array == null) return null;
			return new PathFigureArray(array);
		}

		/// <summary>
		/// This returns the live backing array, not a snapshot.
		/// </summary>
		public static implicit operator MediaPathFigure[](PathFigureArray array) {
			if (array == null) return null;
			return array._array;
		}

		public static implicit operator PathFigureArray(ClrObject array) {
			if (array == null) return null;
			return new PathFigureArray(array);
		}

		/// <summary>
		/// When a ClrObject built here is passed back to the ClrObject constructor, its first
		/// branch lets it reuse the same backing array instead of nesting it as one element.
		/// </summary>
		public static implicit operator ClrObject(PathFigureArray array) {
			if (array == null) return null;
			return new ClrObject(array);
		}

		#endregion
		#region CLIProperty

		/// <summary>
		/// For an array this is always true: elements can be replaced, but only Resize changes the
		/// count.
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
		public int Length {
			get {
				return _array.Length;
			}
		}

		/// <summary>
		/// The int Length is widened here, so the value never goes beyond the int range.
		/// </summary>
		[DispId(4)]
		public long LongLength {
			get {
				return _array.Length;
			}
		}

		[DispId(5)]
		public int Rank {
			get {
				return _array.Rank;
			}
		}

		[DispId(6)]
		public object SyncRoot {
			get {
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// This exposes the same lock object as SyncRoot, wrapped for callers that need a
		/// ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return _array.SyncRoot.AsClrObject();
			}
		}

		/// <summary>
		/// The indexer goes through GetValue and SetValue, so an index outside 0 to Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public PathFigure this[int Index] {
			get {
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}

		#endregion
		#region CLIMethods

		/// <summary>
		/// The array must already be sorted by the same ordering. When the value is missing, the
		/// result is the bitwise complement of its insertion point, so -3 means it belongs at index
		/// 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(PathFigure value) {
			return System.Array.BinarySearch(_array, (MediaPathFigure)value);
		}

		[DispId(10)]
		public int BinarySearch(PathFigure value, VallaRel.Collections.IComparer comparer) {
			// A null comparer passes null through, which makes Array use its default comparer.
			return System.Array.BinarySearch(_array, (object)(MediaPathFigure)value, comparer?.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, PathFigure value) {
			return System.Array.BinarySearch(_array, index, length, (MediaPathFigure)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, PathFigure value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch(_array, index, length, (object)(MediaPathFigure)value, comparer?.AsObject);
		}

		/// <summary>
		/// Slots from index to index+length-1 are set to null; the length stays the same.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public PathFigureArray Clone() {
			// A null backing array gives a clone whose backing array is also null.
			return new PathFigureArray((MediaPathFigure[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// Unlike Copy, ConstrainedCopy either copies everything or leaves the destination
			// unchanged when it fails.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// Copying starts at index 0 of both arrays.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable() {
			// The backing array itself, not a copy, is handed to ClrUtils.Wrap.
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList() {
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		[DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public PathFigure GetValue(int index) {
			return (PathFigure)(MediaPathFigure)_array.GetValue(index);
		}

		[DispId(31)]
		public PathFigure GetValue(long index) {
			return (PathFigure)(MediaPathFigure)_array.GetValue(index);
		}

		/// <summary>
		/// An array of indices must have exactly one entry here; any other count throws
		/// ArgumentException.
		/// </summary>
		[DispId(32)]
		public PathFigure GetValue(Int32Array indices) {
			return (PathFigure)(MediaPathFigure)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public PathFigure GetValue(Int64Array indices) {
			return (PathFigure)(MediaPathFigure)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// The backing array has rank 1, so Array.GetValue with two or three indices throws
		/// ArgumentException.
		/// </summary>
		[DispId(34)]
		public PathFigure GetValue(int index1, int index2) {
			return (PathFigure)(MediaPathFigure)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public PathFigure GetValue(long index1, long index2) {
			return (PathFigure)(MediaPathFigure)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public PathFigure GetValue(int index1, int index2, int index3) {
			return (PathFigure)(MediaPathFigure)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public PathFigure GetValue(long index1, long index2, long index3) {
			return (PathFigure)(MediaPathFigure)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(PathFigure value) {
			return System.Array.IndexOf(_array, (MediaPathFigure)value);
		}

		[DispId(39)]
		public int IndexOf(PathFigure value, int startIndex) {
			// The search runs forward from startIndex to the end and returns -1 when nothing
			// matches.
			return System.Array.IndexOf(_array, (MediaPathFigure)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(PathFigure value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (MediaPathFigure)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize() {
			// For an array of reference types such as path figures, Array.Initialize does nothing.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(PathFigure value) {
			return System.Array.LastIndexOf(_array, (MediaPathFigure)value);
		}

		[DispId(43)]
		public int LastIndexOf(PathFigure value, int startIndex) {
			// The search runs backward from startIndex toward 0. For example, startIndex 3
			// examines indices 3, 2, 1 and 0.
			return System.Array.LastIndexOf(_array, (MediaPathFigure)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(PathFigure value, int startIndex, int count) {
			// Here count elements are checked, ending at startIndex. For example, startIndex 3
			// with count 2 examines indices 3 and then 2.
			return System.Array.LastIndexOf(_array, (MediaPathFigure)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length) {
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(PathFigure value, int index) {
			_array.SetValue((MediaPathFigure)value, index);
		}

		[DispId(48)]
		public void SetValue(PathFigure value, long index) {
			_array.SetValue((MediaPathFigure)value, index);
		}

		[DispId(49)]
		public void SetValue(PathFigure value, Int32Array indices) {
			_array.SetValue((MediaPathFigure)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(PathFigure value, Int64Array indices) {
			_array.SetValue((MediaPathFigure)value, (long[])indices);
		}

		/// <summary>
		/// Setting a value with several indices fails with ArgumentException for the same rank-1
		/// reason as the matching GetValue overloads.
		/// </summary>
		[DispId(51)]
		public void SetValue(PathFigure value, int index1, int index2) {
			_array.SetValue((MediaPathFigure)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(PathFigure value, long index1, long index2) {
			_array.SetValue((MediaPathFigure)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(PathFigure value, int index1, int index2, int index3) {
			_array.SetValue((MediaPathFigure)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(PathFigure value, long index1, long index2, long index3) {
			_array.SetValue((MediaPathFigure)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort() {
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items) {
			// This sorts the caller's keys and reorders items to match; the wrapped array is not
			// used. The other keys/items overloads do the same.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)_array, comparer?.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer?.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)_array, index, length, comparer?.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer?.AsObject);
		}

		/// <summary>
		/// This hides object.GetType only for callers that see the static type PathFigureArray. It
		/// reports the type of the backing array, while GetWrappedType reports the type of the
		/// wrapper.
		/// </summary>
		[DispId(63)]
		public new Type GetType() {
			return (Type)_array.GetType();
		}

		[DispId(64)]
		public object Unwrap() {
			return _array;
		}

		/// <summary>
		/// The pointer is taken from the backing array, not from this wrapper.
		/// </summary>
		[DispId(65)]
		public IntPtr AsPointer() {
			return _array.AsPointer();
		}

		[DispId(66)]
		public ClrObject AsClrObject() {
			return _array.AsClrObject();
		}

		[DispId(67)]
		public Array AsArray() {
			return (Array)(System.Array)_array;
		}

		/// <summary>
		/// Array.Resize allocates a new array and copies the elements into it. For example, going
		/// from length 3 to 5 keeps elements 0 to 2 and leaves 3 and 4 null, while going to 2 drops
		/// the last one. Arrays handed out earlier by Unwrap or the implicit conversion still point
		/// to the old array afterwards.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() {
			// The read-only collection is a view over the current backing array, so later SetValue
			// calls show through it, but a later Resize does not.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// Inside the lambda, match is unwrapped and cast to Predicate<MediaPathFigure> on each
			// element. A delegate of another type throws InvalidCastException at the first
			// element, and an empty array never casts at all.
			return System.Array.Exists(_array, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(72)]
		public PathFigure Find(GenericPredicate match) {
			return (PathFigure)System.Array.Find(_array, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(73)]
		public PathFigureArray FindAll(GenericPredicate match) {
			// The matches go into a new array, which the implicit conversion then wraps. No match
			// yields an empty array, not null.
			return (PathFigureArray)System.Array.FindAll(_array, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			// The search runs from startIndex to the end; the result is -1 when no element
			// matches.
			return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(77)]
		public PathFigure FindLast(GenericPredicate match) {
			return (PathFigure)System.Array.FindLast(_array, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			// The search runs backward from startIndex down to index 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action) {
			// The action is unwrapped and cast on each element, and the elements are visited in
			// index order.
			System.Array.ForEach(_array, (a) => ((System.Action<MediaPathFigure>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			// An empty array returns true without calling the predicate.
			return System.Array.TrueForAll(_array, (a) => ((System.Predicate<MediaPathFigure>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		#endregion

		#endregion
	}
}
