/*
 * Exposes a one-dimensional array of the framework CONNECTDATA struct to late-bound callers, and
 * gives each property and method a fixed DispId. Most members forward to System.Array or to the
 * _array field declared in the other part of this class. Wrapper CONNECTDATA values are converted
 * to the framework struct on the way in and back on the way out. Comparer, predicate and action
 * wrappers are unwrapped before use. Resize is the only member that replaces _array; other members
 * read or change the array already held, or, for the keys/items Sort overloads, only the arrays
 * passed in.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public partial class CONNECTDATAArray : IClrObject
    {
        #region Properties
        /// <summary>
        /// For any CLR array this is true, and IsReadOnly and IsSynchronized below are false, so
        /// callers that share the array across threads must lock SyncRoot themselves.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// _array is a single-dimensional CONNECTDATA[], so Rank is 1 and dimension 0 starts at
        /// index 0.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// For an array, SyncRoot is the array itself, so locking it locks the same object that
        /// Unwrap and AsArray return.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue; SetValue takes the value before the
        /// index, as Array.SetValue does.
        /// </summary>
        [DispId(8)]
        public CONNECTDATA this[int Index]
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The array must already be sorted by the same ordering. A miss returns the bitwise
        /// complement of the insertion point: if the value belongs before element 2, the result is
        /// ~2 = -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CONNECTDATA value)
        {
            return System.Array.BinarySearch(_array, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value);
        }

        [DispId(10)]
        public int BinarySearch(CONNECTDATA value, VallaRel.Collections.IComparer comparer)
        {
            // Casting the value to object selects the non-generic Array overload. A null wrapper
            // comparer is passed as null, which makes Array use the default comparer; otherwise
            // the object from AsObject serves as the IComparer.
            return System.Array.BinarySearch(_array, (object)(System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index through index+length-1, but the returned index still counts from the
        /// start of the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, CONNECTDATA value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, CONNECTDATA value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to default CONNECTDATA values without changing Length; for example,
            // Clear(2, 3) on ten elements resets elements 2, 3 and 4.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public CONNECTDATAArray Clone()
        {
            // A null _array yields a new wrapper around null instead of throwing.
            return new CONNECTDATAArray((System.Runtime.InteropServices.ComTypes.CONNECTDATA[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, this either copies every element or leaves the destination untouched,
            // and it rejects copies that would need element conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray.
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the destination position where element 0 lands, so the destination needs
            // room for Length elements from there.
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 exists here; any other dimension throws IndexOutOfRangeException.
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
            // Equals Length - 1: 4 for five elements and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public CONNECTDATA GetValue(int index)
        {
            // Array.GetValue boxes the element; it is unboxed to the framework struct here and
            // then converted to the wrapper return type.
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue(index);
        }

        [DispId(31)]
        public CONNECTDATA GetValue(long index)
        {
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue(index);
        }

        [DispId(32)]
        public CONNECTDATA GetValue(Int32Array indices)
        {
            // The converted int[] must hold exactly one index, because the array has rank 1.
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public CONNECTDATA GetValue(Int64Array indices)
        {
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public CONNECTDATA GetValue(int index1, int index2)
        {
            // Array.GetValue with two or three indices expects an array of that rank, so on this
            // rank-1 array it throws ArgumentException.
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public CONNECTDATA GetValue(long index1, long index2)
        {
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public CONNECTDATA GetValue(int index1, int index2, int index3)
        {
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public CONNECTDATA GetValue(long index1, long index2, long index3)
        {
            return (System.Runtime.InteropServices.ComTypes.CONNECTDATA)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(CONNECTDATA value)
        {
            // Matching uses Equals on the framework struct. The result is -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value);
        }

        [DispId(39)]
        public int IndexOf(CONNECTDATA value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(CONNECTDATA value, int startIndex, int count)
        {
            // Checks startIndex through startIndex+count-1; for example, (3, 4) checks elements 3
            // to 6.
            return System.Array.IndexOf(_array, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs a parameterless constructor that the element type itself
            // defines; it never resizes or clears the array.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(CONNECTDATA value)
        {
            return System.Array.LastIndexOf(_array, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value);
        }

        [DispId(43)]
        public int LastIndexOf(CONNECTDATA value, int startIndex)
        {
            // Searches backward from startIndex down to element 0.
            return System.Array.LastIndexOf(_array, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(CONNECTDATA value, int startIndex, int count)
        {
            // Checks count elements ending at startIndex and moving backward; for example,
            // startIndex 5 with count 3 checks 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Works in place; Reverse(1, 3) turns [a, b, c, d, e] into [a, d, c, b, e].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(CONNECTDATA value, int index)
        {
            // The converted struct is copied into the slot, so later changes to the caller's value
            // do not reach the array.
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, index);
        }

        [DispId(48)]
        public void SetValue(CONNECTDATA value, long index)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, index);
        }

        [DispId(49)]
        public void SetValue(CONNECTDATA value, Int32Array indices)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(CONNECTDATA value, Int64Array indices)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(CONNECTDATA value, int index1, int index2)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(CONNECTDATA value, long index1, long index2)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(CONNECTDATA value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(CONNECTDATA value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Runtime.InteropServices.ComTypes.CONNECTDATA)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()

        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Reorders items to follow the sorted keys and never touches _array. For example, keys
            // [3, 1, 2] with items [a, b, c] become [1, 2, 3] and [b, c, a].
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null wrapper comparer becomes null, which makes Array.Sort use the default
            // comparer.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index through index+length-1 in place and leaves elements outside the
            // range where they are.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts the given range of keys and moves the items at the same positions along with
            // them.
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped array's type; GetWrappedType below
            // reports this wrapper's own type.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy, so writes through it show in this wrapper until
            // Resize replaces _array.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the kept elements and stores it in
            // _array, so arrays obtained earlier from Unwrap, AsArray or the implicit cast stay at
            // the old size. Growing from 3 to 5 adds two default elements, shrinking drops the
            // tail, and a negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly builds a read-only wrapper around the array itself rather than a
            // copy of its elements.
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each call of the lambda unwraps match and casts it to Predicate<CONNECTDATA>, so a
            // delegate of another type throws InvalidCastException at the first element. On an
            // empty array the cast never runs and the result is false.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(72)]
        public CONNECTDATA Find(GenericPredicate match)
        {
            // When nothing matches, the result is a default CONNECTDATA, which looks the same as a
            // stored default element; use FindIndex when that matters.
            return System.Array.Find(_array, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(73)]
        public CONNECTDATAArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new framework array, empty if nothing matches, which the
            // implicit conversion in the other part of this class wraps.
            return System.Array.FindAll(_array, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end of the array and returns -1 on a miss.
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(77)]
        public CONNECTDATA FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to element 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Each element is passed to the action by value, so changing its fields inside the
            // action does not change the array.
            System.Array.ForEach(_array, a => ((System.Action<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)action.UnwrapObject()).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array gives true, and the predicate is never unwrapped.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Runtime.InteropServices.ComTypes.CONNECTDATA>)match.UnwrapObject()).Invoke(a));
        }
        #endregion
    }
}
