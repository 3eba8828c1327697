/*
 * Wraps a bool[] as a COM-visible object whose methods and properties forward to System.Array
 * instance members and static helpers, each under a fixed DispId so late-bound callers can
 * dispatch by number. One field holds the array, and most members read and write that same
 * reference, so a change made through the wrapper, through the code that supplied the array or
 * through another wrapper sharing it is seen by all of them. Construction from a ClrObject chooses
 * between sharing another wrapper's array, casting a wrapped array and boxing a single value.
 * Predicate and action wrappers are unwrapped and cast to Predicate<bool> or Action<bool> for each
 * element before reaching the Array search and iteration helpers.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// COM-visible wrapper over a bool[]; all members act on the wrapped array, so it is shared
    /// with whoever supplied it and never copied.
    /// </summary>
    [Guid("DD83C407-FAA9-4BFE-9938-C3339A581BF7")]
    [ComVisible(true)]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class BooleanArray : VallaRel.IClrObject
    {
        /// <summary>
        /// The one piece of state: the live array every forwarding member acts on, replaced only by
        /// Resize. It is null when a constructor is given null, and members that dereference it
        /// then throw NullReferenceException.
        /// </summary>
        private bool[] _array;

        #region "Initialization"
        /// <summary>
        /// A null argument gets through, because casting null to bool[] succeeds, and it leaves
        /// _array null.
        /// </summary>
        public BooleanArray(System.Array array)
        {
            // The cast throws unless the array really is a bool[].
            _array = (bool[])array;
        }
        /// <summary>
        /// Keeps the caller's reference, so later writes by the caller show up through this wrapper
        /// and the reverse.
        /// </summary>
        public BooleanArray(bool[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every element starts as false, and a negative Capacity throws OverflowException from the
        /// array allocation.
        /// </summary>
        public BooleanArray(int Capacity)
        {
            _array = new bool[Capacity];
        }
        /// <summary>
        /// An existing BooleanArray is shared, a wrapped array is cast, and any other value becomes
        /// a one-element array.
        /// </summary>
        public BooleanArray(ClrObject array)
        {
            if (array.Unwrap() is BooleanArray)
            {
                // Shares the other wrapper's array, so writes through either one are visible in
                // both.
                _array = ((BooleanArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (bool[])array.UnWrapArray();
            }
            else
            {
                _array = new bool[] { (bool)array.Unwrap() };
            }
        }
        ~BooleanArray()
        {
            _array = null;
        }

        #endregion

        #region Operators
        public static implicit operator BooleanArray(bool[] array)
        {
            // Null passes through as null instead of wrapping a null array.
            return array != null ? new BooleanArray(array) : null;
        }
        /// <summary>
        /// Returns the live array, not a copy, and a null wrapper gives null.
        /// </summary>
        public static implicit operator bool[] (BooleanArray array)
        {
            return array?._array;
        }
        /// <summary>
        /// A null ClrObject maps to a null wrapper, and any other value goes through the three-way
        /// ClrObject constructor.
        /// </summary>
        public static implicit operator BooleanArray(ClrObject array) => array != ((ClrObject)null) ? new BooleanArray(array) : (BooleanArray)null;
        /// <summary>
        /// Wraps the BooleanArray itself rather than its array, so converting the result back
        /// through the operator above takes the first constructor branch and shares the same array.
        /// </summary>
        public static implicit operator ClrObject(BooleanArray array) => array != null ? new ClrObject((object)array) : (ClrObject)null;
        #endregion

        #region Interface Members

        /// <summary>
        /// For a bool[], IsFixedSize is true, while IsReadOnly and IsSynchronized are false.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;
        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;
        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;
        [DispId(3)]
        public int Length => _array.Length;
        /// <summary>
        /// Reads Length, not LongLength, so it cannot exceed int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength => _array.Length;
        /// <summary>
        /// The field is typed bool[], so Rank is 1 and GetLength, GetLowerBound and GetUpperBound
        /// accept only dimension 0.
        /// </summary>
        [DispId(5)]
        public int Rank => _array.Rank;
        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;
        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        /// <summary>
        /// IndexerName exposes this indexer as Value. Both accessors go through the boxing GetValue
        /// and SetValue paths rather than direct element access.
        /// </summary>
        [DispId(8)]
        [System.Runtime.CompilerServices.IndexerName("Value")]
        public bool this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        /// <summary>
        /// The array must already be sorted, with false before true. A miss returns the bitwise
        /// complement of the insertion point. For example, searching {false, false} for true gives
        /// ~2, which is -3, and searching {false, false, true} for true gives 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(bool value) => System.Array.BinarySearch(_array, value);
        /// <summary>
        /// A null comparer wrapper becomes null, which System.Array.BinarySearch treats as the
        /// default ordering. Otherwise the wrapped comparer object is passed on.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(bool value, IComparer comparer) => System.Array.BinarySearch(_array, value, comparer != null ? comparer.AsObject : null);
        [DispId(11)]
        public int BinarySearch(int index, int length, bool value) => System.Array.BinarySearch(_array, index, length, value);
        [DispId(12)]
        public int BinarySearch(int index, int length, bool value, IComparer comparer) => System.Array.BinarySearch(_array, index, length, value, comparer != null ? comparer.AsObject : null);
        /// <summary>
        /// Sets the elements from index through index+length-1 to false and leaves the length
        /// unchanged.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) => System.Array.Clear(_array, index, length);
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public BooleanArray Clone() => new BooleanArray((bool[])_array?.Clone());
        /// <summary>
        /// Unlike Copy, a failure part way through leaves destinationArray unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        /// <summary>
        /// Copies from index 0 of this array to index 0 of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) => System.Array.Copy(_array, destinationArray, length);
        [DispId(17)]
        public void Copy(Array destinationArray, long length) => System.Array.Copy(_array, destinationArray, length);
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        /// <summary>
        /// Copies the whole array into the destination starting at index, so the destination needs
        /// at least index+Length slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) => _array.CopyTo(array, index);
        [DispId(21)]
        public void CopyTo(Array array, long index) => _array.CopyTo(array, index);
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
        /// Array.GetValue returns a boxed bool, and the cast unboxes it.
        /// </summary>
        [DispId(30)]
        public bool GetValue(int index) => (bool)_array.GetValue(index);
        [DispId(31)]
        public bool GetValue(long index) => (bool)_array.GetValue(index);
        [DispId(32)]
        public bool GetValue(Int32Array indices) => (bool)_array.GetValue(indices);
        [DispId(33)]
        public bool GetValue(Int64Array indices) => (bool)_array.GetValue(indices);
        [DispId(34)]
        public bool GetValue(int index1, int index2) => (bool)_array.GetValue(index1, index2);
        [DispId(35)]
        public bool GetValue(long index1, long index2) => (bool)_array.GetValue(index1, index2);
        [DispId(36)]
        public bool GetValue(int index1, int index2, int index3) => (bool)_array.GetValue(index1, index2, index3);
        [DispId(37)]
        public bool GetValue(long index1, long index2, long index3) => (bool)_array.GetValue(index1, index2, index3);
        /// <summary>
        /// Returns -1 when the value is absent from the searched range.
        /// </summary>
        [DispId(38)]
        public int IndexOf(bool value) => System.Array.IndexOf(_array, value);
        [DispId(39)]
        public int IndexOf(bool value, int startIndex) => System.Array.IndexOf(_array, value, startIndex);
        [DispId(40)]
        public int IndexOf(bool value, int startIndex, int count) => System.Array.IndexOf(_array, value, startIndex, count);
        [DispId(41)]
        public void Initialize() => _array.Initialize();
        /// <summary>
        /// The search runs backward from startIndex toward index 0, so count elements end at
        /// startIndex rather than start there.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(bool value) => System.Array.LastIndexOf(_array, value);
        [DispId(43)]
        public int LastIndexOf(bool value, int startIndex) => System.Array.LastIndexOf(_array, value, startIndex);
        [DispId(44)]
        public int LastIndexOf(bool value, int startIndex, int count) => System.Array.LastIndexOf(_array, value, startIndex, count);
        [DispId(45)]
        public void Reverse() => System.Array.Reverse(_array);
        [DispId(46)]
        public void Reverse(int index, int length) => System.Array.Reverse(_array, index, length);
        /// <summary>
        /// The indexer setter comes here, so it throws on an out-of-range index.
        /// </summary>
        [DispId(47)]
        public void SetValue(bool value, int index) => _array.SetValue((bool)value, index);
        [DispId(48)]
        public void SetValue(bool value, long index) => _array.SetValue((bool)value, index);
        [DispId(49)]
        public void SetValue(bool value, Int32Array indices) => _array.SetValue((bool)value, indices);
        [DispId(50)]
        public void SetValue(bool value, Int64Array indices) => _array.SetValue((bool)value, indices);
        [DispId(51)]
        public void SetValue(bool value, int index1, int index2) => _array.SetValue((bool)value, index1, index2);
        [DispId(52)]
        public void SetValue(bool value, long index1, long index2) => _array.SetValue((bool)value, index1, index2);
        [DispId(53)]
        public void SetValue(bool value, int index1, int index2, int index3) => _array.SetValue((bool)value, index1, index2, index3);
        [DispId(54)]
        public void SetValue(bool value, long index1, long index2, long index3) => _array.SetValue((bool)value, index1, index2, index3);
        [DispId(55)]
        public void Sort()
        {
            // Puts every false before every true. For example, {true, false, true} becomes {false,
            // true, true}.
            System.Array.Sort(this._array);
        }
        /// <summary>
        /// This overload sorts the arrays passed in and never touches the wrapped array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) => System.Array.Sort(keys, items);
        [DispId(57)]
        public void Sort(IComparer comparer) => System.Array.Sort(_array, comparer != null ? comparer.AsObject : null);
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) => System.Array.Sort(keys, items, comparer != null ? comparer.AsObject : null);
        /// <summary>
        /// Only the elements from index through index+length-1 are reordered.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length) => System.Array.Sort(_array, index, length);
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort(keys, items, index, length);
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) => System.Array.Sort(_array, index, length, comparer != null ? comparer.AsObject : null);
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort(keys, items, index, length, comparer != null ? comparer.AsObject : null);
        /// <summary>
        /// This hides object.GetType rather than overriding it. Calling it on a BooleanArray
        /// variable reports bool[], while a call through an object or interface reference still
        /// reports BooleanArray.
        /// </summary>
        [DispId(63)]
        public Type GetType() => _array.GetType();
        /// <summary>
        /// Returns the live array, so writes through the result change this wrapper's contents.
        /// </summary>
        [DispId(64)]
        public object Unwrap() => _array;
        [DispId(65)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_array);
        [DispId(66)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);
        [DispId(67)]
        public Array AsArray() => _array;
        /// <summary>
        /// Resize swaps in a new array, so wrappers made earlier by Clone or by sharing keep the
        /// old one.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);

        #endregion
        #region IClrObject Members
        /// <summary>
        /// base.GetType reaches object.GetType and so reports BooleanArray, the opposite of the
        /// hiding GetType above.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() => base.GetType();

        #endregion
        #region Generic methods
        /// <summary>
        /// ReadOnlyCollection&lt;bool&gt; keeps a reference to the array, so later writes through
        /// this wrapper show through the read-only view, but a Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() => System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        /// <summary>
        /// The predicate is unwrapped on every element and must hold a Predicate&lt;bool&gt;, or
        /// the cast throws.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) => System.Array.Exists(_array, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        /// <summary>
        /// With no match, Find returns default(bool), which is false and looks the same as finding
        /// false.
        /// </summary>
        [DispId(72)]
        public bool Find(GenericPredicate match) => System.Array.Find(_array, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        /// <summary>
        /// The bool[] result becomes a BooleanArray through the implicit conversion.
        /// </summary>
        [DispId(73)]
        public BooleanArray FindAll(GenericPredicate match) => System.Array.FindAll(_array, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        /// <summary>
        /// Returns -1 when no element matches. The predicate wrapper is unwrapped again for each
        /// element tested.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) => System.Array.FindIndex(_array, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        /// <summary>
        /// The search covers startIndex through the last element, and a startIndex above Length
        /// throws.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        /// <summary>
        /// Shares Find's ambiguity between no match and a matching false, so FindLastIndex is
        /// needed to tell them apart.
        /// </summary>
        [DispId(77)]
        public bool FindLast(GenericPredicate match) => System.Array.FindLast(_array, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        /// <summary>
        /// Scans from the last element back to index 0 and returns the first index it meets that
        /// matches, or -1.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex(_array, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        /// <summary>
        /// The action must wrap an Action&lt;bool&gt;, or the cast throws on the first element.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) => System.Array.ForEach(_array, a => ((Action<bool>)action.UnwrapObject())(a));
        /// <summary>
        /// An empty array gives true without the predicate being unwrapped or called.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll(_array, a => ((Predicate<bool>)match.UnwrapObject()).Invoke(a));
        #endregion
    }
}
