/*
 * Wraps a typed .NET array of System.Diagnostics.InstanceDataCollection and a
 * System.Diagnostics.InstanceDataCollectionCollection so late-bound clients can call them through
 * fixed DispId numbers. Each wrapper holds one reference to the underlying object and forwards
 * almost every call to it, mostly through the static System.Array methods. Implicit conversions
 * move values between the raw .NET objects, the wrappers and ClrObject, and map null to null in
 * every direction. Interface views go through ClrUtils.Wrap. Predicate and action arguments arrive
 * as wrapper objects and are unwrapped back into delegates while the array methods run.
 */
using VallaRel.Collections;

namespace VallaRel.Diagnostics
{

    /// <summary>
    /// Exposes the System.Array surface for a one-dimensional InstanceDataCollection array, with
    /// element values passed as the library's InstanceDataCollection wrapper type.
    /// </summary>
    public class InstanceDataCollectionArray : IClrObject
    {
        /// <summary>
        /// Holds the array that every member works on; the constructors that take an array keep the
        /// caller's reference without copying it, and Resize can replace it with a new array.
        /// </summary>
        System.Diagnostics.InstanceDataCollection[] _array;

        #region Ctors
        /// <summary>
        /// The explicit cast throws InvalidCastException when the given array is not an
        /// InstanceDataCollection array.
        /// </summary>
        public InstanceDataCollectionArray(System.Array array)
            : this((System.Diagnostics.InstanceDataCollection[])array) { }

        public InstanceDataCollectionArray(System.Diagnostics.InstanceDataCollection[] array)
        {
            _array = array;
        }

        /// <summary>
        /// All slots start as null; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public InstanceDataCollectionArray(int Capacity)
        {
            _array = new System.Diagnostics.InstanceDataCollection[Capacity];
        }

