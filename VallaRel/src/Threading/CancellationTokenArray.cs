/*
 * Wraps a one-dimensional System.Threading.CancellationToken array behind a late-bound member
 * surface, forwarding each member to System.Array or to the array held in _array. The constructors
 * that take an array store the reference without copying. The wrapper, its Unwrap result and any
 * CancellationToken[] from the implicit conversion therefore share one array until Resize replaces
 * it. Predicates, actions and comparers arrive as VallaRel wrappers and are unwrapped into System
 * delegates or a System.Collections.IComparer before the call. Conversions in both directions map
 * null to null, and every member carries a fixed DispId so late-bound callers can address it by
 * number.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Threading;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace VallaRel.Threading
{
    public class CancellationTokenArray :  IClrObject
    {
        /// <summary>
        /// The only state. Every member reads or writes this array, and apart from the finalizer,
        /// Resize is the only member that replaces it with a different instance.
        /// </summary>
        private System.Threading.CancellationToken[] _array;

        /// <summary>
        /// Casts the untyped array, so an array of another element type or rank throws
        /// InvalidCastException at construction rather than at first use.
        /// </summary>
        public CancellationTokenArray(System.Array array)
        {
            _array = (System.Threading.CancellationToken[]) array;
        }

        /// <summary>
        /// Stores the caller's array itself, so later writes through either reference are visible
        /// to both.
        /// </summary>
        public CancellationTokenArray(System.Threading.CancellationToken[] array)
        {
            _array = array;
        }

        /// <summary>
        /// All Capacity elements start as default tokens, which are tied to no source; a negative
        /// Capacity throws OverflowException from the allocation.
        /// </summary>
        public CancellationTokenArray(int Capacity)
        {
            _array = new System.Threading.CancellationToken[Capacity];
        }

        /// <summary>
        /// Picks the array source in order: an existing wrapper shares its array, an array object
        /// is unwrapped by ClrUtils.UnWrapArray and cast, and anything else is unboxed as one token
        /// and placed in a new one-element array.
        /// </summary>
        public CancellationTokenArray(ClrObject array)
        {
            if (array.Unwrap() is CancellationTokenArray)
            {
                _array = (array.Unwrap() as CancellationTokenArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Threading.CancellationToken[])ClrUtils.UnWrapArray(array);
            }
            else 
            {
                // A value that is not a System.Threading.CancellationToken fails this unbox with
                // InvalidCastException.
                _array = new[] { (System.Threading.CancellationToken)array.Unwrap() };
            }
        }

        /// <summary>
        /// Only drops the array reference; nothing else is released here.
        /// </summary>
        ~CancellationTokenArray()
        {
            _array = null;
        }

        /// <summary>
        /// Lets a CancellationToken[] be passed where the wrapper is expected; the result shares
        /// the same array.
        /// </summary>
        public static implicit operator CancellationTokenArray(System.Threading.CancellationToken[] array)
        {
            if (array == null)
                return null;
            return new CancellationTokenArray(array);
        }

        /// <summary>
        /// Hands back the live field, not a copy, so a caller that keeps it still holds the old
        /// array after Resize swaps in a new one.
        /// </summary>
        public static implicit operator System.Threading.CancellationToken[](CancellationTokenArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator CancellationTokenArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new CancellationTokenArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject wraps the inner array. This is the
        /// case the ClrObject constructor's first branch recognizes.
        /// </summary>
        public static implicit operator ClrObject(CancellationTokenArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

   	    /// <summary>
   	    /// DispId values number the members 0 to 82 for late-bound dispatch, so renumbering or
   	    /// reusing one changes which member an existing caller reaches.
   	    /// </summary>
   	    [DispId( 0 )]
	    public bool IsFixedSize { get => _array.IsFixedSize; }

   	    [DispId( 1 )]
	    public bool IsReadOnly { get => _array.IsReadOnly; }

   	    [DispId( 2 )]
	    public bool IsSynchronized { get => _array.IsSynchronized; }

   	    [DispId( 3 )]
	    public int Length { get => _array.Length; }

   	    /// <summary>
   	    /// Returns Length widened to long rather than the array's own LongLength; the two agree for
   	    /// any array whose length fits in an int.
   	    /// </summary>
   	    [DispId( 4 )]
	    public long LongLength { get => _array.Length; }

   	    /// <summary>
   	    /// Always 1, because the field is typed as a one-dimensional array.
   	    /// </summary>
   	    [DispId( 5 )]
	    public int Rank { get => _array.Rank; }

   	    [DispId( 6 )]
	    public object SyncRoot { get => _array.SyncRoot; }

   	    /// <summary>
   	    /// Same lock object as SyncRoot, wrapped as a ClrObject for callers that need that form.
   	    /// </summary>
   	    [DispId( 7 )]
	    public ClrObject SyncRoot_ { get => _array.SyncRoot.AsClrObject(); } 

        /// <summary>
        /// Index is 0-based. The getter goes through the Int32 GetValue overload and the setter
        /// through SetValue with the value first, matching the System.Array argument order;
        /// out-of-range indexes throw IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public CancellationToken this[Int32 Index] { get => GetValue(Index); set => SetValue(value, Index); }

   	    /// <summary>
   	    /// Array.BinarySearch expects the array to be sorted by the same ordering already. A miss
   	    /// returns the bitwise complement of the insertion point, so a value that belongs at index
   	    /// 2 returns -3.
   	    /// </summary>
   	    [DispId( 9 )]
	    public Int32 BinarySearch( CancellationToken value )
        {
            return System.Array.BinarySearch(_array, (System.Threading.CancellationToken)value); 
        }

   	    [DispId( 10 )]
	    public Int32 BinarySearch( CancellationToken value , VallaRel.Collections.IComparer comparer )
        {
            // A null comparer, or one whose AsObject is not a System.Collections.IComparer,
            // reaches Array.BinarySearch as null, so the default ordering is used.
            return System.Array.BinarySearch(_array, (System.Threading.CancellationToken)value, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
        }

   	    [DispId( 11 )]
	    public Int32 BinarySearch( Int32 index , Int32 length , CancellationToken value )
        {
            // Searches only positions index through index + length - 1; index 2 with length 3
            // covers positions 2, 3 and 4.
            return System.Array.BinarySearch(_array, index, length, (System.Threading.CancellationToken)value); 
        }

   	    [DispId( 12 )]
	    public Int32 BinarySearch( Int32 index , Int32 length , CancellationToken value , VallaRel.Collections.IComparer comparer )
        {
            return System.Array.BinarySearch(_array, index, length, (System.Threading.CancellationToken)value, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
        }

   	    [DispId( 13 )]
	    public void Clear( Int32 index , Int32 length )
        {
            // Resets length elements starting at index to the default token; index 1 and length 2
            // on five elements reset positions 1 and 2 and leave the rest.
            System.Array.Clear(_array, index, length); 
        }

   	    [DispId( 14 )]
	    public CancellationTokenArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CancellationTokenArray((System.Threading.CancellationToken[])_array?.Clone());
        }

   	    [DispId( 15 )]
	    public void ConstrainedCopy( Int32 sourceIndex , Array destinationArray , Int32 destinationIndex , Int32 length )
        {
            // Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
            // unchanged on failure, and it rejects element conversions that Copy would allow.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

   	    [DispId( 16 )]
	    public void Copy( Array destinationArray , Int32 length )
        {
            // Copies from position 0 of the wrapped array into position 0 of the destination;
            // length 3 fills destination positions 0 to 2.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

   	    [DispId( 17 )]
	    public void Copy( Array destinationArray , Int64 length )
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length); 
        }

   	    [DispId( 18 )]
	    public void Copy( Int32 sourceIndex , Array destinationArray , Int32 destinationIndex , Int32 length )
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
        }

   	    [DispId( 19 )]
	    public void Copy( Int64 sourceIndex , Array destinationArray , Int64 destinationIndex , Int64 length )
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
        }

   	    [DispId( 20 )]
	    public void CopyTo( Array array , Int32 index )
        {
            // Writes every element into array starting at index, so the destination needs at least
            // index + Length slots; index 2 with four elements needs six.
            _array.CopyTo((System.Array)array, index); 
        }

   	    [DispId( 21 )]
	    public void CopyTo( Array array , Int64 index )
        {
            _array.CopyTo((System.Array)array, index); 
        }

   	    [DispId( 22 )]
	    public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The As... members each pass the current array, or here its enumerator, to Wrap under
            // a different VallaRel interface type.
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
	    public Int32 GetLength( Int32 dimension )
        {
            // Only dimension 0 is valid for this one-dimensional array, and for it the result
            // equals Length.
            return _array.GetLength(dimension); 
        }

   	    [DispId( 27 )]
	    public Int64 GetLongLength( Int32 dimension )
        {
            return _array.GetLongLength(dimension); 
        }

   	    [DispId( 28 )]
	    public Int32 GetLowerBound( Int32 dimension )
        {
            return _array.GetLowerBound(dimension); 
        }

   	    [DispId( 29 )]
	    public Int32 GetUpperBound( Int32 dimension )
        {
            // For dimension 0 this is Length - 1, so 4 for five elements, and GetLowerBound gives
            // 0.
            return _array.GetUpperBound(dimension); 
        }

   	    [DispId( 30 )]
	    public CancellationToken GetValue( Int32 index )
        {
            // Array.GetValue returns the element boxed. It is unboxed to the System token, then
            // converted to the member's CancellationToken return type.
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue(index); 
        }

   	    [DispId( 31 )]
	    public CancellationToken GetValue( Int64 index )
        {
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue(index); 
        }

   	    [DispId( 32 )]
	    public CancellationToken GetValue( Int32Array indices )
        {
            // The indices wrapper is converted to int[] and must hold one entry per dimension.
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue((int[])indices); 
        }

   	    [DispId( 33 )]
	    public CancellationToken GetValue( Int64Array indices )
        {
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue((long[])indices); 
        }

   	    [DispId( 34 )]
	    public CancellationToken GetValue( Int32 index1 , Int32 index2 )
        {
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue(index1, index2); 
        }

   	    [DispId( 35 )]
	    public CancellationToken GetValue( Int64 index1 , Int64 index2 )
        {
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue(index1, index2); 
        }

   	    [DispId( 36 )]
	    public CancellationToken GetValue( Int32 index1 , Int32 index2 , Int32 index3 )
        {
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue(index1, index2, index3); 
        }

   	    [DispId( 37 )]
	    public CancellationToken GetValue( Int64 index1 , Int64 index2 , Int64 index3 )
        {
            return (CancellationToken)(System.Threading.CancellationToken)_array.GetValue(index1, index2, index3); 
        }

   	    [DispId( 38 )]
	    public Int32 IndexOf( CancellationToken value )
        {
            // Matches by token equality: tokens from the same source are equal, and all tokens
            // without a source equal each other. A miss returns -1.
            return System.Array.IndexOf(_array, (System.Threading.CancellationToken)value); 
        }

   	    [DispId( 39 )]
	    public Int32 IndexOf( CancellationToken value , Int32 startIndex )
        {
            // Searches from startIndex to the end of the array.
            return System.Array.IndexOf(_array, (System.Threading.CancellationToken)value, startIndex); 
        }

   	    [DispId( 40 )]
	    public Int32 IndexOf( CancellationToken value , Int32 startIndex , Int32 count )
        {
            return System.Array.IndexOf(_array, (System.Threading.CancellationToken)value, startIndex, count); 
        }

   	    [DispId( 41 )]
	    public void Initialize()
        {
            _array.Initialize(); 
        }

   	    [DispId( 42 )]
	    public Int32 LastIndexOf( CancellationToken value )
        {
            return System.Array.LastIndexOf(_array, (System.Threading.CancellationToken)value); 
        }

   	    [DispId( 43 )]
	    public Int32 LastIndexOf( CancellationToken value , Int32 startIndex )
        {
            return System.Array.LastIndexOf(_array, (System.Threading.CancellationToken)value, startIndex); 
        }

   	    [DispId( 44 )]
	    public Int32 LastIndexOf( CancellationToken value , Int32 startIndex , Int32 count )
        {
            // Searches backward from startIndex over count elements; startIndex 5 with count 3
            // checks positions 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Threading.CancellationToken)value, startIndex, count); 
        }

   	    [DispId( 45 )]
	    public void Reverse()
        {
            System.Array.Reverse(_array); 
        }

   	    [DispId( 46 )]
	    public void Reverse( Int32 index , Int32 length )
        {
            // Reverses only the given range; index 1 and length 3 turn a, b, c, d, e into a, d, c,
            // b, e.
            System.Array.Reverse(_array, index, length); 
        }

   	    [DispId( 47 )]
	    public void SetValue( CancellationToken value , Int32 index )
        {
            // Writes into the shared array, so the change shows through every reference to it,
            // including CancellationToken[] values handed out by the implicit conversion or by
            // Unwrap.
            _array.SetValue((System.Threading.CancellationToken)value, index); 
        }

   	    [DispId( 48 )]
	    public void SetValue( CancellationToken value , Int64 index )
        {
            _array.SetValue((System.Threading.CancellationToken)value, index); 
        }

   	    [DispId( 49 )]
	    public void SetValue( CancellationToken value , Int32Array indices )
        {
            _array.SetValue((System.Threading.CancellationToken)value, (int[])indices); 
        }

   	    [DispId( 50 )]
	    public void SetValue( CancellationToken value , Int64Array indices )
        {
            _array.SetValue((System.Threading.CancellationToken)value, (long[])indices); 
        }

   	    [DispId( 51 )]
	    public void SetValue( CancellationToken value , Int32 index1 , Int32 index2 )
        {
            _array.SetValue((System.Threading.CancellationToken)value, index1, index2); 
        }

   	    [DispId( 52 )]
	    public void SetValue( CancellationToken value , Int64 index1 , Int64 index2 )
        {
            _array.SetValue((System.Threading.CancellationToken)value, index1, index2); 
        }

   	    [DispId( 53 )]
	    public void SetValue( CancellationToken value , Int32 index1 , Int32 index2 , Int32 index3 )
        {
            _array.SetValue((System.Threading.CancellationToken)value, index1, index2, index3); 
        }

   	    [DispId( 54 )]
	    public void SetValue( CancellationToken value , Int64 index1 , Int64 index2 , Int64 index3 )
        {
            _array.SetValue((System.Threading.CancellationToken)value, index1, index2, index3); 
        }

   	    [DispId( 55 )]
	    public void Sort()
        {
            System.Array.Sort(_array); 
        }

   	    [DispId( 56 )]
	    public void Sort( Array keys , Array items )
        {
            // The keys/items overloads sort the two arrays passed in, reordering items to follow
            // keys; the wrapped array is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items); 
        }

   	    [DispId( 57 )]
	    public void Sort( VallaRel.Collections.IComparer comparer )
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
        }

   	    [DispId( 58 )]
	    public void Sort( Array keys , Array items , VallaRel.Collections.IComparer comparer )
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
        }

   	    [DispId( 59 )]
	    public void Sort( Int32 index , Int32 length )
        {
            // Sorts only positions index through index + length - 1.
            System.Array.Sort(_array, index, length); 
        }

   	    [DispId( 60 )]
	    public void Sort( Array keys , Array items , Int32 index , Int32 length )
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length); 
        }

   	    [DispId( 61 )]
	    public void Sort( Int32 index , Int32 length , VallaRel.Collections.IComparer comparer )
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
        }

   	    [DispId( 62 )]
	    public void Sort( Array keys , Array items , Int32 index , Int32 length , VallaRel.Collections.IComparer comparer )
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer); 
        }

   	    [DispId( 63 )]
	    public Type GetType()
        {
            // Hides object.GetType and reports the wrapped array's type, while GetWrappedType
            // reports this wrapper's own type.
            return _array.GetType();
        }

   	    [DispId( 64 )]
	    public object Unwrap()
        {
            // Returns the live array, not a copy.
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
            return (System.Array)_array;
        }

   	    [DispId( 68 )]
	    public void Resize( Int32 newSize )
        {
            // Array.Resize allocates a new array, copies the elements that fit and assigns it to
            // the field. Growing from 3 to 5 adds two default tokens, and shrinking to 2 drops the
            // last one; references obtained earlier keep the old array.
            System.Array.Resize(ref _array, newSize);
        }

   	    [DispId( 69 )]
	    public Type GetWrappedType()
        {
            return base.GetType();
        }

   	    [DispId( 70 )]
	    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is built over the current array, so it does not follow a
            // later Resize.
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

   	    [DispId( 71 )]
	    public bool Exists( GenericPredicate match )
        {
            // Each predicate member unwraps match inside the lambda, so UnwrapObject and the cast
            // to Predicate<System.Threading.CancellationToken> run once per element tested. An
            // empty array never invokes it and returns false here.
            return System.Array.Exists(_array, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 72 )]
	    public CancellationToken Find( GenericPredicate match )
        {
            // When nothing matches, Array.Find returns the default token, which cannot be told
            // apart from a matching default element.
            return (CancellationToken)System.Array.Find(_array, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 73 )]
	    public CancellationTokenArray FindAll( GenericPredicate match )
        {
            // Array.FindAll builds a new array of the matches, which the implicit conversion wraps
            // without copying; no matches gives an empty wrapper, not null.
            return (CancellationTokenArray)System.Array.FindAll(_array, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 74 )]
	    public Int32 FindIndex( GenericPredicate match )
        {
            return System.Array.FindIndex(_array, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 75 )]
	    public Int32 FindIndex( Int32 startIndex , GenericPredicate match )
        {
            // Searches from startIndex to the end and returns -1 when nothing matches.
            return System.Array.FindIndex(_array, startIndex, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 76 )]
	    public Int32 FindIndex( Int32 startIndex , Int32 count , GenericPredicate match )
        {
            // Covers startIndex through startIndex + count - 1.
            return System.Array.FindIndex(_array, startIndex, count, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 77 )]
	    public CancellationToken FindLast( GenericPredicate match )
        {
            return (CancellationToken)System.Array.FindLast(_array, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 78 )]
	    public Int32 FindLastIndex( GenericPredicate match )
        {
            return System.Array.FindLastIndex(_array, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 79 )]
	    public Int32 FindLastIndex( Int32 startIndex , GenericPredicate match )
        {
            return System.Array.FindLastIndex(_array, startIndex, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 80 )]
	    public Int32 FindLastIndex( Int32 startIndex , Int32 count , GenericPredicate match )
        {
            // Searches backward from startIndex over count elements; startIndex 6 with count 4
            // tests positions 6 down to 3.
            return System.Array.FindLastIndex(_array, startIndex, count, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 81 )]
	    public void ForEach( GenericAction action )
        {
            // The action is unwrapped and invoked once per element, in index order.
            System.Array.ForEach(_array, new System.Action<System.Threading.CancellationToken>(a => ((System.Action<System.Threading.CancellationToken>)action.UnwrapObject()).Invoke(a)));
        }

   	    [DispId( 82 )]
	    public bool TrueForAll( GenericPredicate match )
        {
            // Returns true for an empty array, since no element fails the predicate.
            return System.Array.TrueForAll(_array, new System.Predicate<System.Threading.CancellationToken>(a => ((System.Predicate<System.Threading.CancellationToken>)match.UnwrapObject()).Invoke(a)));
        }

    }
}
