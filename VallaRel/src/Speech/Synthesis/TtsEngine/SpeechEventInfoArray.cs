/*
 * Wraps a System.Speech SpeechEventInfo[] behind dispatch-ID-numbered members that mirror
 * System.Array. Elements are cast between the SpeechEventInfo type used here and the platform
 * element type on the way in and out. Nearly every member forwards to the one private array, so
 * reads, writes, sorts and reversals act on it in place, and Resize swaps in a new array.
 * Conversion operators and the ClrObject constructor let the array travel as a raw array, a
 * ClrObject or this wrapper. The predicate- and action-taking methods unwrap a caller-supplied
 * delegate and run the matching System.Array helper.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Synthesis.TtsEngine {
    public class SpeechEventInfoArray : IClrObject {
        private System.Speech.Synthesis.TtsEngine.SpeechEventInfo[] _array;

        public SpeechEventInfoArray(Array array) => _array = (System.Speech.Synthesis.TtsEngine.SpeechEventInfo[])(System.Array)array;
        public SpeechEventInfoArray(System.Speech.Synthesis.TtsEngine.SpeechEventInfo[] array) => _array = array;
        public SpeechEventInfoArray(int Capacity) => _array = new System.Speech.Synthesis.TtsEngine.SpeechEventInfo[Capacity];
        /// <summary>
        /// Three cases: a payload that is already this wrapper type shares that wrapper's array
        /// without copying; a ClrObject reporting IsArray is unwrapped as a whole array; anything
        /// else becomes a one-element array holding the unwrapped value. array is dereferenced at
        /// once, so null has to be screened out first, as the implicit operator does.
        /// </summary>
        public SpeechEventInfoArray(ClrObject array) {
            if (array.Unwrap() is SpeechEventInfoArray) this._array = (array.Unwrap() as SpeechEventInfoArray)._array;
            else if (array.IsArray) this._array = (System.Speech.Synthesis.TtsEngine.SpeechEventInfo[])(object)ClrUtils.UnWrapArray((object)array);
            else this._array = new System.Speech.Synthesis.TtsEngine.SpeechEventInfo[] { (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)array.Unwrap() };
        }
        ~SpeechEventInfoArray() => _array = (null);
        public static implicit operator SpeechEventInfoArray(System.Speech.Synthesis.TtsEngine.SpeechEventInfo[] array) {
            if (array == null) return null;
            return new SpeechEventInfoArray(array);
        }
        public static implicit operator System.Speech.Synthesis.TtsEngine.SpeechEventInfo[](SpeechEventInfoArray array) {
            if (array == null)  return null;
            return array._array;
        }
        public static implicit operator SpeechEventInfoArray(ClrObject array) {
            if (array == null) return null;
            return new SpeechEventInfoArray(array);
        }

        /// <summary>
        /// The ClrObject is built around this wrapper itself, not around the raw array as
        /// AsClrObject does.
        /// </summary>
        public static implicit operator ClrObject(SpeechEventInfoArray array) {
            if (array == null) return null;
            return new ClrObject((object)array);
        }

        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;
        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;
        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;
        [DispId(3)]
        public int Length => _array.Length;
        /// <summary>
        /// Widened from Length, so it always equals Length here.
        /// </summary>
        [DispId(4)]
        public long LongLength => _array.Length;
        [DispId(5)]
        public int Rank => _array.Rank;
        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;
        /// <summary>
        /// SyncRoot passed through ClrUtils.AsClrObject for callers that work with ClrObject
        /// values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_array.SyncRoot);
        /// <summary>
        /// Indexing goes through GetValue and SetValue, so an out-of-range index throws
        /// IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public SpeechEventInfo this[int Index] {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }
        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, e.g. a value belonging between indices 0 and 1
        /// returns ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(SpeechEventInfo value) => System.Array.BinarySearch(_array, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value);
        /// <summary>
        /// A null comparer is passed on as null, so System.Array falls back to the elements' own
        /// IComparable implementation.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(SpeechEventInfo value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, (object)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        /// <summary>
        /// Only the slice of length elements starting at index is searched; a miss still returns
        /// the complement of an index into the whole array, not into the slice.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, SpeechEventInfo value) => System.Array.BinarySearch(_array, index, length, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value);

        [DispId(12)]
        public int BinarySearch(int index, int length, SpeechEventInfo value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        /// <summary>
        /// Resets the length elements starting at index to their default value; Length does not
        /// change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) => System.Array.Clear(_array, index, length);
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public SpeechEventInfoArray Clone() => new SpeechEventInfoArray((System.Speech.Synthesis.TtsEngine.SpeechEventInfo[])_array?.Clone());
        /// <summary>
        /// Either the whole copy completes or the destination is left untouched, and the element
        /// types must be compatible without boxing or downcasting or it throws instead of copying.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        /// <summary>
        /// Copies the first length elements of the wrapped array to the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) => System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        [DispId(17)]
        public void Copy(Array destinationArray, long length) => System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        /// <summary>
        /// Copies every element into array starting at index, so the destination needs room for
        /// Length elements from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) => _array.CopyTo((System.Array)array, index);
        [DispId(21)]
        public void CopyTo(Array array, long index) => _array.CopyTo((System.Array)array, index);
        [DispId(22)]
        public IEnumerator AsIEnumerator() => ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        [DispId(23)]
        public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_array);
        [DispId(24)]
        public IList AsIList() => ClrUtils.Wrap<IList>(_array);
        [DispId(25)]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_array);
        /// <summary>
        /// The field is a single-dimensional array, so Rank is 1 and 0 is the only dimension these
        /// bound methods accept; GetUpperBound(0) is Length - 1, e.g. 3 for four elements and -1
        /// when empty.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) => _array.GetLength(dimension);
        [DispId(27)]
        public long GetLongLength(int dimension) => _array.GetLongLength(dimension);
        [DispId(28)]
        public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);

        [DispId(29)]
        public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);
        /// <summary>
        /// The platform element is read from the array and then cast to the SpeechEventInfo type
        /// returned here.
        /// </summary>
        [DispId(30)]
        public SpeechEventInfo GetValue(int index) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue(index);
        [DispId(31)]
        public SpeechEventInfo GetValue(long index) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue(index);
        [DispId(32)]
        public SpeechEventInfo GetValue(Int32Array indices) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue((int[])indices);

        [DispId(33)]
        public SpeechEventInfo GetValue(Int64Array indices) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue((long[])indices);
        /// <summary>
        /// With Rank 1, these two- and three-index overloads, like the index-array overloads given
        /// more than one index, throw ArgumentException from System.Array.
        /// </summary>
        [DispId(34)]
        public SpeechEventInfo GetValue(int index1, int index2) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue(index1, index2);
        [DispId(35)]
        public SpeechEventInfo GetValue(long index1, long index2) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue(index1, index2);
        [DispId(36)]
        public SpeechEventInfo GetValue(int index1, int index2, int index3) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue(index1, index2, index3);

        [DispId(37)]
        public SpeechEventInfo GetValue(long index1, long index2, long index3) => (SpeechEventInfo)(System.Speech.Synthesis.TtsEngine.SpeechEventInfo)_array.GetValue(index1, index2, index3);
        /// <summary>
        /// Matching uses the elements' Equals, and -1 means nothing matched.
        /// </summary>
        [DispId(38)]
        public int IndexOf(SpeechEventInfo value) => System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value);
        [DispId(39)]
        public int IndexOf(SpeechEventInfo value, int startIndex) => System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, startIndex);
        [DispId(40)]
        public int IndexOf(SpeechEventInfo value, int startIndex, int count) => System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, startIndex, count);
        [DispId(41)]
        public void Initialize() => _array.Initialize();
        [DispId(42)]
        public int LastIndexOf(SpeechEventInfo value) => System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value);
        [DispId(43)]
        public int LastIndexOf(SpeechEventInfo value, int startIndex) => System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, startIndex);
        /// <summary>
        /// Searches backwards: startIndex is the first slot checked and count runs toward index 0,
        /// e.g. startIndex 5 with count 3 checks 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(SpeechEventInfo value, int startIndex, int count) => System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, startIndex, count);

        /// <summary>
        /// Reverses in place, so every alias obtained through Unwrap, AsArray or the implicit
        /// conversion sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse() => System.Array.Reverse((System.Array)_array);
        [DispId(46)]
        public void Reverse(int index, int length) => System.Array.Reverse((System.Array)_array, index, length);
        /// <summary>
        /// The value is cast to the platform element type before it is stored.
        /// </summary>
        [DispId(47)]
        public void SetValue(SpeechEventInfo value, int index) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, index);
        [DispId(48)]
        public void SetValue(SpeechEventInfo value, long index) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, index);
        [DispId(49)]
        public void SetValue(SpeechEventInfo value, Int32Array indices) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, (int[])indices);

        [DispId(50)]
        public void SetValue(SpeechEventInfo value, Int64Array indices) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, (long[])indices);
        [DispId(51)]
        public void SetValue(SpeechEventInfo value, int index1, int index2) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, index1, index2);
        [DispId(52)]
        public void SetValue(SpeechEventInfo value, long index1, long index2) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, index1, index2);
        [DispId(53)]
        public void SetValue(SpeechEventInfo value, int index1, int index2, int index3) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, index1, index2, index3);

        [DispId(54)]
        public void SetValue(SpeechEventInfo value, long index1, long index2, long index3) => _array.SetValue((System.Speech.Synthesis.TtsEngine.SpeechEventInfo)value, index1, index2, index3);
        /// <summary>
        /// Sorts the wrapped array in place using the elements' IComparable implementation.
        /// </summary>
        [DispId(55)]
        public void Sort() => System.Array.Sort(_array);
        /// <summary>
        /// The keys/items overloads sort only the two arrays passed in, reordering items to follow
        /// keys; the wrapped array changes only if one of those arguments refers to it.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) => System.Array.Sort((System.Array)keys, (System.Array)items);
        [DispId(57)]
        public void Sort(IComparer comparer) => System.Array.Sort((System.Array)_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        /// <summary>
        /// Sorts the length elements starting at index and leaves the rest where they are.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length) => System.Array.Sort(_array, index, length);
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) => System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        /// <summary>
        /// This hides object.GetType and reports the wrapped array's type, while GetWrappedType
        /// reports this wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType() => (Type)_array.GetType();
        /// <summary>
        /// Returns the stored array itself, so writes through the result change this wrapper's
        /// contents until Resize swaps the field.
        /// </summary>
        [DispId(64)]
        public object Unwrap() => _array;
        [DispId(65)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_array);
        [DispId(66)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);
        [DispId(67)]
        public Array AsArray() => (Array)(System.Array)_array;
        /// <summary>
        /// Array.Resize allocates a new array, copies the smaller of the old and new lengths and
        /// stores it back through ref, e.g. four elements resized to 2 keep the first two; arrays
        /// taken earlier through Unwrap or AsArray keep the old storage.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) => System.Array.Resize<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>(ref _array, newSize);
        [DispId(69)]
        public Type GetWrappedType() => (Type)base.GetType();
        /// <summary>
        /// The read-only collection is a view over the current array, so later writes through this
        /// wrapper show through it, but after Resize it still reads the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() => ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));

        /// <summary>
        /// Each element visit unwraps match again and casts it to a Predicate of the platform
        /// element type, so match must hold exactly such a delegate or the first visited element
        /// throws InvalidCastException; an empty array never runs the cast, and Exists returns
        /// false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) => System.Array.Exists(_array, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        /// <summary>
        /// When nothing matches, the default platform element is cast to the returned type.
        /// </summary>
        [DispId(72)]
        public SpeechEventInfo Find(GenericPredicate match) => (SpeechEventInfo)System.Array.Find(_array, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        /// <summary>
        /// Matches are collected into a new array, so the returned wrapper does not share storage
        /// with this one.
        /// </summary>
        [DispId(73)]
        public SpeechEventInfoArray FindAll(GenericPredicate match) => (SpeechEventInfoArray)System.Array.FindAll(_array, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));

        [DispId(74)]
        public int FindIndex(GenericPredicate match) => System.Array.FindIndex(_array, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        /// <summary>
        /// Scans forward from startIndex to the end, and -1 means no match.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        [DispId(77)]
        public SpeechEventInfo FindLast(GenericPredicate match) => (SpeechEventInfo)System.Array.FindLast(_array, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex(_array, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        /// <summary>
        /// Scans backwards from startIndex toward index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        /// <summary>
        /// Invokes the unwrapped action once per element, from index 0 upward.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) => System.Array.ForEach(_array, a => ((Action<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(action)).Invoke(a));
        /// <summary>
        /// Returns true for an empty array, since the predicate is never called.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll(_array, a => ((Predicate<System.Speech.Synthesis.TtsEngine.SpeechEventInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
}