        /// <summary>
        /// Accepts three shapes of ClrObject and checks them in order: an existing wrapper, a .NET
        /// array, or a single element.
        /// </summary>
        public InstanceDataCollectionArray(ClrObject array)
        {
            // An existing wrapper is detected first, and its array reference is shared, so writes
            // through either wrapper show in both.
            if (array.Unwrap() is InstanceDataCollectionArray)
            {
                _array = (array.Unwrap() as InstanceDataCollectionArray)._array;
            }
            else if (array.IsArray)
            {
                // A wrapped array is unwrapped by ClrUtils and cast, which throws if its element
                // type does not fit.
                _array = (System.Diagnostics.InstanceDataCollection[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Anything else must unwrap to one InstanceDataCollection and becomes a
                // one-element array; e.g. wrapping a single collection gives Length 1.
                _array = new System.Diagnostics.InstanceDataCollection[1] { (System.Diagnostics.InstanceDataCollection)array.Unwrap() };
            }
        }

        ~InstanceDataCollectionArray()
        {
            _array = null;
        }
        #endregion

        /// <summary>
        /// A null array converts to null instead of to a wrapper around null; otherwise the new
        /// wrapper shares the caller's array.
        /// </summary>
        public static implicit operator InstanceDataCollectionArray(System.Diagnostics.InstanceDataCollection[] array)
        {
            if (array == null)
                return null;
            return new InstanceDataCollectionArray(array);
        }

        /// <summary>
        /// Returns the wrapped array itself, so changes the caller makes to it are seen by the
        /// wrapper until Resize swaps the array.
        /// </summary>
        public static implicit operator System.Diagnostics.InstanceDataCollection[](InstanceDataCollectionArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// The ClrObject is sorted by the ClrObject constructor above, so a plain element also
        /// converts, into a one-element array.
        /// </summary>
        public static implicit operator InstanceDataCollectionArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            return new InstanceDataCollectionArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object in a new ClrObject, whereas AsClrObject wraps the raw array.
        /// </summary>
        public static implicit operator ClrObject(InstanceDataCollectionArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// For a .NET array these report fixed size true, read-only false and synchronized false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [System.Runtime.InteropServices.DispId(1)]public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [System.Runtime.InteropServices.DispId(2)]public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [System.Runtime.InteropServices.DispId(3)]public int Length { get { return _array.Length; } }

        /// <summary>
        /// Widens the int Length to long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]public long LongLength { get { return _array.Length; } }

        /// <summary>
        /// The field is a single-dimensional array type, so Rank is 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]public int Rank { get { return _array.Rank; } }

        [System.Runtime.InteropServices.DispId(6)]public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// Gives the same SyncRoot object as SyncRoot, but converted to a ClrObject for clients
        /// that need the wrapper form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue with a single index, so out-of-range
        /// indexes throw IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]public InstanceDataCollection this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, e.g. a value that belongs between indexes 0 and 1
        /// gives ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]public int BinarySearch(InstanceDataCollection value)
        { return System.Array.BinarySearch<System.Diagnostics.InstanceDataCollection>(_array, (System.Diagnostics.InstanceDataCollection)value); }

        /// <summary>
        /// A null comparer is passed through as null so the default comparer is used; otherwise the
        /// wrapped comparer is unwrapped through AsObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]public int BinarySearch(InstanceDataCollection value, IComparer comparer)
        { return System.Array.BinarySearch(_array, (System.Diagnostics.InstanceDataCollection)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Searches only the slice from index for length elements, and the result is still an index
        /// into the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]public int BinarySearch(int index, int length, InstanceDataCollection value)
        { return System.Array.BinarySearch<System.Diagnostics.InstanceDataCollection>(_array, index, length, (System.Diagnostics.InstanceDataCollection)value); }

        [System.Runtime.InteropServices.DispId(12)]public int BinarySearch(int index, int length, InstanceDataCollection value, IComparer comparer)
        { return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.InstanceDataCollection)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sets the slice to null without changing Length; e.g. Clear(1, 2) on four elements nulls
        /// indexes 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]public void Clear(int index, int length)
        { System.Array.Clear(_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]public InstanceDataCollectionArray Clone()
        { return new InstanceDataCollectionArray((System.Diagnostics.InstanceDataCollection[])_array?.Clone()); }

        /// <summary>
        /// Either copies all length elements or leaves the destination unchanged when the copy
        /// fails, and it accepts fewer element type conversions than Copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies from index 0 of this array to index 0 of the destination.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]public void Copy(Array destinationArray, int length)
        { System.Array.Copy(_array, destinationArray, length); }

        [System.Runtime.InteropServices.DispId(17)]public void Copy(Array destinationArray, long length)
        { System.Array.Copy(_array, destinationArray, length); }

        /// <summary>
        /// Copies length elements starting at sourceIndex into destinationArray starting at
        /// destinationIndex; both ranges must lie inside their arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }

        [System.Runtime.InteropServices.DispId(19)]public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }

        /// <summary>
        /// index is the start position in the destination, which needs room for every element; e.g.
        /// three elements at index 2 need a destination of length 5 or more.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]public void CopyTo(Array array, int index)
        { _array.CopyTo(array, index); }

        [System.Runtime.InteropServices.DispId(21)]public void CopyTo(Array array, long index)
        { _array.CopyTo(array, index); }

        /// <summary>
        /// These views pass the wrapped array, or its enumerator, to ClrUtils.Wrap under the named
        /// interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]public IEnumerator AsIEnumerator()
        { return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }

        [System.Runtime.InteropServices.DispId(23)]public ICloneable AsICloneable()
        { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); }

        [System.Runtime.InteropServices.DispId(24)]public IList AsIList()
        { return VallaRel.Common.ClrUtils.Wrap<IList>(_array); }

        [System.Runtime.InteropServices.DispId(25)]public ICollection AsICollection()
        { return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array); }

        /// <summary>
        /// Only dimension 0 exists here; any other value throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]public int GetLength(int dimension)
        { return _array.GetLength(dimension); }

        [System.Runtime.InteropServices.DispId(27)]public long GetLongLength(int dimension)
        { return _array.GetLongLength(dimension); }

        [System.Runtime.InteropServices.DispId(28)]public int GetLowerBound(int dimension)
        { return _array.GetLowerBound(dimension); }

        /// <summary>
        /// Gives Length minus one for dimension 0, e.g. 4 for five elements and -1 for an empty
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]public int GetUpperBound(int dimension)
        { return _array.GetUpperBound(dimension); }

        /// <summary>
        /// The stored element is read as a System.Diagnostics.InstanceDataCollection and then cast
        /// to the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]public InstanceDataCollection GetValue(int index)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue(index); }

        [System.Runtime.InteropServices.DispId(31)]public InstanceDataCollection GetValue(long index)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue(index); }

        /// <summary>
        /// The number of indices must equal Rank, so only a one-element index list can succeed on
        /// this array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]public InstanceDataCollection GetValue(Int32Array indices)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue((int[])indices); }

        [System.Runtime.InteropServices.DispId(33)]public InstanceDataCollection GetValue(Int64Array indices)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue((long[])indices); }

        /// <summary>
        /// The two- and three-index overloads need an array of that rank; on this one-dimensional
        /// array they throw ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]public InstanceDataCollection GetValue(int index1, int index2)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue(index1, index2); }

        [System.Runtime.InteropServices.DispId(35)]public InstanceDataCollection GetValue(long index1, long index2)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue(index1, index2); }

