/*
 * Wraps a framework array of time zone adjustment rules behind members tagged with fixed dispatch
 * ids, so callers that reach the class through IClrObject or late binding can read, search, copy,
 * sort and resize it. Every member forwards to System.Array or to the array held in _array. On the
 * way in it converts wrapper arguments such as rules, comparers, predicates and index arrays to
 * framework objects, and on the way out it converts results back to wrappers. Implicit operators
 * convert between this class, plain rule arrays and ClrObject. Several of these paths share one
 * underlying array rather than copying it, so writes through one holder show in the others until
 * Resize replaces the array.
 */
namespace VallaRel
{
    using System;
    using Common;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.Collections;

    public class AdjustmentRuleArray  : IClrObject
    {
        /// <summary>
        /// The only state of the class. It can be null when a constructor is handed null, and
        /// members that use it then throw.
        /// </summary>
        private System.TimeZoneInfo.AdjustmentRule[] _array;
        
        /// <summary>
        /// The cast throws InvalidCastException when the argument is an array of another element
        /// type. A null argument passes the cast and leaves _array null.
        /// </summary>
        public AdjustmentRuleArray( System.Array array )
        {
            _array = ( System.TimeZoneInfo.AdjustmentRule[] )array;
        }
        
        /// <summary>
        /// Stores the caller's array itself, so later writes through either reference are seen by
        /// both.
        /// </summary>
        public AdjustmentRuleArray( System.TimeZoneInfo.AdjustmentRule[] array )
        {
            _array = array;
        }
        
        /// <summary>
        /// Every slot starts as null. Zero gives an empty array, and a negative Capacity throws
        /// OverflowException at allocation.
        /// </summary>
        public AdjustmentRuleArray( int Capacity )
        {
            _array = new System.TimeZoneInfo.AdjustmentRule[Capacity];
        }
        
        /// <summary>
        /// Picks one of three sources. Another wrapper of this class has its array shared rather
        /// than copied. An array value is unwrapped through ClrUtils and cast to a rule array. Any
        /// other value is taken as a single rule and placed in a new one-element array, so Length
        /// becomes 1.
        /// </summary>
        public AdjustmentRuleArray( ClrObject array )
        {
            if( array.Unwrap() is AdjustmentRuleArray )
                _array = ( array.Unwrap() as AdjustmentRuleArray )._array;
            else if( array.IsArray )
                _array = ( System.TimeZoneInfo.AdjustmentRule[] )ClrUtils.UnWrapArray( array );
            else 
                _array = new System.TimeZoneInfo.AdjustmentRule[]{ ( System.TimeZoneInfo.AdjustmentRule )array.Unwrap() };
        }

        ~AdjustmentRuleArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null; otherwise the new wrapper shares
        /// the given array.
        /// </summary>
        public static implicit operator AdjustmentRuleArray( System.TimeZoneInfo.AdjustmentRule[] array )
        {
            if( array == null ) return null;
            return new AdjustmentRuleArray( array );
        }

        /// <summary>
        /// Hands back the wrapped array itself, not a copy.
        /// </summary>
        public static implicit operator System.TimeZoneInfo.AdjustmentRule[]( AdjustmentRuleArray array )
        {
            if( array == null ) return null;
            return ( System.TimeZoneInfo.AdjustmentRule[] )array._array;
        }

        /// <summary>
        /// Goes through the three-way ClrObject constructor above.
        /// </summary>
        public static implicit operator AdjustmentRuleArray( ClrObject array )
        {
            if( array == null ) return null;
            return new AdjustmentRuleArray( array );
        }

        /// <summary>
        /// Wraps this wrapper object, whereas AsClrObject converts the inner array instead.
        /// </summary>
        public static implicit operator ClrObject( AdjustmentRuleArray array )
        {
            if( array == null ) return null;
            return new ClrObject( array );
        }
        
