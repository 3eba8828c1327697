/*
 * Wraps a one-dimensional System.Diagnostics.EventLogPermissionEntry[] and forwards indexing,
 * searching, copying, sorting and predicate queries to the System.Array methods on it. Entry
 * values cross the boundary by casting between the wrapper entry type and the framework entry type
 * on each call. Comparers, predicates and actions arrive as VallaRel wrappers and are unwrapped
 * into framework objects or delegates before use. The array reference is shared with whoever
 * supplied it, so in-place operations such as SetValue, Sort, Reverse and Clear change storage
 * visible to other holders. Resize is the only method that replaces that storage with a new array.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ConstrainedExecution;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Diagnostics;
using VallaRel.Security;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;

namespace VallaRel.Diagnostics
{
    public class EventLogPermissionEntryArray : IClrObject
    {
        /// <summary>
        /// Holds the wrapped array. The adopting constructors and the implicit operator store the
        /// caller's array directly, so this is normally shared storage rather than a private copy.
        /// </summary>
        private System.Diagnostics.EventLogPermissionEntry[] _array;

        public EventLogPermissionEntryArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the runtime array can be treated as an
            // EventLogPermissionEntry array.
            _array = (System.Diagnostics.EventLogPermissionEntry[])array;
        }
        public EventLogPermissionEntryArray(System.Diagnostics.EventLogPermissionEntry[] array)
        {
            _array = array;
        }
        public EventLogPermissionEntryArray(int Capacity)
        {
            // Every slot starts as null; for example, Capacity 3 gives three null entries. A
            // negative Capacity throws OverflowException.
            _array = new System.Diagnostics.EventLogPermissionEntry[Capacity];
        }
        public EventLogPermissionEntryArray(ClrObject array)
        {
            // The cases are tried in order and the first match wins. An existing wrapper of this
            // type shares its array, any other array is unwrapped by ClrUtils, and a single object
            // becomes a one-element array. A null argument fails at the first Unwrap call, which
            // is why the implicit operator screens out null before calling this.
            if (array.Unwrap() is EventLogPermissionEntryArray) { _array = (array.Unwrap() as EventLogPermissionEntryArray)._array; }
            else if (array.IsArray) { _array = (System.Diagnostics.EventLogPermissionEntry[])ClrUtils.UnWrapArray((object)array); }
            else { _array = new[] { (System.Diagnostics.EventLogPermissionEntry)array.Unwrap() }; }
        }
        ~EventLogPermissionEntryArray()
        {
            _array = null;
        }

        public static implicit operator EventLogPermissionEntryArray(System.Diagnostics.EventLogPermissionEntry[] array)
        {
            return (array == null ? null : new EventLogPermissionEntryArray(array));
        }
        public static implicit operator System.Diagnostics.EventLogPermissionEntry[](EventLogPermissionEntryArray array)
        {
            return (array == null ? null : array._array);
        }
        public static implicit operator EventLogPermissionEntryArray(ClrObject array)
        {
            return (array == null ? null : new EventLogPermissionEntryArray(array));
        }
        public static implicit operator ClrObject(EventLogPermissionEntryArray array)
        {
            // Wraps this wrapper object, not the inner array, whereas AsClrObject wraps the inner
            // array. Converting back through the ClrObject constructor therefore takes its first
            // branch and shares the same array.
            return (array == null ? null : new ClrObject((object)array));
        }

		[DispId(0)]
        public bool IsFixedSize {
			get { return _array.IsFixedSize; }
        }
        
		[DispId(1)]
        public bool IsReadOnly {
			get { return _array.IsReadOnly; }
        }
        
		[DispId(2)]
        public bool IsSynchronized {
			get { return _array.IsSynchronized; }
        }
        
		[DispId(3)]
        public int Length {
			get { return _array.Length; }
        }
        
		[DispId(4)]
        public long LongLength {
			get { return _array.Length; }
        }
        
		[DispId(5)]
        public int Rank {
			get { return _array.Rank; }
        }
        
		[DispId(6)]
        public object SyncRoot {
			get { return _array.SyncRoot; }
        }
        
		[DispId(7)]
        public ClrObject SyncRoot_ {
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        
		[DispId(8)]
        public EventLogPermissionEntry this[ int Index] {
			// Routes through the int overloads of GetValue and SetValue. An index outside 0 to
			// Length-1 throws IndexOutOfRangeException from System.Array.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
        }

		[DispId(9)]
        public int BinarySearch(EventLogPermissionEntry value)
        {
            // The array must already be sorted in the same order. The result is the match index,
            // or the bitwise complement of the insertion point: -3 means the value belongs at
            // index 2.
            return System.Array.BinarySearch((System.Diagnostics.EventLogPermissionEntry[])_array, (System.Diagnostics.EventLogPermissionEntry)value
);
        }

		[DispId(10)]
        public int BinarySearch(EventLogPermissionEntry value, IComparer comparer)
        {
            // A null comparer passes null so System.Array uses its default comparison. Otherwise
            // the comparer's AsObject supplies the underlying comparer.
            return System.Array.BinarySearch((System.Array)_array, (System.Diagnostics.EventLogPermissionEntry)value
, comparer == null ? null : comparer.AsObject);
        }

		[DispId(11)]
        public int BinarySearch(int index, int length, EventLogPermissionEntry value)
        {
            // Searches only the range from index through index+length-1; the result follows the
            // same complement rule.
            return System.Array.BinarySearch((System.Diagnostics.EventLogPermissionEntry[])_array, index, length, (System.Diagnostics.EventLogPermissionEntry)value
);
        }

		[DispId(12)]
        public int BinarySearch(int index, int length, EventLogPermissionEntry value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.Diagnostics.EventLogPermissionEntry)value
, comparer == null ? null : comparer.AsObject);
        }

		[DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null; for example, Clear(1, 2) on four entries nulls positions 1
            // and 2.
            System.Array.Clear((System.Array)_array, index, length);
        }

		[DispId(14)]
        public EventLogPermissionEntryArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new EventLogPermissionEntryArray((System.Diagnostics.EventLogPermissionEntry[])_array?.Clone());
        }

		[DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left unchanged. The element
            // types must be compatible without conversion.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of this array into index 0 of the destination. The destination
            // must hold at least length entries.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

		[DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

		[DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination needs room from index onward; copying three entries at index 2
            // requires a length of at least 5.
            _array.CopyTo((System.Array)array, index);
        }

		[DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

		[DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator reads the live array, so changes made during enumeration show up in
            // later reads.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

		[DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

		[DispId(24)]
        public IList AsIList()
        {
            // The IList view is backed by the same array and has a fixed size, so Add and Remove
            // through it throw NotSupportedException.
            return ClrUtils.Wrap<IList>((System.Diagnostics.EventLogPermissionEntry[])_array);
        }

		[DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>((System.Diagnostics.EventLogPermissionEntry[])_array);
        }

		[DispId(26)]
        public int GetLength(int dimension)
        {
            // The array is one-dimensional, so 0 is the only valid dimension.
            return _array.GetLength(dimension);
        }

		[DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

		[DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

		[DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equals Length-1 for this zero-based array; for example, four entries give 3 and an
            // empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

		[DispId(30)]
        public EventLogPermissionEntry GetValue(int index)
        {
            // Array.GetValue returns object. The first cast recovers the framework entry and the
            // second converts it to the wrapper entry type.
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue(index);
        }

		[DispId(31)]
        public EventLogPermissionEntry GetValue(long index)
        {
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue(index);
        }

		[DispId(32)]
        public EventLogPermissionEntry GetValue(Int32Array indices)
        {
            // The Int32Array is converted to int[]. The number of indices must equal Rank.
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue((int[])indices);
        }

		[DispId(33)]
        public EventLogPermissionEntry GetValue(Int64Array indices)
        {
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue((long[])indices);
        }

		[DispId(34)]
        public EventLogPermissionEntry GetValue(int index1, int index2)
        {
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue(index1, index2);
        }

		[DispId(35)]
        public EventLogPermissionEntry GetValue(long index1, long index2)
        {
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue(index1, index2);
        }

		[DispId(36)]
        public EventLogPermissionEntry GetValue(int index1, int index2, int index3)
        {
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue(index1, index2, index3);
        }

		[DispId(37)]
        public EventLogPermissionEntry GetValue(long index1, long index2, long index3)
        {
            return (EventLogPermissionEntry)(System.Diagnostics.EventLogPermissionEntry)_array.GetValue(index1, index2, index3);
        }

		[DispId(38)]
        public int IndexOf(EventLogPermissionEntry value)
        {
            // Returns the first position whose entry equals value, or -1 when none does.
            return System.Array.IndexOf((System.Diagnostics.EventLogPermissionEntry[])_array, (System.Diagnostics.EventLogPermissionEntry)value
);
        }

		[DispId(39)]
        public int IndexOf(EventLogPermissionEntry value, int startIndex)
        {
            // Searches forward from startIndex to the end of the array.
            return System.Array.IndexOf((System.Diagnostics.EventLogPermissionEntry[])_array, (System.Diagnostics.EventLogPermissionEntry)value
, startIndex);
        }

		[DispId(40)]
        public int IndexOf(EventLogPermissionEntry value, int startIndex, int count)
        {
            return System.Array.IndexOf((System.Diagnostics.EventLogPermissionEntry[])_array, (System.Diagnostics.EventLogPermissionEntry)value
, startIndex, count);
        }

		[DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

		[DispId(42)]
        public int LastIndexOf(EventLogPermissionEntry value)
        {
            return System.Array.LastIndexOf((System.Diagnostics.EventLogPermissionEntry[])_array, (System.Diagnostics.EventLogPermissionEntry)value
);
        }

		[DispId(43)]
        public int LastIndexOf(EventLogPermissionEntry value, int startIndex)
        {
            // Searches backward from startIndex toward index 0, returning the last match at or
            // before it.
            return System.Array.LastIndexOf((System.Diagnostics.EventLogPermissionEntry[])_array, (System.Diagnostics.EventLogPermissionEntry)value
, startIndex);
        }

		[DispId(44)]
        public int LastIndexOf(EventLogPermissionEntry value, int startIndex, int count)
        {
            return System.Array.LastIndexOf((System.Diagnostics.EventLogPermissionEntry[])_array, (System.Diagnostics.EventLogPermissionEntry)value
, startIndex, count);
        }

		[DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the shared array sees the new order.
            System.Array.Reverse((System.Array)_array);
        }

		[DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

		[DispId(47)]
        public void SetValue(EventLogPermissionEntry value, int index)
        {
            // The value comes before the index, matching Array.SetValue. The cast converts the
            // wrapper entry to the framework entry before storing it.
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, index);
        }

		[DispId(48)]
        public void SetValue(EventLogPermissionEntry value, long index)
        {
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, index);
        }

		[DispId(49)]
        public void SetValue(EventLogPermissionEntry value, Int32Array indices)
        {
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, (int[])indices);
        }

		[DispId(50)]
        public void SetValue(EventLogPermissionEntry value, Int64Array indices)
        {
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, (long[])indices);
        }

		[DispId(51)]
        public void SetValue(EventLogPermissionEntry value, int index1, int index2)
        {
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, index1, index2);
        }

		[DispId(52)]
        public void SetValue(EventLogPermissionEntry value, long index1, long index2)
        {
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, index1, index2);
        }

		[DispId(53)]
        public void SetValue(EventLogPermissionEntry value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, index1, index2, index3);
        }

		[DispId(54)]
        public void SetValue(EventLogPermissionEntry value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Diagnostics.EventLogPermissionEntry)value
, index1, index2, index3);
        }

		[DispId(55)]
        public void Sort()
        {
            // Sorts the shared array in place.
            System.Array.Sort((System.Diagnostics.EventLogPermissionEntry[])_array);
        }

		[DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two supplied arrays, not the wrapped one: items is reordered to follow the
            // order of keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

		[DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

		[DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

		[DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort((System.Diagnostics.EventLogPermissionEntry[])_array, index, length);
        }

		[DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

		[DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

		[DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

		[DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

		[DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

		[DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

		[DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

		[DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

		[DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the first min(old, new) entries and swaps it into the
            // field. Growing 3 to 5 adds two nulls, and shrinking 3 to 1 keeps entry 0. Afterwards
            // this wrapper no longer shares storage with earlier holders of the old array. A
            // negative size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.Diagnostics.EventLogPermissionEntry>(ref _array, newSize);
        }

		[DispId(69)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's class, while GetType above reports the inner array's type.
            return (Type)base.GetType();
        }

		[DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is backed by the live array, so later writes through this wrapper
            // appear in it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly((System.Diagnostics.EventLogPermissionEntry[])_array));
        }

		[DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate wrapper is unwrapped again on every element inside the lambda. An
            // empty array yields false.
            return System.Array.Exists((System.Diagnostics.EventLogPermissionEntry[])_array, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(72)]
        public EventLogPermissionEntry Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches.
            return (EventLogPermissionEntry)System.Array.Find((System.Diagnostics.EventLogPermissionEntry[])_array, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(73)]
        public EventLogPermissionEntryArray FindAll(GenericPredicate match)
        {
            // Builds a new array containing only the matches and wraps it separately, so the
            // result does not share storage with this array. No matches gives an empty array.
            return (EventLogPermissionEntryArray)System.Array.FindAll((System.Diagnostics.EventLogPermissionEntry[])_array, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex((System.Diagnostics.EventLogPermissionEntry[])_array, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Checks from startIndex to the end of the array.
            return System.Array.FindIndex((System.Diagnostics.EventLogPermissionEntry[])_array, startIndex, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count entries starting at startIndex.
            return System.Array.FindIndex((System.Diagnostics.EventLogPermissionEntry[])_array, startIndex, count, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(77)]
        public EventLogPermissionEntry FindLast(GenericPredicate match)
        {
            // Scans from the end, so it returns the highest-index match, or null when there is
            // none.
            return (EventLogPermissionEntry)System.Array.FindLast((System.Diagnostics.EventLogPermissionEntry[])_array, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex((System.Diagnostics.EventLogPermissionEntry[])_array, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex toward index 0.
            return System.Array.FindLastIndex((System.Diagnostics.EventLogPermissionEntry[])_array, startIndex, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex((System.Diagnostics.EventLogPermissionEntry[])_array, startIndex, count, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }

		[DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action once per entry in index order, unwrapping the action on each call.
            System.Array.ForEach((System.Diagnostics.EventLogPermissionEntry[])_array, a => {;
((Action<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(action)).Invoke(a)
;});
        }

		[DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array and stops at the first entry the predicate rejects.
            return System.Array.TrueForAll((System.Diagnostics.EventLogPermissionEntry[])_array, a => ((Predicate<System.Diagnostics.EventLogPermissionEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)
);
        }
    }
}
