/*
 * Wraps a WPF Timeline array so that System.Array operations can be called through numbered
 * dispatch members, converting each Timeline argument and result between the WPF type and this
 * namespace's Timeline type. All state is the single _array field. The constructors and implicit
 * conversions share the caller's array rather than copying it, so element writes through one
 * holder show up in the others. Apart from the finalizer, Resize is the only member that assigns
 * _array after construction, and earlier holders keep the old array. Predicates and actions arrive
 * wrapped and are unwrapped and cast to WPF delegate types each time an element is visited.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;
using WpfTimeline = System.Windows.Media.Animation.Timeline;

namespace VallaRel.Windows.Media.Animation
{
    public class TimelineArray : IClrObject
    {
        /// <summary>
        /// Its declared type is a one-dimensional WPF Timeline array, so Rank is 1 and only
        /// dimension 0 is valid for GetLength, GetLowerBound and the other per-dimension queries.
        /// </summary>
        private WpfTimeline[] _array;

        #region Constructors
        public TimelineArray(Array array)
        {
            // The runtime array must be a WPF Timeline array, or an array of a derived type by
            // array covariance; anything else fails the cast with InvalidCastException. The
            // reference is kept, not copied.
            _array = (WpfTimeline[])(System.Array)array;
        }

        public TimelineArray(WpfTimeline[] array)
        {
            // Stores the caller's reference, so element changes made through either side are seen
            // by both until Resize replaces _array.
            _array = array;
        }

        public TimelineArray(int Capacity)
        {
            // Every slot starts as null. Zero gives an empty array, and a negative capacity throws
            // OverflowException.
            _array = new WpfTimeline[Capacity];
        }

        public TimelineArray(ClrObject array)
        {
            // The cases are checked in order: a wrapped TimelineArray shares that instance's
            // backing array, any other array is unwrapped and cast, and anything else becomes a
            // one-element array.
            if (array.Unwrap() is TimelineArray)
            {
                _array = ((TimelineArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (WpfTimeline[])(object)ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // An object that is not a WPF Timeline fails this cast with InvalidCastException.
                _array = new WpfTimeline[] { (WpfTimeline) array.Unwrap() };
            }
        }

        ~TimelineArray()
        {
            _array = null;
        }

        #endregion

        #region Casting

        /// <summary>
        /// Null maps to null; a non-null array is wrapped without being copied.
        /// </summary>
        public static implicit operator TimelineArray(WpfTimeline[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new TimelineArray(array);
        }

        public static implicit operator WpfTimeline[](TimelineArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator TimelineArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new TimelineArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, unlike AsClrObject, which wraps the raw _array; the
        /// first branch of the TimelineArray(ClrObject) constructor tests for exactly this kind of
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(TimelineArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject((object)array);
        }

        #endregion

        #region Properties

        /// <summary>
        /// For any .NET array IsFixedSize is true and IsReadOnly and IsSynchronized are false;
        /// changing the length goes through Resize.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }

        /// <summary>
        /// The value is the int Length widened to long, so it never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// An array's SyncRoot is the array itself, so this returns _array in its ClrObject-wrapped
        /// form.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        #endregion

        #region Array Items

        [DispId(8)]
        public Timeline this[int Index]
        {
            // Both accessors route through the int overloads of GetValue and SetValue; SetValue
            // takes the value before the index.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion

        #region Methods
        #region Implementation Functions

        /// <summary>
        /// Uses the default comparer, so the elements must implement IComparable; otherwise
        /// System.Array throws InvalidOperationException.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Timeline value)
        {
            // The array must already be sorted by the same ordering. On a miss the result is the
            // bitwise complement of the insertion point; for example, searching b in [a, c] gives
            // ~1 = -2.
            return System.Array.BinarySearch(_array, (WpfTimeline)value);
        }

        /// <summary>
        /// A null comparer falls back to the default comparer; otherwise the comparer's AsObject is
        /// what System.Array receives.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Timeline value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (WpfTimeline)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, Timeline value)
        {
            // index and length select the searched slice, but the returned position, or its
            // complement, counts from the start of the whole array.
            return System.Array.BinarySearch(_array, index, length, (WpfTimeline)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, Timeline value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (WpfTimeline)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots starting at index to null. The array keeps its length, and the
            // range must lie inside it.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public TimelineArray Clone()
        {
            return new TimelineArray((WpfTimeline[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range is copied or the destination is left unchanged, and the
            // element types must be compatible without downcasting.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Unlike ConstrainedCopy, a failure partway through may leave the destination partly
        /// written.
        /// </summary>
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

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the starting position in the destination, which must have room for all
            // Length elements.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        #region IEnumerator Functions

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Each call gets a new enumerator positioned before the first element, so MoveNext
            // must be called before Current is read.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        #endregion

        #region ICloneable Functions
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        #endregion

        #region IList Functions
        /// <summary>
        /// These views pass _array itself to ClrUtils.Wrap under the named interface. Arrays are
        /// fixed-size, so IList Add and Remove throw NotSupportedException.
        /// </summary>
        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        #endregion

        #region ICollection Functions
        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        #endregion

        /// <summary>
        /// Only dimension 0 is valid. For it, GetLength equals Length, GetLowerBound is 0 and
        /// GetUpperBound is Length - 1, which is -1 for an empty array.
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
        /// The element is cast first to the WPF Timeline and then converted to this namespace's
        /// Timeline type.
        /// </summary>
        [DispId(30)]
        public Timeline GetValue(int index)
        {
            return (Timeline)(WpfTimeline)_array.GetValue(index);
        }

        [DispId(31)]
        public Timeline GetValue(long index)
        {
            return (Timeline)(WpfTimeline)_array.GetValue(index);
        }

        [DispId(32)]
        public Timeline GetValue(Int32Array indices)
        {
            // The indices array must hold exactly one entry, because the array has rank 1.
            return (Timeline)(WpfTimeline)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public Timeline GetValue(Int64Array indices)
        {
            return (Timeline)(WpfTimeline)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public Timeline GetValue(int index1, int index2)
        {
            return (Timeline)(WpfTimeline)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public Timeline GetValue(long index1, long index2)
        {
            return (Timeline)(WpfTimeline)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public Timeline GetValue(int index1, int index2, int index3)
        {
            return (Timeline)(WpfTimeline)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public Timeline GetValue(long index1, long index2, long index3)
        {
            return (Timeline)(WpfTimeline)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(Timeline value)
        {
            // Matches with the elements' Equals and returns -1 when the value is absent.
            return System.Array.IndexOf(_array, (WpfTimeline)value);
        }

        [DispId(39)]
        public int IndexOf(Timeline value, int startIndex)
        {
            return System.Array.IndexOf(_array, (WpfTimeline)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(Timeline value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (WpfTimeline)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(Timeline value)
        {
            return System.Array.LastIndexOf(_array, (WpfTimeline)value);
        }
        [DispId(43)]
        public int LastIndexOf(Timeline value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (WpfTimeline)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(Timeline value, int startIndex, int count)
        {
            // Examines count slots going down from startIndex; for example, startIndex 5 and count
            // 3 checks indices 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (WpfTimeline)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the same array sees the new order.
            System.Array.Reverse((System.Array)_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }
        [DispId(47)]
        public void SetValue(Timeline value, int index)
        {
            // The value is converted to the WPF Timeline before it is stored; an out-of-range
            // index throws IndexOutOfRangeException.
            _array.SetValue((WpfTimeline)value, index);
        }
        [DispId(48)]
        public void SetValue(Timeline value, long index)
        {
            _array.SetValue((WpfTimeline)value, index);
        }
        [DispId(49)]
        public void SetValue(Timeline value, Int32Array indices)
        {
            _array.SetValue((WpfTimeline)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(Timeline value, Int64Array indices)
        {
            _array.SetValue((WpfTimeline)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(Timeline value, int index1, int index2)
        {
            _array.SetValue((WpfTimeline)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(Timeline value, long index1, long index2)
        {
            _array.SetValue((WpfTimeline)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(Timeline value, int index1, int index2, int index3)
        {
            _array.SetValue((WpfTimeline)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(Timeline value, long index1, long index2, long index3)
        {
            _array.SetValue((WpfTimeline)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer, so the elements must implement
            // IComparable. The sort is not stable, so equal elements may change their relative
            // order.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in and leaves _array untouched: keys is sorted
            // and items is reordered to match, so keys [3, 1] with items [x, y] end as [1, 3] and
            // [y, x].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer means the default comparer is used.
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
            // Sorts only the slice of length elements starting at index; slots outside it keep
            // their positions.
            System.Array.Sort(_array, index, length);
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
        #endregion

        #region IClrObject Members

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType to report the backing array's type, while GetWrappedType
            // reports this wrapper's own type.
            return _array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, so writes through it change this wrapper's contents.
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
        #region CLR function calls, that return a new CLR or LORVORIX object

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the smaller of the old and new lengths, and assigns it
            // to _array by reference. For example, length 3 resized to 5 adds two null slots, and
            // resized to 2 drops the last slot. Arrays obtained earlier through Unwrap, the
            // implicit conversion or a sharing wrapper keep the old array. A negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize<WpfTimeline>(ref this._array, newSize);
        }

        #endregion

        #region Implementation Properties
        [DispId(69)]
        public new Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this yields the runtime type of the wrapper,
            // not the array type that GetType reports.
            return base.GetType();
        }

        #endregion

        #region Implementation Functions

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection views the current array, so later element writes show
            // through it, but a later Resize does not.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The lambda unwraps match and casts it to a Predicate of the WPF Timeline on every
            // element visit. A delegate of another type therefore fails with InvalidCastException
            // at the first element, and on an empty array match is never touched and Exists
            // returns false.
            return System.Array.Exists(_array, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public Timeline Find(GenericPredicate match)
        {
            // System.Array gives null when nothing matches, and that result still goes through the
            // Timeline conversion.
            return (Timeline)System.Array.Find(_array, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public TimelineArray FindAll(GenericPredicate match)
        {
            // Matches are collected into a new array, which the implicit conversion wraps, so the
            // result does not share storage with this one.
            return System.Array.FindAll(_array, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public Timeline FindLast(GenericPredicate match)
        {
            return (Timeline)System.Array.FindLast(_array, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to an Action of the WPF Timeline for each element,
            // in index order.
            System.Array.ForEach(_array, a => ((Action<WpfTimeline>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // On an empty array this returns true without invoking match.
            return System.Array.TrueForAll(_array, a => ((Predicate<WpfTimeline>)ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
