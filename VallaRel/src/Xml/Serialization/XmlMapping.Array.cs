/*
 * Wraps a System.Xml.Serialization.XmlMapping array so late-bound COM clients can use it,
 * forwarding calls to the held array through System.Array's instance and static methods.
 * Comparers, predicates and actions arrive as wrapper objects and are turned into CLR objects
 * before they reach System.Array. The only state is _array, held by reference: it is shared with
 * whatever array was passed in, converted from or handed out. Changes made through either side
 * show in both until Resize swaps in a new array. Implicit conversions move between the wrapper,
 * the raw array and ClrObject, and each maps null to null.
 */
using System;

using IntPtr = System.IntPtr;
using CliType = System.Xml.Serialization.XmlMapping;
using CliArray = System.Xml.Serialization.XmlMapping[];
using ArrayType = System.Array;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Serialization {
	public class XmlMappingArray : IClrObject {
		/// <summary>
		/// The wrapped array that most members read or write; Resize is the member that replaces it
		/// with a different instance.
		/// </summary>
		private CliArray _array;

		/// <summary>
		/// Throws InvalidCastException unless the argument is an XmlMapping array, or an array of a
		/// type derived from it, since reference-type arrays are covariant; the array is kept by
		/// reference, not copied.
		/// </summary>
		public XmlMappingArray(ArrayType array) {
			_array = (CliArray)array;
		}

		public XmlMappingArray(CliArray array) {
			_array = array;
		}

		/// <summary>
		/// All slots start as null; a negative capacity throws OverflowException.
		/// </summary>
		public XmlMappingArray(int Capacity) {
			_array = new CliType[Capacity];
		}

		/// <summary>
		/// Tries three cases in order: another wrapper of this type, whose array is then shared
		/// rather than copied; an array-valued object, which is unwrapped and cast; otherwise a
		/// single value, placed in a new one-element array.
		/// </summary>
		public XmlMappingArray(ClrObject array) {
			if (array.Unwrap() is XmlMappingArray) {
				_array = (array.Unwrap() as XmlMappingArray)._array;
				return;
			}
			if (array.IsArray) {
				_array = (CliArray)Common.ClrUtils.UnWrapArray(array);
				return;
			}
			// If the unwrapped value is not an XmlMapping, the cast throws InvalidCastException.
			_array = new[] { (CliType)array.Unwrap() };
		}

		~XmlMappingArray() {
			_array = null;
		}

		/// <summary>
		/// Null maps to null rather than to a wrapper holding null; otherwise the new wrapper
		/// shares the given array.
		/// </summary>
		public static implicit operator XmlMappingArray(CliArray array) {
			if (array == null)
				return null;
			return new XmlMappingArray(array);
		}

		/// <summary>
		/// Hands out the live array itself, so writes to the result show up in this wrapper until
		/// Resize replaces it.
		/// </summary>
		public static implicit operator CliArray(XmlMappingArray array) {
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator XmlMappingArray(ClrObject array) {
			if (array == null)
				return null;
			return new XmlMappingArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object, whereas AsClrObject passes the inner array instead.
		/// </summary>
		public static implicit operator ClrObject(XmlMappingArray array) {
			if (array == null)
				return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// DispId gives each member a fixed dispatch ID for late-bound COM calls, so renumbering
		/// changes what existing callers invoke.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize {
			// For a one-dimensional array this is always true, while IsReadOnly and IsSynchronized
			// are always false.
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

		[DispId(4)]
		public long LongLength {
			get { return _array.Length; }
		}

		[DispId(5)]
		public int Rank {
			get { return _array.Rank; }
		}

		[DispId(6)]
		public object SyncRoot {
			// For an array, SyncRoot is the array itself.
			get { return _array.SyncRoot; }
		}

		[DispId(7)]
		public ClrObject SyncRoot_ {
			get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		/// <summary>
		/// Reads and writes go through GetValue and SetValue; SetValue takes the value before the
		/// index.
		/// </summary>
		[DispId(8)]
		public XmlMapping this[int Index] {
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		[DispId(9)]
		public int BinarySearch(XmlMapping value) {
			// The array must already be sorted by the default comparison; a miss returns the
			// bitwise complement of the insertion point, so searching b in [a, c] returns ~1,
			// which is -2.
			return System.Array.BinarySearch(_array, (CliType)value);
		}

		[DispId(10)]
		public int BinarySearch(XmlMapping value, Collections.IComparer comparer) {
			// A null comparer stays null, which makes Array.BinarySearch use the elements' own
			// IComparable ordering; the cast to object selects the non-generic overload that takes
			// an IComparer.
			return ArrayType.BinarySearch(_array, (object)(CliType)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, XmlMapping value) {
			// Searches only the length elements starting at index, and that range must itself be
			// sorted.
			return System.Array.BinarySearch(_array, index, length, (CliType)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, XmlMapping value, Collections.IComparer comparer) {
			return ArrayType.BinarySearch(_array, index, length, (object)(CliType)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(int index, int length) {
			// Sets the length slots from index onward to null; the array keeps its size.
			ArrayType.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public XmlMappingArray Clone() {
			return new XmlMappingArray((CliArray)_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray,
			int destinationIndex, int length) {
			// Either all length elements are copied, or on failure the destination is left
			// unchanged.
			ArrayType.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex,
				length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// Copies from index 0 of this array into index 0 of the destination.
			ArrayType.Copy(_array, destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			ArrayType.Copy(_array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			ArrayType.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex,
			long length) {
			ArrayType.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index) {
			// The target needs room for Length elements from index onward.
			_array.CopyTo(array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo(array, index);
		}

		[DispId(22)]
		public Collections.IEnumerator AsIEnumerator() {
			return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable() {
			return Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public Collections.IList AsIList() {
			return Common.ClrUtils.Wrap<Collections.IList>(_array);
		}

		[DispId(25)]
		public Collections.ICollection AsICollection() {
			return Common.ClrUtils.Wrap<Collections.ICollection>(_array);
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
		public XmlMapping GetValue(int index) {
			// The raw element is cast back to XmlMapping, so a null slot returns null.
			return (CliType)_array.GetValue(index);
		}

		[DispId(31)]
		public XmlMapping GetValue(long index) {
			return (CliType)_array.GetValue(index);
		}

		[DispId(32)]
		public XmlMapping GetValue(Int32Array indices) {
			return (CliType)_array.GetValue(indices);
		}

		[DispId(33)]
		public XmlMapping GetValue(Int64Array indices) {
			return (CliType)_array.GetValue(indices);
		}

		[DispId(34)]
		public XmlMapping GetValue(int index1, int index2) {
			return (CliType)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public XmlMapping GetValue(long index1, long index2) {
			return (CliType)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public XmlMapping GetValue(int index1, int index2, int index3) {
			return (CliType)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public XmlMapping GetValue(long index1, long index2, long index3) {
			return (CliType)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(XmlMapping value) {
			// Uses Equals on the elements and returns -1 when none matches.
			return System.Array.IndexOf(_array, (CliType)value);
		}

		[DispId(39)]
		public int IndexOf(XmlMapping value, int startIndex) {
			return System.Array.IndexOf(_array, (CliType)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(XmlMapping value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (CliType)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize() {
			// For an array of reference-type elements this has no effect, and existing entries
			// stay as they are.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(XmlMapping value) {
			return System.Array.LastIndexOf(_array, (CliType)value);
		}

		[DispId(43)]
		public int LastIndexOf(XmlMapping value, int startIndex) {
			// Searches backward from startIndex toward the start.
			return System.Array.LastIndexOf(_array, (CliType)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(XmlMapping value, int startIndex, int count) {
			// Looks at count elements ending at startIndex and moves backward: startIndex 5 with
			// count 3 checks indices 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (CliType)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse() {
			ArrayType.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length) {
			// Reverses the length elements starting at index: index 1 and length 3 turn [a, b, c,
			// d, e] into [a, d, c, b, e].
			ArrayType.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(XmlMapping value, int index) {
			_array.SetValue((CliType)value, index);
		}

		[DispId(48)]
		public void SetValue(XmlMapping value, long index) {
			_array.SetValue((CliType)value, index);
		}

		[DispId(49)]
		public void SetValue(XmlMapping value, Int32Array indices) {
			_array.SetValue((CliType)value, indices);
		}

		[DispId(50)]
		public void SetValue(XmlMapping value, Int64Array indices) {
			_array.SetValue((CliType)value, indices);
		}

		[DispId(51)]
		public void SetValue(XmlMapping value, int index1, int index2) {
			_array.SetValue((CliType)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(XmlMapping value, long index1, long index2) {
			_array.SetValue((CliType)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(XmlMapping value, int index1, int index2, int index3) {
			_array.SetValue((CliType)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(XmlMapping value, long index1, long index2, long index3) {
			_array.SetValue((CliType)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort() {
			// Without a comparer, elements are ordered by their IComparable implementation;
			// InvalidOperationException is thrown if they cannot be compared.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort(keys, items);
		}

		[DispId(57)]
		public void Sort(Collections.IComparer comparer) {
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, Collections.IComparer comparer) {
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort(keys, items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, Collections.IComparer comparer) {
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length,
			Collections.IComparer comparer) {
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType() {
			// Hides object.GetType and reports the wrapped array's type, but only when called
			// through this class; GetWrappedType gives the wrapper's own type.
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap() {
			return _array;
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
			return _array;
		}

		[DispId(68)]
		public void Resize(int newSize) {
			// When newSize differs from Length, Array.Resize allocates a new array, copies the
			// common prefix and stores it in _array. Arrays obtained earlier through Unwrap,
			// AsArray or the implicit conversion then no longer track this wrapper. Growing pads
			// with null and shrinking drops the tail.
			ArrayType.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			// The read-only view sits over the current array, so it reflects later SetValue calls
			// but not a Resize.
			return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(
				ArrayType.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// The predicate is unwrapped and cast to a Predicate of the CLR XmlMapping for each
			// element. A wrong delegate type throws InvalidCastException at the first element,
			// while an empty array returns false without touching match.
			return System.Array.Exists(_array, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(72)]
		public XmlMapping Find(GenericPredicate match) {
			// Returns null when no element matches.
			return (XmlMapping)System.Array.Find(_array, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(73)]
		public XmlMappingArray FindAll(GenericPredicate match) {
			// The matches form a new array, which the implicit operator wraps; it does not share
			// storage with this one.
			return (XmlMappingArray)System.Array.FindAll(_array, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			// Checks count elements from startIndex forward.
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(77)]
		public XmlMapping FindLast(GenericPredicate match) {
			return (XmlMapping)System.Array.FindLast(_array, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			// Checks count elements ending at startIndex and moves backward.
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action) {
			// The action is unwrapped to an Action of the CLR XmlMapping and run on each element
			// in index order.
			System.Array.ForEach(_array, a => ((Action<CliType>)Common.ClrUtils.UnwrapObject(action))(a));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			// An empty array returns true.
			return System.Array.TrueForAll(_array, a => ((Predicate<CliType>)Common.ClrUtils.UnwrapObject(match))(a));
		}
	}
}
