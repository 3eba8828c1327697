/*
 * Exposes an array of framework redirection locations to COM clients as one object that carries
 * the members of System.Array and the generic Array helpers. The object holds a single
 * one-dimensional array field, and nearly every member forwards to System.Array. Elements are
 * converted between the framework type and the RedirectionLocation wrapper on the way in and out,
 * so callers see wrappers while the array stores framework objects. Apart from the constructors
 * and the finalizer, only Resize replaces the field. Predicate and action arguments arrive wrapped
 * and are unwrapped into typed delegates for each element tested.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using Guid = System.Guid;
using IClrObject = VallaRel.IClrObject;
using IComparer = System.Collections.IComparer;
using ReadOnlyCollection = System.Collections.ObjectModel.ReadOnlyCollection<VallaRel.ServiceModel.Channels.RedirectionLocation>;

namespace VallaRel.ServiceModel.Channels {
	#region Classes
	[ComVisible(true), System.Runtime.InteropServices.ProgId("VallaRel.CNCLRRedirectionLocationArray")]
	public class RedirectionLocationArray : IClrObject {
		/// <summary>
		/// The wrapped array, one-dimensional by its type; the constructors that take an array or
		/// another wrapper store the reference without copying it.
		/// </summary>
		private System.ServiceModel.Channels.RedirectionLocation[] _array;

		#region Constructors
		public RedirectionLocationArray(System.Array array) {
			// The cast throws InvalidCastException when the argument's element type is unrelated
			// to the framework redirection location.
			this._array = (System.ServiceModel.Channels.RedirectionLocation[])array;
		}
		public RedirectionLocationArray(System.ServiceModel.Channels.RedirectionLocation[] array) {
			this._array = array;
		}
		public RedirectionLocationArray(int Capacity) {
			// Every slot starts as null, so GetValue returns null until SetValue fills it; a
			// negative capacity throws OverflowException.
			this._array = new System.ServiceModel.Channels.RedirectionLocation[Capacity];
		}
		public RedirectionLocationArray(ClrObject array) {
			// The cases are checked in order. A ClrObject holding another RedirectionLocationArray
			// shares that wrapper's array, so writes through either wrapper are seen by both. One
			// holding an array is unwrapped as an array. Anything else becomes a one-element
			// array, and that cast throws InvalidCastException if the object is not a framework
			// redirection location.
			if (array.Unwrap() is RedirectionLocationArray redirectionLocationArray)
				this._array = redirectionLocationArray._array;
			else
				if (array.IsArray)
				this._array = (System.ServiceModel.Channels.RedirectionLocation[])ClrUtils.UnWrapArray(array);
			else
				this._array = new System.ServiceModel.Channels.RedirectionLocation[1] { (System.ServiceModel.Channels.RedirectionLocation)array.Unwrap() };
		}
		#endregion Constructors

		#region Destructors
		~RedirectionLocationArray() {
			this._array = null;
		}
		#endregion Destructors

		#region Operators
		public static implicit operator RedirectionLocationArray(System.ServiceModel.Channels.RedirectionLocation[] array) {
			return array == null ? null : new RedirectionLocationArray(array);
		}
		public static implicit operator System.ServiceModel.Channels.RedirectionLocation[](RedirectionLocationArray array) {
			return array?._array;
		}
		public static implicit operator RedirectionLocationArray(ClrObject array) {
			return array == null ? null : new RedirectionLocationArray(array);
		}
		public static implicit operator ClrObject(RedirectionLocationArray array) {
			// Wraps this wrapper object itself, whereas AsClrObject below wraps the inner array.
			return array == null ? null : new ClrObject(array);
		}
		#endregion Operators

		#region Attributes
		/// <summary>
		/// For a one-dimensional array, fixed size reports true, read-only false and synchronized
		/// false, and Rank below is 1.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize => ((System.Array)_array).IsFixedSize;
		[DispId(1)]
		public bool IsReadOnly => ((System.Array)_array).IsReadOnly;
		[DispId(2)]
		public bool IsSynchronized => ((System.Array)_array).IsSynchronized;
		[DispId(3)]
		public int Length => _array.Length;
		[DispId(4)]
		public long LongLength => _array.LongLength;
		[DispId(5)]
		public int Rank => ((System.Array)_array).Rank;
		[DispId(6)]
		public object SyncRoot => ((System.Array)_array).SyncRoot;
		/// <summary>
		/// An array's SyncRoot is the array itself, so this wraps the same object that SyncRoot
		/// returns.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ => ((System.Array)_array).SyncRoot.AsClrObject();
		#endregion Attributes

		#region Indexers
		/// <summary>
		/// Reads and writes go through GetValue and SetValue, so each access converts between
		/// wrapper and framework object; the index is zero-based.
		/// </summary>
		[DispId(8)]
		public RedirectionLocation this[int Index] {
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}
		#endregion Indexers

		#region Methods
		/// <summary>
		/// The array must already be sorted in the order the search uses. A hit returns its index,
		/// and a miss returns the bitwise complement of the insertion point, for example -2 when
		/// the value belongs at index 1.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(RedirectionLocation value) {
			return System.Array.BinarySearch(_array, (System.ServiceModel.Channels.RedirectionLocation)value);
		}
		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array use the default
		/// comparison; otherwise the comparer's underlying object is used.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(RedirectionLocation value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch((System.Array)_array, (System.ServiceModel.Channels.RedirectionLocation)value, comparer == null ? (IComparer)null : comparer.AsObject);
		}
		/// <summary>
		/// Only the length elements starting at index are searched, but the returned index is still
		/// relative to the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, RedirectionLocation value) {
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Channels.RedirectionLocation)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, RedirectionLocation value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch((System.Array)_array, index, length, (System.ServiceModel.Channels.RedirectionLocation)value, comparer == null ? (IComparer)null : comparer.AsObject);
		}
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(_array, index, length);
		}
		/// <summary>
		/// When the inner array is null, this gives a wrapper around null instead of throwing.
		/// </summary>
		[DispId(14)]
		public RedirectionLocationArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new RedirectionLocationArray((System.ServiceModel.Channels.RedirectionLocation[])_array?.Clone());
		}
		/// <summary>
		/// Either the whole range is copied or the destination is left unchanged, and the
		/// destination element type must accept these elements without a cast.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			System.Array.Copy(_array, destinationArray, length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo(array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo(array, index);
		}
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}
		[DispId(23)]
		public ICloneable AsICloneable() {
			return _array.Wrap<ICloneable>();
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList() {
			return _array.Wrap<VallaRel.Collections.IList>();
		}
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() {
			return _array.Wrap<VallaRel.Collections.ICollection>();
		}
		/// <summary>
		/// Only dimension 0 is valid for this one-dimensional array, and it gives Length; any other
		/// dimension throws IndexOutOfRangeException.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension) {
			return ((System.Array)_array).GetLength(dimension);
		}
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return ((System.Array)_array).GetLowerBound(dimension);
		}
		/// <summary>
		/// The lower bound is 0 and the upper bound is Length - 1, so three elements give 2 and an
		/// empty array gives -1.
		/// </summary>
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return ((System.Array)_array).GetUpperBound(dimension);
		}
		/// <summary>
		/// The element comes back as object, is cast to the framework type and is then converted to
		/// a wrapper; a null slot yields null because that conversion maps null to null.
		/// </summary>
		[DispId(30)]
		public RedirectionLocation GetValue(int index) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue(index);
		}

		[DispId(31)]
		public RedirectionLocation GetValue(long index) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue(index);
		}
		/// <summary>
		/// The index array must hold exactly one index to match the array's rank, or System.Array
		/// throws ArgumentException; the same rank rule makes the two- and three-index overloads
		/// below throw.
		/// </summary>
		[DispId(32)]
		public RedirectionLocation GetValue(Int32Array indices) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public RedirectionLocation GetValue(Int64Array indices) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public RedirectionLocation GetValue(int index1, int index2) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public RedirectionLocation GetValue(long index1, long index2) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public RedirectionLocation GetValue(int index1, int index2, int index3) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public RedirectionLocation GetValue(long index1, long index2, long index3) {
			return (RedirectionLocation)(System.ServiceModel.Channels.RedirectionLocation)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Matches by the framework element's Equals and returns -1 when nothing matches; a null
		/// wrapper converts to null and finds the first null slot.
		/// </summary>
		[DispId(38)]
		public int IndexOf(RedirectionLocation value) {
			return System.Array.IndexOf(_array, (System.ServiceModel.Channels.RedirectionLocation)value);
		}
		[DispId(39)]
		public int IndexOf(RedirectionLocation value, int startIndex) {
			return System.Array.IndexOf(_array, (System.ServiceModel.Channels.RedirectionLocation)value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(RedirectionLocation value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (System.ServiceModel.Channels.RedirectionLocation)value, startIndex, count);
		}
		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on this array of references it
		/// leaves every element as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(RedirectionLocation value) {
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Channels.RedirectionLocation)value);
		}
		[DispId(43)]
		public int LastIndexOf(RedirectionLocation value, int startIndex) {
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Channels.RedirectionLocation)value, startIndex);
		}
		/// <summary>
		/// Searches backward from startIndex and checks count elements ending there, so startIndex
		/// 4 with count 3 looks at slots 4, 3 and 2.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(RedirectionLocation value, int startIndex, int count) {
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Channels.RedirectionLocation)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(int index, int length) {
			System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// The wrapper is converted to its framework object before it is stored, and a null wrapper
		/// stores null.
		/// </summary>
		[DispId(47)]
		public void SetValue(RedirectionLocation value, int index) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, index);
		}
		[DispId(48)]
		public void SetValue(RedirectionLocation value, long index) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, index);
		}
		[DispId(49)]
		public void SetValue(RedirectionLocation value, Int32Array indices) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(RedirectionLocation value, Int64Array indices) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(RedirectionLocation value, int index1, int index2) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(RedirectionLocation value, long index1, long index2) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(RedirectionLocation value, int index1, int index2, int index3) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(RedirectionLocation value, long index1, long index2, long index3) {
			_array.SetValue((System.ServiceModel.Channels.RedirectionLocation)value, index1, index2, index3);
		}


		/// <summary>
		/// Sorts in place with the default comparison, which needs the elements to be comparable;
		/// the index and length overloads below limit the sort to a range.
		/// </summary>
		[DispId(55)]
		public void Sort() {
			System.Array.Sort(_array);
		}
		/// <summary>
		/// Sorts the caller's keys array and reorders items to match; the keys-and-items overloads
		/// neither read nor change this object's own array.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort(keys, items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)_array, comparer == null ? (IComparer)null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(keys, items, comparer == null ? (IComparer)null : comparer.AsObject);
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
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? (IComparer)null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(keys, items, index, length, comparer == null ? (IComparer)null : comparer.AsObject);
		}

		[DispId(63)] public new Type GetType() => _array.GetType();

		/// <summary>
		/// Returns the inner array itself, so changes made through it show up in this wrapper until
		/// Resize replaces the field.
		/// </summary>
		[DispId(64)] public object Unwrap() => _array;
		[DispId(65)] public VallaRel.IntPtr AsPointer() => _array.AsPointer();
		[DispId(66)] public ClrObject AsClrObject() => _array.AsClrObject();

		[DispId(67)]
		public Array AsArray() {
			return (Array)_array;
		}
		/// <summary>
		/// When the size changes, allocates a new array, copies the first min(old, new) elements
		/// and stores it in the field; growing from 2 to 4 leaves slots 2 and 3 null. Anyone still
		/// holding the old array, such as a sharing wrapper or an earlier Unwrap result, keeps the
		/// old contents. A negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
			System.Array.Resize(ref _array, newSize);
		}
		/// <summary>
		/// Returns this wrapper class, while GetType above returns the inner array's type.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		/// <summary>
		/// Array.AsReadOnly gives a view over the inner array rather than a copy, so later SetValue
		/// calls are visible through it, but after Resize it still shows the old array.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
		}
		/// <summary>
		/// The match object is unwrapped and cast to a typed predicate inside the lambda, once for
		/// each element tested, and a wrapped delegate of another type throws InvalidCastException
		/// at the first element. On an empty array the lambda never runs, so Exists returns false
		/// without touching match.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			return System.Array.Exists(_array, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(72)]
		public RedirectionLocation Find(GenericPredicate match) {
			return (RedirectionLocation)System.Array.Find(_array, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// System.Array.FindAll builds a new array, so the returned wrapper does not share storage
		/// with this one.
		/// </summary>
		[DispId(73)]
		public RedirectionLocationArray FindAll(GenericPredicate match) {
			return (RedirectionLocationArray)System.Array.FindAll(_array, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(77)]
		public RedirectionLocation FindLast(GenericPredicate match) {
			return (RedirectionLocation)System.Array.FindLast(_array, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// Searches backward and tests count elements ending at startIndex, so startIndex 5 with
		/// count 2 tests slot 5, then slot 4.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// Calls the unwrapped action once for each element in index order, casting it to the typed
		/// action on each call.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			System.Array.ForEach(_array, a => ((System.Action<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(action))(a));
		}
		/// <summary>
		/// Returns true for an empty array without unwrapping match, and stops at the first element
		/// that the predicate rejects.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.ServiceModel.Channels.RedirectionLocation>)ClrUtils.UnwrapObject(match))(a));
		}
		#endregion Methods
	}
	#endregion Classes
}
