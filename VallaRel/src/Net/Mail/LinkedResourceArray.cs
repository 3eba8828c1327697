/*
 * Wraps one System.Net.Mail.LinkedResource array behind a class whose members carry fixed DispId
 * numbers, so callers holding the wrapper get the operations System.Array offers. Each instance
 * keeps a single private array reference, and nearly every member forwards to that array or to a
 * static System.Array method with it as the target. Changes made through one wrapper are therefore
 * seen by every other wrapper or raw reference sharing that array. Implicit conversions move
 * between the wrapper, the raw array and ClrObject, and predicate and action arguments are
 * unwrapped into typed delegates while each call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Net.Mail {
    public class LinkedResourceArray : IClrObject {
        /// <summary>
        /// The only state; the wrapper holds a reference rather than a copy, and Resize is the one
        /// member that replaces it with a different array.
        /// </summary>
        private System.Net.Mail.LinkedResource[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument's runtime type converts to
        /// LinkedResource[]; a null argument passes the cast and is stored as null.
        /// </summary>
        public LinkedResourceArray(System.Array array) {
            _array = (System.Net.Mail.LinkedResource[])array;
        }

        public LinkedResourceArray(System.Net.Mail.LinkedResource[] array) {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null; a negative Capacity throws OverflowException.
        /// </summary>
        public LinkedResourceArray(Int32 Capacity) {
            _array = new System.Net.Mail.LinkedResource[Capacity];
        }

        /// <summary>
        /// Three cases in order: an argument already holding a LinkedResourceArray makes the new
        /// wrapper share that wrapper's array; otherwise an array argument is unwrapped by ClrUtils
        /// and cast; otherwise the single unwrapped object becomes the only element of a new
        /// one-element array.
        /// </summary>
        public LinkedResourceArray(ClrObject array) {
            if (array.Unwrap() is LinkedResourceArray)
                _array = (array.Unwrap() as LinkedResourceArray)._array;
            else
                if (array.IsArray)
                    _array = (System.Net.Mail.LinkedResource[])ClrUtils.UnWrapArray(array);
                else
                    _array = new System.Net.Mail.LinkedResource[] { (System.Net.Mail.LinkedResource)array.Unwrap() };
        }

        ~LinkedResourceArray() {
            _array = null;
        }

        /// <summary>
        /// Null maps to null here and in the other conversions, so a missing array stays missing
        /// instead of becoming a wrapper around null.
        /// </summary>
        public static implicit operator LinkedResourceArray(System.Net.Mail.LinkedResource[] array) {
            if (array == null)
                return null;
            return new LinkedResourceArray(array);
        }

        /// <summary>
        /// Hands back the inner array itself, so writes to the result change this wrapper's
        /// elements.
        /// </summary>
        public static implicit operator System.Net.Mail.LinkedResource[](LinkedResourceArray array) {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator LinkedResourceArray(ClrObject array) {
            if (array == null)
                return null;
            return new LinkedResourceArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself, whereas AsClrObject wraps the inner array.
        /// </summary>
        public static implicit operator ClrObject(LinkedResourceArray array) {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// For a CLR array this is always true; the element count only changes when Resize swaps in
        /// a new array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Boolean IsFixedSize {
            get { return _array.IsFixedSize; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Boolean IsReadOnly {
            get { return _array.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Boolean IsSynchronized {
            get { return _array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Int32 Length {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength {
            get { return _array.Length; }
        }

        /// <summary>
        /// The field is a one-dimensional array, so this is 1, GetLowerBound(0) is 0 and
        /// GetUpperBound(0) is Length - 1, e.g. 4 for five elements or -1 when empty.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank {
            get { return _array.Rank; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// For a single array SyncRoot is the array itself, so both properties give the same lock
        /// object in two forms.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ {
            get { return _array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// Goes through the Int32 GetValue and SetValue overloads, so an index outside 0 to Length
        /// - 1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public LinkedResource this[Int32 Index] {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted in the order used for the search; without a comparer
        /// that is each element's IComparable, and InvalidOperationException is raised if the
        /// elements have none. A hit returns its index; a miss returns the bitwise complement of
        /// the insertion point, e.g. -3 means the value belongs at index 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Int32 BinarySearch(LinkedResource value) {
            return System.Array.BinarySearch(_array, (System.Net.Mail.LinkedResource)value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Int32 BinarySearch(LinkedResource value, IComparer comparer) {
            // A null wrapper comparer becomes a null System.Collections.IComparer, which makes
            // Array.BinarySearch use the default comparer; the as cast also yields null when
            // AsObject is not an IComparer.
            return System.Array.BinarySearch(_array, (System.Net.Mail.LinkedResource)value, comparer == null ? (null) : (comparer.AsObject as System.Collections.IComparer));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, LinkedResource value) {
            // Only the range starting at index and spanning length elements is searched and must
            // be sorted; a range running past the end throws ArgumentException.
            return System.Array.BinarySearch(_array, index, length, (System.Net.Mail.LinkedResource)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, LinkedResource value, IComparer comparer) {
            return System.Array.BinarySearch(_array, index, length, (System.Net.Mail.LinkedResource)value, comparer == null ? (null) : (comparer.AsObject as System.Collections.IComparer));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(Int32 index, Int32 length) {
            // Sets the range to null without changing the size, e.g. on five elements Clear(1, 3)
            // nulls indices 1, 2 and 3.
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public LinkedResourceArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new LinkedResourceArray((System.Net.Mail.LinkedResource[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            // Unlike Copy, either copies the whole range or leaves destinationArray unchanged, and
            // it rejects element types that would need casting or boxing.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length) {
            // Copies the first length elements into destinationArray starting at its index 0.
            System.Array.Copy(_array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length) {
            System.Array.Copy(_array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            // When destinationArray is this same array, overlapping source and destination ranges
            // are copied as if through a temporary buffer.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, Int32 index) {
            // Copies every element into array beginning at index; ArgumentException is raised when
            // fewer than Length slots remain from index.
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index) {
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator() {
            // A fresh enumerator starts before the first element, so MoveNext must be called
            // before Current.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable() {
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList() {
            return _array.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection() {
            return _array.Wrap<ICollection>();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public Int32 GetLength(Int32 dimension) {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(Int32 dimension) {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public Int32 GetLowerBound(Int32 dimension) {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Int32 GetUpperBound(Int32 dimension) {
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public LinkedResource GetValue(Int32 index) {
            // Reads through the non-generic System.Array.GetValue, boxing to object and casting
            // back to LinkedResource.
            return (System.Net.Mail.LinkedResource)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public LinkedResource GetValue(Int64 index) {
            return (System.Net.Mail.LinkedResource)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public LinkedResource GetValue(Int32Array indices) {
            // The Int32Array wrapper is converted to Int32[], which for this one-dimensional array
            // must hold exactly one index.
            return (System.Net.Mail.LinkedResource)_array.GetValue((Int32[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public LinkedResource GetValue(Int64Array indices) {
            return (System.Net.Mail.LinkedResource)_array.GetValue((Int64[])indices);
        }

        /// <summary>
        /// The two- and three-index overloads here and among the SetValue overloads need a
        /// multi-dimensional array, so on this wrapper's array they throw ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public LinkedResource GetValue(Int32 index1, Int32 index2) {
            return (System.Net.Mail.LinkedResource)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public LinkedResource GetValue(Int64 index1, Int64 index2) {
            return (System.Net.Mail.LinkedResource)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public LinkedResource GetValue(Int32 index1, Int32 index2, Int32 index3) {
            return (System.Net.Mail.LinkedResource)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public LinkedResource GetValue(Int64 index1, Int64 index2, Int64 index3) {
            return (System.Net.Mail.LinkedResource)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(LinkedResource value) {
            // A linear search using Equals that returns the first matching index, or -1 when
            // nothing matches.
            return System.Array.IndexOf(_array, (System.Net.Mail.LinkedResource)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(LinkedResource value, Int32 startIndex) {
            // Scans from startIndex to the end.
            return System.Array.IndexOf(_array, (System.Net.Mail.LinkedResource)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(LinkedResource value, Int32 startIndex, Int32 count) {
            // Scans count elements from startIndex, e.g. startIndex 2 and count 3 cover indices 2
            // to 4.
            return System.Array.IndexOf(_array, (System.Net.Mail.LinkedResource)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize() {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(LinkedResource value) {
            // Searches backward and returns the last matching index, or -1 when nothing matches.
            return System.Array.LastIndexOf(_array, (System.Net.Mail.LinkedResource)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(LinkedResource value, Int32 startIndex) {
            return System.Array.LastIndexOf(_array, (System.Net.Mail.LinkedResource)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(LinkedResource value, Int32 startIndex, Int32 count) {
            // The range runs from startIndex down toward 0, so startIndex 4 with count 3 covers
            // indices 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.Net.Mail.LinkedResource)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse() {
            // Reverses the elements in place; no new array is created.
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(Int32 index, Int32 length) {
            // Reverses only the given range, e.g. A B C D E with Reverse(1, 3) becomes A D C B E.
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(LinkedResource value, Int32 index) {
            // An index outside the array throws IndexOutOfRangeException and leaves the elements
            // unchanged.
            _array.SetValue((System.Net.Mail.LinkedResource)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(LinkedResource value, Int64 index) {
            _array.SetValue((System.Net.Mail.LinkedResource)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(LinkedResource value, Int32Array indices) {
            _array.SetValue((System.Net.Mail.LinkedResource)value, (Int32[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(LinkedResource value, Int64Array indices) {
            _array.SetValue((System.Net.Mail.LinkedResource)value, (Int64[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(LinkedResource value, Int32 index1, Int32 index2) {
            _array.SetValue((System.Net.Mail.LinkedResource)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(LinkedResource value, Int64 index1, Int64 index2) {
            _array.SetValue((System.Net.Mail.LinkedResource)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(LinkedResource value, Int32 index1, Int32 index2, Int32 index3) {
            _array.SetValue((System.Net.Mail.LinkedResource)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(LinkedResource value, Int64 index1, Int64 index2, Int64 index3) {
            _array.SetValue((System.Net.Mail.LinkedResource)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() {
            // Sorts in place with an unstable algorithm using each element's IComparable;
            // InvalidOperationException is raised if the elements cannot be compared.
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items) {
            // Sorts keys and reorders items to match; this wrapper's array is touched only if it
            // is passed as one of the two arguments.
            System.Array.Sort(keys, items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer) {
            // A null or non-IComparer comparer becomes null, which makes Array.Sort use the
            // default comparer.
            System.Array.Sort(_array, comparer == null ? (null) : (comparer.AsObject as System.Collections.IComparer));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) {
            System.Array.Sort(keys, items, comparer == null ? (null) : (comparer.AsObject as System.Collections.IComparer));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(Int32 index, Int32 length) {
            // Only the given range is sorted; elements outside it keep their positions.
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length) {
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer) {
            System.Array.Sort(_array, index, length, comparer == null ? (null) : (comparer.AsObject as System.Collections.IComparer));
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) {
            System.Array.Sort(keys, items, index, length, comparer == null ? (null) : (comparer.AsObject as System.Collections.IComparer));
        }

        /// <summary>
        /// Reports the runtime type of the inner array, LinkedResource[], rather than of this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType() {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the inner array itself; AsArray below returns the same reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() {
            return _array.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() {
            // Wraps the inner array, unlike the implicit ClrObject conversion, which wraps this
            // wrapper.
            return _array.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() {
            return _array;
        }

        /// <summary>
        /// Allocates a new array of newSize, copies the first min(old, new) elements and stores the
        /// new array in the field, e.g. five elements resized to 3 keep indices 0 to 2, and resized
        /// to 7 gain two null slots. Array references obtained earlier through Unwrap, AsArray or
        /// the implicit conversion still point at the old array; a negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize) {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType() is object.GetType, which reports this wrapper's own runtime type rather
        /// than the array's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            // Array.AsReadOnly returns a read-only view over the current array, so later SetValue
            // calls show through it.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        [System.Runtime.InteropServices.DispId(71)]
        public Boolean Exists(GenericPredicate match) {
            // The lambda unwraps match and casts it to Predicate<LinkedResource> for each element,
            // so a match holding another kind of object throws InvalidCastException at the first
            // element; on an empty array it is never touched and the result is false.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public LinkedResource Find(GenericPredicate match) {
            // Returns the first element for which match is true, or null when none is.
            return System.Array.Find(_array, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(73)]
        public LinkedResourceArray FindAll(GenericPredicate match) {
            // Array.FindAll builds a new array, which the implicit conversion then wraps; it does
            // not share storage with this wrapper, but its elements are the same objects, and it
            // is empty when nothing matches.
            return System.Array.FindAll(_array, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public Int32 FindIndex(GenericPredicate match) {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match) {
            // Scans from startIndex to the end.
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
            // Scans count elements from startIndex.
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public LinkedResource FindLast(GenericPredicate match) {
            // Scans backward from the end and returns null when nothing matches.
            return System.Array.FindLast(_array, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) {
            // Scans backward from startIndex down to index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
            // Scans count elements backward from startIndex, e.g. startIndex 5 with count 2 checks
            // 5 and then 4.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action) {
            // Runs the action in index order; an exception from the action stops the loop after
            // earlier elements have been handled.
            System.Array.ForEach(_array, a => ((System.Action<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(82)]
        public Boolean TrueForAll(GenericPredicate match) {
            // Returns true for an empty array, since no element fails the predicate.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Net.Mail.LinkedResource>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
