/*
 * Wraps a one-dimensional System.Xml.XmlDictionaryString array behind an IClrObject type and
 * exposes the System.Array instance and static operations as instance members, each with a fixed
 * DispId. The only state is the wrapped array, and every member reads or mutates that one array in
 * place. Resize is the exception: it swaps in a new array. The constructors and implicit
 * conversions adopt the caller's array reference rather than copying it. The Find, Exists, ForEach
 * and TrueForAll family unwrap a platform delegate from the GenericPredicate or GenericAction
 * argument on each element visit.
 */
namespace VallaRel.Xml {
	using System.Xml;
	using System.Runtime.InteropServices;
	using VallaRel.Common;
	using VallaRel.Globalization;
	using VallaRel.Collections;

	/// <summary>
	/// Each public member carries its own DispId, numbered 0 to 82, so late-bound callers can
	/// address every overload, including same-named ones, by a distinct dispatch number.
	/// </summary>
	public class XmlDictionaryStringArray : IClrObject {
		/// <summary>
		/// The single backing store; Resize is the only member here that replaces it after
		/// construction.
		/// </summary>
		private System.Xml.XmlDictionaryString[] _array;

		/// <summary>
		/// The cast throws InvalidCastException when the argument is not an XmlDictionaryString
		/// array, and a null argument passes through as a null backing array.
		/// </summary>
		public XmlDictionaryStringArray(System.Array array) {
			_array = (System.Xml.XmlDictionaryString[])array;
		}
		public XmlDictionaryStringArray(System.Xml.XmlDictionaryString[] array) {
			_array = array;
		}
		public XmlDictionaryStringArray(int Capacity) {
			_array = new System.Xml.XmlDictionaryString[Capacity];
		}

		/// <summary>
		/// The ClrObject is checked in order: an already-wrapped instance, then any array, then a
		/// single element. For example, a wrapped single XmlDictionaryString becomes an array of
		/// length 1.
		/// </summary>
		public XmlDictionaryStringArray(ClrObject array) {
			if (array.Unwrap() is XmlDictionaryStringArray) {
				// Takes the other wrapper's array reference, so both wrappers then share the same
				// storage until either one is resized.
				_array = (array.Unwrap() as XmlDictionaryStringArray)._array;
			} else if (array.IsArray) {
				_array = (System.Xml.XmlDictionaryString[])ClrUtils.UnWrapArray(array);
			}
			else {
				// Any non-array payload is treated as one element, and the cast throws if that
				// payload is not an XmlDictionaryString.
				_array = new System.Xml.XmlDictionaryString[] { (System.Xml.XmlDictionaryString)array.Unwrap() };
			}
		}

		~XmlDictionaryStringArray() {
			_array = null;
		}

		#region Implicit Conversions

		/// <summary>
		/// The wrapper adopts the given array without copying, so writes through either side are
		/// visible to the other.
		/// </summary>
		public static implicit operator XmlDictionaryStringArray(System.Xml.XmlDictionaryString[] array) {
			if (array == null) return null;
			return new XmlDictionaryStringArray(array);
		}

		/// <summary>
		/// Hands back the live backing array, not a copy; after a later Resize this reference no
		/// longer tracks the wrapper.
		/// </summary>
		public static implicit operator System.Xml.XmlDictionaryString[](XmlDictionaryStringArray array) {
			if (array == null) return null;
			return array._array;
		}

		public static implicit operator XmlDictionaryStringArray(ClrObject  array) {
			if (array == (ClrObject)null) return null;
			return new XmlDictionaryStringArray(array);
		}

		/// <summary>
		/// Wraps the wrapper object itself, not the inner array, so unwrapping the ClrObject yields
		/// this instance and the ClrObject constructor's first branch applies.
		/// </summary>
		public static implicit operator ClrObject (XmlDictionaryStringArray array) {
			if (array == null) return null;
			return new ClrObject(array);
		}

		#endregion

		#region Properties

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
		/// Reads the int Length and widens it to long.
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
		/// Returns the same SyncRoot object as the property above, wrapped as a ClrObject for
		/// callers that need that form.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through the int overloads of GetValue and SetValue, so the indexer and those
		/// methods share one path and one set of bounds checks.
		/// </summary>
		[DispId(8)]
		public XmlDictionaryString this[int Index] {
			get {
				return GetValue(Index);
			} set {
				SetValue(value, Index);
			}
		}

