/*
 * Wraps a one-dimensional System.DayOfWeek array for dispatch-based callers and forwards length,
 * search, copy, sort and predicate members to System.Array, with all of them acting on the single
 * _array field. The wrapper holds a reference, not a copy: construction from a DayOfWeek[] and
 * conversion back both share the same array, so writes through either side show on the other until
 * Resize swaps in a new array. Comparers, predicates, actions and index arrays arrive as wrapper
 * types and are unwrapped or cast to their System counterparts at each call. Conversions from null
 * give null rather than an empty wrapper.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel
{
	public class DayOfWeekArray : IClrObject
	{
		/// <summary>
		/// The only state; every member reads it at call time, so an array swapped in by Resize is
		/// seen by all later calls. Its declared type fixes the rank at one.
		/// </summary>
		private System.DayOfWeek[] _array;

		/// <summary>
		/// The cast succeeds only when the runtime type is DayOfWeek[]; any other element type or
		/// rank throws InvalidCastException. The array is shared, not copied.
		/// </summary>
		public DayOfWeekArray(System.Array array)
		{
			this._array = (System.DayOfWeek[])array;
		}

		public DayOfWeekArray(System.DayOfWeek[] array)
		{
			this._array = array;
		}

		/// <summary>
		/// Elements start as Sunday, the enum's zero default; a negative Capacity throws
		/// OverflowException.
		/// </summary>
		public DayOfWeekArray(int Capacity)
		{
			this._array = new System.DayOfWeek[Capacity];
		}

		/// <summary>
		/// Three cases are tried in order. An unwrapped DayOfWeekArray hands over its inner array,
		/// so both wrappers then alias one array. An array-typed object is unwrapped and cast to
		/// DayOfWeek[]. Anything else is unboxed as one DayOfWeek and becomes a one-element array.
		/// The argument is dereferenced without a null check, so the implicit operator below tests
		/// for null first.
		/// </summary>
		public DayOfWeekArray(ClrObject array)
		{
			if (array.Unwrap() is DayOfWeekArray) {
				this._array = (array.Unwrap() as DayOfWeekArray)._array;
			} else if (array.IsArray) {
				this._array = (System.DayOfWeek[])ClrUtils.UnWrapArray(array);
			} else {
				this._array = new System.DayOfWeek[] { (System.DayOfWeek)array.Unwrap() };
			}
		}

		~DayOfWeekArray()
		{
			this._array = null;
		}

		/// <summary>
		/// Shares the caller's array; later writes through the wrapper change the caller's array
		/// too.
		/// </summary>
		public static implicit operator DayOfWeekArray(System.DayOfWeek[] array)
		{
			if (array == null)
				return null;
			return new DayOfWeekArray(array);
		}

		public static implicit operator System.DayOfWeek[](DayOfWeekArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator DayOfWeekArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new DayOfWeekArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object itself, whereas AsClrObject wraps the inner array.
		/// </summary>
		public static implicit operator ClrObject(DayOfWeekArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}

		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsFixedSize { get { return this._array.IsFixedSize; } }
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool IsReadOnly { get { return this._array.IsReadOnly; } }
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool IsSynchronized { get { return this._array.IsSynchronized; } }
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public int Length { get { return this._array.Length; } }
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public long LongLength { get { return this._array.Length; } }
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Rank { get { return this._array.Rank; } }
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public object SyncRoot { get { return this._array.SyncRoot; } }
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(this._array.SyncRoot); } }
		/// <summary>
		/// Goes through GetValue and SetValue, so each access boxes the element through the
		/// non-generic System.Array API; an index outside 0 to Length - 1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public System.DayOfWeek this[int Index] { get { return this.GetValue(Index); } set { this.SetValue(value, Index); } }

		/// <summary>
		/// The array must already be sorted. A miss returns the bitwise complement of the insertion
		/// point: for [Monday, Wednesday], searching Tuesday gives insertion point 1 and returns ~1
		/// = -2.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public int BinarySearch(System.DayOfWeek value)
		{ return System.Array.BinarySearch(this._array, value); }
		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array fall back to the default
		/// ordering by underlying value. This overload boxes the value for the non-generic search.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public int BinarySearch(System.DayOfWeek value, IComparer comparer)
		{ return System.Array.BinarySearch((System.Array)this._array, (object)value, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Searches only the slice from index for length elements, but a hit is reported as a
		/// position in the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public int BinarySearch(int index, int length, System.DayOfWeek value)
		{ return System.Array.BinarySearch(this._array, index, length, value); }
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public int BinarySearch(int index, int length, System.DayOfWeek value, IComparer comparer)
		{ return System.Array.BinarySearch((System.Array)this._array, index, length, (object)value, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Resets the range to Sunday (0); a negative index or length, or a range running past the
		/// end, throws.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(this._array, index, length);
		}
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public DayOfWeekArray Clone()
		{ return new DayOfWeekArray((System.DayOfWeek[])_array?.Clone()); }
		/// <summary>
		/// Unlike Copy, this either copies all length elements or leaves the destination unchanged.
		/// It throws ArrayTypeMismatchException when the destination's element type would need
		/// boxing or a narrowing conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Starts at index 0 of both arrays; for example, length 3 copies elements 0 to 2 into
		/// destination slots 0 to 2.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Writes the whole array into the destination from index onward; the destination needs
		/// Length free slots from there.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public void CopyTo(Array array, int index)
		{ this._array.CopyTo((System.Array)array, index); }
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public void CopyTo(Array array, long index)
		{ this._array.CopyTo((System.Array)array, index); }
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public IEnumerator AsIEnumerator()
		{ return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator()); }
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public ICloneable AsICloneable()
		{ return ClrUtils.Wrap<ICloneable>(this._array); }
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public IList AsIList()
		{ return ClrUtils.Wrap<IList>(this._array); }
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public ICollection AsICollection()
		{ return ClrUtils.Wrap<ICollection>(this._array); }
		/// <summary>
		/// Only dimension 0 is valid because the field's type is one-dimensional. Then GetLength(0)
		/// equals Length, GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1, so seven
		/// elements give an upper bound of 6.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public int GetLength(int dimension)
		{ return this._array.GetLength(dimension); }
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public long GetLongLength(int dimension)
		{ return this._array.GetLongLength(dimension); }
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public int GetLowerBound(int dimension)
		{ return this._array.GetLowerBound(dimension); }
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public int GetUpperBound(int dimension)
		{ return this._array.GetUpperBound(dimension); }
		/// <summary>
		/// The non-generic read returns a boxed element, which the cast unboxes back to DayOfWeek.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public System.DayOfWeek GetValue(int index)
		{ return (System.DayOfWeek)this._array.GetValue(index); }
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public System.DayOfWeek GetValue(long index)
		{ return (System.DayOfWeek)this._array.GetValue(index); }
		/// <summary>
		/// The index array must hold exactly one entry, because Array.GetValue needs one index per
		/// dimension and Rank is 1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public System.DayOfWeek GetValue(Int32Array indices)
		{ return (System.DayOfWeek)this._array.GetValue((int[])indices); }
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public System.DayOfWeek GetValue(Int64Array indices)
		{ return (System.DayOfWeek)this._array.GetValue((long[])indices); }
		/// <summary>
		/// Array.GetValue requires the number of indices to equal Rank, which is 1 for the wrapped
		/// array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public System.DayOfWeek GetValue(int index1, int index2)
		{ return (System.DayOfWeek)this._array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public System.DayOfWeek GetValue(long index1, long index2)
		{ return (System.DayOfWeek)this._array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public System.DayOfWeek GetValue(int index1, int index2, int index3)
		{ return (System.DayOfWeek)this._array.GetValue(index1, index2, index3); }
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public System.DayOfWeek GetValue(long index1, long index2, long index3)
		{ return (System.DayOfWeek)this._array.GetValue(index1, index2, index3); }
		/// <summary>
		/// Returns -1 when the value is absent; for [Monday, Tuesday, Monday], IndexOf(Monday) is
		/// 0.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public int IndexOf(System.DayOfWeek value)
		{ return System.Array.IndexOf(this._array, value); }
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public int IndexOf(System.DayOfWeek value, int startIndex)
		{ return System.Array.IndexOf(this._array, value, startIndex); }
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public int IndexOf(System.DayOfWeek value, int startIndex, int count)
		{ return System.Array.IndexOf(this._array, value, startIndex, count); }
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public void Initialize()
		{ this._array.Initialize(); }
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public int LastIndexOf(System.DayOfWeek value)
		{ return System.Array.LastIndexOf(this._array, value); }
		/// <summary>
		/// Searches backward from startIndex toward 0; for [Monday, Tuesday, Monday],
		/// LastIndexOf(Monday, 1) returns 0 and skips the match at 2.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public int LastIndexOf(System.DayOfWeek value, int startIndex)
		{ return System.Array.LastIndexOf(this._array, value, startIndex); }
		/// <summary>
		/// Covers the count elements ending at startIndex, that is startIndex - count + 1 to
		/// startIndex; for startIndex 4 and count 2, that is positions 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public int LastIndexOf(System.DayOfWeek value, int startIndex, int count)
		{ return System.Array.LastIndexOf(this._array, value, startIndex, count); }
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public void Reverse()
		{ System.Array.Reverse(this._array); }
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public void Reverse(int index, int length)
		{ System.Array.Reverse(this._array, index, length); }
		/// <summary>
		/// The value is boxed for the non-generic write; indices follow the same rank rule as
		/// GetValue.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public void SetValue(System.DayOfWeek value, int index)
		{ this._array.SetValue(value, index); }
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public void SetValue(System.DayOfWeek value, long index)
		{ this._array.SetValue(value, index); }
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public void SetValue(System.DayOfWeek value, Int32Array indices)
		{ this._array.SetValue(value, (int[])indices); }
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public void SetValue(System.DayOfWeek value, Int64Array indices)
		{ this._array.SetValue(value, (long[])indices); }
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public void SetValue(System.DayOfWeek value, int index1, int index2)
		{ this._array.SetValue(value, index1, index2); }
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public void SetValue(System.DayOfWeek value, long index1, long index2)
		{ this._array.SetValue(value, index1, index2); }
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public void SetValue(System.DayOfWeek value, int index1, int index2, int index3)
		{ this._array.SetValue(value, index1, index2, index3); }
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public void SetValue(System.DayOfWeek value, long index1, long index2, long index3)
		{ this._array.SetValue(value, index1, index2, index3); }
		/// <summary>
		/// Orders by underlying value, Sunday (0) to Saturday (6); [Saturday, Monday, Sunday]
		/// becomes [Sunday, Monday, Saturday].
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public void Sort()
		{ System.Array.Sort(this._array); }
		/// <summary>
		/// Sorts the two argument arrays, reordering items to follow keys; the wrapped array is not
		/// touched. The other keys/items overloads behave the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public void Sort(Array keys, Array items)
		{ System.Array.Sort((System.Array)keys, (System.Array)items); }
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public void Sort(IComparer comparer)
		{ System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{ System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Sorts only the slice from index for length elements and leaves the rest of the array in
		/// place.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public void Sort(int index, int length)
		{ System.Array.Sort(this._array, index, length); }
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{ System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public void Sort(int index, int length, IComparer comparer)
		{ System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{ System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Hides object.GetType with new and returns the wrapped array's type; GetWrappedType
		/// returns the wrapper class's own type, and a call through an object-typed reference
		/// reaches object.GetType instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public new Type GetType()
		{ return (Type)this._array.GetType(); }

		/// <summary>
		/// Returns the live field, so changes made through the result show in this wrapper until
		/// Resize replaces the field.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public object Unwrap()
		{ return this._array; }
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public VallaRel.IntPtr AsPointer()
		{ return ClrUtils.AsPointer(this._array); }
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public ClrObject AsClrObject()
		{ return ClrUtils.AsClrObject(this._array); }
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public Array AsArray()
		{ return (Array)(System.Array)this._array; }

		/// <summary>
		/// Allocates a new array when the size changes, copies what fits and fills any new slots
		/// with Sunday: [Monday, Friday] resized to 4 becomes [Monday, Friday, Sunday, Sunday].
		/// Arrays obtained earlier through Unwrap or the conversions then no longer alias this
		/// wrapper. A negative newSize throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public void Resize(int newSize)
		{ System.Array.Resize(ref this._array, newSize); }

		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public Type GetWrappedType()
		{ return (Type)base.GetType(); }

		/// <summary>
		/// Array.AsReadOnly builds a read-only view over the current array, so later writes through
		/// this wrapper show in it, but an array swapped in by Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{ return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array)); }
		/// <summary>
		/// The predicate is unwrapped and cast on every element call, so a wrong delegate type
		/// throws InvalidCastException at the first element. An empty array never invokes it and
		/// returns false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public bool Exists(GenericPredicate match)
		{ return System.Array.Exists(this._array, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		/// <summary>
		/// Returns Sunday (0) when nothing matches, which looks the same as matching a real Sunday;
		/// FindIndex tells the two apart by returning -1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public System.DayOfWeek Find(GenericPredicate match)
		{ return System.Array.Find(this._array, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		/// <summary>
		/// The matches land in a new array that the implicit conversion wraps; no matches gives a
		/// zero-length array rather than null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public DayOfWeekArray FindAll(GenericPredicate match)
		{ return System.Array.FindAll(this._array, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		/// <summary>
		/// Returns the first matching position, or -1 when none matches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public int FindIndex(GenericPredicate match)
		{ return System.Array.FindIndex(this._array, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{ return System.Array.FindIndex(this._array, startIndex, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		/// <summary>
		/// Checks count elements starting at startIndex; the result is still a position in the
		/// whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{ return System.Array.FindIndex(this._array, startIndex, count, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		/// <summary>
		/// Scans from the end and returns Sunday (0) when nothing matches, as Find does.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public System.DayOfWeek FindLast(GenericPredicate match)
		{ return System.Array.FindLast(this._array, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public int FindLastIndex(GenericPredicate match)
		{ return System.Array.FindLastIndex(this._array, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		/// <summary>
		/// Scans backward from startIndex toward 0 and returns -1 when none matches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{ return System.Array.FindLastIndex(this._array, startIndex, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{ return System.Array.FindLastIndex(this._array, startIndex, count, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
		/// <summary>
		/// The action is unwrapped and cast to Action&lt;DayOfWeek&gt; for each element, in index
		/// order.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public void ForEach(GenericAction action)
		{ System.Array.ForEach(this._array, a => ((System.Action<System.DayOfWeek>)ClrUtils.UnwrapObject(action))(a)); }
		/// <summary>
		/// An empty array returns true without invoking the predicate; otherwise the scan stops at
		/// the first false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public bool TrueForAll(GenericPredicate match)
		{ return System.Array.TrueForAll(this._array, a => ((System.Predicate<System.DayOfWeek>)ClrUtils.UnwrapObject(match))(a)); }
	}
}
