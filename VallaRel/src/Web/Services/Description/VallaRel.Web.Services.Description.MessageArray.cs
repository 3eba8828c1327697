/*
 * Wraps a System.Web.Services.Description.Message[] and exposes its System.Array operations
 * through members tagged with DispId dispatch identifiers. Each member forwards to the single
 * backing field _array. Values cross in and out as the Message wrapper type: each method casts
 * them to the framework Message before handing them to Array, and casts results back on return.
 * Comparers, predicates and actions arrive as VallaRel wrappers and are unwrapped before use. The
 * constructors and implicit operators wrap an existing array without copying it, so every holder
 * sees the same elements until Resize points this wrapper at a new array.
 */
namespace VallaRel.Web.Services.Description {
	using VallaRel.Common;
	using VallaRel.Collections;
	using System;
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;

	public class MessageArray : IClrObject {

		/// <summary>
		/// Shared by reference. The Message[] constructor, the implicit conversion and the
		/// ClrObject constructor store the caller's array rather than a copy, so writes through
		/// this wrapper show up for every other holder.
		/// </summary>
		private System.Web.Services.Description.Message[] _array;

		/// <summary>
		/// The cast succeeds only when array is a one-dimensional Message[], or an array of a type
		/// derived from Message through array covariance. Any other element type or rank throws
		/// InvalidCastException. A null array is stored as null.
		/// </summary>
		public MessageArray(System.Array array) {
			_array = (System.Web.Services.Description.Message[])(object)array;
		}

		public MessageArray(System.Web.Services.Description.Message[] array) {
			_array = array;
		}

		/// <summary>
		/// Allocates Capacity slots that all start as null; a negative Capacity throws
		/// OverflowException. Example: new MessageArray(3) has Length 3 and holds three null
		/// elements.
		/// </summary>
		public MessageArray(int Capacity) {
			_array = new System.Web.Services.Description.Message[Capacity];
		}

		/// <summary>
		/// Chooses the backing array in three steps. If the unwrapped object is already a
		/// MessageArray, its array is shared, not copied. Otherwise, if the ClrObject reports
		/// IsArray, the result of ClrUtils.UnWrapArray is cast to Message[]. Otherwise the single
		/// unwrapped value is cast to Message and placed in a one-element array. Either cast throws
		/// InvalidCastException when the value has another type.
		/// </summary>
		public MessageArray(ClrObject array) {

			if (array.Unwrap() is MessageArray) {
				_array = (array.Unwrap() as MessageArray)._array;
			} else if (array.IsArray) {
				_array = (System.Web.Services.Description.Message[])(object)ClrUtils.UnWrapArray((object)array);
			} else {
				_array = new System.Web.Services.Description.Message[] { (System.Web.Services.Description.Message)array.Unwrap() };
			}
		}

		~MessageArray() {
			_array = null;
		}

		// MessageArray = array
		public static implicit operator MessageArray(System.Web.Services.Description.Message[] array) {
			// A null array yields a null wrapper, not a wrapper around null; otherwise the new
			// wrapper shares the caller's array.
			if (array == null) {
				return null;
			}
			return new MessageArray(array);
		}

		// array = MessageArray
		public static implicit operator System.Web.Services.Description.Message[](MessageArray array) {
			// Returns the backing array itself, so changes made through the returned Message[] are
			// seen by this wrapper and the reverse.
			if (array == null) {
				return null;
			}
			return array._array;
		}

		// MessageArray = array
		public static implicit operator MessageArray(ClrObject array) {
			// A null ClrObject maps to null; anything else goes through the three-branch ClrObject
			// constructor.
			if (array == (ClrObject)null) {
				return null;
			}
			return new MessageArray(array);
		}

		// array = MessageArray
		public static implicit operator ClrObject(MessageArray array) {
			if (array == null) {
				return null;
			}
			// Wraps the MessageArray object itself, not _array. If that ClrObject later unwraps to
			// this MessageArray, converting it back takes the constructor's first branch and
			// shares the same array.
			return new ClrObject((object)array);
		}

		// Array.IsFixedSize As Boolean
		[DispId(0)]
		public bool IsFixedSize {
			get {
				return _array.IsFixedSize;
			}
		}

