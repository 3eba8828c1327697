/*
 * Wraps a one-dimensional int array behind IClrObject, giving each member a fixed dispatch ID so
 * that callers working through ClrObject or late binding can use the usual System.Array operations
 * on it. Almost every member forwards to a System.Array static or instance method on the single
 * field _array. Wrapper arguments such as Array, IComparer, GenericPredicate and GenericAction are
 * converted or unwrapped just before each call, and results that are not plain values go back out
 * through ClrUtils. The int[] constructor, the ClrObject constructor and the implicit conversions
 * share the caller's array instead of copying it, so writes made through either side are seen by
 * the other until Resize puts a new array in place.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class Int32Array: IClrObject
    {
        /// <summary>
        /// The one backing store that every member reads and writes; Resize is the only member that
        /// replaces it.
        /// </summary>
        private int[] _array;
        public Int32Array(System.Array array)
        {
            // The cast throws InvalidCastException unless the argument really is an int[], so
            // arrays of other element types are rejected rather than converted.
            _array = (int[])array;
        }
        public Int32Array(int[] array)
        {
            // Keeps the caller's reference, so later changes made through either the wrapper or
            // the original array are visible to both.
            _array = array;
        }
        public Int32Array(int Capacity)
        {
            // Elements start at zero; a negative capacity makes the allocation throw.
            _array = new int[Capacity];
        }

        public Int32Array(ClrObject array)
        {
            // An argument that already wraps an Int32Array shares that wrapper's backing array
            // rather than nesting wrappers. A null argument throws here, so null is handled only
            // by the implicit conversion below.
            if (array.Unwrap() is Int32Array)
                _array = (array.Unwrap() as Int32Array)._array;
            else if (array.IsArray)
                _array = (int[])ClrUtils.UnWrapArray(array);
            else
                _array = new int[] { (int) array.Unwrap() };
        }
        ~Int32Array()
        {
            _array = null;
        }

        public static implicit operator Int32Array(int[] array)
        {
            // Null maps to null so that missing arrays pass through the conversion instead of
            // producing a wrapper around nothing.
            if (array == null) return null;
            return new Int32Array(array);
        }
        public static implicit operator int[](Int32Array array)
        {
            if (array == null) return null;
            // Hands out the live backing array, not a copy; a later Resize leaves this reference
            // pointing at the old array.
            return array._array;
        }
        public static implicit operator Int32Array(ClrObject array)
        {
            if (array == null) return null;
            return new Int32Array(array);
        }
        public static implicit operator ClrObject(Int32Array array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// Dispatch IDs run in sequence from 0 and are what late-bound callers bind to, so
        /// renumbering or reordering members changes which member existing callers reach.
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
        /// Length is an int, so this widens it and can never go past int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Reads and writes go through GetValue and SetValue; note that SetValue takes the value
        /// before the index, the reverse of the indexer's order.
        /// </summary>
        [DispId(8)]
        public int this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        [DispId(9)]
        public int BinarySearch(int value)
        {
            // The array must already be sorted ascending. A miss returns the bitwise complement of
            // the insertion point: searching [1,3,5] for 4 gives ~2, which is -3.
            return System.Array.BinarySearch(_array, value);
        }
        [DispId(10)]
        public int BinarySearch(int value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array fall back to the
            // default comparison; any other comparer is unwrapped to its underlying object first.
            return System.Array.BinarySearch((System.Array)_array, (object)value, comparer==null?null:comparer.AsObject);
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, int value)
        {
            // Searches only elements index through index+length-1, and that slice must be sorted.
            return System.Array.BinarySearch(_array, index, length, value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, int value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index,length, (object)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the given range to zero; index plus length must stay within Length or the call
            // throws.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public Int32Array Clone()
        {
            return new Int32Array((int[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either all of the elements are copied or the destination is left
            // unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the destination, starting at index 0 on both
            // sides.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray,int destinationIndex, int length)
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
            // Copies the whole array, placing it in the destination from position index onward;
            // the destination must have room for all Length elements.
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
            // The backing store is always a one-dimensional int[], so 0 is the only dimension that
            // is accepted.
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
            // This is Length minus 1: 4 for five elements and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public int GetValue(int index)
        {
            // System.Array.GetValue returns a boxed object, which the cast unboxes back to int.
            return (int)_array.GetValue(index);
        }
        [DispId(31)]
        public int GetValue(long index)
        {
            return (int)_array.GetValue(index);
        }
        [DispId(32)]
        public int GetValue(Int32Array indices)
        {
            // The wrapper is converted to its int[] through the implicit operator; for this
            // one-dimensional array it must hold exactly one index.
            return (int)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public int GetValue(Int64Array indices)
        {
            return (int)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public int GetValue(int index1, int index2)
        {
            return (int)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public int GetValue(long index1, long index2)
        {
            return (int)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public int GetValue(int index1, int index2, int index3)
        {
            return (int)_array.GetValue(index1, index2,index3);
        }
        [DispId(37)]
        public int GetValue(long index1, long index2, long index3)
        {
            return (int)_array.GetValue(index1, index2, index3);
        }
        [DispId(38)]
        public int IndexOf(int value)
        {
            // Returns -1 when the value is absent.
            return System.Array.IndexOf(_array, value);
        }
        [DispId(39)]
        public int IndexOf(int value, int startIndex)
        {
            return System.Array.IndexOf(_array, value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(int value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(int value)
        {
            return System.Array.LastIndexOf(_array, value);
        }
        [DispId(43)]
        public int LastIndexOf(int value, int startIndex)
        {
            // Searches backward from startIndex towards index 0.
            return System.Array.LastIndexOf(_array, value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(int value, int startIndex, int count)
        {
            // Searches backward over count elements that end at startIndex; for example,
            // startIndex 5 and count 3 checks indices 5, 4 and 3.
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so any holder of the shared array sees the new order.
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(int value, int index)
        {
            // The value is boxed, and SetValue checks that it matches the element type before
            // storing it.
            _array.SetValue(value, index);
        }
        [DispId(48)]
        public void SetValue(int value, long index)
        {
            _array.SetValue(value, index);
        }
        [DispId(49)]
        public void SetValue(int value, Int32Array indices)
        {
            _array.SetValue(value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(int value, Int64Array indices)
        {
            _array.SetValue(value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(int value, int index1, int index2)
        {
            _array.SetValue(value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(int value, long index1, long index2)
        {
            _array.SetValue(value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(int value, int index1, int index2, int index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(int value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // Sorts ascending in place. The sort is not stable, though with plain ints equal
            // elements cannot be told apart anyway.
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in and leaves the wrapped array out: keys is
            // sorted, and each element of items moves along with its key.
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
            // Only the slice from index through index+length-1 is reordered; the rest stays where
            // it was.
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
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped int[], not the type of this
            // wrapper.
            return (Type)_array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, which the ClrObject constructor uses to share
            // storage instead of copying.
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
            // Array.Resize allocates a new array, copies across as many elements as fit and swaps
            // the field. Growing from 3 to 5 adds two zeros, while shrinking to 2 drops the tail.
            // Arrays handed out earlier by Unwrap or the int[] conversion keep pointing at the old
            // storage.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            // Reports the runtime type of this wrapper itself, whereas GetType above reports the
            // type of the wrapped array.
            return (Type)base.GetType();
        }
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current backing array, so later writes
            // show through it, but a Resize does not.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast again for every element. If it is not a
            // Predicate<int>, the first element throws InvalidCastException; an empty array never
            // invokes it and so returns false.
            return System.Array.Exists(_array, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(72)]
        public int Find(GenericPredicate match)
        {
            // Returns 0 when nothing matches, which cannot be told apart from a matching element
            // equal to 0.
            return System.Array.Find(_array, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(73)]
        public Int32Array FindAll(GenericPredicate match)
        {
            // The int[] result is wrapped through the implicit conversion; when nothing matches it
            // is an empty array, not null.
            return System.Array.FindAll(_array, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex,int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(77)]
        public int FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or 0 when there is none.
            return System.Array.FindLast(_array, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action on the elements in index order; the unwrapped object has to be an
            // Action<int>.
            System.Array.ForEach(_array, a => ((Action<int>)ClrUtils.UnwrapObject(action))(a));
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element fails the test.
            return System.Array.TrueForAll(_array, a => ((Predicate<int>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