		#endregion

		#region System.Array.Static

		/// <summary>
		/// System.Array.BinarySearch needs the array to be sorted already. A miss returns the
		/// bitwise complement of the insertion point; for example, a value that belongs at index 2
		/// returns ~2, which is -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(XmlDictionaryString value) {
			return System.Array.BinarySearch(_array, (System.Xml.XmlDictionaryString)value);
		}
		[DispId(10)]
		public int BinarySearch(XmlDictionaryString value, IComparer comparer) {
			// A null comparer is passed through as null, which makes Array.BinarySearch fall back
			// to its default comparer.
			return System.Array.BinarySearch(_array, (System.Xml.XmlDictionaryString)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, XmlDictionaryString value) {
			return System.Array.BinarySearch(_array, index, length, (System.Xml.XmlDictionaryString)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, XmlDictionaryString value, IComparer comparer) {
			return System.Array.BinarySearch(_array, index, length, (System.Xml.XmlDictionaryString)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets the length elements starting at index to null, leaving the array size unchanged.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]

		public XmlDictionaryStringArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlDictionaryStringArray((System.Xml.XmlDictionaryString[])_array?.Clone());
		}
		/// <summary>
		/// ConstrainedCopy either copies the whole range or leaves the destination untouched if it
		/// fails part way.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements from index 0 of the wrapped array into the start of
		/// destinationArray.
		/// </summary>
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
		/// <summary>
		/// The enumerator and the interface views below all wrap the backing array itself, so
		/// writes made through IList show up in this wrapper.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator() {
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		[DispId(23)]
		public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[DispId(24)]
		public IList AsIList() {
			return ClrUtils.Wrap<IList>(_array);
		}
		[DispId(25)]
		public ICollection AsICollection() {
			return ClrUtils.Wrap<ICollection>(_array);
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
		/// <summary>
		/// The inner cast reads the element as the System.Xml type; the outer cast converts it to
		/// the XmlDictionaryString type this wrapper returns.
		/// </summary>
		[DispId(30)]
		public XmlDictionaryString GetValue(int index) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue(index);
		}
		[DispId(31)]
		public XmlDictionaryString GetValue(long index) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue(index);
		}
		[DispId(32)]
		public XmlDictionaryString GetValue(Int32Array indices) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public XmlDictionaryString GetValue(Int64Array indices) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public XmlDictionaryString GetValue(int index1, int index2) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public XmlDictionaryString GetValue(long index1, long index2) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public XmlDictionaryString GetValue(int index1, int index2, int index3) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public XmlDictionaryString GetValue(long index1, long index2, long index3) {
			return (XmlDictionaryString)(System.Xml.XmlDictionaryString)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Returns the first matching index, or -1 when no element matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(XmlDictionaryString value) {
			return System.Array.IndexOf(_array, (System.Xml.XmlDictionaryString)value);
		}

		[DispId(39)]
		public int IndexOf(XmlDictionaryString value, int startIndex) {
			return System.Array.IndexOf(_array, (System.Xml.XmlDictionaryString)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(XmlDictionaryString value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (System.Xml.XmlDictionaryString)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(XmlDictionaryString value) {
			return System.Array.LastIndexOf(_array, (System.Xml.XmlDictionaryString)value);
		}
		[DispId(43)]
		public int LastIndexOf(XmlDictionaryString value, int startIndex) {
			// Searches backward from startIndex toward index 0; for example, with length 5 and
			// startIndex 2, indices 2, 1 and 0 are checked.
			return System.Array.LastIndexOf(_array, (System.Xml.XmlDictionaryString)value, startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(XmlDictionaryString value, int startIndex, int count) {
			return System.Array.LastIndexOf(_array, (System.Xml.XmlDictionaryString)value, startIndex, count);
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
		/// The value is cast to the System.Xml type before storing, and the argument order is value
		/// first, then index, as in System.Array.SetValue.
		/// </summary>
		[DispId(47)]
		public void SetValue(XmlDictionaryString value, int index) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, index);
		}

		[DispId(48)]
		public void SetValue(XmlDictionaryString value, long index) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, index);
		}
		[DispId(49)]
		public void SetValue(XmlDictionaryString value, Int32Array indices) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(XmlDictionaryString value, Int64Array indices) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(XmlDictionaryString value, int index1, int index2) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(XmlDictionaryString value, long index1, long index2) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(XmlDictionaryString value, int index1, int index2, int index3) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(XmlDictionaryString value, long index1, long index2, long index3) {
			_array.SetValue((System.Xml.XmlDictionaryString)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort() {
			System.Array.Sort(_array);
		}
		/// <summary>
		/// Sorts the keys and items arrays passed in, reordering items to follow keys; the wrapped
		/// array is not involved unless one of the arguments refers to it.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort(keys, items);
		}
		[DispId(57)]
		public void Sort(IComparer comparer) {
			// A null comparer is forwarded as null, so Array.Sort uses its default comparison for
			// the elements.
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) {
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
		public void Sort(int index, int length, IComparer comparer) {
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		#endregion

		#region Reflection

		/// <summary>
		/// Returns the runtime type of the backing array, XmlDictionaryString[], rather than the
		/// type of this wrapper.
		/// </summary>
		[DispId(63)]
		public new Type GetType() {
			return (Type)this._array.GetType();
		}
		[DispId(64)]
		public object Unwrap() {
			return this._array;
		}
		[DispId(65)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._array);
		}
		[DispId(66)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._array);
		}
		[DispId(67)]
		public Array AsArray() {
			return (Array)(System.Array)this._array;
		}

		/// <summary>
		/// Array.Resize allocates a new array, copies min(old, new) elements and stores it in
		/// _array. For example, resizing from 3 to 5 keeps three elements and adds two nulls.
		/// References obtained earlier through Unwrap or the implicit conversion still point at the
		/// old array.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
			System.Array.Resize<System.Xml.XmlDictionaryString>(ref _array, newSize);
		}

		/// <summary>
		/// base.GetType() reports this wrapper's own type, the reverse of what the GetType member
		/// above returns.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		#endregion

		#region System.Array.Static - Generics

		/// <summary>
		/// The read-only collection is a view over the current backing array, so later SetValue
		/// calls show through it, but a later Resize does not.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Xml.XmlDictionaryString>(_array));
		}

		/// <summary>
		/// The GenericPredicate is unwrapped and cast to
		/// Predicate&lt;System.Xml.XmlDictionaryString&gt; inside the lambda on each element. A
		/// wrong delegate type therefore throws only when the first element is tested, and an empty
		/// array returns false without ever casting.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists<System.Xml.XmlDictionaryString>(_array, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Returns null when no element matches, because that is the default for this reference
		/// type.
		/// </summary>
		[DispId(72)]
		public XmlDictionaryString Find(GenericPredicate match)
		{
			return (XmlDictionaryString)System.Array.Find<System.Xml.XmlDictionaryString>(_array, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Array.FindAll builds a new array of the matches, which the implicit conversion wraps;
		/// the result shares no storage with this wrapper.
		/// </summary>
		[DispId(73)]
		public XmlDictionaryStringArray FindAll(GenericPredicate match)
		{
			return (XmlDictionaryStringArray)System.Array.FindAll<System.Xml.XmlDictionaryString>(_array, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Returns -1 when no element satisfies the predicate.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex<System.Xml.XmlDictionaryString>(_array, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Xml.XmlDictionaryString>(_array, startIndex, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Xml.XmlDictionaryString>(_array, startIndex, count, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(77)]
		public XmlDictionaryString FindLast(GenericPredicate match)
		{
			return (XmlDictionaryString)System.Array.FindLast<System.Xml.XmlDictionaryString>(_array, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Xml.XmlDictionaryString>(_array, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Xml.XmlDictionaryString>(_array, startIndex, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Xml.XmlDictionaryString>(_array, startIndex, count, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// The action is unwrapped and cast on each element, so an empty array runs it zero times
		/// and never performs the cast.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach<System.Xml.XmlDictionaryString>(_array, a => ((System.Action<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
		}

		/// <summary>
		/// Returns true for an empty array, since no element can fail the predicate.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll<System.Xml.XmlDictionaryString>(_array, a => ((System.Predicate<System.Xml.XmlDictionaryString>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		#endregion

	}
}
