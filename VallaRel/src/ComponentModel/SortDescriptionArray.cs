/*
 * Wraps a System.ComponentModel.SortDescription[] so its array operations can be called through
 * members numbered by DispId, while callers work with the VallaRel SortDescription type. Members
 * forward to System.Array or to the backing field _array, converting values between the two
 * SortDescription types by casts. The array-taking constructors and the implicit conversions reuse
 * the given array instead of copying it, so the wrapper and the raw array see the same elements
 * until Resize replaces the field. Members that take Array keys and items, such as four of the
 * Sort overloads, act only on their arguments and leave _array untouched.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.ComponentModel {
    public class SortDescriptionArray:IClrObject {
        /// <summary>
        /// The single store for all elements; it is null when a null array is passed straight to a
        /// constructor, and member calls then throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.SortDescription[] _array;
        /// <summary>
        /// Reinterprets the given array without copying; if its runtime type is not
        /// SortDescription[], the cast throws InvalidCastException, and null gives a null field.
        /// </summary>
        public SortDescriptionArray(System.Array array)  {
            _array =   ( System.ComponentModel.SortDescription[]  )(object)array;
        }
        /// <summary>
        /// Adopts the caller's array by reference, so later writes through either side are visible
        /// to both.
        /// </summary>
        public SortDescriptionArray(System.ComponentModel.SortDescription[] array)  {
            _array =   array;
        }
        /// <summary>
        /// Allocates Capacity default-valued elements; a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public SortDescriptionArray(int Capacity)  {
            _array =   new  System.ComponentModel.SortDescription[ Capacity ];
        }
        /// <summary>
        /// Accepts three shapes of wrapped value, checked in order: another SortDescriptionArray,
        /// whose backing array is shared; any array, unwrapped through ClrUtils.UnWrapArray and
        /// cast; or a single element, placed in a new one-element array. For example, a ClrObject
        /// holding one SortDescription gives Length 1.
        /// </summary>
        public SortDescriptionArray(ClrObject array)  {
            

            if ( array.Unwrap() is SortDescriptionArray ) {
                _array =     ( array.Unwrap() as SortDescriptionArray )._array;
                
                return;
            }
            
            if ( array.IsArray ) {
                _array =     ( System.ComponentModel.SortDescription[]  )(object)VallaRel.Common.ClrUtils.UnWrapArray( (object)array );
                
                return;
            }
            
            // Fallback case: the unwrapped value must be a boxed SortDescription, otherwise the
            // cast throws InvalidCastException.
            _array =   new  System.ComponentModel.SortDescription[] {
                ( System.ComponentModel.SortDescription  )array.Unwrap()
                };
        }
        ~SortDescriptionArray(){
            
            _array = null;
        }
        /// <summary>
        /// Null stays null instead of producing a wrapper around a null array.
        /// </summary>
        public static implicit operator SortDescriptionArray( System.ComponentModel.SortDescription[] array ) {
            if ( array == null ) {
                return null;
            }
            return new SortDescriptionArray( array );
        }
        
        /// <summary>
        /// Hands back the backing array itself, so changes made through the returned array show in
        /// this wrapper too.
        /// </summary>
        public static implicit operator System.ComponentModel.SortDescription[]( SortDescriptionArray array ) {
            if ( array == null ) {
                return null;
            }
            return array._array;
        }
        
        /// <summary>
        /// Null maps to null; otherwise the ClrObject constructor's three-way check decides how the
        /// value is adopted.
        /// </summary>
        public static implicit operator SortDescriptionArray( ClrObject array ) {
            if ( array == (ClrObject)null ) {
                return null;
            }
            return new SortDescriptionArray( array );
        }
        
        /// <summary>
        /// Wraps the wrapper itself, not _array, which is what the ClrObject constructor's first
        /// check recognises when converting back.
        /// </summary>
        public static implicit operator ClrObject( SortDescriptionArray array ) {
            if ( array == null ) {
                return null;
            }
            return new ClrObject( (object)array );
        }
        
        [DispId(0)]
        public bool IsFixedSize {
            get {
                return _array.IsFixedSize;
            }
        }
        
        [DispId(1)]
        public bool IsReadOnly {
            get {
                return _array.IsReadOnly;
            }
        }
        
        [DispId(2)]
        public bool IsSynchronized {
            get {
                return _array.IsSynchronized;
            }
        }
        
        [DispId(3)]
        public int Length {
            get {
                return _array.Length;
            }
        }
        
        [DispId(4)]
        public long LongLength {
            get {
                return _array.Length;
            }
        }
        
        /// <summary>
        /// A SortDescription[] is single-dimensional, so this is 1 and the dimension arguments of
        /// GetLength, GetLongLength and the bound methods accept only 0.
        /// </summary>
        [DispId(5)]
        public int Rank {
            get {
                return _array.Rank;
            }
        }
        
        [DispId(6)]
        public object SyncRoot {
            get {
                return _array.SyncRoot;
            }
        }
        
        /// <summary>
        /// Same lock object as SyncRoot, returned in ClrObject form through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ {
            get {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        
        /// <summary>
        /// Reads and writes go through the int overloads of GetValue and SetValue, so an index
        /// outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId( 8 )]
        public SortDescription  this [ int Index ] {
              get {
                   
                    return GetValue(Index);
              }
              set {
                 SetValue( value, Index );
              }
                    }



		/// <summary>
		/// The array must already be sorted by the same ordering; a hit returns its index and a
		/// miss returns the bitwise complement of the insertion point, so a value belonging between
		/// indices 1 and 2 yields ~2, which is -3.
		/// </summary>
		[DispId( 9 )]
		public int BinarySearch ( SortDescription value ) {

			return System.Array.BinarySearch(_array, (System.ComponentModel.SortDescription)value);

		}
		/// <summary>
		/// A null comparer passes null, leaving the order to Array's default comparison; otherwise
		/// comparer.AsObject is handed to Array.BinarySearch.
		/// </summary>
		[DispId( 10 )]
		public int BinarySearch ( SortDescription value, VallaRel.Collections.IComparer comparer ) {

			return System.Array.BinarySearch((System.Array)_array, (object)(System.ComponentModel.SortDescription)value, comparer == null ? null : comparer.AsObject);

		}
		/// <summary>
		/// Searches only index..index+length-1; index 2 with length 3 covers elements 2, 3 and 4.
		/// </summary>
		[DispId( 11 )]
		public int BinarySearch ( int index, int length, SortDescription value ) {

			return System.Array.BinarySearch(_array, index, length, (System.ComponentModel.SortDescription)value);

		}
		[DispId( 12 )]
		public int BinarySearch ( int index, int length, SortDescription value, VallaRel.Collections.IComparer comparer ) {

			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ComponentModel.SortDescription)value, comparer == null ? null : comparer.AsObject);

		}
		/// <summary>
		/// Resets each element in the range to default SortDescription; the array keeps its length.
		/// </summary>
		[DispId( 13 )]
		public void Clear ( int index, int length ) {

			System.Array.Clear(_array, index, length);
			
		}
		[DispId( 14 )]
		public VallaRel.ComponentModel.SortDescriptionArray Clone (  ) {

			// Shallow copy: the clone gets its own copy of _array, so element writes through one
			// are not seen by the other.
			VallaRel.ComponentModel.SortDescriptionArray clone = (VallaRel.ComponentModel.SortDescriptionArray)MemberwiseClone();
			clone._array = _array == null ? null : (System.ComponentModel.SortDescription[])_array.Clone();
			return clone;

		}
		/// <summary>
		/// Unlike Copy, Array.ConstrainedCopy either completes entirely or leaves the destination
		/// unchanged.
		/// </summary>
		[DispId( 15 )]
		public void  ConstrainedCopy ( int sourceIndex, Array destinationArray, int destinationIndex, int length ) {

			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			
		}
		/// <summary>
		/// Copies the first length elements, starting at index 0 of both arrays.
		/// </summary>
		[DispId( 16 )]
		public void Copy ( Array destinationArray, int length ) {

			System.Array.Copy(_array, (System.Array)destinationArray, length);
			
		}
		[DispId( 17 )]
		public void Copy ( Array destinationArray, long length ) {

			System.Array.Copy(_array, (System.Array)destinationArray, length);
			
		}
		[DispId( 18 )]
		public void Copy ( int sourceIndex, Array destinationArray, int destinationIndex, int length ) {

			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			
		}
		[DispId( 19 )]
		public void Copy ( long sourceIndex, Array destinationArray, long destinationIndex, long length ) {

			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			
		}
		/// <summary>
		/// Writes every element into array starting at index, so the destination needs at least
		/// index + Length slots.
		/// </summary>
		[DispId( 20 )]
		public void CopyTo ( Array array, int index ) {

			_array.CopyTo((System.Array)array, index);
			
		}
		[DispId( 21 )]
		public void CopyTo ( Array array, long index ) {

			_array.CopyTo((System.Array)array, index);
			
		}
		/// <summary>
		/// Takes a fresh enumerator over _array on each call and wraps it through ClrUtils.Wrap.
		/// </summary>
		[DispId( 22 )]
		public VallaRel.Collections.IEnumerator AsIEnumerator (  ) { 
          return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _array.GetEnumerator() );
        }
		[DispId( 23 )]
		public ICloneable AsICloneable (  ) { 
          return ClrUtils.Wrap<ICloneable>( _array );
        }
		[DispId( 24 )]
		public VallaRel.Collections.IList AsIList (  ) { 
          return ClrUtils.Wrap<VallaRel.Collections.IList>( _array );
        }
		[DispId( 25 )]
		public VallaRel.Collections.ICollection AsICollection (  ) { 
          return ClrUtils.Wrap<VallaRel.Collections.ICollection>( _array );
        }
		[DispId( 26 )]
		public int GetLength ( int dimension ) {

			return _array.GetLength(dimension);

		}
		[DispId( 27 )]
		public long GetLongLength ( int dimension ) {

			return _array.GetLongLength(dimension);

		}
		[DispId( 28 )]
		public int GetLowerBound ( int dimension ) {

			return _array.GetLowerBound(dimension);

		}
		[DispId( 29 )]
		public int GetUpperBound ( int dimension ) {

			return _array.GetUpperBound(dimension);

		}
		/// <summary>
		/// Array.GetValue returns a boxed element; it is unboxed to
		/// System.ComponentModel.SortDescription and then cast to the VallaRel SortDescription.
		/// </summary>
		[DispId( 30 )]
		public SortDescription GetValue ( int index ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue(index);

		}
		[DispId( 31 )]
		public SortDescription GetValue ( long index ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue(index);

		}
		[DispId( 32 )]
		public SortDescription GetValue ( VallaRel.Int32Array indices ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue((int[])indices);

		}
		[DispId( 33 )]
		public SortDescription GetValue ( VallaRel.Int64Array indices ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue((long[])indices);

		}
		[DispId( 34 )]
		public SortDescription GetValue ( int index1, int index2 ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue(index1, index2);

		}
		[DispId( 35 )]
		public SortDescription GetValue ( long index1, long index2 ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue(index1, index2);

		}
		[DispId( 36 )]
		public SortDescription GetValue ( int index1, int index2, int index3 ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue(index1, index2, index3);

		}
		[DispId( 37 )]
		public SortDescription GetValue ( long index1, long index2, long index3 ) {

			return (SortDescription)(System.ComponentModel.SortDescription) _array.GetValue(index1, index2, index3);

		}
		[DispId( 38 )]
		public int IndexOf ( SortDescription value ) {

			return System.Array.IndexOf(_array, (System.ComponentModel.SortDescription)value);

		}
		/// <summary>
		/// Searches from startIndex to the end; returns -1 when no element equals value.
		/// </summary>
		[DispId( 39 )]
		public int IndexOf ( SortDescription value, int startIndex ) {

			return System.Array.IndexOf(_array, (System.ComponentModel.SortDescription)value, startIndex);

		}
		/// <summary>
		/// Searches startIndex..startIndex+count-1; startIndex 1 with count 2 compares only
		/// elements 1 and 2.
		/// </summary>
		[DispId( 40 )]
		public int IndexOf ( SortDescription value, int startIndex, int count ) {

			return System.Array.IndexOf(_array, (System.ComponentModel.SortDescription)value, startIndex, count);

		}
		[DispId( 41 )]
		public void  Initialize ( ) {

			_array.Initialize();
			
		}
		[DispId( 42 )]
		public int LastIndexOf ( SortDescription value ) {

			return System.Array.LastIndexOf(_array, (System.ComponentModel.SortDescription)value);

		}
		/// <summary>
		/// Searches backward from startIndex toward index 0, so LastIndexOf(v, 4) checks 4, 3, 2,
		/// 1, 0 in that order.
		/// </summary>
		[DispId( 43 )]
		public int LastIndexOf ( SortDescription value, int startIndex ) {

			return System.Array.LastIndexOf(_array, (System.ComponentModel.SortDescription)value, startIndex);

		}
		/// <summary>
		/// Searches backward over count elements ending at startIndex, so startIndex 5 with count 3
		/// covers 5, 4 and 3.
		/// </summary>
		[DispId( 44 )]
		public int LastIndexOf ( SortDescription value, int startIndex, int count ) {

			return System.Array.LastIndexOf(_array, (System.ComponentModel.SortDescription)value, startIndex, count);

		}
		/// <summary>
		/// Reverses in place, so every holder of the shared array sees the new order.
		/// </summary>
		[DispId( 45 )]
		public void Reverse (  ) {

			System.Array.Reverse(_array);
			
		}
		[DispId( 46 )]
		public void Reverse ( int index, int length ) {

			System.Array.Reverse(_array, index, length);
			
		}
		/// <summary>
		/// Value comes first and index second, matching Array.SetValue; the value is converted to
		/// the System.ComponentModel type and boxed before it is stored.
		/// </summary>
		[DispId( 47 )]
		public void  SetValue ( SortDescription value, int index ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, index);
			
		}
		[DispId( 48 )]
		public void  SetValue ( SortDescription value, long index ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, index);
			
		}
		[DispId( 49 )]
		public void  SetValue ( SortDescription value, VallaRel.Int32Array indices ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, (int[])indices);
			
		}
		[DispId( 50 )]
		public void  SetValue ( SortDescription value, VallaRel.Int64Array indices ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, (long[])indices);
			
		}
		[DispId( 51 )]
		public void  SetValue ( SortDescription value, int index1, int index2 ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, index1, index2);
			
		}
		[DispId( 52 )]
		public void  SetValue ( SortDescription value, long index1, long index2 ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, index1, index2);
			
		}
		[DispId( 53 )]
		public void  SetValue ( SortDescription value, int index1, int index2, int index3 ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, index1, index2, index3);
			
		}
		[DispId( 54 )]
		public void  SetValue ( SortDescription value, long index1, long index2, long index3 ) {

			_array.SetValue((object)(System.ComponentModel.SortDescription)value, index1, index2, index3);
			
		}
		/// <summary>
		/// Sorts _array in place using the elements' default comparison.
		/// </summary>
		[DispId( 55 )]
		public void Sort (  ) {

			System.Array.Sort(_array);
			
		}
		/// <summary>
		/// Sorts items by the matching entries of keys; both arrays come from the caller and _array
		/// is not involved.
		/// </summary>
		[DispId( 56 )]
		public void Sort ( Array keys, Array items ) {

			System.Array.Sort((System.Array)keys, (System.Array)items);
			
		}
		[DispId( 57 )]
		public void Sort ( VallaRel.Collections.IComparer comparer ) {

			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
			
		}

  		[DispId( 58 )]
  		public void Sort ( Array keys, Array items, VallaRel.Collections.IComparer comparer ) {

  			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);

  		}
  		/// <summary>
  		/// Sorts only elements index..index+length-1, leaving the rest where they are.
  		/// </summary>
  		[DispId( 59 )]
  		public void Sort ( int index, int length ) {

  			System.Array.Sort(_array, index, length);

  		}
  		[DispId( 60 )]
  		public void Sort ( Array keys, Array items, int index, int length ) {

  			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);

  		}
  		[DispId( 61 )]
  		public void Sort ( int index, int length, VallaRel.Collections.IComparer comparer ) {

  			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);

  		}
  		[DispId( 62 )]
  		public void Sort ( Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer ) {

  			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);

  		}

  		/// <summary>
  		/// Hides object.GetType and reports the backing array's type rather than the wrapper's;
  		/// GetWrappedType gives the wrapper's own type.
  		/// </summary>
  		[DispId( 63 )]
  		public new Type GetType (  ) {

  			return (Type)_array.GetType();

  		}
  		/// <summary>
  		/// Returns the backing array by reference, as the implicit conversion to SortDescription[]
  		/// does.
  		/// </summary>
  		[DispId( 64 )]
  		public object Unwrap (  ) {

  			return _array;

  		}
  		[DispId( 65 )]
  		public IntPtr AsPointer (  ) { 
            return ClrUtils.AsPointer(_array);
          }
  		[DispId( 66 )]
  		public ClrObject AsClrObject (  ) { 
            return ClrUtils.AsClrObject(_array);
          }
  		[DispId( 67 )]
  		public Array AsArray (  ) { 
            return (Array)(System.Array)_array;
            }
  		/// <summary>
  		/// Array.Resize allocates a new array, copies the kept elements into it and stores it in
  		/// _array, so arrays taken earlier through Unwrap or the implicit conversion keep the old
  		/// contents and stop following this wrapper. Growing from 3 to 5 appends two default
  		/// elements; shrinking to 2 drops the last one.
  		/// </summary>
  		[DispId( 68 )]
  		public void Resize ( int newSize ) {

  			System.Array.Resize(ref _array, newSize);

  		}
  		/// <summary>
  		/// base.GetType is object.GetType, giving the runtime type of this wrapper rather than of
  		/// _array.
  		/// </summary>
  		[DispId( 69 )]
  		public Type GetWrappedType (  ) {

  			return (Type)base.GetType();

  		}

  		/// <summary>
  		/// Array.AsReadOnly gives a read-only view over _array, which is then wrapped through
  		/// ClrUtils.Wrap.
  		/// </summary>
  		[DispId( 70 )]
  		public GenericReadOnlyCollection AsReadOnly (  ) { 
            return ClrUtils.Wrap<GenericReadOnlyCollection>( System.Array.AsReadOnly( _array ) );
          }
  		/// <summary>
  		/// The lambda unwraps match through ClrUtils.UnwrapObject for every element it tests and
  		/// casts it to Predicate of SortDescription, so a match that does not unwrap to that
  		/// delegate type throws InvalidCastException on the first element; on an empty array match
  		/// is never unwrapped and the result is false.
  		/// </summary>
  		[DispId( 71 )]
  		public bool  Exists ( GenericPredicate match ) {

  			return System.Array.Exists(_array, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		/// <summary>
  		/// Returns the first matching element, or default SortDescription when none match.
  		/// </summary>
  		[DispId( 72 )]
  		public SortDescription  Find ( GenericPredicate match ) {

  			return (SortDescription)System.Array.Find(_array, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		/// <summary>
  		/// Array.FindAll builds a new array of the matches, which the implicit conversion then
  		/// wraps, so the result does not share storage with this wrapper.
  		/// </summary>
  		[DispId( 73 )]
  		public VallaRel.ComponentModel.SortDescriptionArray  FindAll ( GenericPredicate match ) {

  			return (VallaRel.ComponentModel.SortDescriptionArray)System.Array.FindAll(_array, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		/// <summary>
  		/// Returns -1 when no element matches.
  		/// </summary>
  		[DispId( 74 )]
  		public int FindIndex ( GenericPredicate match ) {

  			return System.Array.FindIndex(_array, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		[DispId( 75 )]
  		public int FindIndex ( int startIndex, GenericPredicate match ) {

  			return System.Array.FindIndex(_array, startIndex, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		[DispId( 76 )]
  		public int FindIndex ( int startIndex, int count, GenericPredicate match ) {

  			return System.Array.FindIndex(_array, startIndex, count, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		/// <summary>
  		/// Scans from the end; returns default SortDescription when nothing matches.
  		/// </summary>
  		[DispId( 77 )]
  		public SortDescription  FindLast ( GenericPredicate match ) {

  			return (SortDescription)System.Array.FindLast(_array, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		[DispId( 78 )]
  		public int FindLastIndex ( GenericPredicate match ) {

  			return System.Array.FindLastIndex(_array, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		[DispId( 79 )]
  		public int FindLastIndex ( int startIndex, GenericPredicate match ) {

  			return System.Array.FindLastIndex(_array, startIndex, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		[DispId( 80 )]
  		public int FindLastIndex ( int startIndex, int count, GenericPredicate match ) {

  			return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
  		/// <summary>
  		/// The action is unwrapped and cast to Action of SortDescription once per element, in index
  		/// order.
  		/// </summary>
  		[DispId( 81 )]
  		public void ForEach ( GenericAction action ) {

  			System.Array.ForEach(_array, (a) => { ((System.Action<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(action)).Invoke(a);  } );

  		}
  		/// <summary>
  		/// An empty array returns true without ever invoking match.
  		/// </summary>
  		[DispId( 82 )]
  		public bool  TrueForAll ( GenericPredicate match ) {

  			return System.Array.TrueForAll(_array, (a) => { return ( (System.Predicate<System.ComponentModel.SortDescription>)ClrUtils.UnwrapObject(match)).Invoke(a);  } );

  		}
	}

}
