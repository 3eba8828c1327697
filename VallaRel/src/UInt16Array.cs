/*
 * Wraps a ushort[] so callers working through VallaRel types can use the System.Array operations
 * on it. The single field holds the array, and nearly every member forwards to System.Array or the
 * array instance, converting comparers, predicates and actions from VallaRel wrappers into the
 * delegates and objects the framework expects. The wrapper shares the array rather than copying
 * it, in the constructors and in the conversions with ushort[], so writes on either side show on
 * the other until Resize swaps in a new array. The predicate helpers unwrap the VallaRel delegate
 * on every element call and cast it to Predicate<ushort> or Action<ushort>.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class UInt16Array : IClrObject
    {
        /// <summary>
        /// Shared with whoever supplied it; being ushort[], it has rank 1, so dimension arguments
        /// other than 0 and the two- and three-index GetValue and SetValue forms throw.
        /// </summary>
        private ushort[] _array;

        #region Constructors

        public UInt16Array(System.Array array)
        {
            // The cast keeps the same array object; null gives a wrapper around null, and an array
            // the runtime will not treat as ushort[] makes the cast throw InvalidCastException.
            _array = (ushort[])array;
        }

        public UInt16Array(ushort[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates a zero-filled array of that length; a negative value throws OverflowException.
        /// </summary>
        public UInt16Array(int Capacity)
        {
            _array = new ushort[Capacity];
        }

        /// <summary>
        /// Cases are tried in order: a ClrObject whose Unwrap yields another UInt16Array shares
        /// that wrapper's array, one reporting IsArray is unwrapped by ClrUtils and cast to
        /// ushort[], and anything else becomes a one-element array, so a boxed ushort 7 yields { 7
        /// }. The implicit ClrObject operator returns null before reaching here, but a direct call
        /// with null fails on the first Unwrap.
        /// </summary>
        public UInt16Array(ClrObject array)
        {
            if (array.Unwrap() is UInt16Array)
            {
                _array = (array.Unwrap() as UInt16Array)._array;
                return;
            }

            if (array.IsArray)
            {
                _array = (ushort[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                return;
            }

            // Unboxing needs a boxed ushort exactly; a boxed int, for example, makes this cast
            // throw InvalidCastException.
            _array = new ushort[] { (ushort)array.Unwrap() };
        }

        #endregion

        #region Deconstructors

        ~UInt16Array()
        {
            _array = null;
        }

        #endregion

        #region Cast operators

        /// <summary>
        /// Both conversions with ushort[] pass the same array instance, so no elements are copied
        /// in either direction.
        /// </summary>
        public static implicit operator UInt16Array(ushort[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new UInt16Array(array);
        }

        public static implicit operator ushort[](UInt16Array array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        public static implicit operator UInt16Array(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new UInt16Array(array);
        }

        /// <summary>
        /// Wraps this UInt16Array object itself, whereas AsClrObject wraps the inner array; the
        /// ClrObject constructor's first branch recognizes the wrapper form when Unwrap returns it.
        /// </summary>
        public static implicit operator ClrObject(UInt16Array array)
        {
            if (array == null)
            {
                return null;
            }

            return new ClrObject((object)array);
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
        /// Computed from the int Length and widened, so it never exceeds int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength => _array.Length;

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank => _array.Rank;

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// Same lock object as SyncRoot, handed to ClrUtils for callers that need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);

        /// <summary>
        /// Routes through SetValue(value, index) and GetValue(index), which box and unbox through
        /// System.Array; SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ushort this[int Index] { set => SetValue(value, Index); get => GetValue(Index); }
        #endregion

        #region Methods

        /// <summary>
        /// The array must already be sorted ascending; a miss returns the bitwise complement of the
        /// insertion point, so searching 4 in { 1, 3, 5 } gives ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ushort value)
        {
            return System.Array.BinarySearch(_array, value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ushort value, IComparer comparer)
        {
            // Boxing the value selects the object-based overload that takes a comparer; a null
            // comparer makes System.Array fall back to its default comparison.
            return System.Array.BinarySearch(_array, (object)value, (comparer == null ? null : comparer.AsObject));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ushort value)
        {
            // Searches only length elements starting at index; a miss still returns a complement
            // of a position in the whole array.
            return System.Array.BinarySearch(_array, index, length, value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ushort value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)value, (comparer == null ? null : comparer.AsObject));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to 0; index and length must lie inside the array.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A null array gives a wrapper around null through the null-conditional call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public UInt16Array Clone()
        {            
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new UInt16Array((ushort[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range is copied or, on failure, the destination is left unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray.
            System.Array.Copy(_array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the starting position in the destination, not in this array.
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator ()
        {
            // Each call wraps a fresh enumerator positioned before the first element.
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable ()
        {
            // These views pass the array itself to ClrUtils.Wrap, typed as the named interface.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList ()
        {
            return VallaRel.Common.ClrUtils.Wrap<IList>(_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection ()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 exists; for a length of 4, GetLowerBound(0) is 0 and
            // GetUpperBound(0) is 3, and an empty array gives an upper bound of -1.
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

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ushort GetValue(int index)
        {
             // System.Array.GetValue returns the element boxed, and the cast unboxes it back to
             // ushort.
             return (ushort)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public ushort GetValue(long index)
        {
            return (ushort)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ushort GetValue(Int32Array indices)
        {
            // The Int32Array and Int64Array forms depend on those wrappers converting to an index
            // array System.Array accepts; on this rank-1 array the list must hold exactly one
            // index.
            return (ushort)_array.GetValue(indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ushort GetValue(Int64Array indices)
        {
            return (ushort)_array.GetValue(indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public ushort GetValue(int index1, int index2)
        {
            // Two- and three-index forms need a matching rank, so on the one-dimensional array
            // held here they throw ArgumentException.
            return (ushort)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ushort GetValue(long index1, long index2)
        {
            return (ushort)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ushort GetValue(int index1, int index2, int index3)
        {
            return (ushort)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public ushort GetValue(long index1, long index2, long index3)
        {
            return (ushort)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ushort value)
        {
            // Returns the first matching index or -1; the startIndex form searches to the end, and
            // the count form checks count elements from startIndex.
            return System.Array.IndexOf(_array, value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ushort value, int startIndex)
        {
            return System.Array.IndexOf(_array, value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ushort value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
             // Array.Initialize runs value-type parameterless constructors; ushort has none, so
             // the elements keep their values.
             _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ushort value)
        {
            // Searches backward; with startIndex 5 and count 3 the last overload checks indices 5,
            // 4 and 3, returning -1 if none match.
            return System.Array.LastIndexOf(_array, value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ushort value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ushort value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the slice: { 1, 2, 3, 4, 5 } with index 1 and length 3 becomes { 1, 4,
            // 3, 2, 5 }.
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ushort value, int index)
        {
             // The value is boxed and stored through System.Array.SetValue.
             _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ushort value, long index)
        {
             _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ushort value, Int32Array indices)
        {
             _array.SetValue(value, indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ushort value, Int64Array indices)
        {
             _array.SetValue(value, indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ushort value, int index1, int index2)
        {
             _array.SetValue(value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ushort value, long index1, long index2)
        {
             _array.SetValue(value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ushort value, int index1, int index2, int index3)
        {
             _array.SetValue(value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ushort value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in, reordering items to follow the sorted keys;
            // the wrapped array is not involved.
            System.Array.Sort(keys, items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer gives System.Array's default ordering; otherwise the comparer's
            // AsObject decides the order.
            System.Array.Sort(_array, (comparer == null ? null : comparer.AsObject));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, (comparer == null ? null : comparer.AsObject));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, (comparer == null ? null : comparer.AsObject));
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, (comparer == null ? null : comparer.AsObject));
        }

        #endregion

        #region System.Object

        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Returns the wrapped array's type, while GetWrappedType below returns this wrapper
            // class's type.
            return _array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            // AsPointer and AsClrObject pass the inner array, not this wrapper, to ClrUtils.
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            // Returns the same array instance, so writes through it change this wrapper's
            // contents.
            return _array;
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the shorter of the two lengths and stores
            // it back in the field, so growing { 1, 2, 3 } to 5 gives { 1, 2, 3, 0, 0 }. Holders
            // of the old array from Unwrap, AsArray or a cast keep the old one; a null field
            // becomes a new zeroed array, and a negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion
        
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reads the array captured here, so writes through this wrapper
            // appear in it until Resize replaces the array.
            return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each element call unwraps match again and casts it to Predicate<ushort>, so match
            // must hold that delegate type; otherwise a non-empty array throws
            // InvalidCastException on the first element. An empty array returns false without
            // calling it.
            return System.Array.Exists(_array, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public ushort Find(GenericPredicate match)
        {
            // Returns the default 0 when nothing matches, which cannot be told apart from a
            // matching element of 0.
            return System.Array.Find(_array, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(73)]
        public UInt16Array FindAll(GenericPredicate match)
        {
            // The matches come back as a new ushort[] wrapped through the implicit conversion; no
            // match gives an empty wrapper, not null.
            return (UInt16Array)System.Array.FindAll(_array, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches; startIndex and count narrow the forward search.
            return System.Array.FindIndex(_array, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public ushort FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Searches backward from startIndex, or from the end when none is given, returning -1
            // when nothing matches.
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Same per-element unwrapping as the predicates, but cast to Action<ushort>.
            System.Array.ForEach(_array, a => ((System.Action<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
        }

        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element can fail.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<ushort>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

    }
}
