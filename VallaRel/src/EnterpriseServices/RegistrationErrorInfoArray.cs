/*
 * Wraps a single-dimension System.EnterpriseServices.RegistrationErrorInfo[] in a class that
 * exposes the System.Array surface, each member tagged with a DispId. Every property and operation
 * reads or writes the one field _array. Element values are cast to the System.EnterpriseServices
 * type on the way in and to the wrapper type on the way out. Array, comparer, predicate and action
 * arguments are unwrapped before the call reaches System.Array. Constructors, the implicit
 * operators, Clone and FindAll all produce wrappers around a given array without copying it,
 * except Clone. Resize alone swaps _array for a new instance.
 */
using System;
using System.Collections.Generic;
using System.EnterpriseServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices {
    /// <summary>
    /// Holds no state beyond _array, so two wrappers built from the same array see each other's
    /// element writes, and the caller's raw array sees them too.
    /// </summary>
    public class RegistrationErrorInfoArray : IClrObject {
        #region Constructors

        /// <summary>
        /// The cast takes the wrapped System.Array, so it succeeds only when that is a
        /// RegistrationErrorInfo[] at run time. Any other array type throws InvalidCastException
        /// here.
        /// </summary>
        public RegistrationErrorInfoArray(Array array) { _array = (System.EnterpriseServices.RegistrationErrorInfo[])(System.Array)array; }

        /// <summary>
        /// Stores the reference as given, with no copy; a null array is accepted here and makes
        /// later members throw.
        /// </summary>
        public RegistrationErrorInfoArray(System.EnterpriseServices.RegistrationErrorInfo[] array) { _array = array; }

        /// <summary>
        /// All Capacity slots start as null; a negative Capacity throws OverflowException from the
        /// array creation.
        /// </summary>
        public RegistrationErrorInfoArray(int Capacity) { _array = new System.EnterpriseServices.RegistrationErrorInfo[Capacity]; }

        /// <summary>
        /// Chooses between three cases. A ClrObject that already holds a RegistrationErrorInfoArray
        /// shares that wrapper's _array. One marked IsArray is unwrapped and cast to the element
        /// array type. Anything else is taken as a single element, so a ClrObject holding one
        /// RegistrationErrorInfo yields a wrapper with Length 1.
        /// </summary>
        public RegistrationErrorInfoArray(ClrObject array) {
            if (array.Unwrap() is RegistrationErrorInfoArray) { _array = ((RegistrationErrorInfoArray)array.Unwrap())._array; }
            else if (array.IsArray) { _array = (System.EnterpriseServices.RegistrationErrorInfo[])ClrUtils.UnWrapArray(array); }
            else { _array = new System.EnterpriseServices.RegistrationErrorInfo[] { (System.EnterpriseServices.RegistrationErrorInfo)array.Unwrap() }; }
        }

        ~RegistrationErrorInfoArray() { _array = null; }
        #endregion
        #region Implicit Operators
        public static implicit operator RegistrationErrorInfoArray(System.EnterpriseServices.RegistrationErrorInfo[] array) {
            // Null maps to null rather than to a wrapper around a null array, so the members below
            // never meet a null _array through this path.
            if (array == null) { return null; };
            return new RegistrationErrorInfoArray(array);
        }
        public static implicit operator System.EnterpriseServices.RegistrationErrorInfo[](RegistrationErrorInfoArray array) {
            if (array == null) { return null; }
            // Hands back the same instance held in _array, so writes to the returned array show up
            // in this wrapper.
            return array._array;
        }
        public static implicit operator RegistrationErrorInfoArray(ClrObject array) {
            // The comparison is against a null cast to ClrObject, so a null ClrObject gives a null
            // wrapper instead of reaching the constructor's Unwrap call.
            if (array == (ClrObject)null) { return null; }
            return new RegistrationErrorInfoArray(array);
        }
        public static implicit operator ClrObject(RegistrationErrorInfoArray array) {
            if (array == null) { return null; }
            // Wraps this wrapper object itself, whereas AsClrObject wraps the raw _array.
            return new ClrObject(array);
        }
        #endregion
        #region Properties
        /// <summary>
        /// The only state of the class; Resize replaces it and the finalizer sets it to null.
        /// </summary>
        private System.EnterpriseServices.RegistrationErrorInfo[] _array;
        [System.Runtime.InteropServices.DispId(0)]public bool IsFixedSize { 
            // Always true for a System.Array.
            get { return _array.IsFixedSize; }
        }
        [System.Runtime.InteropServices.DispId(1)]public bool IsReadOnly { 
            // Always false for a System.Array, so SetValue and the indexer setter can write.
            get { return _array.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(2)]public bool IsSynchronized { 
            // Always false for a System.Array; callers that need locking use SyncRoot.
            get { return _array.IsSynchronized; }
        }
        [System.Runtime.InteropServices.DispId(3)]public int Length { 
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispId(4)]public long LongLength { 
            // Widens the int Length rather than reading LongLength; the two agree for a
            // single-dimension array.
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispId(5)]public int Rank { 
            // Always 1, because the field's type is a single-dimension array.
            get { return _array.Rank; }
        }
        [System.Runtime.InteropServices.DispId(6)]public object SyncRoot { 
            // For a System.Array this returns the array instance itself.
            get { return _array.SyncRoot; }
        }
        [System.Runtime.InteropServices.DispId(7)]public ClrObject SyncRoot_ { 
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        /// <summary>
        /// Routes through the int overloads of GetValue and SetValue, so an out-of-range Index
        /// throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]public RegistrationErrorInfo this[int Index] { 
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion

        #region Operations

        /// <summary>
        /// The array must already be sorted by the default comparer. A miss returns the bitwise
        /// complement of the insertion point: in [a, c], searching for b gives ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]public int BinarySearch(RegistrationErrorInfo value) { return System.Array.BinarySearch(_array, (System.EnterpriseServices.RegistrationErrorInfo)value); }

        /// <summary>
        /// A null comparer passes null, so System.Array falls back to its default comparer;
        /// otherwise the comparer's AsObject is handed on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]public int BinarySearch(RegistrationErrorInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, (object)(System.EnterpriseServices.RegistrationErrorInfo)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Searches only the length elements starting at index; the range must lie inside the
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]public int BinarySearch(int index, int length, RegistrationErrorInfo value) { return System.Array.BinarySearch(_array, index, length, (System.EnterpriseServices.RegistrationErrorInfo)value); }

        [System.Runtime.InteropServices.DispId(12)]public int BinarySearch(int index, int length, RegistrationErrorInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (object)(System.EnterpriseServices.RegistrationErrorInfo)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sets length elements from index to null; Length does not change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]public RegistrationErrorInfoArray Clone() { return new RegistrationErrorInfoArray((System.EnterpriseServices.RegistrationErrorInfo[])_array?.Clone()); }

        /// <summary>
        /// Either every element is copied or none is; a failing copy leaves the destination
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies the first length elements into the destination, starting at index 0 of both
        /// arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

        [System.Runtime.InteropServices.DispId(17)]public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

        [System.Runtime.InteropServices.DispId(18)]public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        [System.Runtime.InteropServices.DispId(19)]public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// The destination must have room for Length elements starting at index, or the call
        /// throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]public void CopyTo(Array array, int index) {  _array.CopyTo((System.Array)array, index); }

        [System.Runtime.InteropServices.DispId(21)]public void CopyTo(Array array, long index) {  _array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// The enumerator walks the live _array, not a snapshot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }

        [System.Runtime.InteropServices.DispId(23)]public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }

        /// <summary>
        /// The IList view writes straight into _array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }

        [System.Runtime.InteropServices.DispId(25)]public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }

        /// <summary>
        /// Only dimension 0 is valid; any other throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]public int GetLength(int dimension) { return _array.GetLength(dimension); }

        [System.Runtime.InteropServices.DispId(27)]public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }

        [System.Runtime.InteropServices.DispId(28)]public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }

        /// <summary>
        /// Returns Length - 1 for dimension 0: 2 for three elements and -1 for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }

        /// <summary>
        /// Unboxes to the System.EnterpriseServices type first, then converts that to the wrapper
        /// element type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]public RegistrationErrorInfo GetValue(int index) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue(index); }

        [System.Runtime.InteropServices.DispId(31)]public RegistrationErrorInfo GetValue(long index) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue(index); }

        /// <summary>
        /// Works only when indices holds a single entry, because the array has rank 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]public RegistrationErrorInfo GetValue(Int32Array indices) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue((int[])indices); }

        [System.Runtime.InteropServices.DispId(33)]public RegistrationErrorInfo GetValue(Int64Array indices) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue((long[])indices); }

        /// <summary>
        /// This and the other two- and three-index overloads of GetValue throw ArgumentException on
        /// this rank-1 array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]public RegistrationErrorInfo GetValue(int index1, int index2) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue(index1, index2); }

        [System.Runtime.InteropServices.DispId(35)]public RegistrationErrorInfo GetValue(long index1, long index2) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue(index1, index2); }

        [System.Runtime.InteropServices.DispId(36)]public RegistrationErrorInfo GetValue(int index1, int index2, int index3) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue(index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(37)]public RegistrationErrorInfo GetValue(long index1, long index2, long index3) { return (RegistrationErrorInfo)(System.EnterpriseServices.RegistrationErrorInfo)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Compares with Equals and returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]public int IndexOf(RegistrationErrorInfo value) { return System.Array.IndexOf(_array, (System.EnterpriseServices.RegistrationErrorInfo)value); }

        [System.Runtime.InteropServices.DispId(39)]public int IndexOf(RegistrationErrorInfo value, int startIndex) { return System.Array.IndexOf(_array, (System.EnterpriseServices.RegistrationErrorInfo)value, startIndex); }

        [System.Runtime.InteropServices.DispId(40)]public int IndexOf(RegistrationErrorInfo value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.EnterpriseServices.RegistrationErrorInfo)value, startIndex, count); }

        /// <summary>
        /// Does nothing for an array of reference-type elements such as this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]public void Initialize() {  _array.Initialize(); }

        [System.Runtime.InteropServices.DispId(42)]public int LastIndexOf(RegistrationErrorInfo value) { return System.Array.LastIndexOf(_array, (System.EnterpriseServices.RegistrationErrorInfo)value); }

        /// <summary>
        /// Searches backward from startIndex down to index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]public int LastIndexOf(RegistrationErrorInfo value, int startIndex) { return System.Array.LastIndexOf(_array, (System.EnterpriseServices.RegistrationErrorInfo)value, startIndex); }

        /// <summary>
        /// Searches count elements backward ending at startIndex: startIndex 4 with count 3 checks
        /// 4, 3 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]public int LastIndexOf(RegistrationErrorInfo value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.EnterpriseServices.RegistrationErrorInfo)value, startIndex, count); }

        /// <summary>
        /// Reorders _array in place, so every wrapper sharing it sees the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]public void Reverse() { System.Array.Reverse(_array); }

        [System.Runtime.InteropServices.DispId(46)]public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }

        /// <summary>
        /// The value comes before the index, as in System.Array.SetValue; the value is cast to the
        /// System.EnterpriseServices type before the store.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]public void SetValue(RegistrationErrorInfo value, int index) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, index); }

        [System.Runtime.InteropServices.DispId(48)]public void SetValue(RegistrationErrorInfo value, long index) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, index); }

        /// <summary>
        /// Only a single-entry indices works here, because the array has rank 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]public void SetValue(RegistrationErrorInfo value, Int32Array indices) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, (int[])indices); }

        [System.Runtime.InteropServices.DispId(50)]public void SetValue(RegistrationErrorInfo value, Int64Array indices) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, (long[])indices); }

        /// <summary>
        /// This and the other two- and three-index overloads of SetValue throw ArgumentException on
        /// this rank-1 array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]public void SetValue(RegistrationErrorInfo value, int index1, int index2) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(52)]public void SetValue(RegistrationErrorInfo value, long index1, long index2) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(53)]public void SetValue(RegistrationErrorInfo value, int index1, int index2, int index3) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(54)]public void SetValue(RegistrationErrorInfo value, long index1, long index2, long index3) {  _array.SetValue((System.EnterpriseServices.RegistrationErrorInfo)value, index1, index2, index3); }

        /// <summary>
        /// Sorts in place with the default comparer, so the elements must be comparable by it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]public void Sort() { System.Array.Sort(_array); }

        /// <summary>
        /// Sorts only the two arrays passed in, reordering items in step with keys; _array is
        /// untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }

        /// <summary>
        /// The cast to System.Array selects the non-generic overload that takes the comparer's
        /// AsObject, or null for the default comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(58)]public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sorts only length elements starting at index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }

        [System.Runtime.InteropServices.DispId(60)]public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

        [System.Runtime.InteropServices.DispId(61)]public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(62)]public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Returns the type of the wrapped array; GetWrappedType returns this class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]public Type GetType() { return _array.GetType(); }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]public object Unwrap() { return _array; }

        [System.Runtime.InteropServices.DispId(65)]public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }

        [System.Runtime.InteropServices.DispId(66)]public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }

        /// <summary>
        /// Goes through System.Array and then converts to the Array wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]public Array AsArray() { return (Array)(System.Array)_array; }

        /// <summary>
        /// Allocates a new array of newSize and copies as many elements as fit: Length 3 resized to
        /// 5 leaves the last two null, and resized to 2 drops the third. Other wrappers, or raw
        /// references to the old array, keep the old instance. A negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]public void Resize(int newSize) { System.Array.Resize<System.EnterpriseServices.RegistrationErrorInfo>(ref _array, newSize); }

        /// <summary>
        /// Returns this class's own type, unlike GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// A read-only view over the live _array; later writes through this wrapper show through
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }

        /// <summary>
        /// The lambda unwraps match on each call and casts it to
        /// Predicate&lt;System.EnterpriseServices.RegistrationErrorInfo&gt;; any other delegate
        /// type throws InvalidCastException at the first element. An empty array never calls it and
        /// returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        /// <summary>
        /// When nothing matches, System.Array.Find returns null, which is then cast to the wrapper
        /// element type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]public RegistrationErrorInfo Find(GenericPredicate match) { return (RegistrationErrorInfo)System.Array.Find(_array, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        /// <summary>
        /// The matches form a new array, wrapped through the implicit operator; when nothing
        /// matches the result is an empty wrapper, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]public RegistrationErrorInfoArray FindAll(GenericPredicate match) { return (RegistrationErrorInfoArray)System.Array.FindAll(_array, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        [System.Runtime.InteropServices.DispId(75)]public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        /// <summary>
        /// Checks count elements starting at startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        /// <summary>
        /// Scans from the end and returns the last element that matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]public RegistrationErrorInfo FindLast(GenericPredicate match) { return (RegistrationErrorInfo)System.Array.FindLast(_array, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        [System.Runtime.InteropServices.DispId(78)]public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        /// <summary>
        /// Searches backward from startIndex to index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        [System.Runtime.InteropServices.DispId(80)]public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }

        /// <summary>
        /// Runs the unwrapped action on each element in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]public void ForEach(GenericAction action) { System.Array.ForEach(_array, new Action<System.EnterpriseServices.RegistrationErrorInfo>(a => { ((Action<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(action))(a); return; })); }

        /// <summary>
        /// Returns true for an empty array, since no element fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, new Predicate<System.EnterpriseServices.RegistrationErrorInfo>(a => ((Predicate<System.EnterpriseServices.RegistrationErrorInfo>)ClrUtils.UnwrapObject(match))(a))); }
        #endregion

    }
}