		// Array.IsReadOnly As Boolean
		[DispId(1)]
		public bool IsReadOnly {
			get {
				return _array.IsReadOnly;
			}
		}

		// Array.IsSynchronized As Boolean
		[DispId(2)]
		public bool IsSynchronized {
			get {
				return _array.IsSynchronized;
			}
		}

		// Array.Length As Integer
		[DispId(3)]
		public int Length {
			get {
				return _array.Length;
			}
		}

		// Array.LongLength As Long
		[DispId(4)]
		public long LongLength {
			get {
				return _array.Length;
			}
		}

		// Array.Rank As Integer
		[DispId(5)]
		public int Rank {
			// For the one-dimensional Message[] held here this is 1.
			get {
				return _array.Rank;
			}
		}

		// Array.SyncRoot As Object
		[DispId(6)]
		public object SyncRoot {
			get {
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// The same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers that
		/// need a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		// Array.Item(Integer) As Object
		[DispId(8)]
		public Message this[int Index] {
			// Routes through GetValue(int) and SetValue(Message, int), so conversions match those
			// methods. An index outside 0..Length-1 throws IndexOutOfRangeException.
			get {
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}

		// Array.BinarySearch(Message) As Integer
		[DispId(9)]
		public int BinarySearch(Message value) {
			// The array must already be sorted in default-comparer order, which needs the elements
			// to implement IComparable or throws InvalidOperationException. A hit returns its
			// index; a miss returns the bitwise complement of the insertion point. Example: a
			// value belonging between elements 0 and 1 gives ~1, which is -2.
			return System.Array.BinarySearch(_array, (System.Web.Services.Description.Message)value);
		}

		// Array.BinarySearch(Message, IComparer) As Integer
		[DispId(10)]
		public int BinarySearch(Message value, IComparer comparer) {
			// A null comparer is passed on as null, so Array falls back to default comparison;
			// otherwise the comparer's AsObject is handed over.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Web.Services.Description.Message)value, comparer == null ? null : comparer.AsObject);
		}

		// Array.BinarySearch(Int32, Int32, Message) As Integer
		[DispId(11)]
		public int BinarySearch(int index, int length, Message value) {
			// Searches only elements index through index + length - 1, which must be sorted.
			// Example: index 2 and length 3 cover elements 2, 3 and 4. A range outside the array
			// throws ArgumentOutOfRangeException or ArgumentException.
			return System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.Message)value);
		}

		// Array.BinarySearch(Int32, Int32, Message, IComparer) As Integer
		[DispId(12)]
		public int BinarySearch(int index, int length, Message value, IComparer comparer) {
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Web.Services.Description.Message)value, comparer == null ? null : comparer.AsObject);
		}

		// Array.Clear(Int32, Int32)
		[DispId(13)]
		public void Clear(int index, int length) {
			// Sets length elements starting at index to null; Length itself does not change.
			System.Array.Clear(_array, index, length);
		}

