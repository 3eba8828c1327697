/*
 * Wraps a System.Reflection.ConstructorInfo array so that callers working through ClrObject and
 * the library's wrapper types can use System.Array operations on it; every property and method
 * carries a DispId for COM dispatch. Implicit conversions move between the raw array, ClrObject
 * and this wrapper. Nearly every member forwards to the single field _array, converting arguments
 * and results between wrapper types and their System counterparts with casts. A wrapper built from
 * a raw array or from another ConstructorInfoArray shares that array instead of copying it, so
 * writes through any holder are seen by all until Resize swaps in a new array.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace VallaRel.Reflection
{
    public class ConstructorInfoArray : IClrObject
    {
        /// <summary>
        /// The one piece of state; every member reads or replaces it, and it is typed as a
        /// single-dimensional array, so its Rank is 1.
        /// </summary>
        private System.Reflection.ConstructorInfo[] _array;
        /// <summary>
        /// The cast keeps the caller's array without copying; a null input leaves _array null, and
        /// an array of any other element type throws InvalidCastException.
        /// </summary>
        public ConstructorInfoArray(System.Array array) { _array = (System.Reflection.ConstructorInfo[])array; }

        /// <summary>
        /// Stores the caller's reference as is, so later writes to that array show through this
        /// wrapper and the other way round.
        /// </summary>
        public ConstructorInfoArray(System.Reflection.ConstructorInfo[] array) { _array = array; }

        /// <summary>
        /// Every slot starts as null; a negative Capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public ConstructorInfoArray(int Capacity) { _array = new System.Reflection.ConstructorInfo[Capacity]; }

        /// <summary>
        /// Chooses among three cases: an unwrapped ConstructorInfoArray shares its field, an
        /// array-valued ClrObject is unwrapped and cast, and anything else is cast to one
        /// constructor and becomes a one-element array, so a ClrObject holding a single constructor
        /// yields Length 1.
        /// </summary>
        public ConstructorInfoArray(ClrObject array)
        {
            if (array.Unwrap() is ConstructorInfoArray)
                _array = (array.Unwrap() as ConstructorInfoArray)._array;

            else if (array.IsArray)
                _array = (System.Reflection.ConstructorInfo[])Common.ClrUtils.UnWrapArray(array);
            else _array=new System.Reflection.ConstructorInfo[] {(System.Reflection.ConstructorInfo)array.Unwrap()};
        }

        ~ConstructorInfoArray() { _array = null; }

        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper around null.
        /// </summary>
        public static implicit operator ConstructorInfoArray(System.Reflection.ConstructorInfo[] array)
        {
            if (array == null) return null;
            return new ConstructorInfoArray(array);
        }

        /// <summary>
        /// Hands out the internal array itself, so writes through the result change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.Reflection.ConstructorInfo[](ConstructorInfoArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// A null ClrObject maps to null; any other value goes through the three-way constructor
        /// above.
        /// </summary>
        public static implicit operator ConstructorInfoArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new ConstructorInfoArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, unlike AsClrObject, which wraps the raw array.
        /// </summary>
        public static implicit operator ClrObject(ConstructorInfoArray array)
        {
            if (array == null) return null;
            return new ClrObject((object)array);
        }

        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public int Length { get { return _array.Length; } }

        /// <summary>
        /// Widens the int Length, so the value never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }

        [DispId(5)]
        public int Rank { get { return _array.Rank; } }

        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// Same object as SyncRoot, wrapped for callers that need a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Routes through the int overloads of GetValue and SetValue, so it converts values the
        /// same way they do.
        /// </summary>
        [DispId(8)]
        public ConstructorInfo this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// The array must already be sorted by the same ordering; with no comparer, the default
        /// comparer needs elements that implement IComparable. A miss returns the bitwise
        /// complement of the insertion point; for example, a value belonging at index 2 returns ~2,
        /// which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ConstructorInfo value)
        { return System.Array.BinarySearch(_array, (System.Reflection.ConstructorInfo)value); }

        /// <summary>
        /// A null wrapper comparer passes null, which makes Array.BinarySearch use the default
        /// comparer; otherwise AsObject supplies the comparer that actually runs.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ConstructorInfo value, Collections.IComparer comparer)
        { return System.Array.BinarySearch((System.Array)_array, (object)(System.Reflection.ConstructorInfo)value, (comparer == null ? null : comparer.AsObject)); }

        /// <summary>
        /// Searches only the elements from index up to index + length - 1; a hit returns its index
        /// in the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ConstructorInfo value)
        { return System.Array.BinarySearch(_array, index, length, (System.Reflection.ConstructorInfo)value); }

        [DispId(12)]
        public int BinarySearch(int index, int length, ConstructorInfo value, Collections.IComparer comparer)
        { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Reflection.ConstructorInfo)value, (comparer == null ? null : comparer.AsObject)); }

        /// <summary>
        /// Sets the given range to null; the length of the array stays the same.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        { System.Array.Clear(_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ConstructorInfoArray Clone()
        { return new ConstructorInfoArray((System.Reflection.ConstructorInfo[])_array?.Clone()); }

        /// <summary>
        /// Either the whole range is copied or, on failure, the destination is left unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        { System.Array.Copy(_array, (System.Array)destinationArray, length); }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        { System.Array.Copy(_array, (System.Array)destinationArray, length); }

        /// <summary>
        /// Copies length elements from sourceIndex in this array to destinationIndex in the target;
        /// overlapping ranges in one array are handled by Array.Copy.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Index is the start position in the destination, which must have room for all Length
        /// elements.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        { _array.CopyTo((System.Array)array, index); }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        { _array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// Each call wraps a fresh enumerator that starts before the first element.
        /// </summary>
        [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        { return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator()); }

        [DispId(23)]
        public ICloneable AsICloneable()
        { return Common.ClrUtils.Wrap<ICloneable>(_array); }

        /// <summary>
        /// The IList view is over the same array, so edits through it change this wrapper; Add and
        /// Remove throw because arrays are fixed size.
        /// </summary>
        [DispId(24)]
        public Collections.IList AsIList()
        { return Common.ClrUtils.Wrap<Collections.IList>(_array); }

        [DispId(25)]
        public Collections.ICollection AsICollection()
        { return Common.ClrUtils.Wrap<Collections.ICollection>(_array); }

        /// <summary>
        /// Dimension must be 0 because the rank is 1; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        { return _array.GetLength(dimension); }

        [DispId(27)]
        public long GetLongLength(int dimension)
        { return _array.GetLongLength(dimension); }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        { return _array.GetLowerBound(dimension); }

        /// <summary>
        /// Returns Length - 1, so 4 elements give 3 and an empty array gives -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        { return _array.GetUpperBound(dimension); }

        /// <summary>
        /// An index outside 0..Length-1 throws IndexOutOfRangeException; the double cast turns the
        /// raw element into the ConstructorInfo type this class exposes.
        /// </summary>
        [DispId(30)]
        public ConstructorInfo GetValue(int index)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue(index); }

        [DispId(31)]
        public ConstructorInfo GetValue(long index)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue(index); }

        /// <summary>
        /// The indices array must hold exactly Rank entries, which is one here.
        /// </summary>
        [DispId(32)]
        public ConstructorInfo GetValue(Int32Array indices)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue((int[])indices); }

        [DispId(33)]
        public ConstructorInfo GetValue(Int64Array indices)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue((long[])indices); }

        /// <summary>
        /// Because the rank is 1, the two- and three-index overloads throw ArgumentException from
        /// Array.GetValue.
        /// </summary>
        [DispId(34)]
        public ConstructorInfo GetValue(int index1, int index2)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue(index1, index2); }

        [DispId(35)]
        public ConstructorInfo GetValue(long index1, long index2)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue(index1, index2); }

        [DispId(36)]
        public ConstructorInfo GetValue(int index1, int index2, int index3)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue(index1, index2, index3); }

        [DispId(37)]
        public ConstructorInfo GetValue(long index1, long index2, long index3)
        { return (ConstructorInfo)(System.Reflection.ConstructorInfo)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Matches with Equals and returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ConstructorInfo value)
        { return System.Array.IndexOf(_array, (System.Reflection.ConstructorInfo)value); }

        /// <summary>
        /// Searches from startIndex through the last element.
        /// </summary>
        [DispId(39)]
        public int IndexOf(ConstructorInfo value, int startIndex)
        { return System.Array.IndexOf(_array, (System.Reflection.ConstructorInfo)value, startIndex); }

        [DispId(40)]
        public int IndexOf(ConstructorInfo value, int startIndex, int count)
        { return System.Array.IndexOf(_array, (System.Reflection.ConstructorInfo)value, startIndex, count); }

        /// <summary>
        /// The elements are a reference type, so Array.Initialize leaves the contents unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        { _array.Initialize(); }

        [DispId(42)]
        public int LastIndexOf(ConstructorInfo value)
        { return System.Array.LastIndexOf(_array, (System.Reflection.ConstructorInfo)value); }

        /// <summary>
        /// Searches backward, starting at startIndex and ending at index 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ConstructorInfo value, int startIndex)
        { return System.Array.LastIndexOf(_array, (System.Reflection.ConstructorInfo)value, startIndex); }

        /// <summary>
        /// Examines count elements ending at startIndex; startIndex 5 with count 3 checks indices
        /// 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ConstructorInfo value, int startIndex, int count)
        { return System.Array.LastIndexOf(_array, (System.Reflection.ConstructorInfo)value, startIndex, count); }

        /// <summary>
        /// Reverses in place; wrappers and raw references that share the array see the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        { System.Array.Reverse(_array); }

        /// <summary>
        /// Reverses only the given span: [a,b,c,d] with index 1 and length 2 becomes [a,c,b,d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        { System.Array.Reverse(_array, index, length); }

        /// <summary>
        /// The value comes first and the index second, matching Array.SetValue; an out-of-range
        /// index throws IndexOutOfRangeException.
        /// </summary>
        [DispId(47)]
        public void SetValue(ConstructorInfo value, int index)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, index); }

        [DispId(48)]
        public void SetValue(ConstructorInfo value, long index)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, index); }

        [DispId(49)]
        public void SetValue(ConstructorInfo value, Int32Array indices)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, (int[])indices); }

        [DispId(50)]
        public void SetValue(ConstructorInfo value, Int64Array indices)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, (long[])indices); }

        [DispId(51)]
        public void SetValue(ConstructorInfo value, int index1, int index2)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, index1, index2); }

        [DispId(52)]
        public void SetValue(ConstructorInfo value, long index1, long index2)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, index1, index2); }

        [DispId(53)]
        public void SetValue(ConstructorInfo value, int index1, int index2, int index3)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, index1, index2, index3); }

        [DispId(54)]
        public void SetValue(ConstructorInfo value, long index1, long index2, long index3)
        { _array.SetValue((System.Reflection.ConstructorInfo)value, index1, index2, index3); }

        /// <summary>
        /// Sorts in place with the default comparer, so the elements must be comparable.
        /// </summary>
        [DispId(55)]
        public void Sort()
        { System.Array.Sort(_array); }

        /// <summary>
        /// Sorts the two arrays passed in, with items following the order of keys; the wrapped
        /// array is not used.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        { System.Array.Sort((System.Array)keys, (System.Array)items); }

        /// <summary>
        /// As in BinarySearch, a null comparer falls back to the default comparison.
        /// </summary>
        [DispId(57)]
        public void Sort(Collections.IComparer comparer)
        { System.Array.Sort((System.Array)_array, (comparer == null ? null : comparer.AsObject)); }

        [DispId(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer)
        { System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject)); }

        /// <summary>
        /// Sorts only the range from index to index + length - 1 and leaves the rest in place.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        { System.Array.Sort(_array, index, length); }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

        [DispId(61)]
        public void Sort(int index, int length, Collections.IComparer comparer)
        { System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject)); }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
        { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject)); }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped array; GetWrappedType
        /// reports this wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType() { return (Type)_array.GetType(); }

        #region IClrObject

        /// <summary>
        /// Returns the live internal array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return _array; }

        [DispId(65)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_array); }

        [DispId(66)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_array); }
        #endregion

        [DispId(67)]
        public Array AsArray()
        { return (Array)(System.Array)_array; }
        /// <summary>
        /// Allocates a new array and copies into it: length 3 resized to 5 keeps three elements and
        /// adds two nulls, while resizing to 2 drops the last element. Arrays handed out earlier
        /// keep the old storage and stop reflecting changes, and a negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        { System.Array.Resize(ref _array, newSize); }

        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// The read-only view is over the live array, so later SetValue or Sort calls show through
        /// it until Resize replaces the array.
        /// </summary>
        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        { return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }

        /// <summary>
        /// The wrapped predicate is unwrapped and cast on every call; it must wrap a Predicate of
        /// System.Reflection.ConstructorInfo or the first element throws InvalidCastException. On
        /// an empty array it is never called and the result is false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        { return System.Array.Exists(_array, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Array.Find yields null when no element matches, and that result goes through the same
        /// conversion as a found element.
        /// </summary>
        [DispId(72)]
        public ConstructorInfo Find(GenericPredicate match)
        { return (ConstructorInfo)System.Array.Find(_array, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Array.FindAll builds a new array, so the returned wrapper does not share storage with
        /// this one; no matches gives an empty array.
        /// </summary>
        [DispId(73)]
        public ConstructorInfoArray FindAll(GenericPredicate match)
        { return (ConstructorInfoArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Returns the first matching index, or -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        { return System.Array.FindIndex(_array, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Tests elements from startIndex through the last one.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        { return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        { return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        [DispId(77)]
        public ConstructorInfo FindLast(GenericPredicate match)
        { return (ConstructorInfo)System.Array.FindLast(_array, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches from the end toward index 0 and returns -1 on no match.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        { return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        { return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Tests count elements ending at startIndex, which is from startIndex - count + 1 up to
        /// startIndex.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        { return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// The action must wrap an Action of System.Reflection.ConstructorInfo; it runs once per
        /// element in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        { System.Array.ForEach(_array, a => ((System.Action<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(action)).Invoke(a)); }

        /// <summary>
        /// An empty array returns true without calling the predicate; otherwise it stops at the
        /// first element that fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        { return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Reflection.ConstructorInfo>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
    }
}
