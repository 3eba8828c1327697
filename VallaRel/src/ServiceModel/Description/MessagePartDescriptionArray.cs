/*
 * Wraps a one-dimensional array of WCF MessagePartDescription objects and exposes the System.Array
 * operations on it, each tagged with a dispatch id for late-bound callers. All state is the single
 * _array field: every member reads or replaces it, and only Resize swaps in a new array. Values
 * cross the boundary through conversions. Element arguments are cast to the WCF type before
 * reaching System.Array, and results are cast back to the VallaRel MessagePartDescription wrapper.
 * Comparers, predicates and actions arrive as VallaRel wrapper objects and are unwrapped into CLR
 * delegates or comparers at call time.
 */
using System.Collections;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Description
{
	/// <summary>
	/// Implements IClrObject, so callers can get back the raw array through Unwrap, AsPointer or
	/// AsClrObject. Sibling wrappers can do the same.
	/// </summary>
	public class MessagePartDescriptionArray : IClrObject
	{
		/// <summary>
		/// The wrapped array. Nothing checks it for null, so every member that dereferences it
		/// throws NullReferenceException if it is null, for example after construction from a null
		/// array.
		/// </summary>
		private System.ServiceModel.Description.MessagePartDescription[] _array;

		public MessagePartDescriptionArray(System.Array array)
		{
			// Throws InvalidCastException unless the argument is a MessagePartDescription[] or a
			// covariant array of a derived element type; a null argument is stored as null.
			_array = (System.ServiceModel.Description.MessagePartDescription[])array;
		}

		public MessagePartDescriptionArray(System.ServiceModel.Description.MessagePartDescription[] array)
		{
			// Keeps the caller's reference rather than copying, so later writes through either
			// side are seen by both.
			_array = array;
		}

		public MessagePartDescriptionArray(int Capacity)
		{
			// Every slot starts as null; a negative Capacity makes the allocation throw
			// OverflowException.
			_array = new System.ServiceModel.Description.MessagePartDescription[Capacity];
		}

		/// <summary>
		/// Three cases in order. An already-wrapped MessagePartDescriptionArray shares that
		/// wrapper's array. An array-valued ClrObject is unwrapped and cast. Any other object
		/// becomes a one-element array. The argument is dereferenced without a null check, so null
		/// must be filtered out first, as the ClrObject conversion below does.
		/// </summary>
		public MessagePartDescriptionArray(ClrObject array)
		{
			if (array.Unwrap() is MessagePartDescriptionArray)
				_array = (array.Unwrap() as MessagePartDescriptionArray)._array;
			else
			if (array.IsArray)
				_array = (System.ServiceModel.Description.MessagePartDescription[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			else
				_array = new System.ServiceModel.Description.MessagePartDescription[]{(System.ServiceModel.Description.MessagePartDescription)array.Unwrap()};
		}

		/// <summary>
		/// Only drops the array reference; no other cleanup happens here.
		/// </summary>
		~MessagePartDescriptionArray()
		{
			_array = null;
		}

		public static implicit operator MessagePartDescriptionArray(System.ServiceModel.Description.MessagePartDescription[] array)
		{
			if (array == null) return null;
			return new MessagePartDescriptionArray(array);
		}

		/// <summary>
		/// Hands out the same underlying array, not a copy, so mutations by the receiver show up in
		/// this wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.Description.MessagePartDescription[](MessagePartDescriptionArray array)
		{
			if (array == null) return null;
			return array._array;
		}

		public static implicit operator MessagePartDescriptionArray(ClrObject array)
		{
			if (array == null) return null;
			return new MessagePartDescriptionArray(array);
		}

		/// <summary>
		/// Passes this wrapper itself, not _array, to ClrObject; the constructor taking a ClrObject
		/// tests for an unwrapped MessagePartDescriptionArray first. AsClrObject instead goes
		/// through ClrUtils with the raw array.
		/// </summary>
		public static implicit operator ClrObject(MessagePartDescriptionArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// For any System.Array this is true; the length only changes through Resize, which
		/// replaces the array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		/// <summary>
		/// A plain System.Array reports false, so elements can be overwritten through SetValue or
		/// the indexer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}

		/// <summary>
		/// Widens the int Length, so the value never exceeds int.MaxValue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
		}

		/// <summary>
		/// _array is typed as a single-dimension array, so this returns 1; the overloads below
		/// taking two or three indices need rank 2 or 3 and System.Array rejects them for this
		/// array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// Same object as SyncRoot, which for an array is the array itself, but passed through
		/// ClrUtils.AsClrObject for late-bound callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through the int overloads of GetValue and SetValue, so the conversions between
		/// wrapper and WCF type happen there; note SetValue takes the value before the index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public MessagePartDescription this[int Index]
		{
			get
			{
				return GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}

		/// <summary>
		/// Requires _array to be sorted in the order the default comparer uses. A miss returns the
		/// bitwise complement of the insertion point: if the value would go at index 2, the result
		/// is ~2, which is -3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(MessagePartDescription value)
		{
			return System.Array.BinarySearch(_array, (System.ServiceModel.Description.MessagePartDescription)value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(MessagePartDescription value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer passes null, which makes System.Array use the default comparer;
			// otherwise the object from comparer.AsObject is used.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Description.MessagePartDescription)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only the slice starting at index and spanning length elements; the returned
		/// position is still relative to the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, MessagePartDescription value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Description.MessagePartDescription)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, MessagePartDescription value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Description.MessagePartDescription)value, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the range to null without changing Length; with index 1 and length 2 on five
			// elements, slots 1 and 2 become null.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// When _array is null, the null-conditional clone yields null and the new wrapper simply
		/// holds null instead of throwing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public MessagePartDescriptionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new MessagePartDescriptionArray((System.ServiceModel.Description.MessagePartDescription[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex,
		                            int length)
		{
			// Either copies the whole range or leaves the destination unchanged if it fails. The
			// VallaRel Array argument is cast to System.Array before the call.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 of _array into index 0 of the destination.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// index is the start position in the destination, not in _array.
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks _array itself, and only its result is wrapped.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			// These three pass _array to ClrUtils.Wrap typed as interfaces that System.Array
			// implements.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// Only dimension 0 is valid here; any other value makes System.Array throw
			// IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// Equals Length minus 1 for dimension 0, so 2 for three elements and -1 for an empty
			// array.
			return _array.GetUpperBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public MessagePartDescription GetValue(int index)
		{
			// The element comes back as object, so it is first cast to the WCF type and then
			// converted to the VallaRel MessagePartDescription wrapper.
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public MessagePartDescription GetValue(long index)
		{
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public MessagePartDescription GetValue(Int32Array indices)
		{
			// The Int32Array is converted to int[]; its length must match Rank, which here means a
			// single index.
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public MessagePartDescription GetValue(Int64Array indices)
		{
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public MessagePartDescription GetValue(int index1, int index2)
		{
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public MessagePartDescription GetValue(long index1, long index2)
		{
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public MessagePartDescription GetValue(int index1, int index2, int index3)
		{
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public MessagePartDescription GetValue(long index1, long index2, long index3)
		{
			return (MessagePartDescription)(System.ServiceModel.Description.MessagePartDescription)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(MessagePartDescription value)
		{
			// value is converted to the WCF type first, so the search compares the underlying
			// objects. It returns -1 when no element matches.
			return System.Array.IndexOf(_array, (System.ServiceModel.Description.MessagePartDescription)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(MessagePartDescription value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Description.MessagePartDescription)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(MessagePartDescription value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Description.MessagePartDescription)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// For a reference-type array such as this, elements are left unchanged.
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(MessagePartDescription value)
		{
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.MessagePartDescription)value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(MessagePartDescription value, int startIndex)
		{
			// Searches backward from startIndex toward 0.
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.MessagePartDescription)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(MessagePartDescription value, int startIndex, int count)
		{
			// Searches backward count elements ending at startIndex; startIndex 5 with count 3
			// checks positions 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.MessagePartDescription)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			// Reorders in place, so arrays obtained earlier through the implicit conversion or
			// Unwrap see the new order.
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(MessagePartDescription value, int index)
		{
			// The wrapper is cast to the WCF type before storing, and the slot in the shared array
			// is overwritten in place.
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(MessagePartDescription value, long index)
		{
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(MessagePartDescription value, Int32Array indices)
		{
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(MessagePartDescription value, Int64Array indices)
		{
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(MessagePartDescription value, int index1, int index2)
		{
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(MessagePartDescription value, long index1, long index2)
		{
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(MessagePartDescription value, int index1, int index2, int index3)
		{
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(MessagePartDescription value, long index1, long index2, long index3)
		{
			_array.SetValue((System.ServiceModel.Description.MessagePartDescription)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Sorts in place using the elements' own IComparable implementation.
			System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Operates only on the two arrays passed in: keys are sorted and items are reordered
			// to match, while _array is not touched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer passes null to System.Array, which then uses the default comparison.
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			// Like the overload above, sorts only the supplied keys and items within the index and
			// length range, not _array.
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index,
		                 int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the type of the wrapped array; GetWrappedType gives
			// the wrapper's own type.
			return (Type)_array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the same array reference the wrapper uses.
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)_array;
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// Allocates a new array, copies the overlapping elements and replaces _array. Growing
			// from 3 to 5 leaves slots 3 and 4 null, and shrinking to 2 drops the last element.
			// References taken earlier still point at the old array.
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// Array.AsReadOnly gives a read-only view over _array, and that view is then wrapped.
			return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The match wrapper is unwrapped and cast inside the lambda, so the conversion runs
			// once per element tested. It throws InvalidCastException unless the unwrapped object
			// is a Predicate of the WCF type.
			return System.Array.Exists(_array, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public MessagePartDescription Find(GenericPredicate match)
		{
			// When nothing matches, System.Array returns null, which is then converted to the
			// wrapper type.
			return System.Array.Find(_array, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(73)]
		public MessagePartDescriptionArray FindAll(GenericPredicate match)
		{
			// The result is a new array, empty when nothing matches, and the implicit conversion
			// above turns it into a new wrapper.
			return System.Array.FindAll(_array, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Tests from startIndex through the last element.
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests count elements starting at startIndex; startIndex 2 with count 3 checks
			// positions 2, 3 and 4.
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public MessagePartDescription FindLast(GenericPredicate match)
		{
			// Scans from the end, so it returns the last match, or null if there is none.
			return System.Array.FindLast(_array, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Scans backward from startIndex toward 0.
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Scans backward count elements ending at startIndex.
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and cast for each element, and it must be an Action of the
			// WCF type.
			System.Array.ForEach(_array, a => ((System.Action<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, because there is no element to fail the predicate.
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.ServiceModel.Description.MessagePartDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
