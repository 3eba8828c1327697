/*
 * Wraps a one-dimensional DirectoryResponse[] so that code working through ClrObject and
 * DispId-numbered members can read, search, sort, copy and resize it. Nearly every member converts
 * its wrapper arguments to framework types and calls the matching System.Array method on the
 * backing array. Results are then converted back to wrapper types. The constructors and implicit
 * conversions adopt an existing array, allocate a new one, or pull one out of a ClrObject.
 * Conversions back to DirectoryResponse[] hand out the backing array itself, so the wrapper and
 * every holder of that array see the same elements until Resize swaps it out.
 */
using System;
using System.DirectoryServices.Protocols;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DirectoryResponseArray : IClrObject
    {
        /// <summary>
        /// The backing array. Outside the constructors and the finalizer, only Resize assigns a new
        /// array to it; every other member changes elements in place.
        /// </summary>
        private System.DirectoryServices.Protocols.DirectoryResponse[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the array's element type is
        /// DirectoryResponse or a type derived from it.
        /// </summary>
        public DirectoryResponseArray(System.Array array) 
        {
            this._array = (System.DirectoryServices.Protocols.DirectoryResponse[])array;
        }

        public DirectoryResponseArray(System.DirectoryServices.Protocols.DirectoryResponse[] array) 
        {
            this._array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, all null. A negative Capacity makes the allocation throw
        /// OverflowException.
        /// </summary>
        public DirectoryResponseArray(int Capacity) 
        {
            this._array = new System.DirectoryServices.Protocols.DirectoryResponse[Capacity];
        }

        /// <summary>
        /// There are three cases. A ClrObject holding another wrapper shares that wrapper's backing
        /// array. A ClrObject holding an array is unwrapped and cast. Any other value becomes a
        /// one-element array. The implicit operator below screens out null before this constructor
        /// runs.
        /// </summary>
        public DirectoryResponseArray(ClrObject array)
        {
            if (array.Unwrap() is DirectoryResponseArray)
            {
                this._array = (array.Unwrap() as DirectoryResponseArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.DirectoryServices.Protocols.DirectoryResponse[])ClrUtils.UnWrapArray((object)array);
            }
            else 
            {
                // A single DirectoryResponse becomes a one-element array. A value of another type
                // throws InvalidCastException here.
                this._array = new System.DirectoryServices.Protocols.DirectoryResponse[] { (System.DirectoryServices.Protocols.DirectoryResponse)(array.Unwrap()) };
            }
        }

        ~DirectoryResponseArray()
        {
            this._array = null;
        }

        public static implicit operator DirectoryResponseArray(System.DirectoryServices.Protocols.DirectoryResponse[] array)
        {
            if (array == null)
                return null;
            return new DirectoryResponseArray(array);
        }
        
        /// <summary>
        /// Returns the backing array itself, not a copy, so writes through either side are seen by
        /// both.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.DirectoryResponse[] (DirectoryResponseArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        
        public static implicit operator DirectoryResponseArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new DirectoryResponseArray(array);
        }
        
        /// <summary>
        /// This passes the wrapper itself, whereas AsClrObject passes the backing array. A
        /// ClrObject that unwraps to a wrapper is what the first branch of the ClrObject
        /// constructor handles.
        /// </summary>
        public static implicit operator ClrObject(DirectoryResponseArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }
        
        /// <summary>
        /// Because the backing field is a plain array, IsFixedSize is true, IsReadOnly is false and
        /// IsSynchronized is false.
        /// </summary>
        [DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }
        
        [DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }
        
        [DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }
        
        [DispId(3)]
		public int Length { get { return _array.Length; } }
        
        /// <summary>
        /// Reads Length and widens it to long.
        /// </summary>
        [DispId(4)]
		public long LongLength { get { return _array.Length; } }
        
        [DispId(5)]
		public int Rank { get { return _array.Rank; } }
        
        [DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }
        
        [DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        
        /// <summary>
        /// Goes through GetValue and SetValue, so the indexer applies the same conversions and the
        /// same IndexOutOfRangeException on a bad index.
        /// </summary>
        [DispId(8)]
		public DirectoryResponse this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        
        /// <summary>
        /// The array must already be sorted by the same ordering, and without a comparer the
        /// elements must implement IComparable. A miss returns the bitwise complement of the
        /// insertion point: if the value belongs at index 1, the result is ~1 = -2.
        /// </summary>
        [DispId(9)]
		public int BinarySearch(DirectoryResponse value) { return System.Array.BinarySearch(_array, (System.DirectoryServices.Protocols.DirectoryResponse)value); }
        
        /// <summary>
        /// A null comparer passes null, which selects the default comparer. Otherwise the wrapped
        /// comparer's underlying object is used.
        /// </summary>
        [DispId(10)]
		public int BinarySearch(DirectoryResponse value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (object)(System.DirectoryServices.Protocols.DirectoryResponse)value, comparer == null ? null : comparer.AsObject); }
        
        [DispId(11)]
		public int BinarySearch(int index, int length, DirectoryResponse value) { return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.Protocols.DirectoryResponse)value); }
        
        [DispId(12)]
		public int BinarySearch(int index, int length, DirectoryResponse value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.DirectoryServices.Protocols.DirectoryResponse)value, comparer == null ? null : comparer.AsObject); }
        
        /// <summary>
        /// Sets the given range to null without changing Length. On four items, Clear(1, 2) nulls
        /// items 1 and 2.
        /// </summary>
        [DispId(13)]
		public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
		public DirectoryResponseArray Clone() { return new DirectoryResponseArray((System.DirectoryServices.Protocols.DirectoryResponse[])_array?.Clone()); }
        
        /// <summary>
        /// Unlike Copy, either the whole range is copied or, on failure, the destination is left
        /// unchanged.
        /// </summary>
        [DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        
        /// <summary>
        /// Copies the first length elements into the destination, starting at index 0 of both
        /// arrays.
        /// </summary>
        [DispId(16)]
		public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        
        [DispId(17)]
		public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        
        [DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        
        [DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        
        [DispId(20)]
		public void CopyTo(Array array, int index) { this._array.CopyTo((System.Array)array, index); }
        
        [DispId(21)]
		public void CopyTo(Array array, long index) { this._array.CopyTo((System.Array)array, index); }
        
        /// <summary>
        /// These views are built over the backing array itself rather than over this wrapper.
        /// </summary>
        [DispId(22)]
		public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
        
        [DispId(23)]
		public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
        
        [DispId(24)]
		public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }
        
        [DispId(25)]
		public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }
        
        [DispId(26)]
		public int GetLength(int dimension) { return _array.GetLength(dimension); }
        
        [DispId(27)]
		public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        
        [DispId(28)]
		public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        
        [DispId(29)]
		public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        
        /// <summary>
        /// Converts the framework response to the wrapper type on every read. A null slot goes
        /// through the same conversion.
        /// </summary>
        [DispId(30)]
		public DirectoryResponse GetValue(int index) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue(index); }
        
        [DispId(31)]
		public DirectoryResponse GetValue(long index) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue(index); }
        
        [DispId(32)]
		public DirectoryResponse GetValue(Int32Array indices) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue((int[])indices); }
        
        [DispId(33)]
		public DirectoryResponse GetValue(Int64Array indices) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue((long[])indices); }
        
        /// <summary>
        /// The backing field is one-dimensional, so the two- and three-index overloads of GetValue
        /// and SetValue throw ArgumentException.
        /// </summary>
        [DispId(34)]
		public DirectoryResponse GetValue(int index1, int index2) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue(index1, index2); }
        
        [DispId(35)]
		public DirectoryResponse GetValue(long index1, long index2) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue(index1, index2); }
        
        [DispId(36)]
		public DirectoryResponse GetValue(int index1, int index2, int index3) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue(index1, index2, index3); }
        
        [DispId(37)]
		public DirectoryResponse GetValue(long index1, long index2, long index3) { return (DirectoryResponse)(System.DirectoryServices.Protocols.DirectoryResponse)_array.GetValue(index1, index2, index3); }
        
        /// <summary>
        /// Matches elements with Equals and returns -1 when there is no match.
        /// </summary>
        [DispId(38)]
		public int IndexOf(DirectoryResponse value) { return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryResponse)value); }
        
        [DispId(39)]
		public int IndexOf(DirectoryResponse value, int startIndex) { return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryResponse)value, startIndex); }
        
        [DispId(40)]
		public int IndexOf(DirectoryResponse value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryResponse)value, startIndex, count); }
        
        /// <summary>
        /// The elements are a reference type, so Array.Initialize does nothing here.
        /// </summary>
        [DispId(41)]
		public void Initialize() { _array.Initialize(); }
        
        [DispId(42)]
		public int LastIndexOf(DirectoryResponse value) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryResponse)value); }
        
        /// <summary>
        /// Searches backward from startIndex. On five items, LastIndexOf(v, 2) checks indices 2, 1
        /// and 0.
        /// </summary>
        [DispId(43)]
		public int LastIndexOf(DirectoryResponse value, int startIndex) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryResponse)value, startIndex); }
        
        [DispId(44)]
		public int LastIndexOf(DirectoryResponse value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryResponse)value, startIndex, count); }
        
        [DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }
        
        /// <summary>
        /// Reverses only the range given. [a, b, c, d] with Reverse(1, 2) becomes [a, c, b, d].
        /// </summary>
        [DispId(46)]
		public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        
        /// <summary>
        /// The value is converted to the framework type before it is stored. Index checks are those
        /// of Array.SetValue.
        /// </summary>
        [DispId(47)]
		public void SetValue(DirectoryResponse value, int index) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, index); }
        
        [DispId(48)]
		public void SetValue(DirectoryResponse value, long index) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, index); }
        
        [DispId(49)]
		public void SetValue(DirectoryResponse value, Int32Array indices) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, (int[])indices); }
        
        [DispId(50)]
		public void SetValue(DirectoryResponse value, Int64Array indices) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, (long[])indices); }
        
        [DispId(51)]
		public void SetValue(DirectoryResponse value, int index1, int index2) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, index1, index2); }
        
        [DispId(52)]
		public void SetValue(DirectoryResponse value, long index1, long index2) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, index1, index2); }
        
        [DispId(53)]
		public void SetValue(DirectoryResponse value, int index1, int index2, int index3) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, index1, index2, index3); }
        
        [DispId(54)]
		public void SetValue(DirectoryResponse value, long index1, long index2, long index3) { _array.SetValue((System.DirectoryServices.Protocols.DirectoryResponse)value, index1, index2, index3); }
        
        /// <summary>
        /// With no comparer, every element must implement IComparable; otherwise the sort throws
        /// InvalidOperationException.
        /// </summary>
        [DispId(55)]
		public void Sort() { System.Array.Sort(_array); }
        
        /// <summary>
        /// This sorts the items array by the keys array. It touches the wrapped array only if the
        /// caller passes that array in.
        /// </summary>
        [DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        
        [DispId(57)]
		public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
        
        [DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        
        [DispId(59)]
		public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        
        [DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        
        [DispId(61)]
		public void Sort(int index, int length, IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }
        
        [DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
        
        /// <summary>
        /// Reports the type of the backing array. GetWrappedType reports the type of this wrapper.
        /// </summary>
        [DispId(63)]
		public Type GetType() { return (Type)_array.GetType(); }
        
        [DispId(64)]
		public object Unwrap() { return _array; }
        
        [DispId(65)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        
        [DispId(66)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        
        [DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }
        
        /// <summary>
        /// Allocates a new array and copies the overlapping elements into it. Going from 3 to 5
        /// adds two nulls; going from 3 to 2 drops the last item. Holders of the old array,
        /// including other wrappers sharing it, keep the old length and no longer see later writes.
        /// A negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
		public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        
        [DispId(69)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
        
        /// <summary>
        /// The read-only collection is a view over the current backing array, so it reflects
        /// element changes but not a later Resize.
        /// </summary>
        [DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
        
        /// <summary>
        /// The predicate is unwrapped and cast inside the lambda, once per element visited. On an
        /// empty array it is never unwrapped, so a wrongly typed predicate only throws
        /// InvalidCastException once an element is tested.
        /// </summary>
        [DispId(71)]
		public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        /// <summary>
        /// Array.Find yields null when nothing matches, and that null goes through the wrapper
        /// conversion.
        /// </summary>
        [DispId(72)]
		public DirectoryResponse Find(GenericPredicate match) { return (DirectoryResponse)System.Array.Find(_array, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        /// <summary>
        /// The new DirectoryResponse[] of matches passes through this class's implicit operator.
        /// When nothing matches, the result wraps a zero-length array rather than null.
        /// </summary>
        [DispId(73)]
		public DirectoryResponseArray FindAll(GenericPredicate match) { return (DirectoryResponseArray)System.Array.FindAll(_array, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        /// <summary>
        /// Returns the first matching index, or -1 when nothing matches.
        /// </summary>
        [DispId(74)]
		public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        [DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        [DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        [DispId(77)]
		public DirectoryResponse FindLast(GenericPredicate match) { return (DirectoryResponse)System.Array.FindLast(_array, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        [DispId(78)]
		public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        [DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        /// <summary>
        /// Searches backward over count elements ending at startIndex. FindLastIndex(4, 3, p) tests
        /// indices 4, 3 and 2.
        /// </summary>
        [DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        
        /// <summary>
        /// The action is unwrapped per element in the same way as the predicates, so an empty array
        /// never touches it.
        /// </summary>
        [DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach(_array, (a) => { ((System.Action<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(action)).Invoke(a); }); }
        
        /// <summary>
        /// Returns true on an empty array, because there is no element to fail the test.
        /// </summary>
        [DispId(82)]
		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (a) => { return ((System.Predicate<System.DirectoryServices.Protocols.DirectoryResponse>)ClrUtils.UnwrapObject(match)).Invoke(a); }); }
    }
}
