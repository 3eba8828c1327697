/*
 * Wraps a System.Security.Cryptography.Pkcs.SignerInfo[] so late-bound callers can use the static
 * System.Array helpers as instance methods. Every member forwards to _array, casting elements to
 * and from the managed SignerInfo at each call. The constructors and implicit operators share the
 * array rather than copying it, so changes made through one wrapper show through any other
 * reference to the same array until Resize swaps in a new one. Comparers, predicates and actions
 * arrive wrapped and are unwrapped before the System.Array call.
 */
#region

using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Pkcs;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;



#endregion

namespace VallaRel.Security.Cryptography.Pkcs {
    public class SignerInfoArray : IClrObject {
        /// <summary>
        /// The wrapped array that every member acts on directly; Resize replaces it with a new
        /// array.
        /// </summary>
        System.Security.Cryptography.Pkcs.SignerInfo[] _array;
        /// <summary>
        /// Casts rather than copies, so a System.Array that is not a SignerInfo[] throws
        /// InvalidCastException here.
        /// </summary>
        public SignerInfoArray(System.Array array) {
            _array = (System.Security.Cryptography.Pkcs.SignerInfo[])array;
        }
        public SignerInfoArray(System.Security.Cryptography.Pkcs.SignerInfo[] array) { _array = array; }
        /// <summary>
        /// Allocates Capacity empty (null) slots; a negative Capacity throws OverflowException.
        /// </summary>
        public SignerInfoArray(int Capacity) { _array = new System.Security.Cryptography.Pkcs.SignerInfo[Capacity]; }
        /// <summary>
        /// Three cases in order: a ClrObject holding another SignerInfoArray shares that wrapper's
        /// array, one holding an array is unwrapped by ClrUtils.UnWrapArray and cast, and anything
        /// else is cast to a single managed SignerInfo and placed in a new one-element array. The
        /// argument must be non-null because Unwrap is called on it; the implicit operator below
        /// checks for null first.
        /// </summary>
        public SignerInfoArray(ClrObject array) {
            if (array.Unwrap() is SignerInfoArray) { _array = (array.Unwrap() as SignerInfoArray)._array; }
            else if (array.IsArray) {
                _array = (System.Security.Cryptography.Pkcs.SignerInfo[])ClrUtils.UnWrapArray(array);
            } else {
                _array = new[] { (System.Security.Cryptography.Pkcs.SignerInfo)array.Unwrap() };
            }
        }
        ~SignerInfoArray() { _array = null; }
        /// <summary>
        /// Null stays null; otherwise the new wrapper shares the given array.
        /// </summary>
        public static implicit operator SignerInfoArray(System.Security.Cryptography.Pkcs.SignerInfo[] array) {
            if (array == null) { return null; }
            return new SignerInfoArray(array);
        }
        /// <summary>
        /// Hands back the wrapped array itself, so writes to the result show up through this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.SignerInfo[](SignerInfoArray array) {
            if (array == null) { return null; }
            return array._array;
        }
        public static implicit operator SignerInfoArray(ClrObject array) {
            if (array == null) { return null; }
            return new SignerInfoArray(array);
        }
        /// <summary>
        /// Builds the ClrObject from this wrapper object, whereas AsClrObject passes _array to
        /// ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(SignerInfoArray array) {
            if (array == null) { return null; }
            return new ClrObject(array);
        }
        /// <summary>
        /// For a one-dimensional SignerInfo[], IsFixedSize is true, IsReadOnly and IsSynchronized
        /// are false, and Rank is 1.
        /// </summary>
        [DispId(0)] public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)] public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)] public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)] public int Length { get { return _array.Length; } }
        /// <summary>
        /// Returns the int Length widened to long.
        /// </summary>
        [DispId(4)] public long LongLength { get { return _array.Length; } }
        [DispId(5)] public int Rank { get { return _array.Rank; } }
        [DispId(6)] public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)] public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Indexing goes through GetValue and SetValue, so reads and writes get the same element
        /// casts and bounds checks.
        /// </summary>
        [DispId(8)]
        public SignerInfo this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        /// <summary>
        /// The array must already be sorted. A hit returns its index, and a miss returns the
        /// bitwise complement of the insertion point: a value belonging between elements 1 and 2
        /// returns ~2, which is -3. Without a comparer, the default comparer orders the elements.
        /// </summary>
        [DispId(9)] public int BinarySearch(SignerInfo value) { return System.Array.BinarySearch(_array, (System.Security.Cryptography.Pkcs.SignerInfo)value); }
        /// <summary>
        /// A null comparer is passed on as null so System.Array falls back to its default comparer;
        /// otherwise the comparer's AsObject is used.
        /// </summary>
        [DispId(10)] public int BinarySearch(SignerInfo value, IComparer comparer) { return System.Array.BinarySearch(_array, (object)(System.Security.Cryptography.Pkcs.SignerInfo)value, comparer == null ? null : comparer.AsObject); }
        [DispId(11)] public int BinarySearch(int index, int length, SignerInfo value) { return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.Pkcs.SignerInfo)value); }
        [DispId(12)]
        public int BinarySearch(int index, int length, SignerInfo value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (object)(System.Security.Cryptography.Pkcs.SignerInfo)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets length elements from index onward to null; the array keeps its size.
        /// </summary>
        [DispId(13)] public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)] public SignerInfoArray Clone() { return new SignerInfoArray((System.Security.Cryptography.Pkcs.SignerInfo[])_array?.Clone()); }
        /// <summary>
        /// Either copies every element or leaves destinationArray unchanged if an exception occurs
        /// partway through.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(
            int sourceIndex,
            Array destinationArray,
            int destinationIndex,
            int length
        ) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements, starting at index 0 in both arrays.
        /// </summary>
        [DispId(16)] public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        [DispId(17)] public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        [DispId(20)] public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
        [DispId(21)] public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }
        [DispId(22)] public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
        [DispId(23)] public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
        [DispId(24)] public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }
        [DispId(25)] public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }
        /// <summary>
        /// With a one-dimensional array only dimension 0 is valid; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)] public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [DispId(27)] public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        [DispId(28)] public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [DispId(29)] public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// Array.GetValue returns object, which is cast to the managed SignerInfo and then to the
        /// return type; an index outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)] public SignerInfo GetValue(int index) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue(index); }
        [DispId(31)] public SignerInfo GetValue(long index) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue(index); }
        [DispId(32)] public SignerInfo GetValue(Int32Array indices) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue((int[])indices); }
        [DispId(33)] public SignerInfo GetValue(Int64Array indices) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue((long[])indices); }
        /// <summary>
        /// Because _array has rank 1, the two- and three-index overloads of GetValue and SetValue
        /// throw ArgumentException, and the Int32Array and Int64Array overloads need exactly one
        /// index.
        /// </summary>
        [DispId(34)] public SignerInfo GetValue(int index1, int index2) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue(index1, index2); }
        [DispId(35)] public SignerInfo GetValue(long index1, long index2) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue(index1, index2); }
        [DispId(36)] public SignerInfo GetValue(int index1, int index2, int index3) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue(index1, index2, index3); }
        [DispId(37)] public SignerInfo GetValue(long index1, long index2, long index3) { return (SignerInfo)(System.Security.Cryptography.Pkcs.SignerInfo)_array.GetValue(index1, index2, index3); }
        /// <summary>
        /// Matches elements with Equals and returns -1 when none matches.
        /// </summary>
        [DispId(38)] public int IndexOf(SignerInfo value) { return System.Array.IndexOf(_array, (System.Security.Cryptography.Pkcs.SignerInfo)value); }
        [DispId(39)] public int IndexOf(SignerInfo value, int startIndex) { return System.Array.IndexOf(_array, (System.Security.Cryptography.Pkcs.SignerInfo)value, startIndex); }
        [DispId(40)] public int IndexOf(SignerInfo value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Security.Cryptography.Pkcs.SignerInfo)value, startIndex, count); }
        /// <summary>
        /// SignerInfo is a reference type, so Array.Initialize has nothing to run and leaves the
        /// elements unchanged.
        /// </summary>
        [DispId(41)] public void Initialize() { _array.Initialize(); }
        [DispId(42)] public int LastIndexOf(SignerInfo value) { return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Pkcs.SignerInfo)value); }
        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(43)] public int LastIndexOf(SignerInfo value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Pkcs.SignerInfo)value, startIndex); }
        [DispId(44)] public int LastIndexOf(SignerInfo value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Pkcs.SignerInfo)value, startIndex, count); }
        [DispId(45)] public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)] public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        [DispId(47)] public void SetValue(SignerInfo value, int index) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, index); }
        [DispId(48)] public void SetValue(SignerInfo value, long index) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, index); }
        [DispId(49)] public void SetValue(SignerInfo value, Int32Array indices) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, (int[])indices); }
        [DispId(50)] public void SetValue(SignerInfo value, Int64Array indices) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, (long[])indices); }
        [DispId(51)] public void SetValue(SignerInfo value, int index1, int index2) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, index1, index2); }
        [DispId(52)] public void SetValue(SignerInfo value, long index1, long index2) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, index1, index2); }
        [DispId(53)] public void SetValue(SignerInfo value, int index1, int index2, int index3) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, index1, index2, index3); }
        [DispId(54)] public void SetValue(SignerInfo value, long index1, long index2, long index3) { _array.SetValue((System.Security.Cryptography.Pkcs.SignerInfo)value, index1, index2, index3); }
        [DispId(55)] public void Sort() { System.Array.Sort(_array); }
        /// <summary>
        /// Sorts the two given arrays, reordering items in step with keys; _array takes no part
        /// here or in the other keys/items overloads.
        /// </summary>
        [DispId(56)] public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        [DispId(57)] public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
        [DispId(58)] public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        [DispId(59)] public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        [DispId(60)] public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [DispId(61)] public void Sort(int index, int length, IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(62)] public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Reports the managed array type, while GetWrappedType returns the type of this wrapper.
        /// </summary>
        [DispId(63)] public Type GetType() { return _array.GetType(); }
        /// <summary>
        /// Returns the same array instance, not a copy.
        /// </summary>
        [DispId(64)] public object Unwrap() { return _array; }
        [DispId(65)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [DispId(66)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        [DispId(67)] public Array AsArray() { return (System.Array)_array; }
        /// <summary>
        /// Allocates a new array of newSize and copies over as many elements as fit. For example,
        /// resizing a length-3 array to 5 keeps elements 0 to 2 and leaves 3 and 4 null. Arrays
        /// obtained earlier through the conversion operator, Unwrap or AsReadOnly, and other
        /// wrappers sharing the old array, keep referring to the old one.
        /// </summary>
        [DispId(68)] public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        [DispId(69)] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// The read-only collection is a view over the current _array, so later SetValue calls show
        /// through it.
        /// </summary>
        [DispId(70)] public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
        /// <summary>
        /// The match wrapper is unwrapped and cast to Predicate inside the lambda, once for each
        /// element tested. On an empty array it is never unwrapped, so Exists returns false without
        /// checking the delegate's type.
        /// </summary>
        [DispId(71)] public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        /// <summary>
        /// Returns null when no element matches.
        /// </summary>
        [DispId(72)] public SignerInfo Find(GenericPredicate match) { return (SignerInfo)System.Array.Find(_array, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        /// <summary>
        /// Returns a new wrapper around a new array, which is empty if nothing matches; it does not
        /// share this wrapper's array.
        /// </summary>
        [DispId(73)] public SignerInfoArray FindAll(GenericPredicate match) { return (SignerInfoArray)System.Array.FindAll(_array, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        /// <summary>
        /// Returns -1 when no element matches; startIndex and count limit the range scanned.
        /// </summary>
        [DispId(74)] public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        [DispId(75)] public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        [DispId(76)] public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        [DispId(77)] public SignerInfo FindLast(GenericPredicate match) { return (SignerInfo)System.Array.FindLast(_array, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        [DispId(78)] public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        [DispId(79)] public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        [DispId(80)] public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
        /// <summary>
        /// Calls the action on each element in index order, unwrapping it for each element in the
        /// same way.
        /// </summary>
        [DispId(81)] public void ForEach(GenericAction action) { System.Array.ForEach(_array, a=>((System.Action<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(action)).Invoke(a)); }
        /// <summary>
        /// Returns true on an empty array, since no element fails.
        /// </summary>
        [DispId(82)] public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, a=>((System.Predicate<System.Security.Cryptography.Pkcs.SignerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
    }
}
