/*
 * Wraps a one-dimensional array of System.ServiceModel.Configuration.ExtensionElement so
 * late-bound COM callers can use System.Array operations on it. A single field holds the raw
 * array, and nearly every member forwards to a System.Array static or instance method on it.
 * Element arguments and results pass through the ExtensionElement wrapper's implicit operators, so
 * null stays null in both directions. Comparers, predicates and actions arrive as library wrappers
 * and are turned into their .NET objects at the point of use. Outside the constructors and the
 * finalizer, only Resize assigns the field.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using System.Runtime.InteropServices;

using VallaRel.ServiceModel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;

namespace VallaRel.ServiceModel.Configuration
{
    public class ExtensionElementArray : IClrObject
    {
        /// <summary>
        /// The raw array that every operation works on in place. It is shared with whoever supplied
        /// it or received it through the implicit conversion to ExtensionElement[], so writes on
        /// either side are visible to both until Resize swaps in a new array.
        /// </summary>
        private System.ServiceModel.Configuration.ExtensionElement[] _array;

        /// <summary>
        /// The explicit cast throws InvalidCastException unless the argument's runtime element type
        /// is ExtensionElement or, by array covariance, a type derived from it; the array is then
        /// shared, not copied.
        /// </summary>
        public ExtensionElementArray(System.Array array) { _array = (System.ServiceModel.Configuration.ExtensionElement[])array; }

        public ExtensionElementArray(System.ServiceModel.Configuration.ExtensionElement[] array) { _array = array; }

        /// <summary>
        /// Allocates a new array of Capacity slots, all null; a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public ExtensionElementArray(int Capacity) { _array = new System.ServiceModel.Configuration.ExtensionElement[Capacity]; }

        /// <summary>
        /// Handles three cases. A ClrObject holding another wrapper of this type shares that
        /// wrapper's raw array. One flagged IsArray is converted with ClrUtils.UnWrapArray and
        /// cast. Anything else is taken as a single element and placed in a new one-element array.
        /// The casts in the last two branches throw InvalidCastException when the content has
        /// another type. The implicit ClrObject conversion returns null for a null argument before
        /// reaching here, but a direct call with null throws NullReferenceException on
        /// array.Unwrap().
        /// </summary>
        public ExtensionElementArray(ClrObject array)
        {
            if (array.Unwrap() is ExtensionElementArray)
                _array = ((ExtensionElementArray)array.Unwrap())._array;
            else if (array.IsArray)
                _array = (System.ServiceModel.Configuration.ExtensionElement[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.ServiceModel.Configuration.ExtensionElement[] { (System.ServiceModel.Configuration.ExtensionElement)array.Unwrap() };
        }

        ~ExtensionElementArray() { _array = null; }

        // implicit conversion operations
        public static implicit operator ExtensionElementArray(System.ServiceModel.Configuration.ExtensionElement[] array) { return array == null ? null : new ExtensionElementArray(array); }
        /// <summary>
        /// Hands back the raw array without copying, so the caller and this wrapper then share it.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ExtensionElement[](ExtensionElementArray array) { return array == null ? null : array._array; }

        public static implicit operator ExtensionElementArray(ClrObject array) { return array == null ? null : new ExtensionElementArray(array); }
        /// <summary>
        /// Wraps this wrapper object itself in a new ClrObject, whereas AsClrObject passes the raw
        /// array to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ExtensionElementArray array) { return array == null ? null : new ClrObject((object)array); }

        #region Public properties

        /// <summary>
        /// The DispId values give late-bound COM callers fixed member numbers; renumbering or
        /// reusing one changes which member such a caller reaches.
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
        /// The field's type is a one-dimensional array, so Rank is 1 and the dimension argument of
        /// GetLength, GetLowerBound and GetUpperBound can only be 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get { return _array.Rank; } }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        #endregion Public properties

        #region Public Indexers

        /// <summary>
        /// Goes through GetValue and SetValue, so reads turn a null slot into a null wrapper and
        /// writes turn a null wrapper into a null slot. An index outside 0 to Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ExtensionElement this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        #endregion Public Indexers

        #region public methods

        /// <summary>
        /// Requires the array to be sorted by the same ordering. On a miss the result is the
        /// bitwise complement of the insertion point: a value belonging between indexes 1 and 2
        /// returns ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ExtensionElement value) { return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ExtensionElement)value); }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default comparer.
        /// Otherwise the wrapper's AsObject is cast to System.Collections.IComparer, which throws
        /// InvalidCastException if it has another type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ExtensionElement value, IComparer comparer) { return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ExtensionElement)value, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject); }

        /// <summary>
        /// Searches only the length elements starting at index, but the complement result on a miss
        /// is still an index into the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ExtensionElement value) { return System.Array.BinarySearch((System.ServiceModel.Configuration.ExtensionElement[])_array, index, length, (System.ServiceModel.Configuration.ExtensionElement)value); }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ExtensionElement value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ExtensionElement)value, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject); }

        /// <summary>
        /// Sets length slots starting at index to null without changing Length; for example,
        /// Clear(1, 2) on five elements empties slots 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ExtensionElementArray Clone() { return new ExtensionElementArray((System.ServiceModel.Configuration.ExtensionElement[])_array?.Clone()); }

        /// <summary>
        /// Unlike Copy, ConstrainedCopy either copies all length elements or leaves the destination
        /// unchanged if it fails. The destination is converted to System.Array before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies the first length elements, starting at index 0, into the start of
        /// destinationArray, which must hold at least length slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies every element into array starting at index, so the destination needs at least
        /// index plus Length slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// Passes the array's own enumerator to ClrUtils.Wrap; that enumerator walks the array in
        /// index order.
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
        /// Array.GetValue returns object, so the result is cast to the raw element and then
        /// implicitly converted to the wrapper, which yields null for a null slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public ExtensionElement GetValue(int index) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue(index); }
        [System.Runtime.InteropServices.DispId(31)]
        public ExtensionElement GetValue(long index) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue(index); }
        /// <summary>
        /// The Int32Array, Int64Array and multi-index overloads reach the general Array.GetValue
        /// forms, which need exactly Rank indices; the matching SetValue overloads below follow the
        /// same rule.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public ExtensionElement GetValue(Int32Array indices) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue((int[])indices); }
        [System.Runtime.InteropServices.DispId(33)]
        public ExtensionElement GetValue(Int64Array indices) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue((long[])indices); }
        [System.Runtime.InteropServices.DispId(34)]
        public ExtensionElement GetValue(int index1, int index2) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(35)]
        public ExtensionElement GetValue(long index1, long index2) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispId(36)]
        public ExtensionElement GetValue(int index1, int index2, int index3) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue(index1, index2, index3); }
        [System.Runtime.InteropServices.DispId(37)]
        public ExtensionElement GetValue(long index1, long index2, long index3) { return (System.ServiceModel.Configuration.ExtensionElement)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Compares elements with their Equals method and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ExtensionElement value) { return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ExtensionElement)value); }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ExtensionElement value, int startIndex) { return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ExtensionElement)value, startIndex); }

        /// <summary>
        /// Searches count elements forward from startIndex, so IndexOf(v, 2, 3) checks slots 2, 3
        /// and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ExtensionElement value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ExtensionElement)value, startIndex, count); }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize() { _array.Initialize(); }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ExtensionElement value) { return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ExtensionElement)value); }

        /// <summary>
        /// Searches backward from startIndex to 0, so the result is the last match at or before
        /// startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ExtensionElement value, int startIndex) { return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ExtensionElement)value, startIndex); }

        /// <summary>
        /// Searches count elements backward, ending at startIndex: LastIndexOf(v, 5, 3) checks
        /// slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ExtensionElement value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ExtensionElement)value, startIndex, count); }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }

        /// <summary>
        /// Reverses only the given range in place: on [a, b, c, d], Reverse(1, 2) gives [a, c, b,
        /// d].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }

        /// <summary>
        /// The wrapper argument is converted to the raw element by its implicit operator, so a null
        /// wrapper stores null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ExtensionElement value, int index) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, index); }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ExtensionElement value, long index) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, index); }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ExtensionElement value, Int32Array indices) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, (int[])indices); }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ExtensionElement value, Int64Array indices) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, (long[])indices); }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ExtensionElement value, int index1, int index2) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ExtensionElement value, long index1, long index2) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ExtensionElement value, int index1, int index2, int index3) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ExtensionElement value, long index1, long index2, long index3) { _array.SetValue((System.ServiceModel.Configuration.ExtensionElement)value, index1, index2, index3); }

        /// <summary>
        /// Sorts in place with the default comparer. The sort is not stable, so equal elements may
        /// change order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() { System.Array.Sort(_array); }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject); }

        /// <summary>
        /// Sorts only the length elements starting at index and leaves the rest of the array as it
        /// was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject); }

        #endregion public methods

        #region interface IClrObject

        /// <summary>
        /// Returns the runtime type of the raw array; GetWrappedType returns the type of this
        /// wrapper instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType() { return (Type)_array.GetType(); }

        /// <summary>
        /// Unwrap the .NET object from this Clr wrapper.
        /// notes: the return type is imprecise because of Clr interface type limitations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() { return _array; }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        /// <summary>
        /// The raw array is first viewed as System.Array, then converted into the Array type this
        /// member returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }

        /// <summary>
        /// Array.Resize builds a new array, copies the elements that fit and stores it in the
        /// field. Growing from 3 to 5 adds two null slots, and shrinking drops the tail. Arrays
        /// handed out earlier by Unwrap or the implicit conversion keep pointing at the old array
        /// and no longer see changes made here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }

        [System.Runtime.InteropServices.DispId(69)]
        public new Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Array.AsReadOnly builds a read-only collection over the raw array, so later writes to
        /// the array show through it. ClrUtils.Wrap then presents that collection as
        /// GenericReadOnlyCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }

        #endregion interface IClrObject

        #region class GenericPredicate implementation

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match) {
            // Each predicate member unwraps match inside the per-element delegate, so the unwrap
            // and the cast to Predicate of the raw element type run once for every element
            // visited. A match over the wrapper type or any other type throws InvalidCastException
            // at the first element, but an empty array never runs the delegate and so never checks
            // it. Exists returns false for an empty array.
            return System.Array.Exists(_array, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(72)]
        public ExtensionElement Find(GenericPredicate match) {
            // Array.Find returns null when no element matches or when the first matching element
            // is itself null; the result then becomes a null wrapper.
            return (System.ServiceModel.Configuration.ExtensionElement)System.Array.Find(_array, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(73)]
        public ExtensionElementArray FindAll(GenericPredicate match) {
            // Array.FindAll builds a new array of the matches, possibly empty, and the implicit
            // conversion wraps it, so the result does not share storage with this array.
            return (System.ServiceModel.Configuration.ExtensionElement[])System.Array.FindAll(_array, delegate (System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindIndex( _array, startIndex, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            // Checks count elements forward from startIndex: FindIndex(1, 3, m) tests slots 1, 2
            // and 3.
            return System.Array.FindIndex( _array, startIndex, count, delegate (System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(77)]
        public ExtensionElement FindLast(GenericPredicate match) {
            // Scans from the end and returns the last match, or null when there is none.
            return (System.ServiceModel.Configuration.ExtensionElement)System.Array.FindLast( _array, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // Searches backward from startIndex toward 0 and returns -1 if nothing matches.
            return System.Array.FindLastIndex(_array, startIndex, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            // FindLastIndex(5, 3, m) tests slots 5, 4 and 3, in that order.
            return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action) {
            // The action is unwrapped and cast to Action of the raw element type once per element,
            // so it receives raw elements in index order, nulls included.
            System.Array.ForEach(_array, delegate (System.ServiceModel.Configuration.ExtensionElement a) { ((Action<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(action)).Invoke(a); } );
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // Returns true for an empty array, since no element fails the predicate, and stops at
            // the first element that does fail.
            return System.Array.TrueForAll(_array, delegate(System.ServiceModel.Configuration.ExtensionElement a) { return ((Predicate<System.ServiceModel.Configuration.ExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a); } );
        }

        #endregion class GenericPredicate implementation
    }
}
