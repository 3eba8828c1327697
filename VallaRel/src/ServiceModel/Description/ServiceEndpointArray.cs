/*
 * Wraps a typed array of System.ServiceModel endpoints so that callers binding through dispatch
 * IDs can use the System.Array surface on it. Each member forwards to the single _array field,
 * mostly through static System.Array methods. On the way in, wrapper endpoint values are cast to
 * the framework type, and results are converted back on the way out. Constructors and implicit
 * operators keep the array by reference rather than copying, so several wrappers and the raw array
 * can alias the same storage. Apart from the capacity and single-element constructors, new arrays
 * come only from Clone, FindAll and Resize. Predicate and action callbacks are unwrapped through
 * ClrUtils.UnwrapObject when they are invoked.
 */
namespace VallaRel.ServiceModel.Description
{
    using VallaRel.Common;
    using VallaRel.ServiceModel.Description;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.Description;
    using VallaRel.Collections;
    using System.Runtime.InteropServices;


    public class ServiceEndpointArray : IClrObject
    {
        /// <summary>
        /// Backing storage for every member. It is one-dimensional, so Rank is 1.
        /// </summary>
        private System.ServiceModel.Description.ServiceEndpoint[] _array;

        /// <summary>
        /// Casts rather than copies. An array whose runtime element type is not ServiceEndpoint or
        /// a subtype throws InvalidCastException here, and later writes through this wrapper change
        /// the caller's array.
        /// </summary>
        public ServiceEndpointArray(System.Array array)
        {
            this._array = (System.ServiceModel.Description.ServiceEndpoint[])array;
        }

        /// <summary>
        /// Keeps the caller's reference, so the wrapper and the raw array share elements. Null is
        /// stored as given and is not rejected here.
        /// </summary>
        public ServiceEndpointArray(System.ServiceModel.Description.ServiceEndpoint[] array)
        {
            _array = array;
        }

        /// <summary>
        /// All slots start as null. A Capacity of 0 gives an empty array, and a negative Capacity
        /// throws OverflowException.
        /// </summary>
        public ServiceEndpointArray(int Capacity)
        {
            _array = new System.ServiceModel.Description.ServiceEndpoint[Capacity];
        }

        /// <summary>
        /// Picks one of three sources. Another wrapper's array is shared rather than copied. Any
        /// array is unwrapped through ClrUtils.UnWrapArray and cast. A single value becomes a
        /// one-element array, so wrapping one endpoint yields Length 1.
        /// </summary>
        public ServiceEndpointArray(ClrObject array)
        {
            if (array.Unwrap() is ServiceEndpointArray)
            {
                _array = (array.Unwrap() as ServiceEndpointArray)._array;
            }
            else
            {
                if (array.IsArray)
                {
                    _array = (System.ServiceModel.Description.ServiceEndpoint[])ClrUtils.UnWrapArray(array);
                }
                else
                {
                    _array = new System.ServiceModel.Description.ServiceEndpoint[] { (System.ServiceModel.Description.ServiceEndpoint)array.Unwrap() };
                }
            }
        }

        ~ServiceEndpointArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null in both directions, so a missing array stays missing instead of
        /// becoming an empty wrapper.
        /// </summary>
        public static implicit operator ServiceEndpointArray(System.ServiceModel.Description.ServiceEndpoint[] array)
        {
            if (array == null)
                return null;
            return new ServiceEndpointArray(array);
        }

        public static implicit operator System.ServiceModel.Description.ServiceEndpoint[] (ServiceEndpointArray array)
        {
            if (array == null)
                return null;

            // Hands back the stored array itself, so edits to the result are seen by this wrapper
            // until Resize replaces _array.
            return array._array;
        }

        public static implicit operator ServiceEndpointArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new ServiceEndpointArray(array);
        }

        public static implicit operator ClrObject(ServiceEndpointArray array)
        {
            if (array == null)
                return null;
            // Wraps this wrapper object rather than the raw array; AsClrObject is the member that
            // wraps the array itself.
            return new ClrObject(array);
        }

        /// <summary>
        /// The DispId numbers give each member a fixed dispatch identifier for late-bound COM
        /// callers. Renumbering or reusing one changes what existing callers invoke.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return (_array).IsFixedSize; } }

        [DispId(1)]
        public bool IsReadOnly { get { return (_array).IsReadOnly; } }

        [DispId(2)]
        public bool IsSynchronized { get { return (_array).IsSynchronized; } }

        [DispId(3)]
        public int Length { get { return (_array).Length; } }

        [DispId(4)]
        public long LongLength { get { return (_array).Length; } }

        [DispId(5)]
        public int Rank { get { return (_array).Rank; } }

        [DispId(6)]
        public object SyncRoot { get { return (_array).SyncRoot; } }

        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Goes through GetValue/SetValue, so access passes through System.Array as object, and an
        /// out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ServiceEndpoint this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// Requires the array to be sorted already; with no comparer, each element's IComparable
        /// implementation decides order. A miss returns the bitwise complement of the insertion
        /// point, so -3 means the value belongs at index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ServiceEndpoint value)
        {
            return System.Array.BinarySearch(_array, (System.ServiceModel.Description.ServiceEndpoint)value);
        }

