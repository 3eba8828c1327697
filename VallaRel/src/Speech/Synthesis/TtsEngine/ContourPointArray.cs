/*
 * Wraps a single System.Speech ContourPoint[] in a COM-visible object so callers outside .NET can
 * use System.Array operations on it through numbered dispatch members. Members forward to
 * System.Array or to the held array, converting wrapper ContourPoint values to the System.Speech
 * struct on the way in and back on the way out. Members that take a callback unwrap the passed
 * predicate or action through ClrUtils on each element call. Conversions to and from raw arrays
 * hand over the same array rather than a copy, so its contents are shared with whoever holds it
 * until Resize swaps in a new one.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Resources;
using System.Data;

///<summary> 
///ContourPoint[] Array
///</summary>

namespace VallaRel.Speech.Synthesis.TtsEngine
{
[ClassInterface(ClassInterfaceType.None)]
[global::System.Serializable]
[ComVisible(true)]
public class ContourPointArray : IClrObject
{
    #region Internal Member Variables

    /// <summary>
    /// The one piece of state; members read it or work on it in place, and only the constructors,
    /// Resize and the finalizer assign it.
    /// </summary>
    private System.Speech.Synthesis.TtsEngine.ContourPoint[] _array;

    #endregion

    #region Constructors, Destructors, and the operators of Constructors.

    /// <summary>
    /// The cast throws InvalidCastException unless the argument is a ContourPoint[]; a null
    /// argument leaves the field null, and the array is held, not copied.
    /// </summary>
    public ContourPointArray(System.Array array)
    {
        _array = (System.Speech.Synthesis.TtsEngine.ContourPoint[])array;
    }

    public ContourPointArray(System.Speech.Synthesis.TtsEngine.ContourPoint[] array)
    {
        _array = array;
    }

    /// <summary>
    /// Capacity sets a fixed length, e.g. 4 gives four default ContourPoint elements; a negative
    /// value throws OverflowException from the allocation.
    /// </summary>
    public ContourPointArray(int Capacity)
    {
        _array = new System.Speech.Synthesis.TtsEngine.ContourPoint[Capacity];
    }

    /// <summary>
    /// Takes one of three paths: another ContourPointArray shares its array, an array-valued
    /// ClrObject is unwrapped by ClrUtils.UnWrapArray and cast, and anything else is taken as a
    /// single ContourPoint and placed in a one-element array.
    /// </summary>
    public ContourPointArray(ClrObject array)
    {
        if (array.Unwrap() is ContourPointArray)
        {
            // No copy is made, so both wrappers see each other's writes until one of them calls
            // Resize.
            _array = (array.Unwrap() as ContourPointArray)._array;
        }
        else
            if (array.IsArray)
            {
                //Only work at Array Type, for Class No Need.
                _array = (System.Speech.Synthesis.TtsEngine.ContourPoint[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // The cast throws if the wrapped value is not a ContourPoint.
                _array = new System.Speech.Synthesis.TtsEngine.ContourPoint[] { (System.Speech.Synthesis.TtsEngine.ContourPoint)array.Unwrap() };
            }
    }

    ~ContourPointArray()
    {
        _array = null;
    }


    //System.Speech.Synthesis.TtsEngine.ContourPoint[]

    public static implicit operator ContourPointArray(System.Speech.Synthesis.TtsEngine.ContourPoint[] array)
    {
        // Null maps to null, so no wrapper is ever built around a missing array.
        if (array == null) return null;
        return new ContourPointArray(array);
    }

    public static implicit operator System.Speech.Synthesis.TtsEngine.ContourPoint[](ContourPointArray array)
    {
        if (array == null) return null;
        // Returns the live array, so writes through it change this wrapper too.
        return array._array;
    }

    //ClrObject

    public static implicit operator ContourPointArray(ClrObject array)
    {
        if (array == null) return null;
        return new ContourPointArray(array);
    }

    public static implicit operator ClrObject(ContourPointArray array)
    {
        if (array == null) return null;
        // Wraps this wrapper object, not the inner array; AsClrObject below wraps the raw array
        // instead.
        return new ClrObject(array);
    }

    #endregion

    #region API Functions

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
        // The field's type is a one-dimensional array, so this is 1 and only dimension 0 is valid
        // for GetLength, GetLowerBound and GetUpperBound.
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
        get { return ClrUtils.AsClrObject(_array.SyncRoot); }
    }

    [DispId(8)]
    public ContourPoint this[int Index]
    {
        // Goes through GetValue and SetValue, so an index outside 0 to Length-1 throws
        // IndexOutOfRangeException.
        get { return GetValue(Index); }
        set { SetValue(value, Index); }
    }

    [DispId(9)]
    public int BinarySearch(ContourPoint value)
    {
        // The array must already be sorted by the same ordering; a miss returns the bitwise
        // complement of the insertion point, e.g. -3 means the value would go at index 2.
        return System.Array.BinarySearch(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value);
    }

    [DispId(10)]
    public int BinarySearch(ContourPoint value, VallaRel.Collections.IComparer comparer)
    {
        // A null comparer is passed on as null, which makes Array fall back to its default
        // comparison.
        return System.Array.BinarySearch(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value, comparer == null ? null : comparer.AsObject);
    }

    [DispId(11)]
    public int BinarySearch(int index, int length, ContourPoint value)
    {
        // Only index to index+length-1 is searched, e.g. index 2 and length 3 covers elements 2, 3
        // and 4.
        return System.Array.BinarySearch(_array, index, length, (System.Speech.Synthesis.TtsEngine.ContourPoint)value);
    }

    [DispId(12)]
    public int BinarySearch(int index, int length, ContourPoint value, VallaRel.Collections.IComparer comparer)
    {
        return System.Array.BinarySearch(_array, index, length, (System.Speech.Synthesis.TtsEngine.ContourPoint)value, comparer == null ? null : comparer.AsObject);
    }

    [DispId(13)]
    public void Clear(int index, int length)
    {
        // Sets the range to default ContourPoint values; Length does not change.
        System.Array.Clear(_array, index, length);
    }

    [DispId(14)]
    public new ContourPointArray Clone()
    {
        // The clone gets its own shallow copy of the array; the elements themselves are shared.
        return new ContourPointArray((System.Speech.Synthesis.TtsEngine.ContourPoint[])_array?.Clone());
    }

    [DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
        // Unlike Copy, ConstrainedCopy either copies the whole range or, on failure, leaves the
        // destination unchanged.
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
        // index is the start position in the target array, which must have room for all Length
        // elements from there.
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
        // Each As... member here hands the raw array, or its enumerator, to ClrUtils.Wrap to
        // expose it through the VallaRel interface of that name.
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
        // Always 0 for this array type; GetUpperBound gives Length-1, e.g. 4 for five elements.
        return _array.GetLowerBound(dimension);
    }

    [DispId(29)]
    public int GetUpperBound(int dimension)
    {
        return _array.GetUpperBound(dimension);
    }

    [DispId(30)]
    public ContourPoint GetValue(int index)
    {
        // Array.GetValue boxes the element and the cast unboxes it into the System.Speech struct,
        // which is then converted to the wrapper type on return.
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue(index);
    }

    [DispId(31)]
    public ContourPoint GetValue(long index)
    {
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue(index);
    }

    [DispId(32)]
    public ContourPoint GetValue(Int32Array indices)
    {
        // indices must hold exactly one entry to match the one-dimensional array.
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue((int[])indices);
    }

    [DispId(33)]
    public ContourPoint GetValue(Int64Array indices)
    {
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue((long[])indices);
    }

    [DispId(34)]
    public ContourPoint GetValue(int index1, int index2)
    {
        // The two- and three-index overloads need an array of that rank, so on this
        // one-dimensional array Array throws ArgumentException.
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue(index1, index2);
    }

    [DispId(35)]
    public ContourPoint GetValue(long index1, long index2)
    {
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue(index1, index2);
    }

    [DispId(36)]
    public ContourPoint GetValue(int index1, int index2, int index3)
    {
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue(index1, index2, index3);
    }

    [DispId(37)]
    public ContourPoint GetValue(long index1, long index2, long index3)
    {
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)_array.GetValue(index1, index2, index3);
    }

    [DispId(38)]
    public int IndexOf(ContourPoint value)
    {
        // Matching uses Equals on the element values; -1 means no match.
        return System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value);
    }

    [DispId(39)]
    public int IndexOf(ContourPoint value, int startIndex)
    {
        // Searches from startIndex to the end; a startIndex above Length throws
        // ArgumentOutOfRangeException.
        return System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value, startIndex);
    }

    [DispId(40)]
    public int IndexOf(ContourPoint value, int startIndex, int count)
    {
        return System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value, startIndex, count);
    }

    [DispId(41)]
    public void Initialize()
    {
        _array.Initialize();
    }

    [DispId(42)]
    public int LastIndexOf(ContourPoint value)
    {
        return System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value);
    }

    [DispId(43)]
    public int LastIndexOf(ContourPoint value, int startIndex)
    {
        // Searches backwards from startIndex towards 0, so startIndex must point at an existing
        // element.
        return System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value, startIndex);
    }

    [DispId(44)]
    public int LastIndexOf(ContourPoint value, int startIndex, int count)
    {
        // count elements are checked going backwards, e.g. startIndex 5 and count 3 covers indices
        // 5, 4 and 3.
        return System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.ContourPoint)value, startIndex, count);
    }

    [DispId(45)]
    public void Reverse()
    {
        System.Array.Reverse(_array);
    }

    [DispId(46)]
    public void Reverse(int index, int length)
    {
        // Works in place, e.g. [a,b,c,d] with index 1 and length 2 becomes [a,c,b,d].
        System.Array.Reverse(_array, index, length);
    }

    [DispId(47)]
    public void SetValue(ContourPoint value, int index)
    {
        // The wrapper value is cast to the struct, boxed by SetValue and stored at index in the
        // shared array.
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, index);
    }

    [DispId(48)]
    public void SetValue(ContourPoint value, long index)
    {
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, index);
    }

    [DispId(49)]
    public void SetValue(ContourPoint value, Int32Array indices)
    {
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, (int[])indices);
    }

    [DispId(50)]
    public void SetValue(ContourPoint value, Int64Array indices)
    {
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, (long[])indices);
    }

    [DispId(51)]
    public void SetValue(ContourPoint value, int index1, int index2)
    {
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, index1, index2);
    }

    [DispId(52)]
    public void SetValue(ContourPoint value, long index1, long index2)
    {
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, index1, index2);
    }

    [DispId(53)]
    public void SetValue(ContourPoint value, int index1, int index2, int index3)
    {
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, index1, index2, index3);
    }

    [DispId(54)]
    public void SetValue(ContourPoint value, long index1, long index2, long index3)
    {
        _array.SetValue((System.Speech.Synthesis.TtsEngine.ContourPoint)value, index1, index2, index3);
    }

    [DispId(55)]
    public void Sort()
    {
        // Without a comparer Array.Sort relies on the elements comparing themselves; the sort runs
        // in place on the shared array.
        System.Array.Sort(_array);
    }

    [DispId(56)]
    public void Sort(Array keys, Array items)
    {
        System.Array.Sort(keys, items);
    }

    [DispId(57)]
    public void Sort(VallaRel.Collections.IComparer comparer)
    {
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
        // Sorts only elements index to index+length-1, leaving the rest where they are.
        System.Array.Sort(_array, index, length);
    }

    [DispId(60)]
    public void Sort(Array keys, Array items, int index, int length)
    {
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
        // Hides object.GetType to report the inner array's type, ContourPoint[]; GetWrappedType
        // returns the wrapper's own type instead.
        return _array.GetType();
    }

    //------------- Wrap -----------------

    [DispId(64)]
    public object Unwrap()
    {
        // Unwrap and AsArray give out the live array, not a copy.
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
        return _array;
    }

    [DispId(68)]
    public void Resize(int newSize)
    {
        // Array.Resize allocates a new array and copies the common prefix, e.g. 3 to 5 keeps three
        // points and adds two defaults while 5 to 3 drops the last two; references taken earlier
        // from Unwrap, AsArray or the conversions keep pointing at the old array.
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
        // The read-only collection is a view over the current array, so later writes through this
        // wrapper show in it until Resize replaces the array.
        return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
    }

    [DispId(71)]
    public bool Exists(GenericPredicate match)
    {
        // match is unwrapped and cast to Predicate<ContourPoint> inside the per-element callback,
        // so a wrong delegate type throws only when the first element is tested; on an empty array
        // it is never touched and the result is false.
        return System.Array.Exists(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(72)]
    public ContourPoint Find(GenericPredicate match)
    {
        // Returns the first match, or a default ContourPoint if none matches.
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)System.Array.Find(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(73)]
    public ContourPointArray FindAll(GenericPredicate match)
    {
        // The matches go into a new array, which the cast wraps through the implicit
        // ContourPoint[] operator; no match gives a wrapper around an empty array.
        return (ContourPointArray)System.Array.FindAll(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(74)]
    public int FindIndex(GenericPredicate match)
    {
        return System.Array.FindIndex(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match)
    {
        // Searching starts at startIndex and runs to the end; the result is an absolute index or
        // -1.
        return System.Array.FindIndex(_array, startIndex, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match)
    {
        return System.Array.FindIndex(_array, startIndex, count, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(77)]
    public ContourPoint FindLast(GenericPredicate match)
    {
        return (System.Speech.Synthesis.TtsEngine.ContourPoint)System.Array.FindLast(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(78)]
    public int FindLastIndex(GenericPredicate match)
    {
        // Scans from the end, so with matches at indices 1 and 4 the result is 4.
        return System.Array.FindLastIndex(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match)
    {
        return System.Array.FindLastIndex(_array, startIndex, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match)
    {
        return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    [DispId(81)]
    public void ForEach(GenericAction action)
    {
        // The action receives each element's value; nothing is written back into the array.
        System.Array.ForEach(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { ((Action<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(action))(a); });
    }

    [DispId(82)]
    public bool TrueForAll(GenericPredicate match)
    {
        // An empty array returns true without ever calling match.
        return System.Array.TrueForAll(_array, delegate(System.Speech.Synthesis.TtsEngine.ContourPoint a)
        { return ((Predicate<System.Speech.Synthesis.TtsEngine.ContourPoint>)ClrUtils.UnwrapObject(match))(a); });
    }

    #endregion
}
}
