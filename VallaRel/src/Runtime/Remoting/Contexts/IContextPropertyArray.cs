/*
 * Exposes a one-dimensional array of System IContextProperty values through IClrObject so
 * late-bound callers can read, search, sort, copy and resize it. The private array field is the
 * only state, and most members hand it straight to System.Array or to the array's own methods.
 * Elements leave as IContextProperty wrappers on reads. On writes and searches the wrapper is
 * unwrapped, with null staying null, so the array stores and compares raw properties. Comparers,
 * predicates and actions also arrive as wrappers and are unwrapped at the call.
 */
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Contexts;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Contexts
{
    public class IContextPropertyArray : IClrObject
    {
        /// <summary>
        /// Backing store. The array constructors adopt the caller's array instead of copying it, so
        /// writes through this wrapper show in the caller's array and the other way round.
        /// </summary>
        private System.Runtime.Remoting.Contexts.IContextProperty[] _array;
        /// <summary>
        /// The cast succeeds for any array the runtime treats as IContextProperty[], including
        /// arrays of a derived interface type through array covariance; other arrays throw
        /// InvalidCastException.
        /// </summary>
        public IContextPropertyArray(System.Array array) { _array = (System.Runtime.Remoting.Contexts.IContextProperty[]) array; }
        public IContextPropertyArray(System.Runtime.Remoting.Contexts.IContextProperty[] array) { _array = array; }
        /// <summary>
        /// Elements start as null; a negative Capacity throws OverflowException when the array is
        /// allocated.
        /// </summary>
        public IContextPropertyArray(int Capacity) { _array = new System.Runtime.Remoting.Contexts.IContextProperty[Capacity]; }
        public IContextPropertyArray(ClrObject array)
        {
            // There are three cases. A ClrObject holding another wrapper shares that wrapper's
            // array, so a round trip through the ClrObject operator keeps one array. A ClrObject
            // holding an array goes through ClrUtils.UnWrapArray and is cast. Anything else is
            // cast to one property, which gives a length-1 array.
            if (array.Unwrap() is IContextPropertyArray)
                _array = (array.Unwrap() as IContextPropertyArray)._array;
            else if (array.IsArray)
                _array = (System.Runtime.Remoting.Contexts.IContextProperty[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.Runtime.Remoting.Contexts.IContextProperty[] { (System.Runtime.Remoting.Contexts.IContextProperty)array.Unwrap() };
        }
        ~IContextPropertyArray() { _array = null; }

        public static implicit operator IContextPropertyArray(System.Runtime.Remoting.Contexts.IContextProperty[] array) { if (array == null) return null; else return new IContextPropertyArray(array); }
        public static implicit operator System.Runtime.Remoting.Contexts.IContextProperty[](IContextPropertyArray array) { if (array == null) return null; else return array._array; }

        public static implicit operator IContextPropertyArray(ClrObject array) { if (array == null) return null; else return new IContextPropertyArray(array); }
        /// <summary>
        /// Wraps the wrapper itself rather than the raw array, unlike AsClrObject. That is what
        /// lets the first branch of the ClrObject constructor recover the same array.
        /// </summary>
        public static implicit operator ClrObject(IContextPropertyArray array) { if (array == null) return null; else return new ClrObject(array); }

        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        /// <summary>
        /// Goes through GetValue and SetValue, so a read wraps the stored property and a write
        /// stores the unwrapped one. An index outside 0 to Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8), System.Runtime.CompilerServices.IndexerName("Item")]
        public IContextProperty this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// The array must already be sorted by the default comparison, which needs IComparable
        /// elements. A hit returns its index and a miss returns the bitwise complement of the
        /// insertion point: a value falling between elements 1 and 2 gives ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(IContextProperty value) { return System.Array.BinarySearch<object>(_array, value == null ? null : value.Unwrap()); }
        /// <summary>
        /// A null comparer falls back to the default comparison, as in the overload above.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(IContextProperty value, IComparer comparer) { return System.Array.BinarySearch(_array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Searches only positions index to index+length-1, but the result is still an index into
        /// the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, IContextProperty value) { return System.Array.BinarySearch<object>(_array, index, length, value == null ? null : value.Unwrap()); }
        [DispId(12)]
        public int BinarySearch(int index, int length, IContextProperty value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets the range to null; Length doesn't change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public IContextPropertyArray Clone() { return new IContextPropertyArray((System.Runtime.Remoting.Contexts.IContextProperty[])_array?.Clone()); }
        /// <summary>
        /// Unlike Copy, the destination is either fully written or left unchanged, so its element
        /// type must accept IContextProperty values without a per-element cast.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements to the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, destinationArray, length); }
        [DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, destinationArray, length); }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
        [DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo(array, index); }
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); }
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
        public IContextProperty GetValue(int index) { return _array.GetValue(index).Wrap<IContextProperty>(); }
        [DispId(31)]
        public IContextProperty GetValue(long index) { return _array.GetValue(index).Wrap<IContextProperty>(); }
        [DispId(32)]
        public IContextProperty GetValue(Int32Array indices) { return _array.GetValue(indices).Wrap<IContextProperty>(); }
        [DispId(33)]
        public IContextProperty GetValue(Int64Array indices) { return _array.GetValue(indices).Wrap<IContextProperty>(); }
        [DispId(34)]
        public IContextProperty GetValue(int index1, int index2) { return _array.GetValue(index1, index2).Wrap<IContextProperty>(); }
        [DispId(35)]
        public IContextProperty GetValue(long index1, long index2) { return _array.GetValue(index1, index2).Wrap<IContextProperty>(); }
        [DispId(36)]
        public IContextProperty GetValue(int index1, int index2, int index3) { return _array.GetValue(index1, index2, index3).Wrap<IContextProperty>(); }
        [DispId(37)]
        public IContextProperty GetValue(long index1, long index2, long index3) { return _array.GetValue(index1, index2, index3).Wrap<IContextProperty>(); }
        /// <summary>
        /// The wrapper is unwrapped so the search compares raw properties with Equals; a value that
        /// isn't present returns -1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(IContextProperty value) { return System.Array.IndexOf<object>(_array, value == null ? null : value.Unwrap()); }
        /// <summary>
        /// Searches from startIndex to the end; a startIndex above Length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(39)]
        public int IndexOf(IContextProperty value, int startIndex) { return System.Array.IndexOf<object>(_array, value == null ? null : value.Unwrap(), startIndex); }
        [DispId(40)]
        public int IndexOf(IContextProperty value, int startIndex, int count) { return System.Array.IndexOf<object>(_array, value == null ? null : value.Unwrap(), startIndex, count); }
        [DispId(41)]
        public void Initialize() { _array.Initialize(); }
        /// <summary>
        /// Searches backward from the last element, so with duplicates at 1 and 4 this returns 4
        /// while IndexOf returns 1.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(IContextProperty value) { return System.Array.LastIndexOf<object>(_array, value == null ? null : value.Unwrap()); }
        /// <summary>
        /// Searches backward from startIndex toward 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(IContextProperty value, int startIndex) { return System.Array.LastIndexOf<object>(_array, value == null ? null : value.Unwrap(), startIndex); }
        [DispId(44)]
        public int LastIndexOf(IContextProperty value, int startIndex, int count) { return System.Array.LastIndexOf<object>(_array, value == null ? null : value.Unwrap(), startIndex, count); }
        /// <summary>
        /// Reverses in place. Reverse(1, 3) on a length-5 array swaps positions 1 and 3 and leaves
        /// 0, 2 and 4 where they are.
        /// </summary>
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// The argument order follows System.Array.SetValue, with the value first and then the
        /// index.
        /// </summary>
        [DispId(47)]
        public void SetValue(IContextProperty value, int index) { _array.SetValue(value == null ? null : value.Unwrap(), index); }
        [DispId(48)]
        public void SetValue(IContextProperty value, long index) { _array.SetValue(value == null ? null : value.Unwrap(), index); }
        [DispId(49)]
        public void SetValue(IContextProperty value, Int32Array indices) { _array.SetValue(value == null ? null : value.Unwrap(), indices); }
        [DispId(50)]
        public void SetValue(IContextProperty value, Int64Array indices) { _array.SetValue(value == null ? null : value.Unwrap(), indices); }
        [DispId(51)]
        public void SetValue(IContextProperty value, int index1, int index2) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
        [DispId(52)]
        public void SetValue(IContextProperty value, long index1, long index2) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
        [DispId(53)]
        public void SetValue(IContextProperty value, int index1, int index2, int index3) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
        [DispId(54)]
        public void SetValue(IContextProperty value, long index1, long index2, long index3) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
        /// <summary>
        /// Sorts in place with the default comparison, so the elements must implement IComparable
        /// or the sort throws InvalidOperationException.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort(keys, items); }
        /// <summary>
        /// A null comparer falls back to the default comparison, with the same IComparable
        /// requirement.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only positions index through index+length-1, so Sort(2, 3) leaves elements 0 and 1
        /// in place.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort(keys, items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Hides object.GetType and reports the backing array's type; GetWrappedType further down
        /// gives this wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType() { return _array.GetType(); }
        /// <summary>
        /// Returns the live backing array, so changes made through it show here.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return _array; }
        [DispId(65)]
        public IntPtr AsPointer() { return _array.AsPointer(); }
        [DispId(66)]
        public ClrObject AsClrObject() { return _array.AsClrObject(); }
        [DispId(67)]
        public Array AsArray() { return _array; }

        /// <summary>
        /// When newSize differs from Length, the backing array is replaced by a new one that keeps
        /// elements up to newSize and fills extra slots with null. For example, 3 elements resized
        /// to 5 keep 0 to 2 and add two nulls, and resized to 2 they drop the last. Anything still
        /// holding the old array no longer shares storage with this wrapper.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        [DispId(69)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// System.Array.AsReadOnly builds a read-only view over the backing array rather than a
        /// copy, and that view is then wrapped.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>(); }
        /// <summary>
        /// Each lambda in the members below unwraps match and casts it to a System Predicate of
        /// IContextProperty again for every element tested. A delegate of any other type throws
        /// InvalidCastException on the first test. An empty array never runs the lambda, so Exists
        /// returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// With no match, System.Array.Find yields null, and that null is what gets wrapped.
        /// </summary>
        [DispId(72)]
        public IContextProperty Find(GenericPredicate match) { return System.Array.Find(_array, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)).Wrap<IContextProperty>(); }
        /// <summary>
        /// The matches go into a new array that the implicit operator wraps, so the result doesn't
        /// share storage with this one.
        /// </summary>
        [DispId(73)]
        public IContextPropertyArray FindAll(GenericPredicate match) { return System.Array.FindAll(_array, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// Returns -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// Tests count elements starting at startIndex; a range that runs past Length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// Searches from the end, so with matches at 0 and 2 this returns element 2.
        /// </summary>
        [DispId(77)]
        public IContextProperty FindLast(GenericPredicate match) { return System.Array.FindLast(_array, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)).Wrap<IContextProperty>(); }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// Searches backward from startIndex to 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// Covers count elements ending at startIndex, so startIndex 5 with count 3 tests 5, 4 and
        /// 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a=> ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// The action is unwrapped and cast for each element, just as the predicates are, and it
        /// receives raw properties rather than wrappers.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, a => ((System.Action<System.Runtime.Remoting.Contexts.IContextProperty>)action.UnwrapObject()).Invoke(a)); }
        /// <summary>
        /// Returns true when every element matches, and also true for an empty array.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Runtime.Remoting.Contexts.IContextProperty>)match.UnwrapObject()).Invoke(a)); }
    }
}