		// Array.Clone As Object
		[DispId(14)]
		public MessageArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new MessageArray((System.Web.Services.Description.Message[])_array?.Clone());

		}

		// Array.ConstrainedCopy(Int32, Array, Int32, Int32)
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// Either copies all length elements or leaves destinationArray unchanged. It throws
			// instead of copying when the destination element type would need a cast or
			// conversion.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		// Array.Copy(Array, Int32)
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// Copies the first length elements into the start of destinationArray, which needs at
			// least length slots.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		// Array.Copy(Array, Int64)
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		// Array.Copy(Int32, Array, Int32, Int32)
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// Copies elements sourceIndex..sourceIndex+length-1 to destinationIndex onward.
			// Overlap is handled when destinationArray is this same backing array: copying 0..2 to
			// 1..3 shifts three elements right by one.
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		// Array.Copy(Int64, Array, Int64, Int64)
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		// Array.CopyTo(Array, Int32)
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			// Writes every element into array starting at index, so array needs at least index +
			// Length slots.
			_array.CopyTo((System.Array)array, index);
		}

		// Array.CopyTo(Array, Int64)
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((System.Array)array, index);
		}

		// Array.GetEnumerator() As IEnumerator
		[DispId(22)]
		public IEnumerator AsIEnumerator() {
			// The enumerator reads the backing array, not a snapshot of it.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public IList AsIList() {
			// The array handed over is the backing array itself; its IList Add and Remove throw
			// NotSupportedException because arrays have a fixed size.
			return ClrUtils.Wrap<IList>(_array);
		}

		[DispId(25)]
		public ICollection AsICollection() {
			return ClrUtils.Wrap<ICollection>(_array);
		}

		// Array.GetLength(Int32) As Integer
		[DispId(26)]
		public int GetLength(int dimension) {
			// The only valid dimension for this one-dimensional array is 0; any other value throws
			// IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		// Array.GetLongLength(Int32) As Long
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}

		// Array.GetLowerBound(Int32) As Integer
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension);
		}

		// Array.GetUpperBound(Int32) As Integer
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			// Returns Length - 1 for dimension 0, for example 4 for a five-element array and -1
			// for an empty one.
			return _array.GetUpperBound(dimension);
		}

		// Array.GetValue(Int32) As Object
		[DispId(30)]
		public Message GetValue(int index) {
			// Array.GetValue returns the element as object. It is cast to the framework Message
			// and then explicitly converted to the Message wrapper returned to callers.
			return (Message)(System.Web.Services.Description.Message)_array.GetValue(index);
		}

		// Array.GetValue(Int64) As Object
		[DispId(31)]
		public Message GetValue(long index) {
			return (Message)(System.Web.Services.Description.Message)_array.GetValue(index);
		}

		// Array.GetValue(ParamArray Int32()) As Object
		[DispId(32)]
		public Message GetValue(Int32Array indices) {
			// indices is converted to int[] and must hold exactly one value, matching the array's
			// rank of 1.
			return (Message)(System.Web.Services.Description.Message)_array.GetValue((int[])indices);
		}

		// Array.GetValue(ParamArray Int64()) As Object
		[DispId(33)]
		public Message GetValue(Int64Array indices) {
			return (Message)(System.Web.Services.Description.Message)_array.GetValue((long[])indices);
		}

		// Array.GetValue(Int32, Int32) As Object
		[DispId(34)]
		public Message GetValue(int index1, int index2) {
			return (Message)(System.Web.Services.Description.Message)_array.GetValue(index1, index2);
		}

		// Array.GetValue(Int64, Int64) As Object
		[DispId(35)]
		public Message GetValue(long index1, long index2) {
			return (Message)(System.Web.Services.Description.Message)_array.GetValue(index1, index2);
		}

		// Array.GetValue(Int32, Int32, Int32) As Object
		[DispId(36)]
		public Message GetValue(int index1, int index2, int index3) {
			return (Message)(System.Web.Services.Description.Message)_array.GetValue(index1, index2, index3);
		}

		// Array.GetValue(Int64, Int64, Int64) As Object
		[DispId(37)]
		public Message GetValue(long index1, long index2, long index3) {
			return (Message)(System.Web.Services.Description.Message)_array.GetValue(index1, index2, index3);
		}

		// Array.IndexOf(Message) As Integer
		[DispId(38)]
		public int IndexOf(Message value) {
			// Matches by element equality, scanning from index 0, and returns -1 when nothing
			// matches.
			return System.Array.IndexOf(_array, (System.Web.Services.Description.Message)value);
		}

		// Array.IndexOf(Message, Int32) As Integer
		[DispId(39)]
		public int IndexOf(Message value, int startIndex) {
			return System.Array.IndexOf(_array, (System.Web.Services.Description.Message)value, startIndex);
		}

		// Array.IndexOf(Message, Int32, Int32) As Integer
		[DispId(40)]
		public int IndexOf(Message value, int startIndex, int count) {
			// Scans count elements starting at startIndex. Example: startIndex 2 and count 3 check
			// elements 2, 3 and 4.
			return System.Array.IndexOf(_array, (System.Web.Services.Description.Message)value, startIndex, count);
		}

		// Array.Initialize()
		[DispId(41)]
		public void Initialize() {
			// Array.Initialize only runs the parameterless constructors of value-type elements, so
			// on this array of Message references it leaves the contents unchanged.
			_array.Initialize();
		}

		// Array.LastIndexOf(Message) As Integer
		[DispId(42)]
		public int LastIndexOf(Message value) {
			return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Message)value);
		}

		// Array.LastIndexOf(Message, Int32) As Integer
		[DispId(43)]
		public int LastIndexOf(Message value, int startIndex) {
			return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Message)value, startIndex);
		}

		// Array.LastIndexOf(Message, Int32, Int32) As Integer
		[DispId(44)]
		public int LastIndexOf(Message value, int startIndex, int count) {
			// Searches count elements backward, ending at startIndex. Example: startIndex 4 and
			// count 3 check elements 4, 3 and 2.
			return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Message)value, startIndex, count);
		}

		// Array.Reverse()
		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse(_array);
		}

		// Array.Reverse(Int32, Int32)
		[DispId(46)]
		public void Reverse(int index, int length) {
			// Reverses only the given range in place. Example: index 1 and length 3 turn [a, b, c,
			// d, e] into [a, d, c, b, e].
			System.Array.Reverse(_array, index, length);
		}

		// Array.SetValue(Object, Int32)
		[DispId(47)]
		public void SetValue(Message value, int index) {
			// The Message wrapper is converted to the framework Message before storing. An index
			// outside 0..Length-1 throws IndexOutOfRangeException.
			_array.SetValue((System.Web.Services.Description.Message)value, index);
		}

		// Array.SetValue(Object, Int64)
		[DispId(48)]
		public void SetValue(Message value, long index) {
			_array.SetValue((System.Web.Services.Description.Message)value, index);
		}

		// Array.SetValue(Object, ParamArray Int32())
		[DispId(49)]
		public void SetValue(Message value, Int32Array indices) {
			_array.SetValue((System.Web.Services.Description.Message)value, (int[])indices);
		}

		// Array.SetValue(Object, ParamArray Int64())
		[DispId(50)]
		public void SetValue(Message value, Int64Array indices) {
			_array.SetValue((System.Web.Services.Description.Message)value, (long[])indices);
		}

		// Array.SetValue(Object, Int32, Int32)
		[DispId(51)]
		public void SetValue(Message value, int index1, int index2) {
			_array.SetValue((System.Web.Services.Description.Message)value, index1, index2);
		}

		// Array.SetValue(Object, Int64, Int64)
		[DispId(52)]
		public void SetValue(Message value, long index1, long index2) {
			_array.SetValue((System.Web.Services.Description.Message)value, index1, index2);
		}

		// Array.SetValue(Object, Int32, Int32, Int32)
		[DispId(53)]
		public void SetValue(Message value, int index1, int index2, int index3) {
			_array.SetValue((System.Web.Services.Description.Message)value, index1, index2, index3);
		}

		// Array.SetValue(Object, Int64, Int64, Int64)
		[DispId(54)]
		public void SetValue(Message value, long index1, long index2, long index3) {
			_array.SetValue((System.Web.Services.Description.Message)value, index1, index2, index3);
		}

		// Array.Sort()
		[DispId(55)]
		public void Sort() {
			// Sorts in place with the default comparer, which throws InvalidOperationException
			// unless the elements implement IComparable. The sort is not stable, so equal elements
			// may change their relative order.
			System.Array.Sort(_array);
		}

		// Array.Sort(Array, Array)
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		// Array.Sort(IComparer)
		[DispId(57)]
		public void Sort(IComparer comparer) {
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		// Array.Sort(Array, Array, IComparer)
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		// Array.Sort(Int32, Int32)
		[DispId(59)]
		public void Sort(int index, int length) {
			// Sorts only length elements starting at index. Example: index 1 and length 2 reorder
			// elements 1 and 2 and leave the rest in place.
			System.Array.Sort(_array, index, length);
		}

		// Array.Sort(Array, Array, Int32, Int32)
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		// Array.Sort(Int32, Int32, IComparer)
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer) {
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		// Array.Sort(Array, Array, Int32, Int32, IComparer)
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public VallaRel.Type GetType() {
			// Returns the backing array's type converted to VallaRel.Type, and hides
			// object.GetType; GetWrappedType reports the wrapper's own class.
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap() {
			// Returns the live backing array, not a copy. An array obtained before a Resize no
			// longer tracks this wrapper.
			return _array;
		}

		[DispId(65)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_array);
		}

		[DispId(66)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public Array AsArray() {
			return _array;
		}

		[DispId(68)]
		public void Resize(int newSize) {
			// Array.Resize allocates a new array, copies the overlapping elements and replaces
			// _array. Growing pads with null: length 3 resized to 5 leaves elements 3 and 4 null.
			// Shrinking drops the tail. Other holders of the old array stop sharing changes with
			// this wrapper.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType() {
			// base.GetType() reaches object.GetType past the GetType declared here, so it reports
			// the wrapper class rather than the array type.
			return base.GetType();
		}

		// Array.AsReadOnly(Of Message)(Message()) As ReadOnlyCollection(Of Message)
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() {
			// The read-only collection is a view over the current backing array. Later SetValue
			// calls show through it, but after Resize it still reads the old array.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// Unwraps match and casts it to Predicate&lt;Message&gt; inside the lambda, on each call.
		/// The InvalidCastException for a wrong delegate type therefore appears only when the first
		/// element is tested, never on an empty array.
		/// </summary>
		private static System.Predicate<System.Web.Services.Description.Message> AsPredicate(GenericPredicate match) {
			return item => ((System.Predicate<System.Web.Services.Description.Message>)ClrUtils.UnwrapObject(match))(item);
		}

		/// <summary>
		/// As with AsPredicate, the unwrap and cast to Action&lt;Message&gt; happen per element, so
		/// an empty array never checks the delegate type.
		/// </summary>
		private static System.Action<System.Web.Services.Description.Message> AsAction(GenericAction action) {
			return item => ((System.Action<System.Web.Services.Description.Message>)ClrUtils.UnwrapObject(action))(item);
		}

		// Array.Exists(Of Message)(Message(), Predicate(Of Message)) As Boolean
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// Stops at the first matching element; an empty array returns false without calling
			// match.
			return System.Array.Exists(_array, AsPredicate(match));
		}

		// Array.Find(Of Message)(Message(), Predicate(Of Message)) As Message
		[DispId(72)]
		public Message Find(GenericPredicate match) {
			// Array.Find yields the first matching element in index order, or null if none
			// matches; that result is then converted to the Message wrapper.
			return (Message)System.Array.Find(_array, AsPredicate(match));
		}

		// Array.FindAll(Of Message)(Message(), Predicate(Of Message)) As Message()
		[DispId(73)]
		public MessageArray FindAll(GenericPredicate match) {
			// FindAll builds a new array of the matches, so the returned wrapper does not share
			// storage with this one. No matches gives an empty array.
			return (MessageArray)System.Array.FindAll(_array, AsPredicate(match));
		}

		// Array.FindIndex(Of Message)(Message(), Predicate(Of Message)) As Integer
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			// Returns the index of the first match, or -1 when nothing matches.
			return System.Array.FindIndex(_array, AsPredicate(match));
		}

		// Array.FindIndex(Of Message)(Message(), Int32, Predicate(Of Message)) As Integer
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, AsPredicate(match));
		}

		// Array.FindIndex(Of Message)(Message(), Int32, Int32, Predicate(Of Message)) As Integer
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, AsPredicate(match));
		}

		// Array.FindLast(Of Message)(Message(), Predicate(Of Message)) As Message
		[DispId(77)]
		public Message FindLast(GenericPredicate match) {
			// Returns the match with the highest index, scanning from the end.
			return (Message)System.Array.FindLast(_array, AsPredicate(match));
		}

		// Array.FindLastIndex(Of Message)(Message(), Predicate(Of Message)) As Integer
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, AsPredicate(match));
		}

		// Array.FindLastIndex(Of Message)(Message(), Int32, Predicate(Of Message)) As Integer
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, AsPredicate(match));
		}

		// Array.FindLastIndex(Of Message)(Message(), Int32, Int32, Predicate(Of Message)) As Integer
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			// Searches count elements backward, ending at startIndex, and returns -1 when none of
			// them matches.
			return System.Array.FindLastIndex(_array, startIndex, count, AsPredicate(match));
		}

		// Array.ForEach(Of Message)(Message(), Action(Of Message))
		[DispId(81)]
		public void ForEach(GenericAction action) {
			// Calls action once per element in index order, null elements included.
			System.Array.ForEach(_array, AsAction(action));
		}

		// Array.TrueForAll(Of Message)(Message(), Predicate(Of Message)) As Boolean
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			// Returns false at the first element that fails match; an empty array returns true.
			return System.Array.TrueForAll(_array, AsPredicate(match));
		}
	}
}
