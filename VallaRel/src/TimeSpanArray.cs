/*
 * Wraps one System.TimeSpan[] for dispatch-based callers, exposing the System.Array surface with a
 * DispId on each member. Every member acts on the single backing field: searches, copies, sorts
 * and element access forward to System.Array, converting elements between System.TimeSpan and the
 * TimeSpan type this API uses. Comparer, predicate and action arguments are unwrapped before use.
 * The array-taking constructors and conversions share the backing array rather than copying it, so
 * changes made on either side show on the other until Resize swaps in a new array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Collections.Generic;

namespace VallaRel
{
    public class TimeSpanArray : IClrObject 
    {
        /// <summary>
        /// The backing array. Apart from the finalizer, only Resize replaces it after construction,
        /// so arrays taken earlier through Unwrap or the conversions keep pointing at the old
        /// storage after a resize.
        /// </summary>
        private System.TimeSpan[] _array;

        /// <summary>
        /// The cast keeps the same array object, so the caller's array and this wrapper share
        /// storage; an array of any other element type throws InvalidCastException.
        /// </summary>
        public TimeSpanArray(System.Array array)
        {
            this._array = (System.TimeSpan[])array;
        }

        public TimeSpanArray(System.TimeSpan[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Creates a new array of Capacity elements, each TimeSpan.Zero; a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public TimeSpanArray(int Capacity)
        {
            this._array = new System.TimeSpan[Capacity];
        }

        /// <summary>
        /// Tries three shapes in order. An unwrapped value that is already a TimeSpanArray shares
        /// that wrapper's backing array. An array ClrObject goes through ClrUtils.UnWrapArray and
        /// is cast to System.TimeSpan[]. Anything else is unboxed to a single System.TimeSpan,
        /// throwing InvalidCastException if it is not one, and stored as a one-element array.
        /// </summary>
        public TimeSpanArray(ClrObject array)
        {
            if (array.Unwrap() is TimeSpanArray)
            {
                this._array = (array.Unwrap() as TimeSpanArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.TimeSpan[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                this._array = new System.TimeSpan[] { (System.TimeSpan)array.Unwrap() };
            }
        }

        ~TimeSpanArray()
        {
            this._array = null;
        }

        public static implicit operator TimeSpanArray(System.TimeSpan[] array)
        {
            return array != null ? new TimeSpanArray(array) : (TimeSpanArray)null;
        }

        public static implicit operator System.TimeSpan[](TimeSpanArray array)
        {
            return array != null ? array._array : (System.TimeSpan[])null;
        }

        public static implicit operator TimeSpanArray(ClrObject array)
        {
            return (array != (ClrObject)null) ? new TimeSpanArray(array) : (TimeSpanArray)null;
        }

        /// <summary>
        /// Hands the wrapper itself, not its backing array, to the ClrObject constructor, unlike
        /// AsClrObject, which passes the raw System.TimeSpan[] to ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(TimeSpanArray array)
        {
            return array != null ? new ClrObject(array) : (ClrObject)null;
        }

        /// <summary>
        /// For any .NET array, IsFixedSize is true while IsReadOnly and IsSynchronized are false;
        /// the element count changes only through Resize, which builds a new array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => this._array.IsFixedSize;

        [DispId(1)]
        public bool IsReadOnly => this._array.IsReadOnly;

        [DispId(2)]
        public bool IsSynchronized => this._array.IsSynchronized;

        [DispId(3)]
        public int Length => this._array.Length;

        [DispId(4)]
        public long LongLength => (long)this._array.Length;

        /// <summary>
        /// A System.TimeSpan[] is always one-dimensional, so Rank is 1 and the dimension arguments
        /// below accept only 0.
        /// </summary>
        [DispId(5)]
        public int Rank => this._array.Rank;

        [DispId(6)]
        public object SyncRoot => this._array.SyncRoot;

        [DispId(7)]
        public ClrObject SyncRoot_ => ClrUtils.AsClrObject(this._array.SyncRoot);

        /// <summary>
        /// Both accessors go through GetValue and SetValue, so an index outside 0 to Length - 1
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public TimeSpan this[int Index]
        {
            get
            {
                return this.GetValue(Index);
            }

            set
            {
                this.SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted ascending. A miss returns the bitwise complement of the
        /// insertion point: searching 4s in [1s, 3s, 5s] gives ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(TimeSpan value)
        {
            return System.Array.BinarySearch<System.TimeSpan>(this._array, (System.TimeSpan)value);
        }

        /// <summary>
        /// Uses the non-generic search with the unwrapped comparer, or the default comparison when
        /// comparer is null; the array must be sorted by that same ordering.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(TimeSpan value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.TimeSpan)value, comparer != null ? comparer.AsObject : null);
        }

        /// <summary>
        /// Searches only index through index + length - 1, but results are still indices into the
        /// whole array: a hit at the second element of a slice starting at 3 returns 4.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, TimeSpan value)
        {
            return System.Array.BinarySearch<System.TimeSpan>(this._array, index, length, (System.TimeSpan)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, TimeSpan value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.TimeSpan)value, comparer != null ? comparer.AsObject : null);
        }

        /// <summary>
        /// Resets the range to TimeSpan.Zero without changing Length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// When there is no backing array, _array?.Clone() gives null and the new wrapper then
        /// holds null.
        /// </summary>
        [DispId(14)]
        public TimeSpanArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new TimeSpanArray((System.TimeSpan[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
        /// unchanged when it fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the destination from its index 0, so length 3
        /// fills destination[0..2] from _array[0..2].
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the whole array into the destination starting at index; the destination needs at
        /// least index + Length slots, or the call throws ArgumentException.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Each of these views hands the backing array, or its enumerator, to ClrUtils.Wrap under
        /// the named interface type.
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

        [DispId(26)]
        public int GetLength(int dimension)
        {
            return this._array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        /// <summary>
        /// For this one-dimensional array the lower bound is 0 and the upper bound is Length - 1: a
        /// four-element array gives 0 and 3, and an empty one gives 0 and -1.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Array.GetValue returns a boxed element, which is unboxed to System.TimeSpan and then
        /// converted to this API's TimeSpan.
        /// </summary>
        [DispId(30)]
        public TimeSpan GetValue(int index)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue(index);
        }

        [DispId(31)]
        public TimeSpan GetValue(long index)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue(index);
        }

        [DispId(32)]
        public TimeSpan GetValue(Int32Array indices)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public TimeSpan GetValue(Int64Array indices)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public TimeSpan GetValue(int index1, int index2)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public TimeSpan GetValue(long index1, long index2)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public TimeSpan GetValue(int index1, int index2, int index3)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public TimeSpan GetValue(long index1, long index2, long index3)
        {
            return (TimeSpan)(System.TimeSpan)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares with TimeSpan equality and returns -1 when no element matches; startIndex and
        /// count restrict the scan to startIndex through startIndex + count - 1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(TimeSpan value)
        {
            return System.Array.IndexOf<System.TimeSpan>(this._array, (System.TimeSpan)value);
        }

        [DispId(39)]
        public int IndexOf(TimeSpan value, int startIndex)
        {
            return System.Array.IndexOf<System.TimeSpan>(this._array, (System.TimeSpan)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(TimeSpan value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.TimeSpan>(this._array, (System.TimeSpan)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        /// <summary>
        /// Scans backward from the end, or from startIndex toward 0. With count it covers
        /// startIndex - count + 1 through startIndex, so startIndex 5 and count 3 checks indices 5,
        /// 4 and 3.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(TimeSpan value)
        {
            return System.Array.LastIndexOf<System.TimeSpan>(this._array, (System.TimeSpan)value);
        }

        [DispId(43)]
        public int LastIndexOf(TimeSpan value, int startIndex)
        {
            return System.Array.LastIndexOf<System.TimeSpan>(this._array, (System.TimeSpan)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(TimeSpan value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.TimeSpan>(this._array, (System.TimeSpan)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(this._array, index, length);
        }

        [DispId(47)]
        public void SetValue(TimeSpan value, int index)
        {
            this._array.SetValue((System.TimeSpan)value, index);
        }

        [DispId(48)]
        public void SetValue(TimeSpan value, long index)
        {
            this._array.SetValue((System.TimeSpan)value, index);
        }

        [DispId(49)]
        public void SetValue(TimeSpan value, Int32Array indices)
        {
            this._array.SetValue((System.TimeSpan)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(TimeSpan value, Int64Array indices)
        {
            this._array.SetValue((System.TimeSpan)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(TimeSpan value, int index1, int index2)
        {
            this._array.SetValue((System.TimeSpan)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(TimeSpan value, long index1, long index2)
        {
            this._array.SetValue((System.TimeSpan)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(TimeSpan value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.TimeSpan)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(TimeSpan value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.TimeSpan)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.TimeSpan>(this._array);
        }

        /// <summary>
        /// Sorts the keys array and moves each items element with its key, so keys [3, 1] with
        /// items [a, b] end as [1, 3] and [b, a]; these overloads work on the two arrays passed in.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, comparer != null ? comparer.AsObject : null);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.TimeSpan>(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(63)]
        public Type GetType()
        {
            return (Type)this._array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return (object)this._array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)this._array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)this._array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)this._array;
        }

        /// <summary>
        /// For a new length, Array.Resize allocates an array, copies the elements that fit and
        /// stores it back through ref. Growing from length 3 to 5 adds two TimeSpan.Zero entries,
        /// shrinking drops the tail, and a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.TimeSpan>(ref _array, newSize);
        }

        /// <summary>
        /// Returns the runtime type of this wrapper class, while GetType returns the type of the
        /// backing array.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Array.AsReadOnly returns a read-only view over the current backing array, so element
        /// writes through this wrapper show in it; after Resize it still views the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        /// <summary>
        /// Each predicate call inside the lambda unwraps match again and casts it to
        /// Predicate&lt;System.TimeSpan&gt;, so a match of another delegate type throws
        /// InvalidCastException on the first element. On an empty array the predicate never runs
        /// and Exists returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(this._array, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// When nothing matches, Find returns default(System.TimeSpan), which is TimeSpan.Zero and
        /// looks the same as a matching zero element; FindIndex tells the two apart by returning
        /// -1.
        /// </summary>
        [DispId(72)]
        public TimeSpan Find(GenericPredicate match)
        {
            return (TimeSpan)System.Array.Find(this._array, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The matches go into a new System.TimeSpan[], which the implicit conversion wraps in a
        /// new TimeSpanArray, so the result shares no storage with this one.
        /// </summary>
        [DispId(73)]
        public TimeSpanArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(this._array, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, count, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public TimeSpan FindLast(GenericPredicate match)
        {
            return (TimeSpan)System.Array.FindLast(this._array, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches backward starting at startIndex, toward index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, count, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The action is unwrapped and cast to Action&lt;System.TimeSpan&gt; for each element,
        /// visiting elements in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(this._array, a => ((Action<System.TimeSpan>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Returns true for an empty array, since no element can fail the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(this._array, a => ((Predicate<System.TimeSpan>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
