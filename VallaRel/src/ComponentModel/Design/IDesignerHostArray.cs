/*
 * Wraps a one-dimensional IDesignerHost array so COM dispatch and IClrObject callers can index,
 * search, copy, sort and resize it. Elements go in as library IDesignerHost wrappers and are
 * stored unwrapped, and reads wrap each stored element again on the way out. Every member works on
 * the single _array field, so wrappers sharing one array see each other's writes until Resize
 * swaps in a new array. Converting the wrapper to ClrObject wraps the wrapper itself, and the
 * ClrObject constructor recognises that case and reuses the array, so a round trip keeps the same
 * storage.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design {
    public class IDesignerHostArray : IClrObject {
        /// <summary>
        /// The framework array all members act on; it may be shared with other wrappers built from
        /// it, and Resize replaces it with a new, copied array.
        /// </summary>
        private System.ComponentModel.Design.IDesignerHost[] _array;
        /// <summary>
        /// The cast throws InvalidCastException when the array is not an IDesignerHost[]; no copy
        /// is made, so the wrapper shares the caller's array.
        /// </summary>
        public IDesignerHostArray(System.Array array) {
            _array = (System.ComponentModel.Design.IDesignerHost[])array;
        }
        public IDesignerHostArray(System.ComponentModel.Design.IDesignerHost[] array) {
            _array = array;
        }
        /// <summary>
        /// All slots start as null; a negative Capacity throws OverflowException.
        /// </summary>
        public IDesignerHostArray(int Capacity) {
            _array = new System.ComponentModel.Design.IDesignerHost[Capacity];
        }
        /// <summary>
        /// Three cases in order: a ClrObject holding another IDesignerHostArray shares that
        /// wrapper's array; one holding an array goes through ClrUtils.UnWrapArray and the result
        /// is cast; anything else is treated as a single host and placed in a new one-element
        /// array. For example, a ClrObject holding one host yields Length 1 with that host at index
        /// 0.
        /// </summary>
        public IDesignerHostArray(ClrObject array) {
            if (array.Unwrap() is IDesignerHostArray) {
                _array = ((IDesignerHostArray)array.Unwrap())._array;
                return;
            }
            if (array.IsArray) {
                _array = (System.ComponentModel.Design.IDesignerHost[])ClrUtils.UnWrapArray(array);
                return;
            }
            _array = new System.ComponentModel.Design.IDesignerHost[] { (System.ComponentModel.Design.IDesignerHost)array.Unwrap() };
        }
        ~IDesignerHostArray() => _array = null;
        /// <summary>
        /// Wraps the given array without copying; null stays null.
        /// </summary>
        public static implicit operator IDesignerHostArray(System.ComponentModel.Design.IDesignerHost[] array) {
            if (array == null) {return null;}
            else {
                return new IDesignerHostArray(array);
            }
        }
        public static implicit operator System.ComponentModel.Design.IDesignerHost[](IDesignerHostArray array) {
            if (array == null) {return null;}
            else { return array._array; }
        }
        /// <summary>
        /// Null maps to null; any other ClrObject goes through the three-case constructor.
        /// </summary>
        public static implicit operator IDesignerHostArray(ClrObject array) {
            if (array == (ClrObject)null) {return null;}
            else { return new IDesignerHostArray(array); }
        }
        /// <summary>
        /// Wraps the wrapper itself rather than _array, unlike AsClrObject; the first branch of the
        /// ClrObject constructor relies on this to reuse the same array when converting back.
        /// </summary>
        public static implicit operator ClrObject(IDesignerHostArray array) {
            if (array == null) {return null;}
            else { return new ClrObject((object)array); }
        }
        #region implemented 
        #region PROP
        #region -
        /// <summary>
        /// Arrays report IsFixedSize true, IsReadOnly false and IsSynchronized false; SyncRoot is
        /// the array object itself.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get => _array.IsFixedSize; }
        [DispId(1)]
        public bool IsReadOnly { get => _array.IsReadOnly; }
        [DispId(2)]
        public bool IsSynchronized { get => _array.IsSynchronized; }
        [DispId(3)]
        public int Length { get => _array.Length; }
        [DispId(4)]
        public long LongLength { get => _array.LongLength; }
        /// <summary>
        /// _array is a single-dimension array, so Rank is 1 and the dimension argument of
        /// GetLength, GetLowerBound and GetUpperBound must be 0.
        /// </summary>
        [DispId(5)]
        public int Rank { get => _array.Rank; }
        [DispId(6)]
        public object SyncRoot { get => _array.SyncRoot; }
        /// <summary>
        /// Same object as SyncRoot, returned as a ClrObject for callers that need that type.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get => _array.SyncRoot.AsClrObject(); }
        /// <summary>
        /// Reads go through GetValue(int), which wraps the stored element; writes go through
        /// SetValue, which stores the unwrapped host, or null for a null value. Out-of-range
        /// indices throw IndexOutOfRangeException from the underlying array.
        /// </summary>
        [DispId(8)]
        public IDesignerHost this[int Index] {
            get => GetValue(Index); set => SetValue(value, Index);
        }
        #endregion
        #endregion
        #region F:S
        /// <summary>
        /// The array must already be sorted by the same ordering; the result is the match's index,
        /// or a negative number whose bitwise complement is the insertion point, so -3 means the
        /// value belongs at index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(IDesignerHost value) {
            return System.Array.BinarySearch<object>(_array, value?.Unwrap());
        }
        [DispId(10)]
        public int BinarySearch(IDesignerHost value, IComparer comparer) {
            return System.Array.BinarySearch((System.Array)_array, value?.Unwrap(), comparer?.AsObject);
        }
        /// <summary>
        /// Searches only length elements starting at index; a range that runs past the array throws
        /// ArgumentException.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, IDesignerHost value) {
            return System.Array.BinarySearch<object>(_array, index, length, value?.Unwrap());
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, IDesignerHost value, IComparer comparer) {
            return System.Array.BinarySearch((System.Array)_array, index, length, value?.Unwrap(), comparer?.AsObject);
        }
        /// <summary>
        /// Sets length slots starting at index to null; for example Clear(1, 2) on five slots nulls
        /// slots 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// Array.Clone is shallow: the new wrapper gets a new array holding the same host
        /// references, so SetValue on one does not affect the other.
        /// </summary>
        [DispId(14)]
        public IDesignerHostArray Clone() => new IDesignerHostArray((System.ComponentModel.Design.IDesignerHost[])_array?.Clone());
        /// <summary>
        /// Unlike Copy, ConstrainedCopy either copies every element or leaves the destination
        /// unchanged when it throws.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements into the start of destinationArray; the long overloads
        /// below take 64-bit counts and indices but behave the same.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length) {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// index is the destination position where element 0 lands.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) => _array.CopyTo((System.Array)array, index);
        [DispId(21)]
        public void CopyTo(Array array, long index) => _array.CopyTo((System.Array)array, index);
        [DispId(22)]
        public IEnumerator AsIEnumerator() => _array.GetEnumerator().Wrap<IEnumerator>();
        [DispId(23)]
        public ICloneable AsICloneable() => _array.Wrap<ICloneable>();
        [DispId(24)]
        public IList AsIList() => _array.Wrap<IList>();
        [DispId(25)]
        public ICollection AsICollection() => _array.Wrap<ICollection>();
        [DispId(26)]
        public int GetLength(int dimension) => _array.GetLength(dimension);
        [DispId(27)]
        public long GetLongLength(int dimension) => _array.GetLongLength(dimension);
        [DispId(28)]
        public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);
        [DispId(29)]
        public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);
        /// <summary>
        /// The element is read as object and passed to Wrap; the other GetValue overloads follow
        /// the same read-then-wrap path with different index forms.
        /// </summary>
        [DispId(30)]
        public IDesignerHost GetValue(int index) => _array.GetValue(index).Wrap<IDesignerHost>();
        [DispId(31)]
        public IDesignerHost GetValue(long index) => _array.GetValue(index).Wrap<IDesignerHost>();
        [DispId(32)]
        public IDesignerHost GetValue(Int32Array indices) => _array.GetValue((int[])indices).Wrap<IDesignerHost>();
        [DispId(33)]
        public IDesignerHost GetValue(Int64Array indices) => _array.GetValue((long[])indices).Wrap<IDesignerHost>();
        [DispId(34)]
        public IDesignerHost GetValue(int index1, int index2) => _array.GetValue(index1, index2).Wrap<IDesignerHost>();
        [DispId(35)]
        public IDesignerHost GetValue(long index1, long index2) => _array.GetValue(index1, index2).Wrap<IDesignerHost>();
        [DispId(36)]
        public IDesignerHost GetValue(int index1, int index2, int index3) => _array.GetValue(index1, index2, index3).Wrap<IDesignerHost>();
        [DispId(37)]
        public IDesignerHost GetValue(long index1, long index2, long index3) => _array.GetValue(index1, index2, index3).Wrap<IDesignerHost>();
        /// <summary>
        /// Elements are compared by Equals against the unwrapped value, so the search looks for the
        /// stored host object; the result is -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(IDesignerHost value) {
            return System.Array.IndexOf<object>(_array, value?.Unwrap());
        }
        [DispId(39)]
        public int IndexOf(IDesignerHost value, int startIndex) {
            return System.Array.IndexOf<object>(_array, value?.Unwrap(), startIndex);
        }
        [DispId(40)]
        public int IndexOf(IDesignerHost value, int startIndex, int count) {
            return System.Array.IndexOf<object>(_array, value?.Unwrap(), startIndex, count);
        }
        [DispId(41)]
        public void Initialize() => _array.Initialize();
        [DispId(42)]
        public int LastIndexOf(IDesignerHost value) {
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap());
        }
        [DispId(43)]
        public int LastIndexOf(IDesignerHost value, int startIndex) {
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap(), startIndex);
        }
        /// <summary>
        /// The search runs backwards from startIndex over count elements; for example startIndex 5
        /// and count 3 examines indices 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(IDesignerHost value, int startIndex, int count) {
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap(), startIndex, count);
        }
        /// <summary>
        /// Reverses in place, so other wrappers sharing this array see the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse() {
            System.Array.Reverse((System.Array)_array);
        }
        /// <summary>
        /// Example: slots a, b, c, d with Reverse(1, 2) become a, c, b, d.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length) {
            System.Array.Reverse((System.Array)_array, index, length);
        }
        /// <summary>
        /// A null value stores null; otherwise the unwrapped host is stored, and Array.SetValue
        /// throws InvalidCastException if that object is not an IDesignerHost.
        /// </summary>
        [DispId(47)]
        public void SetValue(IDesignerHost value, int index) {
            _array.SetValue(value?.Unwrap(), index);
        }
        [DispId(48)]
        public void SetValue(IDesignerHost value, long index) {
            _array.SetValue(value?.Unwrap(), index);
        }
        [DispId(49)]
        public void SetValue(IDesignerHost value, Int32Array indices) {
            _array.SetValue(value?.Unwrap(), (int[])indices);
        }
        [DispId(50)]
        public void SetValue(IDesignerHost value, Int64Array indices) {
            _array.SetValue(value?.Unwrap(), (long[])indices);
        }
        [DispId(51)]
        public void SetValue(IDesignerHost value, int index1, int index2) {
            _array.SetValue(value?.Unwrap(), index1, index2);
        }
        [DispId(52)]
        public void SetValue(IDesignerHost value, long index1, long index2) {
            _array.SetValue(value?.Unwrap(), index1, index2);
        }
        [DispId(53)]
        public void SetValue(IDesignerHost value, int index1, int index2, int index3) {
            _array.SetValue(value?.Unwrap(), index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(IDesignerHost value, long index1, long index2, long index3) {
            _array.SetValue(value?.Unwrap(), index1, index2, index3);
        }
        /// <summary>
        /// Uses the default comparer, which needs the stored hosts to implement IComparable;
        /// otherwise Array.Sort throws InvalidOperationException.
        /// </summary>
        [DispId(55)]
        public void Sort() {
            System.Array.Sort<System.ComponentModel.Design.IDesignerHost>(_array);
        }
        /// <summary>
        /// Sorts only the two arrays passed in, ordering items by keys; _array is neither read nor
        /// changed.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        /// <summary>
        /// A null comparer falls back to each element's IComparable implementation.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer) {
            System.Array.Sort((System.Array)_array, comparer?.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer?.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length) {
            System.Array.Sort<System.ComponentModel.Design.IDesignerHost>(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) {
            System.Array.Sort((System.Array)_array, index, length, comparer?.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer?.AsObject);
        }
        [DispId(63)]
        public Type GetType() => (Type)_array.GetType();
        [DispId(64)]
        public object Unwrap() => _array;
        [DispId(65)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_array);
        [DispId(66)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);
        #endregion
        [DispId(67)]
        public Array AsArray() => (Array)(System.Array)_array;
        /// <summary>
        /// Array.Resize allocates a new array, copies the overlapping elements and assigns it to
        /// _array, so wrappers or read-only views still holding the old array stop seeing changes
        /// made here. Growing pads with null, so resizing three slots to five leaves slots 3 and 4
        /// null; a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) {
            System.Array.Resize<System.ComponentModel.Design.IDesignerHost>(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType() => (Type)base.GetType();
        /// <summary>
        /// The read-only collection is a view over the current array, so later SetValue calls show
        /// through it but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() => System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        /// <summary>
        /// match is unwrapped and cast to Predicate&lt;IDesignerHost&gt; inside the lambda, once
        /// per element examined; on an empty array it is never touched, so Exists returns false. A
        /// delegate of another type fails with InvalidCastException at the first element.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) => System.Array.Exists(_array, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        /// <summary>
        /// When nothing matches, Array.Find returns null, which is then handed to Wrap.
        /// </summary>
        [DispId(72)]
        public IDesignerHost Find(GenericPredicate match) => System.Array.Find(_array, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); }).Wrap<IDesignerHost>();
        /// <summary>
        /// The matches come back as a new IDesignerHost[] that the implicit conversion wraps, so
        /// the result does not share storage with this array.
        /// </summary>
        [DispId(73)]
        public IDesignerHostArray FindAll(GenericPredicate match) => System.Array.FindAll(_array, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        /// <summary>
        /// Returns -1 when no element matches; the overloads below limit the search to startIndex
        /// and count.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) => System.Array.FindIndex(_array, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, count, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        [DispId(77)]
        public IDesignerHost FindLast(GenericPredicate match) => System.Array.FindLast(_array, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); }).Wrap<IDesignerHost>();
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex(_array, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        /// <summary>
        /// Searches backwards from startIndex toward index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, count, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        /// <summary>
        /// The action receives the raw framework hosts, not library wrappers.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) => System.Array.ForEach(_array, (System.ComponentModel.Design.IDesignerHost a) => { ((Action<System.ComponentModel.Design.IDesignerHost>)action.UnwrapObject())(a); return; });
        /// <summary>
        /// Returns true for an empty array without calling match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll(_array, (System.ComponentModel.Design.IDesignerHost a) => { return ((Predicate<System.ComponentModel.Design.IDesignerHost>)match.UnwrapObject())(a); });
        #endregion
    }
}
