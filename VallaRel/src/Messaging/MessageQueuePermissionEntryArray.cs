/*
 * Wraps a one-dimensional System.Messaging.MessageQueuePermissionEntry[] in a class that exposes
 * the usual array operations through numbered dispatch members, for callers that work with
 * ClrObject and the VallaRel wrapper types. Every member reads the single private field _array,
 * mostly by forwarding to the static System.Array methods, and converts elements between the
 * wrapper MessageQueuePermissionEntry and the System.Messaging type by casts. Implicit operators
 * let a raw array, this wrapper and a ClrObject turn into one another, with null staying null. The
 * constructors and conversions store the given array itself, so the wrapper and whoever supplied
 * the array share the same elements. Apart from the finalizer, Resize is the only member that
 * replaces _array after construction.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
	public class MessageQueuePermissionEntryArray : IClrObject
	{
        /// <summary>
        /// The cast throws InvalidCastException unless the runtime array is a
        /// MessageQueuePermissionEntry[]. A null argument passes the cast and leaves _array null,
        /// after which members that read it throw.
        /// </summary>
        public MessageQueuePermissionEntryArray(System.Array array)
        {
            _array = (System.Messaging.MessageQueuePermissionEntry[])array;
        }
        /// <summary>
        /// Keeps the caller's reference, so writes made through either side are seen by the other.
        /// </summary>
        public MessageQueuePermissionEntryArray(System.Messaging.MessageQueuePermissionEntry[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public MessageQueuePermissionEntryArray(int Capacity)
        {
            _array = new System.Messaging.MessageQueuePermissionEntry[Capacity];
        }
        /// <summary>
        /// Three cases: an object already holding this wrapper shares that wrapper's _array; an
        /// array object goes through ClrUtils.UnWrapArray and must cast to the element array type;
        /// anything else becomes the only element of a new length-1 array, and the cast throws if
        /// it is not a MessageQueuePermissionEntry.
        /// </summary>
        public MessageQueuePermissionEntryArray(ClrObject array)
        {
            if (array.Unwrap() is MessageQueuePermissionEntryArray)
                _array = (array.Unwrap() as MessageQueuePermissionEntryArray)._array;
            else if (array.IsArray)
                _array = (System.Messaging.MessageQueuePermissionEntry[])ClrUtils.UnWrapArray((object)array);
            else _array = new System.Messaging.MessageQueuePermissionEntry[]{(System.Messaging.MessageQueuePermissionEntry)array.Unwrap()};
        }
		~MessageQueuePermissionEntryArray()
		{
			_array = null;
		}

		public static implicit operator MessageQueuePermissionEntryArray(System.Messaging.MessageQueuePermissionEntry[] array)
		{
			if (array == null)
				return null;
			else
				return new MessageQueuePermissionEntryArray(array);
		}
		/// <summary>
		/// Returns the internal array itself, so element writes through the result change this
		/// wrapper too.
		/// </summary>
		public static implicit operator System.Messaging.MessageQueuePermissionEntry[](MessageQueuePermissionEntryArray array)
		{
			if (array == null)
				return null;
			else
				return array._array;
		}

        public static implicit operator MessageQueuePermissionEntryArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new MessageQueuePermissionEntryArray(array);
        }
        /// <summary>
        /// The ClrObject built here wraps this wrapper object, whereas AsClrObject further down
        /// wraps the raw _array.
        /// </summary>
        public static implicit operator ClrObject(MessageQueuePermissionEntryArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject((object)array);
        }

        /// <summary>
        /// The DispId values run from 0 to 82 in declaration order; a late-bound caller reaches
        /// members by these numbers, so changing or reusing one redirects such calls.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            // A .NET array always reports a fixed size; changing the length goes through Resize,
            // which puts a new array in place.
            get
            {
                return  _array.IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return  _array.IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return  _array.IsSynchronized;
            }
        }
        [DispId(3)]
        public int Length
        {
            get
            {
                return  _array.Length;
            }
        }
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return  _array.LongLength;
            }
        }
        [DispId(5)]
        public int Rank
        {
            // _array is declared one-dimensional, so this is 1, and GetLength, GetLowerBound and
            // GetUpperBound accept only dimension 0.
            get
            {
                return  _array.Rank;
            }
        }
        [DispId(6)]
        public object SyncRoot
        {
            // For an array, SyncRoot is the array itself.
            get
            {
                return  _array.SyncRoot;
            }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return  ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Uses the int overloads of GetValue and SetValue, so it applies their casts and bounds
        /// checks; note that SetValue takes the value before the index.
        /// </summary>
        [DispId(8)]
        public MessageQueuePermissionEntry this[int Index]
        {
            get
            {
                return  GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

		[DispId(9)]
		public int BinarySearch(MessageQueuePermissionEntry value)
		{
			// The array must already be sorted by the same default ordering. A miss returns the
			// bitwise complement of the insertion point: if the value belongs between indices 0
			// and 1, the result is ~1, which is -2.
			return System.Array.BinarySearch(_array, (System.Messaging.MessageQueuePermissionEntry)value);
		}
		[DispId(10)]
		public int BinarySearch(MessageQueuePermissionEntry value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, which System.Array treats as the default
			// comparer.
			return System.Array.BinarySearch(_array, (object)(System.Messaging.MessageQueuePermissionEntry)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, MessageQueuePermissionEntry value)
		{
			// Only the range index to index+length-1 is searched and must be sorted; the range has
			// to lie inside the array.
			return System.Array.BinarySearch(_array, index, length, (System.Messaging.MessageQueuePermissionEntry)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, MessageQueuePermissionEntry value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(System.Messaging.MessageQueuePermissionEntry)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the range back to null without changing Length; Clear(1, 2) on four elements
			// nulls indices 1 and 2.
			System.Array.Clear(_array, index, length);
		}
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public MessageQueuePermissionEntryArray Clone()
		{
			// When _array is null, ?. yields null and the result is a wrapper that holds null
			// instead of an exception being raised.
			return new MessageQueuePermissionEntryArray((System.Messaging.MessageQueuePermissionEntry[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
			// unchanged when it fails partway through.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 of _array to index 0 of the destination.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The destination needs room for all Length elements starting at index.
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// Each As* method hands _array itself (or its enumerator), not this wrapper, to Wrap,
			// and the type argument chooses the interface.
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}
		[DispId(24)]
		public IList AsIList()
		{
			return _array.Wrap<IList>();
		}
		[DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
		}
		[DispId(26)]
		public int GetLength(int dimension)
		{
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
			return _array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public MessageQueuePermissionEntry GetValue(int index)
		{
			// Array.GetValue returns object, so it is cast to the System.Messaging type first and
			// then to the wrapper type; an index outside 0 to Length-1 throws
			// IndexOutOfRangeException.
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue(index);
		}
		[DispId(31)]
		public MessageQueuePermissionEntry GetValue(long index)
		{
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue(index);
		}
		[DispId(32)]
		public MessageQueuePermissionEntry GetValue(Int32Array indices)
		{
			// The number of indices must equal Rank, which is 1 here.
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public MessageQueuePermissionEntry GetValue(Int64Array indices)
		{
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public MessageQueuePermissionEntry GetValue(int index1, int index2)
		{
			// The runtime compares the index count with Rank, which is 1 here, and throws
			// ArgumentException when they differ; the same check covers the other multi-index
			// GetValue and SetValue overloads.
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public MessageQueuePermissionEntry GetValue(long index1, long index2)
		{
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public MessageQueuePermissionEntry GetValue(int index1, int index2, int index3)
		{
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public MessageQueuePermissionEntry GetValue(long index1, long index2, long index3)
		{
			return (MessageQueuePermissionEntry)(System.Messaging.MessageQueuePermissionEntry)_array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public int IndexOf(MessageQueuePermissionEntry value)
		{
			// Compares elements with the element type's default equality and returns -1 when no
			// element matches.
			return System.Array.IndexOf(_array, (System.Messaging.MessageQueuePermissionEntry)value);
		}
		[DispId(39)]
		public int IndexOf(MessageQueuePermissionEntry value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Messaging.MessageQueuePermissionEntry)value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(MessageQueuePermissionEntry value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Messaging.MessageQueuePermissionEntry)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize()
		{
			// Array.Initialize runs only value-type constructors, so it leaves the elements of
			// this array of class instances unchanged.
			_array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(MessageQueuePermissionEntry value)
		{
			return System.Array.LastIndexOf(_array, (System.Messaging.MessageQueuePermissionEntry)value);
		}
		[DispId(43)]
		public int LastIndexOf(MessageQueuePermissionEntry value, int startIndex)
		{
			// Searches backward from startIndex toward index 0, so LastIndexOf(v, 5, 3) examines
			// indices 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Messaging.MessageQueuePermissionEntry)value, startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(MessageQueuePermissionEntry value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Messaging.MessageQueuePermissionEntry)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses only the range: Reverse(1, 3) on a,b,c,d,e gives a,d,c,b,e.
			System.Array.Reverse(_array, index, length);
		}
		[DispId(47)]
		public void SetValue(MessageQueuePermissionEntry value, int index)
		{
			// The value is cast to the System.Messaging type before it is stored; an index outside
			// the array throws.
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, index);
		}
		[DispId(48)]
		public void SetValue(MessageQueuePermissionEntry value, long index)
		{
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, index);
		}
		[DispId(49)]
		public void SetValue(MessageQueuePermissionEntry value, Int32Array indices)
		{
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(MessageQueuePermissionEntry value, Int64Array indices)
		{
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(MessageQueuePermissionEntry value, int index1, int index2)
		{
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(MessageQueuePermissionEntry value, long index1, long index2)
		{
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(MessageQueuePermissionEntry value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(MessageQueuePermissionEntry value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Messaging.MessageQueuePermissionEntry)value, index1, index2, index3);
		}
		[DispId(55)]
		public void Sort()
		{
			// Uses the default comparer, so the elements must be comparable; otherwise
			// System.Array throws InvalidOperationException. The sort is not stable.
			System.Array.Sort(_array);
		}
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// The overloads that take keys and items never touch _array: they sort keys and
			// reorder items in step with them.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// The cast to System.Array selects the non-generic overload that accepts the unwrapped
			// comparer object.
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides Object.GetType, so a call through a variable of this class reports the raw array's
		/// type, while a call through object still reports the wrapper class.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			return _array.GetType();
		}
		[DispId(64)]
		public object Unwrap()
		{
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
			return (Array)(System.Array)_array;
		}
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize copies the first min(old, new) elements into a new array and stores it
			// in _array: going from 4 to 2 keeps indices 0 and 1, and going from 4 to 6 adds two
			// nulls. Arrays obtained earlier through Unwrap or the implicit conversion keep
			// pointing to the old array. A null _array becomes a new array of newSize.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType() reaches Object.GetType, so this reports the wrapper class itself, the
			// reverse of GetType above.
			return base.GetType();
		}
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view of the current _array: it shows later element
			// writes but keeps the old array after a Resize.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The lambda unwraps match and casts it to Predicate of the element type on every
			// call, so a delegate of the wrong type throws only when an element is tested. On an
			// empty array it is never called, so Exists returns false and TrueForAll returns true
			// whatever match is.
			return System.Array.Exists(_array, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(72)]
		public MessageQueuePermissionEntry Find(GenericPredicate match)
		{
			return (MessageQueuePermissionEntry)System.Array.Find(_array, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(73)]
		public MessageQueuePermissionEntryArray FindAll(GenericPredicate match)
		{
			// System.Array.FindAll builds a new array of the matches, which the implicit
			// conversion wraps; when nothing matches, the result wraps an empty array, not null.
			return (MessageQueuePermissionEntryArray)System.Array.FindAll(_array, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests indices startIndex to startIndex+count-1, so FindIndex(2, 3, m) checks 2, 3
			// and 4, and returns -1 when none matches.
			return System.Array.FindIndex(_array, startIndex, count, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(77)]
		public MessageQueuePermissionEntry FindLast(GenericPredicate match)
		{
			return (MessageQueuePermissionEntry)System.Array.FindLast(_array, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches backward: FindLastIndex(5, 3, m) checks 5, 4 and 3.
			return System.Array.FindLastIndex(_array, startIndex, count, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Runs the action on each element in index order, unwrapping the action for every
			// element.
			System.Array.ForEach(_array, item => ((System.Action<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(action)).Invoke(item));
		}
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, item => ((System.Predicate<System.Messaging.MessageQueuePermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(item));
		}

		/// <summary>
		/// The only state of the class; it is null when a constructor was given null or after
		/// finalization.
		/// </summary>
		System.Messaging.MessageQueuePermissionEntry[] _array;
	}
}
