/*
 * Wraps a one-dimensional array of System.Reflection.Emit.GenericTypeParameterBuilder so it can be
 * handled as a ClrObject and through members tagged with DispId numbers. All state is the single
 * _array reference. Nearly every member forwards to System.Array or to the array instance. On the
 * way in, VallaRel wrapper arguments such as elements, Array, IComparer, Int32Array and predicates
 * are converted to their System forms, and element results are converted back to the wrapper type
 * on the way out. Instances come from a raw array, a capacity or a ClrObject, and the implicit
 * operators move between those forms. Among the exported members, Resize is the only one that
 * replaces _array rather than reading or changing it in place.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class GenericTypeParameterBuilderArray : IClrObject
	{
        /// <summary>
        /// The only state. Whenever an array is passed in, this is the caller's array itself, so
        /// changes made through this wrapper and through the original reference are seen by both,
        /// until Resize swaps in a new array.
        /// </summary>
        private System.Reflection.Emit.GenericTypeParameterBuilder[] _array;

        /// <summary>
        /// Casts rather than copies. An array whose type can't be cast to
        /// GenericTypeParameterBuilder[] throws InvalidCastException, and a null argument leaves
        /// _array null.
        /// </summary>
        public GenericTypeParameterBuilderArray(System.Array array) => _array = (System.Reflection.Emit.GenericTypeParameterBuilder[])array;
        public GenericTypeParameterBuilderArray(System.Reflection.Emit.GenericTypeParameterBuilder[] array) => _array = array;

        /// <summary>
        /// Every slot starts as null. A negative Capacity throws OverflowException at allocation,
        /// and zero gives an empty array.
        /// </summary>
        public GenericTypeParameterBuilderArray(int Capacity) => _array = new System.Reflection.Emit.GenericTypeParameterBuilder[Capacity];

        /// <summary>
        /// Three cases are tested in order. A ClrObject holding another
        /// GenericTypeParameterBuilderArray shares that wrapper's array. One reporting IsArray is
        /// unwrapped through ClrUtils and cast. Anything else is treated as a single element in a
        /// new one-element array. The casts throw InvalidCastException when the contents are not
        /// GenericTypeParameterBuilder values.
        /// </summary>
        public GenericTypeParameterBuilderArray(ClrObject array)
        {
            if (array.Unwrap() is GenericTypeParameterBuilderArray bBoxedObjectArray)
                _array = bBoxedObjectArray._array;
            else
                if (array.IsArray)
                    _array = (System.Reflection.Emit.GenericTypeParameterBuilder[])ClrUtils.UnWrapArray((object)array);
                else
                    _array = new System.Reflection.Emit.GenericTypeParameterBuilder[1] { (System.Reflection.Emit.GenericTypeParameterBuilder)array.Unwrap() };
        }
        ~GenericTypeParameterBuilderArray() => _array = null;


        #region Operators

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array; a non-null array is
        /// wrapped, not copied.
        /// </summary>
        public static implicit operator GenericTypeParameterBuilderArray(System.Reflection.Emit.GenericTypeParameterBuilder[] array)
        {
            if (array == null)
                return null;
            else
                return new GenericTypeParameterBuilderArray(array);
        }

        /// <summary>
        /// Hands back the live inner array, so writes to the result show up in this wrapper.
        /// </summary>
        public static implicit operator System.Reflection.Emit.GenericTypeParameterBuilder[](GenericTypeParameterBuilderArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so the same three-way unwrapping applies.
        /// </summary>
        public static implicit operator GenericTypeParameterBuilderArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            else
                return new GenericTypeParameterBuilderArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, not _array. That is the shape the ClrObject constructor's
        /// first branch recognizes, so converting back yields a wrapper sharing the same array.
        /// </summary>
        public static implicit operator ClrObject(GenericTypeParameterBuilderArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject((object)array);
        }

        #endregion

        #region Exported Methods

        /// <summary>
        /// Always true for an array, because its length cannot change in place; that is why Resize
        /// has to replace _array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;

        /// <summary>
        /// Arrays report false here and for IsSynchronized, so code sharing one instance across
        /// threads must lock on SyncRoot itself.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;

        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        [DispId(3)]
        public int Length => _array.Length;

        /// <summary>
        /// Widens Length rather than reading LongLength, so the value is the int count converted to
        /// long.
        /// </summary>
        [DispId(4)]
        public long LongLength => _array.Length;

        /// <summary>
        /// Always 1, because _array is a single-dimension GenericTypeParameterBuilder[]; the
        /// multi-index GetValue and SetValue overloads are bound by this.
        /// </summary>
        [DispId(5)]
        public int Rank => _array.Rank;

        /// <summary>
        /// For an array, SyncRoot is the array object itself; SyncRoot_ returns that same object
        /// wrapped as a ClrObject.
        /// </summary>
        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        [DispId(7)]
        public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_array.SyncRoot);

        /// <summary>
        /// Routes through GetValue(int) and SetValue(value, int), so reads and writes get the same
        /// element conversions and IndexOutOfRangeException on a bad index.
        /// </summary>
        [DispId(8)]
        public GenericTypeParameterBuilder this[int Index]
        {
            get => GetValue(Index);
            set => SetValue(value, Index);
        }

        /// <summary>
        /// The array must already be sorted by the same ordering. A hit returns its index. A miss
        /// returns the bitwise complement of the insertion point: a value belonging between
        /// elements 0 and 1 gives ~1 = -2. With no comparer, elements must support comparison or
        /// InvalidOperationException is thrown.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(GenericTypeParameterBuilder value) => System.Array.BinarySearch(_array, (System.Reflection.Emit.GenericTypeParameterBuilder)value);

        /// <summary>
        /// A null comparer is passed through as null, which makes System.Array fall back to its
        /// default comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(GenericTypeParameterBuilder value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, (object)(System.Reflection.Emit.GenericTypeParameterBuilder)value, comparer == null ? null : comparer.AsObject);

        /// <summary>
        /// Searches only the slice starting at index and spanning length elements, but the result,
        /// or its complement, is still an index into the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, GenericTypeParameterBuilder value) => System.Array.BinarySearch(_array, index, length, (System.Reflection.Emit.GenericTypeParameterBuilder)value);

        [DispId(12)]
        public int BinarySearch(int index, int length, GenericTypeParameterBuilder value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Reflection.Emit.GenericTypeParameterBuilder)value, comparer == null ? null : comparer.AsObject);

        /// <summary>
        /// Sets the range to null. For example, Clear(1, 2) on four elements nulls indices 1 and 2
        /// and leaves 0 and 3.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) => System.Array.Clear(_array, index, length);

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public GenericTypeParameterBuilderArray Clone() => new GenericTypeParameterBuilderArray((System.Reflection.Emit.GenericTypeParameterBuilder[])_array?.Clone());

        /// <summary>
        /// Unlike Copy, this either copies the whole range or leaves the destination unchanged. It
        /// refuses element conversions that could fail midway, throwing ArrayTypeMismatchException
        /// instead.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        /// <summary>
        /// Copies the first length elements into the start of destinationArray, which must be at
        /// least that long.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) => System.Array.Copy(_array, (System.Array)destinationArray, length);

        [DispId(17)]
        public void Copy(Array destinationArray, long length) => System.Array.Copy(_array, (System.Array)destinationArray, length);

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        [DispId(19)
        ]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        /// <summary>
        /// index is where the first element lands in the destination, which must have room for all
        /// Length elements from there on.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) => _array.CopyTo((System.Array)array, index);

        [DispId(21)]
        public void CopyTo(Array array, long index) => _array.CopyTo((System.Array)array, index);

        /// <summary>
        /// Each call wraps a fresh enumerator positioned before the first element. It walks the
        /// array object current at the time of the call, so a later Resize is not seen by it.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() => ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());

        [DispId(23)]
        public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_array);

        /// <summary>
        /// Arrays are fixed size, so IList operations that add or remove items throw
        /// NotSupportedException.
        /// </summary>
        [DispId(24)]
        public IList AsIList() => ClrUtils.Wrap<IList>(_array);

        [DispId(25)]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_array);

        /// <summary>
        /// Only dimension 0 is valid, since Rank is 1; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) => _array.GetLength(dimension);

        [DispId(27)]
        public long GetLongLength(int dimension) => _array.GetLongLength(dimension);

        [DispId(28)]
        public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);

        /// <summary>
        /// For this zero-based array the result is Length - 1: 4 for five elements, and -1 when
        /// empty.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);

        /// <summary>
        /// Reads through System.Array.GetValue, casts to the System builder type, then converts
        /// that to the VallaRel element type. An index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public GenericTypeParameterBuilder GetValue(int index) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue(index);

        [DispId(31)]
        public GenericTypeParameterBuilder GetValue(long index) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue(index);

        /// <summary>
        /// indices is converted to int[]. Its length must equal Rank, so only a one-element index
        /// array succeeds.
        /// </summary>
        [DispId(32)]
        public GenericTypeParameterBuilder GetValue(Int32Array indices) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue((int[])indices);

        [DispId(33)
        ]
        public GenericTypeParameterBuilder GetValue(Int64Array indices) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue((long[])indices);

        /// <summary>
        /// The two- and three-index forms require a rank-2 or rank-3 array. With _array at rank 1,
        /// System.Array throws ArgumentException.
        /// </summary>
        [DispId(34)
        ]
        public GenericTypeParameterBuilder GetValue(int index1, int index2) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue(index1, index2);

        [DispId(35)
        ]
        public GenericTypeParameterBuilder GetValue(long index1, long index2) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue(index1, index2);

        [DispId(36)
        ]
        public GenericTypeParameterBuilder GetValue(int index1, int index2, int index3) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue(index1, index2, index3);

        [DispId(37)
        ]
        public GenericTypeParameterBuilder GetValue(long index1, long index2, long index3) => (GenericTypeParameterBuilder)(System.Reflection.Emit.GenericTypeParameterBuilder)_array.GetValue(index1, index2, index3);

        /// <summary>
        /// Matches with Equals and returns the first matching index, or -1 when the value is absent
        /// or the array is empty.
        /// </summary>
        [DispId(38)
        ]
        public int IndexOf(GenericTypeParameterBuilder value) => System.Array.IndexOf(_array, (System.Reflection.Emit.GenericTypeParameterBuilder)value);

        [DispId(39)
        ]
        public int IndexOf(GenericTypeParameterBuilder value, int startIndex) => System.Array.IndexOf(_array, (System.Reflection.Emit.GenericTypeParameterBuilder)value, startIndex);

        /// <summary>
        /// Searches count elements forward from startIndex. For example, startIndex 2 and count 3
        /// checks indices 2, 3 and 4.
        /// </summary>
        [DispId(40)
        ]
        public int IndexOf(GenericTypeParameterBuilder value, int startIndex, int count) => System.Array.IndexOf(_array, (System.Reflection.Emit.GenericTypeParameterBuilder)value, startIndex, count);

        [DispId(41)]
        public void Initialize() => _array.Initialize();

        [DispId(42)
        ]
        public int LastIndexOf(GenericTypeParameterBuilder value) => System.Array.LastIndexOf(_array, (System.Reflection.Emit.GenericTypeParameterBuilder)value);

        /// <summary>
        /// Searches backward from startIndex toward 0 and returns the highest matching index at or
        /// below it, or -1.
        /// </summary>
        [DispId(43)
        ]
        public int LastIndexOf(GenericTypeParameterBuilder value, int startIndex) => System.Array.LastIndexOf(_array, (System.Reflection.Emit.GenericTypeParameterBuilder)value, startIndex);

        /// <summary>
        /// count runs backward. For example, startIndex 5 and count 3 checks indices 5, 4 and 3.
        /// </summary>
        [DispId(44)
        ]
        public int LastIndexOf(GenericTypeParameterBuilder value, int startIndex, int count) => System.Array.LastIndexOf(_array, (System.Reflection.Emit.GenericTypeParameterBuilder)value, startIndex, count);

        /// <summary>
        /// Works in place with no new array made, so any reference to _array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse() => System.Array.Reverse(_array);

        [DispId(46)]
        public void Reverse(int index, int length) => System.Array.Reverse(_array, index, length);

        /// <summary>
        /// The value comes first and the index second, as in System.Array.SetValue; the indexer
        /// setter passes its arguments in this order.
        /// </summary>
        [DispId(47)]
        public void SetValue(GenericTypeParameterBuilder value, int index) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, index);

        [DispId(48)]
        public void SetValue(GenericTypeParameterBuilder value, long index) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, index);

        [DispId(49)]
        public void SetValue(GenericTypeParameterBuilder value, Int32Array indices) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, (int[])indices);

        [DispId(50)]
        public void SetValue(GenericTypeParameterBuilder value, Int64Array indices) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, (long[])indices);

        [DispId(51)]
        public void SetValue(GenericTypeParameterBuilder value, int index1, int index2) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, index1, index2);

        [DispId(52)]
        public void SetValue(GenericTypeParameterBuilder value, long index1, long index2) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, index1, index2);

        [DispId(53)]
        public void SetValue(GenericTypeParameterBuilder value, int index1, int index2, int index3) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, index1, index2, index3);

        [DispId(54)]
        public void SetValue(GenericTypeParameterBuilder value, long index1, long index2, long index3) => _array.SetValue((System.Reflection.Emit.GenericTypeParameterBuilder)value, index1, index2, index3);

        /// <summary>
        /// Sorts in place with the default comparer, so the elements must support comparison or
        /// InvalidOperationException is thrown.
        /// </summary>
        [DispId(55)]
        public void Sort() => System.Array.Sort(_array);

        /// <summary>
        /// Works only on the keys and items arrays passed in, sorting keys and moving items to
        /// match. Neither this overload nor the other keys/items forms read or change _array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) => System.Array.Sort((System.Array)keys, (System.Array)items);

        [DispId(57)]
        public void Sort(IComparer comparer) => System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);

        /// <summary>
        /// Sorts only the slice of length elements from index. For example, Sort(2, 3) reorders
        /// indices 2 to 4.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length) => System.Array.Sort(_array, index, length);

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length);

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) => System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);

        #endregion

        #region IClrObject

        /// <summary>
        /// Reports the runtime type of the inner array, GenericTypeParameterBuilder[], whereas
        /// GetWrappedType reports this wrapper's own class.
        /// </summary>
        [DispId(63)]
        public new Type GetType() => (Type)_array.GetType();

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [DispId(64)]
        public new object Unwrap() => _array;

        [DispId(65)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_array);

        [DispId(66)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);

        [DispId(67)]
        public Array AsArray() => (Array)(System.Array)_array;

        /// <summary>
        /// System.Array.Resize allocates a new array, copies the smaller of the old and new counts,
        /// and stores the result in _array. References taken earlier through Unwrap or the implicit
        /// operator stay on the old array. Growing from 3 to 5 leaves indices 3 and 4 null, and a
        /// negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);

        [DispId(69)]
        public Type GetWrappedType() => (Type)base.GetType();

        #endregion

        #region Extended Else
        // for anything which is extended from that before

        #region  Collections.ObjectModel

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() => ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        #endregion

        #region Predicates ...

        /// <summary>
        /// match is unwrapped and cast to Predicate&lt;GenericTypeParameterBuilder&gt; inside the
        /// lambda, once per element tested. A delegate of another type throws InvalidCastException
        /// at the first element. With an empty array the cast never runs and Exists returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) => System.Array.Exists<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        /// <summary>
        /// Returns the first matching element, or null when nothing matches, converted to the
        /// wrapper type.
        /// </summary>
        [DispId(72)]
        public GenericTypeParameterBuilder Find(GenericPredicate match) => (GenericTypeParameterBuilder)System.Array.Find<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        /// <summary>
        /// Builds a new array of matches, independent of _array, and wraps it through the implicit
        /// operator. No match yields an empty array rather than null.
        /// </summary>
        [DispId(73)]
        public GenericTypeParameterBuilderArray FindAll(GenericPredicate match) => (GenericTypeParameterBuilderArray)System.Array.FindAll<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) => System.Array.FindIndex<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, startIndex, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        /// <summary>
        /// Checks count elements from startIndex. For example, startIndex 1 and count 2 tests
        /// indices 1 and 2.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, startIndex, count, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        /// <summary>
        /// Scans from the end, so with two matches the one at the higher index is returned.
        /// </summary>
        [DispId(77)]
        public GenericTypeParameterBuilder FindLast(GenericPredicate match) => (GenericTypeParameterBuilder)System.Array.FindLast<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        /// <summary>
        /// Scans backward from startIndex down to 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, startIndex, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, startIndex, count, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });

        /// <summary>
        /// action is unwrapped and cast to Action&lt;GenericTypeParameterBuilder&gt; for every
        /// element, in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) => System.Array.ForEach<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            ((Action<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(action))(a);
        });

        /// <summary>
        /// Returns true for an empty array, since no element fails the test.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll<System.Reflection.Emit.GenericTypeParameterBuilder>(_array, (a) =>
        {
            return ((Predicate<System.Reflection.Emit.GenericTypeParameterBuilder>)ClrUtils.UnwrapObject(match))(a);
        });
        #endregion

        #endregion
    }
}
