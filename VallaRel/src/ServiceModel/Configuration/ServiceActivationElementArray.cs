/*
 * Wraps a one-dimensional array of framework service activation configuration elements so that
 * code using the VallaRel object layer, and COM late binding through the DispId on each public
 * member, can reach it. Constructors and implicit conversions move values between raw arrays,
 * ClrObject handles and this wrapper, and a null source converts to null. Most members forward
 * straight to System.Array or to the array instance. They cast the element type used in the public
 * signatures to and from the framework element type, and turn VallaRel comparer, predicate and
 * action wrappers into framework delegates. The single field _array is the only state: Resize
 * replaces it, while the other members act in place on whatever array it currently holds.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System;
using VallaRel.Collections;

namespace VallaRel.ServiceModel.Configuration {
	public class ServiceActivationElementArray : IClrObject {
		/// <summary>
		/// The wrapped array itself, not a copy; whoever handed it in still sees every write, sort,
		/// clear or reverse made here.
		/// </summary>
		private System.ServiceModel.Configuration.ServiceActivationElement[] _array;
		
		public ServiceActivationElementArray(System.Array array) {
			// The cast through object succeeds only if the runtime type of the array is assignable
			// to the element array type; any other array throws InvalidCastException here.
			_array = (System.ServiceModel.Configuration.ServiceActivationElement[])(object)array;
		}
		
		public ServiceActivationElementArray(System.ServiceModel.Configuration.ServiceActivationElement[]  array) {
			_array = array;
		}
		
		public ServiceActivationElementArray(int Capacity) {
			_array = new System.ServiceModel.Configuration.ServiceActivationElement[Capacity];
		}
		
		/// <summary>
		/// Three cases: another wrapper has its array reference shared (no copy), a wrapped array
		/// is unwrapped and cast, and any other single value becomes a one-element array.
		/// </summary>
		public ServiceActivationElementArray(ClrObject array) {
			if (array.Unwrap() is ServiceActivationElementArray) {
				_array = (array.Unwrap() as ServiceActivationElementArray)._array;
			} else if (array.IsArray) {
				_array = (System.ServiceModel.Configuration.ServiceActivationElement[])(object)ClrUtils.UnWrapArray(array);
			} else {
				_array = new System.ServiceModel.Configuration.ServiceActivationElement[]{ (System.ServiceModel.Configuration.ServiceActivationElement)array.Unwrap() };
			}
		}
		
		~ServiceActivationElementArray() {
			_array = null;
		}
		
		/// <summary>
		/// A null array maps to a null wrapper rather than to a wrapper holding null.
		/// </summary>
		public static implicit operator ServiceActivationElementArray(System.ServiceModel.Configuration.ServiceActivationElement[] array) {
			return (array != null ? new ServiceActivationElementArray(array) : null);
		}
		
		/// <summary>
		/// Hands back the stored reference, so changes through the raw array show up in this
		/// wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.ServiceActivationElement[](ServiceActivationElementArray array) {
			return (array != null ? array._array : null);
		}
		
		public static implicit operator ServiceActivationElementArray(ClrObject array) {
			return (array != null ? new ServiceActivationElementArray(array) : null);
		}
		
		public static implicit operator ClrObject(ServiceActivationElementArray array) {
			return (array != null ? new ClrObject(array) : null);
		}
		
		/// <summary>
		/// DispId values are the IDispatch member identifiers; renumbering one changes which member
		/// a late-bound call by that id reaches.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize {
			// For a plain array these are fixed by the runtime: fixed size true, read-only false,
			// synchronized false.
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
			// Widened from the int Length, so it always equals Length.
			get { return (long)_array.Length; }
		}
		
		[DispId(5)]
		public int Rank {
			get { return _array.Rank; }
		}
		
		[DispId(6)]
		public object SyncRoot {
			// An array's SyncRoot is the array itself, so locking on it locks the same object that
			// Unwrap returns.
			get { return _array.SyncRoot; }
		}
		
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get { 
				return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		
		[DispId(8)]
		public ServiceActivationElement this[int Index] {
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		
		/// <summary>
		/// Requires the array to be sorted by the elements' own comparison. When the value is
		/// absent, the bitwise complement of its insertion point is returned, e.g. a value
		/// belonging at index 1 gives ~1 = -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(ServiceActivationElement value) {
			return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ServiceActivationElement)value);
		}
		
		[DispId(10)]
		public int BinarySearch(ServiceActivationElement value, VallaRel.Collections.IComparer comparer) {
			// A null VallaRel comparer passes null, which makes the framework fall back to the
			// elements' default comparison. Otherwise the underlying framework comparer is taken
			// from AsObject.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.ServiceActivationElement)value, comparer != null ? (System.Collections.IComparer)comparer.AsObject : null);
		}
		
		[DispId(11)]
		public int BinarySearch(int index, int length, ServiceActivationElement value) {
			// Searches only index through index + length - 1, which must already be sorted.
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ServiceActivationElement)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, ServiceActivationElement value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.ServiceActivationElement)value, comparer != null ? (System.Collections.IComparer)comparer.AsObject : null);
		}
		
		[DispId(13)]
		public void Clear(int index, int length) {
			// Sets the range index through index + length - 1 to null; e.g. index 2, length 3
			// clears slots 2, 3 and 4.
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public ServiceActivationElementArray Clone() {
			// When _array is null, the clone is a wrapper that also holds null.
			return new ServiceActivationElementArray((System.ServiceModel.Configuration.ServiceActivationElement[])_array?.Clone());
		}
		
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// Unlike Copy, either every element is copied or the destination is left unchanged if
			// the copy fails.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// Copies the first length elements into the destination, starting at index 0 on both
			// sides.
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
			// The index is the start position in the destination array, not in this one.
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			// The enumerator walks whichever array _array holds at the time of the call.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		
		[DispId(23)]
		public ICloneable AsICloneable() {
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
		
		/// <summary>
		/// The wrapped array has rank 1, so the only valid dimension is 0.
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
			// For dimension 0 this is Length - 1, e.g. 3 for four elements and -1 for an empty
			// array.
			return _array.GetUpperBound(dimension);
		}
		
		[DispId(30)]
		public ServiceActivationElement GetValue(int index) {
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue(index);
		}
		
		[DispId(31)]
		public ServiceActivationElement GetValue(long index) {
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue(index);
		}
		
		[DispId(32)]
		public ServiceActivationElement GetValue(Int32Array indices) {
			// Since the array has one dimension, the index array must hold exactly one entry.
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue((int[])indices);
		}
		
		[DispId(33)]
		public ServiceActivationElement GetValue(Int64Array indices) {
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue((long[])indices);
		}
		
		[DispId(34)]
		public ServiceActivationElement GetValue(int index1, int index2) {
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue(index1, index2);
		}
		
		[DispId(35)]
		public ServiceActivationElement GetValue(long index1, long index2) {
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue(index1, index2);
		}
		
		[DispId(36)]
		public ServiceActivationElement GetValue(int index1, int index2, int index3) {
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue(index1, index2, index3);
		}
		
		[DispId(37)]
		public ServiceActivationElement GetValue(long index1, long index2, long index3) {
			return (ServiceActivationElement)(System.ServiceModel.Configuration.ServiceActivationElement)_array.GetValue(index1, index2, index3);
		}
		
		[DispId(38)]
		public int IndexOf(ServiceActivationElement value) {
			// Compares with Equals and returns -1 when no element matches.
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceActivationElement)value);
		}
		
		[DispId(39)]
		public int IndexOf(ServiceActivationElement value, int startIndex) {
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceActivationElement)value, startIndex);
		}
		
		[DispId(40)]
		public int IndexOf(ServiceActivationElement value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceActivationElement)value, startIndex, count);
		}
		
		[DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(ServiceActivationElement value) {
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceActivationElement)value);
		}
		
		[DispId(43)]
		public int LastIndexOf(ServiceActivationElement value, int startIndex) {
			// Searches backward from startIndex down to 0.
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceActivationElement)value, startIndex);
		}
		
		[DispId(44)]
		public int LastIndexOf(ServiceActivationElement value, int startIndex, int count) {
			// Searches backward over count elements ending at startIndex, e.g. startIndex 5 and
			// count 3 cover slots 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceActivationElement)value, startIndex, count);
		}
		
		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse(_array);
		}
		
		[DispId(46)]
		public void Reverse(int index, int length) {
			// Reverses only the given range; e.g. index 1, length 3 swaps slots 1 and 3 and leaves
			// slot 2 in place.
			System.Array.Reverse(_array, index, length);
		}
		
		[DispId(47)]
		public void SetValue(ServiceActivationElement value, int index) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, index);
		}
		
		[DispId(48)]
		public void SetValue(ServiceActivationElement value, long index) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, index);
		}
		
		[DispId(49)]
		public void SetValue(ServiceActivationElement value, Int32Array indices) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, (int[])indices);
		}
		
		[DispId(50)]
		public void SetValue(ServiceActivationElement value, Int64Array indices) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, (long[])indices);
		}
		
		[DispId(51)]
		public void SetValue(ServiceActivationElement value, int index1, int index2) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(ServiceActivationElement value, long index1, long index2) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(ServiceActivationElement value, int index1, int index2, int index3) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(ServiceActivationElement value, long index1, long index2, long index3) {
			_array.SetValue((System.ServiceModel.Configuration.ServiceActivationElement)value, index1, index2, index3);
		}
		
		[DispId(55)]
		public void Sort() {
			// Needs elements the framework can compare by default, and it may reorder equal
			// elements.
			System.Array.Sort(_array);
		}
		
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			// Sorts keys and reorders items in step with them; the wrapped array is not involved.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)_array, comparer != null ? (System.Collections.IComparer)comparer.AsObject : null);
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? (System.Collections.IComparer)comparer.AsObject : null);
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
			System.Array.Sort((System.Array)_array, index, length, comparer != null ? (System.Collections.IComparer)comparer.AsObject : null);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? (System.Collections.IComparer)comparer.AsObject : null);
		}
		
		[DispId(63)]
		public new Type GetType() {
			// Hides object.GetType so that a call made through this class returns the runtime type
			// of the wrapped array.
			return (Type)_array.GetType();
		}
		
		[DispId(64)]
		public new object Unwrap() {
			// Returns the live reference, so writes through it affect this wrapper.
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
			return (Array)(System.Array)_array;
		}
		
		[DispId(68)]
		public void Resize(int newSize) {
			// Allocates a new array, copies the old elements into it and stores it in _array.
			// Wrappers, read-only views or callers still holding the old array keep seeing the old
			// one.
			System.Array.Resize(ref _array, newSize);
		}
		
		[DispId(69)]
		public Type GetWrappedType() {
			// Unlike GetType, this gives the wrapper's own class rather than the array's type.
			return (Type)(base.GetType());
		}
		
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			// The read-only view is tied to the array present now; after a Resize it no longer
			// follows this wrapper.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// Each time the predicate runs it unwraps match and casts it to a framework Predicate,
			// so a delegate of another type fails with InvalidCastException. An empty array yields
			// false.
			return System.Array.Exists(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(72)]
		public ServiceActivationElement Find(GenericPredicate match) {
			// Returns null when no element matches.
			return (ServiceActivationElement)System.Array.Find(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(73)]
		public ServiceActivationElementArray FindAll(GenericPredicate match) {
			// The resulting array is converted into a new wrapper, so when nothing matches the
			// result wraps an empty array rather than being null.
			return (ServiceActivationElementArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			// Checks the slots startIndex through startIndex + count - 1 and returns -1 if none
			// match.
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(77)]
		public ServiceActivationElement FindLast(GenericPredicate match) {
			return (ServiceActivationElement)System.Array.FindLast(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			// Searches backward from startIndex to 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[DispId(81)]
		public void ForEach(GenericAction action) {
			// Calls the unwrapped action once per element in index order.
			System.Array.ForEach(_array, (a) => ((System.Action<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			// An empty array yields true, since no element fails the predicate.
			return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ServiceActivationElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
