/*
 * Wraps a System.Diagnostics.Process[] in a COM-visible object. Each member has a fixed DispId and
 * forwards to System.Array or to the array's own members, converting elements between
 * System.Diagnostics.Process and the Process wrapper type on the way in and out. All state is the
 * one backing array field. The constructors taking arrays and the conversions at 30 and 37 keep
 * that reference rather than copying it, while Clone, FindAll and Resize produce new arrays.
 * Comparers, predicates and actions arrive as wrapper objects and are unwrapped to their
 * underlying .NET objects before being handed to System.Array.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
    public class ProcessArray : IClrObject
    {
        /// <summary>
        /// Only state of the wrapper; every member reads or writes through it. The Process[]
        /// conversion and Unwrap hand out this same reference, so element writes from either side
        /// are seen by both.
        /// </summary>
        private System.Diagnostics.Process[] _array;
        /// <summary>
        /// Keeps the given array rather than copying it. An array whose runtime element type is not
        /// Process, such as an object[], fails the cast with InvalidCastException.
        /// </summary>
        public ProcessArray(System.Array array) { _array = (System.Diagnostics.Process[])array; }
        public ProcessArray(System.Diagnostics.Process[] array) { _array = array; }
        /// <summary>
        /// Slots start as null, so Capacity 3 gives three null elements; a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public ProcessArray(int Capacity) { _array = new System.Diagnostics.Process[Capacity]; }
        /// <summary>
        /// Picks one of three sources from what the ClrObject holds. Another ProcessArray shares
        /// that wrapper's backing array. An array is cast to Process[] and throws
        /// InvalidCastException for other element types. Any other value becomes a one-element
        /// array, and it must cast to System.Diagnostics.Process. The conversion at 44 returns null
        /// before ever calling this with null.
        /// </summary>
        public ProcessArray(ClrObject array)
        {
            if (array.Unwrap() is ProcessArray)
                _array = ((ProcessArray)array.Unwrap())._array;
            else if(array.IsArray)
                _array = (System.Diagnostics.Process[])array.UnWrapArray();
            else
                _array = new System.Diagnostics.Process[] { (System.Diagnostics.Process)array.Unwrap() };
        }
        ~ProcessArray() { _array = null; }

        /// <summary>
        /// All four implicit conversions map null to null so absent values pass through;
        /// ProcessHelper relies on this one to return its arrays.
        /// </summary>
        public static implicit operator ProcessArray(System.Diagnostics.Process[] array)
        {
            if (array == null)
                return null;
            else
                return new ProcessArray(array);
        }
        /// <summary>
        /// Returns the backing array itself, not a copy.
        /// </summary>
        public static implicit operator System.Diagnostics.Process[](ProcessArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }
        public static implicit operator ProcessArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new ProcessArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, not its backing array, in a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ProcessArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }

        /// <summary>
        /// Each property reads the backing Process[], which is one-dimensional and zero-based:
        /// IsFixedSize is true, IsReadOnly false and Rank 1.
        /// </summary>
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
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Same lock object as SyncRoot, returned through AsClrObject for callers that need a
        /// ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

        /// <summary>
        /// Routes through the int overloads of GetValue and SetValue so element conversion happens
        /// in one place; SetValue takes the value before the index.
        /// </summary>
        [DispId(8)]
        public Process this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted under the default comparer. A missing value gives the
        /// bitwise complement of its insertion point, e.g. ~2 = -3 when it belongs before index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Process value) { return System.Array.BinarySearch(_array, (System.Diagnostics.Process)value); }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default comparer;
        /// otherwise its AsObject is handed over.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Process value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (System.Diagnostics.Process)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Searches only index through index+length-1; an out-of-range index or length throws.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, Process value) { return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.Process)value); }

        [DispId(12)]
        public int BinarySearch(int index, int length, Process value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (System.Diagnostics.Process)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sets the given range of slots to null without changing Length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear((System.Array)_array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ProcessArray Clone() { return new ProcessArray((System.Diagnostics.Process[])_array?.Clone()); }

        /// <summary>
        /// Unlike Copy, this either copies the whole range or leaves the destination unchanged if
        /// copying fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// The Copy overloads always read from this array into the caller's destination. The
        /// length-only forms start at index 0 in both, so length 2 copies slots 0 and 1 into
        /// destination slots 0 and 1.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length); }

        [DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length); }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies the whole array into the destination starting at index, so the destination needs
        /// at least index + Length slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }

        [DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// The As methods pass the backing array, or its enumerator here, to Wrap&lt;T&gt; for the
        /// requested interface wrapper.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); }

        [DispId(23)]
        public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }

        [DispId(24)]
        public IList AsIList() { return _array.Wrap<IList>(); }

        [DispId(25)]
        public ICollection AsICollection() { return _array.Wrap<ICollection>(); }

        /// <summary>
        /// For this one-dimensional array only dimension 0 is valid; others throw
        /// IndexOutOfRangeException. GetUpperBound(0) is Length - 1, so -1 when empty.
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
        /// Reads the raw element and converts it to the Process wrapper through two casts; the
        /// index must lie in 0..Length-1.
        /// </summary>
        [DispId(30)]
        public Process GetValue(int index) { return (Process)(System.Diagnostics.Process)_array.GetValue(index); }

        [DispId(31)]
        public Process GetValue(long index) { return (Process)(System.Diagnostics.Process)_array.GetValue(index); }

        /// <summary>
        /// The multi-index overloads need exactly Rank indices, one per dimension.
        /// </summary>
        [DispId(32)]
        public Process GetValue(Int32Array indices) { return (Process)(System.Diagnostics.Process)_array.GetValue((int[])indices); }

        [DispId(33)]
        public Process GetValue(Int64Array indices) { return (Process)(System.Diagnostics.Process)_array.GetValue((long[])indices); }

        [DispId(34)]
        public Process GetValue(int index1, int index2) { return (Process)(System.Diagnostics.Process)_array.GetValue(index1, index2); }

        [DispId(35)]
        public Process GetValue(long index1, long index2) { return (Process)(System.Diagnostics.Process)_array.GetValue(index1, index2); }

        [DispId(36)]
        public Process GetValue(int index1, int index2, int index3) { return (Process)(System.Diagnostics.Process)_array.GetValue(index1, index2, index3); }

        [DispId(37)]
        public Process GetValue(long index1, long index2, long index3) { return (Process)(System.Diagnostics.Process)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Returns -1 when not found. The wrapper is converted back to System.Diagnostics.Process
        /// first, so the search compares underlying objects.
        /// </summary>
        [DispId(38)]
        public int IndexOf(Process value) { return System.Array.IndexOf(_array, (System.Diagnostics.Process)value); }

        [DispId(39)]
        public int IndexOf(Process value, int startIndex) { return System.Array.IndexOf(_array, (System.Diagnostics.Process)value, startIndex); }

        [DispId(40)]
        public int IndexOf(Process value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Diagnostics.Process)value, startIndex, count); }

        [DispId(41)]
        public void Initialize() { _array.Initialize(); }

        /// <summary>
        /// LastIndexOf searches backward. With startIndex it runs from that slot toward 0; with
        /// count it covers count slots ending at startIndex.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(Process value) { return System.Array.LastIndexOf(_array, (System.Diagnostics.Process)value); }

        [DispId(43)]
        public int LastIndexOf(Process value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Diagnostics.Process)value, startIndex); }

        [DispId(44)]
        public int LastIndexOf(Process value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Diagnostics.Process)value, startIndex, count); }

        /// <summary>
        /// Reverses in place; Reverse(1, 3) on slots 0..4 swaps slots 1 and 3 and leaves 0, 2 and 4
        /// alone.
        /// </summary>
        [DispId(45)]
        public void Reverse() { System.Array.Reverse((System.Array)_array); }

        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse((System.Array)_array, index, length); }

        /// <summary>
        /// Converts the wrapper back to the raw Process before storing it; index rules match
        /// GetValue.
        /// </summary>
        [DispId(47)]
        public void SetValue(Process value, int index) { _array.SetValue((System.Diagnostics.Process)value, index); }

        [DispId(48)]
        public void SetValue(Process value, long index) { _array.SetValue((System.Diagnostics.Process)value, index); }

        [DispId(49)]
        public void SetValue(Process value, Int32Array indices) { _array.SetValue((System.Diagnostics.Process)value, (int[])indices); }

        [DispId(50)]
        public void SetValue(Process value, Int64Array indices) { _array.SetValue((System.Diagnostics.Process)value, (long[])indices); }

        [DispId(51)]
        public void SetValue(Process value, int index1, int index2) { _array.SetValue((System.Diagnostics.Process)value, index1, index2); }

        [DispId(52)]
        public void SetValue(Process value, long index1, long index2) { _array.SetValue((System.Diagnostics.Process)value, index1, index2); }

        [DispId(53)]
        public void SetValue(Process value, int index1, int index2, int index3) { _array.SetValue((System.Diagnostics.Process)value, index1, index2, index3); }

        [DispId(54)]
        public void SetValue(Process value, long index1, long index2, long index3) { _array.SetValue((System.Diagnostics.Process)value, index1, index2, index3); }

        /// <summary>
        /// Sorts in place with the default comparer, so elements must be comparable under it; the
        /// IComparer overloads supply the ordering instead.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }

        /// <summary>
        /// The keys/items overloads sort the two caller-supplied arrays together and never touch
        /// this wrapper's backing array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }

        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }

        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the backing array, Process[], cast
        /// to Type; GetWrappedType at 266 gives this class's own type instead.
        /// </summary>
        [DispId(63)]
        public new Type GetType() { return (Type)_array.GetType(); }

        /// <summary>
        /// Hands out the backing array itself.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return (object)_array; }

        [DispId(65)]
        public IntPtr AsPointer() { return _array.AsPointer(); }

        [DispId(66)]
        public ClrObject AsClrObject() { return _array.AsClrObject(); }

        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }

        /// <summary>
        /// Replaces the backing field with a new array of newSize. Existing elements are copied,
        /// new slots are null, and trailing ones are dropped when shrinking. Arrays obtained
        /// earlier through Unwrap or the Process[] conversion still point at the old array. A
        /// negative newSize throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }

        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Gives a read-only view over the current backing array; later element writes show through
        /// it, but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>(); }

        /// <summary>
        /// Every call to the anonymous delegate unwraps match and casts it to
        /// Predicate&lt;System.Diagnostics.Process&gt;. A match holding another delegate type
        /// throws InvalidCastException on the first element tested, and an empty array never
        /// invokes it. Exists on an empty array gives false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        /// <summary>
        /// Returns the first match, or null when none matches, before conversion to the wrapper.
        /// </summary>
        [DispId(72)]
        public Process Find(GenericPredicate match) { return (Process)System.Array.Find(_array, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        /// <summary>
        /// Matches go into a new array, wrapped by the conversion at 30, so the result shares no
        /// storage with this one.
        /// </summary>
        [DispId(73)]
        public ProcessArray FindAll(GenericPredicate match) { return (ProcessArray)System.Array.FindAll(_array, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        /// <summary>
        /// The FindIndex and FindLastIndex overloads return -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        [DispId(77)]
        public Process FindLast(GenericPredicate match) { return (Process)System.Array.FindLast(_array, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        /// <summary>
        /// Searches backward from startIndex toward 0. With count it covers the count slots ending
        /// at startIndex, e.g. startIndex 5 and count 3 covers slots 5, 4 and 3.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }

        /// <summary>
        /// For each element in index order, action is unwrapped and cast to
        /// Action&lt;System.Diagnostics.Process&gt;.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, (delegate(System.Diagnostics.Process a) { ((Action<System.Diagnostics.Process>)action.UnwrapObject())(a); })); }

        /// <summary>
        /// True when every element matches, and also true for an empty array.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (delegate(System.Diagnostics.Process a) { return ((Predicate<System.Diagnostics.Process>)match.UnwrapObject())(a); })); }
    }
}
