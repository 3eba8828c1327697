/*
 * Wraps a one-dimensional array of framework ServiceController objects so that late-bound callers
 * can reach System.Array operations through numbered dispatch members. Every member forwards to
 * the single _array field. Elements are converted between the framework type and this namespace's
 * ServiceController type, and VallaRel comparer, predicate and action objects are turned into
 * framework ones. Conversions to and from raw arrays share the held array rather than copying it,
 * so writes through any handle are seen by all. That sharing lasts until Resize swaps in a new
 * array.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.ServiceProcess
{
    public class ServiceControllerArray : IClrObject
    {
        /// <summary>
        /// Every member reads and writes this one array. Constructors and the array conversion
        /// store the caller's array by reference, and after construction only Resize and the
        /// finalizer assign it.
        /// </summary>
        System.ServiceProcess.ServiceController[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the Array really is a ServiceController[];
        /// an object[] is not accepted even if every entry is a controller.
        /// </summary>
        public ServiceControllerArray(System.Array array) { _array = (System.ServiceProcess.ServiceController[])array; }
        public ServiceControllerArray(System.ServiceProcess.ServiceController[] array) { _array = array; }
        /// <summary>
        /// Capacity fixes the length and every slot starts null, e.g. Capacity 3 gives Length 3
        /// with three null entries; a negative Capacity throws OverflowException.
        /// </summary>
        public ServiceControllerArray(int Capacity) { _array = new System.ServiceProcess.ServiceController[Capacity]; }
        /// <summary>
        /// Picks the source in order: another wrapper, whose array is shared rather than copied; a
        /// ClrObject flagged as an array, unwrapped by ClrUtils.UnWrapArray and cast, which throws
        /// if the element type differs; or a single object, which becomes a one-element array, e.g.
        /// a wrapped controller gives Length 1 with it at index 0.
        /// </summary>
        public ServiceControllerArray(ClrObject array)
        {
            if (array.Unwrap() is ServiceControllerArray)
            {
                _array = (array.Unwrap() as ServiceControllerArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.ServiceProcess.ServiceController[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.ServiceProcess.ServiceController[] { (System.ServiceProcess.ServiceController)array.Unwrap() };
            }
        }

        ~ServiceControllerArray() { _array = null; }

        public static implicit operator ServiceControllerArray(System.ServiceProcess.ServiceController[] array)
        {
            if (array == null) { return null; }
            return new ServiceControllerArray(array);
        }

        /// <summary>
        /// Hands back the held array itself, not a copy, so writes through the returned array show
        /// up in this wrapper and the reverse.
        /// </summary>
        public static implicit operator System.ServiceProcess.ServiceController[](ServiceControllerArray array)
        {
            if (array == null) { return null; }
            return array._array;
        }

        public static implicit operator ServiceControllerArray(ClrObject array)
        {
            if (array == null) { return null; }
            return new ServiceControllerArray(array);
        }

        /// <summary>
        /// The ClrObject is built around this wrapper object, not the inner array, unlike
        /// AsClrObject, which passes the array to ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(ServiceControllerArray array)
        {
            if (array == null) { return null; }
            return new ClrObject(array);
        }

        #region Properties

        /// <summary>
        /// DispId values in this class run from 0 to 82 with no gaps, and late-bound COM clients
        /// can bind to a member by that number, so renumbering one changes which member such a
        /// client reaches. For an array IsFixedSize is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get { return _array.Length; } }
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get { return _array.Length; } }
        /// <summary>
        /// The field is a single-dimensional array, so Rank is 1 and 0 is the only valid dimension
        /// for GetLength, GetLowerBound and GetUpperBound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// For an array SyncRoot is the array itself, so locking on it or on the raw array from the
        /// implicit conversion uses the same monitor; this variant passes it through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        #endregion

        #region Indexer

        /// <summary>
        /// Index is zero-based and checked by GetValue and SetValue, which throw
        /// IndexOutOfRangeException outside 0 to Length-1, e.g. with Length 3, index 3 throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ServiceController this[int Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Needs the array sorted by the elements' default ordering. A hit returns its index; a
        /// miss returns the bitwise complement of the insertion point, e.g. a value falling between
        /// elements 0 and 1 gives ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ServiceController value) { return System.Array.BinarySearch<System.ServiceProcess.ServiceController>(_array, value); }
        /// <summary>
        /// A null comparer is passed on as null, so the framework falls back to its default
        /// ordering; otherwise comparer.AsObject supplies the framework comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ServiceController value, IComparer comparer) { return System.Array.BinarySearch(_array, (System.ServiceProcess.ServiceController)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Searches only the slice from index to index+length-1, which must be sorted, e.g. index
        /// 2, length 3 looks at elements 2, 3 and 4; a returned index or complement still counts
        /// from the start of the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ServiceController value) { return System.Array.BinarySearch<System.ServiceProcess.ServiceController>(_array, index, length, value); }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ServiceController value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (System.ServiceProcess.ServiceController)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets length entries starting at index to null; the slots remain, so Length does not
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ServiceControllerArray Clone() { return new ServiceControllerArray((System.ServiceProcess.ServiceController[])_array?.Clone()); }
        /// <summary>
        /// All-or-nothing copy: if any element cannot be stored, destinationArray is left as it
        /// was, whereas Copy may already have written part of the range before failing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements into the start of destinationArray, e.g. length 2 fills
        /// destination slots 0 and 1 from slots 0 and 1 here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, destinationArray, length); }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, destinationArray, length); }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        /// <summary>
        /// index is where writing starts in the target, which must have room for all Length
        /// elements from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo(array, index); }
        /// <summary>
        /// Each call wraps a new enumerator bound to the array held at that moment, so after a
        /// Resize an older enumerator still walks the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// Array.GetValue returns object, so two casts follow: back to the framework
        /// ServiceController, then to this namespace's ServiceController type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public ServiceController GetValue(int index) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue(index); }
        [System.Runtime.InteropServices.DispId(31)]
        public ServiceController GetValue(long index) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue(index); }
        /// <summary>
        /// indices is converted to an int[] with one entry per dimension; for this one-dimensional
        /// array it must hold exactly one index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public ServiceController GetValue(Int32Array indices) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue((int[])indices); }
        [System.Runtime.InteropServices.DispId(33)]
        public ServiceController GetValue(Int64Array indices) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue((long[])indices); }
        [System.Runtime.InteropServices.DispId(34)]
        public ServiceController GetValue(int index1, int index2) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(35)]
        public ServiceController GetValue(long index1, long index2) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(36)]
        public ServiceController GetValue(int index1, int index2, int index3) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue(index1, index2, index3); }
        [System.Runtime.InteropServices.DispId(37)]
        public ServiceController GetValue(long index1, long index2, long index3) { return (ServiceController)(System.ServiceProcess.ServiceController)_array.GetValue(index1, index2, index3); }
        /// <summary>
        /// Returns -1 when the value is absent, since the array's lower bound is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ServiceController value) { return System.Array.IndexOf<System.ServiceProcess.ServiceController>(_array, value); }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ServiceController value, int startIndex) { return System.Array.IndexOf<System.ServiceProcess.ServiceController>(_array, value, startIndex); }
        /// <summary>
        /// Checks count elements forward from startIndex, e.g. startIndex 1, count 2 checks indices
        /// 1 and 2 only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ServiceController value, int startIndex, int count) { return System.Array.IndexOf<System.ServiceProcess.ServiceController>(_array, value, startIndex, count); }
        /// <summary>
        /// For an array of reference elements this leaves every entry as it is; it does not reset
        /// slots to null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize() { _array.Initialize(); }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ServiceController value) { return System.Array.LastIndexOf<System.ServiceProcess.ServiceController>(_array, value); }
        /// <summary>
        /// Searches backward from startIndex toward 0, so a match after startIndex is not found,
        /// e.g. startIndex 2 checks indices 2, 1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ServiceController value, int startIndex) { return System.Array.LastIndexOf<System.ServiceProcess.ServiceController>(_array, value, startIndex); }
        /// <summary>
        /// Examines count elements ending at startIndex, e.g. startIndex 4, count 3 checks 4, 3 and
        /// 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ServiceController value, int startIndex, int count) { return System.Array.LastIndexOf<System.ServiceProcess.ServiceController>(_array, value, startIndex, count); }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        /// <summary>
        /// Reverses only the slice starting at index, e.g. on [a,b,c,d], Reverse(1, 2) gives
        /// [a,c,b,d].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// The value comes first and the index second, the order the indexer's setter passes them
        /// in; the value is converted back to the framework type before it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ServiceController value, int index) { _array.SetValue((System.ServiceProcess.ServiceController)value, index); }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ServiceController value, long index) { _array.SetValue((System.ServiceProcess.ServiceController)value, index); }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ServiceController value, Int32Array indices) { _array.SetValue((System.ServiceProcess.ServiceController)value, (int[])indices); }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ServiceController value, Int64Array indices) { _array.SetValue((System.ServiceProcess.ServiceController)value, (long[])indices); }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ServiceController value, int index1, int index2) { _array.SetValue((System.ServiceProcess.ServiceController)value, index1, index2); }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ServiceController value, long index1, long index2) { _array.SetValue((System.ServiceProcess.ServiceController)value, index1, index2); }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ServiceController value, int index1, int index2, int index3) { _array.SetValue((System.ServiceProcess.ServiceController)value, index1, index2, index3); }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ServiceController value, long index1, long index2, long index3) { _array.SetValue((System.ServiceProcess.ServiceController)value, index1, index2, index3); }
        /// <summary>
        /// Sorts the held array in place, so anyone holding the raw array from the implicit
        /// conversion sees the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() { System.Array.Sort<System.ServiceProcess.ServiceController>(_array); }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort(keys, items); }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only length elements from index; the other elements keep their places.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort<System.ServiceProcess.ServiceController>(_array, index, length); }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort(keys, items, index, length); }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType: it reports the held array's type, while GetWrappedType reports the
        /// type of this wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType() { return _array.GetType(); }
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() { return this._array; }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        #endregion

        #region Array_Methods

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() { return (Array)_array; }
        /// <summary>
        /// Array.Resize allocates a new array, copies as many elements as both lengths allow and
        /// stores the new array in _array, so raw arrays handed out earlier stop tracking this
        /// wrapper. For example, Length 3 resized to 5 keeps entries 0 to 2 and adds two nulls,
        /// while resizing to 2 drops entry 2. A negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize) { System.Array.Resize<System.ServiceProcess.ServiceController>(ref _array, newSize); }

        #endregion

        #region IWrapper Members

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper's own runtime type,
        /// ServiceControllerArray or a subclass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Array.AsReadOnly builds a read-only view over the current array without copying it,
        /// which ClrUtils.Wrap then converts to the VallaRel collection type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceProcess.ServiceController>(this._array)); }
        /// <summary>
        /// The predicate is unwrapped and cast to a framework Predicate inside the delegate, so
        /// this happens once for each element examined, and an object of another delegate type
        /// throws InvalidCastException at the first element. An empty array never calls it and
        /// gives false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Returns the first match in index order; with no match Array.Find yields null, which is
        /// then cast to this namespace's ServiceController type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public ServiceController Find(GenericPredicate match) { return (ServiceController)System.Array.Find<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Array.FindAll builds a new array of the matches in order, so the result shares no
        /// storage with this one; no matches gives an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public ServiceControllerArray FindAll(GenericPredicate match) { return (ServiceControllerArray)System.Array.FindAll<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex<System.ServiceProcess.ServiceController>(_array, startIndex, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Checks count elements forward from startIndex, e.g. startIndex 2, count 2 examines
        /// elements 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex<System.ServiceProcess.ServiceController>(_array, startIndex, count, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        [System.Runtime.InteropServices.DispId(77)]
        public ServiceController FindLast(GenericPredicate match) { return (ServiceController)System.Array.FindLast<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex<System.ServiceProcess.ServiceController>(_array, startIndex, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Searches backward over count elements ending at startIndex, e.g. startIndex 5, count 3
        /// examines 5, 4 and 3, and returns -1 with no match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex<System.ServiceProcess.ServiceController>(_array, startIndex, count, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        /// <summary>
        /// Runs the action on each element in index order, unwrapping and casting the action once
        /// for every element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { ((System.Action<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(action))(a); }); }
        /// <summary>
        /// Stops at the first element for which the predicate is false, and returns true for an
        /// empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll<System.ServiceProcess.ServiceController>(_array, delegate(System.ServiceProcess.ServiceController a) { return ((System.Predicate<System.ServiceProcess.ServiceController>)ClrUtils.UnwrapObject(match))(a); }); }
        #endregion
    }
}
