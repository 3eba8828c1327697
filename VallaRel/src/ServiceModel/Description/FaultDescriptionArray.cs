/*
 * Wraps a one-dimensional array of System.ServiceModel fault descriptions as an IClrObject, so
 * that callers binding by the DispId numbers can reach the System.Array operations on it. Every
 * member forwards to the single field _array, through System.Array static methods or the array's
 * own instance members, and casts each element between the VallaRel FaultDescription wrapper and
 * the framework type on the way in and out. The constructors and implicit operators share the
 * caller's array instead of copying it, so writes through the wrapper and through the raw array
 * are seen by both until Resize swaps in a new backing array.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.Description
{
    public class FaultDescriptionArray : IClrObject
    {
        /// <summary>
        /// Backing array for every member; its declared type makes it a zero-based vector, so Rank
        /// is 1 and only dimension 0 is valid for the dimension-taking members.
        /// </summary>
        private System.ServiceModel.Description.FaultDescription[] _array;
        /// <summary>
        /// The cast succeeds only for a FaultDescription[] or an array of a derived element type,
        /// any other array throws InvalidCastException, and a null argument leaves _array null.
        /// </summary>
        public FaultDescriptionArray(System.Array array)
            => _array = (System.ServiceModel.Description.FaultDescription[])array;
        public FaultDescriptionArray(System.ServiceModel.Description.FaultDescription[] array)
            => _array = array;
        /// <summary>
        /// Every slot starts null; a negative Capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public FaultDescriptionArray(int Capacity)
            => _array = new System.ServiceModel.Description.FaultDescription[Capacity];
        public FaultDescriptionArray(ClrObject array)
        {
            // The order of the checks matters: a wrapped FaultDescriptionArray shares its backing
            // array rather than copying it, any other array is converted through
            // ClrUtils.UnWrapArray, and a single non-array value becomes a one-element array, e.g.
            // one fault description yields Length 1.
            if (array.Unwrap() is FaultDescriptionArray faultDescriptionArray)
                _array = faultDescriptionArray._array;
            else if (array.IsArray)
                _array = (System.ServiceModel.Description.FaultDescription[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.ServiceModel.Description.FaultDescription[] { (System.ServiceModel.Description.FaultDescription)array.Unwrap() };
        }
        ~FaultDescriptionArray() => _array = null;
        /// <summary>
        /// Both directions hand over the same array reference, so converting a raw array in and
        /// back out yields the identical instance; a null input gives null instead of a wrapper
        /// around null.
        /// </summary>
        public static implicit operator FaultDescriptionArray(System.ServiceModel.Description.FaultDescription[] array) => array == null ? null : new FaultDescriptionArray(array);
        public static implicit operator System.ServiceModel.Description.FaultDescription[](FaultDescriptionArray array) => array == null ? null : array._array;
        public static implicit operator FaultDescriptionArray(ClrObject array) => array == null ? null : new FaultDescriptionArray(array);
        public static implicit operator ClrObject(FaultDescriptionArray array) => array == null ? null : new ClrObject(array);
        #region public members


        /// <summary>
        /// The DispId values fix the dispatch identifier of each member, so renumbering changes
        /// which member a caller that binds by ID reaches.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get => _array.IsFixedSize; }
        [DispId(1)]
        public bool IsReadOnly { get => _array.IsReadOnly; }
        [DispId(2)]
        public bool IsSynchronized { get => _array.IsSynchronized; }
        [DispId(3)]
        public int Length { get => _array.Length; }
        [DispId(4)]
        public long LongLength { get => _array.Length; }
        [DispId(5)]
        public int Rank { get => _array.Rank; }
        [DispId(6)]
        public object SyncRoot { get => _array.SyncRoot; }
        [DispId(7)]
        public ClrObject SyncRoot_ { get => ClrUtils.AsClrObject(_array.SyncRoot); }
        #endregion
        #region public methods

        /// <summary>
        /// Reads and writes go through GetValue and SetValue, so an index outside 0..Length-1
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public FaultDescription this[int Index]
        {
            get => GetValue(Index);
            set => SetValue(value, Index);
        }
        
        /// <summary>
        /// The array must already be sorted by the same ordering; with no comparer the elements
        /// must implement IComparable. A miss returns the bitwise complement of the insertion
        /// point, e.g. a value belonging between indexes 1 and 2 returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(FaultDescription value)
            => System.Array.BinarySearch(_array, (System.ServiceModel.Description.FaultDescription)value);
        /// <summary>
        /// A null comparer is passed on as null, so System.Array falls back to the default
        /// comparison instead of reading AsObject.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(FaultDescription value, IComparer comparer)
            => System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Description.FaultDescription)value, comparer == null ? null : comparer.AsObject);
        [DispId(11)]
        public int BinarySearch(int index, int length, FaultDescription value)
            => System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Description.FaultDescription)value);
        [DispId(12)]
        public int BinarySearch(int index, int length, FaultDescription value, IComparer comparer)
            => System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Description.FaultDescription)value, comparer == null ? null : comparer.AsObject);
        /// <summary>
        /// Sets the length slots from index to null; the array keeps its size.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
            => System.Array.Clear(_array, index, length);
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public FaultDescriptionArray Clone()
            => new FaultDescriptionArray((System.ServiceModel.Description.FaultDescription[])_array?.Clone());
        /// <summary>
        /// Either all length elements are copied or none are, and the framework rejects the copy if
        /// any element would need a cast or boxing to fit the destination.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
            => System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        /// <summary>
        /// Copies the first length elements into the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
            => System.Array.Copy(_array, (System.Array)destinationArray, length);
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
            => System.Array.Copy(_array, (System.Array)destinationArray, length);
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
            => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
            => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        /// <summary>
        /// Copies the whole array into array starting at index, so the destination needs Length
        /// free slots from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
            => _array.CopyTo((System.Array)array, index);
        [DispId(21)]
        public void CopyTo(Array array, long index)
            => _array.CopyTo((System.Array)array, index);
        [DispId(22)]
        public IEnumerator AsIEnumerator()
            => ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        [DispId(23)]
        public ICloneable AsICloneable()
            => ClrUtils.Wrap<ICloneable>(_array);
        [DispId(24)]
        public IList AsIList()
            => ClrUtils.Wrap<IList>(_array);
        [DispId(25)]
        public ICollection AsICollection()
            => ClrUtils.Wrap<ICollection>(_array);
        /// <summary>
        /// Only dimension 0 is valid here; any other dimension throws IndexOutOfRangeException, and
        /// GetLowerBound(0) is 0.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
            => _array.GetLength(dimension);
        [DispId(27)]
        public long GetLongLength(int dimension)
            => _array.GetLongLength(dimension);
        [DispId(28)]
        public int GetLowerBound(int dimension)
            => _array.GetLowerBound(dimension);
        [DispId(29)]
        public int GetUpperBound(int dimension)
            => _array.GetUpperBound(dimension);
        /// <summary>
        /// Fetches through the untyped System.Array accessor and converts the framework element to
        /// the VallaRel wrapper.
        /// </summary>
        [DispId(30)]
        public FaultDescription GetValue(int index)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue(index);
        [DispId(31)]
        public FaultDescription GetValue(long index)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue(index);
        /// <summary>
        /// Because the backing array has rank 1, indices must hold exactly one entry.
        /// </summary>
        [DispId(32)]
        public FaultDescription GetValue(Int32Array indices)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue((int[])indices);
        [DispId(33)]
        public FaultDescription GetValue(Int64Array indices)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue((long[])indices);
        /// <summary>
        /// The two- and three-index overloads of GetValue and SetValue throw ArgumentException on
        /// this rank-1 array.
        /// </summary>
        [DispId(34)]
        public FaultDescription GetValue(int index1, int index2)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue(index1, index2);
        [DispId(35)]
        public FaultDescription GetValue(long index1, long index2)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue(index1, index2);
        [DispId(36)]
        public FaultDescription GetValue(int index1, int index2, int index3)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue(index1, index2, index3);
        [DispId(37)]
        public FaultDescription GetValue(long index1, long index2, long index3)
            => (FaultDescription)(System.ServiceModel.Description.FaultDescription)_array.GetValue(index1, index2, index3);
        /// <summary>
        /// Matches with Equals and returns -1 when no element matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(FaultDescription value)
            => System.Array.IndexOf(_array, (System.ServiceModel.Description.FaultDescription)value);
        [DispId(39)]
        public int IndexOf(FaultDescription value, int startIndex)
            => System.Array.IndexOf(_array, (System.ServiceModel.Description.FaultDescription)value, startIndex);
        [DispId(40)]
        public int IndexOf(FaultDescription value, int startIndex, int count)
            => System.Array.IndexOf(_array, (System.ServiceModel.Description.FaultDescription)value, startIndex, count);
        /// <summary>
        /// Initialize only runs value-type constructors, so it has no effect on these
        /// reference-type elements.
        /// </summary>
        [DispId(41)]
        public void Initialize()
            => _array.Initialize();
        [DispId(42)]
        public int LastIndexOf(FaultDescription value)
            => System.Array.LastIndexOf(_array, (System.ServiceModel.Description.FaultDescription)value);
        /// <summary>
        /// The search runs backwards from startIndex down to 0, e.g. startIndex 5 checks 5, 4, 3,
        /// 2, 1, 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(FaultDescription value, int startIndex)
            => System.Array.LastIndexOf(_array, (System.ServiceModel.Description.FaultDescription)value, startIndex);
        [DispId(44)]
        public int LastIndexOf(FaultDescription value, int startIndex, int count)
            => System.Array.LastIndexOf(_array, (System.ServiceModel.Description.FaultDescription)value, startIndex, count);
        [DispId(45)]
        public void Reverse()
            => System.Array.Reverse(_array);
        [DispId(46)]
        public void Reverse(int index, int length)
            => System.Array.Reverse(_array, index, length);
        /// <summary>
        /// The value is converted to the framework type before storing, and an out-of-range index
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(47)]
        public void SetValue(FaultDescription value, int index)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, index);
        [DispId(48)]
        public void SetValue(FaultDescription value, long index)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, index);
        [DispId(49)]
        public void SetValue(FaultDescription value, Int32Array indices)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, (int[])indices);
        [DispId(50)]
        public void SetValue(FaultDescription value, Int64Array indices)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, (long[])indices);
        [DispId(51)]
        public void SetValue(FaultDescription value, int index1, int index2)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, index1, index2);
        [DispId(52)]
        public void SetValue(FaultDescription value, long index1, long index2)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, index1, index2);
        [DispId(53)]
        public void SetValue(FaultDescription value, int index1, int index2, int index3)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, index1, index2, index3);
        [DispId(54)]
        public void SetValue(FaultDescription value, long index1, long index2, long index3)
            => _array.SetValue((System.ServiceModel.Description.FaultDescription)value, index1, index2, index3);
        [DispId(55)]
        public void Sort()
            => System.Array.Sort(_array);
        /// <summary>
        /// These keys/items overloads sort the arrays passed in, not _array, reordering items to
        /// match keys.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
            => System.Array.Sort((System.Array)keys, (System.Array)items);
        /// <summary>
        /// Sorting this array without a usable comparer requires the elements to implement
        /// IComparable, otherwise the framework throws InvalidOperationException.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
            => System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
            => System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        [DispId(59)]
        public void Sort(int index, int length)
            => System.Array.Sort(_array, index, length);
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
            => System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
            => System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
            => System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the backing array, while
        /// GetWrappedType reports this wrapper class's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
            => (Type)_array.GetType();
        #endregion
        /// <summary>
        /// Returns the backing array itself, so changes through it are seen by this wrapper.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
            => _array;
        [DispId(65)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_array);
        [DispId(66)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);
        [DispId(67)]
        public Array AsArray() => (Array)(System.Array)_array;
        /// <summary>
        /// Array.Resize replaces _array with a new array holding the leading elements, truncated or
        /// padded with null; references taken earlier through Unwrap or the implicit operators
        /// still point at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);
        [DispId(69)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() => ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        /// <summary>
        /// The predicate is unwrapped and cast to Predicate&lt;FaultDescription&gt; on every
        /// element, so a match of the wrong delegate type throws InvalidCastException at the first
        /// element; an empty array never calls it and returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
            => System.Array.Exists(_array, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        [DispId(72)]
        public FaultDescription Find(GenericPredicate match)
            => (FaultDescription)System.Array.Find(_array, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        /// <summary>
        /// The matches go into a new array, wrapped through the implicit operator, so the result
        /// does not share storage with this one.
        /// </summary>
        [DispId(73)]
        public FaultDescriptionArray FindAll(GenericPredicate match)
            => (FaultDescriptionArray)System.Array.FindAll(_array, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
            => System.Array.FindIndex(_array, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
            => System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
            => System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        [DispId(77)]
        public FaultDescription FindLast(GenericPredicate match)
            => (FaultDescription)System.Array.FindLast(_array, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
            => System.Array.FindLastIndex(_array, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
            => System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
            => System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));
        /// <summary>
        /// The action is unwrapped and cast on each element, in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
            => System.Array.ForEach(_array, a => { ((Action<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(action))(a); });
        /// <summary>
        /// An empty array returns true without calling the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
            => System.Array.TrueForAll(_array, a => ((Predicate<System.ServiceModel.Description.FaultDescription>)ClrUtils.UnwrapObject(match))(a));

    }
}
