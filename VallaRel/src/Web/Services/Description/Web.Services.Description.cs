/*
 * Wraps a System.Web.Services.Description.Operation array and an OutputBinding in classes that
 * expose members with fixed COM dispatch ids, so late-bound callers can reach them. OperationArray
 * holds one typed array reference and forwards nearly every call to System.Array or to the array
 * itself, converting element values between the VallaRel and System Operation types on the way in
 * and out. OutputBinding holds one OutputBinding instance and passes property reads and writes
 * straight through to it. Implicit conversions in both classes let plain framework objects,
 * ClrObject handles and these wrappers be used in place of one another, with null always mapping
 * to null.
 */
namespace VallaRel.Web.Services.Description
{
    /// <summary>
    /// Every member carries a DispId that late-bound COM clients may have recorded, so renumbering
    /// or reusing an id within this class changes which member such a client calls.
    /// </summary>
    public class OperationArray : IClrObject
    {
        /// <summary>
        /// The only state; every member reads or replaces this one reference, and conversions hand
        /// it out without copying, so changes made through any holder are seen by all.
        /// </summary>
        private System.Web.Services.Description.Operation[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the passed array is an Operation array or an
        /// array of a type derived from it; the array is stored, not copied.
        /// </summary>
        public OperationArray(System.Array array)
        { _array = (System.Web.Services.Description.Operation[])array; }

        public OperationArray(System.Web.Services.Description.Operation[] array)
        { _array = array; }

        /// <summary>
        /// Elements start as null; a negative capacity makes the array allocation throw.
        /// </summary>
        public OperationArray(int Capacity)
        { _array = new System.Web.Services.Description.Operation[Capacity]; }

        /// <summary>
        /// Picks the source in order: an OperationArray inside the handle shares that wrapper's
        /// array, an array handle goes through UnWrapArray, and any other object is cast to a
        /// single Operation and placed in a new one-element array. For example, a handle holding
        /// one Operation yields Length 1.
        /// </summary>
        public OperationArray(ClrObject array)
        {
            if (array.Unwrap() is OperationArray)
                _array = (array.Unwrap() as OperationArray)._array;
            else if (array.IsArray)
                _array = (System.Web.Services.Description.Operation[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            else
                _array = new System.Web.Services.Description.Operation[] { (System.Web.Services.Description.Operation)array.Unwrap() };
        }

        ~OperationArray()
        { _array = null; }

        #region Statics

        public static implicit operator OperationArray(System.Web.Services.Description.Operation[] array)
        {
            if (array == null)
                return null;
            return new OperationArray(array);
        }

        /// <summary>
        /// Returns the same reference the wrapper holds, so writing into the result changes this
        /// wrapper's contents.
        /// </summary>
        public static implicit operator System.Web.Services.Description.Operation[](OperationArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator OperationArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new OperationArray(array);
        }

        /// <summary>
        /// Wraps the wrapper itself in the handle, whereas AsClrObject passes the inner array; the
        /// ClrObject constructor above accepts both shapes.
        /// </summary>
        public static implicit operator ClrObject(OperationArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }
        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        { get { return _array.IsFixedSize; } }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        { get { return _array.IsReadOnly; } }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        { get { return _array.IsSynchronized; } }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        { get { return _array.Length; } }

        /// <summary>
        /// Reads Length, so the value returned is the int count widened to long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        { get { return _array.Length; } }

        /// <summary>
        /// The field is typed as a one-dimensional array, so this is 1 whenever an array is held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        { get { return _array.Rank; } }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        { get { return _array.SyncRoot; } }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Indexing goes through GetValue and SetValue, so it has the same bounds rule: an index
        /// outside 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Web.Services.Description.Operation this[int Index]
        { get { return GetValue(Index); } set { SetValue(value, Index); } }

        #endregion

        #region Methods

        /// <summary>
        /// The array must already be sorted by the same ordering. A match returns its index; a miss
        /// returns the bitwise complement of the insertion point, so a value falling between
        /// elements 0 and 1 returns ~1, which is -2. With no comparer, Array throws
        /// InvalidOperationException if the elements do not implement IComparable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(VallaRel.Web.Services.Description.Operation value)
        { return System.Array.BinarySearch(_array, (System.Web.Services.Description.Operation)value); }

        /// <summary>
        /// A null comparer is passed to Array as null, so the elements' own IComparable ordering is
        /// used instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(VallaRel.Web.Services.Description.Operation value, VallaRel.Collections.IComparer comparer)
        { return System.Array.BinarySearch((System.Array)_array, (object)(System.Web.Services.Description.Operation)value, (comparer == null) ? null : comparer.AsObject); }

        /// <summary>
        /// Searches only elements index to index + length - 1; a returned complement still refers
        /// to a position in the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.Web.Services.Description.Operation value)
        { return System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.Operation)value); }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.Web.Services.Description.Operation value, VallaRel.Collections.IComparer comparer)
        { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Web.Services.Description.Operation)value, (comparer == null) ? null : comparer.AsObject); }

        /// <summary>
        /// Sets the range to null rather than removing it; Length does not change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        { System.Array.Clear(_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Web.Services.Description.OperationArray Clone()
        { return new OperationArray((System.Web.Services.Description.Operation[])_array?.Clone()); }

        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged when
        /// the copy fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies the first length elements, starting at index 0 of both arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        { System.Array.Copy(_array, destinationArray, length); }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        { System.Array.Copy(_array, destinationArray, length); }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }

        /// <summary>
        /// The destination must have room from index onward for all Length elements, or Array
        /// throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        { _array.CopyTo(array, index); }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        { _array.CopyTo(array, index); }

        /// <summary>
        /// Each call wraps a new enumerator positioned before the first element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }

        /// <summary>
        /// For this one-dimensional array, only dimension 0 is valid; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        { return _array.GetLength(dimension); }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        { return _array.GetLongLength(dimension); }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        { return _array.GetLowerBound(dimension); }

        /// <summary>
        /// Equals Length - 1, so an empty array gives -1; a three-element array gives 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        { return _array.GetUpperBound(dimension); }

        /// <summary>
        /// The element comes back as object and is cast to the System type before being converted
        /// to the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Web.Services.Description.Operation GetValue(int index)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue(index); }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Web.Services.Description.Operation GetValue(long index)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue(index); }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Web.Services.Description.Operation GetValue(VallaRel.Int32Array indices)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue((int[])indices); }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Web.Services.Description.Operation GetValue(VallaRel.Int64Array indices)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue((long[])indices); }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Web.Services.Description.Operation GetValue(int index1, int index2)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue(index1, index2); }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Web.Services.Description.Operation GetValue(long index1, long index2)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue(index1, index2); }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Web.Services.Description.Operation GetValue(int index1, int index2, int index3)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue(index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Web.Services.Description.Operation GetValue(long index1, long index2, long index3)
        { return (VallaRel.Web.Services.Description.Operation)(System.Web.Services.Description.Operation)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Compares with Equals and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(VallaRel.Web.Services.Description.Operation value)
        { return System.Array.IndexOf(_array, (System.Web.Services.Description.Operation)value); }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(VallaRel.Web.Services.Description.Operation value, int startIndex)
        { return System.Array.IndexOf(_array, (System.Web.Services.Description.Operation)value, startIndex); }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(VallaRel.Web.Services.Description.Operation value, int startIndex, int count)
        { return System.Array.IndexOf(_array, (System.Web.Services.Description.Operation)value, startIndex, count); }

        /// <summary>
        /// The elements are a reference type, so Array.Initialize has no constructors to run and
        /// the contents stay as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        { _array.Initialize(); }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(VallaRel.Web.Services.Description.Operation value)
        { return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Operation)value); }

        /// <summary>
        /// Searches backward from the last element and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(VallaRel.Web.Services.Description.Operation value, int startIndex)
        { return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Operation)value, startIndex); }

        /// <summary>
        /// Searches backward over count elements ending at startIndex; startIndex 5 with count 3
        /// examines indices 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(VallaRel.Web.Services.Description.Operation value, int startIndex, int count)
        { return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Operation)value, startIndex, count); }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        { System.Array.Reverse(_array); }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        { System.Array.Reverse(_array, index, length); }

        /// <summary>
        /// The value comes first and the index second, matching the argument order of
        /// Array.SetValue; the indexer setter relies on that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, int index)
        { _array.SetValue((System.Web.Services.Description.Operation)value, index); }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, long index)
        { _array.SetValue((System.Web.Services.Description.Operation)value, index); }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, VallaRel.Int32Array indices)
        { _array.SetValue((System.Web.Services.Description.Operation)value, (int[])indices); }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, VallaRel.Int64Array indices)
        { _array.SetValue((System.Web.Services.Description.Operation)value, (long[])indices); }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, int index1, int index2)
        { _array.SetValue((System.Web.Services.Description.Operation)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, long index1, long index2)
        { _array.SetValue((System.Web.Services.Description.Operation)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, int index1, int index2, int index3)
        { _array.SetValue((System.Web.Services.Description.Operation)value, index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(VallaRel.Web.Services.Description.Operation value, long index1, long index2, long index3)
        { _array.SetValue((System.Web.Services.Description.Operation)value, index1, index2, index3); }

        /// <summary>
        /// With no comparer, Array throws InvalidOperationException if the elements do not
        /// implement IComparable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        { System.Array.Sort(_array); }

        /// <summary>
        /// Sorts the two passed arrays, pairing each key with the item at the same index; the
        /// wrapped array takes part only if it is passed as one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        { System.Array.Sort(keys, items); }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(keys, items, (comparer == null) ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        { System.Array.Sort(_array, index, length); }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        { System.Array.Sort(keys, items, index, length); }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(keys, items, index, length, (comparer == null) ? null : comparer.AsObject); }

        #endregion

        #region IClrObject

        /// <summary>
        /// Returns the inner array's type, so callers asking for the type see the Operation array
        /// type rather than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        { return _array.GetType(); }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        { return _array; }

        #region IClrObject Implementation

        /// <summary>
        /// The pointer comes from ClrUtils for the inner array, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_array); }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_array); }

        #endregion IClrObject Implementation

        #endregion IClrObject

        #region Custom

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        { return _array; }

        /// <summary>
        /// Replaces the field with a new array whenever the size changes: growing a three-element
        /// array to five appends two nulls, and shrinking drops the trailing elements. A negative
        /// size throws ArgumentOutOfRangeException. References handed out earlier through
        /// conversions, AsArray or AsReadOnly keep pointing to the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        { System.Array.Resize<System.Web.Services.Description.Operation>(ref _array, newSize); }

        /// <summary>
        /// Returns the wrapper's own runtime type through base, in contrast to GetType, which
        /// reports the inner array's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        { return base.GetType(); }

        #region Generic Collections

        /// <summary>
        /// A live read-only view of the current array; later SetValue calls show in it, but a
        /// Resize leaves it on the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Web.Services.Description.Operation>(_array)); }

        /// <summary>
        /// The lambda unwraps match and casts it to Predicate of Operation on every element, so a
        /// match that is not that delegate type fails with InvalidCastException at the first
        /// element. An empty array never calls it and returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        { return System.Array.Exists<System.Web.Services.Description.Operation>(_array, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        /// <summary>
        /// Returns the first element for which the predicate holds, or null when none does or the
        /// array is empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Web.Services.Description.Operation Find(GenericPredicate match)
        { return System.Array.Find<System.Web.Services.Description.Operation>(_array, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        /// <summary>
        /// Collects the matches into a new array that Array.FindAll allocates, then wraps it, so
        /// the result shares no storage with this array; no match gives an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Web.Services.Description.OperationArray FindAll(GenericPredicate match)
        { return (VallaRel.Web.Services.Description.OperationArray)System.Array.FindAll<System.Web.Services.Description.Operation>(_array, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        { return System.Array.FindIndex<System.Web.Services.Description.Operation>(_array, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        { return System.Array.FindIndex<System.Web.Services.Description.Operation>(_array, startIndex, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        /// <summary>
        /// Examines count elements starting at startIndex; a range past the end throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        { return System.Array.FindIndex<System.Web.Services.Description.Operation>(_array, startIndex, count, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Web.Services.Description.Operation FindLast(GenericPredicate match)
        { return System.Array.FindLast<System.Web.Services.Description.Operation>(_array, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        { return System.Array.FindLastIndex<System.Web.Services.Description.Operation>(_array, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        { return System.Array.FindLastIndex<System.Web.Services.Description.Operation>(_array, startIndex, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        /// <summary>
        /// Searches backward over count elements ending at startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        { return System.Array.FindLastIndex<System.Web.Services.Description.Operation>(_array, startIndex, count, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        /// <summary>
        /// Unwraps and casts action for each element as the predicate methods do; with an empty
        /// array the action is never called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        { System.Array.ForEach<System.Web.Services.Description.Operation>(_array, (a) => ((System.Action<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a)); }

        /// <summary>
        /// An empty array returns true, since no element can fail the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        { return System.Array.TrueForAll<System.Web.Services.Description.Operation>(_array, (a) => ((System.Predicate<System.Web.Services.Description.Operation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)); }

        #endregion Generic Collections

        #endregion Custom
    }


    /// <summary>
    /// The instance ids are separate from OperationArray's, and each must stay unique within this
    /// class for late-bound callers.
    /// </summary>
    public class OutputBinding : IClrObject
    {
        /// <summary>
        /// The only state; all properties and methods forward to this instance.
        /// </summary>
        private System.Web.Services.Description.OutputBinding _OutputBinding;
        public OutputBinding(System.Web.Services.Description.OutputBinding outputBinding)
        { _OutputBinding = outputBinding; }

        /// <summary>
        /// Creates a fresh framework OutputBinding to wrap, with no name and no extensions set.
        /// </summary>
        public OutputBinding()
        { _OutputBinding = new System.Web.Services.Description.OutputBinding(); }

        /// <summary>
        /// The MessageBinding wrapper is unwrapped as an OutputBinding and passed to the first
        /// constructor.
        /// </summary>
        public OutputBinding(VallaRel.Web.Services.Description.MessageBinding messagebinding) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.Services.Description.OutputBinding>(messagebinding))
        { }

        public static implicit operator VallaRel.Web.Services.Description.OutputBinding(System.Web.Services.Description.OutputBinding outputBinding)
        { return (outputBinding == null) ? null : new VallaRel.Web.Services.Description.OutputBinding(outputBinding); }

        public static implicit operator System.Web.Services.Description.OutputBinding(VallaRel.Web.Services.Description.OutputBinding outputBinding)
        {
            if (outputBinding == null)
            {
                return null;
            }
            return outputBinding._OutputBinding;
        }

        /// <summary>
        /// Unwraps the handle and casts the result, so a handle holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Web.Services.Description.OutputBinding(ClrObject rObject)
        {
            return (rObject == null) ? null : new VallaRel.Web.Services.Description.OutputBinding((System.Web.Services.Description.OutputBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Passes the inner binding rather than the wrapper, unlike OperationArray's conversion to
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Web.Services.Description.OutputBinding outputBinding)
        {
            return (outputBinding == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(outputBinding._OutputBinding);
        }

        #region Properties 

        /// <summary>
        /// Read-only because the framework property has no setter; the returned collection is
        /// converted to its wrapper type, so additions made through it reach the framework's
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Web.Services.Description.ServiceDescriptionFormatExtensionCollection Extensions
        { get { return _OutputBinding.Extensions; } }

        /// <summary>
        /// The owning operation binding, converted to its wrapper; there is no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Web.Services.Description.OperationBinding OperationBinding
        { get { return _OutputBinding.OperationBinding; } }

        [System.Runtime.InteropServices.DispId(2)]
        public string Name
        { get { return _OutputBinding.Name; } set { _OutputBinding.Name = value; } }

        [System.Runtime.InteropServices.DispId(3)]
        public string Documentation
        { get { return _OutputBinding.Documentation; } set { _OutputBinding.Documentation = value; } }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Xml.XmlElement DocumentationElement
        { get { return _OutputBinding.DocumentationElement; } set { _OutputBinding.DocumentationElement = value; } }

        /// <summary>
        /// The getter and setter each convert between the framework's attribute array and the
        /// VallaRel wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes
        { get { return _OutputBinding.ExtensibleAttributes; } set { _OutputBinding.ExtensibleAttributes = value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        { get { return _OutputBinding.Namespaces; } set { _OutputBinding.Namespaces = value; } }

        #endregion Properties

        #region Methods

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        { return _OutputBinding.ToString(); }

        /// <summary>
        /// The argument is unwrapped first, so comparing two wrappers compares the framework
        /// objects they hold; a plain framework OutputBinding also compares as equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        { return _OutputBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        { return _OutputBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Forwarding the hash keeps it consistent with Equals, which compares the inner objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        { return _OutputBinding.GetHashCode(); }

        #endregion Methods

        #region IClrObject

        /// <summary>
        /// new hides object.GetType, so only callers holding this wrapper type see the inner
        /// binding's type; through an object reference GetType still reports the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        { return _OutputBinding.GetType(); }

        #region IClrObject Implementation
        #endregion IClrObject Implementation

        #endregion IClrObject

        #region Custom

        /// <summary>
        /// Reuses the same framework object under the MessageBinding wrapper, so the two views
        /// share state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Web.Services.Description.MessageBinding AsMessageBinding()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.Services.Description.MessageBinding>(_OutputBinding); }

        /// <summary>
        /// Returns the wrapper's own type, the opposite of the hiding GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        { return base.GetType(); }

        /// <summary>
        /// Returns the held framework object; the ClrObject conversion and AsClrObject pass this
        /// same object to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        { return _OutputBinding; }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_OutputBinding); }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_OutputBinding); }

        #endregion Custom
    }
}
