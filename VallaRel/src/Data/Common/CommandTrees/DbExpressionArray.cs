/*
 * Wraps a one-dimensional array of command-tree expressions so that COM callers, bound through the
 * DispId numbers, can use the whole System.Array surface on it. Every member forwards to the
 * single backing field _array. Elements are converted between the wrapper DbExpression type and
 * System.Data.Common.CommandTrees.DbExpression on the way in and out. The array constructors and
 * the implicit conversion from DbExpression[] keep the caller's array instance instead of copying
 * it. Changes made through this object and through that raw array are therefore seen by both,
 * until Resize swaps in a new array. Predicate and action methods unwrap the caller's delegate
 * object at each element visit.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;

namespace VallaRel.Data.Common.CommandTrees
{
    public class DbExpressionArray : IClrObject
    {
        /// <summary>
        /// The only state, which every member reads or writes. It is null when a null array reached
        /// a constructor, for example Clone of such a wrapper. Members that dereference it then
        /// throw NullReferenceException, and the static Array helpers throw ArgumentNullException.
        /// </summary>
        System.Data.Common.CommandTrees.DbExpression[] _array;
        #region Constructors
        /// <summary>
        /// The cast keeps the given array instance, so no copy is made, and anything that is not a
        /// DbExpression[] throws InvalidCastException. By array covariance, an array of a derived
        /// expression type such as DbVariableReferenceExpression[] also passes. Storing a different
        /// expression kind into it later throws ArrayTypeMismatchException.
        /// </summary>
        public DbExpressionArray(System.Array array)
        {
            _array = (System.Data.Common.CommandTrees.DbExpression[])array;
        }
        public DbExpressionArray(System.Data.Common.CommandTrees.DbExpression[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Creates Capacity empty slots, so 4 gives Length 4 with four nulls. A negative Capacity
        /// makes the array creation throw OverflowException.
        /// </summary>
        public DbExpressionArray(int Capacity)
        {
            _array = new System.Data.Common.CommandTrees.DbExpression[Capacity];
        }
        /// <summary>
        /// Tries three cases in order. A wrapped DbExpressionArray hands over its own backing
        /// array, so both wrappers then share it. An array goes through ClrUtils.UnWrapArray and
        /// must cast to DbExpression[]. Any other value becomes a one-element array, so a single
        /// expression yields Length 1, and a non-expression fails the cast with
        /// InvalidCastException.
        /// </summary>
        public DbExpressionArray(ClrObject array)
        {
            if(array.Unwrap() is DbExpressionArray)
            {
                _array = (array.Unwrap() as DbExpressionArray)._array;
            }
            else
            {
                if(array.IsArray)
                {
                    _array = (System.Data.Common.CommandTrees.DbExpression[])ClrUtils.UnWrapArray(array);
                }
                else
                {
                    _array = new System.Data.Common.CommandTrees.DbExpression[] { (System.Data.Common.CommandTrees.DbExpression)array.Unwrap() };
                }
            }
        }
        #endregion
        #region Destructor
        ~DbExpressionArray()
        {
            _array = null;
        }
        #endregion
        #region Conversion Operators
        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array; otherwise the new
        /// wrapper shares the given array.
        /// </summary>
        public static implicit operator DbExpressionArray(System.Data.Common.CommandTrees.DbExpression[] array)
        {
            if(array == null)
            {
                return null;
            }
            else
            {
                return new DbExpressionArray(array);
            }
        }
        /// <summary>
        /// Returns the live backing array, not a copy, so writes to the result show through this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DbExpression[](DbExpressionArray array)
        {
            if(array == null)
            {
                return null;
            }
            else
            {
                return array._array;
            }
        }
        
        public static implicit operator DbExpressionArray(ClrObject array)
        {
            if(array == null)
            {
                return null;
            }
            else
            {
                return new DbExpressionArray(array);
            }
        }
        /// <summary>
        /// Wraps the wrapper object itself, not the backing array as AsClrObject does. The
        /// ClrObject constructor above has a DbExpressionArray branch for a value that unwraps to a
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(DbExpressionArray array)
        {
            if(array == null)
            {
                return null;
            }
            else
            {
                return new ClrObject(array);
            }
        }
        
        #endregion

        #region Properties
        #region Array Proiperties
        /// <summary>
        /// The DispId numbers are the dispatch IDs that late-bound COM callers bind to, so changing
        /// or reusing one breaks callers that use the number. Because the backing store is a plain
        /// array, IsFixedSize is always true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            // Always false for an array: elements can be replaced and only the length is fixed,
            // which is why Resize swaps in a new array.
            get { return _array.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            // Always false for an array, so callers sharing it across threads have to lock on
            // SyncRoot themselves.
            get { return _array.IsSynchronized; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            // _array is a single-dimensional DbExpression[], so Rank is always 1. The two- and
            // three-index GetValue and SetValue overloads then throw ArgumentException, and index
            // arrays must hold exactly one entry.
            get { return _array.Rank; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Object SyncRoot
        {
            // For an array, SyncRoot is the array itself, so locking on it locks the same object
            // that Unwrap returns.
            get { return _array.SyncRoot; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            // The same lock object, handed out through ClrUtils.AsClrObject for callers that only
            // take ClrObject values.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public DbExpression this[int Index]
        {
            // Routes through GetValue and SetValue, so the indexer gets the same bounds check
            // (IndexOutOfRangeException) and the same element conversions.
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
        #endregion
        #region Methods

        #region Array Methods
        /// <summary>
        /// The array must already be sorted in the same order. With no comparer the default
        /// comparer is used, which throws InvalidOperationException if the elements are not
        /// comparable. A miss returns the bitwise complement of the insertion point: in a sorted
        /// three-element array where the value belongs at index 1, the result is ~1, that is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(DbExpression value)
        {
            return System.Array.BinarySearch<System.Data.Common.CommandTrees.DbExpression>(_array, (System.Data.Common.CommandTrees.DbExpression)value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(DbExpression value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, so the default comparison applies as in the
            // overload above.
            return System.Array.BinarySearch((Array)_array, (object)(System.Data.Common.CommandTrees.DbExpression)value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, DbExpression value)
        {
            // Searches only length elements from index. The result is still an index into the
            // whole array, and a miss gives the complement of an insertion point inside that
            // range.
            return System.Array.BinarySearch<System.Data.Common.CommandTrees.DbExpression>(_array, index, length, (System.Data.Common.CommandTrees.DbExpression)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, DbExpression value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((Array)_array, index, length, (object)(System.Data.Common.CommandTrees.DbExpression)value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots from index onward to null while the array keeps its Length. A
            // range running past the end throws.
            System.Array.Clear((Array)_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public DbExpressionArray Clone()
        {
            return new DbExpressionArray((System.Data.Common.CommandTrees.DbExpression[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, this either copies all length elements or, on failure, leaves the
            // destination unchanged.
            System.Array.ConstrainedCopy((Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            // Copies the first length elements of this array to the start of the destination.
            System.Array.Copy((Array)_array, (System.Array)destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            System.Array.Copy((Array)_array, (System.Array)destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // Example: sourceIndex 2, destinationIndex 0 and length 3 copy elements 2, 3 and 4
            // into destination slots 0, 1 and 2.
            System.Array.Copy((Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            // index is the first destination slot, and the destination needs room from there for
            // every element of this array.
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator holds the array present at this call, so after a later Resize it
            // still walks the old array.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this single-dimensional array; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 for this array type.
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Length minus one, so an empty array gives -1 and a five-element array gives 4.
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public DbExpression GetValue(int index)
        {
            // Reads the slot as object through Array.GetValue, casts it back to the command-tree
            // expression type, then converts it to the wrapper DbExpression that callers receive.
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public DbExpression GetValue(long index)
        {
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public DbExpression GetValue(Int32Array indices)
        {
            // The Int32Array is converted to int[] and used as the full index list, so for this
            // array it must hold exactly one index.
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue((System.Int32[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public DbExpression GetValue(Int64Array indices)
        {
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue((System.Int64[])indices);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public DbExpression GetValue(int index1, int index2)
        {
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public DbExpression GetValue(long index1, long index2)
        {
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public DbExpression GetValue(int index1, int index2, int index3)
        {
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public DbExpression GetValue(long index1, long index2, long index3)
        {
            return (DbExpression)(System.Data.Common.CommandTrees.DbExpression)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(DbExpression value)
        {
            // Compares with the element type's default equality, so the match is decided by Equals
            // on the underlying expression, not on the wrapper. Returns -1 when nothing matches.
            return System.Array.IndexOf<System.Data.Common.CommandTrees.DbExpression>(_array, (System.Data.Common.CommandTrees.DbExpression)value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(DbExpression value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // returns -1.
            return System.Array.IndexOf<System.Data.Common.CommandTrees.DbExpression>(_array, (System.Data.Common.CommandTrees.DbExpression)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(DbExpression value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Data.Common.CommandTrees.DbExpression>(_array, (System.Data.Common.CommandTrees.DbExpression)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // For an array of reference-type elements Array.Initialize does nothing, so existing
            // elements stay as they are.
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(DbExpression value)
        {
            return System.Array.LastIndexOf<System.Data.Common.CommandTrees.DbExpression>(_array, (System.Data.Common.CommandTrees.DbExpression)value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(DbExpression value, int startIndex)
        {
            // Searches backward from startIndex toward 0: for [a, b, a], LastIndexOf(a, 1) checks
            // indices 1 and 0 and returns 0.
            return System.Array.LastIndexOf<System.Data.Common.CommandTrees.DbExpression>(_array, (System.Data.Common.CommandTrees.DbExpression)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(DbExpression value, int startIndex, int count)
        {
            // Checks count elements ending at startIndex, so startIndex 4 with count 3 examines
            // indices 4, 3 and 2.
            return System.Array.LastIndexOf<System.Data.Common.CommandTrees.DbExpression>(_array, (System.Data.Common.CommandTrees.DbExpression)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so anything else holding the same array sees the new order.
            System.Array.Reverse((Array)_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((Array)_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(DbExpression value, int index)
        {
            // The value comes first and the index second, as in Array.SetValue; the indexer setter
            // passes its arguments in this order.
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(DbExpression value, long index)
        {
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(DbExpression value, Int32Array indices)
        {
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, (System.Int32[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(DbExpression value, Int64Array indices)
        {
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, (System.Int64[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(DbExpression value, int index1, int index2)
        {
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(DbExpression value, long index1, long index2)
        {
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(DbExpression value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(DbExpression value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.Data.Common.CommandTrees.DbExpression)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer. The sort is unstable, so equal elements
            // may change order, and non-comparable elements throw InvalidOperationException.
            System.Array.Sort(_array);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            // Sorts the keys array and moves each items entry along with its key: keys [3, 1, 2]
            // with items [c, a, b] become [1, 2, 3] and [a, b, c].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison.
            System.Array.Sort((Array)_array, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        #endregion
        #region IClrObject Methods
        [System.Runtime.InteropServices.DispId(63)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the backing array's type; the wrapper's own class
            // comes from GetWrappedType.
            return (VallaRel.Type)_array.GetType();
        }
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap(){return _array;}
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer(){return ClrUtils.AsPointer(_array);}
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject(){return ClrUtils.AsClrObject(_array);}
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Array AsArray(){return (VallaRel.Array)(System.Array)_array;}
        #endregion
        #region IntrinsicMethods
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the overlapping elements and stores it in
            // _array through ref. Resizing 3 elements to 5 adds two null slots, and resizing to 2
            // drops the last one. References taken earlier through Unwrap, the conversions or
            // AsReadOnly keep the old array. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.Data.Common.CommandTrees.DbExpression>(ref _array, newSize);
        }
        #endregion
        #endregion
        #region IClrObject Implementation
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Type GetWrappedType(){return (VallaRel.Type)base.GetType();}
        #endregion
        #region Array Predicate Methods
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current backing array. Later element
            // writes show through it, but a later Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Data.Common.CommandTrees.DbExpression>(_array));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<DbExpression> at every element visit, not
            // once. A wrong delegate type throws InvalidCastException at the first element. On an
            // empty array it is never checked, and Exists returns false.
            return System.Array.Exists<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(72)]
        public DbExpression Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches, since the element type is a
            // reference type.
            return (DbExpression)System.Array.Find<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(73)]
        public DbExpressionArray FindAll(GenericPredicate match)
        {
            // Collects matches into a new array and wraps it through the implicit conversion. When
            // nothing matches the result is an empty wrapper, not null.
            return (DbExpressionArray)System.Array.FindAll<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Data.Common.CommandTrees.DbExpression>(_array, startIndex, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements from startIndex forward.
            return System.Array.FindIndex<System.Data.Common.CommandTrees.DbExpression>(_array, startIndex, count, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(77)]
        public DbExpression FindLast(GenericPredicate match)
        {
            return (DbExpression)System.Array.FindLast<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Data.Common.CommandTrees.DbExpression>(_array, startIndex, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Walks backward, so startIndex 4 with count 3 tests indices 4, 3 and 2.
            return System.Array.FindLastIndex<System.Data.Common.CommandTrees.DbExpression>(_array, startIndex, count, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs action on each element in index order. As with the predicates, the delegate is
            // unwrapped at each element.
            System.Array.ForEach<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { ((System.Action<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(action))(a); });
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element can fail the test.
            return System.Array.TrueForAll<System.Data.Common.CommandTrees.DbExpression>(_array, delegate (System.Data.Common.CommandTrees.DbExpression a) { return ((System.Predicate<System.Data.Common.CommandTrees.DbExpression>)ClrUtils.UnwrapObject(match))(a); });
        }
        #endregion

    }
}
