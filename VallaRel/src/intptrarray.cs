/*
 * Exposes a one-dimensional System.IntPtr array to late-bound callers: each public member carries
 * a fixed DispId and forwards either to an instance member of the held array or to a static
 * System.Array method that takes that array first. Instances come from a raw array, a capacity, a
 * System.Array cast to IntPtr[], or a ClrObject. Implicit conversions pass between these forms and
 * map null to null. The IntPtr[] constructor and conversion keep the caller's array instead of
 * copying it. The predicate and action methods unwrap a host-supplied delegate for each element
 * they test. Among public members, only Resize puts a different array in place.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
    public class IntPtrArray : IClrObject
    {
        /// <summary>
        /// The held array. Every member reads or writes through it, and other holders of the same
        /// array reference see each in-place change.
        /// </summary>
        private System.IntPtr[] _array;

        public IntPtrArray(System.Array array)
        {
            // The cast throws InvalidCastException when the argument is not an IntPtr[], for
            // example an Int32[] or a two-dimensional IntPtr array. A null argument passes through
            // and is stored as null.
            _array = (System.IntPtr[])array;
        }

        public IntPtrArray(System.IntPtr[] array)
        {
            // Stores the caller's array itself, so later writes through either reference are
            // visible through both.
            _array = array;
        }
        
        public IntPtrArray(Int32 Capacity)
        {
            // Elements start as IntPtr.Zero. A negative Capacity makes the allocation throw
            // OverflowException.
            _array = new System.IntPtr[Capacity];
        }
        
        public IntPtrArray(ClrObject array)
        {
            // Three cases, checked in order. A ClrObject holding another IntPtrArray shares that
            // wrapper's array. One holding an array is unwrapped through ClrUtils.UnWrapArray and
            // cast. Anything else is cast to a single IntPtr and becomes a one-element array.
            if (array.Unwrap() is IntPtrArray)
                _array = (array.Unwrap() as IntPtrArray)._array;
            else if (array.IsArray)
                _array = (System.IntPtr[])ClrUtils.UnWrapArray(array);
            else _array = new System.IntPtr[] { (System.IntPtr)array.Unwrap() };
        }
        
        ~IntPtrArray()
        {
            _array = null;
        }
        
        public static implicit operator IntPtrArray(System.IntPtr[] array)
        {
            if (array == null) return null;
            return new IntPtrArray(array);
        }
        
        public static implicit operator System.IntPtr[](IntPtrArray array)
        {
            if (array == null) return null;
            // Returns the held array itself, not a copy.
            return array._array;
        }       
        
        public static implicit operator IntPtrArray(ClrObject array)
        {
            if (array == null) return null;
            return new IntPtrArray(array);
        }
        
        public static implicit operator ClrObject(IntPtrArray array)
        {
            if (array == null) return null;
            // The new ClrObject receives this wrapper object, whereas AsClrObject passes the raw
            // array to ClrUtils.AsClrObject.
            return new ClrObject(array);
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public    bool         IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public    bool         IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public    bool         IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public    Int32        Length
        {
            get
            {
                return _array.Length;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public    Int64        LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public    Int32        Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public    System.Object      SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        
      [System.Runtime.InteropServices.DispId(7)]
        public    VallaRel.ClrObject      SyncRoot_
        {
            get
            {
                // Same object as SyncRoot, handed to ClrUtils.AsClrObject for callers that need a
                // ClrObject.
                return ClrUtils.AsClrObject( _array.SyncRoot);
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr this[Int32 Index]
        {
            get
            {
                // The indexer routes through the Int32 overloads of GetValue and SetValue, so
                // bounds checks and the element conversion happen in one place. SetValue takes the
                // value before the index.
                return GetValue(Index);
            }
            
            set
            {
                SetValue(value, Index);
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public Int32  BinarySearch (IntPtr value) {
            // The array must already be sorted for the default comparison, for example by Sort().
            // The result is the index of a match, or, when the value is absent, the bitwise
            // complement of its insertion point. For example, searching 5 in {1, 3, 7} gives ~2 =
            // -3.
            return System.Array.BinarySearch( _array, (System.IntPtr)value );
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public Int32  BinarySearch (IntPtr value, VallaRel.Collections.IComparer comparer) {
            // The casts to System.Array and object select the non-generic overload, which takes
            // whatever comparer.AsObject yields as its comparer. A null comparer falls back to the
            // default comparison.
            return System.Array.BinarySearch( (System.Array)_array, (object)(System.IntPtr)value, comparer == null ? null : comparer.AsObject );
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Int32  BinarySearch (Int32 index, Int32 length, IntPtr value) {
            // Searches only positions index through index + length - 1; for example, index 2 with
            // length 3 covers 2, 3 and 4. A miss returns the complement of an insertion point
            // inside that range.
            return System.Array.BinarySearch( _array, (Int32)index, (Int32)length, (System.IntPtr)value );
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public Int32  BinarySearch (Int32 index, Int32 length, IntPtr value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch( (System.Array)_array, (Int32)index, (Int32)length, (object)(System.IntPtr)value, comparer == null ? null : comparer.AsObject );
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public void  Clear (Int32 index, Int32 length) {
            // Sets length elements from index to IntPtr.Zero. The array keeps its size.
            System.Array.Clear( _array, (Int32)index, (Int32)length );
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtrArray  Clone () {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new IntPtrArray((System.IntPtr[])_array?.Clone());
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public void  ConstrainedCopy (Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            // ConstrainedCopy either copies all length elements or leaves the destination
            // unchanged, unlike Copy, which can stop partway when it fails.
            System.Array.ConstrainedCopy( _array, (Int32)sourceIndex, (System.Array)destinationArray, (Int32)destinationIndex, (Int32)length );
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public void  Copy (Array destinationArray, Int32 length) {
            // Copies the first length elements to the start of destinationArray. The next overload
            // does the same with a 64-bit count.
            System.Array.Copy( _array, (System.Array)destinationArray, (Int32)length );
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void  Copy (Array destinationArray, Int64 length) {
            System.Array.Copy( _array, (System.Array)destinationArray, (Int64)length );
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public void  Copy (Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            // Copies length elements from sourceIndex to destinationIndex. Both ranges must fit
            // inside their arrays.
            System.Array.Copy( _array, (Int32)sourceIndex, (System.Array)destinationArray, (Int32)destinationIndex, (Int32)length );
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public void  Copy (Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
            System.Array.Copy( _array, (Int64)sourceIndex, (System.Array)destinationArray, (Int64)destinationIndex, (Int64)length );
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public void  CopyTo (Array array, Int32 index) {
            // Copies every element into array from index onward, so the destination needs room for
            // Length elements there. For example, 4 elements at index 3 need a destination of at
            // least 7.
            _array.CopyTo( (System.Array)array, (Int32)index );
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public void  CopyTo (Array array, Int64 index) {
            _array.CopyTo( (System.Array)array, (Int64)index );
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator  AsIEnumerator() {
            // This method and the three As... methods after it hand the held array, or its
            // enumerator, to ClrUtils.Wrap under different interface types.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable  AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList  AsIList() {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection  AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public Int32  GetLength (Int32 dimension) {
            // For this one-dimensional array only dimension 0 is valid, and it returns Length. Any
            // other dimension throws IndexOutOfRangeException.
            return _array.GetLength( (Int32)dimension );
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public Int64  GetLongLength (Int32 dimension) {
            return _array.GetLongLength( (Int32)dimension );
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public Int32  GetLowerBound (Int32 dimension) {
            // GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1, so an empty array reports
            // an upper bound of -1.
            return _array.GetLowerBound( (Int32)dimension );
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public Int32  GetUpperBound (Int32 dimension) {
            return _array.GetUpperBound( (Int32)dimension );
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public IntPtr  GetValue (Int32 index) {
            // Reads through the boxing System.Array.GetValue rather than direct indexing, then
            // unboxes to System.IntPtr before converting to the return type.
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int32)index );
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public IntPtr  GetValue (Int64 index) {
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int64)index );
        }
        
        [System.Runtime.InteropServices.DispId(32)]
        public IntPtr  GetValue (Int32Array indices) {
            // The cast to Int32[] supplies one index per dimension, so on this one-dimensional
            // array only a one-element index array is accepted.
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int32[])indices );
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public IntPtr  GetValue (Int64Array indices) {
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int64[])indices );
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public IntPtr  GetValue (Int32 index1, Int32 index2) {
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int32)index1, (Int32)index2 );
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public IntPtr  GetValue (Int64 index1, Int64 index2) {
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int64)index1, (Int64)index2 );
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public IntPtr  GetValue (Int32 index1, Int32 index2, Int32 index3) {
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int32)index1, (Int32)index2, (Int32)index3 );
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public IntPtr  GetValue (Int64 index1, Int64 index2, Int64 index3) {
            return (IntPtr)(System.IntPtr)_array.GetValue( (Int64)index1, (Int64)index2, (Int64)index3 );
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public Int32  IndexOf (IntPtr value) {
            // Returns the first index whose element equals value, or -1 when none does. For
            // example, searching 0 in {5, 0, 0} gives 1.
            return System.Array.IndexOf( _array, (System.IntPtr)value );
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public Int32  IndexOf (IntPtr value, Int32 startIndex) {
            return System.Array.IndexOf( _array, (System.IntPtr)value, (Int32)startIndex );
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public Int32  IndexOf (IntPtr value, Int32 startIndex, Int32 count) {
            // Checks count elements from startIndex onward; startIndex 1 with count 2 checks
            // positions 1 and 2.
            return System.Array.IndexOf( _array, (System.IntPtr)value, (Int32)startIndex, (Int32)count );
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public void  Initialize () {
            _array.Initialize();
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public Int32  LastIndexOf (IntPtr value) {
            // Scans from the end and returns the last matching index, or -1. For example,
            // searching 0 in {5, 0, 0} gives 2.
            return System.Array.LastIndexOf( _array, (System.IntPtr)value );
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public Int32  LastIndexOf (IntPtr value, Int32 startIndex) {
            // The backward scan starts at startIndex and checks positions down to 0.
            return System.Array.LastIndexOf( _array, (System.IntPtr)value, (Int32)startIndex );
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public Int32  LastIndexOf (IntPtr value, Int32 startIndex, Int32 count) {
            // Checks startIndex down to startIndex - count + 1; for example, startIndex 4 with
            // count 2 checks 4 and 3.
            return System.Array.LastIndexOf( _array, (System.IntPtr)value, (Int32)startIndex, (Int32)count );
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public void  Reverse () {
            // Reverses in place, so every holder of the same array sees the new order.
            System.Array.Reverse( _array );
        }
        
        [System.Runtime.InteropServices.DispId(46)]
        public void  Reverse (Int32 index, Int32 length) {
            // Only the range from index to index + length - 1 is reversed; for example, index 1
            // with length 3 turns {a, b, c, d, e} into {a, d, c, b, e}.
            System.Array.Reverse( _array, (Int32)index, (Int32)length );
        }
        
        [System.Runtime.InteropServices.DispId(47)]
        public void  SetValue (IntPtr value, Int32 index) {
            _array.SetValue( (System.IntPtr)value, (Int32)index );
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public void  SetValue (IntPtr value, Int64 index) {
            _array.SetValue( (System.IntPtr)value, (Int64)index );
        }
        
        [System.Runtime.InteropServices.DispId(49)]
        public void  SetValue (IntPtr value, Int32Array indices) {
            _array.SetValue( (System.IntPtr)value, (Int32[])indices );
        }
        
        [System.Runtime.InteropServices.DispId(50)]
        public void  SetValue (IntPtr value, Int64Array indices) {
            _array.SetValue( (System.IntPtr)value, (Int64[])indices );
        }
        
        [System.Runtime.InteropServices.DispId(51)]
        public void  SetValue (IntPtr value, Int32 index1, Int32 index2) {
            _array.SetValue( (System.IntPtr)value, (Int32)index1, (Int32)index2 );
        }
        
        [System.Runtime.InteropServices.DispId(52)]
        public void  SetValue (IntPtr value, Int64 index1, Int64 index2) {
            _array.SetValue( (System.IntPtr)value, (Int64)index1, (Int64)index2 );
        }
        
        [System.Runtime.InteropServices.DispId(53)]
        public void  SetValue (IntPtr value, Int32 index1, Int32 index2, Int32 index3) {
            _array.SetValue( (System.IntPtr)value, (Int32)index1, (Int32)index2, (Int32)index3 );
        }
        
        [System.Runtime.InteropServices.DispId(54)]
        public void  SetValue (IntPtr value, Int64 index1, Int64 index2, Int64 index3) {
            _array.SetValue( (System.IntPtr)value, (Int64)index1, (Int64)index2, (Int64)index3 );
        }
        
        [System.Runtime.InteropServices.DispId(55)]
        public void  Sort () {
            // Sorts in place with the default comparer. The BinarySearch overloads without a
            // comparer expect this same ordering.
            System.Array.Sort( _array );
        }
        
        [System.Runtime.InteropServices.DispId(56)]
        public void  Sort (Array keys, Array items) {
            // Touches neither the held array nor this wrapper: it sorts keys and reorders items to
            // match. For example, keys {3, 1, 2} with items {a, b, c} become {1, 2, 3} and {b, c,
            // a}.
            System.Array.Sort( (System.Array)keys, (System.Array)items );
        }
        
        [System.Runtime.InteropServices.DispId(57)]
        public void  Sort (VallaRel.Collections.IComparer comparer) {
            System.Array.Sort( (System.Array)_array, comparer == null ? null : comparer.AsObject );
        }
        
        [System.Runtime.InteropServices.DispId(58)]
        public void  Sort (Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort( (System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject );
        }
        
        [System.Runtime.InteropServices.DispId(59)]
        public void  Sort (Int32 index, Int32 length) {
            // Sorts only length elements from index onward. Elements outside that range stay where
            // they are.
            System.Array.Sort( _array, (Int32)index, (Int32)length );
        }
        
        [System.Runtime.InteropServices.DispId(60)]
        public void  Sort (Array keys, Array items, Int32 index, Int32 length) {
            System.Array.Sort( (System.Array)keys, (System.Array)items, (Int32)index, (Int32)length );
        }
        
        [System.Runtime.InteropServices.DispId(61)]
        public void  Sort (Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort( (System.Array)_array, (Int32)index, (Int32)length, comparer == null ? null : comparer.AsObject );
        }
        
        [System.Runtime.InteropServices.DispId(62)]
        public void  Sort (Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort( (System.Array)keys, (System.Array)items, (Int32)index, (Int32)length, comparer == null ? null : comparer.AsObject );
        }
        
        [System.Runtime.InteropServices.DispId(63)]
        public Type  GetType() {
            // Reports the held array's type, converted by cast to Type, while GetWrappedType
            // reports the runtime type of this wrapper.
            return (Type) _array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Hands out the held array itself, so writes through the result change this wrapper's
            // data.
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize assigns _array through ref. When the size changes, it puts in a new
            // array holding the first min(old, new) elements. For example, {1, 2, 3} resized to 5
            // gives {1, 2, 3, 0, 0}, and resized to 2 gives {1, 2}. Holders of the old array keep
            // the old one.
            System.Array.Resize(ref _array, newSize);
        }
        
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // Array.AsReadOnly gives a read-only view over the held array rather than a copy, so
            // later writes through this wrapper show through it.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        
        [System.Runtime.InteropServices.DispId(71)]
        public Boolean Exists(VallaRel.GenericPredicate match) {
            // The host predicate is unwrapped and cast to Predicate<System.IntPtr> inside the
            // lambda, so ClrUtils.UnwrapObject runs once per tested element. A delegate of another
            // type fails on the first element, not at the call. On an empty array the predicate
            // never runs and the result is false.
            return System.Array.Exists( _array, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(72)]
        public IntPtr Find(VallaRel.GenericPredicate match) {
            // When nothing matches, Find yields IntPtr.Zero, which looks the same as a matching
            // zero element. FindIndex returns -1 instead.
            return (IntPtr)System.Array.Find( _array, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(73)]
        public IntPtrArray FindAll(VallaRel.GenericPredicate match) {
            // FindAll returns a new IntPtr[] holding the matches in their original order, which is
            // then converted into a new wrapper. The held array is left as it is.
            return (IntPtrArray)System.Array.FindAll( _array, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(74)]
        public Int32 FindIndex(VallaRel.GenericPredicate match) {
            return System.Array.FindIndex( _array, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(75)]
        public Int32 FindIndex(Int32 startIndex, VallaRel.GenericPredicate match) {
            // Tests from startIndex to the end; startIndex 2 on five elements tests positions 2 to
            // 4.
            return System.Array.FindIndex( _array, startIndex, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, VallaRel.GenericPredicate match) {
            return System.Array.FindIndex( _array, (Int32)startIndex, (Int32)count, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(77)]
        public IntPtr FindLast(VallaRel.GenericPredicate match) {
            return (IntPtr)System.Array.FindLast( _array, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(78)]
        public Int32 FindLastIndex(VallaRel.GenericPredicate match) {
            return System.Array.FindLastIndex( _array, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, VallaRel.GenericPredicate match) {
            // Searches backward from startIndex to position 0.
            return System.Array.FindLastIndex( _array, (Int32)startIndex, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
        [System.Runtime.InteropServices.DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, VallaRel.GenericPredicate match) {
            return System.Array.FindLastIndex( _array, (Int32)startIndex, (Int32)count, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(VallaRel.GenericAction action) {
            // The action receives each element by value, so it cannot change the array; writes
            // need SetValue.
            System.Array.ForEach( _array, a => ((System.Action<System.IntPtr>)ClrUtils.UnwrapObject(action) )(a) );
        }
        
        [System.Runtime.InteropServices.DispId(82)]
        public Boolean TrueForAll(VallaRel.GenericPredicate match) {
            // On an empty array the predicate never runs and the result is true.
            return System.Array.TrueForAll( _array, a => ((System.Predicate<System.IntPtr>)ClrUtils.UnwrapObject(match))(a) );
        }
        
    }
}
