/*
 * Wraps a one-dimensional DbParameterReferenceExpression[] behind IClrObject and forwards almost
 * every member to System.Array. VallaRel-side values, comparers and delegates are cast to their
 * System counterparts on the way in, and results are wrapped on the way out. Constructors and
 * implicit conversions share the caller's array rather than copying it, so writes through the
 * indexer, SetValue, Sort, Reverse or Clear show up for every holder of that array; Resize is the
 * exception, because it swaps in a new array. The Sort overloads that take keys and items work
 * only on their arguments. Predicate and action arguments are unwrapped again for each element
 * visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using ArrayList = System.Collections.ArrayList;

namespace VallaRel.Data.Common.CommandTrees
{
    public class DbParameterReferenceExpressionArray : IClrObject
    {
        /// <summary>
        /// Backing vector whose rank is always 1, so the two- and three-index GetValue and SetValue
        /// overloads throw ArgumentException when called.
        /// </summary>
        private System.Data.Common.CommandTrees.DbParameterReferenceExpression[] _array;

        /// <summary>
        /// The cast does not copy: it succeeds only for an array typed as
        /// DbParameterReferenceExpression[] or a derived element type, and throws
        /// InvalidCastException otherwise; a null argument passes through and is stored.
        /// </summary>
        public DbParameterReferenceExpressionArray(System.Array array)
        {
            _array = ((System.Data.Common.CommandTrees.DbParameterReferenceExpression[])(array));
        }
        public DbParameterReferenceExpressionArray(System.Data.Common.CommandTrees.DbParameterReferenceExpression[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts out null; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public DbParameterReferenceExpressionArray(Int32 Capacity)
        {
            _array = new System.Data.Common.CommandTrees.DbParameterReferenceExpression[Capacity];
        }

        /// <summary>
        /// Three cases are tried in order: a ClrObject wrapping another
        /// DbParameterReferenceExpressionArray shares that wrapper's backing array, an array-valued
        /// ClrObject is unwrapped through ClrUtils.UnWrapArray and cast, and any other value
        /// becomes a one-element array holding it. A null argument throws NullReferenceException at
        /// the first Unwrap call; the implicit conversion below returns null before reaching it.
        /// </summary>
        public DbParameterReferenceExpressionArray(ClrObject array)
        {
            if (array.Unwrap() is DbParameterReferenceExpressionArray )
            {
                _array = ((array.Unwrap() as DbParameterReferenceExpressionArray)._array);
            }
            else if (array.IsArray)
            {
                _array = ((System.Data.Common.CommandTrees.DbParameterReferenceExpression[])(VallaRel.Common.ClrUtils.UnWrapArray (array)));
            }
            else
            {
                _array = new System.Data.Common.CommandTrees.DbParameterReferenceExpression[] { (System.Data.Common.CommandTrees.DbParameterReferenceExpression)(array.Unwrap()) };
            }
        }

        ~DbParameterReferenceExpressionArray()
        {
            _array = null;
        }

        public static implicit operator DbParameterReferenceExpressionArray(System.Data.Common.CommandTrees.DbParameterReferenceExpression[] array)
        {
            if (array == null) return null;
            return new DbParameterReferenceExpressionArray(array);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbParameterReferenceExpression[](DbParameterReferenceExpressionArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        public static implicit operator DbParameterReferenceExpressionArray(ClrObject array)
        {
            if (array == null) return null;
            return new DbParameterReferenceExpressionArray(array);
        }

        /// <summary>
        /// Unlike AsClrObject, which wraps the raw array, this wraps the wrapper itself; converting
        /// that ClrObject back takes the first constructor branch and yields a wrapper over the
        /// same array.
        /// </summary>
        public static implicit operator ClrObject (DbParameterReferenceExpressionArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// For a plain array IsFixedSize is true, IsReadOnly is false and IsSynchronized is false.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public Int32 Length { get { return _array.Length; } }
        /// <summary>
        /// LongLength widens Length instead of reading the array's own LongLength; the two agree
        /// for this vector.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }
        [DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Returns the same lock object as SyncRoot, wrapped as a ClrObject through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// The setter passes value first and index second, matching the SetValue argument order.
        /// </summary>
        [DispId(8)]
        public DbParameterReferenceExpression this[Int32 Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// The array must already be ordered by the same comparison; with the default comparer
        /// every non-null element must implement IComparable, or InvalidOperationException is
        /// thrown. A miss returns the bitwise complement of the insertion point, e.g. a value that
        /// belongs between indexes 1 and 2 gives ~2 = -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(
            DbParameterReferenceExpression value)
        {
            return System.Array.BinarySearch(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value);
        }

        /// <summary>
        /// A null comparer stays null, so System.Array falls back to the default comparer;
        /// otherwise the comparer's AsObject is cast to System.Collections.IComparer.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(
            DbParameterReferenceExpression value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Searches only index through index + length - 1; a range running past the end throws
        /// ArgumentException.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(
            Int32 index, Int32 length, DbParameterReferenceExpression value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(
            Int32 index,
            Int32 length,
            DbParameterReferenceExpression value,
            IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sets the given range to null without changing Length.
        /// </summary>
        [DispId(13)]
        public void Clear(
            Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// With a null backing array the ?. yields null, and the clone wraps null as well.
        /// </summary>
        [DispId(14)]
        public DbParameterReferenceExpressionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DbParameterReferenceExpressionArray((System.Data.Common.CommandTrees.DbParameterReferenceExpression[])_array?.Clone());
        }

        /// <summary>
        /// Copies either the whole range or nothing: element types that would need a downcast or
        /// boxing make it throw ArrayTypeMismatchException before anything is written.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(
            Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// The Copy overloads without sourceIndex read from index 0 of this array; the destination
        /// argument is cast to System.Array.
        /// </summary>
        [DispId(16)]
        public void Copy(
            Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(
            Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(
            Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(
            Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the start position in the destination, not in this array.
        /// </summary>
        [DispId(20)]
        public void CopyTo(
            Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(
            Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The As… members hand the backing array itself to ClrUtils.Wrap under the named
        /// interface; no copy is made here.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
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
        public Int32 GetLength(
            Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(
            Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// The lower bound is 0 for this vector and GetUpperBound(0) is Length - 1, so an empty
        /// array reports -1; any dimension other than 0 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(28)]
        public Int32 GetLowerBound(
            Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(
            Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The element is cast to the System type first and then explicitly to the VallaRel
        /// DbParameterReferenceExpression; an out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public DbParameterReferenceExpression GetValue(Int32 index)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue(index));
        }

        [DispId(31)]
        public DbParameterReferenceExpression GetValue(Int64 index)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue(index));
        }

        /// <summary>
        /// The indices array must hold exactly one entry to match Rank 1, or GetValue throws
        /// ArgumentException.
        /// </summary>
        [DispId(32)]
        public DbParameterReferenceExpression GetValue(Int32Array indices)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue((Int32[])indices));
        }

        [DispId(33)]
        public DbParameterReferenceExpression GetValue(Int64Array indices)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue((Int64[])indices));
        }

        /// <summary>
        /// The two- and three-index overloads require a matching rank, so on this vector they throw
        /// ArgumentException.
        /// </summary>
        [DispId(34)]
        public DbParameterReferenceExpression GetValue(
            Int32 index1, Int32 index2)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public DbParameterReferenceExpression GetValue(
            Int64 index1, Int64 index2)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public DbParameterReferenceExpression GetValue(
            Int32 index1, Int32 index2, Int32 index3)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public DbParameterReferenceExpression GetValue(
            Int64 index1, Int64 index2, Int64 index3)
        {
            return (DbParameterReferenceExpression)((System.Data.Common.CommandTrees.DbParameterReferenceExpression)_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Matches by Equals and returns -1 when nothing is found.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(
            DbParameterReferenceExpression value)
        {
            return System.Array.IndexOf(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value);
        }

        [DispId(39)]
        public Int32 IndexOf(
            DbParameterReferenceExpression value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(
            DbParameterReferenceExpression value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so on this reference-type array it
        /// leaves every element unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// With startIndex the search runs backward from startIndex toward 0; with count it covers
        /// count elements ending at startIndex, e.g. startIndex 5 and count 3 checks 5, 4 and 3.
        /// </summary>
        [DispId(42)]
        public Int32 LastIndexOf(
            DbParameterReferenceExpression value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value);
        }

        [DispId(43)]
        public Int32 LastIndexOf(
            DbParameterReferenceExpression value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(
            DbParameterReferenceExpression value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so every holder of the shared array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(
            Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Writes into the shared array after casting the VallaRel value explicitly to the System
        /// element type.
        /// </summary>
        [DispId(47)]
        public void SetValue(
            DbParameterReferenceExpression value, Int32 index)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, index);
        }

        [DispId(48)]
        public void SetValue(
            DbParameterReferenceExpression value, Int64 index)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, index);
        }

        [DispId(49)]
        public void SetValue(
            DbParameterReferenceExpression value, Int32Array indices)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(
            DbParameterReferenceExpression value, Int64Array indices)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, (Int64[])indices);
        }

        /// <summary>
        /// The two- and three-index SetValue overloads throw ArgumentException on this rank-1
        /// array.
        /// </summary>
        [DispId(51)]
        public void SetValue(
            DbParameterReferenceExpression value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(
            DbParameterReferenceExpression value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(
            DbParameterReferenceExpression value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(
            DbParameterReferenceExpression value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Data.Common.CommandTrees.DbParameterReferenceExpression)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the shared array in place with the default comparer; every non-null element must
        /// implement IComparable, or InvalidOperationException is thrown.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// This overload and the other keys/items Sort overloads sort only the two arrays passed
        /// in, reordering items to follow keys; this wrapper's array is neither read nor changed.
        /// </summary>
        [DispId(56)]
        public void Sort(
            Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(
            IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(
            Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sorts only index through index + length - 1, e.g. index 2 and length 3 reorders slots 2,
        /// 3 and 4.
        /// </summary>
        [DispId(59)]
        public void Sort(
            Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(
            Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(
            Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(
            Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// GetType reports the backing array's type, while GetWrappedType below returns this
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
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

        /// <summary>
        /// Casts through System.Array to the Array return type; no copy is made here.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Resize allocates a new array, copies the overlapping prefix and stores the result in
        /// _array, so earlier holders of the old array stop seeing changes made here. Growing from
        /// 3 to 5 copies three elements and leaves slots 3 and 4 null; shrinking from 3 to 2 drops
        /// the last element; a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Array.AsReadOnly builds a read-only view over the backing array rather than a copy, so
        /// later writes through this wrapper show through it until Resize replaces the array.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>((System.Array.AsReadOnly(_array)));
        }

        /// <summary>
        /// Each call of the lambda unwraps match again and casts it to Predicate of the System
        /// element type; a match wrapping anything else throws InvalidCastException at the first
        /// element visited. On an empty array the predicate never runs, so Exists returns false.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(
            GenericPredicate match)
        {
            return System.Array.Exists(_array, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }

        /// <summary>
        /// Array.Find yields null when no element matches, and that null is then cast to the
        /// wrapper type.
        /// </summary>
        [DispId(72)]
        public DbParameterReferenceExpression Find(
            GenericPredicate match)
        {
            return (DbParameterReferenceExpression)(System.Array.Find(_array, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); }));
        }

        /// <summary>
        /// FindAll builds a new array, so the returned wrapper shares no storage with this one; no
        /// match gives an empty array.
        /// </summary>
        [DispId(73)]
        public DbParameterReferenceExpressionArray FindAll(
            GenericPredicate match)
        {
            return (DbParameterReferenceExpressionArray)(System.Array.FindAll(_array, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); }));
        }

        [DispId(74)]
        public Int32 FindIndex(
            GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }

        /// <summary>
        /// The search covers startIndex through the end; with count it covers startIndex through
        /// startIndex + count - 1; -1 means no match.
        /// </summary>
        [DispId(75)]
        public Int32 FindIndex(
            Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }

        [DispId(76)]
        public Int32 FindIndex(
            Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }

        [DispId(77)]
        public DbParameterReferenceExpression FindLast(
            GenericPredicate match)
        {
            return (DbParameterReferenceExpression)(System.Array.FindLast(_array, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); }));
        }

        /// <summary>
        /// FindLastIndex searches backward, so with startIndex 5 and count 3 it checks 5, 4 and 3.
        /// </summary>
        [DispId(78)]
        public Int32 FindLastIndex(
            GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }

        [DispId(79)]
        public Int32 FindLastIndex(
            Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }

        [DispId(80)]
        public Int32 FindLastIndex(
            Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }

        /// <summary>
        /// Calls the unwrapped Action of the System element type once per element, in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(
            GenericAction action)
        {
            System.Array.ForEach(_array, a => { ((Action <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(action)))(a); });
        }

        /// <summary>
        /// TrueForAll stops at the first false; on an empty array it returns true without ever
        /// unwrapping match.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(
            GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => { return ((Predicate <System.Data.Common.CommandTrees.DbParameterReferenceExpression>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a); });
        }
    }
}
