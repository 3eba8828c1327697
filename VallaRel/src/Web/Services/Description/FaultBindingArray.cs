/*
 * Wraps a FaultBinding[] from System.Web.Services.Description so it can be passed around as an
 * IClrObject. Each member forwards to the framework array or to a static System.Array method.
 * Wrapper FaultBinding values and wrapper Array, IComparer, predicate and action objects are cast
 * or unwrapped to their framework forms on the way in. Implicit operators convert between the
 * wrapper, the raw array and ClrObject, and map null to null. All members share the one _array
 * field, and Resize is the only member that points it at a new array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Web.Services.Description {
	public class FaultBindingArray : IClrObject {

		/// <summary>
		/// Constructors that take an array keep the reference and do not copy it. Writes made
		/// through SetValue, Sort, Reverse or Clear are therefore visible to whoever else holds
		/// that array.
		/// </summary>
		private global::System.Web.Services.Description.FaultBinding[] _array;

		public FaultBindingArray(global::System.Array array) {
			// The explicit cast throws InvalidCastException unless the Array really is a
			// FaultBinding[]. A null argument leaves _array null.
			_array = (global::System.Web.Services.Description.FaultBinding[])array;
		}

		public FaultBindingArray(global::System.Web.Services.Description.FaultBinding[] array) {
			_array = array;
		}

		public FaultBindingArray(int Capacity) {
			_array = new global::System.Web.Services.Description.FaultBinding[Capacity];
		}

		/// <summary>
		/// Three cases are handled. A ClrObject holding another FaultBindingArray shares that
		/// wrapper's array. One reporting IsArray is unwrapped by ClrUtils.UnWrapArray and cast.
		/// Anything else is treated as a single FaultBinding and put in a new one-element array, so
		/// Length is 1.
		/// </summary>
		public FaultBindingArray(ClrObject array) {
			if(array.Unwrap() is FaultBindingArray) {
				_array = (array.Unwrap() as FaultBindingArray)._array;
			} else if(array.IsArray) {
				_array = (global::System.Web.Services.Description.FaultBinding[])ClrUtils.UnWrapArray((object)array);
			} else {
				_array = new global::System.Web.Services.Description.FaultBinding[] { (global::System.Web.Services.Description.FaultBinding)array.Unwrap() };
			}
		}

		~FaultBindingArray() {
			_array = null;
		}

		public static implicit operator FaultBindingArray(global::System.Web.Services.Description.FaultBinding[] array) {
			if(array==null)
				return null;
			return new FaultBindingArray(array);
		}

		/// <summary>
		/// This returns the internal array itself, so changes made through the result also show in
		/// the wrapper.
		/// </summary>
		public static implicit operator global::System.Web.Services.Description.FaultBinding[](FaultBindingArray array) {
			if(array==null)
				return null;
			return array._array;
		}

		public static implicit operator FaultBindingArray(ClrObject array) {
			if(array==null)
				return null;
			return new FaultBindingArray(array);
		}

		/// <summary>
		/// This wraps the wrapper object, not _array, unlike AsClrObject. Converting the result
		/// back takes the first branch of the ClrObject constructor, which shares the same array.
		/// </summary>
		public static implicit operator ClrObject(FaultBindingArray array) {
			if(array==null)
				return null;
			return new ClrObject((object)array);
		}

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
			get {
				// This reads the int Length, widened to long, so it always equals Length.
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

		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// The indexer goes through GetValue and SetValue, so it follows the same casts and bounds
		/// checks.
		/// </summary>
		[DispId(8)]
		public FaultBinding this[int Index] {
			get {
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}

		[DispId(9)]
		public int BinarySearch(FaultBinding value) {
			// The array must already be sorted by the same ordering. A missing value yields the
			// bitwise complement of its insertion point. For example, with three elements all
			// smaller than value, the result is ~3 = -4.
			return global::System.Array.BinarySearch(_array, (global::System.Web.Services.Description.FaultBinding)value);
		}

		[DispId(10)]
		public int BinarySearch(FaultBinding value, IComparer comparer) {
			// A null comparer is passed as null, which makes Array fall back to the default
			// comparison. Otherwise the object from comparer.AsObject is used.
			return global::System.Array.BinarySearch(_array, (object)(global::System.Web.Services.Description.FaultBinding)value, comparer==null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, FaultBinding value) {
			return global::System.Array.BinarySearch(_array, index, length, (global::System.Web.Services.Description.FaultBinding)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, FaultBinding value, IComparer comparer) {
			return global::System.Array.BinarySearch(_array, index, length, (object)(global::System.Web.Services.Description.FaultBinding)value, comparer==null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Elements in the range are set to null, and the length stays the same.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			global::System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public FaultBindingArray Clone() {
			// When _array is null, the ?. yields null and the clone wraps null.
			return new FaultBindingArray((global::System.Web.Services.Description.FaultBinding[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// ConstrainedCopy either copies the whole range or, if the copy fails, leaves the
			// destination unchanged.
			global::System.Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// Both arrays are copied from index 0.
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo((global::System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((global::System.Array)array, index);
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			// The enumerator runs over the live array rather than a snapshot.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public IList AsIList() {
			// The IList view is the same array, so indexed writes reach it. Because arrays are
			// fixed size, Add and Remove throw NotSupportedException.
			return ClrUtils.Wrap<IList>(_array);
		}

		[DispId(25)]
		public ICollection AsICollection() {
			return ClrUtils.Wrap<ICollection>(_array);
		}

		/// <summary>
		/// _array is one-dimensional, so dimension must be 0. Any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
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
			// For a five-element array this returns 4, and for an empty array it returns -1.
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public FaultBinding GetValue(int index) {
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue(index);
		}

		[DispId(31)]
		public FaultBinding GetValue(long index) {
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue(index);
		}

		[DispId(32)]
		public FaultBinding GetValue(Int32Array indices) {
			// The indices array must hold exactly as many entries as Rank, which here means one.
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public FaultBinding GetValue(Int64Array indices) {
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public FaultBinding GetValue(int index1, int index2) {
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public FaultBinding GetValue(long index1, long index2) {
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public FaultBinding GetValue(int index1, int index2, int index3) {
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public FaultBinding GetValue(long index1, long index2, long index3) {
			return (global::System.Web.Services.Description.FaultBinding)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(FaultBinding value) {
			// Elements are matched with Equals, and -1 is returned when none matches.
			return global::System.Array.IndexOf(_array, (global::System.Web.Services.Description.FaultBinding)value);
		}

		[DispId(39)]
		public int IndexOf(FaultBinding value, int startIndex) {
			return global::System.Array.IndexOf(_array, (global::System.Web.Services.Description.FaultBinding)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(FaultBinding value, int startIndex, int count) {
			// The search covers startIndex through startIndex+count-1. For example, startIndex 2
			// and count 3 check positions 2, 3 and 4.
			return global::System.Array.IndexOf(_array, (global::System.Web.Services.Description.FaultBinding)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize() {
			// Array.Initialize only runs constructors for value-type elements. FaultBinding is a
			// class, so the contents do not change.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(FaultBinding value) {
			return global::System.Array.LastIndexOf(_array, (global::System.Web.Services.Description.FaultBinding)value);
		}

		[DispId(43)]
		public int LastIndexOf(FaultBinding value, int startIndex) {
			return global::System.Array.LastIndexOf(_array, (global::System.Web.Services.Description.FaultBinding)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(FaultBinding value, int startIndex, int count) {
			// The search runs backward over count elements ending at startIndex. For example,
			// startIndex 5 and count 3 check positions 5, 4 and 3.
			return global::System.Array.LastIndexOf(_array, (global::System.Web.Services.Description.FaultBinding)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse() {
			global::System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length) {
			global::System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(FaultBinding value, int index) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, index);
		}

		[DispId(48)]
		public void SetValue(FaultBinding value, long index) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, index);
		}

		[DispId(49)]
		public void SetValue(FaultBinding value, Int32Array indices) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(FaultBinding value, Int64Array indices) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(FaultBinding value, int index1, int index2) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(FaultBinding value, long index1, long index2) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(FaultBinding value, int index1, int index2, int index3) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(FaultBinding value, long index1, long index2, long index3) {
			_array.SetValue((object)(global::System.Web.Services.Description.FaultBinding)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort() {
			global::System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items) {
			// This overload never touches _array. It sorts the given items array by the given keys
			// array.
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer) {
			global::System.Array.Sort(_array, comparer==null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) {
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, comparer==null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length) {
			// Only positions index through index+length-1 are sorted in place.
			global::System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer) {
			global::System.Array.Sort(_array, index, length, comparer==null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length, comparer==null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType() {
			// This returns the type of the wrapped array, FaultBinding[]. GetWrappedType instead
			// returns the runtime type of the wrapper class.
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
			return (Array)(global::System.Array)_array;
		}

		[DispId(68)]
		public void Resize(int newSize) {
			// Resize allocates a new array, copies the first min(old, new) elements and stores the
			// new array in _array. For example, growing three elements to five leaves positions 3
			// and 4 null. Arrays handed out earlier through Unwrap, the implicit operator or
			// AsReadOnly keep the old size and contents.
			global::System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() {
			// The read-only collection is a view over the current array. It shows later SetValue
			// changes but not a later Resize.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// Each element test unwraps match again and casts it to Predicate<FaultBinding>. A
			// match holding any other object throws InvalidCastException at the first element
			// tested. On an empty array the predicate is never called.
			return global::System.Array.Exists(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(72)]
		public FaultBinding Find(GenericPredicate match) {
			// The first matching element is returned, or null when nothing matches.
			return (global::System.Web.Services.Description.FaultBinding)global::System.Array.Find(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(73)]
		public FaultBindingArray FindAll(GenericPredicate match) {
			// Array.FindAll always returns a new array, which is empty when nothing matches. The
			// implicit operator then wraps it, so the result is non-null whenever _array is.
			return (global::System.Web.Services.Description.FaultBinding[])global::System.Array.FindAll(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			// The index of the first match is returned, or -1 when there is none.
			return global::System.Array.FindIndex(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return global::System.Array.FindIndex(_array, startIndex, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return global::System.Array.FindIndex(_array, startIndex, count, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(77)]
		public FaultBinding FindLast(GenericPredicate match) {
			return (global::System.Web.Services.Description.FaultBinding)global::System.Array.FindLast(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return global::System.Array.FindLastIndex(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return global::System.Array.FindLastIndex(_array, startIndex, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return global::System.Array.FindLastIndex(_array, startIndex, count, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}

		[DispId(81)]
		public void ForEach(GenericAction action) {
			// The action is unwrapped and cast to Action<FaultBinding> once per element, in index
			// order.
			global::System.Array.ForEach(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				((Action<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(action))(a);
			});
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			// An empty array yields true without calling the predicate.
			return global::System.Array.TrueForAll(_array, delegate (global::System.Web.Services.Description.FaultBinding a) {
				return ((Predicate<global::System.Web.Services.Description.FaultBinding>)ClrUtils.UnwrapObject(match))(a);
			});
		}
	}
}
