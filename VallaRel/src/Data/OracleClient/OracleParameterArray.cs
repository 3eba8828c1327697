/*
 * Wraps a one-dimensional System.Data.OracleClient.OracleParameter array so it can be used through
 * the VallaRel ClrObject layer, giving each member a fixed DispId for dispatch-based callers.
 * Nearly every member forwards to the single backing field or to a static System.Array method on
 * it. Values are cast from the VallaRel OracleParameter to the CLR parameter type on the way in
 * and back on the way out. Comparers, predicates and actions arrive as VallaRel wrappers and are
 * unwrapped before the CLR call. The implicit conversions hand out the backing array itself, so
 * wrappers and converting callers share one array until Resize replaces it.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.OracleClient
{
    public class OracleParameterArray : IClrObject
    {
        /// <summary>
        /// The one array that every member reads and writes. Constructors and conversions store
        /// caller arrays here without copying, and only Resize swaps it for a new instance.
        /// </summary>
        private System.Data.OracleClient.OracleParameter[] _array;

        #region Constructors

        /// <summary>
        ///     Creates an instance of an OracleParameterArray.</summary>
        public OracleParameterArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the argument is an OracleParameter[]. A
            // null argument passes the cast and is stored as null.
            _array = (System.Data.OracleClient.OracleParameter[])array;
        }

        /// <summary>
        ///     Creates an instance of an OracleParameterArray.</summary>
        public OracleParameterArray(System.Data.OracleClient.OracleParameter[] array)
        {
            // Stores the caller's array by reference, so later writes through either side are
            // visible to the other.
            _array = array;
        }

        /// <summary>
        ///     Creates an OracleParameterArray of a given length.</summary>
        public OracleParameterArray(int Capacity)
        {
            // Every slot starts null. A negative Capacity makes the array creation throw
            // OverflowException.
            _array = new System.Data.OracleClient.OracleParameter[Capacity];
        }

        /// <summary>
        ///     Creates an instance of an OracleParameterArray by wrapping
        ///     the ClrObject which is a wrapper around a CLR Array.
        /// </summary>
        public OracleParameterArray(ClrObject array)
        {
            // Three cases are tried in order: the unwrapped value is already this wrapper, the
            // ClrObject reports an array, or the value is treated as a single parameter. For
            // example, a ClrObject around one parameter falls to the last branch and yields a
            // wrapper with Length 1.
            object rObject = array.Unwrap();
            if (rObject is OracleParameterArray)
            {
                // Shares the other wrapper's backing array instead of copying it, so both wrappers
                // see the same elements.
                _array = (rObject as OracleParameterArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Data.OracleClient.OracleParameter[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Any value that is not an OracleParameter makes this cast throw
                // InvalidCastException.
                _array = new System.Data.OracleClient.OracleParameter[] { (System.Data.OracleClient.OracleParameter)rObject };
            }    
        }

        ~OracleParameterArray()
        {
            _array = null;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null in all four conversions, so a null on one side never becomes an empty
        /// array on the other.
        /// </summary>
        public static implicit operator OracleParameterArray(System.Data.OracleClient.OracleParameter[] array)
        {
            if (array == null)
                return null;
            else
                return new OracleParameterArray(array);
        }

        /// <summary>
        /// Returns the backing array, not a copy, so writes to it change this wrapper's contents.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleParameter[](OracleParameterArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }

        public static implicit operator OracleParameterArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new OracleParameterArray(array);
        }

        /// <summary>
        /// Puts this wrapper object itself inside the ClrObject rather than the inner array.
        /// </summary>
        public static implicit operator ClrObject(OracleParameterArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }
        #endregion

        #region Properties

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

        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }
        
        [DispId(4)]
        public long LongLength
        {
            // The value is the int Length widened to long.
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            // The field type is OracleParameter[], so this is 1. Dimension arguments other than 0
            // in GetLength, GetLowerBound and the similar calls throw.
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // The same lock object as SyncRoot, wrapped for ClrObject-based callers.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [DispId(8)]
        public OracleParameter this[int Index]
        {
            // Indexer reads and writes go through the int overloads of GetValue and SetValue.
            // SetValue takes the value before the index.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion

        #region Methods
        [DispId(9)]
        public int BinarySearch(OracleParameter value)
        {
            // The array must already be sorted in the order the default comparison uses. A miss
            // returns the bitwise complement of the insertion point; for example, a value that
            // belongs between indices 0 and 1 gives ~1 = -2.
            return System.Array.BinarySearch(_array, (System.Data.OracleClient.OracleParameter)value);
        }

        [DispId(10)]
        public int BinarySearch(OracleParameter value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, so System.Array falls back to its default
            // comparison.
            return System.Array.BinarySearch(_array, (System.Data.OracleClient.OracleParameter)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, OracleParameter value)
        {
            // Searches only the length elements starting at index, and only that range needs to be
            // sorted.
            return System.Array.BinarySearch(_array, index, length, (System.Data.OracleClient.OracleParameter)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, OracleParameter value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.OracleClient.OracleParameter)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the given range of slots to null; the array length does not change.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public OracleParameterArray Clone()
        {
            // Because of the null-conditional call, a wrapper whose array is null clones to
            // another wrapper holding null instead of throwing.
            return new OracleParameterArray((System.Data.OracleClient.OracleParameter[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, this either copies all the elements or leaves the destination unchanged
            // when the copy fails.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into destinationArray, starting at its index 0.
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies the whole array into the destination starting at index, so the destination
            // needs room for Length elements from there.
            _array.CopyTo(array, index);
        }
        
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The wrapped enumerator walks the backing array itself.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // This and the following As methods pass the backing array to ClrUtils.Wrap under
            // different interface types, rather than passing a copy.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid here, because the array has rank 1.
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
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public OracleParameter GetValue(int index)
        {
            // The double cast first types the element as the CLR parameter, then applies the
            // conversion to the VallaRel OracleParameter type.
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue(index);
        }
        
        [DispId(31)]
        public OracleParameter GetValue(long index)
        {
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue(index);
        }

        [DispId(32)]
        public OracleParameter GetValue(Int32Array indices)
        {
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public OracleParameter GetValue(Int64Array indices)
        {
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public OracleParameter GetValue(int index1, int index2)
        {
            // On a rank-1 array, the two- and three-index overloads throw ArgumentException, and
            // so do index arrays with more than one element.
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public OracleParameter GetValue(long index1, long index2)
        {
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public OracleParameter GetValue(int index1, int index2, int index3)
        {
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public OracleParameter GetValue(long index1, long index2, long index3)
        {
            return (OracleParameter)(System.Data.OracleClient.OracleParameter)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(OracleParameter value)
        {
            // Returns the first matching index, or -1 when no element equals the value.
            return System.Array.IndexOf(_array, (System.Data.OracleClient.OracleParameter)value);
        }

        [DispId(39)]
        public int IndexOf(OracleParameter value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.OracleClient.OracleParameter)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(OracleParameter value, int startIndex, int count)
        {
            // Searches count elements from startIndex; for example, startIndex 2 and count 3
            // checks indices 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.Data.OracleClient.OracleParameter)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // The elements are of a reference type, so this call leaves the array unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(OracleParameter value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.OracleClient.OracleParameter)value);
        }

        [DispId(43)]
        public int LastIndexOf(OracleParameter value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.Data.OracleClient.OracleParameter)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(OracleParameter value, int startIndex, int count)
        {
            // Searches backward through count elements ending at startIndex; for example,
            // startIndex 4 and count 3 checks indices 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.Data.OracleClient.OracleParameter)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(OracleParameter value, int index)
        {
            // The value comes first and the index second, matching System.Array.SetValue.
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, index);
        }
        
        [DispId(48)]
        public void SetValue(OracleParameter value, long index)
        {
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, index);
        }
                
        [DispId(49)]
        public void SetValue(OracleParameter value, Int32Array indices)
        {
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(OracleParameter value, Int64Array indices)
        {
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(OracleParameter value, int index1, int index2)
        {
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(OracleParameter value, long index1, long index2)
        {
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(OracleParameter value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(OracleParameter value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Data.OracleClient.OracleParameter)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the keys and items arrays passed in and reorders items to follow keys. The
            // wrapped array is not touched.
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the length elements starting at index.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {            
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType, so calls through this type return the CLR OracleParameter[]
            // type. GetWrappedType returns the wrapper's own type instead.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, not a copy.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces the backing field with a new array. Existing elements are copied, added
            // slots are null and any extra slots are dropped; for example, Length 3 resized to 5
            // leaves indices 3 and 4 null. Arrays obtained earlier through Unwrap or the implicit
            // conversion still point at the old array. A negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current backing array. Later SetValue calls show
            // through it, but a later Resize does not.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Data.OracleClient.OracleParameter>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The match wrapper is unwrapped and cast to a Predicate on every element visit, not
            // once. On an empty array it is never unwrapped. A value that is not a
            // Predicate<OracleParameter> throws InvalidCastException at the first element.
            return System.Array.Exists(_array, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public OracleParameter Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches.
            return System.Array.Find(_array, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public OracleParameterArray FindAll(GenericPredicate match)
        {
            // FindAll returns a new OracleParameter[], which the implicit conversion turns into a
            // fresh wrapper. When nothing matches, the result is a wrapper of Length 0.
            return System.Array.FindAll(_array, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches. The startIndex and count overloads below limit the
            // scan the same way IndexOf does.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public OracleParameter FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or null when nothing matches.
            return System.Array.FindLast(_array, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to Action<OracleParameter> once per element, in
            // index order.
            System.Array.ForEach(_array, a => ((Action<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Data.OracleClient.OracleParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion
    }
}
