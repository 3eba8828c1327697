/*
 * Wraps a System.Drawing.CharacterRange[] behind dispatch-numbered members so it can be handled as
 * an IClrObject, and forwards nearly every operation to System.Array on the single backing field.
 * The array-taking constructors and the implicit conversions keep the caller's array itself rather
 * than a copy, so writes through either side are visible to the other until Resize swaps in a new
 * array. Element values cross between CharacterRange and System.Drawing.CharacterRange through
 * explicit casts. Comparers, predicates and actions are turned into framework objects through
 * AsObject or ClrUtils.UnwrapObject before System.Array receives them.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;


namespace VallaRel.Drawing
{
    public class CharacterRangeArray : IClrObject
    {
        /// <summary>
        /// Backing store for every member; it is typed as a one-dimensional array, so Rank is 1 and
        /// the lower bound is 0.
        /// </summary>
        private System.Drawing.CharacterRange[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a CharacterRange[] at run
        /// time; a null argument passes the cast and leaves the wrapper holding null.
        /// </summary>
        public CharacterRangeArray(System.Array array)
        {
            _array = (System.Drawing.CharacterRange[]) array;
        }

        /// <summary>
        /// Keeps the given reference, so later writes through this wrapper change the caller's
        /// array too.
        /// </summary>
        public CharacterRangeArray(System.Drawing.CharacterRange[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates a new array whose elements all start as the default CharacterRange; a negative
        /// Capacity throws OverflowException from the array allocation.
        /// </summary>
        public CharacterRangeArray(int Capacity)
        {
            _array = new System.Drawing.CharacterRange[Capacity];
        }

        /// <summary>
        /// Three cases are tried in order: an already wrapped CharacterRangeArray shares its
        /// backing array, an array value is unwrapped by ClrUtils.UnWrapArray and cast, and any
        /// other value is cast to one CharacterRange and stored as a one-element array.
        /// </summary>
        public CharacterRangeArray(ClrObject array)
        {
            if (array.Unwrap() is CharacterRangeArray) { _array = (array.Unwrap() as CharacterRangeArray)._array; return; }
            if (array.IsArray) _array = (System.Drawing.CharacterRange[]) ClrUtils.UnWrapArray(array);
            else _array = new System.Drawing.CharacterRange[] { (System.Drawing.CharacterRange) array.Unwrap() };
        }

        ~CharacterRangeArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null in all four conversions, so a null can pass through without building
        /// an empty wrapper.
        /// </summary>
        public static implicit operator CharacterRangeArray(System.Drawing.CharacterRange[] array)
        {
            if (array == null) return null;
            return new CharacterRangeArray(array);
        }

        /// <summary>
        /// Hands out the backing array itself, not a copy; after a later Resize on the wrapper,
        /// this returned array is no longer the wrapper's storage.
        /// </summary>
        public static implicit operator System.Drawing.CharacterRange[](CharacterRangeArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor above, so the same three unwrapping cases apply.
        /// </summary>
        public static implicit operator CharacterRangeArray(ClrObject array)
        {
            if (array == null) return null;
            return new CharacterRangeArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself, whereas AsClrObject wraps the backing array; code
        /// reading the result gets a CharacterRangeArray in one case and a CharacterRange[] in the
        /// other.
        /// </summary>
        public static implicit operator ClrObject(CharacterRangeArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }
        #region AUTO GENERATED CODE
        /// <summary>
        /// DispId values number the members in declaration order from 0 to 82; dispatch callers
        /// bind to these numbers, so reordering or renumbering members changes which member a
        /// caller reaches.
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

            // Returns the int Length widened to long.
            get { return _array.Length; }
        }
        [DispId(5)]
        public int Rank
        {

            get { return _array.Rank; }
        }
        [DispId(6)]
        public object SyncRoot
        {

            get { return _array.SyncRoot; }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {

            // Same lock object as SyncRoot, but handed out through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Both accessors go through GetValue and SetValue with one int index, so an index outside
        /// 0 to Length - 1 throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public CharacterRange this[int Index]
        {

            get { return GetValue(Index); }

            set { SetValue(value, Index); }

        }

        /// <summary>
        /// The range searched must already be sorted by the ordering in use; the result is the
        /// match index, or the bitwise complement of the insertion point when no match exists (for
        /// example -3 means the value belongs at index 2).
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CharacterRange value)
        {
            return System.Array.BinarySearch(_array, (System.Drawing.CharacterRange) value);
        }

        [DispId(10)]
        public int BinarySearch(CharacterRange value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array use its default
            // comparer.
            return System.Array.BinarySearch((System.Array) _array, (object) (System.Drawing.CharacterRange) value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, CharacterRange value)
        {
            // Searches only index through index + length - 1; a range that runs past the end
            // throws ArgumentException.
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.CharacterRange) value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, CharacterRange value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array) _array, index, length, (object) (System.Drawing.CharacterRange) value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets length elements starting at index to the default CharacterRange without
            // changing Length.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public CharacterRangeArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CharacterRangeArray((System.Drawing.CharacterRange[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, a failure partway leaves destinationArray unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements of the backing array to the start of
            // destinationArray.
            System.Array.Copy(_array, (System.Array) destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array) destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes all elements into array starting at index, so array needs Length free slots
            // from there.
            _array.CopyTo((System.Array) array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array) array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Enumerates the backing array in index order.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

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

        [DispId(30)]
        public CharacterRange GetValue(int index)
        {
            // System.Array.GetValue returns the element as object, so it is unboxed to
            // System.Drawing.CharacterRange first and only then converted to CharacterRange.
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue(index);
        }

        [DispId(31)]
        public CharacterRange GetValue(long index)
        {
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue(index);
        }

        [DispId(32)]
        public CharacterRange GetValue(Int32Array indices)
        {
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue((int[]) indices);
        }

        [DispId(33)]
        public CharacterRange GetValue(Int64Array indices)
        {
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue((long[]) indices);
        }

        [DispId(34)]
        public CharacterRange GetValue(int index1, int index2)
        {
            // The backing array has rank 1, so System.Array throws ArgumentException for the two-
            // and three-index overloads of GetValue and SetValue.
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue(index1, index2);
        }

        [DispId(35)]
        public CharacterRange GetValue(long index1, long index2)
        {
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue(index1, index2);
        }

        [DispId(36)]
        public CharacterRange GetValue(int index1, int index2, int index3)
        {
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public CharacterRange GetValue(long index1, long index2, long index3)
        {
            return (CharacterRange) (System.Drawing.CharacterRange) _array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(CharacterRange value)
        {
            // Compares elements with the default equality for System.Drawing.CharacterRange and
            // returns -1 when no element matches.
            return System.Array.IndexOf(_array, (System.Drawing.CharacterRange) value);
        }

        [DispId(39)]
        public int IndexOf(CharacterRange value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Drawing.CharacterRange) value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(CharacterRange value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Drawing.CharacterRange) value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(CharacterRange value)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.CharacterRange) value);
        }

        [DispId(43)]
        public int LastIndexOf(CharacterRange value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.Drawing.CharacterRange) value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(CharacterRange value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.CharacterRange) value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the given slice: [a, b, c, d] with index 1 and length 2 becomes [a, c,
            // b, d].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(CharacterRange value, int index)
        {
            // The value is converted to System.Drawing.CharacterRange before storing; an index
            // outside the array throws IndexOutOfRangeException.
            _array.SetValue((System.Drawing.CharacterRange) value, index);
        }

        [DispId(48)]
        public void SetValue(CharacterRange value, long index)
        {
            _array.SetValue((System.Drawing.CharacterRange) value, index);
        }

        [DispId(49)]
        public void SetValue(CharacterRange value, Int32Array indices)
        {
            _array.SetValue((System.Drawing.CharacterRange) value, (int[]) indices);
        }

        [DispId(50)]
        public void SetValue(CharacterRange value, Int64Array indices)
        {
            _array.SetValue((System.Drawing.CharacterRange) value, (long[]) indices);
        }

        [DispId(51)]
        public void SetValue(CharacterRange value, int index1, int index2)
        {
            _array.SetValue((System.Drawing.CharacterRange) value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(CharacterRange value, long index1, long index2)
        {
            _array.SetValue((System.Drawing.CharacterRange) value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(CharacterRange value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Drawing.CharacterRange) value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(CharacterRange value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Drawing.CharacterRange) value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two arrays passed in, reordering items to follow keys; the backing array
            // is not touched.
            System.Array.Sort((System.Array) keys, (System.Array) items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparer, as in BinarySearch.
            System.Array.Sort((System.Array) _array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the slice index through index + length - 1 and leaves the rest in place.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the backing array's type; GetWrappedType gives the
            // wrapper's own type.
            return (Type) _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, so changes made to it are seen by this wrapper.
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
            return (Array) (System.Array) _array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // System.Array.Resize allocates a new array, copies min(old, new) elements and stores
            // it back through ref: length 3 resized to 5 adds two default elements, resized to 2
            // drops the last one.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType is the object method, so this yields the runtime type of the wrapper,
            // not of the array it holds.
            return (Type) base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array.AsReadOnly gives a read-only view over the current backing array, so
            // later element writes through the wrapper show up in it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each call of the lambda unwraps match again and casts it to Predicate of
            // System.Drawing.CharacterRange, so a mismatched delegate throws InvalidCastException
            // on the first element tested; on an empty array the predicate is never reached and
            // Exists returns false.
            return System.Array.Exists(_array, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public CharacterRange Find(GenericPredicate match)
        {
            // When nothing matches, System.Array.Find returns the default CharacterRange, which is
            // then converted like any found element.
            return (CharacterRange) System.Array.Find(_array, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public CharacterRangeArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll builds a new array of the matches, and the implicit conversion
            // wraps it, so the result does not share storage with this wrapper.
            return (CharacterRangeArray) System.Array.FindAll(_array, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element satisfies match.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public CharacterRange FindLast(GenericPredicate match)
        {
            return (CharacterRange) System.Array.FindLast(_array, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0, returning the highest matching
            // index in that part or -1.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast per element, like the predicates, and is called
            // once per element in index order.
            System.Array.ForEach(_array, a => { ((Action<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(action))(a); return; });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element can fail the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Drawing.CharacterRange>) ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
