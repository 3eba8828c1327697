/*
 * Holds a System.Drawing.PointF[] in a reference type implementing IClrObject and exposes most of
 * System.Array's instance and static members as numbered dispatch methods that act on the held
 * array. Elements cross the boundary as PointF wrappers, converted to and from the raw struct on
 * each call, so every read returns a new wrapper around a copy of the element. The constructors
 * and conversions that take an array store that reference rather than copying it, so writes
 * through the wrapper show in the caller's array and the other way round. Among the public
 * methods, Resize is the only one that can point the wrapper at a different array.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace VallaRel.Drawing
{
    public class PointFArray : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this one array.
        /// </summary>
        private System.Drawing.PointF[] _array;

        /// <summary>
        /// Throws InvalidCastException unless the runtime type is PointF[]. A null array is stored
        /// as null, and most later members then throw.
        /// </summary>
        public PointFArray(System.Array array)
        {
            _array = (System.Drawing.PointF[])array;
        }

        public PointFArray(System.Drawing.PointF[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Elements start as default points at (0,0). A negative Capacity throws OverflowException.
        /// </summary>
        public PointFArray(int Capacity)
        {
            _array = new System.Drawing.PointF[Capacity];
        }

        /// <summary>
        /// The cases are checked in order. If the ClrObject holds another PointFArray, that
        /// wrapper's array is shared. If IsArray is true, ClrUtils.UnWrapArray's result must be a
        /// PointF[] or the cast throws. Otherwise Unwrap must yield a boxed point, which becomes a
        /// one-element array, e.g. a wrapped (1,2) gives Length 1 holding (1,2). A null argument
        /// fails at the first Unwrap; only the implicit operator guards against null.
        /// </summary>
        public PointFArray(ClrObject array)
        {
            if (array.Unwrap() is PointFArray)
            {
                _array = (array.Unwrap() as PointFArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Drawing.PointF[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Drawing.PointF[1] { (System.Drawing.PointF)array.Unwrap() };
            }
        }

        /// <summary>
        /// The finalizer only drops the reference to the array and releases nothing else.
        /// </summary>
        ~PointFArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null in both directions. A non-null array is wrapped without copying.
        /// </summary>
        public static implicit operator PointFArray(System.Drawing.PointF[] array)
        {
            if (array == null) return null;
            else return new PointFArray(array);
        }

        /// <summary>
        /// Returns the held array itself, so edits to the result change this wrapper's contents.
        /// </summary>
        public static implicit operator System.Drawing.PointF[](PointFArray array)
        {
            if (array == null) return null;
            else return array._array;
        }

        public static implicit operator PointFArray(ClrObject array)
        {
            if (array == null) return null;
            else return new PointFArray(array);
        }

        /// <summary>
        /// This passes the wrapper itself, not _array, to ClrObject, while AsClrObject below passes
        /// the raw array. The ClrObject constructor above checks for a held PointFArray before
        /// anything else.
        /// </summary>
        public static implicit operator ClrObject(PointFArray array)
        {
            if (array == null) return null;
            else return new ClrObject(array);
        }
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
            get { return _array.LongLength; }
        }
        [DispId(5)]
        public int Rank
        {
            // PointF[] is a single-dimension array type, so Rank is 1, GetLowerBound(0) is 0 and
            // GetUpperBound(0) is Length - 1. Asking those methods about any other dimension
            // throws IndexOutOfRangeException.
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
            // For a one-dimensional array, SyncRoot is the array itself, so this wraps the same
            // object that Unwrap returns.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        [DispId(8)]
        public PointF this[int Index]
        {
            // Each read builds a new PointF over a copy of the element, so p = arr[0]; p.X = 5;
            // changes nothing until arr[0] = p writes it back.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        [DispId(9)]
        public int BinarySearch(PointF value)
        {
            // Returns the index when found. Otherwise it returns the bitwise complement of the
            // insertion point, e.g. -3 means the value belongs at index 2. The array must already
            // be sorted by the same ordering.
            return System.Array.BinarySearch(_array, (System.Drawing.PointF)value);
        }
        [DispId(10)]
        public int BinarySearch(PointF value, IComparer comparer)
        {
            // The value is boxed to object to pick the non-generic Array.BinarySearch that takes a
            // comparer. A null comparer there means the default comparison; otherwise the
            // wrapper's AsObject is the comparer Array calls.
            return System.Array.BinarySearch(_array, (object)(System.Drawing.PointF)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, PointF value)
        {
            // Only the range index..index+length-1 is searched, and that range must lie inside the
            // array or Array throws.
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.PointF)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, PointF value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Drawing.PointF)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets length elements from index onward to the default point (0,0). Nothing is
            // removed and Length stays the same.
            System.Array.Clear(_array, index, length);
        }
        [DispId(14)]
        public PointFArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PointFArray((System.Drawing.PointF[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either all length elements are copied or, if it throws, the destination is left
            // unchanged. Copy gives no such guarantee.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // In this overload and the next, the held array is the source and copying starts at
            // index 0 of both arrays.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // If the destination is the held array itself, overlapping ranges are copied as if
            // through a temporary buffer, e.g. moving elements 0..2 to 1..3 keeps the original
            // three values.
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
            // Copies every element into the destination starting at index, so the destination
            // needs at least Length slots from index on.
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
            // Array.GetEnumerator returns a new enumerator on each call, so every call starts a
            // fresh enumeration from the first element.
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
        public PointF GetValue(int index)
        {
            // Array.GetValue boxes the element, the cast unboxes it, and the implicit conversion
            // wraps it in a new PointF. An index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            return (System.Drawing.PointF)_array.GetValue(index);
        }
        [DispId(31)]
        public PointF GetValue(long index)
        {
            return (System.Drawing.PointF)_array.GetValue(index);
        }
        [DispId(32)]
        public PointF GetValue(Int32Array indices)
        {
            // The index array's length must equal the rank of 1, e.g. {4} reads element 4. Any
            // other length throws ArgumentException.
            return (System.Drawing.PointF)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public PointF GetValue(Int64Array indices)
        {
            return (System.Drawing.PointF)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public PointF GetValue(int index1, int index2)
        {
            // The held array is always one-dimensional, so Array rejects the two- and three-index
            // forms of GetValue and SetValue with ArgumentException.
            return (System.Drawing.PointF)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public PointF GetValue(long index1, long index2)
        {
            return (System.Drawing.PointF)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public PointF GetValue(int index1, int index2, int index3)
        {
            return (System.Drawing.PointF)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public PointF GetValue(long index1, long index2, long index3)
        {
            return (System.Drawing.PointF)_array.GetValue(index1, index2, index3);
        }
        [DispId(38)]
        public int IndexOf(PointF value)
        {
            // Uses the generic Array.IndexOf, which matches points whose X and Y are both equal,
            // and returns -1 when there is no match.
            return System.Array.IndexOf(_array, (System.Drawing.PointF)value);
        }
        [DispId(39)]
        public int IndexOf(PointF value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // simply returns -1.
            return System.Array.IndexOf(_array, (System.Drawing.PointF)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(PointF value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Drawing.PointF)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(PointF value)
        {
            // Searches backward from the last element.
            return System.Array.LastIndexOf(_array, (System.Drawing.PointF)value);
        }
        [DispId(43)]
        public int LastIndexOf(PointF value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.PointF)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(PointF value, int startIndex, int count)
        {
            // The search runs backward from startIndex, so the range covered is
            // startIndex-count+1..startIndex, e.g. startIndex 5 with count 3 covers 3..5.
            return System.Array.LastIndexOf(_array, (System.Drawing.PointF)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only elements index..index+length-1 in place, e.g. index 1, length 3 turns
            // [a,b,c,d,e] into [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(PointF value, int index)
        {
            // The wrapper is converted back to the struct before storing, so a null value stores
            // (0,0), and later changes to value don't reach the array.
            _array.SetValue((System.Drawing.PointF)value, index);
        }
        [DispId(48)]
        public void SetValue(PointF value, long index)
        {
            _array.SetValue((System.Drawing.PointF)value, index);
        }
        [DispId(49)]
        public void SetValue(PointF value, Int32Array indices)
        {
            _array.SetValue((System.Drawing.PointF)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(PointF value, Int64Array indices)
        {
            _array.SetValue((System.Drawing.PointF)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(PointF value, int index1, int index2)
        {
            _array.SetValue((System.Drawing.PointF)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(PointF value, long index1, long index2)
        {
            _array.SetValue((System.Drawing.PointF)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(PointF value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Drawing.PointF)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(PointF value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Drawing.PointF)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Only the keys and items arrays passed in are used; the held array is not touched.
            // Items are reordered to follow the sorted keys, e.g. keys [3,1,2] with items [a,b,c]
            // become [1,2,3] and [b,c,a].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // The cast to System.Array selects the non-generic Sort that takes a comparer. A null
            // comparer falls back to the default comparison.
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
            // Sorts only elements index..index+length-1 in place and leaves the rest where they
            // are.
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
            return _array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the held array itself, the same reference the conversion to PointF[] gives.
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
            return (global::System.Array)_array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // When newSize differs, Array.Resize allocates a new array and copies the first
            // min(old, new) elements. For example, 5 to 3 keeps elements 0..2, and 3 to 5 appends
            // two (0,0) points. The wrapper then holds the new array, so arrays obtained earlier
            // through Unwrap no longer track it. A negative newSize throws.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly gives a read-only view over the same array, so later writes through
            // this wrapper show through that view.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // On every element, the anonymous delegate unwraps match and casts it to
            // Predicate<System.Drawing.PointF>. If match holds any other delegate type, the cast
            // throws at the first element. With an empty array, match is never touched. The Find
            // methods below use the same pattern.
            return System.Array.Exists(_array, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(72)]
        public PointF Find(GenericPredicate match)
        {
            // Returns the first matching point, or (0,0) when none matches. That result looks the
            // same as a real (0,0) element; FindIndex tells the two apart.
            return System.Array.Find(_array, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(73)]
        public PointFArray FindAll(GenericPredicate match)
        {
            // The matches come back in a new array, wrapped by the implicit conversion. No matches
            // gives a zero-length array, not null.
            return System.Array.FindAll(_array, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 if no element matches.
            return System.Array.FindIndex(_array, startIndex, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(77)]
        public PointF FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0. The count overload below covers
            // startIndex-count+1..startIndex.
            return System.Array.FindLastIndex(_array, startIndex, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must hold an Action<System.Drawing.PointF>. It receives each element by
            // value, so it cannot change the array through its argument.
            System.Array.ForEach(_array, delegate (System.Drawing.PointF a) { ((System.Action<System.Drawing.PointF>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array and stops at the first element the predicate
            // rejects.
            return System.Array.TrueForAll(_array, delegate (System.Drawing.PointF a) { return ((System.Predicate<System.Drawing.PointF>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
    }
}
