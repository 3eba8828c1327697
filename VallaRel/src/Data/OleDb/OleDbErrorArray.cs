/*
 * Wraps a one-dimensional System.Data.OleDb.OleDbError array for late-bound callers and forwards
 * each member to System.Array methods on a single field. Elements pass through the OleDbError
 * wrapper's implicit conversions: values going in are unwrapped to framework errors, values coming
 * out are wrapped again, and null stays null. Comparers and predicates arrive as library wrappers
 * and are turned back into System.Collections.IComparer or framework delegates before the call.
 * The constructors that take an array keep a reference to it rather than copying it, so in-place
 * changes show to every holder, while Resize swaps in a new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using System.Data.OleDb;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.OleDb
{
    public class OleDbErrorArray : IClrObject
    {
        /// <summary>
        /// The field is typed OleDbError[], so it is always one-dimensional with index 0 as its
        /// lower bound; it is the only state, and every member reads or changes this one array.
        /// </summary>
        private System.Data.OleDb.OleDbError[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument really is an OleDbError array;
        /// a null argument passes through and leaves the field null.
        /// </summary>
        public OleDbErrorArray(System.Array array)
        {
            _array = (System.Data.OleDb.OleDbError[])array;
        }
        public OleDbErrorArray(System.Data.OleDb.OleDbError[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null, and a negative capacity throws OverflowException from the
        /// allocation.
        /// </summary>
        public OleDbErrorArray(int Capacity)
        {
            _array = new System.Data.OleDb.OleDbError[Capacity];
        }
        /// <summary>
        /// Handles three shapes of input. A ClrObject holding another OleDbErrorArray shares that
        /// instance's array without copying it, so later in-place edits show in both. One flagged
        /// IsArray is converted through ClrUtils.UnWrapArray. Anything else is taken as a single
        /// error and becomes an array of length 1.
        /// </summary>
        public OleDbErrorArray(ClrObject array)
        {
            if (array.Unwrap() is OleDbErrorArray)
            {
                _array = ((OleDbErrorArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Data.OleDb.OleDbError[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Data.OleDb.OleDbError[1] { (System.Data.OleDb.OleDbError)array.Unwrap() };
            }
        }

        ~OleDbErrorArray()
        {
            _array = null;
        }

        public static implicit operator OleDbErrorArray(System.Data.OleDb.OleDbError[] array)
        {
            return (array == null) ? null : new OleDbErrorArray(array);
        }
        public static implicit operator System.Data.OleDb.OleDbError[](OleDbErrorArray array)
        {
            return (array == null) ? null : array._array;
        }
        public static implicit operator OleDbErrorArray(ClrObject array)
        {
            return (array == null) ? null : new OleDbErrorArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject hands over the raw framework
        /// array, so the two produce ClrObjects with different contents.
        /// </summary>
        public static implicit operator ClrObject(OleDbErrorArray array)
        {
            return (array == null) ? null : new ClrObject((object)array);
        }

        /// <summary>
        /// For any array these report fixed size true, read-only false and synchronized false; Rank
        /// is always 1 here.
        /// </summary>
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
        public Int32 Length
        {
            get { return (Int32)_array.Length; }
        }
        [DispId(4)]
        public Int64 LongLength
        {
            get { return _array.Length; }
        }
        [DispId(5)]
        public Int32 Rank
        {
            get { return (Int32)_array.Rank; }
        }
        /// <summary>
        /// An array's SyncRoot is the array itself, so locking on it locks the same object that any
        /// other holder of the raw array would lock.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Goes through GetValue and SetValue(value, Int32). Each read allocates a new OleDbError
        /// wrapper, and each write stores the unwrapped framework error. An index outside 0 to
        /// Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public OleDbError this[Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The result is valid only if the array is already sorted by the same ordering, and
        /// without a comparer that ordering comes from the elements' IComparable. On a miss the
        /// method returns the bitwise complement of the insertion point: in a 4-element array where
        /// the value belongs between indexes 1 and 2, the result is ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(OleDbError value)
        {
            return System.Array.BinarySearch(_array, (System.Data.OleDb.OleDbError)value);
        }

        /// <summary>
        /// A null wrapper becomes a null System.Collections.IComparer, which makes
        /// Array.BinarySearch use the default comparison. Otherwise AsObject must yield a
        /// System.Collections.IComparer or the cast throws, and the Sort overloads map comparers
        /// the same way.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(OleDbError value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Data.OleDb.OleDbError)value, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Searches only indexes index through index+length-1, yet the returned position, or its
        /// complement on a miss, is still an index into the whole array.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, OleDbError value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.OleDb.OleDbError)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, OleDbError value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.OleDb.OleDbError)value, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Sets the range to null instead of shrinking the array, so Length is unchanged.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public OleDbErrorArray Clone()
        {
            return new OleDbErrorArray((System.Data.OleDb.OleDbError[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, this either copies every element or, on failure, leaves the destination
        /// unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, int destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements of the wrapped array into the start of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is where element 0 lands in the destination; for example, index 2 puts a 3-element
        /// array into destination slots 2 to 4.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 exists for this one-dimensional array, and any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Returns Length-1, for example 2 for three elements and -1 for an empty array.
        /// </summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The implicit operator converts the framework error that was read, so a null slot comes
        /// back as null and any other slot as a new wrapper.
        /// </summary>
        [DispId(30)]
        public OleDbError GetValue(Int32 index)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue(index);
        }
        [DispId(31)]
        public OleDbError GetValue(Int64 index)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue(index);
        }
        [DispId(32)]
        public OleDbError GetValue(Int32Array indices)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue((Int32[])indices);
        }
        [DispId(33)]
        public OleDbError GetValue(Int64Array indices)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue((Int64[])indices);
        }
        /// <summary>
        /// Because the array has one dimension, this overload and the others taking two or three
        /// indices throw ArgumentException, and the index-array overloads work only with exactly
        /// one index.
        /// </summary>
        [DispId(34)]
        public OleDbError GetValue(Int32 index1, Int32 index2)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public OleDbError GetValue(Int64 index1, Int64 index2)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public OleDbError GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public OleDbError GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (System.Data.OleDb.OleDbError)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// The value is unwrapped to its framework error first, so matching uses the framework
        /// errors' own Equals; -1 means no match.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(OleDbError value)
        {
            return System.Array.IndexOf(_array, (System.Data.OleDb.OleDbError)value);
        }
        [DispId(39)]
        public Int32 IndexOf(OleDbError value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.OleDb.OleDbError)value, startIndex);
        }
        [DispId(40)]
        public Int32 IndexOf(OleDbError value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Data.OleDb.OleDbError)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs constructors for value-type elements, so for these reference
        /// elements it leaves the array unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(OleDbError value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.OleDb.OleDbError)value);
        }
        /// <summary>
        /// Searches backward from startIndex down to index 0; for example, startIndex 3 checks 3,
        /// 2, 1 and then 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(OleDbError value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.OleDb.OleDbError)value, startIndex);
        }
        /// <summary>
        /// Checks the count elements that end at startIndex, moving backward; startIndex 5 with
        /// count 2 checks 5 and then 4.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(OleDbError value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Data.OleDb.OleDbError)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The implicit operator converts the wrapper to its framework error, with null staying
        /// null, so the array never stores wrappers.
        /// </summary>
        [DispId(47)]
        public void SetValue(OleDbError value, Int32 index)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, index);
        }
        [DispId(48)]
        public void SetValue(OleDbError value, Int64 index)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, index);
        }
        [DispId(49)]
        public void SetValue(OleDbError value, Int32Array indices)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, (Int32[])indices);
        }
        [DispId(50)]
        public void SetValue(OleDbError value, Int64Array indices)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, (Int64[])indices);
        }
        [DispId(51)]
        public void SetValue(OleDbError value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(OleDbError value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(OleDbError value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(OleDbError value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Data.OleDb.OleDbError)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place using the elements' IComparable ordering, and every holder of the shared
        /// array, including earlier Unwrap results, sees the new order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts keys and reorders items to match; the wrapped array is involved only if it is
        /// passed as one of these two arguments.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array.Resize replaces the field with a new array. Growing from 3 to 5 copies the three
        /// errors and leaves slots 3 and 4 null, and shrinking to 2 drops the last one. A negative
        /// size throws ArgumentOutOfRangeException. Arrays handed out earlier through Unwrap, the
        /// implicit conversion or a shared ClrObject construction keep the old contents and stop
        /// tracking this wrapper.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current array, so in-place edits show
        /// through it but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The match wrapper is unwrapped again for each element visited, and the result must be a
        /// System.Predicate over framework OleDbError or the cast throws. On an empty array the
        /// predicate is never unwrapped, and the result is false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// When nothing matches, Array.Find returns null, and the conversion turns that into a null
        /// wrapper.
        /// </summary>
        [DispId(72)]
        public OleDbError Find(GenericPredicate match)
        {
            return (OleDbError)System.Array.Find(_array, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns a new array that holds only the matches and may be empty, wrapped through the
        /// implicit conversion from OleDbError[]; the original array is untouched.
        /// </summary>
        [DispId(73)]
        public OleDbErrorArray FindAll(GenericPredicate match)
        {
            return (OleDbErrorArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Tests indexes startIndex through startIndex+count-1 in ascending order and returns -1 if
        /// none match.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public OleDbError FindLast(GenericPredicate match)
        {
            return (OleDbError)System.Array.FindLast(_array, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Walks backward, so startIndex 5 with count 3 tests 5, 4 and then 3, and returns -1 when
        /// nothing matches.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// The action receives each raw framework error, not an OleDbError wrapper, and must unwrap
        /// to a System.Action over framework OleDbError.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (a) => ((System.Action<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// Returns true for an empty array without calling the predicate, and stops at the first
        /// element that fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Data.OleDb.OleDbError>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
