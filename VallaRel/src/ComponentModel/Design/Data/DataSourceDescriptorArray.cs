using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design.Data;
using System.Security.Permissions;

using VallaRel.Common;

#region VallaRel.ComponentModel.Design.Data.DataSourceDescriptorArray

namespace VallaRel.ComponentModel.Design.Data
{
/// <summary>
/// Representa a <see cref="DataSourceDescriptor"/>[]
/// </summary>
public class DataSourceDescriptorArray
: IClrObject
{
	private System.ComponentModel.Design.Data.DataSourceDescriptor[] _array;

#region Constructors
	/// <summary>
	/// Inicializa new instance of the <see cref="DataSourceDescriptorArray"/> class
	/// </summary>
	/// <param name="array">A .NET <see cref="System.Array"/></param>
	public DataSourceDescriptorArray(System.Array array)
	{
		// The cast throws InvalidCastException unless the array is actually a
		// DataSourceDescriptor[] (or a covariant array of a derived type); a null array is
		// accepted and leaves the wrapper holding null, so later members throw
		// NullReferenceException.
		_array = (System.ComponentModel.Design.Data.DataSourceDescriptor[])array;
	}
	/// <summary>
	/// Inicializa new instance of the <see cref="DataSourceDescriptorArray"/> class
	/// </summary>
	/// <param name="array">A <see cref="DataSourceDescriptor"/>[] array</param>
	public DataSourceDescriptorArray(System.ComponentModel.Design.Data.DataSourceDescriptor[] array)
	{
		// The array is stored by reference, so changes made through this wrapper are visible to
		// every other holder of the same array, and vice versa.
		_array = array;
	}
	/// <summary>
	/// Inicializa new instance of the <see cref="DataSourceDescriptorArray"/> class
	/// </summary>
	/// <param name="Capacity">Capacity</param>
	public DataSourceDescriptorArray(int Capacity)
	{
		// Every slot starts as null; a negative capacity throws OverflowException.
		_array = new System.ComponentModel.Design.Data.DataSourceDescriptor[Capacity];
	}
	/// <summary>
	/// Inicializa new instance of the <see cref="DataSourceDescriptorArray"/> class
	/// </summary>
	/// <param name="array">
	/// <see cref="DataSourceDescriptor"/>[],
	/// <see cref="DataSourceDescriptorArray"/>
	/// o <see cref="DataSourceDescriptor"/> instance
	/// </param>
	public DataSourceDescriptorArray(ClrObject array)
	{
		// Checked first so that wrapping an existing wrapper shares its underlying array instead
		// of nesting one wrapper inside another.
		if (array.Unwrap() is DataSourceDescriptorArray)
		{
			// Shares the same array instance; a later Resize on either wrapper replaces only that
			// wrapper's field, after which the two no longer share storage.
			_array = (array.Unwrap() as DataSourceDescriptorArray)._array;
		}
		else if (array.IsArray)
		{
			// The unwrapped array must be a DataSourceDescriptor[] or the cast throws.
			_array = (System.ComponentModel.Design.Data.DataSourceDescriptor[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
		}
		else
		{ _array = new System.ComponentModel.Design.Data.DataSourceDescriptor[] { (System.ComponentModel.Design.Data.DataSourceDescriptor)array.Unwrap() }; }
	}

	/// <summary>
	/// Destructor de la clase <see cref="DataSourceDescriptorArray"/>
	/// </summary>
	~DataSourceDescriptorArray()
	{
		// Clearing the field in the finalizer has no effect on the array's lifetime, since the
		// wrapper is already unreachable when it runs.
		_array = null;
	}

#endregion

#region Conversion

	/// <summary>
	/// Convierte de <see cref="DataSourceDescriptor"/>[] a <see cref="DataSourceDescriptorArray"/>
	/// </summary>
	public static implicit operator DataSourceDescriptorArray(System.ComponentModel.Design.Data.DataSourceDescriptor[] array)
	{
		// The null check keeps a null array from turning into a wrapper around null.
		if (array == null)
			return null;
		return new DataSourceDescriptorArray(array);
	}

	/// <summary>
	/// Convierte de <see cref="DataSourceDescriptorArray"/> a <see cref="DataSourceDescriptor"/>[]
	/// </summary>
	public static implicit operator System.ComponentModel.Design.Data.DataSourceDescriptor[](DataSourceDescriptorArray array)
	{
		if (array == null)
			return null;
		// Returns the live backing array, not a copy, so writes through the result change this
		// wrapper's contents.
		return array._array;
	}


	/// <summary>
	/// Convierte de <see cref="ClrObject"/> a 
	/// <see cref="DataSourceDescriptorArray"/>
	/// </summary>
	public static implicit operator DataSourceDescriptorArray(ClrObject array)
	{
		// Compares through the ClrObject type so its own equality rules decide what counts as
		// null.
		if (array == (ClrObject)null)
			return null;
		return new DataSourceDescriptorArray(array);
	}

	/// <summary>
	/// Convierte de <see cref="DataSourceDescriptorArray"/> a <see cref="ClrObject"/>
	/// </summary>
	public static implicit operator ClrObject(DataSourceDescriptorArray array)
	{
		if (array == null)
			return null;
		// The wrapper itself, not the inner array, is wrapped, which lets the ClrObject
		// constructor detect it and share the array.
		return new ClrObject((object)array);
	}

#endregion

#region Methods
#region System.Collections.Array

	[System.Runtime.InteropServices.DispId(0)]
	public bool IsFixedSize
	{ get { return _array.IsFixedSize; } }

	[System.Runtime.InteropServices.DispId(1)]
	public bool IsReadOnly
	{ get { return _array.IsReadOnly; } }

	[System.Runtime.InteropServices.DispId(2)]
	public bool IsSynchronized
	{ get { return _array.IsSynchronized; } }

	[System.Runtime.InteropServices.DispId(3)]
	public int Length
	{ get { return _array.Length; } }

	/// <summary>
	/// The value is read from Length, so it is bounded by int even though the property is typed
	/// long.
	/// </summary>
	[System.Runtime.InteropServices.DispId(4)]
	public long LongLength
	{ get { return _array.Length; } }

	[System.Runtime.InteropServices.DispId(5)]
	public int Rank
	{ get { return _array.Rank; } }

	[System.Runtime.InteropServices.DispId(6)]
	public object SyncRoot
	{ get { return _array.SyncRoot; } }

	[System.Runtime.InteropServices.DispId(7)]
	public ClrObject SyncRoot_
	{ get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

	/// <summary>
	/// Indexing goes through GetValue and SetValue, so out-of-range indices throw
	/// IndexOutOfRangeException.
	/// </summary>
	[System.Runtime.InteropServices.DispId(8)]
	public DataSourceDescriptor this[int Index]
	{
		get { return GetValue(Index); }
		set { SetValue(value, Index); }
	}


	[System.Runtime.InteropServices.DispId(9)]
	public int BinarySearch(DataSourceDescriptor value)
	{
		// The array must already be sorted by the default comparer; a negative result is the
		// bitwise complement of the insertion point, for example -3 means the value belongs at
		// index 2.
		return System.Array.BinarySearch(_array, (System.ComponentModel.Design.Data.DataSourceDescriptor)value);
	}

	[System.Runtime.InteropServices.DispId(10)]
	public int BinarySearch(DataSourceDescriptor value, VallaRel.Collections.IComparer comparer)
	{
		// A null comparer makes Array.BinarySearch fall back to the default comparer, so the array
		// must be sorted by whichever comparer ends up in use.
		return System.Array.BinarySearch(_array, (object)(System.ComponentModel.Design.Data.DataSourceDescriptor)value, comparer == null ? null : comparer.AsObject);
	}

	[System.Runtime.InteropServices.DispId(11)]
	public int BinarySearch(int index, int length, DataSourceDescriptor value)
	{
		// Only the window from index spanning length elements needs to be sorted; a miss returns
		// the complement of the insertion point within the whole array.
		return System.Array.BinarySearch(_array, index, length, (System.ComponentModel.Design.Data.DataSourceDescriptor)value);
	}

	[System.Runtime.InteropServices.DispId(12)]
	public int BinarySearch(int index, int length, DataSourceDescriptor value, VallaRel.Collections.IComparer comparer)
	{
		return System.Array.BinarySearch(_array, index, length, (object)(System.ComponentModel.Design.Data.DataSourceDescriptor)value, comparer == null ? null : comparer.AsObject);
	}

	[System.Runtime.InteropServices.DispId(13)]
	public void Clear(int index, int length)
	{
		// Cleared slots become null; an index and length that together exceed Length throw
		// ArgumentException.
		System.Array.Clear(_array, index, length);
	}

	[System.Runtime.InteropServices.DispId(14)]
	public DataSourceDescriptorArray Clone()
	{
		// The clone gets its own shallow copy of the array, so element writes, sorts and clears
		// on one do not affect the other; the elements themselves are still shared.
		DataSourceDescriptorArray clone = (DataSourceDescriptorArray)MemberwiseClone();
		clone._array = _array == null ? null : (System.ComponentModel.Design.Data.DataSourceDescriptor[])_array.Clone();
		return clone;
	}

	[System.Runtime.InteropServices.DispId(15)]
	public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
	{
		// Unlike Copy, either every element is copied or the destination is left unchanged when
		// the copy fails.
		System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
	}

	[System.Runtime.InteropServices.DispId(16)]
	public void Copy(Array destinationArray, int length)
	{
		// Copying always starts at index 0 of both arrays.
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
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
	}
	/// <summary>
	/// Returns an interface <see cref="ICloneable"/>
	/// </summary>
	[System.Runtime.InteropServices.DispId(23)]
	public ICloneable AsICloneable()
	{ return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); }

	/// <summary>
	/// Returna una interface <see cref="System.Collections.IList"/>
	/// </summary>
	[System.Runtime.InteropServices.DispId(24)]
	public VallaRel.Collections.IList AsIList()
	{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }

	[System.Runtime.InteropServices.DispId(25)]
	public VallaRel.Collections.ICollection AsICollection()
	{ return (VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array)); }

	[System.Runtime.InteropServices.DispId(26)]
	public int GetLength(int dimension)
	{ return _array.GetLength(dimension); }

	[System.Runtime.InteropServices.DispId(27)]
	public long GetLongLength(int dimension)
	{ return _array.GetLongLength(dimension); }

	[System.Runtime.InteropServices.DispId(28)]
	public int GetLowerBound(int dimension)
	{ return _array.GetLowerBound(dimension); }

	[System.Runtime.InteropServices.DispId(29)]
	public int GetUpperBound(int dimension)
	{ return _array.GetUpperBound(dimension); }

	[System.Runtime.InteropServices.DispId(30)]
	public DataSourceDescriptor GetValue(int index)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue(index); }

	[System.Runtime.InteropServices.DispId(31)]
	public DataSourceDescriptor GetValue(long index)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue(index); }

