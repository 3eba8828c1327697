/*
 * Wraps a one-dimensional array of System.Drawing.Design.ToolboxItem so it can be exposed through
 * IClrObject with numbered DispId members. Every property and method forwards to the single
 * private field _array, mostly through static System.Array helpers, converting ToolboxItem values
 * and comparer, predicate or action wrappers at the boundary. The implicit conversions let callers
 * pass raw arrays, ClrObject values or this wrapper interchangeably. The conversions to and from
 * ToolboxItem[] share the same array rather than copying it, so writes through either side are
 * seen by the other. Apart from the constructors and the finalizer, Resize is the only member that
 * replaces _array.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Common;
using System;
using System.Drawing.Design;
// Attributes
using System.Runtime.InteropServices;

#pragma warning disable CA2200
#pragma warning disable CS1591
namespace VallaRel.Drawing.Design
{
	public class ToolboxItemArray: IClrObject {
		// constructors
		private System.Drawing.Design.ToolboxItem[] _array;
		/// <summary>
		/// Casts rather than copies, so the wrapper shares the caller's array; an argument that is
		/// not a ToolboxItem[] (or an array of a type derived from ToolboxItem) throws
		/// InvalidCastException, and null leaves _array null.
		/// </summary>
		public ToolboxItemArray(System.Array array) {
			this._array = (System.Drawing.Design.ToolboxItem[])array;
		}
		/// <summary>
		/// Stores the reference as given, so later element writes by the caller and by this wrapper
		/// affect the same storage.
		/// </summary>
		public ToolboxItemArray(System.Drawing.Design.ToolboxItem[] array) {
			this._array = array;
		}
		/// <summary>
		/// Allocates a fresh array whose Capacity slots all start as null; a negative Capacity
		/// throws OverflowException.
		/// </summary>
		public ToolboxItemArray(int Capacity) {
			this._array = new System.Drawing.Design.ToolboxItem[Capacity];
		}
		public ToolboxItemArray(ClrObject array) {
			// Three cases, checked in order: a ClrObject holding another ToolboxItemArray shares
			// that wrapper's array, one reporting IsArray is converted through
			// ClrUtils.UnWrapArray and cast, and anything else is treated as a single item and
			// placed in a new one-element array.
			if (array.Unwrap() is ToolboxItemArray) {
				this._array = (array.Unwrap() as ToolboxItemArray)._array;
			} else if (array.IsArray) {
				this._array = (System.Drawing.Design.ToolboxItem[])ClrUtils.UnWrapArray((object)array);
			} else {
				this._array = new System.Drawing.Design.ToolboxItem[] {(System.Drawing.Design.ToolboxItem)array.Unwrap()};
			}
		}
		//finalizer
		~ToolboxItemArray() {
			this._array = null;
		}
		//implicit operators
		public static implicit operator ToolboxItemArray(System.Drawing.Design.ToolboxItem[] array) {
			// Null stays null instead of becoming a wrapper around a null array; otherwise the new
			// wrapper shares the given array.
			if (array == null)
				return (ToolboxItemArray)null;
			else
				return new ToolboxItemArray(array);
		}
		/// <summary>
		/// Hands back the wrapped array itself, not a copy, so the caller can change elements this
		/// wrapper sees; after Resize it returns the replacement array.
		/// </summary>
		public static implicit operator System.Drawing.Design.ToolboxItem[](ToolboxItemArray array) {
			if (array == null)
				return (System.Drawing.Design.ToolboxItem[])null;
			else
				return array._array;
		}
		/// <summary>
		/// A non-null value goes through the ClrObject constructor and its three cases.
		/// </summary>
		public static implicit operator ToolboxItemArray(ClrObject array) {
			if (array == (ClrObject)null)
				return (ToolboxItemArray)null;
			else
				return new ToolboxItemArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object, not _array, whereas AsClrObject wraps the underlying array.
		/// </summary>
		public static implicit operator ClrObject(ToolboxItemArray array) {
			if (array == null)
				return (ClrObject)null;
			else
				return new ClrObject((object)array);
		}
		//properties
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
		[DispId(4)]
		public long LongLength {
			// Widens the int Length, so it always equals Length.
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
		/// Same lock object as SyncRoot, returned through ClrUtils.AsClrObject for callers that
		/// need a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		[DispId(8)]
		public ToolboxItem this[int Index] {
			get {
				return (ToolboxItem)GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}
		[DispId(9)]
		public int BinarySearch(ToolboxItem value) {
			// The array must already be sorted by the default comparer; a hit returns its index
			// and a miss returns the bitwise complement of the insertion point, for example ~3,
			// which is -4, when the value sorts after every item of a three-element array.
			return System.Array.BinarySearch<System.Drawing.Design.ToolboxItem>(this._array, (System.Drawing.Design.ToolboxItem)value);
		}
		[DispId(10)]
		public int BinarySearch(ToolboxItem value, IComparer comparer) {
			// A null comparer is passed on as null, which makes System.Array use the default
			// comparison; otherwise the wrapper's AsObject supplies the comparer handed to the
			// runtime.
			return System.Array.BinarySearch((System.Array)this._array, (object)(System.Drawing.Design.ToolboxItem)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, ToolboxItem value) {
			// Searches only index through index + length - 1, which must lie inside the array; a
			// miss's complement is a position in the whole array, not relative to index.
			return System.Array.BinarySearch<System.Drawing.Design.ToolboxItem>(this._array, index, length, (System.Drawing.Design.ToolboxItem)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, ToolboxItem value, IComparer comparer) {
			return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Drawing.Design.ToolboxItem)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(13)]
		public void Clear(int index, int length) {
			// Sets length elements from index onward to null; the range must fit, so index 2 with
			// length 3 on a four-element array throws.
			System.Array.Clear((System.Array)this._array, index, length);
		}
		[DispId(14)]
		public ToolboxItemArray Clone() {
			// Array.Clone makes a shallow copy, so the new wrapper owns its own array but holds
			// the same ToolboxItem objects; a null _array yields a wrapper around null.
			return new ToolboxItemArray((System.Drawing.Design.ToolboxItem[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// Unlike Copy, either every element is copied or the destination is left unchanged,
			// and the element types must match without conversion.
			System.Array.ConstrainedCopy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// Copies from index 0 of this array into index 0 of the destination.
			System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			// Writes into the given array starting at index, which needs at least Length slots
			// from there.
			this._array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			this._array.CopyTo((System.Array)array, index);
		}
		[DispId(22)]
		public IEnumerator AsIEnumerator() {
			// The enumerator walks the array held at the time of the call, so it does not follow a
			// later Resize.
			return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
		}
		[DispId(23)]
		public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(this._array);
		}
		[DispId(24)]
		public IList AsIList() {
			// The array is fixed-size, so writes through the list's indexer reach _array but Add
			// and Remove throw NotSupportedException.
			return ClrUtils.Wrap<IList>(this._array);
		}
		[DispId(25)]
		public ICollection AsICollection() {
			return ClrUtils.Wrap<ICollection>(this._array);
		}
		[DispId(26)]
		public int GetLength(int dimension) {
			// dimension must be 0 for this one-dimensional array; any other value throws
			// IndexOutOfRangeException.
			return this._array.GetLength(dimension);
		}
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return this._array.GetLongLength(dimension);
		}
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return this._array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			// Returns Length - 1, so an empty array gives -1.
			return this._array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public ToolboxItem GetValue(int index) {
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue(index);
		}
		[DispId(31)]
		public ToolboxItem GetValue(long index) {
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue(index);
		}
		[DispId(32)]
		public ToolboxItem GetValue(Int32Array indices) {
			// indices must have exactly Rank entries, here one; a longer or shorter array throws
			// ArgumentException.
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue((int[])indices);
		}
		[DispId(33)]
		public ToolboxItem GetValue(Int64Array indices) {
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue((long[])indices);
		}
		[DispId(34)]
		public ToolboxItem GetValue(int index1, int index2) {
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue(index1, index2);
		}
		[DispId(35)]
		public ToolboxItem GetValue(long index1, long index2) {
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue(index1, index2);
		}
		[DispId(36)]
		public ToolboxItem GetValue(int index1, int index2, int index3) {
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public ToolboxItem GetValue(long index1, long index2, long index3) {
			return (ToolboxItem)(System.Drawing.Design.ToolboxItem)this._array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public int IndexOf(ToolboxItem value) {
			// Matches by the default equality of ToolboxItem and returns -1 when nothing matches;
			// a null value finds the first null slot.
			return System.Array.IndexOf<System.Drawing.Design.ToolboxItem>(this._array, (System.Drawing.Design.ToolboxItem)value);
		}
		[DispId(39)]
		public int IndexOf(ToolboxItem value, int startIndex) {
			return System.Array.IndexOf<System.Drawing.Design.ToolboxItem>(this._array, (System.Drawing.Design.ToolboxItem)value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(ToolboxItem value, int startIndex, int count) {
			return System.Array.IndexOf<System.Drawing.Design.ToolboxItem>(this._array, (System.Drawing.Design.ToolboxItem)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize() {
			this._array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(ToolboxItem value) {
			return System.Array.LastIndexOf<System.Drawing.Design.ToolboxItem>(this._array, (System.Drawing.Design.ToolboxItem)value);
		}
		[DispId(43)]
		public int LastIndexOf(ToolboxItem value, int startIndex) {
			// Searches backward from startIndex toward 0, so startIndex 4 checks elements 4, 3, 2,
			// 1 and 0 in that order.
			return System.Array.LastIndexOf<System.Drawing.Design.ToolboxItem>(this._array, (System.Drawing.Design.ToolboxItem)value, startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(ToolboxItem value, int startIndex, int count) {
			// count runs backward from startIndex, covering startIndex - count + 1 through
			// startIndex.
			return System.Array.LastIndexOf<System.Drawing.Design.ToolboxItem>(this._array, (System.Drawing.Design.ToolboxItem)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse((System.Array)this._array);
		}
		[DispId(46)]
		public void Reverse(int index, int length) {
			System.Array.Reverse((System.Array)this._array, index, length);
		}
		[DispId(47)]
		public void SetValue(ToolboxItem value, int index) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, index);
		}
		[DispId(48)]
		public void SetValue(ToolboxItem value, long index) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, index);
		}
		[DispId(49)]
		public void SetValue(ToolboxItem value, Int32Array indices) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(ToolboxItem value, Int64Array indices) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(ToolboxItem value, int index1, int index2) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(ToolboxItem value, long index1, long index2) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(ToolboxItem value, int index1, int index2, int index3) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(ToolboxItem value, long index1, long index2, long index3) {
			this._array.SetValue((System.Drawing.Design.ToolboxItem)value, index1, index2, index3);
		}
		[DispId(55)]
		public void Sort() {
			// Uses Comparer<ToolboxItem>.Default, so the elements must be comparable that way or
			// the runtime throws InvalidOperationException.
			System.Array.Sort<System.Drawing.Design.ToolboxItem>(this._array);
		}
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			// Sorts keys and reorders items to match; _array takes no part in this or the other
			// keys-and-items overloads.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(IComparer comparer) {
			System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort<System.Drawing.Design.ToolboxItem>(this._array, index, length);
		}
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer) {
			System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		//IClrObject
		[DispId(63)]
		public Type GetType() {
			// Hides object.GetType to report the wrapped array's runtime type, while
			// GetWrappedType reports this wrapper's own type through base.GetType.
			return (Type)_array.GetType();
		}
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
		[DispId(67)]
		public Array AsArray() {
			return (Array)((System.Array)this._array);
		}
		[DispId(68)]
		public void Resize(int newSize) {
			// Array.Resize allocates a new array, copies the first min(old, new) elements and
			// stores it back in _array: going from 3 to 5 adds two null slots, going to 2 drops
			// the last, and a negative size throws ArgumentOutOfRangeException; arrays obtained
			// earlier through the conversion or Unwrap still point at the old one.
			System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() {
			// The read-only collection views the current array, so later element writes show
			// through, but a later Resize does not.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// The predicate is unwrapped again for each element and cast to Predicate of
			// ToolboxItem; a wrapped delegate of another type throws InvalidCastException at the
			// first element, and an empty array never calls it.
			return System.Array.Exists(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(72)]
		public ToolboxItem Find(GenericPredicate match) {
			// Returns null when no element matches.
			return (ToolboxItem)System.Array.Find(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(73)]
		public ToolboxItemArray FindAll(GenericPredicate match) {
			// System.Array.FindAll builds a new array of the matches in order, which the implicit
			// conversion wraps, so the result shares only the element objects with this array; no
			// match gives an empty array.
			return (ToolboxItemArray)System.Array.FindAll(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			// Examines count elements forward from startIndex; the range must fit inside the
			// array.
			return System.Array.FindIndex(_array, startIndex, count, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(77)]
		public ToolboxItem FindLast(GenericPredicate match) {
			return (ToolboxItem)System.Array.FindLast(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			// Searches backward from startIndex over count elements.
			return System.Array.FindLastIndex(_array, startIndex, count, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(81)]
		public void ForEach(GenericAction action) {
			// The action is unwrapped as Action of ToolboxItem for each element, visited in index
			// order.
			System.Array.ForEach(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Action<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			// An empty array returns true without calling the predicate.
			return System.Array.TrueForAll(_array, (System.Drawing.Design.ToolboxItem a) => ((System.Predicate<System.Drawing.Design.ToolboxItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
