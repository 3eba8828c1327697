/*
 * Wraps a System.Diagnostics.TraceListener[] in an object that exposes the System.Array members
 * under fixed DispId numbers, so interop callers can work with the array through IClrObject. Each
 * member forwards to the inner _array field or to a static System.Array method, converting
 * arguments and results between this library's wrapper types (TraceListener, Array, IComparer, the
 * generic predicates) and the CLR types. The wrapper shares the array it is given rather than
 * copying it, so element changes are visible both through it and through the caller's array. After
 * construction, only Resize and the finalizer assign the field. The implicit conversions let the
 * wrapper stand in for a raw array or a ClrObject, and they map null to null.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using ArrayList = System.Collections.ArrayList;
using StringCollection = System.Collections.Specialized.StringCollection;
using Generics = System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using Queue = System.Collections.Generic.Queue<object>;
using SortedList = System.Collections.SortedList;
using Stack = System.Collections.Stack;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Holds a single one-dimensional array, so Rank is 1 and dimension 0 is the only valid
    /// argument for the per-dimension methods.
    /// </summary>
    public class TraceListenerArray : IClrObject
    {
        /// <summary>
        /// The shared backing array. Every member reads this field at call time, so after a Resize
        /// they act on the new array.
        /// </summary>
        private global::System.Diagnostics.TraceListener[] _array;


        /// <summary>
        /// The cast through object is a runtime reference cast. It succeeds only if the object
        /// passed is a TraceListener[] at run time, and a null argument leaves _array null.
        /// </summary>
        public TraceListenerArray(Array array)
        {
            _array = (global::System.Diagnostics.TraceListener[])(object)(array);
        }

        /// <summary>
        /// Stores the caller's reference without copying it, so writes through either side are seen
        /// by the other.
        /// </summary>
        public TraceListenerArray(global::System.Diagnostics.TraceListener[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts null. A negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public TraceListenerArray(int Capacity)
        {
            _array = new global::System.Diagnostics.TraceListener[Capacity];
        }

        /// <summary>
        /// Tries three cases in order: another wrapper, an array, and otherwise a single value.
        /// </summary>
        public TraceListenerArray(ClrObject array)
        {
            // When the ClrObject wraps another TraceListenerArray, this one shares that wrapper's
            // array, so both wrappers see the same elements.
            if (array.Unwrap() is TraceListenerArray)
            {
                _array = (array.Unwrap() as TraceListenerArray)._array;
                return;
            }
            // For any other array, the unwrapped result must be a TraceListener[], or the cast
            // throws InvalidCastException.
            if (array.IsArray)
            {
                _array = (global::System.Diagnostics.TraceListener[])(object)ClrUtils.UnWrapArray((object)array);
                return;
            }
            // A lone listener becomes a one-element array. A non-listener object fails the cast
            // here.
            _array = new global::System.Diagnostics.TraceListener[] { (global::System.Diagnostics.TraceListener)array.Unwrap() };
        }

        /// <summary>
        /// Only drops the reference. It closes and disposes none of the listeners.
        /// </summary>
        ~TraceListenerArray()
        {
            _array = null;
        }

        public static implicit operator TraceListenerArray (global::System.Diagnostics.TraceListener[] array)
        {
            // Casting to object forces a plain reference comparison, so a null array converts to a
            // null wrapper instead of a wrapper around null.
            if ((object)array == null)
            {
                return null;
            }
            return new TraceListenerArray(array);
        }

        public static implicit operator global::System.Diagnostics.TraceListener[] (TraceListenerArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Hands back the live inner array, not a copy.
            return array._array;
        }

        public static implicit operator TraceListenerArray (ClrObject array)
        {
            if (array == ((ClrObject)null))
            {
                return null;
            }
            return new TraceListenerArray(array);
        }

        public static implicit operator ClrObject (TraceListenerArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Wraps the wrapper itself, not the inner array. AsClrObject wraps _array instead. The
            // first branch of the ClrObject constructor checks for this wrapper case.
            return new ClrObject((object)array);
        }

        // System.Array Property
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        /// <summary>
        /// For a CLR array, IsFixedSize is always true and IsReadOnly is always false. Elements can
        /// be replaced, but the length changes only through Resize.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        /// <summary>
        /// Reads the current inner array, so the value changes after Resize. For example, 3 becomes
        /// 5 after Resize(5).
        /// </summary>
        [DispId(3)]
        public int Length { get { return _array.Length; } }

        /// <summary>
        /// Widens the int Length, so the value never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }

        [DispId(5)]
        public int Rank { get { return _array.Rank; } }

        /// <summary>
        /// An array's SyncRoot is the array object itself. Locking on it does not follow a later
        /// Resize, which swaps in a new array.
        /// </summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        [DispId(8)]
        public TraceListener this[int Index]
        {
            // Routes through GetValue(int) and SetValue, so an out-of-range index throws
            // IndexOutOfRangeException from Array.GetValue or Array.SetValue.
            get { return GetValue(Index); }

            set { SetValue(value, Index); }
        }

        [DispId(9)]
        public int BinarySearch(TraceListener value)
        {
            // The array must already be sorted. A miss returns the bitwise complement of the
            // insertion point: if the value belongs between elements 0 and 1, the result is ~1,
            // which is -2. The default comparer needs the elements to implement IComparable.
            return global::System.Array.BinarySearch<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener)value);
        }

        [DispId(10)]
        public int BinarySearch(TraceListener value, IComparer comparer)
        {
            // A null wrapper comparer is passed as null, and System.Array then falls back to its
            // default comparer.
            return global::System.Array.BinarySearch((global::System.Array)_array, (object)(global::System.Diagnostics.TraceListener)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, TraceListener value)
        {
            // Searches only elements index through index+length-1, and that range must lie inside
            // the array.
            return global::System.Array.BinarySearch<global::System.Diagnostics.TraceListener>(_array, index, length, (global::System.Diagnostics.TraceListener)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, TraceListener value, IComparer comparer)
        {
            return global::System.Array.BinarySearch((global::System.Array)_array, index, length, (object)(global::System.Diagnostics.TraceListener)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null. For example, Clear(1, 2) on five elements nulls slots 1 and
            // 2. A range past the end throws.
            global::System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public TraceListenerArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new TraceListenerArray((global::System.Diagnostics.TraceListener[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or none are. The destination must accept
            // TraceListener without a downcast.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the destination, starting at index 0 of both
            // arrays.
            global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The long length must still fit in int, or Array.Copy throws
            // ArgumentOutOfRangeException.
            global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Each long argument must fit in int. The only gain is a wider parameter type.
            global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination needs room for Length elements starting at index.
            _array.CopyTo((global::System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((global::System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator runs over the live inner array.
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
            // The array itself is what gets wrapped. An array's IList has fixed size, so adding or
            // removing through it throws NotSupportedException.
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid here, and any other value throws IndexOutOfRangeException.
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
            // Returns Length - 1, so an array of five gives 4 and an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public TraceListener GetValue(int index)
        {
            // The element is first cast to the CLR listener type, then converted to the wrapper
            // TraceListener type by the outer cast.
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue(index));
        }

        [DispId(31)]
        public TraceListener GetValue(long index)
        {
            // The long index must fit in int, or Array.GetValue throws
            // ArgumentOutOfRangeException.
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue(index));
        }

        [DispId(32)]
        public TraceListener GetValue(Int32Array indices)
        {
            // The number of indices must equal Rank, so exactly one is accepted.
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue((int[])indices));
        }

        [DispId(33)]
        public TraceListener GetValue(Int64Array indices)
        {
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue((long[])indices));
        }

        [DispId(34)]
        public TraceListener GetValue(int index1, int index2)
        {
            // Array.GetValue requires the array's rank to equal the number of indices, so on this
            // one-dimensional array the two- and three-index forms throw ArgumentException.
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public TraceListener GetValue(long index1, long index2)
        {
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public TraceListener GetValue(int index1, int index2, int index3)
        {
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public TraceListener GetValue(long index1, long index2, long index3)
        {
            return (TraceListener)((global::System.Diagnostics.TraceListener)_array.GetValue(index1, index2, index3));
        }

        [DispId(38)]
        public int IndexOf(TraceListener value)
        {
            // Matches with the default equality comparer for the listener type and returns -1 when
            // nothing matches.
            return global::System.Array.IndexOf<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener)value);
        }

        [DispId(39)]
        public int IndexOf(TraceListener value, int startIndex)
        {
            // Scans from startIndex to the end. For example, IndexOf(v, 2) on five elements checks
            // slots 2, 3 and 4.
            return global::System.Array.IndexOf<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(TraceListener value, int startIndex, int count)
        {
            // Scans count slots starting at startIndex. IndexOf(v, 1, 2) checks slots 1 and 2.
            return global::System.Array.IndexOf<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs value-type constructors only, so the elements of this
            // reference-type array stay as they are.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(TraceListener value)
        {
            return global::System.Array.LastIndexOf<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener)value);
        }

        [DispId(43)]
        public int LastIndexOf(TraceListener value, int startIndex)
        {
            // Scans backward from startIndex toward 0.
            return global::System.Array.LastIndexOf<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(TraceListener value, int startIndex, int count)
        {
            // Scans count slots ending at startIndex, moving backward. LastIndexOf(v, 4, 3) checks
            // slots 4, 3 and 2.
            return global::System.Array.LastIndexOf<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses in place. Reverse(1, 3) on [a,b,c,d,e] gives [a,d,c,b,e].
            global::System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(TraceListener value, int index)
        {
            // The wrapper value is converted to the CLR listener type before it is stored, because
            // Array.SetValue takes an object.
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, index);
        }

        [DispId(48)]
        public void SetValue(TraceListener value, long index)
        {
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, index);
        }

        [DispId(49)]
        public void SetValue(TraceListener value, Int32Array indices)
        {
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(TraceListener value, Int64Array indices)
        {
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(TraceListener value, int index1, int index2)
        {
            // As with GetValue, the number of indices must equal the rank of 1, so the multi-index
            // forms throw ArgumentException.
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(TraceListener value, long index1, long index2)
        {
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(TraceListener value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(TraceListener value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(global::System.Diagnostics.TraceListener)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer, which needs IComparable elements. The sort
            // is not stable, so equal elements may change order.
            global::System.Array.Sort<global::System.Diagnostics.TraceListener>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two arrays passed in and does not touch _array. The items array is
            // reordered to follow the keys.
            global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            global::System.Array.Sort((global::System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only slots index through index+length-1 and leaves the rest unchanged.
            global::System.Array.Sort<global::System.Diagnostics.TraceListener>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            global::System.Array.Sort((global::System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
            // Reports the runtime type of the inner array, not of the wrapper. GetWrappedType
            // returns the wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the same array reference, so mutating it changes this wrapper's contents.
            return (object)_array;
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
            return (Array)(global::System.Array)_array;
        }
        // CLRExtend
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the elements into it and replaces _array.
            // Arrays obtained earlier through Unwrap or the implicit conversion no longer track
            // this wrapper. Growing from 3 to 5 leaves slots 3 and 4 null, and a negative size
            // throws ArgumentOutOfRangeException.
            global::System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper object.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reflects later element writes but keeps pointing at the old array
            // after a Resize.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(global::System.Array.AsReadOnly<global::System.Diagnostics.TraceListener>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast inside the lambda on every element. If it is not
            // a Predicate<TraceListener>, the cast throws on the first element. An empty array
            // never unwraps it and returns false.
            GenericPredicate aMatch = match;
            return global::System.Array.Exists<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(72)]
        public TraceListener Find(GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            // Returns the first match. When nothing matches, it returns null, the same result as a
            // matching null element.
            return (TraceListener)global::System.Array.Find<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(73)]
        public TraceListenerArray FindAll(GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            // Array.FindAll builds a new array, so the result is independent of this one. With no
            // matches it wraps an empty array, not null.
            return (TraceListenerArray)global::System.Array.FindAll<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            // Returns the first matching index, or -1.
            return global::System.Array.FindIndex<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            return global::System.Array.FindIndex<global::System.Diagnostics.TraceListener>(_array, startIndex, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            // Checks count slots from startIndex forward. FindIndex(2, 2, m) tests slots 2 and 3.
            return global::System.Array.FindIndex<global::System.Diagnostics.TraceListener>(_array, startIndex, count, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(77)]
        public TraceListener FindLast(GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            // Searches from the end and returns the last match, or null.
            return (TraceListener)global::System.Array.FindLast<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            return global::System.Array.FindLastIndex<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            return global::System.Array.FindLastIndex<global::System.Diagnostics.TraceListener>(_array, startIndex, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            // Moves backward through count slots ending at startIndex. FindLastIndex(4, 2, m)
            // tests slots 4 and 3.
            return global::System.Array.FindLastIndex<global::System.Diagnostics.TraceListener>(_array, startIndex, count, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            GenericAction aAction = action;
            // Invokes the action on each element in index order. The unwrapped action must be an
            // Action<TraceListener>.
            global::System.Array.ForEach<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Action<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aAction))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            GenericPredicate aMatch = match;
            // Stops at the first element that fails the predicate. An empty array returns true
            // without unwrapping the predicate.
            return global::System.Array.TrueForAll<global::System.Diagnostics.TraceListener>(_array, (global::System.Diagnostics.TraceListener a) => ((Predicate<global::System.Diagnostics.TraceListener>)ClrUtils.UnwrapObject(aMatch))(a));
        }
    }
}