	[System.Runtime.InteropServices.DispId(32)]
	public DataSourceDescriptor GetValue(Int32Array indices)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue((int[])indices); }

	[System.Runtime.InteropServices.DispId(33)]
	public DataSourceDescriptor GetValue(Int64Array indices)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue((long[])indices); }

	[System.Runtime.InteropServices.DispId(34)]
	public DataSourceDescriptor GetValue(int index1, int index2)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue(index1, index2); }

	[System.Runtime.InteropServices.DispId(35)]
	public DataSourceDescriptor GetValue(long index1, long index2)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue(index1, index2); }

	[System.Runtime.InteropServices.DispId(36)]
	public DataSourceDescriptor GetValue(int index1, int index2, int index3)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue(index1, index2, index3); }

	[System.Runtime.InteropServices.DispId(37)]
	public DataSourceDescriptor GetValue(long index1, long index2, long index3)
	{ return (DataSourceDescriptor)(System.ComponentModel.Design.Data.DataSourceDescriptor)_array.GetValue(index1, index2, index3); }


	[System.Runtime.InteropServices.DispId(38)]
	public int IndexOf(DataSourceDescriptor value)
	{
		// Matching uses Equals, so a null value finds the first null slot; -1 means not found.
		return System.Array.IndexOf(_array, (System.ComponentModel.Design.Data.DataSourceDescriptor)value);
	}

	[System.Runtime.InteropServices.DispId(39)]
	public int IndexOf(DataSourceDescriptor value, int startIndex)
	{
		return System.Array.IndexOf(_array, (System.ComponentModel.Design.Data.DataSourceDescriptor)value, startIndex);
	}

	[System.Runtime.InteropServices.DispId(40)]
	public int IndexOf(DataSourceDescriptor value, int startIndex, int count)
	{
		return System.Array.IndexOf(_array, (System.ComponentModel.Design.Data.DataSourceDescriptor)value, startIndex, count);
	}

	[System.Runtime.InteropServices.DispId(41)]
	public void Initialize()
	{
		_array.Initialize();
	}

	[System.Runtime.InteropServices.DispId(42)]
	public int LastIndexOf(DataSourceDescriptor value)
	{
		return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.Data.DataSourceDescriptor)value);
	}

	[System.Runtime.InteropServices.DispId(43)]
	public int LastIndexOf(DataSourceDescriptor value, int startIndex)
	{
		// The search runs backwards starting at startIndex.
		return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.Data.DataSourceDescriptor)value, startIndex);
	}

	[System.Runtime.InteropServices.DispId(44)]
	public int LastIndexOf(DataSourceDescriptor value, int startIndex, int count)
	{
		return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.Data.DataSourceDescriptor)value, startIndex, count);
	}

	[System.Runtime.InteropServices.DispId(45)]
	public void Reverse()
	{
		System.Array.Reverse(_array);
	}

	[System.Runtime.InteropServices.DispId(46)]
	public void Reverse(int index, int length)
	{
		System.Array.Reverse(_array, index, length);
	}

	[System.Runtime.InteropServices.DispId(47)]
	public void SetValue(DataSourceDescriptor value, int index)
	{
		// The value must be a DataSourceDescriptor or null; the array type rejects anything else
		// at runtime.
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, index);
	}

	[System.Runtime.InteropServices.DispId(48)]
	public void SetValue(DataSourceDescriptor value, long index)
	{
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, index);
	}

	[System.Runtime.InteropServices.DispId(49)]
	public void SetValue(DataSourceDescriptor value, Int32Array indices)
	{
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, (int[])indices);
	}

	[System.Runtime.InteropServices.DispId(50)]
	public void SetValue(DataSourceDescriptor value, Int64Array indices)
	{
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, (long[])indices);
	}

	[System.Runtime.InteropServices.DispId(51)]
	public void SetValue(DataSourceDescriptor value, int index1, int index2)
	{
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, index1, index2);
	}

	[System.Runtime.InteropServices.DispId(52)]
	public void SetValue(DataSourceDescriptor value, long index1, long index2)
	{
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, index1, index2);
	}

	[System.Runtime.InteropServices.DispId(53)]
	public void SetValue(DataSourceDescriptor value, int index1, int index2, int index3)
	{
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, index1, index2, index3);
	}

	[System.Runtime.InteropServices.DispId(54)]
	public void SetValue(DataSourceDescriptor value, long index1, long index2, long index3)
	{
		_array.SetValue((System.ComponentModel.Design.Data.DataSourceDescriptor)value, index1, index2, index3);
	}


	[System.Runtime.InteropServices.DispId(55)]
	public void Sort()
	{
		// Every element must implement IComparable or the sort throws InvalidOperationException;
		// the sort is not stable.
		System.Array.Sort(_array);
	}

	[System.Runtime.InteropServices.DispId(56)]
	public void Sort(Array keys, Array items)
	{
		// The keys and items arrays are the caller's, not this wrapper's array; items are
		// reordered to follow their keys.
		System.Array.Sort((System.Array)keys, (System.Array)items);
	}
	[System.Runtime.InteropServices.DispId(57)]
	public void Sort(VallaRel.Collections.IComparer comparer)
	{
		// A null comparer sorts using the default comparer.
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
		System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
	}

	[System.Runtime.InteropServices.DispId(61)]
	public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
	}

	[System.Runtime.InteropServices.DispId(62)]
	public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
	}
	[System.Runtime.InteropServices.DispId(63)]
	public Type GetType()
	{ return (Type)_array.GetType(); }
	#endregion


	/// <summary>
	/// Returns the wrapped object
	/// </summary>
	[System.Runtime.InteropServices.DispId(64)]
	public object Unwrap()
	{ return _array; }

	/// <summary>
	/// Gets the memory address to the .NET Wrapped Object
	/// </summary>
	[System.Runtime.InteropServices.DispId(65)]
	public IntPtr AsPointer()
	{ return VallaRel.Common.ClrUtils.AsPointer(_array); }

	/// <summary>
	/// Returns this array as <see cref="ClrObject"/>
	/// </summary>
	[System.Runtime.InteropServices.DispId(66)]
	public ClrObject AsClrObject()
	{ return VallaRel.Common.ClrUtils.AsClrObject(_array); }

	/// <summary>
	/// Returns this array as <see cref="Array"/>
	/// </summary>
	[System.Runtime.InteropServices.DispId(67)]
	public Array AsArray()
	{
		// Returns the live backing array rather than a copy.
		return (Array)(System.Array)_array;
	}

	/// <summary>
	/// Sets the number of elements in the Data Source Descriptor Array.
	/// </summary>
	[System.Runtime.InteropServices.DispId(68)]
	public void Resize(int newSize)
	{
		// Resize allocates a new array and replaces the field, so wrappers or callers still
		// holding the old array stop seeing changes made here; growing pads the new slots with
		// null.
		global::System.Array.Resize(ref _array, newSize);
	}

	/// <summary>
	/// Gets the type of this wrapper instance
	/// </summary>
	[System.Runtime.InteropServices.DispId(69)]
	public Type GetWrappedType()
	{
		// Calls object.GetType through base to skip the hiding GetType above, so this reports the
		// wrapper's type.
		return (Type)base.GetType();
	}

	/// <summary>
	/// Returns a <see cref="System.Collections.ObjectModel.ReadOnlyCollection{T}"/>
	/// Wrapped in a <see cref="VallaRel.Collections.ObjectModel.GenericReadOnlyCollection"/> generic class.
	/// </summary>
	[System.Runtime.InteropServices.DispId(70)]
	public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
	{
		// The read-only view reflects later writes to this array until Resize swaps the array out.
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array));
	}

	/// <summary>
	/// Determines whether the specified array contains elements that match the 
	/// conditions defined by the specified predicate.
	/// </summary>
	[System.Runtime.InteropServices.DispId(71)]
	public bool Exists(GenericPredicate match)
	{
		// The match wrapper is unwrapped and cast to Predicate<DataSourceDescriptor> once per
		// element, not once per call, so a wrapper that does not hold that delegate type fails
		// with an InvalidCastException on the first element visited; on an empty array the
		// predicate is never touched and the result is false.
		return System.Array.Exists<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}
	/// <summary>
	/// Searches an array for an element that matches the conditions defined by 
	/// the specified predicate, and returns the first occurrence within the 
	/// entire array.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(72)]
	public DataSourceDescriptor Find(GenericPredicate match)
	{
		// Array.Find returns null when no element matches, so callers must treat a null result as
		// "not found" rather than as a stored null element.
		return (VallaRel.ComponentModel.Design.Data.DataSourceDescriptor)System.Array.Find<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Retrieves all the elements that match the conditions defined by the 
	/// specified predicate.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(73)]
	public DataSourceDescriptorArray FindAll(GenericPredicate match)
	{
		// The array returned by Array.FindAll goes through the implicit conversion operator, so
		// the result is a new wrapper over a fresh array; when nothing matches it wraps an empty
		// array, never null.
		return (VallaRel.ComponentModel.Design.Data.DataSourceDescriptorArray)System.Array.FindAll<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the 
	/// specified predicate, and returns the zero-based index of the first occurrence
	/// within the entire array.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(74)]
	public int FindIndex(GenericPredicate match)
	{
		// Returns -1 when no element matches, including on an empty array.
		return System.Array.FindIndex<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified
	/// predicate, and returns the zero-based index of the first occurrence within 
	/// the range of elements in the array that extends from the specified index
	/// to the last element.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(75)]
	public int FindIndex(int startIndex, GenericPredicate match)
	{
		// startIndex may equal Length, which searches nothing and returns -1; anything beyond
		// throws ArgumentOutOfRangeException.
		return System.Array.FindIndex<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, startIndex, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified
	/// predicate, and returns the zero-based index of the first occurrence within
	/// the range of elements in the array that starts at the specified index and
	/// contains the specified number of elements.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(76)]
	public int FindIndex(int startIndex, int count, GenericPredicate match)
	{
		return System.Array.FindIndex<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, startIndex, count, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified
	/// predicate, and returns the last occurrence within the entire array.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(77)]
	public DataSourceDescriptor FindLast(GenericPredicate match)
	{
		// Like Find, this returns null when nothing matches; a null element that matches is
		// indistinguishable from no match.
		return (VallaRel.ComponentModel.Design.Data.DataSourceDescriptor)System.Array.FindLast<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified
	/// predicate, and returns the zero-based index of the last occurrence within
	/// the entire array.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(78)]
	public int FindLastIndex(GenericPredicate match)
	{
		return System.Array.FindLastIndex<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified
	/// predicate, and returns the zero-based index of the last occurrence within
	/// the range of elements in the array that extends from the first element to
	/// the specified index.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(79)]
	public int FindLastIndex(int startIndex, GenericPredicate match)
	{
		// The search runs backwards from startIndex towards index 0, so startIndex must be a valid
		// index unless the array is empty.
		return System.Array.FindLastIndex<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, startIndex, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified
	/// predicate, and returns the zero-based index of the last occurrence within
	/// the range of elements in the array that contains the specified number of
	/// elements and ends at the specified index.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(80)]
	public int FindLastIndex(int startIndex, int count, GenericPredicate match)
	{
		// The window ends at startIndex and spans count elements backwards; with startIndex 5 and
		// count 3 it checks indices 5, 4 and 3.
		return System.Array.FindLastIndex<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, startIndex, count, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}

	/// <summary>
	/// Performs the specified action on each element of the array.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(81)]
	public void ForEach(GenericAction action)
	{
		// The action wrapper is unwrapped and cast for every element; a wrong delegate type throws
		// on the first element, after no elements have been processed.
		System.Array.ForEach<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { ((System.Action<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); });
	}

	/// <summary>
	/// Determines whether every element in the array matches the conditions defined
	/// by the specified predicate.
	/// </summary>
	[global::System.Runtime.InteropServices.DispId(82)]
	public bool TrueForAll(GenericPredicate match)
	{
		// On an empty array this returns true without invoking the predicate.
		return System.Array.TrueForAll<System.ComponentModel.Design.Data.DataSourceDescriptor>(_array, (a) => { return ((System.Predicate<System.ComponentModel.Design.Data.DataSourceDescriptor>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
	}
#endregion
}
}

#endregion