        [DispId(10)]
        public int BinarySearch(ServiceEndpoint value, IComparer comparer)
        {
            // A null comparer is passed on as null, which falls back to the default comparison;
            // otherwise comparer.AsObject supplies the framework comparer.
            return System.Array.BinarySearch((System.Array)_array, (System.ServiceModel.Description.ServiceEndpoint)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ServiceEndpoint value)
        {
            // Searches only slots index through index+length-1, so index 2 with length 3 covers
            // slots 2 to 4.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Description.ServiceEndpoint)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ServiceEndpoint value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.ServiceModel.Description.ServiceEndpoint)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null without changing Length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ServiceEndpointArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ServiceEndpointArray((System.ServiceModel.Description.ServiceEndpoint[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either the whole range is copied or the destination is left unchanged when
        /// the copy fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array to index 0 of the destination; length may not exceed
        /// either array's length.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes every element starting at index in the destination, which needs Length free
            // slots from there.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Each call starts a fresh enumerator over the array currently held.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Wraps the array object itself, so the result shares its elements and sees later
            // SetValue writes, but not a later Resize.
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
        /// Only dimension 0 is valid here. For it, GetLowerBound is 0 and GetUpperBound is
        /// Length-1, which is 4 for five elements.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public ServiceEndpoint GetValue(int index)
        {
            // The object returned by System.Array is cast to the framework type and then converted
            // to the wrapper type.
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue(index);
        }

        [DispId(31)]
        public ServiceEndpoint GetValue(long index)
        {
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue(index);
        }

        [DispId(32)]
        public ServiceEndpoint GetValue(Int32Array indices)
        {
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ServiceEndpoint GetValue(Int64Array indices)
        {
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Two- and three-index forms address multi-dimensional arrays. On the one-dimensional
        /// array held here, System.Array rejects them with ArgumentException.
        /// </summary>
        [DispId(34)]
        public ServiceEndpoint GetValue(int index1, int index2)
        {
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ServiceEndpoint GetValue(long index1, long index2)
        {
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ServiceEndpoint GetValue(int index1, int index2, int index3)
        {
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ServiceEndpoint GetValue(long index1, long index2, long index3)
        {
            return (ServiceEndpoint)(System.ServiceModel.Description.ServiceEndpoint)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by Equals and returns -1 when the value is absent, or in the ranged forms, when
        /// it lies outside startIndex through startIndex+count-1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ServiceEndpoint value)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Description.ServiceEndpoint)value);
        }

        [DispId(39)]
        public int IndexOf(ServiceEndpoint value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Description.ServiceEndpoint)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ServiceEndpoint value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Description.ServiceEndpoint)value, startIndex, count);
        }

        /// <summary>
        /// For reference-type elements like these, Array.Initialize leaves every slot unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Scans backward. Given a startIndex, the scan begins there and moves toward 0, so
        /// LastIndexOf(v, 3) checks slots 3, 2, 1 and 0.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(ServiceEndpoint value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.ServiceEndpoint)value);
        }

        [DispId(43)]
        public int LastIndexOf(ServiceEndpoint value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.ServiceEndpoint)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ServiceEndpoint value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Description.ServiceEndpoint)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place. Reverse(1, 3) on five elements swaps slots 1 and 3 and leaves
            // slots 0, 2 and 4 where they are.
            System.Array.Reverse((System.Array)_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ServiceEndpoint value, int index)
        {
            // The wrapper value is cast to the framework type before it is stored.
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, index);
        }

        [DispId(48)]
        public void SetValue(ServiceEndpoint value, long index)
        {
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, index);
        }

        [DispId(49)]
        public void SetValue(ServiceEndpoint value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ServiceEndpoint value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ServiceEndpoint value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ServiceEndpoint value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ServiceEndpoint value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ServiceEndpoint value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Description.ServiceEndpoint)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place using each element's IComparable order.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two arrays passed in, ordering items by keys; this wrapper's own array is
        /// untouched, as in the other keys/items overloads.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject));
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject));
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Reports the wrapped array's type and hides object.GetType for callers of this member.
        /// GetWrappedType reports the wrapper's own type instead.
        /// </summary>
        [DispId(63)]
        public VallaRel.Type GetType()
        {
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, the same reference that the implicit array conversion gives.
            return _array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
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

        [DispId(68)]
        public void Resize(int newSize){
            // Array.Resize puts a new array into _array and copies the smaller of the old and new
            // lengths. Resizing 3 to 5 keeps three elements and adds two nulls; resizing 3 to 2
            // drops the last one. Arrays handed out earlier or shared with other wrappers stay at
            // the old size and no longer reflect changes made here.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly(){
            // Gives a read-only view over the same array, so later SetValue calls show through it.
            return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match){
            // The predicate is unwrapped and cast at each invocation, so a delegate of the wrong
            // type throws InvalidCastException on the first element tested. An empty array never
            // calls it and returns false.
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public ServiceEndpoint Find(GenericPredicate match){
            // Returns the first match scanning from index 0. When nothing matches, the framework's
            // null default is passed through the conversion.
            return (ServiceEndpoint)System.Array.Find(_array, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public ServiceEndpointArray FindAll(GenericPredicate match){
            // Copies the matches in order into a new array, which the implicit conversion then
            // wraps.
            return System.Array.FindAll(_array, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match){
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match){
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match){
            // Tests only slots startIndex through startIndex+count-1, so startIndex 1 with count 2
            // tests slots 1 and 2.
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public ServiceEndpoint FindLast(GenericPredicate match){
            return (ServiceEndpoint)System.Array.FindLast(_array, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match){
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match){
            // Searches backward from startIndex toward 0.
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match){
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action once per element in index order, unwrapping it again for each call.
            System.Array.ForEach(_array, (a) => ((System.Action<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without ever calling the predicate.
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
