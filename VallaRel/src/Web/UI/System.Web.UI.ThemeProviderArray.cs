/*
 * Wraps a one-dimensional System.Web.UI.ThemeProvider[] and exposes the System.Array operations on
 * it, converting each element between the ThemeProvider wrapper and the framework type at the
 * boundary. All members act on the single _array field, which is shared, not copied, with anything
 * the array came from or is handed to. Resize is the one method that swaps in a new array. The
 * predicate and action methods unwrap a delegate from a GenericPredicate or GenericAction for
 * every element they visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.Web.UI
{
public class ThemeProviderArray:  IClrObject
{
	/// <summary>
	/// Holds framework objects, not wrappers; GetValue and SetValue do the conversion on each
	/// access.
	/// </summary>
	private System.Web.UI.ThemeProvider[] _array; 

#region Constructor

/// <summary>
/// Throws InvalidCastException if the array's element type cannot be cast to ThemeProvider[].
/// </summary>
public ThemeProviderArray( System.Array array )
{
_array = (System.Web.UI.ThemeProvider[])array;
}
		
public ThemeProviderArray( System.Web.UI.ThemeProvider[] array )
{
_array = array;
}

/// <summary>
/// Every slot starts as null, and a negative capacity throws OverflowException.
/// </summary>
public ThemeProviderArray( int  Capacity )
{
_array = new  System.Web.UI.ThemeProvider[ Capacity ];
}

/// <summary>
/// There are three cases: a wrapped ThemeProviderArray shares its backing array, with no copy; an
/// array ClrObject goes through ClrUtils.UnWrapArray; anything else becomes a one-element array
/// holding the cast object.
/// </summary>
public ThemeProviderArray( ClrObject array )
{
if( array.Unwrap() is ThemeProviderArray )
	_array = (array.Unwrap() as ThemeProviderArray)._array;
else if( array.IsArray )
	_array = (System.Web.UI.ThemeProvider[])ClrUtils.UnWrapArray(array);
else
	_array = new  System.Web.UI.ThemeProvider[ 1 ] {(System.Web.UI.ThemeProvider) array.Unwrap() };

}

~ThemeProviderArray()
{
_array=null;
}
#endregion
#region Casting

public static implicit operator ThemeProviderArray( System.Web.UI.ThemeProvider[] array )
{
if( array == null )
	return null;
return new ThemeProviderArray( array );
}

public static implicit operator System.Web.UI.ThemeProvider[](ThemeProviderArray array )
{
if( array == null )
	return null;
// Hands out the backing array itself, so later writes through either side are visible on both
// until Resize replaces _array.
return  array._array;
}

public static implicit operator ThemeProviderArray( ClrObject array )
{
if( array == null )
	return null;
return new ThemeProviderArray( array );
}

public static implicit operator ClrObject(ThemeProviderArray array )
{
if( array == null )
	return null;
// Wraps this wrapper, not the inner array, unlike AsClrObject. The ClrObject constructor's first
// branch handles an object that unwraps to a ThemeProviderArray.
return new ClrObject( array );
}
#endregion
#region Properties


/// <summary>
/// For a one-dimensional array, IsFixedSize is true, IsReadOnly is false, IsSynchronized is false
/// and Rank is 1.
/// </summary>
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
public Object SyncRoot 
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
return _array.SyncRoot.AsClrObject();
}

}

/// <summary>
/// Goes through GetValue and SetValue, so an index outside 0 to Length-1 throws
/// IndexOutOfRangeException.
/// </summary>
[DispId(8)]
public ThemeProvider this[int Index] 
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
#endregion
#region Methods


/// <summary>
/// The array must be sorted by the same ordering. The method returns the match's index, or the
/// bitwise complement of the insertion point: a value belonging between elements 0 and 1 gives ~1 =
/// -2. With no comparer, elements must implement IComparable or InvalidOperationException is
/// thrown.
/// </summary>
[DispId(9)]
public int BinarySearch( ThemeProvider value )
{
return System.Array.BinarySearch(_array, (System.Web.UI.ThemeProvider)value);
}

[DispId(10)]
public int BinarySearch( ThemeProvider value, IComparer comparer )
{
// A null comparer passes null, so the default comparison applies.
return System.Array.BinarySearch(_array, (object)(System.Web.UI.ThemeProvider)value, comparer == null ? null : comparer.AsObject);
}

[DispId(11)]
public int BinarySearch( int index, int length, ThemeProvider value )
{
return System.Array.BinarySearch(_array, index, length, (System.Web.UI.ThemeProvider)value);
}

[DispId(12)]
public int BinarySearch( int index, int length, ThemeProvider value, IComparer comparer )
{
return System.Array.BinarySearch(_array, index, length, (object)(System.Web.UI.ThemeProvider)value, comparer == null ? null : comparer.AsObject);
}

/// <summary>
/// Sets the range to null without shrinking the array; Length is unchanged.
/// </summary>
[DispId(13)]
public void Clear( int index, int length )
{
System.Array.Clear(_array, index, length);
}

/// <summary>
/// The clone gets its own shallow copy of the array; the elements themselves are shared.
/// </summary>
[DispId(14)]
public ThemeProviderArray Clone (  )
{
return new ThemeProviderArray((System.Web.UI.ThemeProvider[])_array?.Clone());
}

[DispId(15)]
public void ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
{
// Either the whole range is copied or, on failure, the destination is left unchanged.
System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
}

[DispId(16)]
public void Copy( Array destinationArray, int length )
{
// Copies from index 0 of this array into index 0 of the destination.
System.Array.Copy(_array, destinationArray, length);
}

[DispId(17)]
public void Copy( Array destinationArray, long length )
{
System.Array.Copy(_array, destinationArray, length);
}

[DispId(18)]
public void Copy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
{
System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
}

[DispId(19)]
public void Copy( long sourceIndex, Array destinationArray, long destinationIndex, long length )
{
System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
}

[DispId(20)]
public void CopyTo( Array array, int index )
{
// The index is the starting position in the destination, not in this array.
_array.CopyTo((System.Array)array, index);
}

[DispId(21)]
public void CopyTo( Array array, long index )
{
_array.CopyTo((System.Array)array, index);
}

[DispId(22)]
public IEnumerator AsIEnumerator()
{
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

/// <summary>
/// Only dimension 0 is valid here; any other dimension throws IndexOutOfRangeException.
/// </summary>
[DispId(26)]
public int GetLength( int dimension )
{
return _array.GetLength(dimension);
}

[DispId(27)]
public long GetLongLength( int dimension )
{
return _array.GetLongLength(dimension);
}

[DispId(28)]
public int GetLowerBound( int dimension )
{
return _array.GetLowerBound(dimension);
}

/// <summary>
/// Equals Length-1: 5 elements give 4, and an empty array gives -1.
/// </summary>
[DispId(29)]
public int GetUpperBound( int dimension )
{
return _array.GetUpperBound(dimension);
}

[DispId(30)]
public ThemeProvider GetValue( int index )
{
// The framework element is converted to the wrapper type, so a null slot comes back as null.
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue(index);
}

[DispId(31)]
public ThemeProvider GetValue( long index )
{
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue(index);
}

[DispId(32)]
public ThemeProvider GetValue( Int32Array indices )
{
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue((int[])indices);
}

[DispId(33)]
public ThemeProvider GetValue( Int64Array indices )
{
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue((long[])indices);
}

/// <summary>
/// The two-index and three-index overloads throw ArgumentException, because the backing array has
/// one dimension; an indices array must hold exactly one element.
/// </summary>
[DispId(34)]
public ThemeProvider GetValue( int index1, int index2 )
{
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue(index1, index2);
}

[DispId(35)]
public ThemeProvider GetValue( long index1, long index2 )
{
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue(index1, index2);
}

[DispId(36)]
public ThemeProvider GetValue( int index1, int index2, int index3 )
{
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue(index1, index2, index3);
}

[DispId(37)]
public ThemeProvider GetValue( long index1, long index2, long index3 )
{
return (ThemeProvider)(System.Web.UI.ThemeProvider)_array.GetValue(index1, index2, index3);
}

[DispId(38)]
public int IndexOf( ThemeProvider value )
{
// Matches by Equals and returns -1 when nothing matches. A null wrapper converts to null, so
// searching for null finds the first empty slot.
return System.Array.IndexOf(_array, (System.Web.UI.ThemeProvider)value);
}

[DispId(39)]
public int IndexOf( ThemeProvider value, int startIndex )
{
return System.Array.IndexOf(_array, (System.Web.UI.ThemeProvider)value, startIndex);
}

[DispId(40)]
public int IndexOf( ThemeProvider value, int startIndex, int count )
{
return System.Array.IndexOf(_array, (System.Web.UI.ThemeProvider)value, startIndex, count);
}

[DispId(41)]
public void Initialize (  )
{
// Does nothing for this array, because Array.Initialize runs only value-type constructors.
_array.Initialize();
}

[DispId(42)]
public int LastIndexOf( ThemeProvider value )
{
return System.Array.LastIndexOf(_array, (System.Web.UI.ThemeProvider)value);
}

[DispId(43)]
public int LastIndexOf( ThemeProvider value, int startIndex )
{
// Searches backward from startIndex: startIndex 5 with count 3 checks slots 5, 4 and 3.
return System.Array.LastIndexOf(_array, (System.Web.UI.ThemeProvider)value, startIndex);
}

[DispId(44)]
public int LastIndexOf( ThemeProvider value, int startIndex, int count )
{
return System.Array.LastIndexOf(_array, (System.Web.UI.ThemeProvider)value, startIndex, count);
}

[DispId(45)]
public void Reverse (  )
{
System.Array.Reverse(_array);
}

[DispId(46)]
public void Reverse( int index, int length )
{
System.Array.Reverse(_array, index, length);
}

[DispId(47)]
public void SetValue( ThemeProvider value, int index )
{
	// The wrapper is converted to the framework object before storing, and a null wrapper stores
	// null.
	_array.SetValue((System.Web.UI.ThemeProvider)value, index);
}

[DispId(48)]
public void SetValue( ThemeProvider value, long index )
{
	_array.SetValue((System.Web.UI.ThemeProvider)value, index);
}

[DispId(49)]
public void SetValue( ThemeProvider value, Int32Array indices )
{
	_array.SetValue((System.Web.UI.ThemeProvider)value, (int[])indices);
}

[DispId(50)]
public void SetValue( ThemeProvider value, Int64Array indices )
{
	_array.SetValue((System.Web.UI.ThemeProvider)value, (long[])indices);
}

[DispId(51)]
public void SetValue( ThemeProvider value, int index1, int index2 )
{
	_array.SetValue((System.Web.UI.ThemeProvider)value, index1, index2);
}

[DispId(52)]
public void SetValue( ThemeProvider value, long index1, long index2 )
{
	_array.SetValue((System.Web.UI.ThemeProvider)value, index1, index2);
}

[DispId(53)]
public void SetValue( ThemeProvider value, int index1, int index2, int index3 )
{
	_array.SetValue((System.Web.UI.ThemeProvider)value, index1, index2, index3);
}

[DispId(54)]
public void SetValue( ThemeProvider value, long index1, long index2, long index3 )
{
	_array.SetValue((System.Web.UI.ThemeProvider)value, index1, index2, index3);
}

[DispId(55)]
public void Sort (  )
{
// The sort is unstable, so elements that compare equal may change relative order.
System.Array.Sort(_array);
}

/// <summary>
/// Works only on the keys and items passed in; _array is not touched.
/// </summary>
[DispId(56)]
public void Sort( Array keys, Array items )
{
System.Array.Sort(keys, items);
}

[DispId(57)]
public void Sort( IComparer comparer )
{
System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
}

[DispId(58)]
public void Sort( Array keys, Array items, IComparer comparer )
{
System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
}

[DispId(59)]
public void Sort( int index, int length )
{
System.Array.Sort(_array, index, length);
}

[DispId(60)]
public void Sort( Array keys, Array items, int index, int length )
{
System.Array.Sort(keys, items, index, length);
}

[DispId(61)]
public void Sort( int index, int length, IComparer comparer )
{
System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
}

[DispId(62)]
public void Sort( Array keys, Array items, int index, int length, IComparer comparer )
{
System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
}

[DispId(63)]
public new Type GetType ()
{
// Gives the inner array's runtime type, while GetWrappedType gives this wrapper's type.
return _array.GetType();
}

[DispId(64)]
public Object Unwrap()
{
return _array;
}

[DispId(65)]
public IntPtr AsPointer()
{
return _array.AsPointer();
}

[DispId(66)]
public ClrObject AsClrObject()
{
return _array.AsClrObject();
}

[DispId(67)]
public Array AsArray()
{
// Returns the backing array itself, not a copy.
return (Array)_array;
}
/// <summary>
/// Replaces _array with a new array and copies min(old, new) elements: growing from 3 to 5 keeps 3
/// and adds 2 nulls. Arrays obtained earlier through AsArray or the implicit conversion still point
/// at the old array. A negative size throws ArgumentOutOfRangeException.
/// </summary>
[DispId(68)]
public void Resize (  int newSize )
{
System.Array.Resize(ref _array, newSize);
}

[DispId(69)]
public Type GetWrappedType()
{
return base.GetType();
}
[DispId(70)]
public GenericReadOnlyCollection AsReadOnly()
{
// The read-only view wraps the same array, so later writes to it show through the view.
return System.Array.AsReadOnly( _array ).Wrap<GenericReadOnlyCollection>();
}

/// <summary>
/// The delegate is unwrapped and cast for each element visited. A match that is not a Predicate of
/// the framework type throws InvalidCastException on the first element. On an empty array it is
/// never touched, and Exists returns false.
/// </summary>
[DispId(71)]
public bool Exists( GenericPredicate match )
{
return System.Array.Exists( _array, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(72)]
public ThemeProvider Find( GenericPredicate match )
{
// Returns null when nothing matches.
return (ThemeProvider)System.Array.Find( _array, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(73)]
public ThemeProviderArray FindAll( GenericPredicate match )
{
// Returns a new array, wrapped through the implicit conversion. No matches give an empty array,
// not null.
return (ThemeProviderArray)System.Array.FindAll( _array, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(74)]
public int FindIndex( GenericPredicate match )
{
// Returns -1 when nothing matches.
return System.Array.FindIndex( _array, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(75)]
public int FindIndex( int startIndex, GenericPredicate match )
{
return System.Array.FindIndex( _array, startIndex, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(76)]
public int FindIndex( int startIndex, int count, GenericPredicate match )
{
return System.Array.FindIndex( _array, startIndex, count, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(77)]
public ThemeProvider FindLast( GenericPredicate match )
{
return (ThemeProvider)System.Array.FindLast( _array, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(78)]
public int FindLastIndex( GenericPredicate match )
{
return System.Array.FindLastIndex( _array, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(79)]
public int FindLastIndex( int startIndex, GenericPredicate match )
{
return System.Array.FindLastIndex( _array, startIndex, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

[DispId(80)]
public int FindLastIndex( int startIndex, int count, GenericPredicate match )
{
return System.Array.FindLastIndex( _array, startIndex, count, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

/// <summary>
/// The action is unwrapped and cast for each element, in index order.
/// </summary>
[DispId(81)]
public void ForEach( GenericAction action )
{
System.Array.ForEach( _array, a=> ((Action<System.Web.UI.ThemeProvider>)action.UnwrapObject()).Invoke(a) );
}

/// <summary>
/// Returns true on an empty array without ever calling match.
/// </summary>
[DispId(82)]
public bool TrueForAll( GenericPredicate match )
{
return System.Array.TrueForAll( _array, a=> ((Predicate<System.Web.UI.ThemeProvider>)match.UnwrapObject()).Invoke(a) );
}

#endregion
}
}
