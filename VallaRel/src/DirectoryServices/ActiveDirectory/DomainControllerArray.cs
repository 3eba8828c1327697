/*
 * Wraps a one-dimensional array of System.DirectoryServices.ActiveDirectory.DomainController
 * objects in a single field. It republishes the operations of System.Array as members tagged with
 * DispId numbers, and each one forwards to the array's instance members or to a static
 * System.Array method with the field as its array argument. Values coming in are cast to the
 * framework DomainController type, and values going out are cast to the DomainController type used
 * in the signatures. Comparers go through AsObject, and predicates or actions go through
 * ClrUtils.UnwrapObject, before they reach System.Array. Constructors and implicit conversions
 * keep the array they are given rather than copying it, so the wrapper and the caller share one
 * storage, while Resize and Clone create new storage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;
using VallaRel.DirectoryServices;
using System.ServiceModel;
using VallaRel.ServiceModel;
using System.Data;
using VallaRel.Data;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;
using System.Xml.Serialization;
using VallaRel.Xml;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Remoting;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Drawing;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
/// <summary>
/// Represents an array of System.DirectoryServices.ActiveDirectory.DomainController objects.
/// </summary>
public class DomainControllerArray							: 
	IClrObject
	{
	/// <summary>
	/// Besides the constructors, Resize is the member that stores a new array here, so a reference
	/// handed out earlier keeps pointing at the old storage after a resize.
	/// </summary>
	System.DirectoryServices.ActiveDirectory.DomainController[] _array;
	
	/// <summary>
	/// Initializes a new instance of the DomainControllerArray class.
	/// </summary>
	/// <param name="array">The array object to wrap.</param>
	public DomainControllerArray(System.Array array)
		{
		// The cast throws InvalidCastException when the array's element type cannot be treated as
		// DomainController, for example a string[]; a null array passes through as null. The
		// reference is kept, not copied.
		_array = (System.DirectoryServices.ActiveDirectory.DomainController[])array;
		}
	
	/// <summary>
	/// Initializes a new instance of the DomainControllerArray class.
	/// </summary>
	/// <param name="array">The array object to wrap.</param>
	public DomainControllerArray(System.DirectoryServices.ActiveDirectory.DomainController[] array)
		{
		// Keeps the caller's array instance, so later element changes through either side are
		// visible to both.
		_array = array;
		}
	
	/// <summary>
	/// Initializes a new instance of the DomainControllerArray class.
	/// </summary>
	/// <param name="Capacity">The (initial) length of the array to wrap.</param>
	public DomainControllerArray(int Capacity)
		{
		// All Capacity slots start as null; a negative Capacity makes the array creation throw
		// OverflowException.
		_array = new System.DirectoryServices.ActiveDirectory.DomainController[Capacity];
		}

	/// <summary>
	/// Accepts a ClrObject that holds another DomainControllerArray, an array, or a single
	/// DomainController, checked in that order.
	/// </summary>
	public DomainControllerArray(ClrObject array)
		{
		if (array.Unwrap() is DomainControllerArray)
			{
			// Takes over the other wrapper's array reference, so both wrappers now share one
			// array; returning here skips the array and single-value cases below.
			_array = (array.Unwrap() as DomainControllerArray)._array;
			return;
			}
		
		if (array.IsArray)
			{
			// ClrUtils.UnWrapArray supplies the underlying array, which must cast to
			// DomainController[] or the cast throws InvalidCastException.
			_array = (System.DirectoryServices.ActiveDirectory.DomainController[])ClrUtils.UnWrapArray(array);
			}
		else
			{
			// A non-array value is placed into a new one-element array, so a single
			// DomainController yields Length 1; a value of another type fails the cast.
			_array = new System.DirectoryServices.ActiveDirectory.DomainController[] { (System.DirectoryServices.ActiveDirectory.DomainController)array.Unwrap() };
			}
		}
	
	/// <summary>
	/// Terminates an instance of the DomainControllerArray class.
	/// </summary>
	~DomainControllerArray()
		{
		_array = null;
		}
	
	/// <summary>
	/// All four conversions below map null to null, so a null on either side never turns into an
	/// empty wrapper.
	/// </summary>
	public static implicit operator DomainControllerArray(System.DirectoryServices.ActiveDirectory.DomainController[] array)
		{
		if (array == null) return null;
		return new DomainControllerArray(array);
		}
	
	/// <summary>
	/// Hands back the wrapped array itself, not a copy.
	/// </summary>
	public static implicit operator System.DirectoryServices.ActiveDirectory.DomainController[](DomainControllerArray array)
		{
		if (array == null) return null;
		return array._array;
		}
	
	public static implicit operator DomainControllerArray(ClrObject array)
		{
		if (array == null) return null;
		return new DomainControllerArray(array);
		}
	
	/// <summary>
	/// Wraps this DomainControllerArray object in the ClrObject, whereas AsClrObject wraps the
	/// underlying array instead.
	/// </summary>
	public static implicit operator ClrObject(DomainControllerArray array)
		{
		if (array == null) return null;
		return new ClrObject(array);
		}
	
	/// <summary>
	/// Arrays report a fixed size, so a change of length goes through Resize, which swaps in a new
	/// array.
	/// </summary>
	[DispId(0)]
	public bool IsFixedSize
		{
		get { return _array.IsFixedSize; }
		}

	[DispId(1)]
	public bool IsReadOnly
		{
		get { return _array.IsReadOnly; }
		}

	[DispId(2)]
	public bool IsSynchronized
		{
		get { return _array.IsSynchronized; }
		}

	/// <remarks>
	/// The total number of elements in all the dimensions of the System.DirectoryServices.ActiveDirectory.DomainController[].
	/// </remarks>
	[DispId(3)]
	public int Length
		{
		get { return _array.Length; }
		}

	[DispId(4)]
	public long LongLength
		{
		get { return _array.Length; }
		}

	[DispId(5)]
	public int Rank
		{
		get { return _array.Rank; }
		}

	[DispId(6)]
	public object SyncRoot
		{
		// System.Array returns the array itself as its SyncRoot, so locking on this value locks
		// the wrapped array instance.
		get { return _array.SyncRoot; }
		}

	[DispId(7)]
	public ClrObject SyncRoot_
		{
		// Same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that work with
		// ClrObject values.
		get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

	/// <summary>
	/// Reads and writes go through GetValue and SetValue; SetValue takes the value before the
	/// index, as System.Array does.
	/// </summary>
	[DispId(8)]
	public DomainController this[int Index]
		{
		get { return GetValue(Index); }
		set { SetValue(value,Index); }
		}

	
	[DispId(9)]
	public int BinarySearch(DomainController value)
		{
		// The array must already be sorted by the same ordering, for example by Sort(). With no
		// comparer, the elements' IComparable implementation is used. On a miss the result is the
		// bitwise complement of the insertion point, so a value belonging between indices 0 and 1
		// returns ~1, which is -2.
		return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value);
		}

	[DispId(10)]
	public int BinarySearch(DomainController value, VallaRel.Collections.IComparer comparer)
		{
		// A null comparer is passed on as null, which makes System.Array use the default comparer;
		// otherwise the comparer's AsObject value is handed over.
		return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value, comparer == null ? null : comparer.AsObject);
		}

	[DispId(11)]
	public int BinarySearch(int index, int length, DomainController value)
		{
		// Searches only index through index + length - 1; index 2 and length 3 covers indices 2, 3
		// and 4, and the result still counts from the start of the whole array.
		return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.DomainController)value);
		}
		
	[DispId(12)]
	public int BinarySearch(int index, int length, DomainController value, VallaRel.Collections.IComparer comparer)
		{
		return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.DomainController)value, comparer == null ? null : comparer.AsObject);
		}

	[DispId(13)]
	public void Clear(int index, int length)
		{
		// Sets the range to null without changing Length; Clear(1, 2) on four elements nulls
		// indices 1 and 2 and leaves 0 and 3 as they were.
		System.Array.Clear(_array, index, length);
		}

	/// <summary>
	/// The clone gets its own shallow copy of the array; the elements themselves are shared.
	/// </summary>
	[DispId(14)]
	public new DomainControllerArray Clone()
		{
		// The null-conditional call passes null through when no array is held, so the clone then
		// wraps null as well.
		return new DomainControllerArray((System.DirectoryServices.ActiveDirectory.DomainController[])_array?.Clone());
		}

	[DispId(15)]
	public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
		// Either every element is copied or the destination is left unchanged when the copy fails,
		// and the element types must be compatible without any downcast.
		System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

	[DispId(16)]
	public void Copy(Array destinationArray, int length)
		{
		// Copies the first length elements of the wrapped array into destinationArray starting at
		// its index 0.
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
		// Copies length elements from sourceIndex of the wrapped array to destinationIndex of
		// destinationArray; with sourceIndex 1, destinationIndex 0 and length 2, elements 1 and 2
		// land at 0 and 1.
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
		// Copies all elements into array starting at index, so the destination must hold at least
		// index + Length slots; three elements copied at index 2 need a destination of length 5 or
		// more.
		_array.CopyTo((System.Array)array, index);
		}

	[DispId(21)]
	public void CopyTo(Array array, long index)
		{
		_array.CopyTo((System.Array)array, index);
		}

	[DispId(22)]
	public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
		return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

	[DispId(23)]
	public ICloneable AsICloneable()
		{
		// This member and the two after it hand the same wrapped array to ClrUtils.Wrap, each
		// typed as a different interface.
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
	public int GetLength(int dimension)
		{
		// The wrapped array has one dimension, so 0 is the only valid dimension and any other
		// value throws IndexOutOfRangeException.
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
		// For the zero-based array held here, GetUpperBound(0) is Length - 1, e.g. 4 for five
		// elements and -1 when the array is empty.
		return _array.GetUpperBound(dimension);
		}

	[DispId(30)]
	public DomainController GetValue(int index)
		{
		// The double cast first turns the object from Array.GetValue into the framework
		// DomainController, then converts it to the DomainController type of the signature; an
		// out-of-range index throws IndexOutOfRangeException.
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue(index);
		}
	
	[DispId(31)]
	public DomainController GetValue(long index)
		{
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue(index);
		}

	[DispId(32)]
	public DomainController GetValue(Int32Array indices)
		{
		// The Int32Array is converted to int[] first, and Array.GetValue requires as many indices
		// as the array's Rank, which is 1 here.
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue((int[])indices);
		}

	[DispId(33)]
	public DomainController GetValue(Int64Array indices)
		{
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue((long[])indices);
		}
		
	[DispId(34)]
	public DomainController GetValue(int index1, int index2)
		{
		// Array.GetValue matches the number of indices against Rank, which is 1 for the wrapped
		// array.
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue(index1, index2);
		}

	[DispId(35)]
	public DomainController GetValue(long index1, long index2)
		{
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue(index1, index2);
		}

	[DispId(36)]
	public DomainController GetValue(int index1, int index2, int index3)
		{
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue(index1, index2, index3);
		}

	[DispId(37)]
	public DomainController GetValue(long index1, long index2, long index3)
		{
		return (DomainController)(System.DirectoryServices.ActiveDirectory.DomainController)_array.GetValue(index1, index2, index3);
		}

	[DispId(38)]
	public int IndexOf(DomainController value)
		{
		// Compares with Equals from index 0 and returns the first matching index, or -1 when none
		// matches or the array is empty.
		return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value);
		}

	[DispId(39)]
	public int IndexOf(DomainController value, int startIndex)
		{
		return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value, startIndex);
		}

	[DispId(40)]
	public int IndexOf(DomainController value, int startIndex, int count)
		{
		// Searches count elements starting at startIndex; IndexOf(v, 2, 3) looks at indices 2, 3
		// and 4 and still returns an index into the whole array.
		return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value, startIndex, count);
		}
		
	[DispId(41)]
	public void Initialize()
		{
		_array.Initialize();
		}

	[DispId(42)]
	public int LastIndexOf(DomainController value)
		{
		return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value);
		}

	[DispId(43)]
	public int LastIndexOf(DomainController value, int startIndex)
		{
		// Searches backward from startIndex down to index 0; LastIndexOf(v, 5) examines 5, 4, ...,
		// 0 and returns the highest matching index in that span.
		return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value, startIndex);
		}

	[DispId(44)]
	public int LastIndexOf(DomainController value, int startIndex, int count)
		{
		// The span is count elements ending at startIndex, so LastIndexOf(v, 5, 3) examines
		// indices 5, 4 and 3.
		return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.DomainController)value, startIndex, count);
		}

	[DispId(45)]
	public void Reverse()
		{
		System.Array.Reverse(_array);
		}
		
	[DispId(46)]
	public void Reverse(int index, int length)
		{
		// Reverses in place only index through index + length - 1; Reverse(1, 3) turns a, b, c, d,
		// e into a, d, c, b, e.
		System.Array.Reverse(_array, index, length);
		}

	[DispId(47)]
	public void SetValue(DomainController value, int index)
		{
		// The value is cast to the framework DomainController before it is stored; as in
		// System.Array.SetValue, the value comes first and the index second.
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, index);
		}

	[DispId(48)]
	public void SetValue(DomainController value, long index)
		{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, index);
		}

	[DispId(49)]
	public void SetValue(DomainController value, Int32Array indices)
		{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, (int[])indices);
		}

	[DispId(50)]
	public void SetValue(DomainController value, Int64Array indices)
		{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, (long[])indices);
		}
		
	[DispId(51)]
	public void SetValue(DomainController value, int index1, int index2)
		{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, index1, index2);
		}

	[DispId(52)]
	public void SetValue(DomainController value, long index1, long index2)
		{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, index1, index2);
		}

	[DispId(53)]
	public void SetValue(DomainController value, int index1, int index2, int index3)
		{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, index1, index2, index3);
		}

	[DispId(54)]
	public void SetValue(DomainController value, long index1, long index2, long index3)
		{
		_array.SetValue((System.DirectoryServices.ActiveDirectory.DomainController)value, index1, index2, index3);
		}

	[DispId(55)]
	public void Sort()
		{
		// Sorts the wrapped array in place with the default comparer, which needs the elements to
		// implement IComparable; the sort is not stable, so equal elements may change order.
		System.Array.Sort(_array);
		}

	[DispId(56)]
	public void Sort(Array keys, Array items)
		{
		// The keys and items overloads sort the two arrays passed in and leave the wrapped array
		// alone. Items are reordered to follow keys, so keys 3, 1, 2 with items x, y, z end as 1,
		// 2, 3 and y, z, x.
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
	public void Sort(int index, int length)
		{
		// Only index through index + length - 1 is reordered; elements outside that span keep
		// their positions.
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
		System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

	[DispId(62)]
	public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
		System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

	[DispId(63)]
	public new Type GetType()
		{
		// Hides object.GetType and reports the runtime type of the wrapped array, whereas
		// GetWrappedType reports this wrapper's own class.
		return (Type)_array.GetType();
		}
	
	[DispId(64)]
	public new object Unwrap()
		{
		// Unwrap and AsArray return the stored reference itself, so changes made through it appear
		// in this wrapper until Resize replaces the array.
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
		// Wraps the underlying array, unlike the implicit ClrObject conversion, which wraps this
		// DomainControllerArray object.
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
		// Array.Resize allocates a new array, copies the smaller of the old and new lengths, and
		// stores the result in the field. Growing 3 elements to 5 leaves indices 3 and 4 null,
		// shrinking to 2 drops index 2, and a negative size throws ArgumentOutOfRangeException.
		System.Array.Resize(ref _array, newSize);
		}
	
	[DispId(69)]
	public Type GetWrappedType()
		{
		// base.GetType() is object.GetType on this instance, so the result is the wrapper's class,
		// not DomainController[].
		return base.GetType();
		}

	[DispId(70)]
	public GenericReadOnlyCollection AsReadOnly()
		{
		// Array.AsReadOnly returns a read-only view over the current array, so later SetValue
		// calls show through it. A later Resize is not seen, because the view keeps the old array.
		return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

	[DispId(71)]
	public bool Exists(GenericPredicate match)
		{
		// Each time the lambda runs, it unwraps match through ClrUtils.UnwrapObject and casts it
		// to Predicate of the framework DomainController, and a delegate of another type fails
		// that cast. The other predicate members below follow the same pattern. On an empty array
		// the lambda never runs, so match is never cast at all.
		return System.Array.Exists(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(72)]
	public DomainController Find(GenericPredicate match)
		{
		// Returns null when no element matches, because that is the default of a reference type.
		return (DomainController)System.Array.Find(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(73)]
	public DomainControllerArray FindAll(GenericPredicate match)
		{
		// The matches go into a new array, which the implicit conversion from DomainController[]
		// turns into a new wrapper; with no match this is an empty array of Length 0, not null.
		return (DomainControllerArray)System.Array.FindAll(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(74)]
	public int FindIndex(GenericPredicate match)
		{
		// Returns the first matching index, or -1 when nothing matches.
		return System.Array.FindIndex(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

	[DispId(75)]
	public int FindIndex(int startIndex, GenericPredicate match)
		{
		return System.Array.FindIndex(_array, startIndex, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(76)]
	public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
		// Checks count elements from startIndex upward: FindIndex(2, 3, m) tests indices 2, 3 and
		// 4.
		return System.Array.FindIndex(_array, startIndex, count, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(77)]
	public DomainController FindLast(GenericPredicate match)
		{
		// Scans from the end and returns the last match, or null when none matches.
		return (DomainController)System.Array.FindLast(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(78)]
	public int FindLastIndex(GenericPredicate match)
		{
		return System.Array.FindLastIndex(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

	[DispId(79)]
	public int FindLastIndex(int startIndex, GenericPredicate match)
		{
		// Searches backward from startIndex to index 0; FindLastIndex(4, m) tests 4, 3, 2, 1 and
		// 0.
		return System.Array.FindLastIndex(_array, startIndex, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(80)]
	public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
		// Tests count elements ending at startIndex, so FindLastIndex(4, 2, m) checks indices 4
		// and 3.
		return System.Array.FindLastIndex(_array, startIndex, count, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
	[DispId(81)]
	public void ForEach(GenericAction action)
		{
		// Applies the action to each element in index order; the action is unwrapped and cast to
		// Action of the framework DomainController on every call.
		System.Array.ForEach(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => { ((Action<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(action)).Invoke(a); });
		}
		
	[DispId(82)]
	public bool TrueForAll(GenericPredicate match)
		{
		// Returns true for an empty array, and false as soon as the predicate rejects an element.
		return System.Array.TrueForAll(_array, (System.DirectoryServices.ActiveDirectory.DomainController a) => ((Predicate<System.DirectoryServices.ActiveDirectory.DomainController>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
