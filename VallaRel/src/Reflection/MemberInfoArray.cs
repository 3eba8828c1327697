/*
 * Wraps a System.Reflection.MemberInfo[] so the System.Array members, and the generic Array
 * helpers that take predicates, can be called with VallaRel wrapper types in place of CLR ones.
 * Every call works on the one array held in the field. Values are converted to
 * System.Reflection.MemberInfo on the way in and back to MemberInfo on the way out, and comparers,
 * predicates and actions are unwrapped before the runtime call. The MemberInfo[] constructor and
 * both casts to and from MemberInfo[] share the caller's array rather than copying it, so writes
 * through either side are seen by both. Clone, FindAll and Resize produce a new array.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Reflection
{
    public class MemberInfoArray : IClrObject
    {
        #region 'Declarations

        /// <summary>
        /// Typed MemberInfo[], but by array covariance it can hold an array of a derived element
        /// type such as MethodInfo[]; storing a member of another kind into such an array throws
        /// ArrayTypeMismatchException.
        /// </summary>
        private System.Reflection.MemberInfo[] _array;

        #endregion

        #region 'Constructors

        /// <summary>
        /// The final cast succeeds only for arrays whose element type is MemberInfo or derives from
        /// it, and otherwise throws InvalidCastException.
        /// </summary>
        public MemberInfoArray(Array array) { _array = (System.Reflection.MemberInfo[])(System.Array)array; }
        public MemberInfoArray(System.Reflection.MemberInfo[] array) { _array = array; }
        /// <summary>
        /// All slots start null; a negative capacity throws OverflowException.
        /// </summary>
        public MemberInfoArray(Int32 Capacity) { _array = new System.Reflection.MemberInfo[Capacity]; }
        /// <summary>
        /// There are three cases. A ClrObject holding a MemberInfoArray wrapper, as the cast to
        /// ClrObject below passes in, shares that wrapper's array. One holding an array is
        /// unwrapped into it. Any other value must be a single MemberInfo and becomes a one-element
        /// array, so wrapping one MethodInfo gives Length 1.
        /// </summary>
        public MemberInfoArray(ClrObject array)
        {
            if (array.Unwrap() is MemberInfoArray)
            {
                // Both wrappers now point at the same array, so element writes through one show
                // through the other, but a later Resize on either replaces only that wrapper's
                // reference.
                _array = ((MemberInfoArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Reflection.MemberInfo[])(object)ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                _array = new[] { (System.Reflection.MemberInfo)array.Unwrap() };
            }
        }
        ~MemberInfoArray()
        {
            _array = null;
        }

        #endregion

        #region 'Casts

        public static implicit operator MemberInfoArray(System.Reflection.MemberInfo[] array)
        {
            if (array == null)
            { return null; }

            return new MemberInfoArray(array);
        }
        public static implicit operator System.Reflection.MemberInfo[](MemberInfoArray array)
        {
            if (array == null)
            { return null; }

            // Hands back the held array itself, so the caller and this wrapper share elements.
            return array._array;
        }

        public static implicit operator MemberInfoArray(ClrObject array)
        {
            if (array == (ClrObject)(null))
            { return null; }

            return new MemberInfoArray(array);
        }
        public static implicit operator ClrObject(MemberInfoArray array)
        {
            if (array == null)
            { return null; }

            // Wraps this wrapper object rather than the raw array that AsClrObject wraps; the
            // first branch of the ClrObject constructor is written for that form.
            return new ClrObject((object)array);
        }

        #endregion

        #region 'Properties

        /// <summary>
        /// A single-dimensional array is fixed-size, writable and not synchronized, so these three
        /// properties report true, false and false.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize
        { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public Boolean IsReadOnly
        { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public Boolean IsSynchronized
        { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public Int32 Length
        { get { return _array.Length; } }

        [DispId(4)]
        public Int64 LongLength
        { get { return _array.Length; } }

        /// <summary>
        /// MemberInfo[] is one-dimensional and zero-based, so Rank is 1. The dimension argument of
        /// GetLength, GetLongLength, GetLowerBound and GetUpperBound must be 0, and the index-array
        /// GetValue and SetValue overloads need exactly one index.
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        { get { return _array.Rank; } }

        [DispId(6)]
        public Object SyncRoot
        { get { return _array.SyncRoot; } }

        /// <summary>
        /// Same object as SyncRoot, returned wrapped in a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        #endregion

        /// <summary>
        /// Routes through the Int32 GetValue and SetValue overloads, so an index outside 0 to
        /// Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public MemberInfo this[Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #region 'Methods

        /// <summary>
        /// Binary search needs the array already sorted by the same ordering, and the default
        /// comparer used here needs elements that implement IComparable. A miss returns the bitwise
        /// complement of the insertion point: in a sorted three-element array, a value that belongs
        /// between index 0 and 1 gives ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(MemberInfo value)
        {
            return System.Array.BinarySearch(_array, (System.Reflection.MemberInfo)value);
        }

        [DispId(10)]
        public Int32 BinarySearch(MemberInfo value, IComparer comparer)
        {
            // A null wrapper comparer becomes null, which selects the default comparer; the
            // System.Array cast picks the non-generic overload that takes an object value.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Reflection.MemberInfo)value, (comparer == null ? null : comparer.AsObject));
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, MemberInfo value)
        {
            // Searches only index through index+length-1, with the same sorted-order requirement.
            return System.Array.BinarySearch(_array, index, length, (System.Reflection.MemberInfo)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, MemberInfo value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Reflection.MemberInfo)value, (comparer == null ? null : comparer.AsObject));
        }

        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the range to null; Length does not change.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public MemberInfoArray Clone()
        {
            return new MemberInfoArray((System.Reflection.MemberInfo[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Either the whole range is copied or, on failure, the destination is left unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies from index 0 of this array into index 0 of the destination; the Int64
            // overloads below still need values within Int32 range.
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

        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // Copies every element, so the destination needs Length slots from index on: three
            // members fit into a five-slot array at index 2 and no higher.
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
            // Each call wraps a fresh enumerator positioned before the first element.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // This and the next two methods wrap the held array itself, so writes through them
            // reach this wrapper; IList Add and Remove throw NotSupportedException because the
            // array is fixed-size.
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

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // For Length 4 this returns 3; for an empty array it returns -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public MemberInfo GetValue(Int32 index)
        {
            // The element is cast to System.Reflection.MemberInfo and then converted to the
            // MemberInfo wrapper.
            return (MemberInfo)(System.Reflection.MemberInfo)_array.GetValue(index);
        }

        [DispId(31)]
        public MemberInfo GetValue(Int64 index)
        {
            return (MemberInfo)(System.Reflection.MemberInfo)_array.GetValue(index);
        }

        [DispId(32)]
        public MemberInfo GetValue(Int32Array indices)
        {
            return ((MemberInfo)(System.Reflection.MemberInfo)_array.GetValue((int[])indices));
        }

        [DispId(33)]
        public MemberInfo GetValue(Int64Array indices)
        {
            return ((MemberInfo)(System.Reflection.MemberInfo)_array.GetValue((long[])indices));
        }

        [DispId(34)]
        public MemberInfo GetValue(Int32 index1, Int32 index2)
        {
            return ((MemberInfo)(System.Reflection.MemberInfo)_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public MemberInfo GetValue(Int64 index1, Int64 index2)
        {
            return ((MemberInfo)(System.Reflection.MemberInfo)_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public MemberInfo GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return ((MemberInfo)(System.Reflection.MemberInfo)_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public MemberInfo GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return ((MemberInfo)(System.Reflection.MemberInfo)_array.GetValue(index1, index2, index3));
        }

        [DispId(38)]
        public Int32 IndexOf(MemberInfo value)
        {
            // Returns the first index whose element equals value, or -1 when none does.
            return System.Array.IndexOf(_array, (System.Reflection.MemberInfo)value);
        }

        [DispId(39)]
        public Int32 IndexOf(MemberInfo value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Reflection.MemberInfo)value, startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(MemberInfo value, Int32 startIndex, Int32 count)
        {
            // Searches count elements from startIndex: startIndex 2 with count 3 looks at 2, 3 and
            // 4.
            return System.Array.IndexOf(_array, (System.Reflection.MemberInfo)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this array of references
            // it changes nothing.
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(MemberInfo value)
        {
            return System.Array.LastIndexOf(_array, (System.Reflection.MemberInfo)value);
        }

        [DispId(43)]
        public Int32 LastIndexOf(MemberInfo value, Int32 startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf(_array, (System.Reflection.MemberInfo)value, startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(MemberInfo value, Int32 startIndex, Int32 count)
        {
            // Searches count elements ending at startIndex, moving backward: startIndex 5 with
            // count 3 looks at 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Reflection.MemberInfo)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses only the range: for A, B, C, D, index 1 and length 2 give A, C, B, D.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(MemberInfo value, Int32 index)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, index);
        }

        [DispId(48)]
        public void SetValue(MemberInfo value, Int64 index)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, index);
        }

        [DispId(49)]
        public void SetValue(MemberInfo value, Int32Array indices)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(MemberInfo value, Int64Array indices)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(MemberInfo value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(MemberInfo value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(MemberInfo value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(MemberInfo value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Reflection.MemberInfo)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Like BinarySearch, this needs elements that implement IComparable; the sort is not
            // stable, so equal elements may change order.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This and the other keys/items overloads sort the two passed arrays, reordering items
            // in step with keys, and leave this wrapper's own array untouched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (comparer == null ? null : comparer.AsObject));
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject));
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only index through index+length-1.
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
            System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject));
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject));
        }

        #endregion

        #region 'IClrObject

        [DispId(63)]
        public new Type GetType() { return (Type)_array.GetType(); }
        [DispId(64)]
        public Object Unwrap() { return _array; }
        [DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }

        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Allocates a new array unless newSize equals Length, and a negative size throws
            // ArgumentOutOfRangeException. Growing 3 to 5 leaves two null slots, and shrinking
            // drops the tail. References taken earlier through the MemberInfo[] cast, Unwrap, the
            // As views or a wrapper sharing the array keep the old array.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Returns this wrapper's own class, while GetType returns the held array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        #endregion

        #region 'GenericArray

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the held array, so later writes through this
            // wrapper show through it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // Each predicate call unwraps match again and casts it to
            // Predicate<System.Reflection.MemberInfo>. A match of another delegate type throws
            // InvalidCastException at the first element, while an empty array never calls it and
            // returns false.
            return System.Array.Exists(_array, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public MemberInfo Find(GenericPredicate match)
        {
            // With no match Array.Find yields null, which is then converted to MemberInfo.
            return (MemberInfo)System.Array.Find(_array, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public MemberInfoArray FindAll(GenericPredicate match)
        {
            // Collects the matches into a new array, so the result does not share storage with
            // this one.
            return (MemberInfoArray)System.Array.FindAll(_array, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 with no match.
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public MemberInfo FindLast(GenericPredicate match)
        {
            return (MemberInfo)System.Array.FindLast(_array, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Searches count elements ending at startIndex, moving backward.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // action must unwrap to Action<System.Reflection.MemberInfo>; it runs once per element
            // in index order.
            System.Array.ForEach(_array, a => ((Action<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // An empty array gives true, since no element fails the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion

    };
}
