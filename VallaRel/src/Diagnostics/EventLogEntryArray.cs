/*
 * Wraps a System.Diagnostics.EventLogEntry[] in an object whose members carry DispId numbers, so
 * callers working through ClrObject and the other VallaRel wrapper types can run the usual
 * System.Array operations on it. The array operations forward to a static System.Array method or
 * to an instance member of the single _array field. On the way in, wrapper arguments such as
 * EventLogEntry, Array, Int32Array and IComparer are cast to framework types, and EventLogEntry
 * results are cast back to the wrapper on the way out. The conversions to and from EventLogEntry[]
 * share the same array reference rather than copying it, so writes, sorts and reversals made
 * through one view show in the other. Resize swaps in a new array, and references taken before
 * that no longer follow the wrapper.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Collections;
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace VallaRel.Diagnostics
{

public class EventLogEntryArray : IClrObject
{

    /// <summary>
    /// Most members read or mutate this array, and Unwrap and the conversion to EventLogEntry[]
    /// hand out this same reference, so changes made through either one are visible here.
    /// </summary>
    private System.Diagnostics.EventLogEntry[] _array;

    /// <summary>
    /// The cast throws InvalidCastException unless the argument is null or, at run time, an
    /// EventLogEntry[]; a null argument leaves _array null.
    /// </summary>
    public EventLogEntryArray(System.Array array)
    {
        _array = (System.Diagnostics.EventLogEntry[])array;
    }
    public EventLogEntryArray(System.Diagnostics.EventLogEntry[] array)
    {
        _array = array;
    }
    /// <summary>
    /// Allocates Capacity slots, all null; a negative Capacity throws OverflowException from the
    /// array allocation.
    /// </summary>
    public EventLogEntryArray(int Capacity)
        : base()
    {
        _array = new System.Diagnostics.EventLogEntry[Capacity];
    }
    /// <summary>
    /// Picks one of three cases by what the ClrObject holds. Another EventLogEntryArray shares that
    /// wrapper's array, an array is unwrapped and cast to EventLogEntry[], and any other value must
    /// be a single EventLogEntry, which becomes a one-element array.
    /// </summary>
    public EventLogEntryArray(ClrObject array)
        : base()
    {
        if (array.Unwrap() is EventLogEntryArray)
            _array = (array.Unwrap() as EventLogEntryArray)._array;
        else if (array.IsArray)
            _array = (System.Diagnostics.EventLogEntry[])ClrUtils.UnWrapArray(array);
        else
            _array = new System.Diagnostics.EventLogEntry[] { (System.Diagnostics.EventLogEntry)array.Unwrap() };
    }

    ~EventLogEntryArray()
    {
        _array = null;
    }

    /// <summary>
    /// Null maps to null in each direction; a non-null array is wrapped without copying, so the
    /// wrapper and the caller's array are the same storage.
    /// </summary>
    public static implicit operator EventLogEntryArray(System.Diagnostics.EventLogEntry[] array)
    {
        return (array == null? null : new EventLogEntryArray(array));
    }
    public static implicit operator System.Diagnostics.EventLogEntry[](EventLogEntryArray array)
    {
        return (array == null? null : array._array);
    }

    public static implicit operator EventLogEntryArray(ClrObject array)
    {
        return (array == null? null : new EventLogEntryArray(array));
    }
    /// <summary>
    /// Wraps this wrapper object itself in a ClrObject, whereas AsClrObject passes the inner array
    /// instead.
    /// </summary>
    public static implicit operator ClrObject(EventLogEntryArray array)
    {
        return (array == null? null : new ClrObject(array));
    }

#region Array Form

#region Properties

    /// <summary>
    /// Because _array is a one-dimensional EventLogEntry[], a non-null field gives IsFixedSize
    /// true, IsReadOnly and IsSynchronized false, and Rank 1. These getters, like most members,
    /// throw NullReferenceException if _array is null.
    /// </summary>
    [DispId(0)]
    public bool IsFixedSize
    {
        get
        {
            return _array.IsFixedSize;
        }
    }
    [DispId(1)]
    public bool IsReadOnly
    {
        get
        {
            return _array.IsReadOnly;
        }
    }
    [DispId(2)]
    public bool IsSynchronized
    {
        get
        {
            return _array.IsSynchronized;
        }
    }
    [DispId(3)]
    public int Length
    {
        get
        {
            return _array.Length;
        }
    }
    [DispId(4)]
    public long LongLength
    {
        get
        {
            return _array.LongLength;
        }
    }
    [DispId(5)]
    public int Rank
    {
        get
        {
            return _array.Rank;
        }
    }
    [DispId(6)]
    public object SyncRoot
    {
        get
        {
            return _array.SyncRoot;
        }
    }
    /// <summary>
    /// Same object as SyncRoot, returned through ClrUtils.AsClrObject for callers that need a
    /// ClrObject rather than a plain object.
    /// </summary>
    [DispId(7)]
    public ClrObject SyncRoot_
    {
        get
        {
            return ClrUtils.AsClrObject(_array.SyncRoot);
        }
    }
    /// <summary>
    /// Routes through GetValue and SetValue(int) so the indexer and the DispId methods share one
    /// conversion path; SetValue takes the value before the index.
    /// </summary>
    [DispId(8)]
    public EventLogEntry this[int Index]
    {
        get
        {
            return GetValue(Index);
        }
        set
        {
            SetValue(value, Index);
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Binary search needs _array already sorted under the same ordering, for instance by Sort(). A
    /// hit returns its index, and a miss returns the bitwise complement of the insertion point: a
    /// value belonging between indices 1 and 2 returns ~2, which is -3.
    /// </summary>
    [DispId(9)]
    public int BinarySearch(EventLogEntry value)
    {
        return System.Array.BinarySearch<System.Diagnostics.EventLogEntry>(_array, (System.Diagnostics.EventLogEntry)value);
    }
    /// <summary>
    /// A null IComparer wrapper passes null, which System.Array treats as a request for the default
    /// comparer.
    /// </summary>
    [DispId(10)]
    public int BinarySearch(EventLogEntry value, IComparer comparer)
    {
        return System.Array.BinarySearch(_array, (System.Diagnostics.EventLogEntry)value, (comparer == null? null : comparer.AsObject));
    }
    /// <summary>
    /// Searches only index..index+length-1, a range that must lie inside _array and be sorted. For
    /// example, index 2 and length 3 look at elements 2, 3 and 4, and a miss still returns the
    /// complement of an absolute insertion index.
    /// </summary>
    [DispId(11)]
    public int BinarySearch(int index, int length, EventLogEntry value)
    {
        return System.Array.BinarySearch<System.Diagnostics.EventLogEntry>(_array, index, length, (System.Diagnostics.EventLogEntry)value);
    }
    [DispId(12)]
    public int BinarySearch(int index, int length, EventLogEntry value, IComparer comparer)
    {
        return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.EventLogEntry)value, (comparer == null? null : comparer.AsObject));
    }
    /// <summary>
    /// Sets the entries in the range to null without changing Length; index plus length may not
    /// exceed Length.
    /// </summary>
    [DispId(13)]
    public void Clear(int index, int length)
    {
        System.Array.Clear(_array, index, length);
    }
    /// <summary>
    /// Array.Clone is a shallow copy: the new wrapper gets its own array holding the same
    /// EventLogEntry references, so sorting or setting values in the clone leaves this array alone.
    /// If _array is null, the ?. yields null and the clone wraps null.
    /// </summary>
    [DispId(14)]
    public EventLogEntryArray Clone()
    {
        return new EventLogEntryArray((System.Diagnostics.EventLogEntry[])_array?.Clone());
    }
    /// <summary>
    /// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
    /// unchanged on failure, and it refuses any element conversion that could fail partway.
    /// </summary>
    [DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
        System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    /// <summary>
    /// Copies the first length elements of _array into the start of the destination, which must be
    /// able to hold EventLogEntry references.
    /// </summary>
    [DispId(16)]
    public void Copy(Array destinationArray, int length)
    {
        System.Array.Copy(_array, (System.Array)destinationArray, length);
    }
    [DispId(17)]
    public void Copy(Array destinationArray, long length)
    {
        System.Array.Copy(_array, (System.Array)destinationArray, length);
    }
    [DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
        System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    [DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
    {
        System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    /// <summary>
    /// Copies every element of _array into the destination starting at index, so index plus Length
    /// must not exceed the destination's length; 4 elements at index 3 need at least 7 slots.
    /// </summary>
    [DispId(20)]
    public void CopyTo(Array array, int index)
    {
        _array.CopyTo((System.Array)array, index);
    }
    [DispId(21)]
    public void CopyTo(Array array, long index)
    {
        _array.CopyTo((System.Array)array, index);
    }
    /// <summary>
    /// Each of these four passes the inner array, or its enumerator, to ClrUtils.Wrap as the named
    /// interface wrapper, so callers can use _array through those interfaces.
    /// </summary>
    [DispId(22)]
    public IEnumerator AsIEnumerator()
    {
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
        return ClrUtils.Wrap<IList>(_array);
    }
    [DispId(25)]
    public ICollection AsICollection()
    {
        return ClrUtils.Wrap<ICollection>(_array);
    }
    /// <summary>
    /// Only dimension 0 is valid for this one-dimensional array; any other value throws
    /// IndexOutOfRangeException.
    /// </summary>
    [DispId(26)]
    public int GetLength(int dimension)
    {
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
        return _array.GetUpperBound(dimension);
    }
    /// <summary>
    /// Array.GetValue returns object, so the result is first cast to the framework EventLogEntry
    /// and then converted to the wrapper type. An out-of-range index throws
    /// IndexOutOfRangeException.
    /// </summary>
    [DispId(30)]
    public EventLogEntry GetValue(int index)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue(index);
    }
    [DispId(31)]
    public EventLogEntry GetValue(long index)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue(index);
    }
    /// <summary>
    /// The number of indices must equal Rank, which is 1 for this field, so only a one-element
    /// Int32Array or Int64Array addresses an element; other lengths make Array.GetValue throw
    /// ArgumentException.
    /// </summary>
    [DispId(32)]
    public EventLogEntry GetValue(Int32Array indices)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue((int[])indices);
    }
    [DispId(33)]
    public EventLogEntry GetValue(Int64Array indices)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue((long[])indices);
    }
    [DispId(34)]
    public EventLogEntry GetValue(int index1, int index2)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue(index1, index2);
    }
    [DispId(35)]
    public EventLogEntry GetValue(long index1, long index2)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue(index1, index2);
    }
    [DispId(36)]
    public EventLogEntry GetValue(int index1, int index2, int index3)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue(index1, index2, index3);
    }
    [DispId(37)]
    public EventLogEntry GetValue(long index1, long index2, long index3)
    {
        return (EventLogEntry)(System.Diagnostics.EventLogEntry)_array.GetValue(index1, index2, index3);
    }
    /// <summary>
    /// Returns the first matching index, or -1 if none matches; the overloads with startIndex and
    /// count search forward over startIndex..startIndex+count-1.
    /// </summary>
    [DispId(38)]
    public int IndexOf(EventLogEntry value)
    {
        return System.Array.IndexOf<System.Diagnostics.EventLogEntry>(_array, (System.Diagnostics.EventLogEntry)value);
    }
    [DispId(39)]
    public int IndexOf(EventLogEntry value, int startIndex)
    {
        return System.Array.IndexOf<System.Diagnostics.EventLogEntry>(_array, (System.Diagnostics.EventLogEntry)value, startIndex);
    }
    [DispId(40)]
    public int IndexOf(EventLogEntry value, int startIndex, int count)
    {
        return System.Array.IndexOf<System.Diagnostics.EventLogEntry>(_array, (System.Diagnostics.EventLogEntry)value, startIndex, count);
    }
    /// <summary>
    /// Array.Initialize only runs value-type constructors, so for this array of class references it
    /// changes nothing.
    /// </summary>
    [DispId(41)]
    public void Initialize()
    {
        _array.Initialize();
    }
    /// <summary>
    /// Searches backward: with startIndex and count it examines startIndex down to
    /// startIndex-count+1, so LastIndexOf(v, 5, 3) checks indices 5, 4 and 3. Returns -1 if none
    /// matches.
    /// </summary>
    [DispId(42)]
    public int LastIndexOf(EventLogEntry value)
    {
        return System.Array.LastIndexOf<System.Diagnostics.EventLogEntry>(_array, (System.Diagnostics.EventLogEntry)value);
    }
    [DispId(43)]
    public int LastIndexOf(EventLogEntry value, int startIndex)
    {
        return System.Array.LastIndexOf<System.Diagnostics.EventLogEntry>(_array, (System.Diagnostics.EventLogEntry)value, startIndex);
    }
    [DispId(44)]
    public int LastIndexOf(EventLogEntry value, int startIndex, int count)
    {
        return System.Array.LastIndexOf<System.Diagnostics.EventLogEntry>(_array, (System.Diagnostics.EventLogEntry)value, startIndex, count);
    }
    [DispId(45)]
    public void Reverse()
    {
        System.Array.Reverse(_array);
    }
    /// <summary>
    /// Reverses only the given range in place; for [a,b,c,d,e], Reverse(1, 3) gives [a,d,c,b,e].
    /// </summary>
    [DispId(46)]
    public void Reverse(int index, int length)
    {
        System.Array.Reverse(_array, index, length);
    }
    /// <summary>
    /// The value is cast to the framework EventLogEntry before storage; the value-first,
    /// index-after order follows Array.SetValue.
    /// </summary>
    [DispId(47)]
    public void SetValue(EventLogEntry value, int index)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, index);
    }
    [DispId(48)]
    public void SetValue(EventLogEntry value, long index)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, index);
    }
    [DispId(49)]
    public void SetValue(EventLogEntry value, Int32Array indices)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, (int[])indices);
    }
    [DispId(50)]
    public void SetValue(EventLogEntry value, Int64Array indices)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, (long[])indices);
    }
    [DispId(51)]
    public void SetValue(EventLogEntry value, int index1, int index2)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, index1, index2);
    }
    [DispId(52)]
    public void SetValue(EventLogEntry value, long index1, long index2)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, index1, index2);
    }
    [DispId(53)]
    public void SetValue(EventLogEntry value, int index1, int index2, int index3)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, index1, index2, index3);
    }
    [DispId(54)]
    public void SetValue(EventLogEntry value, long index1, long index2, long index3)
    {
        _array.SetValue((System.Diagnostics.EventLogEntry)value, index1, index2, index3);
    }
    /// <summary>
    /// Array.Sort is not stable, so entries that compare equal may change their relative order.
    /// </summary>
    [DispId(55)]
    public void Sort()
    {
        System.Array.Sort<System.Diagnostics.EventLogEntry>(_array);
    }
    /// <summary>
    /// The keys/items overloads sort the passed keys array and reorder items to match; they read
    /// and write only those two arrays, not _array.
    /// </summary>
    [DispId(56)]
    public void Sort(Array keys, Array items)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items);
    }
    [DispId(57)]
    public void Sort(IComparer comparer)
    {
        System.Array.Sort(_array, (comparer == null? null : comparer.AsObject));
    }
    [DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null? null : comparer.AsObject));
    }
    [DispId(59)]
    public void Sort(int index, int length)
    {
        System.Array.Sort<System.Diagnostics.EventLogEntry>(_array, index, length);
    }
    [DispId(60)]
    public void Sort(Array keys, Array items, int index, int length)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
    }
    [DispId(61)]
    public void Sort(int index, int length, IComparer comparer)
    {
        System.Array.Sort(_array, index, length, (comparer == null? null : comparer.AsObject));
    }
    [DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null? null : comparer.AsObject));
    }
    /// <summary>
    /// Hides object.GetType so DispId callers see the type of the inner array rather than this
    /// wrapper; GetWrappedType gives the wrapper's own type.
    /// </summary>
    [DispId(63)]
    public new Type GetType()
    {
        return (Type)((object)_array).GetType();
    }
    /// <summary>
    /// Returns the live array, so changes through the result show here until Resize replaces
    /// _array.
    /// </summary>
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

    #endregion

#endregion

#region Implmented overloads

  
    /// <summary>
    /// Array.Resize allocates a new array, copies the first min(old, new) elements and stores the
    /// result back into _array through ref. Resizing 5 entries to 3 keeps the first 3, and resizing
    /// to 8 keeps all 5 followed by 3 nulls. Arrays obtained earlier keep the old storage, and a
    /// negative size throws ArgumentOutOfRangeException.
    /// </summary>
    [DispId(68)]
    public void Resize(int newSize)
    {
        System.Array.Resize<System.Diagnostics.EventLogEntry>(ref _array, newSize);
    }

    [DispId(69)]
    public new Type GetWrappedType()
    {
        return (Type)(base.GetType());
    }

#endregion

#region New Array Form methods

    /// <summary>
    /// ReadOnlyCollection wraps the array rather than copying it, so later SetValue or Sort calls
    /// through this wrapper show through the read-only view.
    /// </summary>
    [DispId(70)]
    public GenericReadOnlyCollection AsReadOnly()
    {
        return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Diagnostics.EventLogEntry>(_array));
    }
    /// <summary>
    /// Each per-element call unwraps match again and casts it to
    /// Predicate&lt;System.Diagnostics.EventLogEntry&gt;, so a match of the wrong kind throws
    /// InvalidCastException at the first element. On an empty array the predicate never runs:
    /// Exists returns false, TrueForAll true, and the index finders -1.
    /// </summary>
    [DispId(71)]
    public bool Exists(GenericPredicate match)
    {
        return System.Array.Exists<System.Diagnostics.EventLogEntry>(_array, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    [DispId(72)]
    public EventLogEntry Find(GenericPredicate match)
    {
        return (EventLogEntry)System.Array.Find<System.Diagnostics.EventLogEntry>(_array, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    /// <summary>
    /// Array.FindAll returns a new array of the matches, which the cast wraps through the implicit
    /// EventLogEntry[] conversion; no matches gives a zero-length array, not null.
    /// </summary>
    [DispId(73)]
    public EventLogEntryArray FindAll(GenericPredicate match)
    {
        return (EventLogEntryArray)System.Array.FindAll<System.Diagnostics.EventLogEntry>(_array, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    [DispId(74)]
    public int FindIndex(GenericPredicate match)
    {
        return System.Array.FindIndex<System.Diagnostics.EventLogEntry>(_array, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    [DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match)
    {
        return System.Array.FindIndex<System.Diagnostics.EventLogEntry>(_array, startIndex, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    /// <summary>
    /// Searches forward over startIndex..startIndex+count-1, whereas FindLastIndex with a count
    /// searches backward from startIndex: startIndex 6 and count 3 check 6, 5 and 4.
    /// </summary>
    [DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match)
    {
        return System.Array.FindIndex<System.Diagnostics.EventLogEntry>(_array, startIndex, count, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    [DispId(77)]
    public EventLogEntry FindLast(GenericPredicate match)
    {
        return (EventLogEntry)System.Array.FindLast<System.Diagnostics.EventLogEntry>(_array, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    [DispId(78)]
    public int FindLastIndex(GenericPredicate match)
    {
        return System.Array.FindLastIndex<System.Diagnostics.EventLogEntry>(_array, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    [DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match)
    {
        return System.Array.FindLastIndex<System.Diagnostics.EventLogEntry>(_array, startIndex, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match)
    {
        return System.Array.FindLastIndex<System.Diagnostics.EventLogEntry>(_array, startIndex, count, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    /// <summary>
    /// Invokes the unwrapped Action once per element in index order, repeating the unwrap and cast
    /// on each call as the predicate methods do.
    /// </summary>
    [DispId(81)]
    public void ForEach(GenericAction action)
    {
        System.Array.ForEach<System.Diagnostics.EventLogEntry>(_array, (a) => ((Action<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(action)).Invoke(a));
    }
    [DispId(82)]
    public bool TrueForAll(GenericPredicate match)
    {
        return System.Array.TrueForAll<System.Diagnostics.EventLogEntry>(_array, (a) => ((Predicate<System.Diagnostics.EventLogEntry>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

#endregion

}
}
