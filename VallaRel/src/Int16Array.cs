/*
 * Wraps a short[] so that a late-bound caller can use the System.Array surface on it, with each
 * member given a fixed DispId for COM dispatch. Each constructor and implicit conversion stores an
 * array reference in _array, and the conversions to and from short[] share that array rather than
 * copying it. Most members forward straight to System.Array or to the array instance. Comparer,
 * predicate and action arguments are unwrapped before use, and the enumerator and collection views
 * are handed to Wrap. Among the public members, Resize is the only one that replaces _array, which
 * ends sharing with anything still holding the old array.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
    public class Int16Array : IClrObject
    {
        #region members

        /// <summary>
        /// The wrapped array. When built from a short[] or from another Int16Array, it is that same
        /// array, not a copy, so writes through either side are visible to both. It stays null if a
        /// null array is passed in.
        /// </summary>
        private short[] _array;

        #endregion

        #region Constructors

        /// <summary>
        /// Casts the untyped array to short[]. Any other element type, such as an int[], throws
        /// InvalidCastException, while null leaves _array null.
        /// </summary>
        public Int16Array(System.Array array)
        {
            _array = (short[])array;
        }

        /// <summary>
        /// Keeps the given reference without copying.
        /// </summary>
        public Int16Array(short[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates a new zero-filled array of Capacity elements; a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public Int16Array(int Capacity)
        {
            _array = new short[Capacity];
        }

        /// <summary>
        /// Checks three cases in order. A wrapped Int16Array shares its backing array, another
        /// array is cast to short[], and a single value is unboxed into a one-element array.
        /// Unboxing needs a boxed short exactly, so a boxed int such as 5 throws
        /// InvalidCastException rather than converting.
        /// </summary>
        public Int16Array(ClrObject array)
        {
            if (array.Unwrap() is Int16Array)
            {
                _array = (array.Unwrap() as Int16Array)._array;
            }
            else
            {
                // A non-short array returned by UnWrapArray throws InvalidCastException at this
                // cast.
                if (array.IsArray)
                    _array = (short[])array.UnWrapArray();
                else
                    _array = new[] {(short) array.Unwrap()};
            }
        }

        ~Int16Array()
        {
            _array = null;
        }

        #endregion

        #region Converters

        /// <summary>
        /// Null maps to null rather than to a wrapper around null; otherwise the array is wrapped,
        /// not copied.
        /// </summary>
        public static implicit operator Int16Array(short[] array)
        {
            return array == null ? null : new Int16Array(array);
        }

        /// <summary>
        /// Hands back the backing array itself, so edits to the returned short[] change this
        /// wrapper until Resize swaps in a new array.
        /// </summary>
        public static implicit operator short[](Int16Array array)
        {
            return array == null ? null : array._array;
        }

        /// <summary>
        /// Null is passed through here, so the ClrObject constructor, which dereferences its
        /// argument, only receives non-null values from this conversion.
        /// </summary>
        public static implicit operator Int16Array(ClrObject array)
        {
            return array == null ? null : new Int16Array(array);
        }

        /// <summary>
        /// Wraps this Int16Array instance itself rather than its backing array.
        /// </summary>
        public static implicit operator ClrObject(Int16Array array)
        {
            return array == null ? null : new ClrObject(array);
        }

        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        [System.Runtime.InteropServices.DispId(3)]
        public int Length => _array.Length;

        /// <summary>
        /// Widens the int Length, so it never exceeds int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength => _array.Length;

        /// <summary>
        /// A short[] is one-dimensional and zero-based, so this is 1 and GetLowerBound(0) is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank => _array.Rank;

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        /// <summary>
        /// Reads and writes go through GetValue and SetValue, which box and unbox each element via
        /// System.Array; SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public short this[int Index]
        {
            get => GetValue(Index);
            set => SetValue(value, Index);
        }

        #endregion

        #region methods

        /// <summary>
        /// Needs the array sorted ascending. It returns the match index, or the bitwise complement
        /// of the insertion point: in {1, 3, 5}, searching for 4 returns ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(short value)
        {
            return System.Array.BinarySearch(_array, value);
        }

        /// <summary>
        /// A null comparer is passed as null, which System.Array treats as the default ordering;
        /// the array must be sorted by the same ordering used here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(short value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index through index + length - 1; a negative miss result is the complement
        /// of an index into the whole array, not into the range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, short value)
        {
            return System.Array.BinarySearch(_array, index, length, value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, short value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length elements from index onward to 0; the array length is unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A null backing array yields a new wrapper around null rather than an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Int16Array Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new Int16Array((short[])_array?.Clone());
        }

        /// <summary>
        /// Either the whole range is copied or the destination is left unchanged, unlike Copy,
        /// which can leave a partial write when it fails midway.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Source and destination offsets are independent: sourceIndex 2, destinationIndex 0 and
        /// length 3 copy elements 2, 3 and 4 into destination slots 0, 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is where the first element lands in the destination, which must have room for all
        /// Length elements from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Passes the enumerator of the current backing array to Wrap; an enumerator obtained
        /// before a Resize still walks the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        /// <summary>
        /// Passes the backing array itself, not a copy, to Wrap, as AsICloneable and AsICollection
        /// also do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Returns Length - 1, so an empty array gives -1 and a four-element array gives 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Unboxes the object that System.Array returns; an out-of-range index throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public short GetValue(int index)
        {
            return (short) _array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public short GetValue(long index)
        {
            return (short) _array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array is converted to int[] and must hold exactly one index to match the rank
        /// of 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public short GetValue(Int32Array indices)
        {
            return (short) _array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public short GetValue(Int64Array indices)
        {
            return (short) _array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public short GetValue(int index1, int index2)
        {
            return (short) _array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public short GetValue(long index1, long index2)
        {
            return (short) _array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public short GetValue(int index1, int index2, int index3)
        {
            return (short) _array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public short GetValue(long index1, long index2, long index3)
        {
            return (short) _array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Returns the first matching index, or -1 when the value is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(short value)
        {
            return System.Array.IndexOf(_array, value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(short value, int startIndex)
        {
            return System.Array.IndexOf(_array, value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(short value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(short value)
        {
            return System.Array.LastIndexOf(_array, value);
        }

        /// <summary>
        /// Searches backward from startIndex to 0, so in {7, 2, 7} searching for 7 from startIndex
        /// 1 returns 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(short value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

        /// <summary>
        /// Covers count elements ending at startIndex: with startIndex 4 and count 2, it checks
        /// indices 4 and then 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(short value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so every holder of the shared array sees the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Boxes value and stores it at index, with the value first to match the
        /// System.Array.SetValue argument order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(short value, int index)
        {
            _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(short value, long index)
        {
            _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(short value, Int32Array indices)
        {
            _array.SetValue(value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(short value, Int64Array indices)
        {
            _array.SetValue(value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(short value, int index1, int index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(short value, long index1, long index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(short value, int index1, int index2, int index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(short value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the backing array ascending in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts keys and reorders items to match, leaving this wrapper's own array untouched. A
        /// null items array sorts keys only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType with new, so calls typed as Int16Array report short[], while calls
        /// made through object report the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the backing array itself, the same reference that the implicit short[]
        /// conversion gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array, copies min(old, new) elements into it and stores it in _array,
        /// filling any growth with zeros: {4, 5, 6} resized to 5 becomes {4, 5, 6, 0, 0}. A null
        /// backing array becomes a new zero-filled one. Anything holding the previous short[],
        /// including another Int16Array that shared it, keeps the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType is object.GetType, which gives the runtime type of this wrapper rather than
        /// short[].
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only view reads through to the current backing array, so later element writes
        /// show in it, but a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The match object is unwrapped and cast to Predicate&lt;short&gt; once per element. A
        /// delegate of another type therefore throws InvalidCastException on the first element, and
        /// on an empty array it is never checked at all.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        /// <summary>
        /// When nothing matches, this returns 0, the default short, so a found 0 and no match look
        /// the same; FindIndex tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public short Find(GenericPredicate match)
        {
            return System.Array.Find(_array, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        /// <summary>
        /// The matches come back in a new array wrapped by the implicit short[] conversion; with no
        /// matches, the result wraps an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public Int16Array FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        /// <summary>
        /// Scans from the end and returns 0 if nothing matches, as Find does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public short FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        /// <summary>
        /// Calls the unwrapped Action&lt;short&gt; once per element in index order, unwrapping it
        /// again for each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (x) => ((System.Action<short>)ClrUtils.UnwrapObject(action))(x));
        }

        /// <summary>
        /// An empty array returns true, since no element fails the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (x) => ((System.Predicate<short>)ClrUtils.UnwrapObject(match))(x));
        }

        #endregion
    }
}