        /// <summary>
        /// The DispId values run from 0 to 82 in declaration order and are what dispatch callers
        /// bind to, so changing or reusing a number sends such callers to a different member.
        /// </summary>
        [DispId( 0 )]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId( 1 )]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId( 2 )]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId( 3 )]
        public int Length { get { return _array.Length; } }
        [DispId( 4 )]
        public long LongLength { get { return _array.Length; } }
        [DispId( 5 )]
        public int Rank { get { return _array.Rank; } }
        [DispId( 6 )]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Returns the same lock object as SyncRoot, converted to a ClrObject.
        /// </summary>
        [DispId( 7 )]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        
        [DispId( 8 )]
        public TimeZoneInfo_AdjustmentRule this[ int Index ]
        {
            get { return GetValue( Index ); }
            set { SetValue( value, Index ); }
        }
        
        [DispId( 9 )]
        public int BinarySearch( TimeZoneInfo_AdjustmentRule value )
        {
            return System.Array.BinarySearch( _array, ( System.TimeZoneInfo.AdjustmentRule )value );
        }
        
        [DispId( 10 )]
        public int BinarySearch( TimeZoneInfo_AdjustmentRule value, IComparer comparer )
        {
            // A null comparer stays null so the library falls back to its default comparison;
            // otherwise the wrapped comparer's underlying object is passed.
            return System.Array.BinarySearch( ( System.Array )_array, ( object )( System.TimeZoneInfo.AdjustmentRule )value, comparer == null ? null : comparer.AsObject );
        }
        
        [DispId( 11 )]
        public int BinarySearch( int index, int length, TimeZoneInfo_AdjustmentRule value )
        {
            // Searches only indices index through index + length - 1, e.g. index 2 and length 3
            // cover 2, 3 and 4. A miss's complement is still an index into the whole array.
            return System.Array.BinarySearch( _array, index, length, ( System.TimeZoneInfo.AdjustmentRule )value );
        }
        
        [DispId( 12 )]
        public int BinarySearch( int index, int length, TimeZoneInfo_AdjustmentRule value, IComparer comparer )
        {
            return System.Array.BinarySearch( ( System.Array )_array, index, length, ( object )( System.TimeZoneInfo.AdjustmentRule )value, comparer == null ? null : comparer.AsObject );
        }
        
        [DispId( 13 )]
        public void Clear( int index, int length )
        {
            // Sets the length elements starting at index back to null; the array keeps its size.
            System.Array.Clear( _array, index, length );
        }
        
        [DispId( 14 )]
        public AdjustmentRuleArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new AdjustmentRuleArray((System.TimeZoneInfo.AdjustmentRule[])_array?.Clone());
        }
        
        [DispId( 15 )]
        public void ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
        {
            // Unlike Copy, the library guarantees that if this copy fails the destination is left
            // unchanged.
            System.Array.ConstrainedCopy( _array, sourceIndex, ( System.Array )destinationArray, destinationIndex, length );
        }
        
        [DispId( 16 )]
        public void Copy( Array destinationArray, int length )
        {
            // Copies the first length elements into the destination, starting from index 0 on both
            // sides.
            System.Array.Copy( _array, ( System.Array )destinationArray, length );
        }
        
        [DispId( 17 )]
        public void Copy( Array destinationArray, long length )
        {
            System.Array.Copy( _array, ( System.Array )destinationArray, length );
        }
        
        [DispId( 18 )]
        public void Copy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
        {
            // Copies length elements from sourceIndex into the destination starting at
            // destinationIndex, e.g. 1, 0, 2 copies elements 1 and 2 into slots 0 and 1.
            System.Array.Copy( _array, sourceIndex, ( System.Array )destinationArray, destinationIndex, length );
        }
        
        [DispId( 19 )]
        public void Copy( long sourceIndex, Array destinationArray, long destinationIndex, long length )
        {
            System.Array.Copy( _array, sourceIndex, ( System.Array )destinationArray, destinationIndex, length );
        }
        
        [DispId( 20 )]
        public void CopyTo( Array array, int index )
        {
            // Copies the whole array into array beginning at index, so the destination needs at
            // least index + Length slots.
            _array.CopyTo( ( System.Array )array, index );
        }
        
        [DispId( 21 )]
        public void CopyTo( Array array, long index )
        {
            _array.CopyTo( ( System.Array )array, index );
        }
        
        [DispId( 22 )]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Each call creates a fresh enumerator positioned before the first element.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        
        [DispId( 23 )]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        
        [DispId( 24 )]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }
        
        [DispId( 25 )]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }
        
        [DispId( 26 )]
        public int GetLength( int dimension )
        {
            // Since _array is declared one-dimensional, only dimension 0 is valid and returns
            // Length; any other dimension throws IndexOutOfRangeException.
            return _array.GetLength( dimension );
        }
        
        [DispId( 27 )]
        public long GetLongLength( int dimension )
        {
            return _array.GetLongLength( dimension );
        }
        
        [DispId( 28 )]
        public int GetLowerBound( int dimension )
        {
            // Returns 0 for dimension 0, since a single-dimension rule array always starts at
            // index 0.
            return _array.GetLowerBound( dimension );
        }
        
        [DispId( 29 )]
        public int GetUpperBound( int dimension )
        {
            // Returns Length - 1, so a three-element array gives 2 and an empty one gives -1.
            return _array.GetUpperBound( dimension );
        }
        
        [DispId( 30 )]
        public TimeZoneInfo_AdjustmentRule GetValue( int index )
        {
            // Reads the element as an object, casts it to the framework rule type and converts it
            // to the wrapper type. An out-of-range index throws IndexOutOfRangeException.
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( index );
        }
        
        [DispId( 31 )]
        public TimeZoneInfo_AdjustmentRule GetValue( long index )
        {
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( index );
        }
        
        [DispId( 32 )]
        public TimeZoneInfo_AdjustmentRule GetValue( Int32Array indices )
        {
            // The indices wrapper is converted to a plain int array that supplies one index per
            // dimension.
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( ( int[] )indices );
        }
        
        [DispId( 33 )]
        public TimeZoneInfo_AdjustmentRule GetValue( Int64Array indices )
        {
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( ( long[] )indices );
        }
        
        [DispId( 34 )]
        public TimeZoneInfo_AdjustmentRule GetValue( int index1, int index2 )
        {
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( index1, index2 );
        }
        
        [DispId( 35 )]
        public TimeZoneInfo_AdjustmentRule GetValue( long index1, long index2 )
        {
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( index1, index2 );
        }
        
        [DispId( 36 )]
        public TimeZoneInfo_AdjustmentRule GetValue( int index1, int index2, int index3 )
        {
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( index1, index2, index3 );
        }
        
        [DispId( 37 )]
        public TimeZoneInfo_AdjustmentRule GetValue( long index1, long index2, long index3 )
        {
            return ( TimeZoneInfo_AdjustmentRule )( System.TimeZoneInfo.AdjustmentRule )_array.GetValue( index1, index2, index3 );
        }
        
        [DispId( 38 )]
        public int IndexOf( TimeZoneInfo_AdjustmentRule value )
        {
            // Matches by the rule type's equality and returns the first matching index, or -1 when
            // no element matches.
            return System.Array.IndexOf( _array, ( System.TimeZoneInfo.AdjustmentRule )value );
        }
        
        [DispId( 39 )]
        public int IndexOf( TimeZoneInfo_AdjustmentRule value, int startIndex )
        {
            // Scans forward from startIndex to the end of the array.
            return System.Array.IndexOf( _array, ( System.TimeZoneInfo.AdjustmentRule )value, startIndex );
        }
        
        [DispId( 40 )]
        public int IndexOf( TimeZoneInfo_AdjustmentRule value, int startIndex, int count )
        {
            // Scans count elements forward from startIndex, e.g. 4 and 3 cover indices 4, 5 and 6.
            return System.Array.IndexOf( _array, ( System.TimeZoneInfo.AdjustmentRule )value, startIndex, count );
        }
        
        [DispId( 41 )]
        public void Initialize()
        {
            _array.Initialize();
        }
        
        [DispId( 42 )]
        public int LastIndexOf( TimeZoneInfo_AdjustmentRule value )
        {
            // Returns the highest matching index, or -1 when none matches.
            return System.Array.LastIndexOf( _array, ( System.TimeZoneInfo.AdjustmentRule )value );
        }
        
        [DispId( 43 )]
        public int LastIndexOf( TimeZoneInfo_AdjustmentRule value, int startIndex )
        {
            // Scans backward from startIndex down to index 0.
            return System.Array.LastIndexOf( _array, ( System.TimeZoneInfo.AdjustmentRule )value, startIndex );
        }
        
        [DispId( 44 )]
        public int LastIndexOf( TimeZoneInfo_AdjustmentRule value, int startIndex, int count )
        {
            // Scans backward over count elements ending at startIndex, e.g. startIndex 5 and count
            // 3 cover indices 5, 4 and 3.
            return System.Array.LastIndexOf( _array, ( System.TimeZoneInfo.AdjustmentRule )value, startIndex, count );
        }
        
        [DispId( 45 )]
        public void Reverse()
        {
            System.Array.Reverse( _array );
        }
        
        [DispId( 46 )]
        public void Reverse( int index, int length )
        {
            // Reverses only the given range in place, e.g. index 1 and length 3 turn a, b, c, d, e
            // into a, d, c, b, e.
            System.Array.Reverse( _array, index, length );
        }
        
        [DispId( 47 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, int index )
        {
            // Writes the converted rule into the live array, so any other holder of the same array
            // sees it.
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, index );
        }
        
        [DispId( 48 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, long index )
        {
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, index );
        }
        
        [DispId( 49 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, Int32Array indices )
        {
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, ( int[] )indices );
        }
        
        [DispId( 50 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, Int64Array indices )
        {
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, ( long[] )indices );
        }
        
        [DispId( 51 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, int index1, int index2 )
        {
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, index1, index2 );
        }
        
        [DispId( 52 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, long index1, long index2 )
        {
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, index1, index2 );
        }
        
        [DispId( 53 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, int index1, int index2, int index3 )
        {
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, index1, index2, index3 );
        }
        
        [DispId( 54 )]
        public void SetValue( TimeZoneInfo_AdjustmentRule value, long index1, long index2, long index3 )
        {
            _array.SetValue( ( System.TimeZoneInfo.AdjustmentRule )value, index1, index2, index3 );
        }
        
        [DispId( 55 )]
        public void Sort()
        {
            // Sorts in place with the default comparer, which reorders the shared array for every
            // holder.
            System.Array.Sort( _array );
        }
        
        [DispId( 56 )]
        public void Sort( Array keys, Array items )
        {
            // Sorts the two given arrays and leaves _array untouched. Items is rearranged to
            // follow keys, e.g. keys 3, 1, 2 with items x, y, z become 1, 2, 3 with y, z, x.
            System.Array.Sort( ( System.Array )keys, ( System.Array )items );
        }
        
        [DispId( 57 )]
        public void Sort( IComparer comparer )
        {
            System.Array.Sort( ( System.Array )_array, comparer == null ? null : comparer.AsObject );
        }
        
        [DispId( 58 )]
        public void Sort( Array keys, Array items, IComparer comparer )
        {
            System.Array.Sort( ( System.Array )keys, ( System.Array )items, comparer == null ? null : comparer.AsObject );
        }
        
        [DispId( 59 )]
        public void Sort( int index, int length )
        {
            // Sorts only elements index through index + length - 1 and leaves the rest in place.
            System.Array.Sort( _array, index, length );
        }
        
        [DispId( 60 )]
        public void Sort( Array keys, Array items, int index, int length )
        {
            System.Array.Sort( ( System.Array )keys, ( System.Array )items, index, length );
        }
        
        [DispId( 61 )]
        public void Sort( int index, int length, IComparer comparer )
        {
            System.Array.Sort( ( System.Array )_array, index, length, comparer == null ? null : comparer.AsObject );
        }
        
        [DispId( 62 )]
        public void Sort( Array keys, Array items, int index, int length, IComparer comparer )
        {
            System.Array.Sort( ( System.Array )keys, ( System.Array )items, index, length, comparer == null ? null : comparer.AsObject );
        }
        
        [DispId( 63 )]
        public Type GetType()
        {
            // Reports the type of the inner rule array, converted to Type; GetWrappedType below
            // gives the wrapper's own type instead.
            return ( Type )_array.GetType();
        }
        
        [DispId( 64 )]
        public object Unwrap()
        {
            // Returns the live array, not a copy, so changes made through it show here until
            // Resize swaps the array.
            return _array;
        }
        
        [DispId( 65 )]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }
        
        [DispId( 66 )]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        
        [DispId( 67 )]
        public Array AsArray()
        {
            return ( Array )( System.Array )_array;
        }
        
        [DispId( 68 )]
        public void Resize( int newSize )
        {
            // When newSize differs from Length, Array.Resize allocates a new array, copies the
            // overlapping elements and stores it back into _array. A length 3 array resized to 5
            // gains two null slots, and resized to 2 it loses its last element. Holders of the old
            // array from Unwrap, an implicit conversion, AsReadOnly or a wrapper sharing it keep
            // the old array. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.TimeZoneInfo.AdjustmentRule>( ref _array, newSize );
        }
        
        [DispId( 69 )]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper object, while GetType above
            // reports the inner array's type.
            return ( Type )base.GetType();
        }
        
        [DispId( 70 )]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array without copying. Later element writes
            // show through it, but after Resize it still shows the old array.
            return System.Array.AsReadOnly<System.TimeZoneInfo.AdjustmentRule>( _array ).Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        
        [DispId( 71 )]
        public bool Exists( GenericPredicate match )
        {
            // match is unwrapped and cast to a rule predicate inside the lambda, once per element
            // tested. A wrong delegate type therefore throws InvalidCastException only when the
            // first element is tested. On an empty array it never throws, and Exists returns
            // false.
            return System.Array.Exists<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 72 )]
        public TimeZoneInfo_AdjustmentRule Find( GenericPredicate match )
        {
            // The library returns null when no rule is accepted, and that result is then converted
            // to the wrapper type.
            return ( TimeZoneInfo_AdjustmentRule )System.Array.Find<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 73 )]
        public AdjustmentRuleArray FindAll( GenericPredicate match )
        {
            // Collects the matches into a new array, which the implicit operator wraps in a new
            // instance that does not share storage with this one. No match gives an empty array.
            return System.Array.FindAll<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 74 )]
        public int FindIndex( GenericPredicate match )
        {
            // Returns the first accepted index, or -1.
            return System.Array.FindIndex<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 75 )]
        public int FindIndex( int startIndex, GenericPredicate match )
        {
            // Tests from startIndex to the end of the array.
            return System.Array.FindIndex<System.TimeZoneInfo.AdjustmentRule>( _array, startIndex, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }

        [DispId( 76 )]
        public int FindIndex( int startIndex, int count, GenericPredicate match )
        {
            // Tests count elements from startIndex, e.g. 2 and 3 test indices 2, 3 and 4.
            return System.Array.FindIndex<System.TimeZoneInfo.AdjustmentRule>( _array, startIndex, count, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 77 )]
        public TimeZoneInfo_AdjustmentRule FindLast( GenericPredicate match )
        {
            // Tests from the end backward and returns the last accepted rule, converted to the
            // wrapper type; the library yields null when none is accepted.
            return ( TimeZoneInfo_AdjustmentRule )System.Array.FindLast<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }

        [DispId( 78 )]
        public int FindLastIndex( GenericPredicate match )
        {
            // Returns the highest accepted index, or -1.
            return System.Array.FindLastIndex<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 79 )]
        public int FindLastIndex( int startIndex, GenericPredicate match )
        {
            // Tests backward from startIndex down to index 0.
            return System.Array.FindLastIndex<System.TimeZoneInfo.AdjustmentRule>( _array, startIndex, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 80 )]
        public int FindLastIndex( int startIndex, int count, GenericPredicate match )
        {
            // Tests count elements backward ending at startIndex, e.g. 6 and 2 test indices 6 and
            // 5.
            return System.Array.FindLastIndex<System.TimeZoneInfo.AdjustmentRule>( _array, startIndex, count, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
        
        [DispId( 81 )]
        public void ForEach( GenericAction action )
        {
            // Runs the action on every element in index order, unwrapping and casting action anew
            // for each element.
            System.Array.ForEach<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Action<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( action ) )( a ) );
        }
        
        [DispId( 82 )]
        public bool TrueForAll( GenericPredicate match )
        {
            // Returns true for an empty array, since no element can fail; otherwise it stops at
            // the first rule the predicate rejects.
            return System.Array.TrueForAll<System.TimeZoneInfo.AdjustmentRule>( _array, a => ( ( Predicate<System.TimeZoneInfo.AdjustmentRule> )ClrUtils.UnwrapObject( match ) )( a ) );
        }
    }
}
