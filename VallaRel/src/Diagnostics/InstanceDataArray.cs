/*
 * Wraps a one-dimensional System.Diagnostics.InstanceData[] and forwards each member to that array
 * or to the static System.Array helpers, publishing each under its DispId. The constructors and
 * implicit conversions share the array rather than copying it, so writes through the wrapper,
 * Unwrap, AsArray or the converted array all touch the same storage. Clone and FindAll instead
 * return wrappers around new arrays. Resize replaces the field with a new array, after which
 * references handed out earlier stop tracking the wrapper. The Find, Exists, ForEach and
 * TrueForAll members adapt a GenericPredicate or GenericAction into the delegate that System.Array
 * expects.
 */
namespace VallaRel.Diagnostics
{
    using global::System;
    using global::System.Collections;
    using global::System.Diagnostics;
    using global::System.Runtime.InteropServices;

    public class InstanceDataArray : IClrObject
    {
        /// <summary>
        /// The argument must be an InstanceData[]; an array of any other element type fails this
        /// cast with InvalidCastException.
        /// </summary>
        public InstanceDataArray(Array array)
        {
            _array = (global::System.Diagnostics.InstanceData[]) array;
        }

        public InstanceDataArray(global::System.Diagnostics.InstanceData[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Elements start as null, and a negative Capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public InstanceDataArray(int Capacity)
        {
            _array = new global::System.Diagnostics.InstanceData[Capacity];
        }

        /// <summary>
        /// The cases are tried in order: an InstanceDataArray inside the ClrObject lends its own
        /// array (shared, not copied), any other array is unwrapped and cast, and a single object
        /// becomes a one-element array.
        /// </summary>
        public InstanceDataArray(ClrObject array)
        {
            if (array.Unwrap() is InstanceDataArray)
            {
                _array = ((InstanceDataArray) array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (global::System.Diagnostics.InstanceData[]) Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // For example, a ClrObject around one InstanceData yields Length 1, with that item
                // at index 0.
                _array = new[] {(global::System.Diagnostics.InstanceData) array.Unwrap()};
            }
        }

        ~InstanceDataArray()
        {
            _array = null;
        }

        public static implicit operator InstanceDataArray(global::System.Diagnostics.InstanceData[] array)
        {
            return array == null ? null : new InstanceDataArray(array);
        }

        public static implicit operator global::System.Diagnostics.InstanceData[](InstanceDataArray array)
        {
            return array == null ? null : array._array;
        }

        public static implicit operator InstanceDataArray(ClrObject array)
        {
            return array == (ClrObject) null ? null : new InstanceDataArray(array);
        }

        public static implicit operator ClrObject(InstanceDataArray array)
        {
            // Unlike AsClrObject, which passes _array, this wraps the InstanceDataArray instance
            // itself.
            return array == null ? null : new ClrObject(array);
        }

        #region Implementation of InstanceDataArray

        private global::System.Diagnostics.InstanceData[] _array;

        /// <summary>
        /// For an array this is always true: elements can be replaced, but the length changes only
        /// when Resize swaps in a new array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        /// <summary>
        /// An array returns itself as SyncRoot, so locking on it locks the same object that other
        /// holders of the array would use.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // The same SyncRoot object, handed out as a ClrObject.
            get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [DispId(8)]
        public InstanceData this[int Index]
        {
            // The indexer goes through GetValue and SetValue with a single int index, so an
            // out-of-range index throws IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, so searching b in [a, c] gives ~1 = -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(InstanceData value)
        {
            // Uses the generic overload, so elements are compared through
            // Comparer<InstanceData>.Default.
            return Array.BinarySearch(_array, (global::System.Diagnostics.InstanceData) value);
        }

        [DispId(10)]
        public int BinarySearch(InstanceData value, Collections.IComparer comparer)
        {
            // A null comparer makes Array.BinarySearch fall back to each element's IComparable
            // implementation.
            return Array.BinarySearch(_array, (object) (global::System.Diagnostics.InstanceData) value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, InstanceData value)
        {
            // Searches only the range [index, index + length), but the returned index is still
            // relative to the whole array.
            return Array.BinarySearch(_array, index, length, (global::System.Diagnostics.InstanceData) value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, InstanceData value, Collections.IComparer comparer)
        {
            return Array.BinarySearch(_array, index, length, (object) (global::System.Diagnostics.InstanceData) value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to null without changing Length; Clear(1, 2) on four items nulls
            // indexes 1 and 2.
            Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public InstanceDataArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new InstanceDataArray((global::System.Diagnostics.InstanceData[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex,
            int length)
        {
            // Unlike Copy, either every element is copied or, if the copy fails, the destination
            // is left unchanged.
            Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array) destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array to index 0 of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(global::VallaRel.Array destinationArray, int length)
        {
            Array.Copy(_array, (global::System.Array) destinationArray, length);
        }

        [DispId(17)]
        public void Copy(global::VallaRel.Array destinationArray, long length)
        {
            Array.Copy(_array, (global::System.Array) destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            Array.Copy(_array, sourceIndex, (global::System.Array) destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, global::VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            Array.Copy(_array, sourceIndex, (global::System.Array) destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(global::VallaRel.Array array, int index)
        {
            // index is the start position in the destination, which needs Length free slots from
            // there; Length 3 at index 2 needs a destination of at least 5.
            _array.CopyTo((global::System.Array) array, index);
        }

        [DispId(21)]
        public void CopyTo(global::VallaRel.Array array, long index)
        {
            _array.CopyTo((global::System.Array) array, index);
        }

        [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public global::VallaRel.ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<global::VallaRel.ICloneable>(_array);
        }

        [DispId(24)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(_array);
        }

        [DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // _array is always one-dimensional, so dimension must be 0; GetLowerBound(0) is 0 and
            // GetUpperBound(0) is Length - 1.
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

        [DispId(30)]
        public InstanceData GetValue(int index)
        {
            // Array.GetValue returns object, hence the cast back to
            // System.Diagnostics.InstanceData.
            return (global::System.Diagnostics.InstanceData) _array.GetValue(index);
        }

        [DispId(31)]
        public InstanceData GetValue(long index)
        {
            return (global::System.Diagnostics.InstanceData) _array.GetValue(index);
        }

        [DispId(32)]
        public InstanceData GetValue(Int32Array indices)
        {
            return (global::System.Diagnostics.InstanceData) _array.GetValue((int[]) indices);
        }

        [DispId(33)]
        public InstanceData GetValue(Int64Array indices)
        {
            return (global::System.Diagnostics.InstanceData) _array.GetValue((long[]) indices);
        }

        [DispId(34)]
        public InstanceData GetValue(int index1, int index2)
        {
            return (global::System.Diagnostics.InstanceData) _array.GetValue(index1, index2);
        }

        [DispId(35)]
        public InstanceData GetValue(long index1, long index2)
        {
            return (global::System.Diagnostics.InstanceData) _array.GetValue(index1, index2);
        }

        [DispId(36)]
        public InstanceData GetValue(int index1, int index2, int index3)
        {
            return (global::System.Diagnostics.InstanceData) _array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public InstanceData GetValue(long index1, long index2, long index3)
        {
            return (global::System.Diagnostics.InstanceData) _array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by equality and returns -1 when the value is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(InstanceData value)
        {
            return Array.IndexOf(_array, (global::System.Diagnostics.InstanceData) value);
        }

        [DispId(39)]
        public int IndexOf(InstanceData value, int startIndex)
        {
            return Array.IndexOf(_array, (global::System.Diagnostics.InstanceData) value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(InstanceData value, int startIndex, int count)
        {
            return Array.IndexOf(_array, (global::System.Diagnostics.InstanceData) value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs only value-type constructors, so on this array of
            // reference-type elements it changes nothing.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(InstanceData value)
        {
            return Array.LastIndexOf(_array, (global::System.Diagnostics.InstanceData) value);
        }

        [DispId(43)]
        public int LastIndexOf(InstanceData value, int startIndex)
        {
            return Array.LastIndexOf(_array, (global::System.Diagnostics.InstanceData) value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(InstanceData value, int startIndex, int count)
        {
            // Walks backwards from startIndex over count elements; startIndex 5 with count 3
            // examines indexes 5, 4 and 3.
            return Array.LastIndexOf(_array, (global::System.Diagnostics.InstanceData) value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the range; Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
            Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(InstanceData value, int index)
        {
            // The value is cast to System.Diagnostics.InstanceData before it is stored; SetValue
            // takes the value first and the index second.
            _array.SetValue((global::System.Diagnostics.InstanceData) value, index);
        }

        [DispId(48)]
        public void SetValue(InstanceData value, long index)
        {
            _array.SetValue((global::System.Diagnostics.InstanceData) value, index);
        }

        [DispId(49)]
        public void SetValue(InstanceData value, Int32Array indices)
        {
            _array.SetValue((global::System.Diagnostics.InstanceData) value, (int[]) indices);
        }

        [DispId(50)]
        public void SetValue(InstanceData value, Int64Array indices)
        {
            _array.SetValue((global::System.Diagnostics.InstanceData) value, (long[]) indices);
        }

        [DispId(51)]
        public void SetValue(InstanceData value, int index1, int index2)
        {
            _array.SetValue((global::System.Diagnostics.InstanceData) value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(InstanceData value, long index1, long index2)
        {
            _array.SetValue((global::System.Diagnostics.InstanceData) value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(InstanceData value, int index1, int index2, int index3)
        {
            _array.SetValue((global::System.Diagnostics.InstanceData) value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(InstanceData value, long index1, long index2, long index3)
        {
            _array.SetValue((global::System.Diagnostics.InstanceData) value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // With no comparer, Array.Sort orders the elements through their IComparable
            // implementation.
            Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items)
        {
            // Sorts the passed keys and reorders items to match them; this wrapper's own array
            // takes no part in the call.
            Array.Sort((global::System.Array) keys, (global::System.Array) items);
        }

        [DispId(57)]
        public void Sort(Collections.IComparer comparer)
        {
            Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, Collections.IComparer comparer)
        {
            Array.Sort((global::System.Array) keys, (global::System.Array) items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, int index, int length)
        {
            // Only keys[index .. index + length - 1] is sorted, and the items at the same
            // positions move with their keys.
            Array.Sort((global::System.Array) keys, (global::System.Array) items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, Collections.IComparer comparer)
        {
            Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(global::VallaRel.Array keys, global::VallaRel.Array items, int index, int length,
            Collections.IComparer comparer)
        {
            Array.Sort((global::System.Array) keys, (global::System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new global::VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the inner array's type; GetWrappedType reports this
            // wrapper's class, and a caller holding the wrapper as object also gets the wrapper's
            // class.
            return (global::VallaRel.Type) _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, so writes through the result show in this wrapper until
            // Resize replaces the field.
            return _array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            // This method and AsClrObject below both pass the inner array, not the wrapper, to
            // ClrUtils.
            return Common.ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public global::VallaRel.Array AsArray()
        {
            return (global::VallaRel.Array) (global::System.Array) _array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // When newSize equals Length nothing changes; otherwise a new array is made, the first
            // min(old, new) elements are copied and the field is repointed. Shrinking 5 to 3 keeps
            // indexes 0 to 2, and growing adds null slots.
            Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type) base.GetType();
        }

        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly returns a view over the current array, not a copy, so later
            // SetValue calls show through it, while a Resize leaves it on the old array.
            return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(Array.AsReadOnly(_array));
        }

        /// <summary>
        ///     Determines whether the specified match exists.
        /// </summary>
        /// <param name="match">The match.</param>
        /// <returns>
        ///     <c>true</c> if the specified match exists; otherwise, <c>false</c>.
        /// </returns>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The cast to Predicate<InstanceData> sits inside the lambda, so match is unwrapped
            // and cast once per element visited; on an empty array it is never touched and Exists
            // returns false.
            return Array.Exists(_array, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public InstanceData Find(GenericPredicate match)
        {
            // When nothing matches, Array.Find yields null for the element.
            return Array.Find(_array, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        ///     Finds all.
        /// </summary>
        /// <param name="match">The match.</param>
        /// <returns></returns>
        [DispId(73)]
        public InstanceDataArray FindAll(GenericPredicate match)
        {
            // The InstanceData[] from Array.FindAll is a new array, which the implicit operator
            // turns into a wrapper; with no matches it is empty rather than null.
            return Array.FindAll(_array, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return Array.FindIndex(_array, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindIndex(_array, startIndex, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks [startIndex, startIndex + count); startIndex 2 with count 3 tests indexes 2,
            // 3 and 4.
            return Array.FindIndex(_array, startIndex, count, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public InstanceData FindLast(GenericPredicate match)
        {
            return Array.FindLast(_array, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return Array.FindLastIndex(_array, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindLastIndex(_array, startIndex, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        /// <summary>
        ///     Finds the index of the last.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <param name="match">The match.</param>
        /// <returns></returns>
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backwards from startIndex over count elements, so startIndex 4 with count 2
            // tests index 4 and then index 3.
            return Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        /// <summary>
        ///     Fors the each.
        /// </summary>
        /// <param name="action">The action.</param>
        public void ForEach(GenericAction action)
        {
            // As with the predicates, the action is unwrapped and cast to Action<InstanceData> for
            // each element, in index order.
            Array.ForEach(_array, a => ((Action<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Stops at the first element that fails; an empty array returns true without calling
            // match.
            return Array.TrueForAll(_array, a => ((Predicate<global::System.Diagnostics.InstanceData>) Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion
    }
}
