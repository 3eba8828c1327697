/*
 * Wraps a framework array of MulticastIPAddressInformation in a COM-visible object, so COM clients
 * can call the System.Array operations on it through fixed dispatch IDs. All state sits in _array,
 * and most members forward to it, converting elements between VallaRel's
 * MulticastIPAddressInformation wrapper and the framework type on the way in and out. The
 * constructors and implicit operators build the wrapper from a framework array, a capacity,
 * another wrapper or a ClrObject. The framework-array and wrapper paths share the caller's array
 * rather than copying it. Predicate and action arguments arrive wrapped and are unwrapped into
 * typed delegates while the array is walked.
 */
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Net.NetworkInformation
{
	/// <summary>
	/// The DispId on each member fixes the dispatch ID that late-bound COM callers use, so
	/// renumbering a member changes which member an existing call reaches.
	/// </summary>
	[ComVisible(true)]
	public class MulticastIPAddressInformationArray : IClrObject
	{
		/// <summary>
		/// The only state of the wrapper. Outside the constructors, only Resize and the finalizer
		/// replace it; every other member reads it or writes its elements.
		/// </summary>
		private System.Net.NetworkInformation.MulticastIPAddressInformation[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is an array of the framework
		/// element type; on success the same array instance is kept, not a copy.
		/// </summary>
		public MulticastIPAddressInformationArray(System.Array array)
		{
			_array = (System.Net.NetworkInformation.MulticastIPAddressInformation[])array;
		}

		/// <summary>
		/// The wrapper and the caller hold the same array, so element writes through either side
		/// are seen by both. A null argument leaves _array null, and later members then throw
		/// NullReferenceException.
		/// </summary>
		public MulticastIPAddressInformationArray(System.Net.NetworkInformation.MulticastIPAddressInformation[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null; for example, Capacity 3 gives three empty slots. A negative
		/// Capacity throws OverflowException from the array allocation.
		/// </summary>
		public MulticastIPAddressInformationArray(int Capacity)
		{
			_array = new System.Net.NetworkInformation.MulticastIPAddressInformation[Capacity];
		}

		public MulticastIPAddressInformationArray(ClrObject array)
		{
			// The wrapper check runs first, so a ClrObject holding another
			// MulticastIPAddressInformationArray shares that wrapper's array. It is not taken as
			// an array or as a single element. Anything that is neither is cast to one framework
			// element and placed in a new one-element array; an object of another type throws
			// InvalidCastException.
			if (array.Unwrap() is MulticastIPAddressInformationArray)
				_array = (array.Unwrap() as MulticastIPAddressInformationArray)._array;
			else if (array.IsArray)
				_array = (System.Net.NetworkInformation.MulticastIPAddressInformation[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Net.NetworkInformation.MulticastIPAddressInformation[] { (System.Net.NetworkInformation.MulticastIPAddressInformation)array.Unwrap() };
		}

		~MulticastIPAddressInformationArray()
		{
			_array = null;
		}

		public static implicit operator MulticastIPAddressInformationArray(System.Net.NetworkInformation.MulticastIPAddressInformation[] array)
		{
			if (array == null) return null;
			return new MulticastIPAddressInformationArray(array);
		}

		public static implicit operator System.Net.NetworkInformation.MulticastIPAddressInformation[](MulticastIPAddressInformationArray array)
		{
			if (array == null) return null;
			// Hands out the internal array itself. It sees later element writes, but not a later
			// Resize, which swaps in a new array.
			return array._array;
		}

		public static implicit operator MulticastIPAddressInformationArray(ClrObject array)
		{
			if (array == null) return null;
			return new MulticastIPAddressInformationArray(array);
		}

		public static implicit operator ClrObject(MulticastIPAddressInformationArray array)
		{
			if (array == null) return null;
			// Unlike AsClrObject, which packages the inner array, this conversion packages the
			// wrapper object itself.
			return new ClrObject(array);
		}

		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		[DispId(3)]
		public int Length { get { return _array.Length; } }

		[DispId(4)]
		public long LongLength { get { return _array.Length; } }

		[DispId(5)]
		public int Rank { get { return _array.Rank; } }

		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		/// <summary>
		/// The same lock object as SyncRoot, packaged as a ClrObject for callers that need the
		/// wrapped form.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

		/// <summary>
		/// Reads and writes go through GetValue and SetValue. Note that SetValue takes the value
		/// first and the index second.
		/// </summary>
		[DispId(8)]
		public MulticastIPAddressInformation this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

		[DispId(9)]
		public int BinarySearch(MulticastIPAddressInformation value)
		{
			// Array.BinarySearch expects the array to be sorted already. Without a comparer, the
			// elements must implement IComparable. A miss returns the bitwise complement of the
			// insertion point: a value that belongs at index 1 gives ~1, which is -2.
			return System.Array.BinarySearch(_array, (System.Net.NetworkInformation.MulticastIPAddressInformation)value);
		}

		[DispId(10)]
		public int BinarySearch(MulticastIPAddressInformation value, IComparer comparer)
		{
			// A null comparer is passed on as null, so the default comparer is used. The object
			// cast keeps the call on the non-generic overload that accepts that comparer.
			return System.Array.BinarySearch(_array, (object)(System.Net.NetworkInformation.MulticastIPAddressInformation)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, MulticastIPAddressInformation value)
		{
			// Only the slice from index to index+length-1 is searched; index 2 with length 3
			// covers slots 2, 3 and 4. A returned complement still refers to a position in the
			// whole array.
			return System.Array.BinarySearch(_array, index, length, (System.Net.NetworkInformation.MulticastIPAddressInformation)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, MulticastIPAddressInformation value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(System.Net.NetworkInformation.MulticastIPAddressInformation)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the range to null without changing Length; index 1 with length 2 empties slots
			// 1 and 2.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public MulticastIPAddressInformationArray Clone()
		{
			// If _array is null, the ?. yields null and the new wrapper holds null as well.
			return new MulticastIPAddressInformationArray((System.Net.NetworkInformation.MulticastIPAddressInformation[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// If any element cannot be copied, the destination is left unchanged instead of being
			// partly written.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from the start of both arrays; the destination must have at least length
			// slots.
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The index is the start position in the destination. For example, a 3-element array
			// copied with index 2 fills destination slots 2 to 4, so the destination needs at
			// least 5 slots.
			_array.CopyTo(array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator walks the array instance that is current at the time of the call; a
			// later Resize is not reflected in it.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		[DispId(26)]
		public int GetLength(int dimension)
		{
			// The wrapped array has rank 1, so 0 is the only valid dimension; any other value
			// throws IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// The array is zero-based, so a 5-element array reports lower bound 0 and upper bound
			// 4.
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public MulticastIPAddressInformation GetValue(int index)
		{
			// The boxed slot is cast to the framework type and then converted into VallaRel's
			// element wrapper.
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue(index);
		}

		[DispId(31)]
		public MulticastIPAddressInformation GetValue(long index)
		{
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue(index);
		}

		[DispId(32)]
		public MulticastIPAddressInformation GetValue(Int32Array indices)
		{
			// The indices array must hold one index per dimension, which here means exactly one
			// entry.
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public MulticastIPAddressInformation GetValue(Int64Array indices)
		{
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public MulticastIPAddressInformation GetValue(int index1, int index2)
		{
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public MulticastIPAddressInformation GetValue(long index1, long index2)
		{
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public MulticastIPAddressInformation GetValue(int index1, int index2, int index3)
		{
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public MulticastIPAddressInformation GetValue(long index1, long index2, long index3)
		{
			return (MulticastIPAddressInformation)(System.Net.NetworkInformation.MulticastIPAddressInformation)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(MulticastIPAddressInformation value)
		{
			// Returns -1 when no element equals the value, after it is converted to the framework
			// type.
			return System.Array.IndexOf(_array, (System.Net.NetworkInformation.MulticastIPAddressInformation)value);
		}

		[DispId(39)]
		public int IndexOf(MulticastIPAddressInformation value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Net.NetworkInformation.MulticastIPAddressInformation)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(MulticastIPAddressInformation value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Net.NetworkInformation.MulticastIPAddressInformation)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			// The elements are reference types, so Array.Initialize leaves every slot as it is.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(MulticastIPAddressInformation value)
		{
			return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.MulticastIPAddressInformation)value);
		}

		[DispId(43)]
		public int LastIndexOf(MulticastIPAddressInformation value, int startIndex)
		{
			// Searches backward from startIndex to slot 0; startIndex 3 checks slots 3, 2, 1 and 0
			// in that order.
			return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.MulticastIPAddressInformation)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(MulticastIPAddressInformation value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.MulticastIPAddressInformation)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses in place: [a,b,c,d] with index 1 and length 2 becomes [a,c,b,d].
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(MulticastIPAddressInformation value, int index)
		{
			// The value is converted to the framework type before it is stored. Its argument order
			// (value, then index) matches System.Array.SetValue and the indexer setter.
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, index);
		}

		[DispId(48)]
		public void SetValue(MulticastIPAddressInformation value, long index)
		{
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, index);
		}

		[DispId(49)]
		public void SetValue(MulticastIPAddressInformation value, Int32Array indices)
		{
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(MulticastIPAddressInformation value, Int64Array indices)
		{
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(MulticastIPAddressInformation value, int index1, int index2)
		{
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(MulticastIPAddressInformation value, long index1, long index2)
		{
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(MulticastIPAddressInformation value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(MulticastIPAddressInformation value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Net.NetworkInformation.MulticastIPAddressInformation)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparer, which requires the elements to implement
			// IComparable and otherwise throws InvalidOperationException.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts items in step with keys, using the keys as sort order. Only the two passed
			// arrays are touched; _array is not involved.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			// The System.Array cast selects the non-generic Sort overload that takes the unwrapped
			// comparer; a null comparer gives the default ordering.
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Only slots index to index+length-1 are reordered; the rest stay where they are.
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType for callers of this member and reports the inner array's type
			// rather than the wrapper's.
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			// Returns the live array reference, as AsArray does, so changes made through it alter
			// this wrapper's contents.
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return _array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array, copies the first min(old, new) elements and
			// stores it back into _array through ref. Shrinking 4 slots to 2 keeps the first two;
			// growing to 6 appends two nulls. References obtained earlier from Unwrap, AsArray or
			// a conversion still point at the old array.
			System.Array.Resize<System.Net.NetworkInformation.MulticastIPAddressInformation>(ref _array, newSize);
		}

		[DispId(69)]
		public new Type GetWrappedType()
		{
			// base.GetType() reports the wrapper's own runtime type, the reverse of GetType above.
			return base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view reflects later element writes but keeps the old array after a
			// Resize.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		#region Generic Method

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped and cast inside the per-element delegate. A wrong
			// delegate type throws InvalidCastException at the first element, and never on an
			// empty array, which returns false.
			return System.Array.Exists(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(72)]
		public MulticastIPAddressInformation Find(GenericPredicate match)
		{
			// When nothing matches, Array.Find yields null, and that null goes through the element
			// conversion.
			return (MulticastIPAddressInformation)System.Array.Find(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}


		[DispId(73)]
		public MulticastIPAddressInformationArray FindAll(GenericPredicate match)
		{
			// The matches go into a new framework array, which the explicit cast turns into a
			// fresh wrapper through the implicit operator above; no match gives an empty array.
			return (MulticastIPAddressInformationArray)System.Array.FindAll(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches count slots forward from startIndex; startIndex 2 with count 3 tests slots
			// 2, 3 and 4.
			return System.Array.FindIndex(_array, startIndex, count, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(77)]
		public MulticastIPAddressInformation FindLast(GenericPredicate match)
		{
			return (MulticastIPAddressInformation)System.Array.FindLast(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches backward: startIndex 5 with count 3 tests slots 5, 4 and 3.
			return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped to an Action of the framework element type and run once per
			// slot, including null slots, in index order.
			System.Array.ForEach(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { ((Action<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(action))(a); });
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element fails the predicate.
			return System.Array.TrueForAll(_array, delegate(System.Net.NetworkInformation.MulticastIPAddressInformation a) { return ((Predicate<System.Net.NetworkInformation.MulticastIPAddressInformation>)ClrUtils.UnwrapObject(match))(a); });
		}

		#endregion /* Generic Methods */
	}
}
