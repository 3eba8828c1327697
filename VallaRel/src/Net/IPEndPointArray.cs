/*
 * Wraps a one-dimensional System.Net.IPEndPoint[] so that callers using DispId-numbered members
 * can reach the System.Array operations on it. Every member forwards to the single _array field.
 * Each one converts the unqualified IPEndPoint, Array, Type and IComparer values to and from their
 * System counterparts, by casts or through AsObject. The implicit conversions to and from
 * IPEndPoint[] share the same array rather than copying it, so a change made through either side
 * shows in both until Resize replaces the field. Predicate and action arguments arrive as wrapped
 * delegates and are unwrapped inside lambdas, once for each element.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

using VallaRel.Common;

namespace VallaRel.Net
{
    /// <summary>
    /// The only state is _array, and equality, hashing and ToString are not overridden, so two
    /// wrappers over the same array are still distinct objects.
    /// </summary>
    public class IPEndPointArray : IClrObject
    {
        /// <summary>
        /// The field has a single-dimensional vector type, so Rank is 1 and dimension 0 is the only
        /// valid argument for GetLength, GetLowerBound and the like.
        /// </summary>
        private System.Net.IPEndPoint[] _array;

        /// <summary>
        /// The constructor casts rather than copies, so the wrapper keeps the caller's array. A
        /// System.Array whose runtime type is not assignable to IPEndPoint[] throws
        /// InvalidCastException here.
        /// </summary>
        public IPEndPointArray(System.Array array) { this._array = (System.Net.IPEndPoint[])array; }
        /// <summary>
        /// Keeps the caller's array by reference and makes no copy; the implicit conversion from
        /// IPEndPoint[] uses this constructor.
        /// </summary>
        public IPEndPointArray(System.Net.IPEndPoint[] array) { this._array = array; }
        /// <summary>
        /// Capacity becomes the fixed Length and every slot starts as null, e.g. Capacity 3 gives
        /// [null, null, null].
        /// </summary>
        public IPEndPointArray(int Capacity) { _array = new System.Net.IPEndPoint[Capacity]; }
        /// <summary>
        /// Three cases are tried in order. A ClrObject holding another IPEndPointArray shares that
        /// wrapper's array, and one reporting IsArray is unwrapped by ClrUtils.UnWrapArray and
        /// cast. Anything else is taken as a single endpoint and becomes a one-element array. The
        /// first test serves values made by the ClrObject conversion below, which wraps the wrapper
        /// itself rather than its array.
        /// </summary>
        public IPEndPointArray(ClrObject array)
        {
            if (array.Unwrap() is IPEndPointArray)
                this._array = ((IPEndPointArray)array.Unwrap())._array;
            else if (array.IsArray)
                this._array = (System.Net.IPEndPoint[])ClrUtils.UnWrapArray(array);
            else
                this._array = new System.Net.IPEndPoint[] { (System.Net.IPEndPoint)array.Unwrap() };
        }

        ~IPEndPointArray() { _array = null; }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array, and a non-null array is
        /// shared, not copied.
        /// </summary>
        public static implicit operator IPEndPointArray(System.Net.IPEndPoint[] array)
        {
            if (array == null) return null;
            return new IPEndPointArray(array);
        }
        /// <summary>
        /// Hands out the live field, so writes through the returned array change this wrapper;
        /// after a Resize the returned reference no longer follows it.
        /// </summary>
        public static implicit operator System.Net.IPEndPoint[](IPEndPointArray array)
        {
            if (array == null) return null;
            return array._array;
        }
        public static implicit operator IPEndPointArray(ClrObject array)
        {
            if (array == null) return null;
            return new IPEndPointArray(array);
        }
        /// <summary>
        /// Puts the wrapper object itself into a new ClrObject. AsClrObject differs: it passes the
        /// inner array to ClrUtils. The ClrObject constructor above recognises this form and shares
        /// the array.
        /// </summary>
        public static implicit operator ClrObject(IPEndPointArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        #region properties

        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public int Length { get { return _array.Length; } }
        [DispId(4)]
        public long LongLength { get { return _array.LongLength; } }

        [DispId(5)]
        public int Rank { get { return _array.Rank; } }

        /// <summary>
        /// SyncRoot hands out the raw lock object, while SyncRoot_ passes the same object through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Both accessors go through the int overloads of GetValue and SetValue, so the cast
        /// between the two IPEndPoint types stays in one place. Index must be 0 to Length - 1.
        /// </summary>
        [DispId(8)]
        public IPEndPoint this[int Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        #endregion properties

        #region Methods

        /// <summary>
        /// The array, or the range searched, must already be sorted by the same ordering. A hit
        /// returns its index and a miss returns the bitwise complement of the insertion point, e.g.
        /// a value above all three elements of a sorted length-3 array gives ~3, which is -4.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(IPEndPoint value) { return System.Array.BinarySearch<System.Net.IPEndPoint>(_array, (System.Net.IPEndPoint)value); }
        /// <summary>
        /// A null comparer wrapper passes null, which makes System.Array fall back to its default
        /// comparison; otherwise the comparer's AsObject is handed on.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(IPEndPoint value, IComparer comparer) { return System.Array.BinarySearch(_array, (System.Net.IPEndPoint)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// index and length bound the range searched, e.g. index 2 with length 3 looks only at
        /// slots 2 to 4, and the returned index still counts from the start of the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, IPEndPoint value) { return System.Array.BinarySearch<System.Net.IPEndPoint>(_array, index, length, (System.Net.IPEndPoint)value); }
        [DispId(12)]
        public int BinarySearch(int index, int length, IPEndPoint value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (System.Net.IPEndPoint)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sets the slots in the range to null without changing Length, e.g. Clear(1, 2) on four
        /// endpoints keeps slots 0 and 3 and nulls slots 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public IPEndPointArray Clone() { return new IPEndPointArray((System.Net.IPEndPoint[])_array?.Clone()); }

        /// <summary>
        /// Either copies the whole range or leaves the destination unchanged on failure, unlike the
        /// Copy overloads, which can leave a partial copy behind.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// The two-argument Copy overloads copy the first length elements into the start of the
        /// destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, (int)length); }
        [DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        /// <summary>
        /// sourceIndex counts into this array and destinationIndex into the other, e.g. Copy(2,
        /// dest, 0, 3) moves slots 2 to 4 into dest slots 0 to 2.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// index is the position in the destination where slot 0 lands, and the destination needs
        /// room for all Length elements from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
        [DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// These pass the live array, or its enumerator, to ClrUtils.Wrap; no copy is made here.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
        [DispId(23)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
        [DispId(24)]
        public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }
        [DispId(25)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }

        /// <summary>
        /// Only dimension 0 is valid. GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1,
        /// e.g. 3 for four elements.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [DispId(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }

        /// <summary>
        /// The outer cast converts the stored System.Net.IPEndPoint to the unqualified IPEndPoint,
        /// and each GetValue overload does the same. System.Array requires the number of indices to
        /// match Rank.
        /// </summary>
        [DispId(30)]
        public IPEndPoint GetValue(int index) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue(index); }
        [DispId(31)]
        public IPEndPoint GetValue(long index) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue(index); }
        /// <summary>
        /// Int32Array and Int64Array are converted to plain int[] and long[] before the call,
        /// giving one index per dimension.
        /// </summary>
        [DispId(32)]
        public IPEndPoint GetValue(Int32Array indices) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue((int[])indices); }
        [DispId(33)]
        public IPEndPoint GetValue(Int64Array indices) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue((long[])indices); }
        [DispId(34)]
        public IPEndPoint GetValue(int index1, int index2) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue(index1, index2); }
        [DispId(35)]
        public IPEndPoint GetValue(long index1, long index2) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue(index1, index2); }
        [DispId(36)]
        public IPEndPoint GetValue(int index1, int index2, int index3) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue(index1, index2, index3); }
        [DispId(37)]
        public IPEndPoint GetValue(long index1, long index2, long index3) { return (IPEndPoint)(System.Net.IPEndPoint)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Matching uses the element type's default equality, and a miss returns -1. With
        /// startIndex the search runs from there to the end; with count it covers startIndex to
        /// startIndex + count - 1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(IPEndPoint value) { return System.Array.IndexOf<System.Net.IPEndPoint>(_array, (System.Net.IPEndPoint)value); }
        [DispId(39)]
        public int IndexOf(IPEndPoint value, int startIndex) { return System.Array.IndexOf<System.Net.IPEndPoint>(_array, (System.Net.IPEndPoint)value, startIndex); }
        [DispId(40)]
        public int IndexOf(IPEndPoint value, int startIndex, int count) { return System.Array.IndexOf<System.Net.IPEndPoint>(_array, (System.Net.IPEndPoint)value, startIndex, count); }

        [DispId(41)]
        public void Initialize() { _array.Initialize(); }

        /// <summary>
        /// Searches backward from startIndex, e.g. startIndex 5 with count 3 checks slots 5, 4 and
        /// 3. A miss returns -1.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(IPEndPoint value) { return System.Array.LastIndexOf<System.Net.IPEndPoint>(_array, (System.Net.IPEndPoint)value); }
        [DispId(43)]
        public int LastIndexOf(IPEndPoint value, int startIndex) { return System.Array.LastIndexOf<System.Net.IPEndPoint>(_array, (System.Net.IPEndPoint)value, startIndex); }
        [DispId(44)]
        public int LastIndexOf(IPEndPoint value, int startIndex, int count) { return System.Array.LastIndexOf<System.Net.IPEndPoint>(_array, (System.Net.IPEndPoint)value, startIndex, count); }

        /// <summary>
        /// Reverses in place, e.g. Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
        /// </summary>
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }

        /// <summary>
        /// The value is cast to System.Net.IPEndPoint before it is stored; the other SetValue
        /// overloads differ only in how the position is given.
        /// </summary>
        [DispId(47)]
        public void SetValue(IPEndPoint value, int index) { _array.SetValue((System.Net.IPEndPoint)value, index); }
        [DispId(48)]
        public void SetValue(IPEndPoint value, long index) { _array.SetValue((System.Net.IPEndPoint)value, index); }
        [DispId(49)]
        public void SetValue(IPEndPoint value, Int32Array indices) { _array.SetValue((System.Net.IPEndPoint)value, (int[])indices); }
        [DispId(50)]
        public void SetValue(IPEndPoint value, Int64Array indices) { _array.SetValue((System.Net.IPEndPoint)value, (long[])indices); }
        [DispId(51)]
        public void SetValue(IPEndPoint value, int index1, int index2) { _array.SetValue((System.Net.IPEndPoint)value, index1, index2); }
        [DispId(52)]
        public void SetValue(IPEndPoint value, long index1, long index2) { _array.SetValue((System.Net.IPEndPoint)value, index1, index2); }
        [DispId(53)]
        public void SetValue(IPEndPoint value, int index1, int index2, int index3) { _array.SetValue((System.Net.IPEndPoint)value, index1, index2, index3); }
        [DispId(54)]
        public void SetValue(IPEndPoint value, long index1, long index2, long index3) { _array.SetValue((System.Net.IPEndPoint)value, index1, index2, index3); }

        /// <summary>
        /// The overloads without keys sort this array in place. Those taking a comparer pass null
        /// through for the default ordering, as BinarySearch does.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort<System.Net.IPEndPoint>(_array); }
        /// <summary>
        /// The keys/items overloads sort only the two arrays they are given, reordering items to
        /// follow keys. The wrapped array changes only if it is passed in as one of them.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort<System.Net.IPEndPoint>(_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Declares its own GetType, hiding object.GetType, and returns the type of the wrapped
        /// array; GetWrappedType gives the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType() { return (Type)_array.GetType(); }

        #endregion Methods

        #region Public functions

        /// <summary>
        /// Returns the live field, the same reference that the implicit conversion gives.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return _array; }
        [DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        /// <summary>
        /// The double cast presents the same array as the unqualified Array type; nothing is
        /// copied.
        /// </summary>
        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }

        /// <summary>
        /// System.Array.Resize allocates a new array, copies the kept elements and stores the
        /// result in _array. For example, growing length 3 to 5 adds two null slots, and shrinking
        /// 3 to 2 drops the last element. References taken earlier through Unwrap or the implicit
        /// conversion still point at the old array. A negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }

        /// <summary>
        /// base.GetType() resolves to object.GetType, so this returns IPEndPointArray or a
        /// subclass, not the array type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        #endregion Public functions

        #region Wrapped Methods

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array.AsReadOnly wraps the live array without copying, so the view follows
            // later element writes but not a later Resize.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Net.IPEndPoint>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<System.Net.IPEndPoint> inside the lambda,
            // once per element. A wrong delegate type therefore throws InvalidCastException at the
            // first element. On an empty array match is never checked, and Exists returns false.
            return System.Array.Exists<System.Net.IPEndPoint>(_array, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(72)]
        public IPEndPoint Find(GenericPredicate match)
        {
            // Returns null when no element matches, the default for the reference element type.
            return (IPEndPoint)System.Array.Find<System.Net.IPEndPoint>(_array, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(73)]
        public IPEndPointArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll builds a new array of the matches, and the cast runs the
            // implicit operator. The returned wrapper therefore shares no storage with this one.
            // No match gives an empty, non-null array.
            return (IPEndPointArray)System.Array.FindAll<System.Net.IPEndPoint>(_array, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches; the startIndex and count overloads limit the
            // forward scan to that range.
            return System.Array.FindIndex<System.Net.IPEndPoint>(_array, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Net.IPEndPoint>(_array, startIndex, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Net.IPEndPoint>(_array, startIndex, count, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(77)]
        public IPEndPoint FindLast(GenericPredicate match)
        {
            // Scans from the end, so when several elements match, the one with the highest index
            // is returned.
            return (IPEndPoint)System.Array.FindLast<System.Net.IPEndPoint>(_array, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Net.IPEndPoint>(_array, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex, e.g. startIndex 4 with count 2 checks slots 4 and 3,
            // and returns -1 on no match.
            return System.Array.FindLastIndex<System.Net.IPEndPoint>(_array, startIndex, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Net.IPEndPoint>(_array, startIndex, count, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action for each element in index order, unwrapping it on every call as the
            // predicate methods do.
            System.Array.ForEach<System.Net.IPEndPoint>(_array, (a) => { ((Action<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without the predicate ever being unwrapped or called.
            return System.Array.TrueForAll<System.Net.IPEndPoint>(_array, (a) => { return ((Predicate<System.Net.IPEndPoint>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        #endregion Wrapped Methods
    }
}
