/*
 * Wraps an array of System.ServiceModel.Configuration.ComMethodElement so that late-bound callers
 * can reach its operations through the numbered dispatch members below. The single field `_array`
 * is the shared state. Nearly every member forwards straight to the array or to a static
 * System.Array method. Values of this library's ComMethodElement wrapper are converted to the
 * framework element type by casts on the way in and out. Predicates and actions arrive as wrapped
 * delegates and are unwrapped inside each lambda. Implicit operators convert between the wrapper,
 * the raw array and ClrObject, and the array-based ones hand over the same array instance rather
 * than a copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// The DispId values run in sequence from 0 and act as the dispatch identifiers that late-bound
    /// callers use, so renumbering or reordering them changes which member such a caller reaches.
    /// </summary>
    public class ComMethodElementArray: IClrObject
    {
        /// <summary>
        /// Every member reads through this reference. Resize replaces it with a new array when the
        /// size changes, so arrays obtained earlier from Unwrap, AsArray or the implicit conversion
        /// keep pointing at the old array.
        /// </summary>
        private System.ServiceModel.Configuration.ComMethodElement[] _array;

        public ComMethodElementArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the runtime array's element type is
            // ComMethodElement or a type derived from it. A null array is stored as null.
            this._array = (System.ServiceModel.Configuration.ComMethodElement[])array;
        }

        public ComMethodElementArray(System.ServiceModel.Configuration.ComMethodElement[] array)
        {
            // The caller's array is stored without copying, so writes made through this wrapper
            // and through the original array are visible to both.
            this._array = array;
        }

        public ComMethodElementArray(int Capacity)
        {
            // All Capacity slots start as null. A negative Capacity makes the array creation throw
            // OverflowException.
            _array = new System.ServiceModel.Configuration.ComMethodElement[Capacity];
        }

        public ComMethodElementArray(ClrObject array)
        {
            // If the ClrObject already holds a wrapper of this type, the new wrapper shares that
            // wrapper's array instead of copying it.
            if (array.Unwrap() is ComMethodElementArray)
            {
                this._array = (array.Unwrap() as ComMethodElementArray)._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array must have ComMethodElement elements, otherwise the cast
                // throws InvalidCastException.
                this._array = (System.ServiceModel.Configuration.ComMethodElement[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A non-array value becomes a one-element array, so a ClrObject holding a single
                // ComMethodElement gives Length 1. A value of any other type fails the cast.
                this._array = (System.ServiceModel.Configuration.ComMethodElement[])new[] { (System.ServiceModel.Configuration.ComMethodElement)array.Unwrap() };
            }
        }

        ~ComMethodElementArray()
        {
            _array = null;
        }

        /* Array casting constructs */
        public static implicit operator ComMethodElementArray(System.ServiceModel.Configuration.ComMethodElement[] array)
        {
            // Null maps to null, so this conversion never builds a wrapper around a null array.
            if (array == null) return null;
            return new ComMethodElementArray(array);
        }

        public static implicit operator System.ServiceModel.Configuration.ComMethodElement[](ComMethodElementArray array)
        {
            if (array == null) return null;
            // Returns the held array itself, so changes made through the result show up in this
            // wrapper.
            return array._array;
        }

        public static implicit operator ComMethodElementArray(ClrObject array)
        {
            if (array == null) { return null; }
            // Goes through the ClrObject constructor, so the same three-way choice applies: share
            // a wrapper's array, unwrap an array, or wrap a single element.
            return new ComMethodElementArray(array);
        }
        public static implicit operator ClrObject(ComMethodElementArray array)
        {
            if (array == null) { return null; }
            // Wraps this wrapper object, not `_array`. AsClrObject wraps the raw array instead.
            return new ClrObject(array);
        }


        // Array properties
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize {
            // For a .NET array these three properties are fixed: IsFixedSize is true, IsReadOnly
            // is false and IsSynchronized is false.
            get { return this._array.IsFixedSize; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly {
            get { return this._array.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized {
            get { return this._array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length {
            get { return this._array.Length; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength {
            // Reads Length and widens it to Int64, so the value never exceeds the Int32 range.
            get { return this._array.Length; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank {
            // The field is a single-dimensional array, so Rank is always 1.
            get { return this._array.Rank; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot {
            // For an array, SyncRoot is the array itself, and SyncRoot_ returns that same object
            // wrapped as a ClrObject.
            get { return this._array.SyncRoot; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ {
            get { return ClrUtils.AsClrObject(this._array.SyncRoot); }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ComMethodElement this[int Index] {
            // Both accessors go through GetValue and SetValue, so an index outside 0..Length-1
            // throws IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { this.SetValue(value, Index); }
        }


        // Array methods
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ComMethodElement value) {
            // The result is only meaningful if the array is already sorted with the same ordering.
            // A miss returns the bitwise complement of the insertion point: if the value falls
            // between indices 1 and 2, the result is ~2 = -3.
            return System.Array.BinarySearch(this._array, value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ComMethodElement value, VallaRel.Collections.IComparer comparer) {
            // A null comparer is passed through as null, which makes System.Array use its default
            // comparer.
            return System.Array.BinarySearch(this._array, (System.ServiceModel.Configuration.ComMethodElement)value, (comparer?.AsObject));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ComMethodElement value) {
            // Searches only the range [index, index+length): for example index 2 and length 3
            // cover elements 2, 3 and 4. The range must lie inside the array or the call throws.
            return System.Array.BinarySearch(this._array, index, length, value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ComMethodElement value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch(this._array, index, length, (System.ServiceModel.Configuration.ComMethodElement)value, (comparer?.AsObject));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length) {
            // Sets the elements in the range to null. Length stays the same.
            System.Array.Clear(this._array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ComMethodElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ComMethodElementArray((System.ServiceModel.Configuration.ComMethodElement[])_array?.Clone());
        }


        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // ConstrainedCopy is all-or-nothing: if the copy cannot complete, the destination is
            // left unchanged. It also refuses element conversions that would need a downcast.
            System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length) {
            // Copies the first `length` elements into the destination, starting at index 0 of both
            // arrays.
            System.Array.Copy(this._array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length) {
            System.Array.Copy(this._array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // The destination may be this same array, for example as returned by AsArray.
            // System.Array copies overlapping ranges as if through a temporary buffer.
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
           System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index) {
            // `index` is the starting position in the destination array. The destination must have
            // room for all Length elements from there.
            this._array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index) {
            this._array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator() {
            return this._array.GetEnumerator().Wrap<IEnumerator>();
        }


        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable() {
            // These views wrap the same underlying array. Size-changing IList calls such as Add or
            // Remove throw NotSupportedException on an array.
            return this._array.Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList() {
            return this._array.Wrap<IList>();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection() {
            return this._array.Wrap<ICollection>();
        }


        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension) {
            // With Rank 1 the only valid dimension is 0, and any other value throws
            // IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(int dimension) {
            return this._array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension) {
            // Always 0 for this array. GetUpperBound returns Length - 1, so an empty array gives
            // -1.
            return this._array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension) {
            return this._array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ComMethodElement GetValue(int index) {
            // The element is read as an object and cast to the framework type, then to this
            // library's ComMethodElement wrapper. The same double cast is used in each GetValue
            // overload.
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public ComMethodElement GetValue(Int64 index) {
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public ComMethodElement GetValue(Int32Array indices) {
            // The index array must contain exactly Rank entries, which means one entry here,
            // otherwise the call throws ArgumentException.
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public ComMethodElement GetValue(Int64Array indices) {
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue((long[])indices);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public ComMethodElement GetValue(int index1, int index2) {
            // Because the array has rank 1, the two- and three-index overloads of GetValue and
            // SetValue throw ArgumentException.
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public ComMethodElement GetValue(Int64 index1, Int64 index2) {
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public ComMethodElement GetValue(int index1, int index2, int index3) {
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public ComMethodElement GetValue(Int64 index1, Int64 index2, Int64 index3) {
            return (ComMethodElement)(System.ServiceModel.Configuration.ComMethodElement)this._array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ComMethodElement value) {
            // Matches by Equals and returns -1 when nothing matches. A startIndex equal to Length
            // is allowed and also gives -1.
            return System.Array.IndexOf(this._array, value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ComMethodElement value, int startIndex) {
            return System.Array.IndexOf(this._array, value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ComMethodElement value, int startIndex, int count) {
            return System.Array.IndexOf(this._array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize() {
            // Array.Initialize only runs parameterless constructors of value-type elements, so it
            // leaves these reference-type elements untouched.
            this._array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ComMethodElement value) {
            return System.Array.LastIndexOf(this._array, value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ComMethodElement value, int startIndex) {
            // Searches backward starting at startIndex. With a count, it covers the `count`
            // elements ending at startIndex: startIndex 5 and count 3 check 5, 4 and 3.
            return System.Array.LastIndexOf(this._array, value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ComMethodElement value, int startIndex, int count) {
            return System.Array.LastIndexOf(this._array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse() {
            System.Array.Reverse(this._array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length) {
            // Reverses the `length` elements starting at `index` in place. The rest of the array
            // keeps its order.
            System.Array.Reverse(this._array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ComMethodElement value, int index) {
            // Writes into the shared array, so every holder of the same array sees the new
            // element.
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ComMethodElement value, Int64 index) {
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ComMethodElement value, Int32Array indices) {
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ComMethodElement value, Int64Array indices) {
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, (long[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ComMethodElement value, int index1, int index2) {
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ComMethodElement value, Int64 index1, Int64 index2) {
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ComMethodElement value, int index1, int index2, int index3) {
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ComMethodElement value, Int64 index1, Int64 index2, Int64 index3) {
            this._array.SetValue((System.ServiceModel.Configuration.ComMethodElement)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() {
            // Array.Sort is not stable, so elements that compare equal may change their relative
            // order.
            System.Array.Sort(this._array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items) {
            // The keys/items overloads sort only the arrays passed in and do not touch `_array`.
            // Items are reordered to follow their keys.
            System.Array.Sort(keys, items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            // A null comparer falls back to the default comparer, exactly as in the BinarySearch
            // overloads.
            System.Array.Sort(this._array, (comparer?.AsObject));
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(keys, items, (comparer?.AsObject));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length) {
            System.Array.Sort(this._array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort(keys, items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(this._array, index, length, (comparer?.AsObject));
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(keys, items, index, length, (comparer?.AsObject));
        }


        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType() {
            // Hides object.GetType and reports the array type, ComMethodElement[]. GetWrappedType
            // reports the wrapper's own type.
            return this._array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() {
            // Unwrap and AsArray return the same instance, not a copy.
            return this._array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._array);
        }
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() {
            return this._array;
        }


        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize) {
            // Growing the array pads the new slots with null: Length 3 resized to 5 leaves indices
            // 3 and 4 null. Shrinking it drops the trailing elements, and a negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref this._array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public new Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // The read-only view wraps the current array, so later SetValue calls show through it.
            // A later Resize does not, because the view keeps the old array.
            return System.Array.AsReadOnly(this._array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match) {
            // Each lambda call unwraps `match` and casts it to Predicate of the framework element
            // type. A delegate of another type only fails once the first element is tested, so on
            // an empty array Exists just returns false.
            return System.Array.Exists(this._array,a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(72)]
        public ComMethodElement Find(GenericPredicate match) {
            // Returns the first match, or null when no element matches.
            return System.Array.Find(this._array,a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(73)]
        public ComMethodElementArray FindAll(GenericPredicate match) {
            // The result is a new array, converted implicitly into a new wrapper. When nothing
            // matches it is an empty array, not null.
            return System.Array.FindAll(this._array,a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // Returns -1 when no element matches. The startIndex overloads only search from
            // startIndex onward.
            return System.Array.FindIndex(this._array,a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindIndex(this._array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindIndex(this._array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(77)]
        public ComMethodElement FindLast(GenericPredicate match) {
            // Searches from the last element backward, so it returns the highest-index match, or
            // null if none.
            return System.Array.FindLast(this._array,a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(this._array,a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindLastIndex(this._array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindLastIndex(this._array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action) {
            // The action is unwrapped and cast again for each element, and elements are visited in
            // index order.
            System.Array.ForEach(this._array, a => ((Action<System.ServiceModel.Configuration.ComMethodElement>)action.UnwrapObject()).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // Returns true for an empty array because the predicate is never called.
            return System.Array.TrueForAll(this._array,a => ((Predicate<System.ServiceModel.Configuration.ComMethodElement>)match.UnwrapObject()).Invoke(a));
        }
    }

}
