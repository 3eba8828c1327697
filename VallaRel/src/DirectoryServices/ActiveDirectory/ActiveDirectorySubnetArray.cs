/*
 * Wraps a single-dimension array of framework ActiveDirectorySubnet objects and exposes
 * System.Array's instance and static operations over it under DispId numbers. Incoming VallaRel
 * types such as ActiveDirectorySubnet, Int32Array and IComparer are turned into their framework
 * forms, and outgoing elements are converted back through the ActiveDirectorySubnet implicit
 * operator. All state is the one _array field. Constructors and conversions that take an existing
 * array store it by reference, so Sort, Reverse, SetValue and Clear are seen by every other holder
 * of that array. Resize is the exception, because it swaps in a new array. The predicate and
 * action methods unwrap the VallaRel delegate wrapper on every element and call it with raw
 * framework subnets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices.ActiveDirectory;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
  public class ActiveDirectorySubnetArray : 
	IClrObject
  {

	/// <summary>
	/// Typed as a one-dimensional array, so Rank is always 1 and IsFixedSize is always true. Apart
	/// from Clone, members use it without a null check, so a wrapper around null throws
	/// NullReferenceException on use.
	/// </summary>
	System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[] _array;

	/// <summary>
	/// An array whose element type cannot be cast to the framework subnet array type throws
	/// InvalidCastException here.
	/// </summary>
	public ActiveDirectorySubnetArray(System.Array array)
	{
		_array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[])array;
	}

	public ActiveDirectorySubnetArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[] array)
	{
		_array = array;
	}

	/// <summary>
	/// Every slot starts as null until the indexer or SetValue fills it. A negative Capacity throws
	/// OverflowException from the array allocation.
	/// </summary>
	public ActiveDirectorySubnetArray(int Capacity)
	{
		_array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[Capacity];
	}

	/// <summary>
	/// The source is chosen by what the ClrObject holds. Another ActiveDirectorySubnetArray has its
	/// array reference shared. An array goes through UnWrapArray and a cast. Anything else becomes
	/// a one-element array holding the unwrapped value, so a ClrObject around one subnet gives
	/// Length 1. A null argument would fail on Unwrap, which is why the implicit conversion below
	/// returns null first.
	/// </summary>
	public ActiveDirectorySubnetArray(ClrObject array)
	{
		if ((array.Unwrap() is ActiveDirectorySubnetArray))
		_array = (array.Unwrap() as ActiveDirectorySubnetArray)._array;
		else if (array.IsArray)
		_array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
		else
		_array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[]{(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)array.Unwrap()};
	}

	/// <summary>
	/// Only drops the array reference during finalization. It does not dispose the subnets the
	/// array holds.
	/// </summary>
	~ActiveDirectorySubnetArray()
	{
		_array = null;
	}

	public static implicit operator ActiveDirectorySubnetArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[] array)
	{
		if (array == null)
		return null;
		return new ActiveDirectorySubnetArray(array);
	}

	public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[](ActiveDirectorySubnetArray array)
	{
	if (array == null)
		return null;
		return array._array;
	}

	public static implicit operator ActiveDirectorySubnetArray(ClrObject array)
	{
		if (array == null)
		return null;
		return new ActiveDirectorySubnetArray(array);
	}

	/// <summary>
	/// Puts this wrapper object itself into the ClrObject, unlike AsClrObject, which passes _array.
	/// The ClrObject constructor's first branch handles a held ActiveDirectorySubnetArray.
	/// </summary>
	public static implicit operator ClrObject(ActiveDirectorySubnetArray array)
	{
		if (array == null)
		return null;
		return new ClrObject(array);
	}

		 [System.Runtime.InteropServices.DispId(0)]
	public bool IsFixedSize
	{
		get
		{
			return _array.IsFixedSize;
		}
	}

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
		 /// Taken from the int Length and widened to long, so it cannot exceed int.MaxValue.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(4)]
	public long LongLength
	{
		get
		{
			return _array.Length;
		}
	}

		 [System.Runtime.InteropServices.DispId(5)]
	public int Rank
	{
		get
		{
			return _array.Rank;
		}
	}

		 [System.Runtime.InteropServices.DispId(6)]
	public object SyncRoot
	{
		get
		{
			return _array.SyncRoot;
		}
	}

		 /// <summary>
		 /// The same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers that
		 /// need a ClrObject.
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
		 /// Both accessors go through GetValue and SetValue. SetValue takes the value first and the
		 /// index second. An index outside 0 to Length-1 throws IndexOutOfRangeException from
		 /// System.Array.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(8)]
	public ActiveDirectorySubnet this[int Index]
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
		 /// The array must already be sorted by the same ordering, for example by Sort(). The
		 /// result is the index of a match; otherwise it is the bitwise complement of the insertion
		 /// point. Searching [a, c] for b returns -2, and ~(-2) = 1 gives where b would go. The
		 /// default comparer needs elements that implement IComparable, or System.Array throws
		 /// InvalidOperationException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(9)]
	public int BinarySearch(ActiveDirectorySubnet value)
	{
		return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value);
	}

		 /// <summary>
		 /// A null wrapper comparer becomes null, which makes System.Array use the default
		 /// comparer. Otherwise the comparer's AsObject value is passed.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(10)]
	public int BinarySearch(ActiveDirectorySubnet value, IComparer comparer)
	{
		return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, comparer == null ? null : comparer.AsObject);
	}

		 [System.Runtime.InteropServices.DispId(11)]
	public int BinarySearch(int index, int length, ActiveDirectorySubnet value)
	{
		return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value);
	}

		 [System.Runtime.InteropServices.DispId(12)]
	public int BinarySearch(int index, int length, ActiveDirectorySubnet value, IComparer comparer)
	{
		return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, comparer == null ? null : comparer.AsObject);
	}

		 /// <summary>
		 /// Sets length slots starting at index to null, and the array keeps its size. A range past
		 /// the end throws IndexOutOfRangeException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(13)]
	public void Clear(int index, int length)
	{
		System.Array.Clear(_array, index, length);
	}

		 [System.Runtime.InteropServices.DispId(14)]
	public ActiveDirectorySubnetArray Clone()
	{
		// The clone gets its own shallow copy of the array; the elements themselves are shared.
		return new ActiveDirectorySubnetArray((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet[])_array?.Clone());
	}

		 /// <summary>
		 /// Copies out of _array into destinationArray. Unlike Copy, it either copies every element
		 /// or leaves the destination unchanged if one cannot be copied.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(15)]
	public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
	{
		System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
	}

		 /// <summary>
		 /// Copies the first length elements of _array to the start of destinationArray, which must
		 /// have at least length slots.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(16)]
	public void Copy(Array destinationArray, int length)
	{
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

		 /// <summary>
		 /// Copies every element of _array into array starting at index, so array needs Length free
		 /// slots from index on.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(20)]
	public void CopyTo(Array array, int index)
	{
		_array.CopyTo((System.Array)array, index);
	}

		 [System.Runtime.InteropServices.DispId(21)]
	public void CopyTo(Array array, long index)
	{
		_array.CopyTo((System.Array)array, index);
	}

		 /// <summary>
		 /// Wraps the array's non-generic enumerator, and a fresh one is made on each call.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(22)]
	public IEnumerator AsIEnumerator()
	{
		return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
	}

		 [System.Runtime.InteropServices.DispId(23)]
	public ICloneable AsICloneable()
	{
		// The wrapped value is the array itself, so a clone made through this interface is a
		// shallow copy just like Clone.
		return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
	}

		 [System.Runtime.InteropServices.DispId(24)]
	public IList AsIList()
	{
		// Wraps the array itself, so indexed writes through the IList change the same slots. Add
		// and Remove throw NotSupportedException because arrays cannot change size.
		return VallaRel.Common.ClrUtils.Wrap<IList>(_array);
	}

		 [System.Runtime.InteropServices.DispId(25)]
	public ICollection AsICollection()
	{
		return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array);
	}

		 [System.Runtime.InteropServices.DispId(26)]
	public int GetLength(int dimension)
	{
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
		return _array.GetUpperBound(dimension);
	}

		 /// <summary>
		 /// The element is read as object, cast to the framework subnet and converted by the
		 /// ActiveDirectorySubnet implicit operator. An empty slot therefore returns null, not a
		 /// wrapper around null.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(30)]
	public ActiveDirectorySubnet GetValue(int index)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue(index);
	}

		 [System.Runtime.InteropServices.DispId(31)]
	public ActiveDirectorySubnet GetValue(long index)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue(index);
	}

		 [System.Runtime.InteropServices.DispId(32)]
	public ActiveDirectorySubnet GetValue(Int32Array indices)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue((int[])indices);
	}

		 [System.Runtime.InteropServices.DispId(33)]
	public ActiveDirectorySubnet GetValue(Int64Array indices)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue((long[])indices);
	}

		 /// <summary>
		 /// _array has rank 1, so System.Array throws ArgumentException for this two-index form and
		 /// for the three-index forms. The matching SetValue overloads do the same.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(34)]
	public ActiveDirectorySubnet GetValue(int index1, int index2)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue(index1, index2);
	}

		 [System.Runtime.InteropServices.DispId(35)]
	public ActiveDirectorySubnet GetValue(long index1, long index2)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue(index1, index2);
	}

		 [System.Runtime.InteropServices.DispId(36)]
	public ActiveDirectorySubnet GetValue(int index1, int index2, int index3)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue(index1, index2, index3);
	}

		 [System.Runtime.InteropServices.DispId(37)]
	public ActiveDirectorySubnet GetValue(long index1, long index2, long index3)
	{
		return (ActiveDirectorySubnet)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)_array.GetValue(index1, index2, index3);
	}

		 /// <summary>
		 /// The wrapper is converted back to the raw subnet, and the match is found with the
		 /// framework subnet's Equals. The result is -1 when nothing matches. A null value finds
		 /// the first empty slot.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(38)]
	public int IndexOf(ActiveDirectorySubnet value)
	{
		return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value);
	}

		 [System.Runtime.InteropServices.DispId(39)]
	public int IndexOf(ActiveDirectorySubnet value, int startIndex)
	{
		return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, startIndex);
	}

		 [System.Runtime.InteropServices.DispId(40)]
	public int IndexOf(ActiveDirectorySubnet value, int startIndex, int count)
	{
		return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, startIndex, count);
	}

		 /// <summary>
		 /// For reference-type elements System.Array.Initialize does nothing, so no slot is reset.
		 /// Clear is the member that empties slots.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(41)]
	public void Initialize()
	{
		_array.Initialize();
	}

		 [System.Runtime.InteropServices.DispId(42)]
	public int LastIndexOf(ActiveDirectorySubnet value)
	{
		return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value);
	}

		 [System.Runtime.InteropServices.DispId(43)]
	public int LastIndexOf(ActiveDirectorySubnet value, int startIndex)
	{
		// Searches backward from startIndex toward 0, so startIndex 2 checks indices 2, 1 and 0.
		return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, startIndex);
	}

		 [System.Runtime.InteropServices.DispId(44)]
	public int LastIndexOf(ActiveDirectorySubnet value, int startIndex, int count)
	{
		// Checks count elements ending at startIndex, so startIndex 4 with count 2 checks indices
		// 4 and 3.
		return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, startIndex, count);
	}

		 [System.Runtime.InteropServices.DispId(45)]
	public void Reverse()
	{
		// Reverses in place, so every holder of the shared array sees the new order.
		System.Array.Reverse(_array);
	}

		 [System.Runtime.InteropServices.DispId(46)]
	public void Reverse(int index, int length)
	{
		System.Array.Reverse(_array, index, length);
	}

		 /// <summary>
		 /// The wrapper is converted to the raw subnet before it is stored, and a null wrapper
		 /// stores null.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(47)]
	public void SetValue(ActiveDirectorySubnet value, int index)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, index);
	}

		 [System.Runtime.InteropServices.DispId(48)]
	public void SetValue(ActiveDirectorySubnet value, long index)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, index);
	}

		 [System.Runtime.InteropServices.DispId(49)]
	public void SetValue(ActiveDirectorySubnet value, Int32Array indices)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, (int[])indices);
	}

		 [System.Runtime.InteropServices.DispId(50)]
	public void SetValue(ActiveDirectorySubnet value, Int64Array indices)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, (long[])indices);
	}

		 [System.Runtime.InteropServices.DispId(51)]
	public void SetValue(ActiveDirectorySubnet value, int index1, int index2)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, index1, index2);
	}

		 [System.Runtime.InteropServices.DispId(52)]
	public void SetValue(ActiveDirectorySubnet value, long index1, long index2)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, index1, index2);
	}

		 [System.Runtime.InteropServices.DispId(53)]
	public void SetValue(ActiveDirectorySubnet value, int index1, int index2, int index3)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, index1, index2, index3);
	}

		 [System.Runtime.InteropServices.DispId(54)]
	public void SetValue(ActiveDirectorySubnet value, long index1, long index2, long index3)
	{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)value, index1, index2, index3);
	}

		 /// <summary>
		 /// An in-place unstable sort with the default comparer, which needs the same IComparable
		 /// support as BinarySearch. Equal elements may change their relative order.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(55)]
	public void Sort()
	{
		System.Array.Sort<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array);
	}

		 /// <summary>
		 /// Works only on the two supplied arrays: keys are sorted and items are reordered to
		 /// match, and _array is left untouched.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(56)]
	public void Sort(Array keys, Array items)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items);
	}

		 [System.Runtime.InteropServices.DispId(57)]
	public void Sort(IComparer comparer)
	{
		System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
	}

		 [System.Runtime.InteropServices.DispId(58)]
	public void Sort(Array keys, Array items, IComparer comparer)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
	}

		 [System.Runtime.InteropServices.DispId(59)]
	public void Sort(int index, int length)
	{
		System.Array.Sort<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, index, length);
	}

		 [System.Runtime.InteropServices.DispId(60)]
	public void Sort(Array keys, Array items, int index, int length)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
	}

		 [System.Runtime.InteropServices.DispId(61)]
	public void Sort(int index, int length, IComparer comparer)
	{
		System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
	}

		 [System.Runtime.InteropServices.DispId(62)]
	public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
	}

		 [System.Runtime.InteropServices.DispId(63)]
	public Type GetType()
	{
		return (Type)_array.GetType();
	}

		 [System.Runtime.InteropServices.DispId(64)]
	public object Unwrap()
	{
		return _array;
	}

		 [System.Runtime.InteropServices.DispId(65)]
	public IntPtr AsPointer()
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
		return (Array)(System.Array)_array;
	}

		 /// <summary>
		 /// Replaces _array with a new array of newSize, copying the first min(old, new) elements
		 /// and padding with null. Growing from 3 to 5 keeps 3 subnets and adds 2 nulls. Other
		 /// holders of the old array keep the old one. A negative newSize throws
		 /// ArgumentOutOfRangeException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(68)]
	public void Resize(int newSize)
	{
		System.Array.Resize<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(ref _array, newSize);
	}

		 [System.Runtime.InteropServices.DispId(69)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType();
	}

		 /// <summary>
		 /// The read-only collection is a view over the live array, not a copy, so later SetValue
		 /// or Sort calls show through it.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(70)]
	public GenericReadOnlyCollection AsReadOnly()
	{
		return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array));
	}

		 /// <summary>
		 /// Each element call unwraps match again and casts it to a predicate over the framework
		 /// subnet. A match holding another delegate type throws InvalidCastException on the first
		 /// element. An empty array never calls it and returns false.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(71)]
	public bool Exists(GenericPredicate match)
	{
		return System.Array.Exists<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// The first match is converted to the wrapper. When nothing matches, the framework
		 /// returns null and the implicit operator passes that null through.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(72)]
	public ActiveDirectorySubnet Find(GenericPredicate match)
	{
		return (ActiveDirectorySubnet)System.Array.Find<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Returns a new wrapper over a fresh array of the matches. When nothing matches it holds
		 /// an empty array with Length 0, not null.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(73)]
	public ActiveDirectorySubnetArray FindAll(GenericPredicate match)
	{
		return (ActiveDirectorySubnetArray)System.Array.FindAll<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Returns the index of the first match, or -1 when none match.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(74)]
	public int FindIndex(GenericPredicate match)
	{
		return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Searches from startIndex to the end of the array.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(75)]
	public int FindIndex(int startIndex, GenericPredicate match)
	{
		return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, startIndex, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Checks count elements forward from startIndex, so startIndex 1 with count 2 tests
		 /// indices 1 and 2.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(76)]
	public int FindIndex(int startIndex, int count, GenericPredicate match)
	{
		return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, startIndex, count, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Scans from the end and returns the last match converted to the wrapper, or null when
		 /// none match.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(77)]
	public ActiveDirectorySubnet FindLast(GenericPredicate match)
	{
		return (ActiveDirectorySubnet)System.Array.FindLast<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Scans backward from the last element and returns -1 when none match.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(78)]
	public int FindLastIndex(GenericPredicate match)
	{
		return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Searches backward from startIndex down to index 0.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(79)]
	public int FindLastIndex(int startIndex, GenericPredicate match)
	{
		return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, startIndex, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// Checks count elements backward ending at startIndex, so startIndex 3 with count 2 tests
		 /// indices 3 and 2.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(80)]
	public int FindLastIndex(int startIndex, int count, GenericPredicate match)
	{
		return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, startIndex, count, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

		 /// <summary>
		 /// The action is unwrapped and cast for each element and receives raw framework subnets,
		 /// not wrappers. Null slots are passed as null.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(81)]
	public void ForEach(GenericAction action)
	{
		System.Array.ForEach<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a){((System.Action<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a);});
	}

		 /// <summary>
		 /// Stops at the first element the predicate rejects. It returns true for an empty array
		 /// because no element can fail.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId(82)]
	public bool TrueForAll(GenericPredicate match)
	{
		return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>(_array, delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet a)
{
	return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
}
);
	}

  }
}