        [System.Runtime.InteropServices.DispId(36)]public InstanceDataCollection GetValue(int index1, int index2, int index3)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue(index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(37)]public InstanceDataCollection GetValue(long index1, long index2, long index3)
        { return (InstanceDataCollection)(System.Diagnostics.InstanceDataCollection)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Compares elements with the default equality comparer and returns -1 when nothing
        /// matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]public int IndexOf(InstanceDataCollection value)
        { return System.Array.IndexOf<System.Diagnostics.InstanceDataCollection>(_array, (System.Diagnostics.InstanceDataCollection)value); }

        /// <summary>
        /// Searches from startIndex to the end; startIndex may equal Length, which finds nothing
        /// and gives -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]public int IndexOf(InstanceDataCollection value, int startIndex)
        { return System.Array.IndexOf<System.Diagnostics.InstanceDataCollection>(_array, (System.Diagnostics.InstanceDataCollection)value, startIndex); }

        [System.Runtime.InteropServices.DispId(40)]public int IndexOf(InstanceDataCollection value, int startIndex, int count)
        { return System.Array.IndexOf<System.Diagnostics.InstanceDataCollection>(_array, (System.Diagnostics.InstanceDataCollection)value, startIndex, count); }

        /// <summary>
        /// The elements are a reference type, so Array.Initialize leaves the array unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]public void Initialize()
        { _array.Initialize(); }

        /// <summary>
        /// Scans from the last element toward index 0 and returns the first match it meets, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]public int LastIndexOf(InstanceDataCollection value)
        { return System.Array.LastIndexOf<System.Diagnostics.InstanceDataCollection>(_array, (System.Diagnostics.InstanceDataCollection)value); }

        [System.Runtime.InteropServices.DispId(43)]public int LastIndexOf(InstanceDataCollection value, int startIndex)
        { return System.Array.LastIndexOf<System.Diagnostics.InstanceDataCollection>(_array, (System.Diagnostics.InstanceDataCollection)value, startIndex); }

        /// <summary>
        /// Scans backward from startIndex over count elements; e.g. startIndex 4 and count 3 check
        /// indexes 4, 3 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]public int LastIndexOf(InstanceDataCollection value, int startIndex, int count)
        { return System.Array.LastIndexOf<System.Diagnostics.InstanceDataCollection>(_array, (System.Diagnostics.InstanceDataCollection)value, startIndex, count); }

        [System.Runtime.InteropServices.DispId(45)]public void Reverse()
        { System.Array.Reverse(_array); }

        /// <summary>
        /// Reverses only the slice; e.g. [a, b, c, d] with Reverse(1, 2) becomes [a, c, b, d].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]public void Reverse(int index, int length)
        { System.Array.Reverse(_array, index, length); }

        /// <summary>
        /// The wrapper value is cast back to the .NET element type before it is stored in the
        /// shared array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]public void SetValue(InstanceDataCollection value, int index)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), index); }

        [System.Runtime.InteropServices.DispId(48)]public void SetValue(InstanceDataCollection value, long index)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), index); }

        [System.Runtime.InteropServices.DispId(49)]public void SetValue(InstanceDataCollection value, Int32Array indices)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), (int[])indices); }

        [System.Runtime.InteropServices.DispId(50)]public void SetValue(InstanceDataCollection value, Int64Array indices)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), (long[])indices); }

        /// <summary>
        /// As with GetValue, the multi-index overloads need a matching rank and throw
        /// ArgumentException on this array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]public void SetValue(InstanceDataCollection value, int index1, int index2)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), index1, index2); }

        [System.Runtime.InteropServices.DispId(52)]public void SetValue(InstanceDataCollection value, long index1, long index2)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), index1, index2); }

        [System.Runtime.InteropServices.DispId(53)]public void SetValue(InstanceDataCollection value, int index1, int index2, int index3)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(54)]public void SetValue(InstanceDataCollection value, long index1, long index2, long index3)
        { _array.SetValue(((System.Diagnostics.InstanceDataCollection)value), index1, index2, index3); }

        /// <summary>
        /// With the default comparer the elements must implement IComparable; otherwise Array.Sort
        /// throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]public void Sort()
        { System.Array.Sort<System.Diagnostics.InstanceDataCollection>(_array); }

        /// <summary>
        /// Sorts keys and moves items in step; e.g. keys [3, 1, 2] with items [x, y, z] become [1,
        /// 2, 3] and [y, z, x].
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]public void Sort(Array keys, Array items)
        { System.Array.Sort(keys, items); }

        /// <summary>
        /// A null comparer falls back to the default comparer, with the same IComparable
        /// requirement as Sort().
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]public void Sort(IComparer comparer)
        { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(58)]public void Sort(Array keys, Array items, IComparer comparer)
        { System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sorts only the slice from index for length elements and leaves the rest in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]public void Sort(int index, int length)
        { System.Array.Sort<System.Diagnostics.InstanceDataCollection>(_array, index, length); }

        [System.Runtime.InteropServices.DispId(60)]public void Sort(Array keys, Array items, int index, int length)
        { System.Array.Sort(keys, items, index, length); }

        [System.Runtime.InteropServices.DispId(61)]public void Sort(int index, int length, IComparer comparer)
        { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(62)]public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        { System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Declared without override, so it hides Object.GetType and reports the wrapped array's
        /// type, while GetWrappedType reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]public Type GetType() { return _array.GetType(); }

        /// <summary>
        /// Returns the same array reference that the implicit conversion to the .NET array returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]public object Unwrap() { return _array; }

        [System.Runtime.InteropServices.DispId(65)]public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }

        [System.Runtime.InteropServices.DispId(66)]public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }

        [System.Runtime.InteropServices.DispId(67)]public Array AsArray()
        { return (Array)_array; }

        /// <summary>
        /// When the size changes, Array.Resize puts a new array in the field, so arrays obtained
        /// earlier through Unwrap or the conversion no longer track this wrapper; e.g. going from 3
        /// to 5 keeps three elements and adds two nulls, going to 2 drops the last element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]public void Resize(int newSize)
        { System.Array.Resize<System.Diagnostics.InstanceDataCollection>(ref _array, newSize); }

        [System.Runtime.InteropServices.DispId(69)]public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// The read-only view reads the current array, so later SetValue calls show through it;
        /// after Resize it still shows the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Diagnostics.InstanceDataCollection>(_array)); }

        /// <summary>
        /// The predicate wrapper is unwrapped and cast to Predicate of the .NET element type each
        /// time an element is tested; a delegate of another type throws InvalidCastException at the
        /// first element, while an empty array returns false without testing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(72)]public InstanceDataCollection Find(GenericPredicate match)
        {
            // Returns the first match, or null when no element matches or the array is empty.
            return System.Array.Find<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(73)]public InstanceDataCollectionArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll returns a new array that the implicit conversion wraps, so an
            // empty result is an empty wrapper rather than null and it shares nothing with this
            // array.
            return System.Array.FindAll<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(74)]public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(75)]public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end and returns the absolute index of the first match,
            // or -1.
            return System.Array.FindIndex<System.Diagnostics.InstanceDataCollection>(_array, startIndex, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(76)]public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests startIndex up to startIndex plus count minus one; e.g. (2, 3, match) checks
            // indexes 2, 3 and 4.
            return System.Array.FindIndex<System.Diagnostics.InstanceDataCollection>(_array, startIndex, count, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(77)]public InstanceDataCollection FindLast(GenericPredicate match)
        {
            return System.Array.FindLast<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(78)]public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(79)]public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex to index 0 and returns the first match met, or -1.
            return System.Array.FindLastIndex<System.Diagnostics.InstanceDataCollection>(_array, startIndex, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(80)]public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans backward over count elements ending at startIndex; e.g. (5, 3, match) checks
            // 5, 4 and 3.
            return System.Array.FindLastIndex<System.Diagnostics.InstanceDataCollection>(_array, startIndex, count, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(81)]public void ForEach(GenericAction action)
        {
            // The action must unwrap to an Action of the .NET element type; it runs once per
            // element in index order, nulls included.
            System.Array.ForEach<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Action<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }

        [System.Runtime.InteropServices.DispId(82)]public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without unwrapping or invoking the predicate; otherwise
            // it stops at the first element that fails.
            return System.Array.TrueForAll<System.Diagnostics.InstanceDataCollection>(_array, (a) => ((System.Predicate<System.Diagnostics.InstanceDataCollection>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke((System.Diagnostics.InstanceDataCollection)a));
        }
    }

    /// <summary>
    /// Wraps a System.Diagnostics.InstanceDataCollectionCollection, a dictionary of instance data
    /// keyed by counter name, for late-bound clients.
    /// </summary>
    public class InstanceDataCollectionCollection : IClrObject
    {
        /// <summary>
        /// Each member forwards to this one reference; it is never replaced after construction.
        /// </summary>
        System.Diagnostics.InstanceDataCollectionCollection _InstanceDataCollectionCollection;
        
        #region Constructors
        ///<summary>
        /// Initializes a new instance of the <see cref="InstanceDataCollectionCollection"/> class.
        ///</summary>
        public InstanceDataCollectionCollection(System.Diagnostics.InstanceDataCollectionCollection instanceDataCollectionCollection)
        {
            _InstanceDataCollectionCollection = instanceDataCollectionCollection;
        }
        /// <summary>
        /// Unwraps the DictionaryBase wrapper with ClrUtils.UnWrap and shares the result, so Clear
        /// here also empties that object.
        /// </summary>
        public InstanceDataCollectionCollection(DictionaryBase dictionarybase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.InstanceDataCollectionCollection>(dictionarybase)) { }

        #endregion

        /// <summary>
        /// A null source gives null rather than a wrapper around null, in both directions.
        /// </summary>
        public static implicit operator InstanceDataCollectionCollection(System.Diagnostics.InstanceDataCollectionCollection instanceDataCollectionCollection)
        {
            if (instanceDataCollectionCollection != null)
                return new InstanceDataCollectionCollection(instanceDataCollectionCollection);
            return null;
        }
        public static implicit operator System.Diagnostics.InstanceDataCollectionCollection(InstanceDataCollectionCollection instanceDataCollectionCollection)
        {
            if (instanceDataCollectionCollection != null)
                return instanceDataCollectionCollection._InstanceDataCollectionCollection;
            return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped and cast, so any other wrapped type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator InstanceDataCollectionCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new InstanceDataCollectionCollection((System.Diagnostics.InstanceDataCollectionCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Unlike the array wrapper, this conversion wraps the inner dictionary, not the wrapper
        /// object.
        /// </summary>
        public static implicit operator ClrObject(InstanceDataCollectionCollection instanceDataCollectionCollection)
        {
            if (instanceDataCollectionCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(instanceDataCollectionCollection._InstanceDataCollectionCollection);
            return null;
        }

        /// <summary>
        /// Looks up the entry for counterName in the underlying dictionary and casts it to the
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]public InstanceDataCollection this[string counterName] { get { return (InstanceDataCollection)_InstanceDataCollectionCollection[counterName]; } }

        /// <summary>
        /// Keys and Values come from the underlying dictionary and are handed to ClrUtils.Wrap as
        /// ICollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]public ICollection Keys { get { return VallaRel.Common.ClrUtils.Wrap<ICollection>(_InstanceDataCollectionCollection.Keys); } }

        [System.Runtime.InteropServices.DispId(2)]public ICollection Values { get { return VallaRel.Common.ClrUtils.Wrap<ICollection>(_InstanceDataCollectionCollection.Values); } }

        [System.Runtime.InteropServices.DispId(3)]public int Count { get { return _InstanceDataCollectionCollection.Count; } }

        /// <summary>
        /// Tests for an entry with counterName in the underlying dictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]public bool Contains(string counterName)
        { return _InstanceDataCollectionCollection.Contains(counterName); }

        /// <summary>
        /// The implicit conversion yields the wrapper's own array, so the values land directly in
        /// it; e.g. two entries at index 1 need length 3 or more.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]public void CopyTo(InstanceDataCollectionArray counters, int index)
        { _InstanceDataCollectionCollection.CopyTo((System.Diagnostics.InstanceDataCollection[])counters, index); }

        [System.Runtime.InteropServices.DispId(6)]public void CopyTo(Array array, int index)
        { _InstanceDataCollectionCollection.CopyTo(array, index); }

        /// <summary>
        /// Empties the shared dictionary, which every holder of it sees.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]public void Clear()
        { _InstanceDataCollectionCollection.Clear(); }

        [System.Runtime.InteropServices.DispId(8)]public IDictionaryEnumerator GetEnumerator()
        { return VallaRel.Common.ClrUtils.Wrap<IDictionaryEnumerator>(_InstanceDataCollectionCollection.GetEnumerator()); }

        [System.Runtime.InteropServices.DispId(9)]public override string ToString()
        { return _InstanceDataCollectionCollection.ToString(); }

        /// <summary>
        /// The argument goes through UnwrapObject first, so a wrapped argument is compared by what
        /// it wraps, not by the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]public override bool Equals(object obj)
        { return _InstanceDataCollectionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(11)]public bool Equals(ClrObject obj)
        { return _InstanceDataCollectionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Uses the inner dictionary's hash code to stay consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]public override int GetHashCode()
        { return _InstanceDataCollectionCollection.GetHashCode(); }

        /// <summary>
        /// These views pass the inner dictionary to ClrUtils.Wrap under the named type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]public DictionaryBase AsDictionaryBase()
        { return VallaRel.Common.ClrUtils.Wrap<DictionaryBase>(_InstanceDataCollectionCollection); }

        [System.Runtime.InteropServices.DispId(14)]public IDictionary AsIDictionary()
        { return VallaRel.Common.ClrUtils.Wrap<IDictionary>(_InstanceDataCollectionCollection); }

        [System.Runtime.InteropServices.DispId(15)]public ICollection AsICollection()
        { return VallaRel.Common.ClrUtils.Wrap<ICollection>(_InstanceDataCollectionCollection); }

        [System.Runtime.InteropServices.DispId(16)]public IEnumerable AsIEnumerable()
        { return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_InstanceDataCollectionCollection); }

        /// <summary>
        /// Hides Object.GetType and reports the inner dictionary's type; GetWrappedType reports the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]public Type GetType() { return _InstanceDataCollectionCollection.GetType(); }
        [System.Runtime.InteropServices.DispId(18)]public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(19)]public object Unwrap() { return _InstanceDataCollectionCollection; }

        [System.Runtime.InteropServices.DispId(20)]public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_InstanceDataCollectionCollection); }

        [System.Runtime.InteropServices.DispId(21)]public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_InstanceDataCollectionCollection); }

    }
}
