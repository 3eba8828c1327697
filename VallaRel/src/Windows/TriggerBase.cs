/*
 * Exposes WPF System.Windows.TriggerBase objects, and arrays of them, through wrapper classes
 * whose members carry fixed DispIds. TriggerBase holds one WPF trigger and forwards each property
 * and method to it. Incoming arguments are unwrapped with ClrUtils, and results come back as raw
 * objects, wrappers or ClrObject. TriggerBaseArray holds a TriggerBase[] and forwards to
 * System.Array, converting between the TriggerBase wrapper and the WPF element on each read and
 * write. The implicit operators on both classes map null to null and let either form be passed
 * where the other is expected, which is how the array's element accessors produce TriggerBase
 * wrappers.
 */
using System;

namespace VallaRel.Windows {
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;
    using Common;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// The wrapped WPF trigger is the only state, and every member forwards to it. Two wrappers
    /// built from the same trigger therefore behave identically and compare equal through Equals,
    /// even though they are distinct objects.
    /// </summary>
    public class TriggerBase : IClrObject {
        /// <summary>
        /// Set only by the constructors, and no member reassigns it. Every member dereferences this
        /// field, so callers are expected to pass a non-null trigger.
        /// </summary>
        System.Windows.TriggerBase _TriggerBase;
        public TriggerBase(System.Windows.TriggerBase triggerBase) {
            _TriggerBase = triggerBase;
        }
        /// <summary>
        /// Extracts the WPF trigger from the DependencyObject wrapper with ClrUtils.UnWrap, then
        /// runs the primary constructor, so both constructors end with the same field set.
        /// </summary>
        public TriggerBase(DependencyObject dependencyobject)
            : this(ClrUtils.UnWrap<System.Windows.TriggerBase>(dependencyobject)) {
        }
        /// <summary>
        /// Creates a fresh wrapper on each conversion, so reference equality between two converted
        /// results means nothing. Null stays null instead of becoming a wrapper around null.
        /// </summary>
        public static implicit operator TriggerBase(System.Windows.TriggerBase triggerBase) { if (triggerBase != null) return new TriggerBase(triggerBase); else return null; }
        /// <summary>
        /// Returns the stored trigger itself, so changes made through the returned WPF object are
        /// seen through this wrapper too.
        /// </summary>
        public static implicit operator System.Windows.TriggerBase(TriggerBase triggerBase) { if (triggerBase != null) return triggerBase._TriggerBase; else return null; }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than a WPF
        /// TriggerBase; there is no other conversion path.
        /// </summary>
        public static implicit operator TriggerBase(ClrObject rObject) { if (rObject != null) return new TriggerBase((System.Windows.TriggerBase)ClrUtils.UnwrapObject(rObject)); else return null; }
        /// <summary>
        /// Packs the raw WPF trigger, not this wrapper, into the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(TriggerBase triggerBase) { if (triggerBase != null) return triggerBase._TriggerBase.AsClrObject(); else return null; }
        /// <summary>
        /// DispIds run from 0 to 31 in member order, and each id selects its member for dispatch
        /// calls. Inserting or reordering members changes which member a given id reaches.
        /// </summary>
        [DispId(0)]
        public TriggerActionCollection EnterActions { get { return _TriggerBase.EnterActions; } }
        [DispId(1)]
        public TriggerActionCollection ExitActions { get { return _TriggerBase.ExitActions; } }
        [DispId(2)]
        public DependencyObjectType DependencyObjectType { get { return _TriggerBase.DependencyObjectType; } }
        [DispId(3)]
        public bool IsSealed { get { return _TriggerBase.IsSealed; } }
        [DispId(4)]
        public Threading.Dispatcher Dispatcher { get { return _TriggerBase.Dispatcher; } }
        [DispId(5)]
        public override bool Equals(object obj) { return _TriggerBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(6)]
        public bool Equals(ClrObject obj) { return _TriggerBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(7)]
        public override int GetHashCode() { return _TriggerBase.GetHashCode(); }
        [DispId(8)]
        public object GetValue(DependencyProperty dp) { return _TriggerBase.GetValue((System.Windows.DependencyProperty)dp); }
        /// <summary>
        /// Same lookup as GetValue, but the result is packed with ClrUtils.AsClrObject for callers
        /// that need a ClrObject rather than a raw object.
        /// </summary>
        [DispId(9)]
        public ClrObject GetValue_(DependencyProperty dp) { return ClrUtils.AsClrObject(_TriggerBase.GetValue((System.Windows.DependencyProperty)dp)); }
        [DispId(10)]
        public void SetValue(DependencyProperty dp, object value) { _TriggerBase.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value)); }
        [DispId(11)]
        public void SetValue(DependencyProperty dp, ClrObject value) { _TriggerBase.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value)); }
        [DispId(12)]
        public void SetCurrentValue(DependencyProperty dp, object value) { _TriggerBase.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value)); }
        [DispId(13)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value) { _TriggerBase.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value)); }
        [DispId(14)]
        public void SetValue(DependencyPropertyKey key, object value) { _TriggerBase.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value)); }
        [DispId(15)]
        public void SetValue(DependencyPropertyKey key, ClrObject value) { _TriggerBase.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value)); }
        [DispId(16)]
        public void ClearValue(DependencyProperty dp) { _TriggerBase.ClearValue((System.Windows.DependencyProperty)dp); }
        [DispId(17)]
        public void ClearValue(DependencyPropertyKey key) { _TriggerBase.ClearValue((System.Windows.DependencyPropertyKey)key); }
        [DispId(18)]
        public void CoerceValue(DependencyProperty dp) { _TriggerBase.CoerceValue((System.Windows.DependencyProperty)dp); }
        [DispId(19)]
        public void InvalidateProperty(DependencyProperty dp) { _TriggerBase.InvalidateProperty((System.Windows.DependencyProperty)dp); }
        [DispId(20)]
        public object ReadLocalValue(DependencyProperty dp) { return _TriggerBase.ReadLocalValue((System.Windows.DependencyProperty)dp); }
        [DispId(21)]
        public ClrObject ReadLocalValue_(DependencyProperty dp) { return ClrUtils.AsClrObject(_TriggerBase.ReadLocalValue((System.Windows.DependencyProperty)dp)); }
        [DispId(22)]
        public LocalValueEnumerator GetLocalValueEnumerator() { return _TriggerBase.GetLocalValueEnumerator(); }
        [DispId(23)]
        public bool CheckAccess() { return _TriggerBase.CheckAccess(); }
        [DispId(24)]
        public void VerifyAccess() { _TriggerBase.VerifyAccess(); }
        [DispId(25)]
        public override string ToString() { return _TriggerBase.ToString(); }
        [DispId(26)]
        public DependencyObject AsDependencyObject() { return _TriggerBase.Wrap<DependencyObject>(); }
        [DispId(27)]
        public Type GetType() { return _TriggerBase.GetType(); }
        /// <summary>
        /// base.GetType() resolves to object.GetType, so this returns VallaRel.Windows.TriggerBase,
        /// the wrapper class. That is the reverse of what GetType above returns.
        /// </summary>
        [DispId(28)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the stored trigger itself, the same object the implicit conversion to
        /// System.Windows.TriggerBase yields.
        /// </summary>
        [DispId(29)]
        public object Unwrap() { return _TriggerBase; }
        [DispId(30)]
        public IntPtr AsPointer() { return _TriggerBase.AsPointer(); }
        [DispId(31)]
        public ClrObject AsClrObject() { return _TriggerBase.AsClrObject(); }
    }
    /// <summary>
    /// Element storage is always WPF triggers, never wrappers: reads wrap each element into a new
    /// TriggerBase, and writes unwrap it.
    /// </summary>
    public class TriggerBaseArray : IClrObject {
        /// <summary>
        /// Not readonly, because Resize replaces it with a new array. References obtained earlier
        /// through Unwrap, AsArray or the implicit conversion keep pointing at the old array
        /// afterwards.
        /// </summary>
        System.Windows.TriggerBase[] _array;
        /// <summary>
        /// The cast succeeds for a TriggerBase[] or, by array covariance, an array of a derived
        /// trigger type. An object[] holding triggers throws InvalidCastException.
        /// </summary>
        public TriggerBaseArray(System.Array array) { _array = (System.Windows.TriggerBase[])array; }
        /// <summary>
        /// Stores the caller's array without copying, so writes through this wrapper show in the
        /// caller's array and the reverse.
        /// </summary>
        public TriggerBaseArray(System.Windows.TriggerBase[] array) { _array = array; }
        /// <summary>
        /// Creates Capacity empty slots, each null. A negative Capacity throws OverflowException.
        /// </summary>
        public TriggerBaseArray(int Capacity) { _array = new System.Windows.TriggerBase[Capacity]; }
        /// <summary>
        /// Handles three cases in order. A ClrObject around an existing TriggerBaseArray shares
        /// that wrapper's backing array. An array value is converted through ClrUtils.UnWrapArray.
        /// Any other value becomes a one-element array, so a single trigger T gives Length 1 with T
        /// at index 0.
        /// </summary>
        public TriggerBaseArray(ClrObject array) {
            if (array.Unwrap() is TriggerBaseArray) {
                _array = (array.Unwrap() as TriggerBaseArray)._array;
            } else {
                if (array.IsArray) {
                    _array = (System.Windows.TriggerBase[])ClrUtils.UnWrapArray(array);
                } else {
                    _array = new System.Windows.TriggerBase[] { (System.Windows.TriggerBase)array.Unwrap() };
                }
            }
        }
        ~TriggerBaseArray() { _array = null; }
        public static implicit operator TriggerBaseArray(System.Windows.TriggerBase[] array) { if (array != null) return new TriggerBaseArray(array); else return null; }
        public static implicit operator System.Windows.TriggerBase[](TriggerBaseArray array) { if (array != null) return array._array; else return null; }
        /// <summary>
        /// The null check runs before the constructor, so a null ClrObject never reaches
        /// array.Unwrap().
        /// </summary>
        public static implicit operator TriggerBaseArray(ClrObject array) { if (array != null) return new TriggerBaseArray(array); else return null; }
        /// <summary>
        /// Packs this wrapper object into a new ClrObject, unlike AsClrObject below, which packs
        /// the raw array.
        /// </summary>
        public static implicit operator ClrObject(TriggerBaseArray array) { if (array != null) return new ClrObject(array); else return null; }
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Widens the int Length, so the result always equals Length.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        /// <summary>
        /// Goes through GetValue and SetValue, so a read returns a new wrapper (null for an empty
        /// slot) and a write stores the unwrapped WPF trigger. Note that SetValue takes the value
        /// before the index.
        /// </summary>
        [DispId(8)]
        public TriggerBase this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        /// <summary>
        /// The array must already be sorted by the same ordering. When the value is absent, the
        /// result is the bitwise complement of its insertion point: a value that belongs before
        /// index 2 returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(TriggerBase value) { return System.Array.BinarySearch(_array, (System.Windows.TriggerBase)value); }
        [DispId(10)]
        public int BinarySearch(TriggerBase value, IComparer comparer) { return System.Array.BinarySearch(_array, (System.Windows.TriggerBase)value, comparer == null ? null: comparer.AsObject); }
        [DispId(11)]
        public int BinarySearch(int index, int length, TriggerBase value) { return System.Array.BinarySearch(_array, index, length, (System.Windows.TriggerBase)value); }
        [DispId(12)]
        public int BinarySearch(int index, int length, TriggerBase value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (System.Windows.TriggerBase)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets length slots to null, starting at index. If index plus length exceeds Length, the
        /// call throws ArgumentException.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// Shallow clone: the new array holds the same trigger objects. The null-conditional yields
        /// a wrapper around null when _array is null.
        /// </summary>
        [DispId(14)]
        public TriggerBaseArray Clone() { return new TriggerBaseArray((System.Windows.TriggerBase[])_array?.Clone()); }
        /// <summary>
        /// ConstrainedCopy either completes the whole copy or undoes its changes to the
        /// destination.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies length elements from index 0 of the wrapped array into the destination, also
        /// starting at index 0.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        [DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Writes the whole array into the destination starting at index, so the destination needs
        /// Length slots from there. Length 3 at index 2 needs a destination length of at least 5.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
        [DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }
        /// <summary>
        /// Wraps the array's own enumerator, so enumeration yields raw WPF triggers, not
        /// TriggerBase wrappers.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
        [DispId(23)]
        public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
        [DispId(24)]
        public IList AsIList() { return _array.Wrap<IList>(); }
        [DispId(25)]
        public ICollection AsICollection() { return _array.Wrap<ICollection>(); }
        [DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [DispId(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        [DispId(30)]
        public TriggerBase GetValue(int index) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue(index); }
        [DispId(31)]
        public TriggerBase GetValue(long index) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue(index); }
        /// <summary>
        /// The number of indices must equal Rank, which is 1 for the TriggerBase[] held here.
        /// Indices {2} read the same slot as GetValue(2).
        /// </summary>
        [DispId(32)]
        public TriggerBase GetValue(Int32Array indices) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue((int[])indices); }
        [DispId(33)]
        public TriggerBase GetValue(Int64Array indices) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue((long[])indices); }
        [DispId(34)]
        public TriggerBase GetValue(int index1, int index2) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue(index1, index2); }
        [DispId(35)]
        public TriggerBase GetValue(long index1, long index2) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue(index1, index2); }
        [DispId(36)]
        public TriggerBase GetValue(int index1, int index2, int index3) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue(index1, index2, index3); }
        [DispId(37)]
        public TriggerBase GetValue(long index1, long index2, long index3) { return (TriggerBase)(System.Windows.TriggerBase)_array.GetValue(index1, index2, index3); }
        /// <summary>
        /// Matches by the WPF objects' Equals after unwrapping value, and returns -1 when the value
        /// is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(TriggerBase value) { return System.Array.IndexOf(_array, (System.Windows.TriggerBase)value); }
        [DispId(39)]
        public int IndexOf(TriggerBase value, int startIndex) { return System.Array.IndexOf(_array, (System.Windows.TriggerBase)value, startIndex); }
        [DispId(40)]
        public int IndexOf(TriggerBase value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Windows.TriggerBase)value, startIndex, count); }
        [DispId(41)]
        public void Initialize() { _array.Initialize(); }
        [DispId(42)]
        public int LastIndexOf(TriggerBase value) { return System.Array.LastIndexOf(_array, (System.Windows.TriggerBase)value); }
        [DispId(43)]
        public int LastIndexOf(TriggerBase value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Windows.TriggerBase)value, startIndex); }
        /// <summary>
        /// Searches backward from startIndex, so startIndex 4 with count 3 covers slots 4, 3 and 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(TriggerBase value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Windows.TriggerBase)value, startIndex, count); }
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// Takes the value first, then the index, as System.Array.SetValue does. The wrapper is
        /// unwrapped, so the array only ever holds WPF triggers.
        /// </summary>
        [DispId(47)]
        public void SetValue(TriggerBase value, int index) { _array.SetValue((System.Windows.TriggerBase)value, index); }
        [DispId(48)]
        public void SetValue(TriggerBase value, long index) { _array.SetValue((System.Windows.TriggerBase)value, index); }
        [DispId(49)]
        public void SetValue(TriggerBase value, Int32Array indices) { _array.SetValue((System.Windows.TriggerBase)value, (int[])indices); }
        [DispId(50)]
        public void SetValue(TriggerBase value, Int64Array indices) { _array.SetValue((System.Windows.TriggerBase)value, (long[])indices); }
        [DispId(51)]
        public void SetValue(TriggerBase value, int index1, int index2) { _array.SetValue((System.Windows.TriggerBase)value, index1, index2); }
        [DispId(52)]
        public void SetValue(TriggerBase value, long index1, long index2) { _array.SetValue((System.Windows.TriggerBase)value, index1, index2); }
        [DispId(53)]
        public void SetValue(TriggerBase value, int index1, int index2, int index3) { _array.SetValue((System.Windows.TriggerBase)value, index1, index2, index3); }
        [DispId(54)]
        public void SetValue(TriggerBase value, long index1, long index2, long index3) { _array.SetValue((System.Windows.TriggerBase)value, index1, index2, index3); }
        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }
        /// <summary>
        /// These keys/items overloads act only on the two arrays passed in and never touch the
        /// wrapped array. The items are reordered to follow the sorted keys.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Hides object.GetType like TriggerBase.GetType does, and returns the type of the held
        /// array.
        /// </summary>
        [DispId(63)]
        public Type GetType() { return _array.GetType(); }
        [DispId(64)]
        public object Unwrap() { return _array; }
        [DispId(65)]
        public IntPtr AsPointer() { return _array.AsPointer(); }
        [DispId(66)]
        public ClrObject AsClrObject() { return _array.AsClrObject(); }
        /// <summary>
        /// Returns the wrapped array itself, so the result goes stale after a Resize.
        /// </summary>
        [DispId(67)]
        public Array AsArray() { return (System.Array)_array; }
        /// <summary>
        /// Array.Resize allocates a new array, copies the smaller of the old and new lengths, and
        /// stores the result in _array by reference. Resizing Length 3 to 5 keeps slots 0 to 2 and
        /// adds two nulls; resizing it to 2 drops slot 2.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        [DispId(69)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// The read-only collection is a view over the current array. Later SetValue calls show
        /// through it, but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>(); }
        /// <summary>
        /// The lambda unwraps match on every element and casts it to
        /// Predicate&lt;System.Windows.TriggerBase&gt;, so a delegate of another type throws
        /// InvalidCastException at the first element. An empty array never calls the lambda, so
        /// Exists returns false without any cast.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); }) ); }
        /// <summary>
        /// Array.Find returns null when nothing matches, and the conversion keeps that as null.
        /// </summary>
        [DispId(72)]
        public TriggerBase Find(GenericPredicate match) { return (TriggerBase)System.Array.Find(_array, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        /// <summary>
        /// FindAll builds a new array, so changes to the result do not reach this one.
        /// </summary>
        [DispId(73)]
        public TriggerBaseArray FindAll(GenericPredicate match) { return (TriggerBaseArray)System.Array.FindAll(_array, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        /// <summary>
        /// Searches slots startIndex through startIndex plus count minus 1; startIndex 1 with count
        /// 3 checks slots 1, 2 and 3.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        [DispId(77)]
        public TriggerBase FindLast(GenericPredicate match) { return (TriggerBase)System.Array.FindLast(_array, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
        /// <summary>
        /// The action receives raw WPF triggers, not wrappers, and goes through the same
        /// per-element unwrap and cast as the predicate methods.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, (Action<System.Windows.TriggerBase>)((a) => { ((Action<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(action))(a); })); }
        /// <summary>
        /// On an empty array, TrueForAll returns true without calling match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (Predicate<System.Windows.TriggerBase>)((a) => { return ((Predicate<System.Windows.TriggerBase>)ClrUtils.UnwrapObject(match))(a); })); }
    }
}
