/*
 * Wraps one System.ServiceModel.Configuration.CustomBindingElement[] behind IClrObject and exposes
 * the System.Array API member by member, with a fixed DispId on each. Most members forward to a
 * static System.Array method or an instance member over the single _array field. On the way in
 * they cast the VallaRel element type to the framework element type, and on the way out they cast
 * back. The implicit operators let the wrapper, the raw array and ClrObject stand in for one
 * another. Converting between the raw array and the wrapper in either direction passes the same
 * array instance along rather than a copy.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration {
    public class CustomBindingElementArray : IClrObject {
        // Fields
        private System.ServiceModel.Configuration.CustomBindingElement[] _array;

        /// <summary>
        /// Casts any System.Array straight to the element array type. An array that is not a
        /// CustomBindingElement[] at run time throws InvalidCastException here, and null is stored
        /// as is.
        /// </summary>
        public CustomBindingElementArray(System.Array array) {
            this._array = (System.ServiceModel.Configuration.CustomBindingElement[])array;
        }

        /// <summary>
        /// Keeps the caller's array itself, not a copy, so later element changes made through
        /// either reference are shared.
        /// </summary>
        public CustomBindingElementArray(System.ServiceModel.Configuration.CustomBindingElement[] array) {
            this._array = array;
        }

        /// <summary>
        /// Starts with Capacity null slots. A Capacity of 0 gives an empty array, and a negative
        /// Capacity throws OverflowException.
        /// </summary>
        public CustomBindingElementArray(int Capacity) {
            this._array = new System.ServiceModel.Configuration.CustomBindingElement[Capacity];
        }

        /// <summary>
        /// Picks one of three shapes from what the ClrObject holds. Another wrapper shares that
        /// wrapper's array without copying. An array goes through ClrUtils.UnWrapArray and is cast
        /// to the element array type. Anything else is treated as a single element and put into a
        /// new one-element array. For example, a ClrObject holding one CustomBindingElement becomes
        /// an array of Length 1, while a held object of an unrelated type throws
        /// InvalidCastException in that last branch.
        /// </summary>
        public CustomBindingElementArray(ClrObject array) {
            object obj = array.Unwrap();
            if (obj is CustomBindingElementArray) {
                this._array = (obj as CustomBindingElementArray)._array;
            } else if (array.IsArray == true) {
                this._array = (System.ServiceModel.Configuration.CustomBindingElement[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            } else {
                this._array = new System.ServiceModel.Configuration.CustomBindingElement[] { (System.ServiceModel.Configuration.CustomBindingElement)obj };
            }
        }

        ~CustomBindingElementArray() {
            this._array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array. This operator and its
        /// reverse both pass the same array instance through unchanged.
        /// </summary>
        public static implicit operator CustomBindingElementArray(System.ServiceModel.Configuration.CustomBindingElement[] array) {
            if (array == null) {
                return null;
            }
            return new CustomBindingElementArray(array);
        }

        public static implicit operator System.ServiceModel.Configuration.CustomBindingElement[](CustomBindingElementArray array) {
            if (array == null) {
                return null;
            }
            return array._array;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper without reaching the constructor, whose first
        /// step reads array.Unwrap().
        /// </summary>
        public static implicit operator CustomBindingElementArray(ClrObject array) {
            if (array == null) {
                return null;
            }
            return new CustomBindingElementArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself in a new ClrObject. AsClrObject, by contrast, hands the
        /// inner array to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(CustomBindingElementArray array) {
            if (array == null) {
                return null;
            }
            return new ClrObject(array);
        }

        [DispId(0)]
        public bool IsFixedSize {
            get {
                return this._array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly {
            get {
                return this._array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized {
            get {
                return this._array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length {
            get {
                return this._array.Length;
            }
        }

        [DispId(4)]
        public long LongLength {
            get {
                return this._array.Length;
            }
        }

        /// <summary>
        /// The field is declared as a one-dimensional array, so this is 1.
        /// </summary>
        [DispId(5)]
        public int Rank {
            get {
                return this._array.Rank;
            }
        }

        /// <summary>
        /// For a framework array SyncRoot is the array itself, so locking on it locks the same
        /// object that Unwrap and the implicit conversion hand out.
        /// </summary>
        [DispId(6)]
        public object SyncRoot {
            get {
                return this._array.SyncRoot;
            }
        }

        /// <summary>
        /// The same object as SyncRoot, returned through ClrUtils.AsClrObject for callers that work
        /// with ClrObject values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue, so an Index outside 0 to Length-1 throws
        /// IndexOutOfRangeException from System.Array rather than from a check here.
        /// </summary>
        [DispId(8)]
        public CustomBindingElement this[int Index] {
            get {
                return GetValue(Index);
            }
            set {
                SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted by the default ordering, and elements that do not
        /// implement IComparable make the default comparer throw InvalidOperationException. A miss
        /// returns the bitwise complement of the insertion point: searching for b in sorted [a, c]
        /// returns ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CustomBindingElement value) {
            return System.Array.BinarySearch(this._array, (System.ServiceModel.Configuration.CustomBindingElement)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparer. Otherwise the object from comparer.AsObject does the comparing.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(CustomBindingElement value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.ServiceModel.Configuration.CustomBindingElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the length elements starting at index. A miss still returns the complement
        /// of a position in the whole array, such as ~3 (-4) when the value belongs just before
        /// index 3.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, CustomBindingElement value) {
            return System.Array.BinarySearch(this._array, index, length, (System.ServiceModel.Configuration.CustomBindingElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, CustomBindingElement value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.ServiceModel.Configuration.CustomBindingElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length slots starting at index to null without shrinking the array, so Length stays
        /// the same. A range running past the end throws IndexOutOfRangeException.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) {
            System.Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public CustomBindingElementArray Clone() {
            // Because of the null-conditional call, a wrapper whose field is null yields a clone
            // that also wraps null instead of throwing.
            return new CustomBindingElementArray((System.ServiceModel.Configuration.CustomBindingElement[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // Unlike the Copy overloads, System.Array.ConstrainedCopy either copies all length
            // elements or, on failure, leaves the destination unchanged.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            // Copies the first length elements of the wrapped array into the start of
            // destinationArray, reading and writing from index 0.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length) {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // sourceIndex is a position in the wrapped array and destinationIndex a position in
            // the destination. For example, Copy(2, dest, 0, 3) puts elements 2, 3 and 4 into
            // dest[0], dest[1] and dest[2].
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index) {
            // index is where the first element lands in the destination, which needs room for all
            // Length elements from that point.
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index) {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            // GetEnumerator reads the live array, so element writes made during enumeration show
            // up in the items returned after them.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator() as System.Collections.IEnumerator);
        }

        [DispId(23)]
        public ICloneable AsICloneable() {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }

        [DispId(26)]
        public int GetLength(int dimension) {
            // Only dimension 0 is valid for this one-dimensional array, and any other value throws
            // IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension) {
            return this._array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension) {
            return this._array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension) {
            // For dimension 0 this is Length - 1, so an empty array gives -1.
            return this._array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public CustomBindingElement GetValue(int index) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue(index);
        }

        [DispId(31)]
        public CustomBindingElement GetValue(long index) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue(index);
        }

        [DispId(32)]
        public CustomBindingElement GetValue(Int32Array indices) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public CustomBindingElement GetValue(Int64Array indices) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public CustomBindingElement GetValue(int index1, int index2) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public CustomBindingElement GetValue(long index1, long index2) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public CustomBindingElement GetValue(int index1, int index2, int index3) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public CustomBindingElement GetValue(long index1, long index2, long index3) {
            return (CustomBindingElement)(System.ServiceModel.Configuration.CustomBindingElement)this._array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(CustomBindingElement value) {
            // Matches by Equals and returns the first matching index, or -1 when the value is
            // absent.
            return System.Array.IndexOf(this._array, (System.ServiceModel.Configuration.CustomBindingElement)value);
        }

        [DispId(39)]
        public int IndexOf(CustomBindingElement value, int startIndex) {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // returns -1.
            return System.Array.IndexOf(this._array, (System.ServiceModel.Configuration.CustomBindingElement)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(CustomBindingElement value, int startIndex, int count) {
            return System.Array.IndexOf(this._array, (System.ServiceModel.Configuration.CustomBindingElement)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize() {
            this._array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(CustomBindingElement value) {
            return System.Array.LastIndexOf(this._array, (System.ServiceModel.Configuration.CustomBindingElement)value);
        }

        [DispId(43)]
        public int LastIndexOf(CustomBindingElement value, int startIndex) {
            // Searches backwards from startIndex toward index 0, so LastIndexOf(v, 5) checks
            // positions 5, 4 and so on down to 0.
            return System.Array.LastIndexOf(this._array, (System.ServiceModel.Configuration.CustomBindingElement)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(CustomBindingElement value, int startIndex, int count) {
            // count is taken backwards from startIndex: LastIndexOf(v, 5, 3) checks only positions
            // 5, 4 and 3.
            return System.Array.LastIndexOf(this._array, (System.ServiceModel.Configuration.CustomBindingElement)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse() {
            System.Array.Reverse(this._array);
        }

        [DispId(46)]
        public void Reverse(int index, int length) {
            // Reverses only the slice, in place: [a, b, c, d] with Reverse(1, 2) becomes [a, c, b,
            // d].
            System.Array.Reverse(this._array, index, length);
        }

        [DispId(47)]
        public void SetValue(CustomBindingElement value, int index) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, index);
        }

        [DispId(48)]
        public void SetValue(CustomBindingElement value, long index) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, index);
        }

        [DispId(49)]
        public void SetValue(CustomBindingElement value, Int32Array indices) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(CustomBindingElement value, Int64Array indices) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(CustomBindingElement value, int index1, int index2) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(CustomBindingElement value, long index1, long index2) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(CustomBindingElement value, int index1, int index2, int index3) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(CustomBindingElement value, long index1, long index2, long index3) {
            this._array.SetValue((System.ServiceModel.Configuration.CustomBindingElement)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort() {
            // Sorts in place with the default comparer, so elements must implement IComparable or
            // the call throws InvalidOperationException. The sort is not stable, so equal elements
            // may change their relative order.
            System.Array.Sort(this._array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items) {
            // Works only on the keys and items arrays passed in, reordering items to follow the
            // sorted keys. The wrapped array is touched only if it is passed as one of them.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            // A null comparer becomes the default comparer, as in the BinarySearch overloads.
            System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length) {
            // Sorts length elements starting at index and leaves every other slot where it was.
            System.Array.Sort(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType() {
            // Hides object.GetType with new, so through this wrapper it reports the wrapped
            // array's type. GetWrappedType reports the wrapper's own type instead.
            return (Type)this._array.GetType();
        }

        [DispId(64)]
        public object Unwrap() {
            // Returns the current field, so a value obtained before a later Resize is no longer
            // the wrapped array afterwards.
            return this._array;
        }

        [DispId(65)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }

        [DispId(66)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }

        [DispId(67)]
        public Array AsArray() {
            return (Array)(System.Array)this._array;
        }

        [DispId(68)]
        public void Resize(int newSize) {
            // Array.Resize allocates a new array, copies the smaller of the old and new lengths,
            // and stores the new array in the field. For example, resizing from 3 to 5 leaves
            // slots 3 and 4 null, and from 3 to 2 drops the last element. Arrays handed out
            // earlier keep pointing at the old storage, and a negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref this._array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType() {
            // base.GetType() is object.GetType, which returns the runtime type of this wrapper,
            // not of the array.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // System.Array.AsReadOnly builds a read-only view over the current array. The view
            // reflects later element writes but not a Resize, which moves the field to a different
            // array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            // Each predicate member here wraps match in a new lambda that, on every call, unwraps
            // match through ClrUtils.UnwrapObject and casts it to a Predicate of the framework
            // element type. If match does not unwrap to that delegate type, InvalidCastException
            // comes at the first element tested. On an empty array the predicate never runs, and
            // Exists returns false.
            return System.Array.Exists(this._array, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(72)]
        public CustomBindingElement Find(GenericPredicate match) {
            // Returns the first match, or null when nothing matches, so a null result does not
            // tell a miss apart from a matching null slot.
            return (CustomBindingElement)System.Array.Find(this._array, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(73)]
        public CustomBindingElementArray FindAll(GenericPredicate match) {
            // System.Array.FindAll returns a new array, empty when nothing matches. The cast wraps
            // it through the implicit operator, so the result does not share storage with this
            // array.
            return (CustomBindingElementArray)System.Array.FindAll(this._array, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(this._array, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindIndex(this._array, startIndex, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            // Tests positions startIndex through startIndex + count - 1: FindIndex(2, 3, m) tests
            // positions 2, 3 and 4.
            return System.Array.FindIndex(this._array, startIndex, count, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(77)]
        public CustomBindingElement FindLast(GenericPredicate match) {
            return (CustomBindingElement)System.Array.FindLast(this._array, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(this._array, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // Searches backwards from startIndex down to index 0 and returns -1 on a miss.
            return System.Array.FindLastIndex(this._array, startIndex, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindLastIndex(this._array, startIndex, count, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }

        [DispId(81)]
        public void ForEach(GenericAction action) {
            // action is unwrapped the same way as match, cast to an Action of the framework
            // element type, and invoked once per element in index order.
            System.Array.ForEach(this._array, new System.Action<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Action<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a)));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // Returns true for an empty array, since no element is tested.
            return System.Array.TrueForAll(this._array, new System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>((System.ServiceModel.Configuration.CustomBindingElement a) => ((System.Predicate<System.ServiceModel.Configuration.CustomBindingElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
    }
}
