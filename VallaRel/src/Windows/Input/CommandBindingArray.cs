/*
 * Exposes a CommandBinding[] held in _array through members with DispId numbers for COM dispatch,
 * each forwarding to the matching System.Array call and converting between CommandBinding and
 * System.Windows.Input.CommandBinding on the way in and out. The array is shared, not copied: the
 * array constructor, the implicit conversions and Unwrap all pass the same instance around, so a
 * write made through any of them is seen by all. Resize is the exception, since it swaps in a new
 * array that earlier holders keep not seeing. Predicate and action arguments arrive wrapped and
 * are unwrapped to CLR delegates for each element.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Input
{
	public class CommandBindingArray : IClrObject
	{
		/// <summary>
		/// The wrapped array is a single-dimensional CommandBinding[], so Rank is 1 and 0 is the
		/// only valid dimension for GetLength, GetLowerBound and the like. It holds null when built
		/// from a null array, and then members that read it, such as Length, throw.
		/// </summary>
		private System.Windows.Input.CommandBinding[] _array;
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this._array);
		}
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the array held at this moment; after a later Resize it keeps
			// walking the old one.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}
		[DispId(64)]
		public object Unwrap()
		{
			return this._array;
		}
		[DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._array);
		}
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._array);
		}
		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)this._array;
		}
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection wraps the live array, so later SetValue calls show through
			// it, but after Resize it still sees the old array.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Input.CommandBinding>(this._array));
		}
		[DispId(3)]
		public int Length
		{
			get
			{
				return this._array.Length;
			}
		}
		[DispId(4)]
		public long LongLength
		{
			get
			{
				return this._array.Length;
			}
		}
		[DispId(5)]
		public int Rank
		{
			get
			{
				return this._array.Rank;
			}
		}
		[DispId(8)]
		public CommandBinding this[int Index]
		{
			get
			{
				// Indexing goes through GetValue and SetValue with an int index, so an index
				// outside 0..Length-1 throws IndexOutOfRangeException instead of growing the
				// array.
				return this.GetValue(Index);
			}
			set
			{
				this.SetValue(value, Index);
			}
		}
		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return this._array.IsFixedSize;
			}
		}
		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return this._array.IsReadOnly;
			}
		}
		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return this._array.IsSynchronized;
			}
		}
		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return this._array.SyncRoot;
			}
		}
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(this._array.SyncRoot);
			}
		}
		[DispId(9)]
		public int BinarySearch(CommandBinding value)
		{
			// Without a comparer the element type's default comparer is used, and the array must
			// already be sorted by it. A miss returns the bitwise complement of the insertion
			// point: for four sorted elements and a value that belongs between positions 1 and 2,
			// the result is ~2, which is -3.
			return System.Array.BinarySearch<System.Windows.Input.CommandBinding>(this._array, value);
		}
		[DispId(10)]
		public int BinarySearch(CommandBinding value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, so System.Array falls back to its default
			// comparison; otherwise the comparer's AsObject value is used.
			return System.Array.BinarySearch(this._array, (System.Windows.Input.CommandBinding)value, (comparer == null) ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, CommandBinding value)
		{
			// Only index..index+length-1 is searched, but a hit is still an index into the whole
			// array; index 4 and length 3 search positions 4 to 6.
			return System.Array.BinarySearch<System.Windows.Input.CommandBinding>(this._array, index, length, value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, CommandBinding value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(this._array, index, length, (System.Windows.Input.CommandBinding)value, (comparer == null) ? null : comparer.AsObject);
		}
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the range to null without changing Length; Clear(1, 2) on five elements nulls
			// positions 1 and 2.
			System.Array.Clear(this._array, index, length);
		}
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public CommandBindingArray Clone()
		{
			// When _array is null the conditional access yields null and the clone wraps null
			// instead of throwing.
			return new CommandBindingArray((System.Windows.Input.CommandBinding[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// ConstrainedCopy either copies the whole range or leaves destinationArray as it was
			// if the copy fails partway.
			System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the start of destinationArray, reading both
			// arrays from index 0.
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// Copies every element into array starting at index, so array needs at least index +
			// Length slots.
			this._array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			this._array.CopyTo((System.Array)array, index);
		}
		[DispId(26)]
		public int GetLength(int dimension)
		{
			return this._array.GetLength(dimension);
		}
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return this._array.GetLongLength(dimension);
		}
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return this._array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return this._array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public CommandBinding GetValue(int index)
		{
			// Array.GetValue returns object, so the element is cast back to
			// System.Windows.Input.CommandBinding and then converted to the CommandBinding return
			// type.
			return (System.Windows.Input.CommandBinding)this._array.GetValue(index);
		}
		[DispId(31)]
		public CommandBinding GetValue(long index)
		{
			return (System.Windows.Input.CommandBinding)this._array.GetValue(index);
		}
		[DispId(32)]
		public CommandBinding GetValue(Int32Array indices)
		{
			// The indices are converted to int[] with one entry per dimension, so for this array
			// they must hold exactly one index.
			return (System.Windows.Input.CommandBinding)this._array.GetValue((int[])indices);
		}
		[DispId(33)]
		public CommandBinding GetValue(Int64Array indices)
		{
			return (System.Windows.Input.CommandBinding)this._array.GetValue((long[])indices);
		}
		[DispId(34)]
		public CommandBinding GetValue(int index1, int index2)
		{
			return (System.Windows.Input.CommandBinding)this._array.GetValue(index1, index2);
		}
		[DispId(35)]
		public CommandBinding GetValue(long index1, long index2)
		{
			return (System.Windows.Input.CommandBinding)this._array.GetValue(index1, index2);
		}
		[DispId(36)]
		public CommandBinding GetValue(int index1, int index2, int index3)
		{
			return (System.Windows.Input.CommandBinding)this._array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public CommandBinding GetValue(long index1, long index2, long index3)
		{
			return (System.Windows.Input.CommandBinding)this._array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public int IndexOf(CommandBinding value)
		{
			// Uses the element type's default equality and returns -1 when nothing matches.
			return System.Array.IndexOf<System.Windows.Input.CommandBinding>(this._array, value);
		}
		[DispId(39)]
		public int IndexOf(CommandBinding value, int startIndex)
		{
			return System.Array.IndexOf<System.Windows.Input.CommandBinding>(this._array, value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(CommandBinding value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.Windows.Input.CommandBinding>(this._array, value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize()
		{
			this._array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(CommandBinding value)
		{
			return System.Array.LastIndexOf<System.Windows.Input.CommandBinding>(this._array, value);
		}
		[DispId(43)]
		public int LastIndexOf(CommandBinding value, int startIndex)
		{
			// Searches backward from startIndex toward 0; startIndex 3 checks positions 3, 2, 1
			// and 0 and returns the first hit, which is the last match in that span.
			return System.Array.LastIndexOf<System.Windows.Input.CommandBinding>(this._array, value, startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(CommandBinding value, int startIndex, int count)
		{
			return System.Array.LastIndexOf<System.Windows.Input.CommandBinding>(this._array, value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse()
		{
			// Reverses in place; Reverse(1, 3) on A B C D E gives A D C B E.
			System.Array.Reverse(this._array);
		}
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(this._array, index, length);
		}
		[DispId(47)]
		public void SetValue(CommandBinding value, int index)
		{
			// The incoming CommandBinding is converted to System.Windows.Input.CommandBinding
			// before it is stored.
			this._array.SetValue((System.Windows.Input.CommandBinding)value, index);
		}
		[DispId(48)]
		public void SetValue(CommandBinding value, long index)
		{
			this._array.SetValue((System.Windows.Input.CommandBinding)value, index);
		}
		[DispId(49)]
		public void SetValue(CommandBinding value, Int32Array indices)
		{
			this._array.SetValue((System.Windows.Input.CommandBinding)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(CommandBinding value, Int64Array indices)
		{
			this._array.SetValue((System.Windows.Input.CommandBinding)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(CommandBinding value, int index1, int index2)
		{
			this._array.SetValue((System.Windows.Input.CommandBinding)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(CommandBinding value, long index1, long index2)
		{
			this._array.SetValue((System.Windows.Input.CommandBinding)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(CommandBinding value, int index1, int index2, int index3)
		{
			this._array.SetValue((System.Windows.Input.CommandBinding)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(CommandBinding value, long index1, long index2, long index3)
		{
			this._array.SetValue((System.Windows.Input.CommandBinding)value, index1, index2, index3);
		}
		[DispId(55)]
		public void Sort()
		{
			// Without a comparer the elements must be comparable by their type's default comparer;
			// the sort runs in place and does not keep the order of equal elements.
			System.Array.Sort<System.Windows.Input.CommandBinding>(this._array);
		}
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the keys and items arrays passed in, moving items to follow their keys; _array
			// takes no part.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(this._array, (comparer == null) ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only index..index+length-1 in place and leaves the rest of the array where it
			// was.
			System.Array.Sort<System.Windows.Input.CommandBinding>(this._array, index, length);
		}
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(this._array, index, length, (comparer == null) ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
		}
		[DispId(63)]
		public Type GetType()
		{
			// Returns the type of the wrapped array, while GetWrappedType returns the type of this
			// wrapper.
			return (Type)this._array.GetType();
		}
		[DispId(68)]
		public void Resize(int newSize)
		{
			// When the size changes, Array.Resize allocates a new array, copies as many elements
			// as fit and stores it in _array through ref, so arrays handed out earlier by Unwrap
			// or a conversion keep the old length. Three elements resized to 5 keep positions 0 to
			// 2 and get null at 3 and 4; resized to 2, the third element is dropped. A negative
			// size throws.
			System.Array.Resize<System.Windows.Input.CommandBinding>(ref this._array, newSize);
		}
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The wrapped predicate is unwrapped and cast to
			// Predicate<System.Windows.Input.CommandBinding> for each element tested, so a
			// delegate of another type throws InvalidCastException at the first element; on an
			// empty array it is never unwrapped and Exists returns false.
			return System.Array.Exists<System.Windows.Input.CommandBinding>(this._array, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(72)]
		public CommandBinding Find(GenericPredicate match)
		{
			// Array.Find yields null when nothing matches, which is then converted to the
			// CommandBinding return type.
			return System.Array.Find<System.Windows.Input.CommandBinding>(this._array, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(73)]
		public CommandBindingArray FindAll(GenericPredicate match)
		{
			// Array.FindAll returns a new array of the matches, possibly empty, which the implicit
			// conversion wraps; it shares no storage with _array.
			return System.Array.FindAll<System.Windows.Input.CommandBinding>(this._array, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex<System.Windows.Input.CommandBinding>(this._array, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Searches from startIndex to the end and returns an index into the whole array, or
			// -1.
			return System.Array.FindIndex<System.Windows.Input.CommandBinding>(this._array, startIndex, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Windows.Input.CommandBinding>(this._array, startIndex, count, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(77)]
		public CommandBinding FindLast(GenericPredicate match)
		{
			return System.Array.FindLast<System.Windows.Input.CommandBinding>(this._array, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			// Scans from the last element toward index 0 and returns the highest matching index,
			// or -1.
			return System.Array.FindLastIndex<System.Windows.Input.CommandBinding>(this._array, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Windows.Input.CommandBinding>(this._array, startIndex, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Windows.Input.CommandBinding>(this._array, startIndex, count, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped again for each element, in array order; an exception thrown
			// by it ends the loop with later elements unvisited.
			System.Array.ForEach<System.Windows.Input.CommandBinding>(this._array, delegate(System.Windows.Input.CommandBinding a)
			{
				((System.Action<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(action)).Invoke(a);
			});
		}
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element is there for the predicate to
			// reject.
			return System.Array.TrueForAll<System.Windows.Input.CommandBinding>(this._array, (System.Windows.Input.CommandBinding a) => ((System.Predicate<System.Windows.Input.CommandBinding>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		public static implicit operator CommandBindingArray(System.Windows.Input.CommandBinding[] array)
		{
			// Null maps to null rather than to a wrapper around a null array, and a non-null array
			// is wrapped without copying.
			if (array == null)
			{
				return null;
			}
			return new CommandBindingArray(array);
		}
		public static implicit operator System.Windows.Input.CommandBinding[](CommandBindingArray array)
		{
			if (array == null)
			{
				return null;
			}
			// Hands out the wrapped array itself, so writes through the result change this
			// wrapper's elements.
			return array._array;
		}
		public static implicit operator CommandBindingArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new CommandBindingArray(array);
		}
		public static implicit operator ClrObject(CommandBindingArray array)
		{
			if (array == null)
			{
				return null;
			}
			// Wraps this wrapper object, not _array as AsClrObject does; the ClrObject constructor
			// recognises such a value and reuses its array.
			return new ClrObject((object)array);
		}
		public CommandBindingArray(System.Array array)
		{
			// The cast throws InvalidCastException for an array that is not a CommandBinding[],
			// such as an object[]; a null array is stored as null.
			this._array = (System.Windows.Input.CommandBinding[])array;
		}
		public CommandBindingArray(System.Windows.Input.CommandBinding[] array)
		{
			this._array = array;
		}
		public CommandBindingArray(int Capacity)
		{
			// Creates Capacity null entries; Capacity becomes the fixed Length, and a negative
			// value throws OverflowException.
			this._array = new System.Windows.Input.CommandBinding[Capacity];
		}
		public CommandBindingArray(ClrObject array)
		{
			// Unwrap is called before any null check, so array must not be null here; the implicit
			// conversion from ClrObject returns null before reaching this constructor.
			object obj = array.Unwrap();
			// A wrapped CommandBindingArray, as produced by the ClrObject conversion, is shared by
			// reusing its array instead of copying it.
			CommandBindingArray array2 = obj as CommandBindingArray;
			if (array2 != null)
			{
				this._array = array2._array;
				return;
			}
			if (array.IsArray)
			{
				// Any other array is unwrapped and cast, which throws unless the result is a
				// CommandBinding[].
				this._array = (System.Windows.Input.CommandBinding[])VallaRel.Common.ClrUtils.UnWrapArray(array);
				return;
			}
			// A single non-array value becomes a one-element array, so one binding yields Length
			// 1.
			this._array = new System.Windows.Input.CommandBinding[]
			{
				(System.Windows.Input.CommandBinding)obj
			};
		}
		~CommandBindingArray()
		{
			this._array = null;
		}
	}
}
