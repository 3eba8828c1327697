/*
 * Wraps a one-dimensional array of WPF DocumentReference objects in a class whose members carry
 * DispId numbers, so late-bound callers can work with the array through the VallaRel wrapper
 * types. Most members forward to the single backing field, usually through a System.Array static
 * method, casting each DocumentReference wrapper value to the WPF element type on the way in and
 * back on the way out. Predicates, actions and comparers arrive as wrapper objects and are
 * unwrapped to real delegates or a System.Collections.IComparer before the call. The constructors
 * and implicit conversions decide whether the backing array is shared with other holders or newly
 * created, and Resize is the one member that replaces it, which detaches earlier sharers and
 * views. The DispId numbers run in sequence from 0 to 82; callers bind to these numbers, so
 * renumbering an existing member changes which member they reach.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Windows.Documents
{
    /// <summary>
    /// BeldaTec DocumentReferenceArray class
    /// </summary>
    public class DocumentReferenceArray : IClrObject
    {
        #region IClrObject implementation

        /// <summary>
        /// The backing array that every instance member reads or writes. It is null only when a
        /// constructor receives null; Clone and Resize cope with that, while most other members use
        /// the field directly and so fail with an exception.
        /// </summary>
        private System.Windows.Documents.DocumentReference[] _array;

        public DocumentReferenceArray( System.Array array )
        {
            // The cast throws InvalidCastException unless the runtime array is exactly a
            // DocumentReference array; a null array is stored as null.
            this._array = (System.Windows.Documents.DocumentReference[])array;
        }

        /// <summary>
        /// Stores the caller's array reference without copying, so later writes by the caller show
        /// up through this wrapper and the reverse; the implicit conversion from a
        /// DocumentReference array ends here.
        /// </summary>
        public DocumentReferenceArray( System.Windows.Documents.DocumentReference[] array )
        {
            this._array = array;
        }

        public DocumentReferenceArray( int Capacity )
        {
            // A negative Capacity throws; every slot starts out null.
            this._array = new System.Windows.Documents.DocumentReference[Capacity];
        }

        public DocumentReferenceArray( ClrObject array )
        {
            // When the ClrObject already holds a DocumentReferenceArray, its backing array is
            // shared rather than copied, so writes through either wrapper are seen by both.
            if ( array.Unwrap() is DocumentReferenceArray )
            {
                // Reads the other wrapper's private field directly, which is allowed because both
                // are the same class; example: a ClrObject whose Unwrap yields wrapper A produces
                // wrapper B that shares A's array.
                this._array = ( array.Unwrap() as DocumentReferenceArray )._array;
            }
            else if ( array.IsArray )
            {
                // The cast succeeds only when the unwrapped array's runtime type can be treated as
                // a DocumentReference array; any other element type throws InvalidCastException
                // here.
                this._array = (System.Windows.Documents.DocumentReference[])ClrUtils.UnWrapArray( array );
            }
            else
            {
                // Any non-array value is boxed into a one-element array, so a single reference can
                // be passed where an array is expected.
                this._array = new System.Windows.Documents.DocumentReference[1] { (System.Windows.Documents.DocumentReference)array.Unwrap() };
            }
        }

        ~DocumentReferenceArray()
        {
            // Clearing the field in the finalizer does not free the array early; other holders of
            // the same array keep it alive.
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper around null, so a round
        /// trip through both array conversions keeps null as null.
        /// </summary>
        public static implicit operator DocumentReferenceArray( System.Windows.Documents.DocumentReference[] array )
        {
            if ( array == null )
                return null;
            return new DocumentReferenceArray( array );
        }

        public static implicit operator System.Windows.Documents.DocumentReference[]( DocumentReferenceArray array )
        {
            if ( array == null )
                return null;
            // Returns the backing array itself, so callers can change this wrapper's contents
            // directly.
            return array._array;
        }

        /// <summary>
        /// Null is mapped to null before the constructor runs, because that constructor calls
        /// Unwrap and IsArray on its argument without a check.
        /// </summary>
        public static implicit operator DocumentReferenceArray( ClrObject array )
        {
            if ( array == null )
                return null;
            return new DocumentReferenceArray( array );
        }

        /// <summary>
        /// Wraps this wrapper object itself rather than its backing array, which is the difference
        /// from AsClrObject.
        /// </summary>
        public static implicit operator ClrObject( DocumentReferenceArray array )
        {
            if ( array == null )
                return null;
            return new ClrObject( array );
        }

        //------------------------------------------------------
        //  Implementation of System.Array
        //------------------------------------------------------

        #region Implementation of System.Array

        [DispId (0)]
        public bool IsFixedSize 
        {
            get
            {
                // An array always reports a fixed size, so this is true whenever the backing array
                // is set.
                return this._array.IsFixedSize;
            }
        }

        [DispId (1)]
        public bool IsReadOnly
        {
            get
            {
                // A plain array never reports read-only, so this is false; AsReadOnly gives a
                // read-only view instead.
                return this._array.IsReadOnly;
            }
        }

        [DispId (2)]
        public bool IsSynchronized
        {
            get
            {
                // Arrays report false here, so callers sharing the array across threads must lock
                // on SyncRoot themselves.
                return this._array.IsSynchronized;
            }
        }

        [DispId (3)]
        public int Length
        {
            get
            {
                // Counts null slots too; a wrapper made with Capacity 4 reports 4 before anything
                // is stored.
                return this._array.Length;
            }
        }

        [DispId (4)]
        public long LongLength
        {
            get
            {
                // Length is returned widened to long; it is always the same value as Length for
                // this one-dimensional array.
                return this._array.Length;
            }
        }

        [DispId (5)]
        public int Rank
        {
            get
            {
                // The backing array is one-dimensional, so this is 1.
                return this._array.Rank;
            }
        }

        [DispId( 6 )]
        public object SyncRoot
        {
            get
            {
                // For an array SyncRoot is the array object itself, so two wrappers that share one
                // array also share one lock object.
                return this._array.SyncRoot;
            }
        }

        [DispId( 7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object as SyncRoot, passed through ClrUtils.AsClrObject for
                // callers that take ClrObject values.
                return ClrUtils.AsClrObject( this._array.SyncRoot );
            }
        }

        /// <summary>
        /// Reads and writes use the DocumentReference wrapper type while the slots hold the WPF
        /// type; the casts inside GetValue and SetValue convert between them.
        /// </summary>
        [DispId(8)]
        public DocumentReference this[int Index]
        {
            get
            {
                // Indexing goes through GetValue and SetValue, so out-of-range indices throw
                // IndexOutOfRangeException.
                return this.GetValue(Index);
            }
            set
            {
                // The setter passes value before Index, the argument order SetValue uses.
                this.SetValue( value, Index );
            }
        }

        [DispId( 9 )]
        public int BinarySearch( DocumentReference value )
        {
            // Assumes the array is already sorted with the default comparer; otherwise the result
            // is undefined. A negative result is the bitwise complement of the insertion point,
            // e.g. -3 means insert at index 2.
            return System.Array.BinarySearch<System.Windows.Documents.DocumentReference>( this._array, (System.Windows.Documents.DocumentReference)value );
        }

        [DispId(10)]
        public int BinarySearch( DocumentReference value, Collections.IComparer comparer )
        {
            // A null comparer falls back to the default comparison of the elements.
            return System.Array.BinarySearch( this._array, (System.Windows.Documents.DocumentReference)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject );
        }

        /// <summary>
        /// Searches only the range of length elements starting at index, which must be sorted; a
        /// found position is an index into the whole array, not an offset within the range.
        /// Example: index 2, length 3 searches slots 2 to 4, and a match in slot 3 returns 3.
        /// </summary>
        [DispId(11)]
        public int BinarySearch( int index, int length, DocumentReference value )
        {
            return System.Array.BinarySearch<System.Windows.Documents.DocumentReference>( this._array, index, length, (System.Windows.Documents.DocumentReference)value );
        }

        /// <summary>
        /// The comparer's AsObject must be a System.Collections.IComparer or the cast throws
        /// InvalidCastException; this non-generic overload compares the elements as objects.
        /// </summary>
        [DispId(12)]
        public int BinarySearch( int index, int length, DocumentReference value, Collections.IComparer comparer )
        {
            return System.Array.BinarySearch( this._array, index, length, (System.Windows.Documents.DocumentReference)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject );
        }

        [DispId(13)]
        public void Clear( int index, int length )
        {
            // Sets each slot in the range to null without changing Length; index plus length must
            // not pass the end. Example: Clear(1, 2) on four slots nulls slots 1 and 2.
            System.Array.Clear( this._array, index, length );
        }

        [DispId(14)]
        public DocumentReferenceArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DocumentReferenceArray((System.Windows.Documents.DocumentReference[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
        {
            // Either every element is copied or none is; on failure the destination is left
            // unchanged.
            System.Array.ConstrainedCopy( this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length );
        }

        [DispId(16)]
        public void Copy( Array destinationArray, int length )
        {
            // Copies from index 0 of this array; length must not exceed the size of either array.
            System.Array.Copy( this._array, (System.Array)destinationArray, length );
        }

        [DispId(17)]
        public void Copy( Array destinationArray, long length )
        {
            // The long overload still requires length to fit within the int range, or it throws
            // ArgumentOutOfRangeException.
            System.Array.Copy( this._array, (System.Array)destinationArray, length );
        }

        [DispId(18)]
        public void Copy( int sourceIndex, Array destinationArray, int destinationIndex, int length )
        {
            // sourceIndex counts from the start of this array and destinationIndex from the start
            // of the destination; overlapping ranges in one array are copied as if through a
            // temporary buffer.
            System.Array.Copy( this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length );
        }

        [DispId(19)]
        public void Copy( long sourceIndex, Array destinationArray, long destinationIndex, long length )
        {
            // Each long argument must fit within the int range, as in the other long overloads.
            System.Array.Copy( this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length );
        }

        [DispId(20)]
        public void CopyTo( Array array, int index )
        {
            // Copies the whole array into the destination starting at index there, so the
            // destination needs Length free slots from that index on.
            this._array.CopyTo( (System.Array)array, index );
        }

        [DispId(21)]
        public void CopyTo( Array array, long index )
        {
            this._array.CopyTo( (System.Array)array, index );
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array object held at the time of the call, so after a
            // Resize it still yields the old contents.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // This and the two collection views below wrap this same array object, so changes made
            // through them reach this wrapper until a Resize.
            return ClrUtils.Wrap<ICloneable>(this._array);
        }

        [DispId(24)]
        public Collections.IList AsIList()
        {
            // As an IList the array has a fixed size: Add, Insert and Remove throw
            // NotSupportedException, while setting an item by index writes into the shared array.
            return ClrUtils.Wrap<Collections.IList>(this._array);
        }

        [DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<Collections.ICollection>(this._array);
        }

        [DispId(26)]
        public int GetLength( int dimension )
        {
            // Only dimension 0 is valid for this array; any other value throws
            // IndexOutOfRangeException, and dimension 0 gives the same value as Length.
            return this._array.GetLength( dimension );
        }

        [DispId(27)]
        public long GetLongLength( int dimension )
        {
            return this._array.GetLongLength( dimension );
        }

        [DispId(28)]
        public int GetLowerBound( int dimension )
        {
            // Dimension 0 has lower bound 0 for this array.
            return this._array.GetLowerBound( dimension );
        }

        [DispId(29)]
        public int GetUpperBound( int dimension )
        {
            // Gives Length minus 1, so five slots give 4 and an empty array gives -1.
            return this._array.GetUpperBound( dimension );
        }

        [DispId(30)]
        public DocumentReference GetValue( int index )
        {
            // Elements are cast back through the WPF type before being wrapped; a null slot gives
            // a null wrapper.
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( index );
        }

        [DispId(31)]
        public DocumentReference GetValue( long index )
        {
            // The long index must lie within the int range as well as within the array's bounds.
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( index );
        }

        [DispId(32)]
        public DocumentReference GetValue( Int32Array indices )
        {
            // Multi-index overloads exist for the System.Array API, but the backing array is
            // one-dimensional, so only a single index is valid here.
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( (int[])indices );
        }

        [DispId(33)]
        public DocumentReference GetValue( Int64Array indices )
        {
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( (long[])indices );
        }

        /// <summary>
        /// This and the other two- and three-index overloads throw ArgumentException, since the
        /// backing array does not have that many dimensions.
        /// </summary>
        [DispId(34)]
        public DocumentReference GetValue( int index1, int index2 )
        {
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( index1, index2 );
        }

        [DispId(35)]
        public DocumentReference GetValue( long index1, long index2 )
        {
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( index1, index2 );
        }

        [DispId(36)]
        public DocumentReference GetValue( int index1, int index2, int index3 )
        {
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( index1, index2, index3 );
        }

        [DispId(37)]
        public DocumentReference GetValue( long index1, long index2, long index3 )
        {
            return (DocumentReference)( System.Windows.Documents.DocumentReference )this._array.GetValue( index1, index2, index3 );
        }

        [DispId(38)]
        public int IndexOf( DocumentReference value )
        {
            // Compares with the default equality comparer and returns the first matching index, or
            // -1 if none; a null value matches the first null slot.
            return System.Array.IndexOf<System.Windows.Documents.DocumentReference>( this._array, (System.Windows.Documents.DocumentReference)value );
        }

        [DispId(39)]
        public int IndexOf( DocumentReference value, int startIndex )
        {
            // Searches from startIndex through the last slot.
            return System.Array.IndexOf<System.Windows.Documents.DocumentReference>( this._array, (System.Windows.Documents.DocumentReference)value, startIndex );
        }

        [DispId(40)]
        public int IndexOf( DocumentReference value, int startIndex, int count )
        {
            // Searches count slots from startIndex; example: startIndex 2, count 3 checks slots 2,
            // 3 and 4.
            return System.Array.IndexOf<System.Windows.Documents.DocumentReference>( this._array, (System.Windows.Documents.DocumentReference)value, startIndex, count );
        }

        [DispId(41)]
        public void Initialize()
        {
            // Runs default constructors only for value-type elements, so for this reference-type
            // array it leaves the contents untouched.
            this._array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf( DocumentReference value )
        {
            // Returns the highest matching index, or -1 if none.
            return System.Array.LastIndexOf<System.Windows.Documents.DocumentReference>( this._array, (System.Windows.Documents.DocumentReference)value );
        }

        [DispId(43)]
        public int LastIndexOf( DocumentReference value, int startIndex )
        {
            // Searches backward from startIndex down to slot 0.
            return System.Array.LastIndexOf<System.Windows.Documents.DocumentReference>( this._array, (System.Windows.Documents.DocumentReference)value, startIndex );
        }

        [DispId(44)]
        public int LastIndexOf( DocumentReference value, int startIndex, int count )
        {
            // Searches count slots backward ending at startIndex; example: startIndex 4, count 3
            // checks slots 4, 3 and 2.
            return System.Array.LastIndexOf<System.Windows.Documents.DocumentReference>( this._array, (System.Windows.Documents.DocumentReference)value, startIndex, count );
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place in the shared array, so every wrapper sharing it sees the new
            // order.
            System.Array.Reverse( this._array );
        }

        [DispId(46)]
        public void Reverse( int index, int length )
        {
            // Reverses only the range; example: on slots a, b, c, d, Reverse(1, 2) gives a, c, b,
            // d.
            System.Array.Reverse( this._array, index, length );
        }

        [DispId(47)]
        public void SetValue( DocumentReference value, int index )
        {
            // The value is cast to the WPF element type before it is stored; an out-of-range index
            // throws IndexOutOfRangeException and leaves the array unchanged.
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, index );
        }

        [DispId(48)]
        public void SetValue( DocumentReference value, long index )
        {
            // The long index must lie within the int range as well as within the array's bounds.
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, index );
        }

        [DispId(49)]
        public void SetValue( DocumentReference value, Int32Array indices )
        {
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, (int[])indices );
        }

        [DispId(50)]
        public void SetValue( DocumentReference value, Int64Array indices )
        {
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, (long[])indices );
        }

        [DispId(51)]
        public void SetValue( DocumentReference value, int index1, int index2 )
        {
            // Like the other multi-index overloads, this throws ArgumentException on the
            // one-dimensional backing array.
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, index1, index2 );
        }

        [DispId(52)]
        public void SetValue( DocumentReference value, long index1, long index2 )
        {
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, index1, index2 );
        }

        [DispId(53)]
        public void SetValue( DocumentReference value, int index1, int index2, int index3 )
        {
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, index1, index2, index3 );
        }

        [DispId(54)]
        public void SetValue( DocumentReference value, long index1, long index2, long index3 )
        {
            this._array.SetValue( (System.Windows.Documents.DocumentReference)value, index1, index2, index3 );
        }

        [DispId(55)]
        public void Sort()
        {
            // Elements must implement IComparable, or InvalidOperationException is thrown; null
            // entries sort first.
            System.Array.Sort( this._array );
        }

        [DispId(56)]
        public void Sort( Array keys, Array items )
        {
            // Works only on the keys and items passed in and never touches this instance's array.
            System.Array.Sort( (System.Array)keys, (System.Array)items );
        }

        [DispId(57)]
        public void Sort( Collections.IComparer comparer )
        {
            // Sorts in place with the unwrapped comparer, or with the default comparison when the
            // comparer is null; the sort is not stable, so equal elements may change order.
            System.Array.Sort( this._array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject );
        }

        [DispId(58)]
        public void Sort( Array keys, Array items, Collections.IComparer comparer )
        {
            // Items are rearranged to follow their keys, and when items is null only keys is
            // sorted.
            System.Array.Sort( (System.Array)keys, (System.Array)items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject );
        }

        [DispId(59)]
        public void Sort( int index, int length )
        {
            // Sorts only the range; example: Sort(1, 3) orders slots 1 to 3 and leaves slot 0 and
            // any later slots alone.
            System.Array.Sort( this._array, index, length );
        }

        [DispId(60)]
        public void Sort( Array keys, Array items, int index, int length )
        {
            System.Array.Sort( (System.Array)keys, (System.Array)items, index, length );
        }

        [DispId(61)]
        public void Sort( int index, int length, Collections.IComparer comparer )
        {
            System.Array.Sort( this._array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject );
        }

        [DispId(62)]
        public void Sort( Array keys, Array items, int index, int length, Collections.IComparer comparer )
        {
            System.Array.Sort( (System.Array)keys, (System.Array)items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject );
        }

        /// <summary>
        /// Hides object.GetType and reports the backing array's type, a DocumentReference array,
        /// not this wrapper's type.
        /// </summary>
        [DispId(63)]
        new public Type GetType() { return (Type)this._array.GetType(); }

        /// <summary>
        /// Returns the backing array itself, the same object the implicit conversion to a
        /// DocumentReference array returns.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return this._array; }

        /// <summary>
        /// Passes the backing array, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(65)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer( this._array ); }

        /// <summary>
        /// Wraps the raw array, whereas the implicit ClrObject conversion wraps this wrapper.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject( this._array ); }

        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)this._array; }

        /// <summary>
        /// A larger newSize keeps every element and pads with null, a smaller one drops the tail,
        /// and a negative one throws ArgumentOutOfRangeException. Example: three slots resized to 5
        /// gives two trailing nulls; if the field is null, a new all-null array of newSize is made.
        /// </summary>
        [DispId(68)]
        public void Resize( int newSize ) 
        {
            // Replaces the backing array with a new one, so wrappers that shared the old array
            // through the ClrObject constructor or Clone no longer see later changes.
            System.Array.Resize( ref this._array, newSize );
        }

        /// <summary>
        /// Returns the runtime type of this wrapper object, where GetType reports the backing
        /// array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        //------------------------------------------------------
        //  Implementation of System.Array 2.0 methods
        //------------------------------------------------------

        #region Implementation of System.Array 2.0 methods

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is live: it reflects later SetValue calls on this array, but not
            // a Resize, which swaps the array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( System.Array.AsReadOnly<System.Windows.Documents.DocumentReference>( this._array ) );
        }

        [DispId(71)]
        public bool Exists( GenericPredicate match )
        {
            // The predicate is unwrapped again for each element; a wrapped object that is not a
            // Predicate of this element type throws InvalidCastException on the first call.
            return System.Array.Exists<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        [DispId(72)]
        public DocumentReference Find( GenericPredicate match )
        {
            // Returns null when no element matches, the same as for a matching null element.
            return (DocumentReference)System.Array.Find<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        [DispId(73)]
        public DocumentReferenceArray FindAll( GenericPredicate match )
        {
            // The result is a new array of the matches, converted implicitly; it is empty, not
            // null, when nothing matches.
            return (DocumentReferenceArray)System.Array.FindAll<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        [DispId(74)]
        public int FindIndex( GenericPredicate match )
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        /// <summary>
        /// Searches from startIndex through the last slot and returns -1 when nothing matches
        /// there.
        /// </summary>
        [DispId(75)]
        public int FindIndex( int startIndex, GenericPredicate match )
        {
            return System.Array.FindIndex<System.Windows.Documents.DocumentReference>( this._array, startIndex, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        /// <summary>
        /// Checks count slots starting at startIndex; example: startIndex 1, count 2 tests slots 1
        /// and 2.
        /// </summary>
        [DispId(76)]
        public int FindIndex( int startIndex, int count, GenericPredicate match )
        {
            return System.Array.FindIndex<System.Windows.Documents.DocumentReference>( this._array, startIndex, count, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        /// <summary>
        /// Searches from the last slot backward, so with two matches the later one is returned; no
        /// match gives null.
        /// </summary>
        [DispId(77)]
        public DocumentReference FindLast( GenericPredicate match )
        {
            return (DocumentReference)System.Array.FindLast<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        [DispId(78)]
        public int FindLastIndex( GenericPredicate match )
        {
            // Returns the highest matching index, or -1 if none.
            return System.Array.FindLastIndex<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        [DispId(79)]
        public int FindLastIndex( int startIndex, GenericPredicate match )
        {
            // Searches backward from startIndex, so startIndex must be a valid index of the array.
            return System.Array.FindLastIndex<System.Windows.Documents.DocumentReference>( this._array, startIndex, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        /// <summary>
        /// Checks count slots backward ending at startIndex; example: startIndex 5, count 3 tests
        /// slots 5, 4 and 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex( int startIndex, int count, GenericPredicate match )
        {
            return System.Array.FindLastIndex<System.Windows.Documents.DocumentReference>( this._array, startIndex, count, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        /// <summary>
        /// Calls the unwrapped action once per slot from index 0 upward, null slots included; an
        /// exception from the action stops the loop and leaves later slots unvisited.
        /// </summary>
        [DispId(81)]
        public void ForEach( GenericAction action )
        {
            System.Array.ForEach<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { ( (System.Action<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( action ) )( a ); } );
        }

        /// <summary>
        /// Stops at the first element for which the predicate returns false.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll( GenericPredicate match )
        {
            // An empty array gives true without calling the predicate.
            return System.Array.TrueForAll<System.Windows.Documents.DocumentReference>( this._array, delegate( System.Windows.Documents.DocumentReference a ) { return ( (System.Predicate<System.Windows.Documents.DocumentReference>)ClrUtils.UnwrapObject( match ) )( a ); } );
        }

        #endregion

        #endregion

        #endregion

    }
}
