/*
 * Wraps a one-dimensional array of System.Linq.Expressions.ElementInit so that COM callers can use
 * the System.Array and List-style operations on it, with each member forwarding to a static Array
 * method or to the array instance. Elements come in and go out as ElementInit wrappers, converted
 * through that type's implicit operators. Predicates, actions and comparers arrive as wrapper
 * objects and are unwrapped before the framework sees them. The backing array is held by
 * reference: the conversions, Unwrap and AsArray hand out the same array, so an edit made through
 * any of them shows in all of them until Resize swaps in a new array.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
	//
	// Summary:
	//     A class describing a type with declared arrays. 
	// Remarks:
	//     CAUTION: - no error checking for incorrect Array Type assignments or get 
	//     calls with wrong type. Primarily to avoid Type conversion for values or 
	//     parameters and return of values. 
	//     Although this may not be wise, data is completely unvalidated and 
	//     even unconverted beyond simple wrapper to accelerate all calls.
	//     .NET Strongly typed basis is .SetValue and .GetValue and .Resize()
	[ComVisible(true)]
	[Guid("E43F5BD2-0703-43ad-80E3-987A2279D12D")]
	public class ElementInitArray : IClrObject
	{
		/// <summary>
		/// The wrapper's only state, shared rather than copied with whoever passed it in or later
		/// obtains it; Resize replaces it with a new array.
		/// </summary>
		private global::System.Linq.Expressions.ElementInit[] _array;

		public ElementInitArray(global::System.Array array)
		{
			// The cast accepts only arrays whose runtime type fits ElementInit[]; any other array
			// throws InvalidCastException, and a null array gives a wrapper around null.
			_array = (global::System.Linq.Expressions.ElementInit[])array;
		}

		public ElementInitArray(global::System.Linq.Expressions.ElementInit[] array)
		{
			_array = array;
		}

		public ElementInitArray(int Capacity)
		{
			// Every slot starts as null; a negative Capacity makes the array creation throw
			// OverflowException.
			_array = new global::System.Linq.Expressions.ElementInit[Capacity];
		}

		public ElementInitArray(ClrObject array)
		{
			// The checks run in this order. A ClrObject built from another ElementInitArray (see
			// the ClrObject conversion below) shares that wrapper's backing array instead of
			// copying it, so both wrappers see the same elements.
			if (array.Unwrap() is ElementInitArray)
			{
				_array = (array.Unwrap() as ElementInitArray)._array;
			}
			else if (array.IsArray)
			{
				// Any other array is unwrapped and cast, so its elements must be ElementInit.
				_array = (global::System.Linq.Expressions.ElementInit[])ClrUtils.UnWrapArray((object)array);
			}
			else
			{
				// A single non-array value becomes a one-element array, so Length is 1. A value
				// that is not an ElementInit throws InvalidCastException, and a null inner value
				// gives an array holding one null.
				_array = new global::System.Linq.Expressions.ElementInit[1] { (global::System.Linq.Expressions.ElementInit)array.Unwrap() };
			}
		}

		~ElementInitArray()
		{
			_array = null;
		}

		public static implicit operator ElementInitArray(global::System.Linq.Expressions.ElementInit[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new ElementInitArray(array);
		}

		public static implicit operator global::System.Linq.Expressions.ElementInit[](ElementInitArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		public static implicit operator ElementInitArray(ClrObject array)
		{
			if (array == (ClrObject)null)
			{
				return null;
			}
			return new ElementInitArray(array);
		}

		public static implicit operator ClrObject(ElementInitArray array)
		{
			if (array == null)
			{
				return null;
			}
			// This wraps the wrapper itself, whereas AsClrObject wraps the inner array. The
			// ClrObject constructor above recognises this case, so a round trip through ClrObject
			// returns a wrapper over the same array.
			return new ClrObject((object)array);
		}

		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}

		[DispId(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}

		[DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
		}

		[DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Forwards to GetValue and SetValue; SetValue takes the value first and the index second,
		/// mirroring Array.SetValue.
		/// </summary>
		[DispId(8)]
		public ElementInit this[int Index]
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

		[DispId(9)]
		public int BinarySearch(ElementInit value)
		{
			// Searches the whole array, which must already be sorted. With no comparer the default
			// comparer is used, so comparisons need the elements to implement IComparable. A miss
			// returns the bitwise complement of the insertion point: a value that belongs at index
			// 2 gives -3.
			return global::System.Array.BinarySearch((global::System.Linq.Expressions.ElementInit[])_array, 0, _array.Length, (global::System.Linq.Expressions.ElementInit)value);
		}

		[DispId(10)]
		public int BinarySearch(ElementInit value, IComparer comparer)
		{
			// Through ?., a null comparer wrapper becomes a null comparer and the framework falls
			// back to the default comparer; otherwise the comparer's AsObject is passed in.
			return global::System.Array.BinarySearch(_array, (object)(global::System.Linq.Expressions.ElementInit)value, comparer?.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, ElementInit value)
		{
			return global::System.Array.BinarySearch((global::System.Linq.Expressions.ElementInit[])_array, index, length, (global::System.Linq.Expressions.ElementInit)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, ElementInit value, IComparer comparer)
		{
			// Searches only the length elements starting at index, and that range must lie inside
			// the array or the framework throws. The returned index counts from the start of the
			// whole array, not from the start of the range.
			return global::System.Array.BinarySearch(_array, index, length, (object)(global::System.Linq.Expressions.ElementInit)value, comparer?.AsObject);
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets length slots, starting at index, to null; Length does not change.
			global::System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public ElementInitArray Clone()
		{
			// When the backing array is null, the clone also wraps null instead of throwing.
			return new ElementInitArray((global::System.Linq.Expressions.ElementInit[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, a failed copy leaves the destination unchanged, and the element types
			// must be compatible without any conversion.
			global::System.Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements, starting at index 0, into the start of the
			// destination.
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// Writes the whole array into the destination starting at index, so the destination
			// needs at least index plus Length slots; for example, Length 3 at index 2 needs 5.
			_array.CopyTo((global::System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((global::System.Array)array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator is taken from the backing array at call time, so after a Resize it
			// still walks the old array.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public IList AsIList()
		{
			// The IList view writes through to the backing array; as with any array, its size is
			// fixed, so Add and Remove throw NotSupportedException.
			return ClrUtils.Wrap<IList>(_array);
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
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
		public ElementInit GetValue(int index)
		{
			// Reads the raw element and converts it through ElementInit's implicit operator, so a
			// null slot returns null rather than a wrapper around null. An index outside 0 to
			// Length-1 throws IndexOutOfRangeException.
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue(index);
		}

		[DispId(31)]
		public ElementInit GetValue(long index)
		{
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue(index);
		}

		[DispId(32)]
		public ElementInit GetValue(Int32Array indices)
		{
			// The Int32Array is converted to int[]; because the array has one dimension, the
			// indices must hold exactly one entry.
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public ElementInit GetValue(Int64Array indices)
		{
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public ElementInit GetValue(int index1, int index2)
		{
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public ElementInit GetValue(long index1, long index2)
		{
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public ElementInit GetValue(int index1, int index2, int index3)
		{
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public ElementInit GetValue(long index1, long index2, long index3)
		{
			return (ElementInit)(global::System.Linq.Expressions.ElementInit)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(ElementInit value)
		{
			// Matches with Equals and returns the first matching index, or -1 when none matches; a
			// null value finds the first null slot.
			return global::System.Array.IndexOf(_array, (global::System.Linq.Expressions.ElementInit)value);
		}

		[DispId(39)]
		public int IndexOf(ElementInit value, int startIndex)
		{
			return global::System.Array.IndexOf(_array, (global::System.Linq.Expressions.ElementInit)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(ElementInit value, int startIndex, int count)
		{
			// Searches count elements forward from startIndex; for example, startIndex 2 and count
			// 3 look at indices 2, 3 and 4.
			return global::System.Array.IndexOf(_array, (global::System.Linq.Expressions.ElementInit)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(ElementInit value)
		{
			return global::System.Array.LastIndexOf(_array, (global::System.Linq.Expressions.ElementInit)value);
		}

		[DispId(43)]
		public int LastIndexOf(ElementInit value, int startIndex)
		{
			return global::System.Array.LastIndexOf(_array, (global::System.Linq.Expressions.ElementInit)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(ElementInit value, int startIndex, int count)
		{
			// Searches backward: the search begins at startIndex and count runs toward index 0, so
			// startIndex 4 and count 3 examine indices 4, 3 and 2.
			return global::System.Array.LastIndexOf(_array, (global::System.Linq.Expressions.ElementInit)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			// Reverses in place, so every holder of the backing array sees the new order.
			global::System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			global::System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(ElementInit value, int index)
		{
			// The wrapper value is converted back to the framework element before it is stored; a
			// null wrapper stores null.
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, index);
		}

		[DispId(48)]
		public void SetValue(ElementInit value, long index)
		{
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, index);
		}

		[DispId(49)]
		public void SetValue(ElementInit value, Int32Array indices)
		{
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(ElementInit value, Int64Array indices)
		{
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(ElementInit value, int index1, int index2)
		{
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(ElementInit value, long index1, long index2)
		{
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(ElementInit value, int index1, int index2, int index3)
		{
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(ElementInit value, long index1, long index2, long index3)
		{
			_array.SetValue((object)(global::System.Linq.Expressions.ElementInit)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparer, so comparisons need the elements to
			// implement IComparable.
			global::System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the given keys array and reorders items to match; the backing array takes part
			// only if it is passed in.
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			// Sorts the whole backing array in place; a null comparer wrapper falls back to the
			// default comparer.
			global::System.Array.Sort(_array, 0, _array.Length, comparer?.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, comparer?.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			global::System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			global::System.Array.Sort(_array, index, length, comparer?.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length, comparer?.AsObject);
		}

		[DispId(63)]
		public Type GetType()
		{
			// Returns the type of the inner ElementInit[] array and hides object.GetType for
			// callers of this class; GetWrappedType reports the wrapper class itself.
			return (Type)_array.GetType();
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
			// Hands out the backing array itself, not a copy, so writes through it change this
			// wrapper's contents.
			return (Array)(global::System.Array)_array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// Replaces the backing array with a new one of newSize, copying what fits: Length 3
			// resized to 5 keeps all three elements and adds two nulls, and resized to 1 keeps
			// only the first. Arrays handed out earlier keep their old contents and no longer
			// follow this wrapper. A negative newSize throws ArgumentOutOfRangeException.
			global::System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view over the current backing array, so SetValue
			// changes show in it, but after a Resize it still refers to the old array.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The match wrapper is unwrapped and cast to Predicate<ElementInit> inside the lambda,
			// so this happens once per element tested. A wrapper around any other delegate type
			// throws InvalidCastException at the first element, and an empty array returns false
			// without touching it.
			return global::System.Array.Exists(_array, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(72)]
		public ElementInit Find(GenericPredicate match)
		{
			// Returns the first match as a wrapper, or null when nothing matches, since the
			// framework yields null and the implicit conversion keeps it null.
			return global::System.Array.Find(_array, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(73)]
		public ElementInitArray FindAll(GenericPredicate match)
		{
			// The matches are copied into a new array and wrapped through the implicit conversion.
			// No matches give an empty array rather than null, and the new wrapper shares no
			// storage with this one.
			return global::System.Array.FindAll(_array, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns the index of the first match, or -1 when none matches.
			return global::System.Array.FindIndex(_array, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Scans from startIndex to the end of the array.
			return global::System.Array.FindIndex(_array, startIndex, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, startIndex, count, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(77)]
		public ElementInit FindLast(GenericPredicate match)
		{
			// Scans from the end and returns the last match, or null when none matches.
			return global::System.Array.FindLast(_array, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Scans backward from startIndex toward index 0.
			return global::System.Array.FindLastIndex(_array, startIndex, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, startIndex, count, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and cast to Action<ElementInit> for each element, in index
			// order; an exception from the action stops the loop and leaves the remaining elements
			// unvisited.
			global::System.Array.ForEach(_array, delegate (global::System.Linq.Expressions.ElementInit a)
			{
				((Action<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(action))(a);
			});
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element fails the predicate.
			return global::System.Array.TrueForAll(_array, (global::System.Linq.Expressions.ElementInit a) => ((Predicate<global::System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(match))(a));
		}
	}
}
