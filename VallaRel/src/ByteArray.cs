/*
 * Wraps a byte[] in a class for late-bound COM callers. Each public member carries a DispId and
 * forwards to the System.Array method of the same name, working on the single field _array.
 * Conversion operators let the wrapper stand in for byte[] and ClrObject. They pass the same array
 * reference rather than a copy, so the wrapper and any byte[] taken from it see each other's
 * writes until Resize swaps in a new array. The search and iteration methods that take a
 * GenericPredicate or GenericAction unwrap it into a typed delegate each time an element is
 * visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VallaRel.Collections;
using VallaRel.Common;


namespace VallaRel
{
	/// <summary>
	/// The DispId numbers 0 to 82 are the dispatch identifiers that late-bound COM callers use, so
	/// renumbering or reusing one changes which member such a caller reaches.
	/// </summary>
	public class ByteArray : IClrObject
	{
		/// <summary>
		/// This is the only state; every member reads or replaces it, and it may be shared with
		/// whoever supplied the array.
		/// </summary>
		private byte[]             _array;

		/// <summary>
		/// Throws InvalidCastException unless the passed array really is a byte[]; the array is
		/// stored by reference, not copied.
		/// </summary>
		public ByteArray(System.Array array)      { _array = (byte[])array; }
		public ByteArray(byte[] array)     { _array = array; }
		/// <summary>
		/// Allocates Capacity bytes, all zero.
		/// </summary>
		public ByteArray(Int32 Capacity)   { _array = new byte[Capacity]; }
		/// <summary>
		/// There are three cases: a wrapped ByteArray shares its array, an array-valued object goes
		/// through ClrUtils.UnWrapArray and must cast to byte[], and any other value becomes a
		/// one-element array; for example, a ClrObject holding (byte)7 gives {7}.
		/// </summary>
		public ByteArray(ClrObject array)
		{
			if (array.Unwrap() is ByteArray)
			{
				_array = ((ByteArray)array.Unwrap())._array;
			}
			else if (array.IsArray)
			{
				_array = (byte[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// Unboxing needs a boxed byte exactly; a boxed Int32 with the same value throws
				// InvalidCastException.
				_array = new byte[] {(byte)array.Unwrap()};
			}
		}
		~ByteArray()
		{
			_array = null;
		}

		//
		//  Implicit Casting
		//
		public static implicit operator ByteArray(byte[] array)
		{
			// A null source maps to a null wrapper rather than to a wrapper around null.
			if (array is null) return null;
			return new ByteArray(array);
		}
		public static implicit operator byte[](ByteArray array)
		{
			if (array is null) return null;
			// Hands out the internal array itself, so writes through the result change this
			// wrapper.
			return array._array;
		}

		public static implicit operator ByteArray(ClrObject array)
		{
			// A null ClrObject yields null instead of reaching the constructor, whose first line
			// would dereference it.
			if (array == null) return null;
			return new ByteArray(array);
		}
		public static implicit operator ClrObject(ByteArray array)
		{
			if (array is null) return null;
			return new ClrObject(array);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public Boolean IsFixedSize
		{
			// Always true for a byte[], because arrays cannot grow in place; Resize replaces the
			// array instead.
			get { return _array.IsFixedSize; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Boolean IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Boolean IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Int32 Length
		{
			get { return _array.Length; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Int64 LongLength
		{
			// Derived from Length, so it never exceeds Int32.MaxValue.
			get { return (Int64)_array.Length; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Int32 Rank
		{
			// A byte[] is one-dimensional, so this is always 1, and 0 is the only valid dimension
			// for GetLength, GetLowerBound and the similar calls below.
			get { return _array.Rank; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			// The same object as SyncRoot, which for an array is the array itself, wrapped as a
			// ClrObject.
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Byte this[Int32 Index]
		{
			// Routes through GetValue and SetValue, so an out-of-range index raises
			// IndexOutOfRangeException from System.Array.
			get { return GetValue(Index); }

			set { SetValue(value, Index); }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Int32 BinarySearch(Byte value)
		{
			// The array must already be sorted ascending. A miss returns the bitwise complement of
			// the insertion point; for example, searching {1,3,5} for 4 gives ~2, which is -3.
			return System.Array.BinarySearch(_array, value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Int32 BinarySearch(Byte value, IComparer comparer)
		{
			// The wrapped comparer is unwrapped through AsObject; a null comparer stays null,
			// which makes System.Array fall back to the default byte ordering.
			return System.Array.BinarySearch((System.Array)_array, (object)value, (comparer is null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, Byte value)
		{
			// Searches only positions index through index+length-1, and only that window needs to
			// be sorted.
			return System.Array.BinarySearch(_array, index, length, value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, Byte value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)value, (comparer is null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			// Sets length bytes from index onward to zero; the range must lie inside the array.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public ByteArray Clone()
		{
			return new ByteArray((byte[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Unlike Copy, either every element is copied or, on failure, the destination is left
			// unchanged.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			// Copies the first length bytes into the start of destinationArray.
			System.Array.Copy(_array, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			// Writes the whole array into array starting at index, so the destination needs room
			// for Length elements from there.
			_array.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			_array.CopyTo(array, index);
		}

		//
		//	Utility
		//

		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator is taken over the current array, so it does not follow a later
			// Resize.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			// These wrap the array itself, not a copy, so changes made through the returned
			// interfaces reach this wrapper until Resize replaces the array.
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			// Only dimension 0 exists; any other value throws IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		#region Get Values

		[System.Runtime.InteropServices.DispId(30)]
		public Byte GetValue(Int32 index)
		{
			// Reads through the non-generic System.Array.GetValue, which boxes the byte that the
			// cast then unboxes.
			return (byte)((System.Array)_array).GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public Byte GetValue(Int64 index)
		{
			return (byte)((System.Array)_array).GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public Byte GetValue(Int32Array indices)
		{
			// Array.GetValue needs one index per dimension, so only a one-entry index list works
			// on this array.
			return (byte)((System.Array)_array).GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public Byte GetValue(Int64Array indices)
		{
			return (byte)((System.Array)_array).GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public Byte GetValue(Int32 index1, Int32 index2)
		{
			// The two- and three-index overloads need a multi-dimensional array, so on this byte[]
			// they throw ArgumentException; the same holds for the matching SetValue overloads.
			return (byte)((System.Array)_array).GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public Byte GetValue(Int64 index1, Int64 index2)
		{
			return (byte)((System.Array)_array).GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public Byte GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (byte)((System.Array)_array).GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public Byte GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (byte)((System.Array)_array).GetValue(index1, index2, index3);
		}

		#endregion

		[System.Runtime.InteropServices.DispId(38)]
		public Int32 IndexOf(Byte value)
		{
			// Returns the first matching position, or -1 when there is none; startIndex and count
			// narrow the search to that window.
			return System.Array.IndexOf(_array, value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public Int32 IndexOf(Byte value, Int32 startIndex)
		{
			return System.Array.IndexOf(_array, value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public Int32 IndexOf(Byte value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_array, value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public Int32 LastIndexOf(Byte value)
		{
			return System.Array.LastIndexOf(_array, value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public Int32 LastIndexOf(Byte value, Int32 startIndex)
		{
			// Searches backward from startIndex; for example, in {2,5,2} LastIndexOf(2, 1) finds
			// position 0.
			return System.Array.LastIndexOf(_array, value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public Int32 LastIndexOf(Byte value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf(_array, value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			// Reverses in place, and the new order is visible through any byte[] previously taken
			// from this wrapper.
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(Byte value, Int32 index)
		{
			// The value comes first and the index second, matching System.Array.SetValue.
			_array.SetValue(value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(Byte value, Int64 index)
		{
			_array.SetValue(value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(Byte value, Int32Array indices)
		{
			_array.SetValue(value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(Byte value, Int64Array indices)
		{
			_array.SetValue(value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(Byte value, Int32 index1, Int32 index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(Byte value, Int64 index1, Int64 index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(Byte value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(Byte value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Sorts ascending in place, which is the order BinarySearch without a comparer
			// requires.
			System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
			// A BinarySearch that passes a comparer needs the array sorted with that same comparer
			// first.
			System.Array.Sort((System.Array)_array, (comparer is null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, (comparer is null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			// Sorts only positions index through index+length-1; bytes outside that window keep
			// their places.
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, (comparer is null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, (comparer is null) ? null : comparer.AsObject);
		}

		//
		//	Interop Interface
		//

		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType so late-bound callers see the wrapped byte[] type rather than
			// ByteArray; GetWrappedType gives the wrapper's own type.
			return _array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the same reference as the conversion to byte[].
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (System.Array)_array;
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(Int32 newSize)
		{
			// Array.Resize allocates a new array, copies the smaller of the old and new lengths,
			// and stores the result in _array. Growing 4 bytes to 6 adds two zeros, and shrinking
			// to 2 drops the last two. Any byte[] references taken earlier still point at the old
			// array.
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType past the hiding GetType above, so this returns
			// ByteArray or a subclass.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current array, so it shows later writes, but after a
			// Resize it keeps showing the old array.
			return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[System.Runtime.InteropServices.DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{
			// The GenericPredicate is unwrapped and cast to Predicate<Byte> for every element. A
			// delegate of another type throws InvalidCastException at the first element, and an
			// empty array returns false without touching the predicate.
			return System.Array.Exists(_array, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(72)]
		public Byte Find(GenericPredicate match)
		{
			// Returns the first match, or 0 when nothing matches, so a result of 0 cannot tell the
			// two cases apart; FindIndex can.
			return System.Array.Find(_array, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(73)]
		public ByteArray FindAll(GenericPredicate match)
		{
			// The explicit cast runs the implicit byte[]-to-ByteArray operator, so the matches
			// come back in a new wrapper, with an empty array when none match.
			return (ByteArray)System.Array.FindAll(_array, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
			// Gives -1 when no element matches.
			return System.Array.FindIndex(_array, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
		{
			// Scans from startIndex to the end of the array.
			return System.Array.FindIndex(_array, startIndex, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(77)]
		public Byte FindLast(GenericPredicate match)
		{
			// Scans from the end; as with Find, 0 means either a zero that matched or no match at
			// all.
			return System.Array.FindLast(_array, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
		{
			// Scans backward from startIndex toward position 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			// Scans backward over count elements ending at startIndex; for example, startIndex 5
			// with count 3 covers positions 5, 4 and 3.
			return System.Array.FindLastIndex(_array, startIndex, count, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action must unwrap to Action<Byte>, and it runs once per element in index order.
			System.Array.ForEach(_array, (a) =>
			{
				((Action<Byte>)ClrUtils.UnwrapObject(action)).Invoke(a);
			});
		}

		[System.Runtime.InteropServices.DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element fails the predicate.
			return System.Array.TrueForAll(_array, (a) =>
			{
				return ((Predicate<Byte>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
	}
}
