/*
 * Wraps a typed array of System.Data.Linq.ObjectChangeConflict and exposes System.Array operations
 * over it as dispatch members, converting elements between the raw type and the
 * ObjectChangeConflict wrapper on the way in and out. The field _array is the only state; the
 * raw-array constructors and the implicit conversion from a raw array adopt the passed array
 * without copying, so changes through the wrapper and through that array are seen by both until
 * Resize swaps in a new array. Index reads and writes go through GetValue and SetValue, searches
 * and sorts forward to static System.Array methods, and predicate-based members unwrap a ClrObject
 * delegate for each element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.ObjectModel;
using System.Data.Linq;

namespace VallaRel.Data.Linq
{
    public class ObjectChangeConflictArray : IClrObject
    {
	/// <summary>
	/// Holds the wrapped array; it is replaced only by Resize, and Unwrap and the implicit
	/// conversion hand out this same instance.
	/// </summary>
	private System.Data.Linq.ObjectChangeConflict[] _array;

	/// <summary>
	/// Casts the untyped array directly, so an array of an unrelated element type throws
	/// InvalidCastException at construction.
	/// </summary>
	public ObjectChangeConflictArray(System.Array array) {
	    _array = (System.Data.Linq.ObjectChangeConflict[])array; }

	public ObjectChangeConflictArray(System.Data.Linq.ObjectChangeConflict[] array) { 
	    _array = array; }

	/// <summary>
	/// Creates an array of Capacity null slots; a negative Capacity throws OverflowException from
	/// the array creation.
	/// </summary>
	public ObjectChangeConflictArray(Int32 Capacity) { 
	    _array = new System.Data.Linq.ObjectChangeConflict[Capacity]; } 

	/// <summary>
	/// Chooses among three sources: a ClrObject already holding an ObjectChangeConflictArray shares
	/// that wrapper's array; one flagged IsArray is unpacked by ClrUtils.UnWrapArray and cast;
	/// anything else is taken as one conflict and placed in a new one-element array, so a single
	/// wrapped conflict becomes an array of Length 1 and an object of another type throws
	/// InvalidCastException.
	/// </summary>
	public ObjectChangeConflictArray(ClrObject array) { 
	    if(array.Unwrap() is ObjectChangeConflictArray){ _array = ((ObjectChangeConflictArray)array.Unwrap())._array; }
	    else if(array.IsArray){ _array = (System.Data.Linq.ObjectChangeConflict[])ClrUtils.UnWrapArray(array);} 
	    else { _array = new System.Data.Linq.ObjectChangeConflict[] { (System.Data.Linq.ObjectChangeConflict)array.Unwrap() }; } 
	}

	~ObjectChangeConflictArray()
	{
	    _array = null;
	}

	/// <summary>
	/// Each conversion maps null to null instead of building a wrapper around a null array.
	/// </summary>
	public static implicit operator ObjectChangeConflictArray(System.Data.Linq.ObjectChangeConflict[] array)
	{
	  if (object.ReferenceEquals(array,null)) return null;
	  return new ObjectChangeConflictArray(array);
	}

	public static implicit operator System.Data.Linq.ObjectChangeConflict[](ObjectChangeConflictArray array)
	{
	  if (object.ReferenceEquals(array,null)) return null;
	  return array._array;
	}

	public static implicit operator ObjectChangeConflictArray(ClrObject array)
	{
	  if (array == null) return null;
	  return new ObjectChangeConflictArray(array);
	}

	/// <summary>
	/// Wraps this wrapper itself in a ClrObject, unlike AsClrObject which passes the raw array to
	/// ClrUtils, which is the case the first branch of the ClrObject constructor checks for.
	/// </summary>
	public static implicit operator ClrObject(ObjectChangeConflictArray array)
	{
	  if (object.ReferenceEquals(array,null)) return null;
	  return new ClrObject(array);
	}
	#region Property Wrappers

	[DispId(0)]
	public bool IsFixedSize
	{
		get{ 
		  return _array.IsFixedSize;
		 }
	}

	[DispId(1)]
	public bool IsReadOnly
	{
		get{ 
		  return _array.IsReadOnly;
		 }
	}

	[DispId(2)]
	public bool IsSynchronized
	{
		get{ 
		  return _array.IsSynchronized;
		 }
	}

	[DispId(3)]
	public Int32 Length
	{
		get{ 
		  return _array.Length;
		 }
	}

	/// <summary>
	/// Widens the 32-bit Length rather than reading LongLength from the array.
	/// </summary>
	[DispId(4)]
	public Int64 LongLength
	{
		get{ 
		  return _array.Length;
		 }
	}

	[DispId(5)]
	public Int32 Rank
	{
		get{ 
		  return _array.Rank;
		 }
	}

	[DispId(6)]
	public object SyncRoot
	{
		get{ 
		  return _array.SyncRoot;
		 }
	}

	/// <summary>
	/// Same SyncRoot, handed to ClrUtils.AsClrObject for callers that need a ClrObject.
	/// </summary>
	[DispId(7)]
	public ClrObject SyncRoot_
	{
		get{ 
		  return ClrUtils.AsClrObject(_array.SyncRoot);
		 }
	}
	#endregion
	#region Index Wrappers

	/// <summary>
	/// Forwards to GetValue and SetValue, so reads come back wrapped, or null for an empty slot,
	/// and an index outside the array throws IndexOutOfRangeException from System.Array.
	/// </summary>
	[DispId(8)]
	public ObjectChangeConflict this[Int32 Index]
	    { 
	    get { 
		return GetValue(Index);
	       }
	    
	    set {
		SetValue(value,Index); 
		}
	    }

	#endregion
	#region Method Wrappers

	/// <summary>
	/// The value is unwrapped by the implicit conversion, with null staying null;
	/// System.Array.BinarySearch needs the array sorted by the same ordering, and a miss returns
	/// the bitwise complement of the insertion point, e.g. -1 when the value would go first.
	/// </summary>
	[DispId(9)]
	public Int32 BinarySearch(ObjectChangeConflict value)
	{
		return System.Array.BinarySearch(_array, (System.Data.Linq.ObjectChangeConflict)value);
	}

	[DispId(10)]
	public Int32 BinarySearch(ObjectChangeConflict value, IComparer comparer)
	{
		// A null comparer is passed on as null, which makes System.Array use its default
		// comparison.
		return System.Array.BinarySearch(_array, (System.Data.Linq.ObjectChangeConflict)value, comparer == null ? null : comparer.AsObject);
	}

	[DispId(11)]
	public Int32 BinarySearch(Int32 index, Int32 length, ObjectChangeConflict value)
	{
		return System.Array.BinarySearch(_array, index, length, (System.Data.Linq.ObjectChangeConflict)value);
	}

	[DispId(12)]
	public Int32 BinarySearch(Int32 index, Int32 length, ObjectChangeConflict value, IComparer comparer)
	{
		return System.Array.BinarySearch(_array, index, length, (System.Data.Linq.ObjectChangeConflict)value, comparer == null ? null : comparer.AsObject);
	}

	/// <summary>
	/// Sets length slots starting at index back to null; the range must lie inside the array.
	/// </summary>
	[DispId(13)]
	public void Clear(Int32 index, Int32 length)
	{
		System.Array.Clear(_array, index, length);
	}

	/// <summary>
	/// The clone gets its own shallow copy of the array; the elements themselves are shared.
	/// </summary>
	[DispId(14)]
	public ObjectChangeConflictArray Clone()
	{
		return new ObjectChangeConflictArray((System.Data.Linq.ObjectChangeConflict[])_array?.Clone());
	}

	[DispId(15)]
	public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
	{
		System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
	}

	/// <summary>
	/// Copies from the start of the wrapped array; the VallaRel Array argument reaches System.Array
	/// through a conversion defined on that type.
	/// </summary>
	[DispId(16)]
	public void Copy(Array destinationArray, Int32 length)
	{
		System.Array.Copy(_array, (System.Array)destinationArray, length);
	}

	[DispId(17)]
	public void Copy(Array destinationArray, Int64 length)
	{
		System.Array.Copy(_array, (System.Array)destinationArray, length);
	}

	[DispId(18)]
	public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
	{
		System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
	}

	[DispId(19)]
	public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
	{
		System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
	}

	[DispId(20)]
	public void CopyTo(Array array, Int32 index)
	{
		_array.CopyTo((System.Array)array, index);
	}

	[DispId(21)]
	public void CopyTo(Array array, Int64 index)
	{
		_array.CopyTo((System.Array)array, index);
	}

	[DispId(22)]
	public VallaRel.Collections.IEnumerator AsIEnumerator()
	{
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
	public VallaRel.Collections.ICollection AsICollection()
	{
	   return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
	}

	[DispId(26)]
	public Int32 GetLength(Int32 dimension)
	{
		return _array.GetLength(dimension);
	}

	[DispId(27)]
	public Int64 GetLongLength(Int32 dimension)
	{
		return _array.GetLongLength(dimension);
	}

	[DispId(28)]
	public Int32 GetLowerBound(Int32 dimension)
	{
		return _array.GetLowerBound(dimension);
	}

	[DispId(29)]
	public Int32 GetUpperBound(Int32 dimension)
	{
		return _array.GetUpperBound(dimension);
	}

	/// <summary>
	/// System.Array returns an object, which is cast to the raw conflict type and then wrapped by
	/// the implicit conversion; an unset slot gives null, not an empty wrapper.
	/// </summary>
	[DispId(30)]
	public ObjectChangeConflict GetValue(Int32 index)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue(index);
	}

	[DispId(31)]
	public ObjectChangeConflict GetValue(Int64 index)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue(index);
	}

	/// <summary>
	/// The typed field always has Rank 1, so only an indices array of length 1 is accepted and
	/// System.Array throws ArgumentException for other lengths.
	/// </summary>
	[DispId(32)]
	public ObjectChangeConflict GetValue(Int32Array indices)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue((Int32[])indices);
	}

	[DispId(33)]
	public ObjectChangeConflict GetValue(Int64Array indices)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue((Int64[])indices);
	}

	[DispId(34)]
	public ObjectChangeConflict GetValue(Int32 index1, Int32 index2)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue(index1, index2);
	}

	[DispId(35)]
	public ObjectChangeConflict GetValue(Int64 index1, Int64 index2)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue(index1, index2);
	}

	[DispId(36)]
	public ObjectChangeConflict GetValue(Int32 index1, Int32 index2, Int32 index3)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue(index1, index2, index3);
	}

	[DispId(37)]
	public ObjectChangeConflict GetValue(Int64 index1, Int64 index2, Int64 index3)
	{
		return (System.Data.Linq.ObjectChangeConflict)_array.GetValue(index1, index2, index3);
	}

	/// <summary>
	/// Compares the raw conflicts with their own equality; a null value finds the first empty slot,
	/// and a miss returns -1.
	/// </summary>
	[DispId(38)]
	public Int32 IndexOf(ObjectChangeConflict value)
	{
		return System.Array.IndexOf(_array, (System.Data.Linq.ObjectChangeConflict)value);
	}

	[DispId(39)]
	public Int32 IndexOf(ObjectChangeConflict value, Int32 startIndex)
	{
		return System.Array.IndexOf(_array, (System.Data.Linq.ObjectChangeConflict)value, startIndex);
	}

	[DispId(40)]
	public Int32 IndexOf(ObjectChangeConflict value, Int32 startIndex, Int32 count)
	{
		return System.Array.IndexOf(_array, (System.Data.Linq.ObjectChangeConflict)value, startIndex, count);
	}

	[DispId(41)]
	public void Initialize()
	{
		_array.Initialize();
	}

	[DispId(42)]
	public Int32 LastIndexOf(ObjectChangeConflict value)
	{
		return System.Array.LastIndexOf(_array, (System.Data.Linq.ObjectChangeConflict)value);
	}

	[DispId(43)]
	public Int32 LastIndexOf(ObjectChangeConflict value, Int32 startIndex)
	{
		// Searches backwards from startIndex, so startIndex must be an existing index of the
		// array.
		return System.Array.LastIndexOf(_array, (System.Data.Linq.ObjectChangeConflict)value, startIndex);
	}

	[DispId(44)]
	public Int32 LastIndexOf(ObjectChangeConflict value, Int32 startIndex, Int32 count)
	{
		return System.Array.LastIndexOf(_array, (System.Data.Linq.ObjectChangeConflict)value, startIndex, count);
	}

	[DispId(45)]
	public void Reverse()
	{
		System.Array.Reverse(_array);
	}

	[DispId(46)]
	public void Reverse(Int32 index, Int32 length)
	{
		System.Array.Reverse(_array, index, length);
	}

	/// <summary>
	/// Unwraps before storing so the array holds only raw conflicts; a null wrapper stores null.
	/// </summary>
	[DispId(47)]
	public void SetValue(ObjectChangeConflict value, Int32 index)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, index);
	}

	[DispId(48)]
	public void SetValue(ObjectChangeConflict value, Int64 index)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, index);
	}

	[DispId(49)]
	public void SetValue(ObjectChangeConflict value, Int32Array indices)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, (Int32[])indices);
	}

	[DispId(50)]
	public void SetValue(ObjectChangeConflict value, Int64Array indices)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, (Int64[])indices);
	}

	[DispId(51)]
	public void SetValue(ObjectChangeConflict value, Int32 index1, Int32 index2)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, index1, index2);
	}

	[DispId(52)]
	public void SetValue(ObjectChangeConflict value, Int64 index1, Int64 index2)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, index1, index2);
	}

	[DispId(53)]
	public void SetValue(ObjectChangeConflict value, Int32 index1, Int32 index2, Int32 index3)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, index1, index2, index3);
	}

	[DispId(54)]
	public void SetValue(ObjectChangeConflict value, Int64 index1, Int64 index2, Int64 index3)
	{
		_array.SetValue((System.Data.Linq.ObjectChangeConflict)value, index1, index2, index3);
	}

	[DispId(55)]
	public void Sort()
	{
		System.Array.Sort(_array);
	}

	[DispId(56)]
	public void Sort(Array keys, Array items)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items);
	}

	[DispId(57)]
	public void Sort(VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
	}

	[DispId(58)]
	public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
	}

	[DispId(59)]
	public void Sort(Int32 index, Int32 length)
	{
		System.Array.Sort(_array, index, length);
	}

	[DispId(60)]
	public void Sort(Array keys, Array items, Int32 index, Int32 length)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
	}

	[DispId(61)]
	public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
	}

	[DispId(62)]
	public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
	}

	/// <summary>
	/// Hides object.GetType to report the wrapped array's type; GetWrappedType returns this
	/// wrapper's own class instead.
	/// </summary>
	[DispId(63)]
	public new Type GetType()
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
	   // The cast to the VallaRel Array type depends on a conversion defined on that type.
	   return (Array)(System.Array)_array;
	}

	/// <summary>
	/// When newSize differs, System.Array.Resize puts a new array into _array and copies the
	/// elements that fit, so raw arrays handed out earlier stop tracking this wrapper; growing
	/// fills with null, shrinking from 5 to 3 drops the last two, and a negative size throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	[DispId(68)]
	public void Resize(Int32 newSize)
	{
	   System.Array.Resize(ref _array, newSize);
	}

	[DispId(69)]
	public Type GetWrappedType()
	{
		return base.GetType();
	}

	/// <summary>
	/// The read-only collection views the current array without copying, so later SetValue calls
	/// show through it, but a later Resize does not.
	/// </summary>
	[DispId(70)]
	public GenericReadOnlyCollection AsReadOnly()
	{
	   return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
	}
	
	[DispId(71)]
	public bool Exists(GenericPredicate match)
	{ 
	   // Each predicate call unwraps match again and casts it to Predicate of the raw conflict
	   // type, so the predicate receives raw conflicts, a match of another delegate type throws
	   // InvalidCastException at the first element, and on an empty array it is never checked.
	   return System.Array.Exists(_array, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}
	
	[DispId(72)]
	public ObjectChangeConflict Find(GenericPredicate match)
	{	
	   // No match makes System.Array.Find return null, which the implicit conversion turns into a
	   // null wrapper.
	   return 
	   (Data.Linq.ObjectChangeConflict)System.Array.Find(_array, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)
	    ClrUtils.UnwrapObject(match)).Invoke(a);});
	}
	
	[DispId(73)]
	public ObjectChangeConflictArray FindAll(GenericPredicate match)
	{
	  // The matches come back as a new raw array wrapped through the implicit conversion; with no
	  // matches it has Length 0 rather than being null.
	  return (Data.Linq.ObjectChangeConflictArray)System.Array.FindAll(_array, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}
	
	[DispId(74)]
	public Int32 FindIndex(GenericPredicate match)
	{
	  // Returns -1 when no element matches.
	  return System.Array.FindIndex(_array, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}
	
	[DispId(75)]
	public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
	{
	  // Searches from startIndex to the end; a startIndex greater than Length throws
	  // ArgumentOutOfRangeException.
	  return System.Array.FindIndex(_array, startIndex, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}
	
	[DispId(76)]
	public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
	{
	  return System.Array.FindIndex(_array, startIndex, count, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}

	[DispId(77)]
	public ObjectChangeConflict FindLast(GenericPredicate match)
	{	
	  return (Data.Linq.ObjectChangeConflict)System.Array.FindLast(_array, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}
	
	[DispId(78)]
	public Int32 FindLastIndex(GenericPredicate match)
	{
	  return System.Array.FindLastIndex(_array, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}

	[DispId(79)]
	public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
	{
	  // Searches backwards from startIndex toward index 0.
	  return System.Array.FindLastIndex(_array, startIndex, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}
	
	[DispId(80)]
	public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
	{
	  return System.Array.FindLastIndex(_array, startIndex, count, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}

	[DispId(81)]
	public void ForEach(GenericAction action)
	{
	    // The action is unwrapped and cast for every element, like the predicates above, and
	    // receives raw conflicts.
	    System.Array.ForEach(_array, a=>{ ((System.Action<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(action))(a);});
	}

	[DispId(82)]
	public bool TrueForAll(GenericPredicate match)
	{
	  // An empty array returns true without invoking match.
	  return System.Array.TrueForAll(_array, a=>{ return ((System.Predicate<System.Data.Linq.ObjectChangeConflict>)ClrUtils.UnwrapObject(match)).Invoke(a);});
	}

	#endregion
    }
}
