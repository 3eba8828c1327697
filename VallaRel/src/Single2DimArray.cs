/*
 * Wraps a jagged array of float rows (float[][]) so that callers working through the numbered
 * dispatch IDs can use System.Array operations on it. Each instance holds one reference in _array.
 * Constructors and implicit conversions share the array they are given rather than copying it, so
 * changes made through the wrapper and through the raw array are seen by both. Rows cross the
 * boundary as SingleArray and are cast to float[] before they reach System.Array, and results are
 * cast back; comparers, predicates and actions arrive as wrapper objects and are unwrapped before
 * use. After construction, only Resize and the finalizer assign _array.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel
{
    public class Single2DimArray : IClrObject
    {
        /// <summary>
        /// The one piece of state: an array of rows, where each row is a separate float[] that may
        /// be null or of any length.
        /// </summary>
        private float[][] _array;
        public Single2DimArray(System.Array array)
        {
            // The cast through object throws InvalidCastException unless the argument really is a
            // float[][]; no copy is made.
            _array = (float[][])(object)array;
        }
        public Single2DimArray(float[][] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every row starts out null, so Capacity 3 gives Length 3 with three null rows until
        /// SetValue or the indexer fills them.
        /// </summary>
        public Single2DimArray(int Capacity)
        {
            _array = new float[Capacity][];
        }
        public Single2DimArray(ClrObject array)
        {
            // There are three cases. A ClrObject already holding a Single2DimArray shares that
            // wrapper's array, so both wrappers alias one float[][]. An array-valued ClrObject is
            // unwrapped and cast. Anything else is taken as a single float[] row, so wrapping a
            // float[] of 5 values gives Length 1.
            if (array.Unwrap() is Single2DimArray)
            {
                _array = (array.Unwrap() as Single2DimArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (float[][])(object)ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                _array = new float[][] { (float[])array.Unwrap() };
            }
        }
        /// <summary>
        /// The finalizer only drops the reference; it does nothing to rows that other code may
        /// still hold.
        /// </summary>
        ~Single2DimArray()
        {
            _array = null;
        }
        public static implicit operator Single2DimArray(float[][] array)
        {
            // A null input maps to null in every conversion here, rather than to a wrapper around
            // null.
            if (array == null) return null;
            return new Single2DimArray(array);
        }
        public static implicit operator float[][](Single2DimArray array)
        {
            if(array == null) return null;
            // Returns the live inner array, not a copy, so writes through the result are visible
            // through the wrapper until a Resize replaces _array.
            return array._array;
        }
        public static implicit operator Single2DimArray(ClrObject array)
        {
            if(array == null) return null;
            return new Single2DimArray(array);
        }
        public static implicit operator ClrObject(Single2DimArray array)
        {
            if(array == null) return null;
            // Wraps this wrapper object, not the inner array; AsClrObject below wraps _array
            // instead.
            return new ClrObject((object)array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize
        {
            // For a System.Array this is always true; adding or removing rows needs Resize, which
            // builds a new array.
            get { return _array.IsFixedSize; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length
        {
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength
        {
            // The int Length is widened, so this always equals Length.
            get { return _array.Length; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank
        {
            // A jagged array is one-dimensional, so this is 1; the rows are elements, not a second
            // dimension.
            get { return _array.Rank; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            // Gives the same lock object as SyncRoot, wrapped for callers that need a ClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public SingleArray this[int Index]
        {
            // Routes through the int overloads of GetValue and SetValue, so an out-of-range index
            // fails there.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(SingleArray @value)
        {
            // Array.BinarySearch expects the rows to be sorted in the order used for the search.
            // It returns the match's index, or the bitwise complement of the insertion point, so
            // -3 means the value would go at index 2.
            return System.Array.BinarySearch<float[]>(_array, (float[])@value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(SingleArray @value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes Array.BinarySearch use its default
            // comparison; otherwise the comparer's AsObject value is used.
            return System.Array.BinarySearch(_array, (float[])@value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, SingleArray @value)
        {
            // Searches only rows index through index+length-1, so index 2 with length 3 looks at
            // rows 2, 3 and 4.
            return System.Array.BinarySearch<float[]>(_array, index, length, (float[])@value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, SingleArray @value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (float[])@value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            // Sets the rows in the range to null; the float[] objects themselves are left
            // untouched for any other holder.
            System.Array.Clear(_array, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Single2DimArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new Single2DimArray((float[][])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy leaves the destination unchanged if the whole copy
            // cannot complete.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length rows to the start of the destination; only row references
            // are copied, so both arrays then share the same float[] objects.
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // With sourceIndex 2, destinationIndex 0 and length 3, rows 2, 3 and 4 land at
            // destination positions 0, 1 and 2.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination needs room for all Length rows from index onward; otherwise
            // Array.CopyTo throws.
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IEnumerator AsIEnumerator()
        {
            // Each call wraps a fresh enumerator over the current _array, so an enumerator
            // obtained before a Resize keeps walking the old array.
            return (IEnumerator)ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            // These three views wrap the live inner array, so changes made through them show up in
            // the wrapper as well.
            return (ICloneable)ClrUtils.Wrap<ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public IList AsIList()
        {
            return (IList)ClrUtils.Wrap<IList>(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 exists for this rank-1 array, and it returns the same value as
            // Length.
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            // For dimension 0 the lower bound is 0 and the upper bound is Length-1, so 4 rows give
            // 3 and an empty array gives -1.
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public SingleArray GetValue(int index)
        {
            // Array.GetValue returns object, so it is first cast to float[] and then converted to
            // SingleArray.
            return (SingleArray)(float[])_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public SingleArray GetValue(long index)
        {
            return (SingleArray)(float[])_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public SingleArray GetValue(Int32Array indices)
        {
            return (SingleArray)(float[])_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public SingleArray GetValue(Int64Array indices)
        {
            return (SingleArray)(float[])_array.GetValue((long[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public SingleArray GetValue(int index1, int index2)
        {
            return (SingleArray)(float[])_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public SingleArray GetValue(long index1, long index2)
        {
            return (SingleArray)(float[])_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public SingleArray GetValue(int index1, int index2, int index3)
        {
            return (SingleArray)(float[])_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public SingleArray GetValue(long index1, long index2, long index3)
        {
            return (SingleArray)(float[])_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(SingleArray @value)
        {
            // The default equality for float[] compares references, so a row is found only when
            // the converted value is the same array object; a different array with equal contents
            // gives -1.
            return System.Array.IndexOf<float[]>(_array, (float[])@value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(SingleArray @value, int startIndex)
        {
            // Searches forward from startIndex to the end.
            return System.Array.IndexOf<float[]>(_array, (float[])@value, startIndex);
        }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(SingleArray @value, int startIndex, int count)
        {
            // Searches count rows starting at startIndex, so startIndex 1 with count 2 checks rows
            // 1 and 2 only.
            return System.Array.IndexOf<float[]>(_array, (float[])@value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(SingleArray @value)
        {
            return System.Array.LastIndexOf<float[]>(_array, (float[])@value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(SingleArray @value, int startIndex)
        {
            // Searches backward from startIndex down to row 0.
            return System.Array.LastIndexOf<float[]>(_array, (float[])@value, startIndex);
        }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(SingleArray @value, int startIndex, int count)
        {
            // Searches count rows ending at startIndex, so startIndex 5 with count 3 covers rows 3
            // to 5, checked from 5 downward.
            return System.Array.LastIndexOf<float[]>(_array, (float[])@value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            // Reverses rows index through index+length-1 in place, so index 1 with length 3 turns
            // rows A,B,C,D,E into A,D,C,B,E.
            System.Array.Reverse(_array, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(SingleArray @value, int index)
        {
            // The value is cast to float[] and stored as the row at index; no bounds beyond 0 to
            // Length-1 are accepted.
            _array.SetValue((float[])@value, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(SingleArray @value, long index)
        {
            _array.SetValue((float[])@value, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(SingleArray @value, Int32Array indices)
        {
            _array.SetValue((float[])@value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(SingleArray @value, Int64Array indices)
        {
            _array.SetValue((float[])@value, (long[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(SingleArray @value, int index1, int index2)
        {
            _array.SetValue((float[])@value, index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(SingleArray @value, long index1, long index2)
        {
            _array.SetValue((float[])@value, index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(SingleArray @value, int index1, int index2, int index3)
        {
            _array.SetValue((float[])@value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(SingleArray @value, long index1, long index2, long index3)
        {
            _array.SetValue((float[])@value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            System.Array.Sort<float[]>(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and reorders items to match; _array does not take part in this overload
            // or the other keys/items overloads.
            System.Array.Sort(keys, items);
        }
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(IComparer comparer)
        {
            // As with BinarySearch, a null comparer leaves Array.Sort on its default comparison.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            // Sorts only rows index through index+length-1, leaving the rows outside that range
            // where they are.
            System.Array.Sort<float[]>(_array, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped array, float[][], rather
            // than the wrapper's own type.
            return (Type)_array.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public new object Unwrap()
        {
            // Returns the same reference that the float[][] conversion gives.
            return _array;
        }
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            // ClrUtils produces the pointer for the current _array, so a pointer taken before a
            // Resize refers to the old array.
            return ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the rows and assigns it to _array.
            // Growing from 3 to 5 adds two null rows, and shrinking drops the trailing rows. Raw
            // arrays handed out earlier and wrappers sharing the old array keep the old one. A
            // negative newSize throws.
            System.Array.Resize(ref _array, newSize);
        }
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public new Type GetWrappedType()
        {
            // object.GetType is not virtual, so this returns the runtime type of the wrapper
            // itself, not of the inner array.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the live array, so SetValue calls still show through it
            // until a Resize replaces _array.
            return (GenericReadOnlyCollection)ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped inside the lambda, so ClrUtils.UnwrapObject runs once per
            // row tested, and a wrong delegate type fails at the first row rather than here. On an
            // empty array match is never touched and Exists returns false.
            return System.Array.Exists<float[]>(_array, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public SingleArray Find(GenericPredicate match)
        {
            // Returns the first matching row, or null converted to SingleArray when none matches.
            return (SingleArray)System.Array.Find<float[]>(_array, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public Single2DimArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array holding the matching rows, and the implicit operator
            // wraps it, so the result shares row objects but not the outer array with this one.
            return (Single2DimArray)System.Array.FindAll<float[]>(_array, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<float[]>(_array, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests rows from startIndex to the end and returns the first match's index, or -1.
            return System.Array.FindIndex<float[]>(_array, startIndex, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count rows from startIndex, so startIndex 2 with count 2 checks rows 2 and 3.
            return System.Array.FindIndex<float[]>(_array, startIndex, count, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public SingleArray FindLast(GenericPredicate match)
        {
            return (SingleArray)System.Array.FindLast<float[]>(_array, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Scans from the last row backward and returns the index of the first match met, or
            // -1.
            return System.Array.FindLastIndex<float[]>(_array, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex down to row 0.
            return System.Array.FindLastIndex<float[]>(_array, startIndex, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans count rows ending at startIndex, so startIndex 4 with count 2 checks rows 4
            // then 3.
            return System.Array.FindLastIndex<float[]>(_array, startIndex, count, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            // The action must unwrap to an Action<float[]>; it is unwrapped and called once for
            // each row, in index order.
            System.Array.ForEach(_array, (a) => ((System.Action<float[]>)ClrUtils.UnwrapObject(action))(a));
        }
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without unwrapping match, and stops at the first row
            // that fails.
            return System.Array.TrueForAll<float[]>(_array, (a) => ((System.Predicate<float[]>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
