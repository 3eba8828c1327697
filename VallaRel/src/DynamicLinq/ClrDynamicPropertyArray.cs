/*
 * Wraps a one-dimensional ClrDynamicProperty[] and exposes System.Array's operations on it under
 * fixed DispIds, so late-bound COM callers can reach them. Every member forwards to the single
 * _array field. On the way in, VallaRel wrapper arguments such as comparers, predicates, index
 * arrays and destination arrays are turned into their CLR counterparts. On the way out,
 * enumerators, collections and SyncRoot are wrapped again. The constructors and implicit operators
 * share the array reference rather than copying it, so changes made through the wrapper, through
 * Unwrap or through the converted ClrDynamicProperty[] are seen by all of them until Resize swaps
 * in a new array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.DynamicLinq
{
    public class ClrDynamicPropertyArray : IClrObject
    {
        private ClrDynamicProperty[] _array;

        /// <summary>
        /// The cast fails with an InvalidCastException unless the array's element type is
        /// ClrDynamicProperty or derives from it; a plain object[] is rejected even if it holds
        /// only properties.
        /// </summary>
        public ClrDynamicPropertyArray(System.Array array)
        {
            _array = (ClrDynamicProperty[])array;
        }

        /// <summary>
        /// Stores the caller's array itself, so later writes by either side are visible to the
        /// other.
        /// </summary>
        public ClrDynamicPropertyArray(ClrDynamicProperty[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null, and Length equals Capacity.
        /// </summary>
        public ClrDynamicPropertyArray(int Capacity)
        {
            _array = new ClrDynamicProperty[Capacity];
        }
        /// <summary>
        /// Covers three cases. Another wrapper shares that wrapper's array. An array-valued object
        /// is unwrapped and cast. Any other object must be a single ClrDynamicProperty and becomes
        /// an array of Length 1.
        /// </summary>
        public ClrDynamicPropertyArray(ClrObject array)
        {
            if (array.Unwrap() is ClrDynamicPropertyArray)
                _array = (array.Unwrap() as ClrDynamicPropertyArray)._array;
            else if (array.IsArray)
                _array = (ClrDynamicProperty[])ClrUtils.UnWrapArray(array);
            else _array = new ClrDynamicProperty[]{(ClrDynamicProperty)array.Unwrap()};
        }

        ~ClrDynamicPropertyArray()
        {
            _array = null;
        }

        public static implicit operator ClrDynamicPropertyArray(ClrDynamicProperty[] array)
        {
            if (array == null)
                return null;
            return new ClrDynamicPropertyArray(array);
        }
        /// <summary>
        /// Hands back the live internal array, not a copy, so writes through the result change this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrDynamicProperty[] (ClrDynamicPropertyArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        public static implicit operator ClrDynamicPropertyArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new ClrDynamicPropertyArray(array);
        }
        public static implicit operator ClrObject(ClrDynamicPropertyArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// For a one-dimensional CLR array, these three report true, false and false respectively.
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
        public int Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        /// <summary>
        /// An array's SyncRoot is the array itself, here wrapped as a ClrObject.
        /// </summary>
        [DispId(6)]
        public ClrObject SyncRoot
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Routes to GetValue and SetValue; note that SetValue takes the value before the index.
        /// </summary>
        [DispId(7)]
        public ClrDynamicProperty this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted under the same ordering, or the result is meaningless.
        /// A hit gives the index, and a miss gives the bitwise complement of the insertion point.
        /// For example, searching for an item that would go at index 2 returns -3.
        /// </summary>
        [DispId(8)]
        public int BinarySearch(ClrDynamicProperty value)
        {
            return System.Array.BinarySearch(_array, value);
        }

        /// <summary>
        /// A null comparer is passed through as null, which makes System.Array fall back to the
        /// elements' own IComparable ordering.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ClrDynamicProperty value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(10)]
        public int BinarySearch(int index, int length, ClrDynamicProperty value)
        {
            return System.Array.BinarySearch(_array, index, length, value);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ClrDynamicProperty value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length slots starting at index to null; the array keeps its Length.
        /// </summary>
        [DispId(12)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(13)]
        public ClrDynamicPropertyArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ClrDynamicPropertyArray((ClrDynamicProperty[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, this either copies the whole range or leaves the destination unchanged when
        /// it fails.
        /// </summary>
        [DispId(14)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements into the first length slots of the destination.
        /// </summary>
        [DispId(15)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(18)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(20)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Each call wraps a fresh enumerator over the current array, so it does not follow a later
        /// Resize.
        /// </summary>
        [DispId(21)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Because _array is one-dimensional, only dimension 0 is valid here and in the bound
        /// methods. For Length 5, GetLowerBound(0) is 0 and GetUpperBound(0) is 4; an empty array
        /// gives an upper bound of -1.
        /// </summary>
        [DispId(22)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(23)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(24)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(25)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(26)]
        public ClrDynamicProperty GetValue(int index)
        {
            return (ClrDynamicProperty)_array.GetValue(index);
        }

        [DispId(27)]
        public ClrDynamicProperty GetValue(long index)
        {
            return (ClrDynamicProperty)_array.GetValue(index);
        }

        /// <summary>
        /// The converted index array must hold exactly one index to match the array's single
        /// dimension.
        /// </summary>
        [DispId(28)]
        public ClrDynamicProperty GetValue(Int32Array indices)
        {
            return (ClrDynamicProperty)_array.GetValue((int[])indices);
        }

        [DispId(29)]
        public ClrDynamicProperty GetValue(Int64Array indices)
        {
            return (ClrDynamicProperty)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// The two- and three-index overloads here and in SetValue address a multi-dimensional
        /// array. With the one-dimensional _array they raise an ArgumentException from
        /// System.Array.
        /// </summary>
        [DispId(30)]
        public ClrDynamicProperty GetValue(int index1, int index2)
        {
            return (ClrDynamicProperty)_array.GetValue(index1, index2);
        }

        [DispId(31)]
        public ClrDynamicProperty GetValue(long index1, long index2)
        {
            return (ClrDynamicProperty)_array.GetValue(index1, index2);
        }

        [DispId(32)]
        public ClrDynamicProperty GetValue(int index1, int index2, int index3)
        {
            return (ClrDynamicProperty)_array.GetValue(index1, index2, index3);
        }

        [DispId(33)]
        public ClrDynamicProperty GetValue(long index1, long index2, long index3)
        {
            return (ClrDynamicProperty)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matching uses Object.Equals. ClrDynamicProperty does not override it, so only the same
        /// instance matches, and two properties with equal name and type are still different. A
        /// miss returns -1.
        /// </summary>
        [DispId(34)]
        public int IndexOf(ClrDynamicProperty value)
        {
            return System.Array.IndexOf(_array, value);
        }

        [DispId(35)]
        public int IndexOf(ClrDynamicProperty value, int startIndex)
        {
            return System.Array.IndexOf(_array, value, startIndex);
        }

        [DispId(36)]
        public int IndexOf(ClrDynamicProperty value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

        /// <summary>
        /// On an array of class references, this leaves every element as it is.
        /// </summary>
        [DispId(37)]
        public void Initialize()
        {
            _array.Initialize();
        }
        /// <summary>
        /// The startIndex overloads search backwards from startIndex towards 0. The count overload
        /// covers count elements ending at startIndex.
        /// </summary>
        [DispId(38)]
        public int LastIndexOf(ClrDynamicProperty value)
        {
            return System.Array.LastIndexOf(_array, value);
        }

        [DispId(39)]
        public int LastIndexOf(ClrDynamicProperty value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

        [DispId(40)]
        public int LastIndexOf(ClrDynamicProperty value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

        [DispId(41)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(42)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(43)]
        public void SetValue(ClrDynamicProperty value, int index)
        {
            _array.SetValue(value, index);
        }

        [DispId(44)]
        public void SetValue(ClrDynamicProperty value, long index)
        {
            _array.SetValue(value, index);
        }

        [DispId(45)]
        public void SetValue(ClrDynamicProperty value, Int32Array indices)
        {
            _array.SetValue(value, (int[])indices);
        }

        [DispId(46)]
        public void SetValue(ClrDynamicProperty value, Int64Array indices)
        {
            _array.SetValue(value, (long[])indices);
        }

        [DispId(47)]
        public void SetValue(ClrDynamicProperty value, int index1, int index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [DispId(48)]
        public void SetValue(ClrDynamicProperty value, long index1, long index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [DispId(49)]
        public void SetValue(ClrDynamicProperty value, int index1, int index2, int index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [DispId(50)]
        public void SetValue(ClrDynamicProperty value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        /// <summary>
        /// With no comparer, the order comes from the elements' IComparable implementation.
        /// </summary>
        [DispId(51)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// These keys/items overloads sort the two arrays passed in and never touch _array. Each
        /// item moves with its key.
        /// </summary>
        [DispId(52)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(53)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(54)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(55)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(57)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides Object.GetType and reports the wrapped array's type. A caller holding the wrapper
        /// as object still gets the wrapper's own type, which GetWrappedType also returns.
        /// </summary>
        [DispId(59)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the live internal array, the same reference the implicit conversion to
        /// ClrDynamicProperty[] gives.
        /// </summary>
        [DispId(60)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(61)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(62)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(63)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(64)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(65)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(66)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        /// <summary>
        /// When the size changes, this replaces _array with a new array. Resizing a Length 3 array
        /// to 5 keeps the three elements and adds two nulls, while resizing it to 2 drops the last
        /// one. References obtained earlier through Unwrap, the implicit conversion or AsReadOnly
        /// still point at the old array.
        /// </summary>
        [DispId(67)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(68)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only view reflects later SetValue or Sort calls on the same array, but not a
        /// Resize.
        /// </summary>
        [DispId(69)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each lambda unwraps match again on every element and casts it to
        /// Predicate&lt;ClrDynamicProperty&gt;; a different delegate type raises
        /// InvalidCastException at the first element. On an empty array the cast never runs, so
        /// Exists returns false without looking at match.
        /// </summary>
        [DispId(70)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(71)]
        public ClrDynamicProperty Find(GenericPredicate match)
        {
            // Returns null when no element matches.
            return System.Array.Find(_array, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public ClrDynamicPropertyArray FindAll(GenericPredicate match)
        {
            // The new array System.Array builds goes through the implicit conversion into a new
            // wrapper, so it shares nothing with this one.
            return System.Array.FindAll(_array, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public int FindIndex(GenericPredicate match)
        {
            // A miss returns -1. The overloads taking startIndex and count search forward from
            // startIndex.
            return System.Array.FindIndex(_array, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public ClrDynamicProperty FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches backwards over count elements ending at startIndex.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast for each element, in index order.
            System.Array.ForEach(_array, a => ((Action<ClrDynamicProperty>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(81)]
        public bool TrueForAll(GenericPredicate match)
        {
            // On an empty array this returns true without ever unwrapping match.
            return System.Array.TrueForAll(_array, a => ((Predicate<ClrDynamicProperty>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
