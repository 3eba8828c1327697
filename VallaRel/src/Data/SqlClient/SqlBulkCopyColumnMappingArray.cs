/*
 * Wraps a single-dimension array of System.Data.SqlClient.SqlBulkCopyColumnMapping so it can be
 * reached through numbered dispatch IDs, and forwards almost every System.Array operation to that
 * array. The wrapped array lives in one field, and every member reads it when called, so a Resize
 * that swaps in a new array is seen by later calls. Implicit conversions and the ClrObject
 * constructor move the same array in and out without copying, so several wrappers and plain array
 * references can share one array. Elements cross the boundary by casting between the project's
 * SqlBulkCopyColumnMapping type and the System.Data.SqlClient type. Delegate-taking methods turn
 * the wrapped predicate or action back into a typed delegate inside each per-element callback.
 */
using System;
using System.Collections.Generic;


namespace VallaRel.Data.SqlClient {
    public class SqlBulkCopyColumnMappingArray : IClrObject {
        /// <summary>
        /// The cast keeps the caller's array rather than copying it, so writes through either side
        /// are visible to both. A null argument passes the cast and leaves the field null, and an
        /// array of any other element type throws InvalidCastException.
        /// </summary>
        public SqlBulkCopyColumnMappingArray(System.Array array) {
            _array      = (System.Data.SqlClient.SqlBulkCopyColumnMapping[])array;
        }
        /// <summary>
        /// Stores the reference as given: the caller and this wrapper share one array from here on.
        /// </summary>
        public SqlBulkCopyColumnMappingArray(System.Data.SqlClient.SqlBulkCopyColumnMapping[] array) {
            _array      = array;
        }
        /// <summary>
        /// Every slot starts as null. A Capacity of 0 gives an empty array, and a negative one
        /// makes the array allocation throw OverflowException.
        /// </summary>
        public SqlBulkCopyColumnMappingArray(int Capacity) {
            _array = new System.Data.SqlClient.SqlBulkCopyColumnMapping[Capacity];
        }
        /// <summary>
        /// Tries three shapes in order: another wrapper of this type, then any array, then a single
        /// element.
        /// </summary>
        public SqlBulkCopyColumnMappingArray(ClrObject array) {

            // Checking for a wrapper first means a wrapper round-tripped through ClrObject shares
            // the original array instead of being treated as one element.
            if (array.Unwrap() is SqlBulkCopyColumnMappingArray) {
                // Only the reference is taken, so this wrapper and the source wrapper alias the
                // same elements until one of them calls Resize.
                _array      = (array.Unwrap() as SqlBulkCopyColumnMappingArray)._array;
                return;
            } 

            if (array.IsArray) {
                // The object ClrUtils.UnWrapArray returns must be a SqlBulkCopyColumnMapping
                // array, or the cast throws InvalidCastException.
                _array      = (System.Data.SqlClient.SqlBulkCopyColumnMapping[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                return;
            }
            // Anything else is taken as a single mapping and becomes a length-1 array. A value of
            // a different type throws InvalidCastException here.
            _array      = new System.Data.SqlClient.SqlBulkCopyColumnMapping[]{(System.Data.SqlClient.SqlBulkCopyColumnMapping)array.Unwrap()};
        }
        /// <summary>
        /// The only state. It is reassigned by the constructors and by Resize, so any outside
        /// reference taken earlier may point at a replaced array.
        /// </summary>
        private System.Data.SqlClient.SqlBulkCopyColumnMapping[] _array;

        ~SqlBulkCopyColumnMappingArray() {
            _array      = null;
        }

        /// <summary>
        /// A null array gives a null wrapper rather than a wrapper around null. Otherwise the new
        /// wrapper shares the caller's array.
        /// </summary>
        public static implicit operator SqlBulkCopyColumnMappingArray(System.Data.SqlClient.SqlBulkCopyColumnMapping[] array) {
            if (array == null) return null;
            return new SqlBulkCopyColumnMappingArray(array);
        }

        /// <summary>
        /// Returns the live field, not a copy, so edits to the returned array change this wrapper
        /// too.
        /// </summary>
        public static implicit operator System.Data.SqlClient.SqlBulkCopyColumnMapping[](SqlBulkCopyColumnMappingArray array) {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// Null maps to null, and any other value goes through the three-way ClrObject constructor
        /// above.
        /// </summary>
        public static implicit operator SqlBulkCopyColumnMappingArray(ClrObject array) {
            if (array == null) return null;
            return new SqlBulkCopyColumnMappingArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself, not the inner array. That is why the ClrObject
        /// constructor checks for a wrapper before checking for an array.
        /// </summary>
        public static implicit operator ClrObject(SqlBulkCopyColumnMappingArray array) {
            if (array == null) return null;
            return new ClrObject((object)array);
        }
//
//            Properties
//======================================================================
        [System.Runtime.InteropServices.DispId(0)]                      public bool                                     IsFixedSize                     { get { return _array.IsFixedSize; } }
        /// <summary>
        /// For an array, IsFixedSize is true while IsReadOnly and IsSynchronized are false: slots
        /// can be replaced, but the count changes only through Resize, which installs a new array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]                      public bool                                     IsReadOnly                      { get { return _array.IsReadOnly; } }
        [System.Runtime.InteropServices.DispId(2)]                      public bool                                     IsSynchronized                  { get { return _array.IsSynchronized; } }
        [System.Runtime.InteropServices.DispId(3)]                      public int                                      Length                          { get { return _array.Length; } }
        /// <summary>
        /// Widens the int Length to long, so it always matches Length, for example 5 and 5L.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]                      public long                                     LongLength                      { get { return _array.Length; } }
        /// <summary>
        /// Always 1 for this single-dimension array, so only index 0 is valid for the
        /// dimension-taking methods below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]                      public int                                      Rank                            { get { return _array.Rank; } }
        /// <summary>
        /// For an array, SyncRoot is the array object itself. After Resize, locking on a previously
        /// fetched SyncRoot no longer covers the current array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]                      public object                                   SyncRoot                        { get { return _array.SyncRoot; } }
        [System.Runtime.InteropServices.DispId(7)]                      public ClrObject                                SyncRoot_                       { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Both accessors route through the index-based GetValue and SetValue overloads. Note that
        /// SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]                      public SqlBulkCopyColumnMapping                 this[int Index]                 { get { return GetValue(Index); } set { SetValue(value, Index); } }
//
//            Methods
//======================================================================
        [System.Runtime.InteropServices.DispId(9)]                      public int                                      BinarySearch                    (SqlBulkCopyColumnMapping value) { return System.Array.BinarySearch(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value); }
        /// <summary>
        /// A null comparer passes null to Array.BinarySearch, which then uses default ordering.
        /// Otherwise the comparer's AsObject is what actually performs the comparisons.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]                     public int                                      BinarySearch                    (SqlBulkCopyColumnMapping value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, (object)(System.Data.SqlClient.SqlBulkCopyColumnMapping)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Searches only positions index through index+length-1; for example, index 1 and length 3
        /// cover slots 1, 2 and 3. Any returned position still counts from the start of the whole
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]                     public int                                      BinarySearch                    (int index, int length, SqlBulkCopyColumnMapping value) { return System.Array.BinarySearch(_array, index, length, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value); }
        [System.Runtime.InteropServices.DispId(12)]                     public int                                      BinarySearch                    (int index, int length, SqlBulkCopyColumnMapping value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (object)(System.Data.SqlClient.SqlBulkCopyColumnMapping)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets the range to null without changing Length; for example, index 2 and length 2 on
        /// five slots empties slots 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]                     public void                                     Clear                           (int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]                     public SqlBulkCopyColumnMappingArray            Clone                           () { return new SqlBulkCopyColumnMappingArray((System.Data.SqlClient.SqlBulkCopyColumnMapping[])_array?.Clone()); }
        /// <summary>
        /// Unlike Copy, either the whole range lands in the destination or the destination is left
        /// unchanged. It refuses copies that would need type conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]                     public void                                     ConstrainedCopy                 (int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]                     public void                                     Copy                            (Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        [System.Runtime.InteropServices.DispId(17)]                     public void                                     Copy                            (Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        [System.Runtime.InteropServices.DispId(18)]                     public void                                     Copy                            (int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        [System.Runtime.InteropServices.DispId(19)]                     public void                                     Copy                            (long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Here index is the starting slot in the destination, and the whole wrapped array must fit
        /// after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]                     public void                                     CopyTo                          (Array array, int index) { _array.CopyTo((System.Array)array, index); }
        [System.Runtime.InteropServices.DispId(21)]                     public void                                     CopyTo                          (Array array, long index) { _array.CopyTo((System.Array)array, index); }
        /// <summary>
        /// The enumerator is bound to the array that exists at this moment, so after a Resize it
        /// keeps walking the old elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]                     public VallaRel.Collections.IEnumerator     AsIEnumerator                   () { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>        (_array.GetEnumerator()); }
        [System.Runtime.InteropServices.DispId(23)]                     public ICloneable                               AsICloneable                    () { return VallaRel.Common.ClrUtils.Wrap<ICloneable>                                   (_array); }
        /// <summary>
        /// AsICloneable, AsIList and AsICollection all hand the current array to ClrUtils.Wrap, so
        /// these views share elements with this wrapper until a Resize replaces the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]                     public VallaRel.Collections.IList           AsIList                         () { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>              (_array); }
        [System.Runtime.InteropServices.DispId(25)]                     public VallaRel.Collections.ICollection     AsICollection                   () { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>         (_array); }
        /// <summary>
        /// With rank 1, only dimension 0 is accepted, and it returns the same value as Length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]                     public int                                      GetLength                       (int dimension) { return _array.GetLength(dimension); }
        [System.Runtime.InteropServices.DispId(27)]                     public long                                     GetLongLength                   (int dimension) { return _array.GetLongLength(dimension); }
        [System.Runtime.InteropServices.DispId(28)]                     public int                                      GetLowerBound                   (int dimension) { return _array.GetLowerBound(dimension); }
        /// <summary>
        /// The upper bound is Length-1, so an empty array gives -1 while GetLowerBound stays 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]                     public int                                      GetUpperBound                   (int dimension) { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// Reads the slot as the System.Data.SqlClient type, then casts it to the project's wrapper
        /// type. An index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]                     public SqlBulkCopyColumnMapping                 GetValue                        (int index) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue(index); }
        [System.Runtime.InteropServices.DispId(31)]                     public SqlBulkCopyColumnMapping                 GetValue                        (long index) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue(index); }
        /// <summary>
        /// The converted index array needs one entry per dimension, which here means exactly one
        /// entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]                     public SqlBulkCopyColumnMapping                 GetValue                        (Int32Array indices) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue((int[])indices); }
        [System.Runtime.InteropServices.DispId(33)]                     public SqlBulkCopyColumnMapping                 GetValue                        (Int64Array indices) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue((long[])indices); }
        [System.Runtime.InteropServices.DispId(34)]                     public SqlBulkCopyColumnMapping                 GetValue                        (int index1, int index2) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(35)]                     public SqlBulkCopyColumnMapping                 GetValue                        (long index1, long index2) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(36)]                     public SqlBulkCopyColumnMapping                 GetValue                        (int index1, int index2, int index3) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue(index1, index2, index3); }
        [System.Runtime.InteropServices.DispId(37)]                     public SqlBulkCopyColumnMapping                 GetValue                        (long index1, long index2, long index3) { return (SqlBulkCopyColumnMapping)(System.Data.SqlClient.SqlBulkCopyColumnMapping)_array.GetValue(index1, index2, index3); }
        /// <summary>
        /// Returns the first position whose element equals value, or -1 if none does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]                     public int                                      IndexOf                         (SqlBulkCopyColumnMapping value) { return System.Array.IndexOf(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value); }
        [System.Runtime.InteropServices.DispId(39)]                     public int                                      IndexOf                         (SqlBulkCopyColumnMapping value, int startIndex) { return System.Array.IndexOf(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value, startIndex); }
        /// <summary>
        /// Scans forward over count slots from startIndex; for example, startIndex 2 and count 3
        /// look at slots 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]                     public int                                      IndexOf                         (SqlBulkCopyColumnMapping value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value, startIndex, count); }
        /// <summary>
        /// For an array of a reference type, this changes nothing, because Array.Initialize only
        /// runs value-type constructors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]                     public void                                     Initialize                      () { _array.Initialize(); }
        /// <summary>
        /// Returns the last matching position, or -1 if none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]                     public int                                      LastIndexOf                     (SqlBulkCopyColumnMapping value) { return System.Array.LastIndexOf(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value); }
        [System.Runtime.InteropServices.DispId(43)]                     public int                                      LastIndexOf                     (SqlBulkCopyColumnMapping value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value, startIndex); }
        /// <summary>
        /// Scans backward over count slots ending at startIndex; for example, startIndex 5 and
        /// count 3 look at slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]                     public int                                      LastIndexOf                     (SqlBulkCopyColumnMapping value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping)value, startIndex, count); }
        [System.Runtime.InteropServices.DispId(45)]                     public void                                     Reverse                         () { System.Array.Reverse(_array); }
        /// <summary>
        /// Reverses only the given range; for example, index 1 and length 3 turn [a,b,c,d,e] into
        /// [a,d,c,b,e].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]                     public void                                     Reverse                         (int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// The value comes first and the position second, the reverse of the indexer's order, and
        /// the value is cast back to the System.Data.SqlClient type before it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, int index) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, index); }
        [System.Runtime.InteropServices.DispId(48)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, long index) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, index); }
        /// <summary>
        /// As with GetValue, the converted index array must hold exactly one entry for this rank-1
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, Int32Array indices) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, (int[])indices); }
        [System.Runtime.InteropServices.DispId(50)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, Int64Array indices) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, (long[])indices); }
        [System.Runtime.InteropServices.DispId(51)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, int index1, int index2) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, index1, index2); }
        [System.Runtime.InteropServices.DispId(52)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, long index1, long index2) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, index1, index2); }
        [System.Runtime.InteropServices.DispId(53)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, int index1, int index2, int index3) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, index1, index2, index3); }
        [System.Runtime.InteropServices.DispId(54)]                     public void                                     SetValue                        (SqlBulkCopyColumnMapping value, long index1, long index2, long index3) { _array.SetValue((System.Data.SqlClient.SqlBulkCopyColumnMapping)value, index1, index2, index3); }
        /// <summary>
        /// Sorts the wrapped array in place using default ordering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]                     public void                                     Sort                            () { System.Array.Sort(_array); }
        /// <summary>
        /// Works only on the two arrays passed in, and the wrapped array changes only if it is one
        /// of them. Each item moves together with its key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]                     public void                                     Sort                            (Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        /// <summary>
        /// A null comparer falls back to default ordering, as it does in BinarySearch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]                     public void                                     Sort                            (VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(58)]                     public void                                     Sort                            (Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only slots index through index+length-1 and leaves the rest in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]                     public void                                     Sort                            (int index, int length) { System.Array.Sort(_array, index, length); }
        [System.Runtime.InteropServices.DispId(60)]                     public void                                     Sort                            (Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [System.Runtime.InteropServices.DispId(61)]                     public void                                     Sort                            (int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(62)]                     public void                                     Sort                            (Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Returns the wrapped array's type, not this wrapper's type; GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]                     public Type                                     GetType                         () { return (Type)_array.GetType(); }
        /// <summary>
        /// Returns the live field, with the same aliasing as the implicit conversion to an array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]                     public object                                   Unwrap                          () { return _array; }
        [System.Runtime.InteropServices.DispId(65)]                     public IntPtr                                   AsPointer                       () { return VallaRel.Common.ClrUtils.AsPointer(_array); }
        [System.Runtime.InteropServices.DispId(66)]                     public ClrObject                                AsClrObject                     () { return VallaRel.Common.ClrUtils.AsClrObject(_array); }
        /// <summary>
        /// A cast of the same array reference, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]                     public Array                                    AsArray                         () { return (Array)_array; }
        /// <summary>
        /// Allocates a new array, copies as many elements as fit, and stores it in the field.
        /// Growing from 2 to 4 pads slots 2 and 3 with null, while shrinking from 4 to 2 keeps
        /// slots 0 and 1. Other wrappers or references that shared the old array do not see the
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]                     public void                                     Resize                          (int newSize) { System.Array.Resize<System.Data.SqlClient.SqlBulkCopyColumnMapping>(ref _array, newSize); }
        /// <summary>
        /// Calls base.GetType to get the wrapper's runtime type, because this class's GetType
        /// returns the array type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]                     public Type                                     GetWrappedType                  () { return (Type)base.GetType(); }
        /// <summary>
        /// The read-only collection wraps the array that exists now. Later slot writes show through
        /// it, but a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]                     public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection  AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>    (System.Array.AsReadOnly(_array)); }

        /// <summary>
        /// The match object is unwrapped and cast to a typed Predicate inside the callback, so this
        /// runs once per element visited. On an empty array the cast never runs and the result is
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]                     public bool                                     Exists                          (GenericPredicate match) { return System.Array.Exists<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// When nothing matches, Array.Find returns null, and that null is what gets cast to the
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]                     public SqlBulkCopyColumnMapping                 Find                            (GenericPredicate match) { return (SqlBulkCopyColumnMapping)System.Array.Find<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// The matches go into a new array, and the implicit conversion wraps it in a new wrapper
        /// that does not share storage with this one. If nothing matches, the result wraps a
        /// zero-length array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]                     public SqlBulkCopyColumnMappingArray            FindAll                         (GenericPredicate match) { return (SqlBulkCopyColumnMappingArray)System.Array.FindAll<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Returns the first matching position, or -1 if nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]                     public int                                      FindIndex                       (GenericPredicate match) { return System.Array.FindIndex<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Searches from startIndex to the end of the array; for example, startIndex 3 on six slots
        /// checks slots 3, 4 and 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]                     public int                                      FindIndex                       (int startIndex, GenericPredicate match) { return System.Array.FindIndex<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, startIndex, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Checks count slots starting at startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]                     public int                                      FindIndex                       (int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, startIndex, count, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Scans from the end and returns the last match, or null when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]                     public SqlBulkCopyColumnMapping                 FindLast                        (GenericPredicate match) { return (SqlBulkCopyColumnMapping)System.Array.FindLast<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        [System.Runtime.InteropServices.DispId(78)]                     public int                                      FindLastIndex                   (GenericPredicate match) { return System.Array.FindLastIndex<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Scans backward from startIndex down to slot 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]                     public int                                      FindLastIndex                   (int startIndex, GenericPredicate match) { return System.Array.FindLastIndex<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, startIndex, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Scans backward over count slots ending at startIndex; for example, startIndex 4 and
        /// count 2 check slots 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]                     public int                                      FindLastIndex                   (int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, startIndex, count, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// The action is unwrapped and cast to a typed Action for each element, so on an empty
        /// array it is never unwrapped at all.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]                     public void                                     ForEach                         (GenericAction action) { System.Array.ForEach<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> ((Action<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a)); }
        /// <summary>
        /// Stops at the first element that fails the predicate. An empty array returns true without
        /// ever unwrapping the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]                     public bool                                     TrueForAll                      (GenericPredicate match) { return System.Array.TrueForAll<System.Data.SqlClient.SqlBulkCopyColumnMapping>(_array, (System.Data.SqlClient.SqlBulkCopyColumnMapping a)=> { return ((Predicate<System.Data.SqlClient.SqlBulkCopyColumnMapping>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
    }
}
