/*
 * Wraps a CodeAttributeDeclaration[] so that callers can work with it through IClrObject and fixed
 * dispatch ids. Each member forwards to System.Array on the one private field, converting element
 * values between the wrapper CodeAttributeDeclaration and the CodeDom type at the boundary. The
 * implicit conversions let raw arrays, ClrObject values and this wrapper stand in for one another,
 * and they map null to null. The array reference is the only state. After construction, Resize is
 * the only public member that replaces it, so references taken earlier through Unwrap, the
 * conversions or AsReadOnly keep pointing at the old array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
	public class CodeAttributeDeclarationArray : IClrObject
	{
		 /// <summary>
		 /// The array every member reads and writes. Constructors store the caller's array without
		 /// copying it, so changes made through this wrapper are seen by anyone else who holds the
		 /// same array. A null passed to the array constructors is stored as it is.
		 /// </summary>
		 private System.CodeDom.CodeAttributeDeclaration[] _array;

		 /// <summary>
		 /// Casts the untyped array to the element type, so an array with an incompatible element
		 /// type throws InvalidCastException here rather than on first use.
		 /// </summary>
		 public CodeAttributeDeclarationArray( System.Array array )
		 {
			  _array = (System.CodeDom.CodeAttributeDeclaration[])array;
		 }

		 public CodeAttributeDeclarationArray( System.CodeDom.CodeAttributeDeclaration[] array )
		 {
			  _array = array;
		 }

		 /// <summary>
		 /// Allocates Capacity slots that all start as null. A negative Capacity throws
		 /// OverflowException.
		 /// </summary>
		 public CodeAttributeDeclarationArray( int Capacity )
		 {
			  _array = new System.CodeDom.CodeAttributeDeclaration[ Capacity ];
		 }

		 /// <summary>
		 /// Picks one of three cases. A wrapped instance of this class shares its array with no
		 /// copy. A wrapped array is unwrapped through ClrUtils and cast. Any other single value
		 /// becomes a one-element array. Example: a ClrObject holding one CodeAttributeDeclaration
		 /// gives Length 1, with that element at index 0.
		 /// </summary>
		 public CodeAttributeDeclarationArray( ClrObject array )
		 {
			  if ( array.Unwrap() is CodeAttributeDeclarationArray )
			  {
					_array = ( array.Unwrap() as CodeAttributeDeclarationArray )._array;
			  }
			  else if ( array.IsArray )
			  {
					_array = (System.CodeDom.CodeAttributeDeclaration[])ClrUtils.UnWrapArray( array );
			  }
			  else
			  {
					_array = new System.CodeDom.CodeAttributeDeclaration[] {
						 (System.CodeDom.CodeAttributeDeclaration)array.Unwrap( )
					};
			  }
		 }

		 ~CodeAttributeDeclarationArray( )
		 {
			  _array = null;
		 }

		 /// <summary>
		 /// Null stays null instead of producing a wrapper around a null array. A non-null array is
		 /// wrapped, not copied.
		 /// </summary>
		 public static implicit operator CodeAttributeDeclarationArray( System.CodeDom.CodeAttributeDeclaration[] array )
		 {
			  if ( array == null )
			  {
					return null;
			  }
			  return new CodeAttributeDeclarationArray( array );
		 }

		 /// <summary>
		 /// Hands back the inner array itself, so writes to the result and writes through the
		 /// wrapper reach the same storage. A null wrapper gives null.
		 /// </summary>
		 public static implicit operator System.CodeDom.CodeAttributeDeclaration[]( CodeAttributeDeclarationArray array )
		 {
			  return array?._array;
		 }

		 /// <summary>
		 /// A null ClrObject converts to null. Anything else goes through the three-case
		 /// constructor above.
		 /// </summary>
		 public static implicit operator CodeAttributeDeclarationArray( ClrObject array )
		 {
			  if ( array == (ClrObject)null )
			  {
					return null;
			  }
			  return new CodeAttributeDeclarationArray( array );
		 }

		 /// <summary>
		 /// Wraps this wrapper instance rather than the inner array, unlike AsClrObject, which
		 /// passes _array to ClrUtils.
		 /// </summary>
		 public static implicit operator ClrObject( CodeAttributeDeclarationArray array )
		 {
			  if ( array == null )
			  {
					return null;
			  }
			  return new ClrObject( (object)array );
		 }

		 /// <summary>
		 /// Ids 0 to 7 expose the array's own properties. Because _array is a one-dimensional C#
		 /// array, Rank is 1, IsFixedSize is true and IsReadOnly is false.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 0 )]
		 public bool IsFixedSize => _array.IsFixedSize;

		 [System.Runtime.InteropServices.DispId( 1 )]
		 public bool IsReadOnly => _array.IsReadOnly;

		 [System.Runtime.InteropServices.DispId( 2 )]
		 public bool IsSynchronized => _array.IsSynchronized;

		 [System.Runtime.InteropServices.DispId( 3 )]
		 public int Length => _array.Length;

		 /// <summary>
		 /// Widened from the int Length, so the value never exceeds int.MaxValue.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 4 )]
		 public long LongLength => _array.Length;

		 [System.Runtime.InteropServices.DispId( 5 )]
		 public int Rank => _array.Rank;

		 [System.Runtime.InteropServices.DispId( 6 )]
		 public object SyncRoot => _array.SyncRoot;

		 /// <summary>
		 /// Returns the same lock object as SyncRoot, wrapped in a ClrObject for callers that need
		 /// that type.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 7 )]
		 public ClrObject SyncRoot_ => ClrUtils.AsClrObject( _array.SyncRoot );

		 /// <summary>
		 /// Forwards to the int overloads of GetValue and SetValue, so an index outside 0 to
		 /// Length-1 throws IndexOutOfRangeException from System.Array.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 8 )]
		 public CodeAttributeDeclaration this[ int Index ]
		 {
			  get =>
					GetValue( Index );
			  set =>
					SetValue( value, Index );
		 }

		 /// <summary>
		 /// Binary search needs the array already sorted in the order the comparison uses. A miss
		 /// returns the bitwise complement of the insertion point. Example: searching for b in a
		 /// sorted [a, c] returns ~1, which is -2.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 9 )]
		 public int BinarySearch( CodeAttributeDeclaration value )
		 {
			  return System.Array.BinarySearch( _array, (System.CodeDom.CodeAttributeDeclaration)value );
		 }

		 /// <summary>
		 /// A null comparer wrapper is passed on as null, so System.Array falls back to its default
		 /// comparison. Otherwise the wrapper's AsObject is handed over.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 10 )]
		 public int BinarySearch( CodeAttributeDeclaration value, Collections.IComparer comparer )
		 {
			  return System.Array.BinarySearch( (System.Array)_array, (object)(System.CodeDom.CodeAttributeDeclaration)value, comparer == null
					? null
					: comparer.AsObject );
		 }

		 /// <summary>
		 /// Searches only index to index+length-1. A range that runs past the array throws
		 /// ArgumentException, and a negative index or length throws ArgumentOutOfRangeException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 11 )]
		 public int BinarySearch( int index, int length, CodeAttributeDeclaration value )
		 {
			  return System.Array.BinarySearch( _array, index, length, (System.CodeDom.CodeAttributeDeclaration)value );
		 }

		 [System.Runtime.InteropServices.DispId( 12 )]
		 public int BinarySearch( int index, int length, CodeAttributeDeclaration value, Collections.IComparer comparer )
		 {
			  return System.Array.BinarySearch( (System.Array)_array, index, length, (object)(System.CodeDom.CodeAttributeDeclaration)value, comparer == null
					? null
					: comparer.AsObject );
		 }

		 /// <summary>
		 /// Sets length slots starting at index to null. Example: Clear(1, 2) on four elements
		 /// nulls indices 1 and 2 and leaves 0 and 3 alone.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 13 )]
		 public void Clear( int index, int length )
		 {
			  System.Array.Clear( _array, index, length );
		 }

		 /// <summary>
		 /// Array.Clone is shallow. The new wrapper gets its own array, but both arrays hold the
		 /// same CodeAttributeDeclaration objects, so editing an element's contents shows in both.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 14 )]
		 public CodeAttributeDeclarationArray Clone( )
		 {
			  return new CodeAttributeDeclarationArray( (System.CodeDom.CodeAttributeDeclaration[])_array?.Clone( ) );
		 }

		 /// <summary>
		 /// Unlike Copy, ConstrainedCopy either copies every element or leaves the destination
		 /// unchanged when it fails partway.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 15 )]
		 public void ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
		 {
			  System.Array.ConstrainedCopy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length );
		 }

		 /// <summary>
		 /// Copies the first length elements to the start of destinationArray, after casting the
		 /// Array wrapper to System.Array.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 16 )]
		 public void Copy( Array destinationArray, int length )
		 {
			  System.Array.Copy( _array, (System.Array)destinationArray, length );
		 }

		 [System.Runtime.InteropServices.DispId( 17 )]
		 public void Copy( Array destinationArray, long length )
		 {
			  System.Array.Copy( _array, (System.Array)destinationArray, length );
		 }

		 [System.Runtime.InteropServices.DispId( 18 )]
		 public void Copy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
		 {
			  System.Array.Copy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length );
		 }

		 [System.Runtime.InteropServices.DispId( 19 )]
		 public void Copy( long sourceIndex, Array destinationArray, long destinationIndex, long length )
		 {
			  System.Array.Copy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length );
		 }

		 /// <summary>
		 /// Writes all Length elements into array beginning at index, so the destination needs room
		 /// for Length slots from that point.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 20 )]
		 public void CopyTo( Array array, int index )
		 {
			  _array.CopyTo( (System.Array)array, index );
		 }

		 [System.Runtime.InteropServices.DispId( 21 )]
		 public void CopyTo( Array array, long index )
		 {
			  _array.CopyTo( (System.Array)array, index );
		 }

		 /// <summary>
		 /// Each As member passes the inner array to ClrUtils.Wrap with the interface type wanted;
		 /// for AsIEnumerator it passes a fresh enumerator over the array instead.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 22 )]
		 public Collections.IEnumerator AsIEnumerator( )
		 {
			  return ClrUtils.Wrap<Collections.IEnumerator>( _array.GetEnumerator( ) );
		 }

		 [System.Runtime.InteropServices.DispId( 23 )]
		 public ICloneable AsICloneable( )
		 {
			  return ClrUtils.Wrap<ICloneable>( _array );
		 }

		 [System.Runtime.InteropServices.DispId( 24 )]
		 public Collections.IList AsIList( )
		 {
			  return ClrUtils.Wrap<Collections.IList>( _array );
		 }

		 [System.Runtime.InteropServices.DispId( 25 )]
		 public Collections.ICollection AsICollection( )
		 {
			  return ClrUtils.Wrap<Collections.ICollection>( _array );
		 }

		 /// <summary>
		 /// Only dimension 0 is valid on this one-dimensional array. Any other value throws
		 /// IndexOutOfRangeException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 26 )]
		 public int GetLength( int dimension )
		 {
			  return _array.GetLength( dimension );
		 }

		 [System.Runtime.InteropServices.DispId( 27 )]
		 public long GetLongLength( int dimension )
		 {
			  return _array.GetLongLength( dimension );
		 }

		 [System.Runtime.InteropServices.DispId( 28 )]
		 public int GetLowerBound( int dimension )
		 {
			  // For dimension 0 this is always 0, and GetUpperBound gives Length-1, so an empty
			  // array reports an upper bound of -1.
			  return _array.GetLowerBound( dimension );
		 }

		 [System.Runtime.InteropServices.DispId( 29 )]
		 public int GetUpperBound( int dimension )
		 {
			  return _array.GetUpperBound( dimension );
		 }

		 /// <summary>
		 /// The inner cast gives the element as its CodeDom type. The outer cast converts it to the
		 /// wrapper CodeAttributeDeclaration through that type's conversion operator.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 30 )]
		 public CodeAttributeDeclaration GetValue( int index )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( index );
		 }

		 [System.Runtime.InteropServices.DispId( 31 )]
		 public CodeAttributeDeclaration GetValue( long index )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( index );
		 }

		 /// <summary>
		 /// The Int32Array wrapper is converted to int[] first. On this one-dimensional array the
		 /// indices must hold exactly one value, otherwise System.Array throws ArgumentException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 32 )]
		 public CodeAttributeDeclaration GetValue( Int32Array indices )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( (int[])indices );
		 }

		 [System.Runtime.InteropServices.DispId( 33 )]
		 public CodeAttributeDeclaration GetValue( Int64Array indices )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( (long[])indices );
		 }

		 [System.Runtime.InteropServices.DispId( 34 )]
		 public CodeAttributeDeclaration GetValue( int index1, int index2 )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( index1, index2 );
		 }

		 [System.Runtime.InteropServices.DispId( 35 )]
		 public CodeAttributeDeclaration GetValue( long index1, long index2 )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( index1, index2 );
		 }

		 [System.Runtime.InteropServices.DispId( 36 )]
		 public CodeAttributeDeclaration GetValue( int index1, int index2, int index3 )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( index1, index2, index3 );
		 }

		 [System.Runtime.InteropServices.DispId( 37 )]
		 public CodeAttributeDeclaration GetValue( long index1, long index2, long index3 )
		 {
			  return (CodeAttributeDeclaration)(System.CodeDom.CodeAttributeDeclaration)_array.GetValue( index1, index2, index3 );
		 }

		 /// <summary>
		 /// Returns the first matching index, or -1 when nothing matches. Matching uses the element
		 /// type's Equals.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 38 )]
		 public int IndexOf( CodeAttributeDeclaration value )
		 {
			  return System.Array.IndexOf( _array, (System.CodeDom.CodeAttributeDeclaration)value );
		 }

		 /// <summary>
		 /// Searches from startIndex to the end. A startIndex equal to Length is allowed and
		 /// returns -1.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 39 )]
		 public int IndexOf( CodeAttributeDeclaration value, int startIndex )
		 {
			  return System.Array.IndexOf( _array, (System.CodeDom.CodeAttributeDeclaration)value, startIndex );
		 }

		 [System.Runtime.InteropServices.DispId( 40 )]
		 public int IndexOf( CodeAttributeDeclaration value, int startIndex, int count )
		 {
			  return System.Array.IndexOf( _array, (System.CodeDom.CodeAttributeDeclaration)value, startIndex, count );
		 }

		 /// <summary>
		 /// Array.Initialize only runs value-type constructors, so on this array of references it
		 /// leaves every element as it is.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 41 )]
		 public void Initialize( )
		 {
			  _array.Initialize( );
		 }

		 [System.Runtime.InteropServices.DispId( 42 )]
		 public int LastIndexOf( CodeAttributeDeclaration value )
		 {
			  return System.Array.LastIndexOf( _array, (System.CodeDom.CodeAttributeDeclaration)value );
		 }

		 [System.Runtime.InteropServices.DispId( 43 )]
		 public int LastIndexOf( CodeAttributeDeclaration value, int startIndex )
		 {
			  return System.Array.LastIndexOf( _array, (System.CodeDom.CodeAttributeDeclaration)value, startIndex );
		 }

		 /// <summary>
		 /// Searches backward over count elements ending at startIndex. Example: LastIndexOf(v, 5,
		 /// 3) looks only at indices 5, 4 and 3.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 44 )]
		 public int LastIndexOf( CodeAttributeDeclaration value, int startIndex, int count )
		 {
			  return System.Array.LastIndexOf( _array, (System.CodeDom.CodeAttributeDeclaration)value, startIndex, count );
		 }

		 [System.Runtime.InteropServices.DispId( 45 )]
		 public void Reverse( )
		 {
			  System.Array.Reverse( _array );
		 }

		 /// <summary>
		 /// Reverses only the slice. Example: Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b,
		 /// e].
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 46 )]
		 public void Reverse( int index, int length )
		 {
			  System.Array.Reverse( _array, index, length );
		 }

		 /// <summary>
		 /// The value comes first and the index second, as in System.Array.SetValue. The wrapper
		 /// value is converted to its CodeDom type before it is stored.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 47 )]
		 public void SetValue( CodeAttributeDeclaration value, int index )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, index );
		 }

		 [System.Runtime.InteropServices.DispId( 48 )]
		 public void SetValue( CodeAttributeDeclaration value, long index )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, index );
		 }

		 [System.Runtime.InteropServices.DispId( 49 )]
		 public void SetValue( CodeAttributeDeclaration value, Int32Array indices )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, (int[])indices );
		 }

		 [System.Runtime.InteropServices.DispId( 50 )]
		 public void SetValue( CodeAttributeDeclaration value, Int64Array indices )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, (long[])indices );
		 }

		 [System.Runtime.InteropServices.DispId( 51 )]
		 public void SetValue( CodeAttributeDeclaration value, int index1, int index2 )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, index1, index2 );
		 }

		 [System.Runtime.InteropServices.DispId( 52 )]
		 public void SetValue( CodeAttributeDeclaration value, long index1, long index2 )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, index1, index2 );
		 }

		 [System.Runtime.InteropServices.DispId( 53 )]
		 public void SetValue( CodeAttributeDeclaration value, int index1, int index2, int index3 )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, index1, index2, index3 );
		 }

		 [System.Runtime.InteropServices.DispId( 54 )]
		 public void SetValue( CodeAttributeDeclaration value, long index1, long index2, long index3 )
		 {
			  _array.SetValue( (System.CodeDom.CodeAttributeDeclaration)value, index1, index2, index3 );
		 }

		 /// <summary>
		 /// Sorts in place using the element type's default comparison. If the elements offer no
		 /// comparison, System.Array throws InvalidOperationException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 55 )]
		 public void Sort( )
		 {
			  System.Array.Sort( _array );
		 }

		 [System.Runtime.InteropServices.DispId( 56 )]
		 public void Sort( Array keys, Array items )
		 {
			  System.Array.Sort( (System.Array)keys, (System.Array)items );
		 }

		 /// <summary>
		 /// A null comparer wrapper becomes null, so the default comparison is used, as in
		 /// BinarySearch.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 57 )]
		 public void Sort( Collections.IComparer comparer )
		 {
			  System.Array.Sort( (System.Array)_array, comparer == null
					? null
					: comparer.AsObject );
		 }

		 [System.Runtime.InteropServices.DispId( 58 )]
		 public void Sort( Array keys, Array items, Collections.IComparer comparer )
		 {
			  System.Array.Sort( (System.Array)keys, (System.Array)items, comparer == null
					? null
					: comparer.AsObject );
		 }

		 /// <summary>
		 /// Sorts only the slice from index to index+length-1 and leaves the rest in place.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 59 )]
		 public void Sort( int index, int length )
		 {
			  System.Array.Sort( _array, index, length );
		 }

		 [System.Runtime.InteropServices.DispId( 60 )]
		 public void Sort( Array keys, Array items, int index, int length )
		 {
			  System.Array.Sort( (System.Array)keys, (System.Array)items, index, length );
		 }

		 [System.Runtime.InteropServices.DispId( 61 )]
		 public void Sort( int index, int length, Collections.IComparer comparer )
		 {
			  System.Array.Sort( (System.Array)_array, index, length, comparer == null
					? null
					: comparer.AsObject );
		 }

		 [System.Runtime.InteropServices.DispId( 62 )]
		 public void Sort( Array keys, Array items, int index, int length, Collections.IComparer comparer )
		 {
			  System.Array.Sort( (System.Array)keys, (System.Array)items, index, length, comparer == null
					? null
					: comparer.AsObject );
		 }

		 /// <summary>
		 /// Reports the runtime type of the inner array, not of this wrapper. GetWrappedType gives
		 /// the wrapper's own type.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 63 )]
		 public Type GetType( )
		 {
			  return (Type)_array.GetType( );
		 }

		 /// <summary>
		 /// Returns the live inner array, not a copy.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 64 )]
		 public object Unwrap( )
		 {
			  return _array;
		 }

		 [System.Runtime.InteropServices.DispId( 65 )]
		 public IntPtr AsPointer( )
		 {
			  return ClrUtils.AsPointer( _array );
		 }

		 [System.Runtime.InteropServices.DispId( 66 )]
		 public ClrObject AsClrObject( )
		 {
			  return ClrUtils.AsClrObject( _array );
		 }

		 /// <summary>
		 /// Upcasts to System.Array, then converts to the Array wrapper through its conversion
		 /// operator.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 67 )]
		 public Array AsArray( )
		 {
			  return (Array)(System.Array)_array;
		 }

		 /// <summary>
		 /// When the size changes, Array.Resize allocates a new array, copies the smaller of the
		 /// two lengths, and stores the new array in _array. Example: resizing three elements to
		 /// five keeps indices 0 to 2 and leaves 3 and 4 null. A negative size throws
		 /// ArgumentOutOfRangeException.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 68 )]
		 public void Resize( int newSize )
		 {
			  System.Array.Resize( ref _array, newSize );
		 }

		 #region Generics

		 [System.Runtime.InteropServices.DispId( 69 )]
		 public Type GetWrappedType( )
		 {
			  return (Type)base.GetType( );
		 }

		 /// <summary>
		 /// The read-only view reads through to the current array, so later SetValue calls show in
		 /// it. It stays tied to that array object, so it does not follow a later Resize.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 70 )]
		 public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly( )
		 {
			  return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>( System.Array.AsReadOnly( _array ) );
		 }

		 /// <summary>
		 /// Each predicate member unwraps match and casts it to
		 /// Predicate&lt;System.CodeDom.CodeAttributeDeclaration&gt; once per element tested. A
		 /// wrapped delegate of another type therefore throws InvalidCastException on the first
		 /// element, while an empty array never invokes it and Exists returns false.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 71 )]
		 public bool Exists( GenericPredicate match )
		 {
			  return System.Array.Exists( _array, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 /// <summary>
		 /// System.Array returns null when nothing matches, and that null then goes through the
		 /// conversion to the wrapper type.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 72 )]
		 public CodeAttributeDeclaration Find( GenericPredicate match )
		 {
			  return System.Array.Find( _array, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 /// <summary>
		 /// System.Array.FindAll builds a new array of the matches, which the implicit operator
		 /// wraps. The result does not share storage with this array.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 73 )]
		 public CodeAttributeDeclarationArray FindAll( GenericPredicate match )
		 {
			  return System.Array.FindAll( _array, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 [System.Runtime.InteropServices.DispId( 74 )]
		 public int FindIndex( GenericPredicate match )
		 {
			  return System.Array.FindIndex( _array, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 /// <summary>
		 /// Searches from startIndex to the end and returns -1 when nothing matches.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 75 )]
		 public int FindIndex( int startIndex, GenericPredicate match )
		 {
			  return System.Array.FindIndex( _array, startIndex, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 [System.Runtime.InteropServices.DispId( 76 )]
		 public int FindIndex( int startIndex, int count, GenericPredicate match )
		 {
			  return System.Array.FindIndex( _array, startIndex, count, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 [System.Runtime.InteropServices.DispId( 77 )]
		 public CodeAttributeDeclaration FindLast( GenericPredicate match )
		 {
			  return System.Array.FindLast( _array, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 [System.Runtime.InteropServices.DispId( 78 )]
		 public int FindLastIndex( GenericPredicate match )
		 {
			  return System.Array.FindLastIndex( _array, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 /// <summary>
		 /// Searches backward from startIndex down to 0. Example: FindLastIndex(4, m) on ten
		 /// elements tests indices 4 down to 0.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 79 )]
		 public int FindLastIndex( int startIndex, GenericPredicate match )
		 {
			  return System.Array.FindLastIndex( _array, startIndex, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 /// <summary>
		 /// Tests count elements ending at startIndex, moving backward.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 80 )]
		 public int FindLastIndex( int startIndex, int count, GenericPredicate match )
		 {
			  return System.Array.FindLastIndex( _array, startIndex, count, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }

		 /// <summary>
		 /// Unwraps action and casts it to Action&lt;System.CodeDom.CodeAttributeDeclaration&gt;
		 /// for each element, visiting elements in index order.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 81 )]
		 public void ForEach( GenericAction action )
		 {
			  System.Array.ForEach( _array, a =>
			  {
				  ((Action<System.CodeDom.CodeAttributeDeclaration>)action.UnwrapObject( ))( a );
			  } );
		 }

		 /// <summary>
		 /// An empty array returns true without calling the predicate. Otherwise the search stops
		 /// at the first element that fails.
		 /// </summary>
		 [System.Runtime.InteropServices.DispId( 82 )]
		 public bool TrueForAll( GenericPredicate match )
		 {
			  return System.Array.TrueForAll( _array, a => ((Predicate<System.CodeDom.CodeAttributeDeclaration>)match.UnwrapObject( )).Invoke( a ) );
		 }
		 #endregion
	}
}
