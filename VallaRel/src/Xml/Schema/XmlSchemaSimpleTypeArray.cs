using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Xml.Schema

{
	/// <summary>
	/// Wraps a one-dimensional XmlSchemaSimpleType[] for COM and scripting callers. The wrapper
	/// holds the caller's array itself, not a copy, so writes made through either side are seen by
	/// the other. Each member keeps a fixed DispId, so late-bound clients depend on these numbers.
	/// </summary>
	public class XmlSchemaSimpleTypeArray : IClrObject
	{
		System.Xml.Schema.XmlSchemaSimpleType[ ] _array;

		public XmlSchemaSimpleTypeArray( System.Array
			array )
		{
			// The cast throws InvalidCastException unless the array's runtime type is
			// XmlSchemaSimpleType[] or an array of a derived element type. A null argument passes
			// the cast and leaves _array null.
			_array = ( System.Xml.Schema.XmlSchemaSimpleType[ ] )array;
		}

		public XmlSchemaSimpleTypeArray( System.Xml.Schema.XmlSchemaSimpleType[ ] array )
		{
			// Stores the reference as given. The caller keeps sharing the same storage with this
			// wrapper.
			_array = array;
		}

		public XmlSchemaSimpleTypeArray( int Capacity )
		{
			// Every slot starts as null. A negative Capacity throws OverflowException.
			_array = new System.Xml.Schema.XmlSchemaSimpleType[ Capacity ];
		}

		public XmlSchemaSimpleTypeArray( ClrObject array )
		{
			// The order of these checks matters. An existing wrapper is tested first so that its
			// storage is shared, not unwrapped again. Only after that is the argument treated as
			// an array, and any other value becomes a one-element array.
			if ( array.Unwrap( ) is XmlSchemaSimpleTypeArray ) {
				// Both wrappers now reference the same array, so a later Resize on one of them is
				// not seen by the other.
				_array = ( array.Unwrap( ) as XmlSchemaSimpleTypeArray )._array;
			} else if ( array.IsArray ) {
				_array = ( System.Xml.Schema.XmlSchemaSimpleType[ ] )ClrUtils
					.UnWrapArray( array );
			} else { 
				// A single value that is not an XmlSchemaSimpleType makes this cast throw
				// InvalidCastException.
				_array = new System.Xml.Schema.XmlSchemaSimpleType[ ] { ( System.Xml.Schema.XmlSchemaSimpleType )array.Unwrap( ) };
			}
		}

		~XmlSchemaSimpleTypeArray( )
		{
			_array = null;
		}

		public static implicit operator XmlSchemaSimpleTypeArray(
		System.Xml.Schema.XmlSchemaSimpleType[ ] array )
		{
			// A null array maps to a null wrapper rather than to a wrapper around null.
			if ( array == null ) {
				return null;
			}

			return new XmlSchemaSimpleTypeArray( array );
		}

		public static implicit operator System.Xml.Schema.XmlSchemaSimpleType[ ](
			XmlSchemaSimpleTypeArray array )
		{
			if ( array == null ) {
				return null;
			}

			// Returns the live inner array, not a copy. Changes made through the result show in
			// this wrapper until a Resize replaces _array.
			return array._array;
		}

		public static implicit operator XmlSchemaSimpleTypeArray( ClrObject array )
		{
			if ( array == ( ClrObject )null ) {
				return null;
			}

			return new XmlSchemaSimpleTypeArray( array );
		}

		public static implicit operator ClrObject( XmlSchemaSimpleTypeArray array )
		{
			// A null wrapper converts to null instead of a ClrObject around null.
			if ( array == null ) {
				return null;
			}

			return new ClrObject( array );
		}


		[System.Runtime.InteropServices.DispId( 0x0 )]
		public bool IsFixedSize
		{
			get
			{
				// This is always true for a one-dimensional array.
				return _array.IsFixedSize;
			}
		} // IsFixedSize

		[System.Runtime.InteropServices.DispId( 0x1 )]
		public bool IsReadOnly
		{
			get
			{
				// This is always false for a plain array.
				return _array.IsReadOnly;
			}
		} // IsReadOnly

		[System.Runtime.InteropServices.DispId( 0x2 )]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		} // IsSynchronized

		[System.Runtime.InteropServices.DispId( 0x3 )]
		public int Length
		{
			get
			{
				// The count of slots, which includes slots that hold null.
				return _array.Length;
			}
		} // Length

		[System.Runtime.InteropServices.DispId( 0x4 )]
		public long LongLength
		{
			get
			{
				// This is Length widened to long. A single-dimension array here always fits in
				// int.
				return _array.Length;
			}
		} // LongLength

		[System.Runtime.InteropServices.DispId( 0x5 )]
		public int Rank
		{
			get
			{
				// This is always 1, because _array is declared as a one-dimensional array.
				return _array.Rank;
			}
		} // Rank

		[System.Runtime.InteropServices.DispId( 0x6 )]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		} // SyncRoot

		[System.Runtime.InteropServices.DispId( 0x7 )]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject( _array.SyncRoot );
			}
		} // SyncRoot_

		// Summary:
		//     Get or sets the value at the specified Index in this XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   Index:
		//     Index of the element to get or set
		//
		// Returns:
		//     The element at specified Index.
		[System.Runtime.InteropServices.DispId( 0x8 )]
		public XmlSchemaSimpleType
		this[ int Index ] {
			get {
				return GetValue( Index );
			} // get
			set {
				SetValue( value, Index );
			} // set
		} // Item

		// Summary:
		//     Search this XmlSchemaSimpleTypeArray for a specified value.
		//
		// Parameters:
		//   value:
		//     Value to search for in the XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The index if found, else -1.
		[System.Runtime.InteropServices.DispId( 0x9 )]
		public int BinarySearch( XmlSchemaSimpleType value )
		{
			// The array must already be sorted in the order this search uses, or the result is
			// undefined. When the value is absent, the result is the bitwise complement of the
			// index where it would be inserted. For example, insertion at 2 returns ~2 = -3, so
			// callers should test for a negative result, not only for -1.
			return System.Array.BinarySearch( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value );
		} // BinarySearch

		// Summary:
		//     Search this XmlSchemaSimpleTypeArray for a specified value giving a comparer.
		//
		// Parameters:
		//   value:
		//     Value to search for in the XmlSchemaSimpleTypeArray.
		//
		//   comparer:
		//     IComparer to use for searching.
		//
		// Returns:
		//     The index if found, else -1.
		[System.Runtime.InteropServices.DispId( 0xA )]
		public int
		BinarySearch( XmlSchemaSimpleType value, VallaRel.Collections.IComparer comparer )
		{
			// A null comparer is passed on as null, so the elements' own IComparable ordering is
			// used. The array must be sorted by that same ordering.
			return System.Array.BinarySearch( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value, comparer == null ? null : comparer.AsObject );
		} // BinarySearch

		// Summary:
		//     Search this XmlSchemaSimpleTypeArray for a specified value relative to an index
		//     and for a given length.
		//
		// Parameters:
		//   index:
		//     Zero-based starting index of the range to search.
		//
		//   length:
		//     Length of the range to search.
		//
		//   value:
		//     Value to search for in the XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The index if found, else -1.
		[System.Runtime.InteropServices.DispId( 0xB )]
		public int
		BinarySearch( int index, int length, XmlSchemaSimpleType value )
		{
			// Only the range index to index + length - 1 is searched, and that range must be
			// sorted. A miss returns a negative complement of the insertion point inside the
			// range.
			return System.Array.BinarySearch( _array, index, length, ( System.Xml.Schema.XmlSchemaSimpleType )value );
		} // BinarySearch

		// Summary:
		//     Search this XmlSchemaSimpleTypeArray for a specified value relative to an index
		//     for a given length, giving a comparer.
		//
		// Parameters:
		//   index:
		//     Zero-based starting index of the range to search.
		//
		//   length:
		//     Length of the range to search.
		//
		//   value:
		//     Value to search for in the XmlSchemaSimpleTypeArray.
		//
		//   comparer:
		//     IComparer to use for searching.
		//
		// Returns:
		//     The index if found, else -1.
		[System.Runtime.InteropServices.DispId( 0xC )]
		public int
		BinarySearch( int index, int length, XmlSchemaSimpleType value, VallaRel.Collections.IComparer comparer )
		{
			return System.Array.BinarySearch( _array, index, length, ( System.Xml.Schema.XmlSchemaSimpleType )value, comparer == null ? null : comparer.AsObject );
		} // BinarySearch

		// Summary:
		//     Clear this XmlSchemaSimpleTypeArray index/length.
		//
		// Parameters:
		//   index:
		//     Zero-based starting index of the range to Clear.
		//
		//   length:
		//     Length of the range to Clear.
		[System.Runtime.InteropServices.DispId( 0xD )]
		public void
		Clear( int index, int length )
		{
			// Resets the range to null without changing Length. An index or length outside the
			// array throws instead of clamping.
			System.Array.Clear( _array, index, length );
		} // Clear

		// Summary:
		//     Clone this XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The cloned XmlSchemaSimpleTypeArray.
		[System.Runtime.InteropServices.DispId( 0xE )]
		public XmlSchemaSimpleTypeArray
		Clone( )
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlSchemaSimpleTypeArray((System.Xml.Schema.XmlSchemaSimpleType[ ])_array?.Clone());
		} // Clone

		// Summary:
		//     Copy the XmlSchemaSimpleTypeArray to the specified @destinationArray.
		//
		// Parameters:
		//   sourceIndex:
		//     Index in the source array to copy.
		//
		//   destinationArray:
		//     Destination array to copy the source array to.
		//
		//   destinationIndex:
		//     Destination index in the destination array.
		//
		//   length:
		//     Number of elements to copy.
		[System.Runtime.InteropServices.DispId( 0xF )]
		public void
		ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
		{
			// Unlike Copy, this either copies every element or leaves the destination unchanged
			// when it fails.
			System.Array.ConstrainedCopy( _array, sourceIndex, destinationArray, destinationIndex, length );
		} // ConstrainedCopy

		// Summary:
		//     Copy the XmlSchemaSimpleTypeArray to the specified @destinationArray.
		//
		// Parameters:
		//   destinationArray:
		//     Destination array to copy the source array to.
		//
		//   length:
		//     Number of elements to copy.
		[System.Runtime.InteropServices.DispId( 0x10 )]
		public void
		Copy( Array destinationArray, int length )
		{
			// Copies from index 0 of this array to index 0 of the destination. length must not
			// exceed the size of either array.
			System.Array.Copy( _array, destinationArray, length );
		} // Copy

		// Summary:
		//     Copy the XmlSchemaSimpleTypeArray to the specified @destinationArray.
		//
		// Parameters:
		//   destinationArray:
		//     Destination array to copy the source array to.
		//
		//   length:
		//     Number of elements to copy.
		[System.Runtime.InteropServices.DispId( 0x11 )]
		public void
		Copy( Array destinationArray, long length )
		{
			System.Array.Copy( _array, destinationArray, length );
		} // Copy

		// Summary:
		//     Copy the XmlSchemaSimpleTypeArray to the specified @destinationArray.
		//
		// Parameters:
		//   sourceIndex:
		//     Index in the source array to copy.
		//
		//   destinationArray:
		//     Destination array to copy the source array to.
		//
		//   destinationIndex:
		//     Destination index in the destination array.
		//
		//   length:
		//     Number of elements to copy.
		[System.Runtime.InteropServices.DispId( 0x12 )]
		public void
		Copy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
		{
			System.Array.Copy( _array, sourceIndex, destinationArray, destinationIndex, length );
		} // Copy

		// Summary:
		//     Copy the XmlSchemaSimpleTypeArray to the specified @destinationArray.
		//
		// Parameters:
		//   sourceIndex:
		//     Index in the source array to copy.
		//
		//   destinationArray:
		//     Destination array to copy the source array to.
		//
		//   destinationIndex:
		//     Destination index in the destination array.
		//
		//   length:
		//     Number of elements to copy.
		[System.Runtime.InteropServices.DispId( 0x13 )]
		public void
		Copy( long sourceIndex, Array destinationArray, long destinationIndex, long length )
		{
			// The long overloads still require every value to fit in an int range for these
			// arrays, or ArgumentOutOfRangeException is thrown.
			System.Array.Copy( _array, sourceIndex, destinationArray, destinationIndex, length );
		} // Copy

		// Summary:
		//     Copies all the elements of the current one-dimensional array to the specified one-dimensional
		//     array starting at the specified destination array index.
		//
		// Parameters:
		//   array:
		//     The one-dimensional array that is the destination of the elements copied from
		//     the current array.
		//
		//   index:
		//     The zero-based index in array at which copying begins.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     array is null.
		//
		//   T:System.ArgumentOutOfRangeException:
		//     index is less than zero.
		//
		//   T:System.RankException:
		//     The array is multidimensional.-or-The current array is multidimensional.
		//
		//   T:System.ArrayTypeMismatchException:
		//     The type of the current array cannot be cast automatically to the type of the
		//     destination array.
		//
		//   T:System.ArgumentException:
		//     The number of elements in the source array is greater than the available number
		//     of elements from index to the end of the destination array.
		//
		//   T:System.InvalidCastException:
		//     At least one element in the source array cannot be cast to the type of destination
		//     array.
		[System.Runtime.InteropServices.DispId( 0x14 )]
		public void
		CopyTo( Array array, int index )
		{
			// The destination must have room from index to its end for all Length elements,
			// including null slots.
			_array.CopyTo( array, index );
		} // CopyTo

		// Summary:
		//     Copies all the elements of the current one-dimensional array to the specified one-dimensional
		//     array starting at the specified destination array index.
		//
		// Parameters:
		//   array:
		//     The one-dimensional array that is the destination of the elements copied from
		//     the current array.
		//
		//   index:
		//     The zero-based index in array at which copying begins.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     array is null.
		//
		//   T:System.ArgumentOutOfRangeException:
		//     index is less than zero.
		//
		//   T:System.RankException:
		//     The array is multidimensional.-or-The current array is multidimensional.
		//
		//   T:System.ArrayTypeMismatchException:
		//     The type of the current array cannot be cast automatically to the type of the
		//     destination array.
		//
		//   T:System.ArgumentException:
		//     The number of elements in the source array is greater than the available number
		//     of elements from index to the end of the destination array.
		//
		//   T:System.InvalidCastException:
		//     At least one element in the source array cannot be cast to the type of destination
		//     array.
		[System.Runtime.InteropServices.DispId( 0x15 )]
		public void
		CopyTo( Array array, long index )
		{
			_array.CopyTo( array, index );
		} // CopyTo

		// Summary:
		//     Retrieves an enumerator for the XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The enumerator.
		[System.Runtime.InteropServices.DispId( 0x16 )]
		public VallaRel.Collections.IEnumerator
	AsIEnumerator( )
		{
			// The enumerator walks the current _array. After a Resize it still walks the old
			// array.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _array.GetEnumerator( ) );
		} // AsIEnumerator

		// Summary:
		//     Retrieves the XmlSchemaSimpleTypeArray as ICloneable.
		//
		// Returns:
		//     ICloneable.
		[System.Runtime.InteropServices.DispId( 0x17 )]
		public ICloneable AsICloneable( )
		{
			// This wraps the inner array itself, so Clone on the result copies the array.
			return ClrUtils.Wrap<ICloneable>( _array );
		} // AsICloneable

		// Summary:
		//     AsIList.
		//
		// Returns:
		//     IList.
		[System.Runtime.InteropServices.DispId( 0x18 )]
		public VallaRel.Collections.IList
	AsIList( )
		{
			// Through IList, element writes work, but Add and Remove throw NotSupportedException
			// because the array has a fixed size.
			return ClrUtils.Wrap<VallaRel.Collections.IList>( _array );
		} // AsIList

		// Summary:
		//     AsICollection.
		//
		// Returns:
		//     ICollection.
		[System.Runtime.InteropServices.DispId( 0x19 )]
		public VallaRel.Collections.ICollection
	AsICollection( )
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>( _array );
		} // AsICollection

		  // Summary:
		  //     Returns a 32-bit integer that represents the number of elements in the specified
		  //     dimension of the XmlSchemaSimpleTypeArray.
		  //
		  // Parameters:
		  //   dimension:
		  //     A zero-based dimension of the XmlSchemaSimpleTypeArray whose length needs to
		  //     be determined.
		  //
		  // Returns:
		  //     A 32-bit integer that represents the number of elements in the specified dimension.
		  //
		  // Exceptions:
		  //   T:System.ArgumentOutOfRangeException:
		  //     dimension is less than zero.-or- dimension is equal to or greater than System.Array.Rank.
		[System.Runtime.InteropServices.DispId( 0x1A )]
		public int GetLength( int dimension )
		{
			// Only dimension 0 is valid here. Any other value throws ArgumentOutOfRangeException.
			return _array.GetLength( dimension );
		} // GetLength

		// Summary:
		//     Returns a 64-bit integer that represents the number of elements in the specified
		//     dimension of the XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   dimension:
		//     A zero-based dimension of the XmlSchemaSimpleTypeArray whose length needs to
		//     be determined.
		//
		// Returns:
		//     A 64-bit integer that represents the number of elements in the specified dimension.
		//
		// Exceptions:
		//   T:System.ArgumentOutOfRangeException:
		//     dimension is less than zero.-or- dimension is equal to or greater than System.Array.Rank.
		[System.Runtime.InteropServices.DispId( 0x1B )]
		public long GetLongLength( int dimension )
		{
			return _array.GetLongLength( dimension );
		} // GetLongLength

		// Summary:
		//     Returns the lowest index of the specified dimension in the XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   dimension:
		//     Zero-based dimension of the XmlSchemaSimpleTypeArray whose starting index is
		//     to be found.
		//
		// Returns:
		//     The starting index of the specified dimension in the XmlSchemaSimpleTypeArray.
		//
		// Exceptions:
		//   T:System.IndexOutOfRangeException:
		//     dimension is less than zero.-or- dimension is equal to or greater than System.Array.Rank.
		[System.Runtime.InteropServices.DispId( 0x1C )]
		public int GetLowerBound( int dimension )
		{
			// This is always 0 for this array when dimension is 0.
			return _array.GetLowerBound( dimension );
		} // GetLowerBound

		// Summary:
		//     This method returns the highest valid index for this XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   dimension:
		//     The dimension for which to return the highest index.
		//
		// Returns:
		//     The highest valid index.
		[System.Runtime.InteropServices.DispId( 0x1D )]
		public int GetUpperBound( int dimension )
		{
			// Equals Length - 1. An empty array gives -1.
			return _array.GetUpperBound( dimension );
		} // GetUpperBound

		// Summary:
		//     Gets the value at the specified @index in this XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The value at the specified @index.
		[System.Runtime.InteropServices.DispId( 0x1E )]
		public XmlSchemaSimpleType GetValue( int index )
		{
			// An empty slot yields a null element before the conversion to the wrapper element
			// type.
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue( index );
		} // GetValue

		// Summary:
		//     Gets the value at the specified @index in this XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The value at the specified @index.
		[System.Runtime.InteropServices.DispId( 0x1F )]
		public XmlSchemaSimpleType GetValue( long index )
		{
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue( index );
		} // GetValue

		// Summary:
		//     Gets the value at the specified @indices in this XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The value at the specified @indices.
		[System.Runtime.InteropServices.DispId( 0x20 )]
		public XmlSchemaSimpleType GetValue( Int32Array indices )
		{
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue(
				( int[ ] )indices );
		} // GetValue

		// Summary:
		//     Gets the value at the specified @indices in this XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The value at the specified @indices.
		[System.Runtime.InteropServices.DispId( 0x21 )]
		public XmlSchemaSimpleType GetValue( Int64Array indices )
		{
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue(
				( long[ ] )indices );
		} // GetValue

		// Summary:
		//     Gets the value at the specified indexes.
		//
		// Parameters:
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		//
		// Returns:
		//     The value
		[System.Runtime.InteropServices.DispId( 0x22 )]
		public XmlSchemaSimpleType GetValue( int index1, int index2 )
		{
			// The two-index and three-index forms need a multi-dimensional array. For this
			// one-dimensional array, they throw ArgumentException.
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue(
				index1, index2 );
		} // GetValue

		// Summary:
		//     Gets the value at the specified indexes.
		//
		// Parameters:
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		//
		// Returns:
		//     The value
		[System.Runtime.InteropServices.DispId( 0x23 )]
		public XmlSchemaSimpleType GetValue( long index1, long index2 )
		{
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue( index1, index2 );
		} // GetValue

		// Summary:
		//     Gets the value at the specified indexes.
		//
		// Parameters:
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		//
		//   index3:
		//     The index3.
		//
		// Returns:
		//     The value
		[System.Runtime.InteropServices.DispId( 0x24 )]
		public XmlSchemaSimpleType GetValue( int index1, int index2, int index3 )
		{
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue( index1,
				index2, index3 );
		} // GetValue

		// Summary:
		//     Gets the value at the specified indexes.
		//
		// Parameters:
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		//
		//   index3:
		//     The index3.
		//
		// Returns:
		//     The value
		[System.Runtime.InteropServices.DispId( 0x25 )]
		public XmlSchemaSimpleType GetValue( long index1, long index2, long index3 )
		{
			return ( XmlSchemaSimpleType )( System.Xml.Schema.XmlSchemaSimpleType )_array.GetValue( index1, index2, index3 );
		} // GetValue

		// Summary:
		//     Returns the index of the specified value in the XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The object to locate in the current XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The index of the value of type XmlSchemaSimpleType within the entire XmlSchemaSimpleTypeArray,
		//     if found; otherwise, the lower bound of the array minus 1.
		[System.Runtime.InteropServices.DispId( 0x26 )]
		public int IndexOf( XmlSchemaSimpleType value )
		{
			// A miss returns -1, because the lower bound is always 0 here.
			return System.Array.IndexOf( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value );
		} // IndexOf

		// Summary:
		//     Returns the index of the specified value in the XmlSchemaSimpleTypeArray
		//     starting with array index startIndex
		//
		// Parameters:
		//   value:
		//     The object to locate in the current XmlSchemaSimpleTypeArray.
		//
		//   startIndex:
		//     Starting index of the search in the array.
		//
		// Returns:
		//     The index of the value of type XmlSchemaSimpleType within the XmlSchemaSimpleTypeArray
		//     starting at startIndex, if found; otherwise, the lower bound of the array minus 1.
		[System.Runtime.InteropServices.DispId( 0x27 )]
		public int IndexOf( XmlSchemaSimpleType value, int startIndex )
		{
			// The search runs from startIndex to the end. A startIndex equal to Length is allowed
			// and returns -1.
			return System.Array.IndexOf( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value, startIndex );
		} // IndexOf

		// Summary:
		//     Returns the index of the specified value in the XmlSchemaSimpleTypeArray
		//     starting with array index startIndex and searching count amount entries
		//     in the XmlSchemaSimpleTypeArray
		//
		// Parameters:
		//   value:
		//     The object to locate in the current XmlSchemaSimpleTypeArray.
		//
		//   startIndex:
		//     Starting index of the search in the array.
		//
		//   count:
		//     Amount of entries to search in the array starting from startIndex.
		//
		// Returns:
		//     The index of the value of type XmlSchemaSimpleType within the XmlSchemaSimpleTypeArray
		//     starting at startIndex with the amount of entries searched, if found; otherwise,
		//     the lower bound of the array minus 1.
		[System.Runtime.InteropServices.DispId( 0x28 )]
		public int IndexOf( XmlSchemaSimpleType value, int startIndex, int count )
		{
			// Searches indexes startIndex through startIndex + count - 1. For example, startIndex
			// 2 and count 3 check 2, 3 and 4.
			return System.Array.IndexOf( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value,
				startIndex, count );
		} // IndexOf

		// Summary:
		//     Initializes every element of the value-type XmlSchemaSimpleTypeArray by calling
		//     the default constructor of the value type.
		//
		// Exceptions:
		//   T:System.InvalidOperationException:
		//     The XmlSchemaSimpleTypeArray does not containvalue types.-or-
		//     The value type does not have a parameterless constructor.
		[System.Runtime.InteropServices.DispId( 0x29 )]
		public void
		Initialize( )
		{
			// Elements here are a reference type, so this call leaves every slot unchanged.
			_array.Initialize( );
		} // Initialize

		// Summary:
		//     Returns the index of the last occurrence of a specified value in the XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The object to locate in the current XmlSchemaSimpleTypeArray.
		//
		// Returns:
		//     The index of the last occurrence of value within the XmlSchemaSimpleTypeArray.
		[System.Runtime.InteropServices.DispId( 0x2A )]
		public int LastIndexOf( XmlSchemaSimpleType value )
		{
			return System.Array.LastIndexOf( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value );
		} // LastIndexOf

		// Summary:
		//     Returns the index of the last occurrence of a specified value in the XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The object to locate in the current XmlSchemaSimpleTypeArray.
		//
		//   startIndex:
		//     The starting index of the backward search.
		//
		// Returns:
		//     The index of the last occurrence of value within the XmlSchemaSimpleTypeArray.
		[System.Runtime.InteropServices.DispId( 0x2B )]
		public int LastIndexOf( XmlSchemaSimpleType value, int startIndex )
		{
			// The search runs backward from startIndex to index 0.
			return System.Array.LastIndexOf( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value, startIndex );
		} // LastIndexOf

		// Summary:
		//     Returns the index of the last occurrence of a specified value in the XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The object to locate in the current XmlSchemaSimpleTypeArray.
		//
		//   startIndex:
		//     The starting index of the backward search.
		//
		//   count:
		//     The number of elements in the section to search.
		//
		// Returns:
		//     The index of the last occurrence of value within the XmlSchemaSimpleTypeArray.
		[System.Runtime.InteropServices.DispId( 0x2C )]
		public int LastIndexOf( XmlSchemaSimpleType value, int startIndex, int count )
		{
			// The search runs backward over count elements ending at startIndex. For example,
			// startIndex 5 and count 3 check 5, 4 and 3.
			return System.Array.LastIndexOf( _array, ( System.Xml.Schema.XmlSchemaSimpleType )value, startIndex, count );
		} // LastIndexOf

		// Summary:
		//     Reverses the elements in XmlSchemaSimpleTypeArray .
		[System.Runtime.InteropServices.DispId( 0x2D )]
		public void Reverse( )
		{
			// Reverses the elements in place, so every wrapper and every caller that shares _array
			// sees the new order.
			System.Array.Reverse( _array );
		} // Reverse

		// Summary:
		//     Reverses the elements in a range of elements in a one-dimensional System.Array.
		//
		// Parameters:
		//   index:
		//     The starting index of the section to reverse.
		//
		//   length:
		//     The number of elements in the section to reverse.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     array is null.
		//
		//   T:System.ArgumentOutOfRangeException:
		//     index is less than zero.-or- length is less than zero.
		//
		//   T:System.ArgumentException:
		//     index and length do not specify a valid section in array.
		//
		//   T:System.RankException:
		//     The current System.Array is multidimensional.
		[System.Runtime.InteropServices.DispId( 0x2E )]
		public void
		Reverse( int index, int length )
		{
			System.Array.Reverse( _array, index, length );
		} // Reverse

		// Summary:
		//     Sets the value at the specified @index in this XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The value to set
		//
		//   index:
		//     The index of the XmlSchemaSimpleType
		[System.Runtime.InteropServices.DispId( 0x2F )]
		public void SetValue( XmlSchemaSimpleType value, int index )
		{
			// The value is converted back to the framework type before it is stored. A null value
			// clears the slot.
			_array.SetValue( ( System.Xml.Schema.XmlSchemaSimpleType )value, index );
		} // SetValue

		// Summary:
		//     Sets the value at the specified @index in this XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The value to set
		//
		//   index:
		//     The index of the XmlSchemaSimpleType
		[System.Runtime.InteropServices.DispId( 0x30 )]
		public void SetValue( XmlSchemaSimpleType value, long index )
		{
			_array.SetValue( ( System.Xml.Schema.XmlSchemaSimpleType )value, index );
		} // SetValue

		// Summary:
		//     Sets the value at the specified @indices in this XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The value to set
		//
		//   indices:
		//     The indices of the XmlSchemaSimpleType
		[System.Runtime.InteropServices.DispId( 0x31 )]
		public void SetValue( XmlSchemaSimpleType value, Int32Array indices )
		{
			_array.SetValue(
				( System.Xml.Schema.XmlSchemaSimpleType )value, ( int[ ] )indices );
		} // SetValue

		// Summary:
		//     Sets the value at the specified @indices in this XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   value:
		//     The value to set
		//
		//   indices:
		//     The indices of the XmlSchemaSimpleType
		[System.Runtime.InteropServices.DispId( 0x32 )]
		public void SetValue( XmlSchemaSimpleType value, Int64Array indices )
		{
			_array.SetValue(
				( System.Xml.Schema.XmlSchemaSimpleType )value, ( long[ ] )indices );
		} // SetValue

		// Summary:
		//     Sets the specified value on the specified indexes.
		//
		// Parameters:
		//   value:
		//     The value.
		//
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		[System.Runtime.InteropServices.DispId( 0x33 )]
		public void
		SetValue( XmlSchemaSimpleType value, int index1, int index2 )
		{
			// The multi-index SetValue forms throw ArgumentException for this one-dimensional
			// array.
			_array.SetValue(
				( System.Xml.Schema.XmlSchemaSimpleType )value, index1, index2 );
		} // SetValue

		// Summary:
		//     Sets the specified value on the specified indexes.
		//
		// Parameters:
		//   value:
		//     The value.
		//
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		[System.Runtime.InteropServices.DispId( 0x34 )]
		public void
		SetValue( XmlSchemaSimpleType value, long index1, long index2 )
		{
			_array.SetValue(
				( System.Xml.Schema.XmlSchemaSimpleType )value, index1, index2 );
		} // SetValue

		// Summary:
		//     Sets the specified value on the specified indexes.
		//
		// Parameters:
		//   value:
		//     The value.
		//
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		//
		//   index3:
		//     The index3.
		[System.Runtime.InteropServices.DispId( 0x35 )]
		public void
		SetValue( XmlSchemaSimpleType value, int index1, int index2, int index3 )
		{
			_array.SetValue(
				( System.Xml.Schema.XmlSchemaSimpleType )value, index1, index2, index3 );
		} // SetValue

		// Summary:
		//     Sets the specified value on the specified indexes.
		//
		// Parameters:
		//   value:
		//     The value.
		//
		//   index1:
		//     The index1.
		//
		//   index2:
		//     The index2.
		//
		//   index3:
		//     The index3.
		[System.Runtime.InteropServices.DispId( 0x36 )]
		public void
		SetValue( XmlSchemaSimpleType value, long index1, long index2, long index3 )
		{
			_array.SetValue(
				( System.Xml.Schema.XmlSchemaSimpleType )value, index1, index2, index3 );
		} // SetValue

		// Summary:
		//     Sorts the entire XmlSchemaSimpleTypeArray.
		[System.Runtime.InteropServices.DispId( 0x37 )]
		public void
		Sort( )
		{
			// Sorts in place by each element's IComparable ordering. It throws
			// InvalidOperationException if the elements cannot be compared that way.
			System.Array.Sort( _array );
		} // Sort

		// Summary:
		//     Sorts a pair of one-dimensional System.Array objects (one contains the keys
		//     and the other contains the corresponding items) based on the keys in the first
		//     one-dimensional System.Array.
		//
		// Parameters:
		//   keys:
		//     The one-dimensional System.Array that contains the keys to sort.
		//
		//   items:
		//     The one-dimensional System.Array that contains the items that correspond to
		//     the keys in the @keys one-dimensional System.Array.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     keys is null.-or- items is null.
		//
		//   T:System.RankException:
		//     keys or items is multidimensional.
		//
		//   T:System.ArgumentException:
		//     The implementation of comparer caused an error during the sort. For example,
		//     comparer might not return 0 when comparing an item with itself.-or- keys is
		//     multidimensional.
		//
		//   T:System.InvalidOperationException:
		//     comparer is null, and one or more elements in keys do not implement the IComparable
		//     interface.
		[System.Runtime.InteropServices.DispId( 0x38 )]
		public void
		Sort( Array keys, Array items )
		{
			// This sorts only the given keys and items arrays. This wrapper's own array is not
			// involved.
			System.Array.Sort( keys, items );
		} // Sort

		// Summary:
		//     Sorts the elements in the XmlSchemaSimpleTypeArray using the specified
		//     IComparer.
		//
		// Parameters:
		//   comparer:
		//     The System.Collections.IComparer to use when comparing elements.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     array is null.
		//
		//   T:System.InvalidOperationException:
		//     comparer is null, and one or more elements in array do not implement the System.IComparable
		//     interface.
		//
		//   T:System.RankException:
		//     array is multidimensional.
		//
		//   T:System.ArgumentException:
		//     The comparer caused an error during the sort; for example, comparer might
		//     not return 0 when comparing an item with itself.
		[System.Runtime.InteropServices.DispId( 0x39 )]
		public void
		Sort( VallaRel.Collections.IComparer comparer )
		{
			// A null comparer falls back to the elements' own IComparable ordering.
			System.Array.Sort( _array, comparer == null ? null : comparer.AsObject );
		} // Sort

		// Summary:
		//     Sorts a pair of one-dimensional System.Array objects (one contains the keys
		//     and the other contains the corresponding items) based on the keys in the first
		//     one-dimensional System.Array using the specified IComparer.
		//
		// Parameters:
		//   keys:
		//     The one-dimensional System.Array that contains the keys to sort.
		//
		//   items:
		//     The one-dimensional System.Array that contains the items that correspond to
		//     the keys in the @keys one-dimensional System.Array.
		//
		//   comparer:
		//     The IComparer to use when comparing elements.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     keys is null.-or- items is null.
		//
		//   T:System.RankException:
		//     keys or items is multidimensional.
		//
		//   T:System.ArgumentException:
		//     The implementation of comparer caused an error during the sort. For example,
		//     comparer might not return 0 when comparing an item with itself.-or- keys is
		//     multidimensional.
		//
		//   T:System.InvalidOperationException:
		//     comparer is null, and one or more elements in keys do not implement the IComparable
		//     interface.
		[System.Runtime.InteropServices.DispId( 0x3A )]
		public void
		Sort( Array keys, Array items, VallaRel.Collections.IComparer comparer )
		{
			System.Array.Sort( keys, items, comparer == null ? null : comparer.AsObject );
		} // Sort

		// Summary:
		//     Sorts the elements in a range of elements in XmlSchemaSimpleTypeArray .
		//
		// Parameters:
		//   index:
		//     The starting index of the range to sort.
		//
		//   length:
		//     The number of elements in the range to sort.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     array is null.
		//
		//   T:System.ArgumentOutOfRangeException:
		//     index is less than the lower bound of array.-or- length is less than zero.
		//
		//   T:System.InvalidOperationException:
		//     comparer is null, and one or more elements in array do not implement the System.IComparable
		//     interface.
		//
		//   T:System.RankException:
		//     array is multidimensional.
		//
		//   T:System.ArgumentException:
		//     index and index and length do not specify a valid range in array.-or- The
		//     implementation of comparer caused an error during the sort. For example, comparer
		//     might not return 0 when comparing an item with itself.
		[System.Runtime.InteropServices.DispId( 0x3B )]
		public void
		Sort( int index, int length )
		{
			// Only index to index + length - 1 is reordered. Elements outside that range stay
			// where they are.
			System.Array.Sort( _array, index, length );
		} // Sort

		// Summary:
		//     Sorts a range of elements in a pair of one-dimensional System.Array objects
		//     (one contains the keys and the other contains the corresponding items) based
		//     on the keys in the first one-dimensional System.Array.
		//
		// Parameters:
		//   keys:
		//     The one-dimensional System.Array that contains the keys to sort.
		//
		//   items:
		//     The one-dimensional System.Array that contains the items that correspond to
		//     the keys in the @keys one-dimensional System.Array.
		//
		//   index:
		//     The starting index of the range to sort.
		//
		//   length:
		//     The number of elements in the range to sort.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     keys is null.-or- items is null.
		//
		//   T:System.ArgumentOutOfRangeException:
		//     index is less than the lower bound of keys.-or- index is less than the lower
		//     bound of items.-or- length is less than zero.
		//
		//   T:System.InvalidOperationException:
		//     comparer is null, and one or more elements in keys do not implement the System.IComparable
		//     interface.
		//
		//   T:System.RankException:
		//     keys or items is multidimensional.-or-The lower bounds of keys and items do
		//     not match.
		//
		//   T:System.ArgumentException:
		//     index and index and length do not specify a valid range in keys.-or-index
		//     and index and length do not specify a valid range in items.
		//
		//   T:System.ArgumentException:
		//     The implementation of comparer caused an error during the sort. For example,
		//     it might not return 0 when comparing an item with itself.
		[System.Runtime.InteropServices.DispId( 0x3C )]
		public void
		Sort( Array keys, Array items, int index, int length )
		{
			System.Array.Sort( keys, items, index, length );
		} // Sort

		// Summary:
		//     Sorts the elements in a range of elements in XmlSchemaSimpleTypeArray .
		//
		// Parameters:
		//   index:
		//     The starting index of the range to sort.
		//
		//   length:
		//     The number of elements in the range to sort.
		//
		//   comparer:
		//     The IComparer to use when comparing elements.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     array is null.
		//
		//   T:System.ArgumentOutOfRangeException:
		//     index is less than the lower bound of array.-or- length is less than zero.
		//
		//   T:System.InvalidOperationException:
		//     comparer is null, and one or more elements in array do not implement the System.IComparable
		//     interface.
		//
		//   T:System.RankException:
		//     array is multidimensional.
		//
		//   T:System.ArgumentException:
		//     index and length do not specify a valid range in array.-or- The implementation
		//     of comparer caused an error during the sort. For example, comparer might not
		//     return 0 when comparing an item with itself.
		[System.Runtime.InteropServices.DispId( 0x3D )]
		public void
		Sort( int index, int length, VallaRel.Collections.IComparer comparer )
		{
			System.Array.Sort( _array, index, length, comparer == null ? null : comparer.AsObject );
		} // Sort

		// Summary:
		//     Sorts a range of elements in a pair of one-dimensional System.Array objects
		//     (one contains the keys and the other contains the corresponding items) based
		//     on the keys in the first one-dimensional System.Array using the specified IComparer.
		//
		// Parameters:
		//   keys:
		//     The one-dimensional System.Array that contains the keys to sort.
		//
		//   items:
		//     The one-dimensional System.Array that contains the items that correspond to
		//     the keys in the @keys one-dimensional System.Array.
		//
		//   index:
		//     The starting index of the range to sort.
		//
		//   length:
		//     The number of elements in the range to sort.
		//
		//   comparer:
		//     The System.Collections.IComparer implementation to use when comparing elements.-or-null
		//     to compare only the keys.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     keys is null.-or- items is null.
		//
		//   T:System.ArgumentOutOfRangeException:
		//     index is less than the lower bound of keys.-or- index is less than the lower
		//     bound of items.-or- length is less than zero.
		//
		//   T:System.InvalidOperationException:
		//     comparer is null, and one or more elements in keys do not implement the System.IComparable
		//     interface.
		//
		//   T:System.RankException:
		//     keys or items is multidimensional.-or-The lower bounds of keys and items do
		//     not match.
		//
		//   T:System.ArgumentException:
		//     index and length do not specify a valid range in keys.-or-index and length
		//     do not specify a valid range in items.
		//
		//   T:System.ArgumentException:
		//     The implementation of comparer caused an error during the sort. For example,
		//     it might not return 0 when comparing an item with itself.
		[System.Runtime.InteropServices.DispId( 0x3E )]
		public void
		Sort( Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer )
		{
			System.Array.Sort( keys, items, index, length, comparer == null ? null : comparer.AsObject );
		} // Sort

		// Summary:
		//     Gets the type of the wrapped array.
		//
		// Returns:
		//     The exact runtime type of the wrapped array.
		[System.Runtime.InteropServices.DispId( 0x3F )]
		public Type
		GetType( )
		{
			// Returns the runtime type of the inner array, not of this wrapper. GetWrappedType
			// returns the wrapper's type.
			return ( Type )_array.GetType( );
		} // GetType

		// Summary:
		//     Gets the wrapped array.
		//
		// Returns:
		//     The objectValue.
		[System.Runtime.InteropServices.DispId( 0x40 )]
		public object Unwrap( )
		{
			// This is the live array reference, so writes to it show in this wrapper.
			return _array as object;
		} // Unwrap

		// Summary:
		//     Gets objectValue as pointerValue.
		//
		// Returns:
		//     The pointerValue.
		[System.Runtime.InteropServices.DispId( 0x41 )]
		public VallaRel.IntPtr AsPointer( )
		{
			return ClrUtils.AsPointer( _array as object );
		} // AsPointer

		// Summary:
		//     Gets the wrapped array as clrObject.
		//
		// Returns:
		//     The clrObject.
		[System.Runtime.InteropServices.DispId( 0x42 )]
		public ClrObject AsClrObject( )
		{
			return ClrUtils.AsClrObject( _array as object );
		} // AsClrObject

		// Summary:
		//     Gets objectValue as arrayValue.
		//
		// Returns:
		//     The arrayValue.
		[System.Runtime.InteropServices.DispId( 0x43 )]
		public Array AsArray( )
		{
			return ( Array )( System.Array )_array;
		} // AsArray

		// Summary:
		//     Sets the number of elements in the array, growing or shrinking it.
		//
		// Parameters:
		//   newSize:
		//     The new size of the array
		//
		// Exceptions:
		//   T:System.ArgumentOutOfRangeException:
		//     When the size given is less than zero
		[System.Runtime.InteropServices.DispId( 0x44 )]
		public void Resize( int newSize )
		{
			// Resize allocates a new array and copies the kept elements into it. New slots are
			// null. Shrinking drops the tail, for example 5 down to 3 keeps indexes 0 to 2.
			// Clones, views and references taken earlier keep pointing at the old array.
			System.Array.Resize( ref _array, newSize );
		} // Resize

		// Summary:
		//     Gets objectType.
		//
		// Returns:
		//     Returns the object type.
		[System.Runtime.InteropServices.DispId( 0x45 )]
		public Type GetWrappedType( )
		{
			// base.GetType reports this wrapper class, not the array it holds.
			return ( Type )base.GetType( );
		} // GetWrappedType

		// Summary:
		//     Returns a read-only wrapper for the current collection.
		//
		// Returns:
		//     A read-only wrapper around the current collection.
		[System.Runtime.InteropServices.DispId( 0x46 )]
		public GenericReadOnlyCollection AsReadOnly( )
		{
			// The read-only view reads through to the current array. Element writes made through
			// this wrapper still show in the view, but a later Resize does not.
			return ClrUtils.Wrap<GenericReadOnlyCollection>( System.Array.AsReadOnly( _array ) );
		} // AsReadOnly

		// Determines whether the XmlSchemaSimpleTypeArray contains elements that match
		// the conditions defined by the specified predicate.
		//
		// Parameters:
		//   match:
		//     The Predicate delegate that defines the conditions of the elements to search
		//     for.
		//
		// Returns:
		//     true if the XmlSchemaSimpleTypeArray contains one or more elements that match
		//     the conditions defined by the specified predicate; otherwise, false.
		[System.Runtime.InteropServices.DispId( 0x47 )]
		public bool Exists( GenericPredicate match )
		{
			// The predicate is unwrapped and cast again on every call. A delegate that is not
			// Predicate<XmlSchemaSimpleType> throws InvalidCastException only when the first
			// element is tested. An empty array never calls the predicate and returns false.
			return System.Array.Exists( _array,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // Exists

		// Searches for an element that matches the conditions defined by the specified
		// predicate, and returns the first occurrence within the entire XmlSchemaSimpleTypeArray.
		//
		// Parameters:
		//   match:
		//     The Predicate delegate that defines the conditions of the element to search
		//     for.
		//
		// Returns:
		//     The first element that matches the conditions defined by the specified predicate,
		//     if found; otherwise, the default value for type XmlSchemaSimpleType.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     match is null.
		[System.Runtime.InteropServices.DispId( 0x48 )]
		public XmlSchemaSimpleType Find( GenericPredicate match )
		{
			// When no element matches, Find yields null, which is the default for this element
			// type.
			return ( XmlSchemaSimpleType )System.Array.Find( _array,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // Find

		// Retrieves all the elements that match the conditions defined by the specified
		// predicate.
		//
		// Parameters:
		//   match:
		//     The Predicate delegate that defines the conditions of the elements to search
		//     for.
		//
		// Returns:
		//     XmlSchemaSimpleTypeArray containing all the elements that match the conditions
		//     defined by the specified predicate, if found; otherwise, an empty XmlSchemaSimpleTypeArray.
		//
		// Exceptions:
		//   T:System.ArgumentNullException:
		//     match is null.
		[System.Runtime.InteropServices.DispId( 0x49 )]
		public XmlSchemaSimpleTypeArray FindAll( GenericPredicate match )
		{
			// The matches come back as a new array wrapped through the implicit conversion. No
			// match gives an empty wrapper, not null.
			return ( XmlSchemaSimpleTypeArray )System.Array.FindAll( _array,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindAll

		/// <summary>
		/// Returns the first matching index, or -1 when nothing matches or the array is empty.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 0x4A )]
		public int FindIndex( GenericPredicate match )
		{
			return System.Array.FindIndex( _array,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindIndex

		[System.Runtime.InteropServices.DispId( 0x4B )]
		public int FindIndex( int startIndex, GenericPredicate match )
		{
			// The scan runs from startIndex to the end. startIndex equal to Length is allowed and
			// returns -1.
			return System.Array.FindIndex( _array,
				startIndex,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindIndex

		[System.Runtime.InteropServices.DispId( 0x4C )]
		public int FindIndex( int startIndex, int count, GenericPredicate match )
		{
			// Tests indexes startIndex through startIndex + count - 1 in forward order.
			return System.Array.FindIndex( _array,
				startIndex,
				count,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindIndex

		[System.Runtime.InteropServices.DispId( 0x4D )]
		public XmlSchemaSimpleType FindLast( GenericPredicate match )
		{
			// Scans from the end, so the last match wins. No match yields null.
			return ( XmlSchemaSimpleType )System.Array.FindLast( _array,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindLast

		[System.Runtime.InteropServices.DispId( 0x4E )]
		public int FindLastIndex( GenericPredicate match )
		{
			return System.Array.FindLastIndex( _array,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindLastIndex

		[System.Runtime.InteropServices.DispId( 0x4F )]
		public int FindLastIndex( int startIndex, GenericPredicate match )
		{
			// The scan runs backward from startIndex down to index 0.
			return System.Array.FindLastIndex( _array,
				startIndex,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindLastIndex

		[System.Runtime.InteropServices.DispId( 0x50 )]
		public int FindLastIndex( int startIndex, int count, GenericPredicate match )
		{
			// Tests count elements moving backward and ending at startIndex. For example,
			// startIndex 6 and count 2 test 6 and then 5.
			return System.Array.FindLastIndex( _array,
				startIndex,
				count,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // FindLastIndex

		[System.Runtime.InteropServices.DispId( 0x51 )]
		public void ForEach( GenericAction action )
		{
			// The action runs in index order on every slot, null slots included. An exception
			// thrown by the action stops the loop at that element.
			System.Array.ForEach( _array,
				a => ( ( System.Action<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( action ) ).Invoke( a ) );
		} // ForEach

		[System.Runtime.InteropServices.DispId( 0x52 )]
		public bool TrueForAll( GenericPredicate match )
		{
			// An empty array returns true without calling the predicate. Otherwise the scan stops
			// at the first false.
			return System.Array.TrueForAll( _array,
				a => ( ( System.Predicate<
					System.Xml.Schema.XmlSchemaSimpleType> )ClrUtils.UnwrapObject( match ) ).Invoke( a ) );
		} // TrueForAll
	}
}
