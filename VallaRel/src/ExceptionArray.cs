/*
 * Exposes a System.Exception[] through a wrapper with dispatch-numbered members, so late-bound
 * callers can read, write, search, sort, copy and resize it. Most members forward to the wrapped
 * array or to static System.Array methods over it, casting the namespace's Array, Int32Array,
 * Int64Array and IComparer wrappers to raw forms on the way in. The backing array is shared, not
 * copied: Unwrap and the implicit conversion to System.Exception[] hand out the live array, so
 * writes on either side show on the other until Resize swaps in a new one. Predicate and action
 * wrappers become typed delegates for the Find, Exists, ForEach and TrueForAll calls.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
  public class ExceptionArray : IClrObject
  {
    #region Constructor/Destructor

    /// <summary>
    /// When set, this is a one-dimensional System.Exception[], so Rank is 1 and the dimension
    /// argument of GetLength, GetLongLength, GetLowerBound and GetUpperBound is valid only at 0.
    /// </summary>
    private System.Exception[] _array;
    public ExceptionArray(System.Array array)
    {
      // The cast throws InvalidCastException unless the runtime type is compatible with
      // System.Exception[]; through array covariance an ArgumentException[] passes and is kept as
      // is.
      _array = (System.Exception[])array;
    }

    public ExceptionArray(System.Exception[] array)
    {
      _array = array;
    }

    /// <summary>
    /// Creates an array of Capacity null slots; a negative Capacity throws OverflowException.
    /// </summary>
    public ExceptionArray(Int32 Capacity)
    {
      _array = new System.Exception[Capacity];
    }
    public ExceptionArray(ClrObject array)
    {
      // Three cases: a ClrObject holding another ExceptionArray shares that wrapper's backing
      // array, one holding an array is cast to System.Exception[], and any other payload becomes a
      // one-element array. This pairs with the ClrObject conversion below, so a round trip yields
      // a new wrapper over the same array.
      if (array.Unwrap() is ExceptionArray)
      {
        _array = (array.Unwrap() as ExceptionArray)._array;
      }
      else if (array.IsArray)
      {
        _array = (System.Exception[])array.UnWrapArray();
      }
      else
      {
        _array = new System.Exception[] { (System.Exception)array.Unwrap() };
      }
    }
    ~ExceptionArray()
    {
      _array = null;
    }

    public static implicit operator ExceptionArray(System.Exception[] array)
    {
      if (array == null)
      {
        return null;
      }
      return new ExceptionArray(array);
    }
    public static implicit operator System.Exception[](ExceptionArray array)
    {
      if (array == null)
      {
        return null;
      }
      return array._array;
    }
    public static implicit operator ExceptionArray(ClrObject array)
    {
      if (array == null)
      {
        return null;
      }
      return new ExceptionArray(array);
    }
    public static implicit operator ClrObject(ExceptionArray array)
    {
      if (array == null)
      {
        return null;
      }
      // Wraps this wrapper itself rather than the raw array as AsClrObject does, which lets the
      // ClrObject constructor recognise it and share the backing array.
      return new ClrObject(array);
    }
    #endregion
    #region Properties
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
    public Int32 Length
    {
      get { return _array.Length; }
    }

    [DispId(4)]
    public Int64 LongLength
    {
      get { return _array.Length; }
    }

    [DispId(5)]
    public Int32 Rank
    {
      get { return _array.Rank; }
    }

    [DispId(6)]
    public Object SyncRoot
    {
      get { return _array.SyncRoot; }
    }

    [DispId(7)]
    public ClrObject SyncRoot_
    {
      get { return _array.SyncRoot.AsClrObject(); }
    }

    /// <summary>
    /// Routes through the Int32 overloads of GetValue and SetValue, so it casts and converts
    /// exactly as they do.
    /// </summary>
    [DispId(8)]
    public Exception this[Int32 Index]
    {
      get { return GetValue(Index); }
      set { SetValue(value, Index); }
    }

    #endregion
    #region Methods
    [DispId(9)]
    public Int32 BinarySearch(Exception value)
    {
      // With no comparer the elements must implement IComparable, and the array must already be
      // sorted in the order the search uses; a miss returns the bitwise complement of the
      // insertion point, e.g. ~2 = -3 when the value belongs before slot 2.
      return System.Array.BinarySearch(_array, (System.Exception)value);
    }

    [DispId(10)]
    public Int32 BinarySearch(Exception value, Collections.IComparer comparer)
    {
      // A null comparer passes through as null so the default comparer applies; otherwise the
      // wrapper's AsObject supplies the underlying comparer, the same pattern the Sort overloads
      // use.
      return System.Array.BinarySearch(_array, (System.Exception)value, comparer==null?null:comparer.AsObject);
    }

    [DispId(11)]
    public Int32 BinarySearch(Int32 index, Int32 length, Exception value)
    {
      // Searches only slots index to index+length-1, so index 2 with length 3 covers slots 2
      // through 4; a miss still reports its insertion point as an absolute index.
      return System.Array.BinarySearch(_array, index, length, (System.Exception)value);
    }

    [DispId(12)]
    public Int32 BinarySearch(Int32 index, Int32 length, Exception value, Collections.IComparer comparer)
    {
      return System.Array.BinarySearch(_array, index, length, (System.Exception)value, comparer==null?null:comparer.AsObject);
    }

    [DispId(13)]
    public void Clear(Int32 index, Int32 length)
    {
      // Sets length slots starting at index to null; the array keeps its size.
      System.Array.Clear(_array, index, length);
    }

    /// <summary>
    /// If the backing array is null, the clone also wraps null instead of throwing.
    /// </summary>
    [DispId(14)]
    public ExceptionArray Clone()
    {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new ExceptionArray((System.Exception[])_array?.Clone());
    }

    [DispId(15)]
    public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
    {
      // Unlike Copy, either every element is copied or, on failure, the destination is left
      // unchanged.
      System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }

    [DispId(16)]
    public void Copy(Array destinationArray, Int32 length)
    {
      // Copies the first length elements into the start of the destination, which must have room
      // for them.
      System.Array.Copy(_array, (System.Array)destinationArray, length);
    }

    [DispId(17)]
    public void Copy(Array destinationArray, Int64 length)
    {
      System.Array.Copy(_array, (System.Array)destinationArray, length);
    }

    [DispId(18)]
    public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
    {
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }

    [DispId(19)]
    public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
    {
      // Takes the same positions as the Int32 overload; values outside Int32 range throw
      // ArgumentOutOfRangeException.
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }

    [DispId(20)]
    public void CopyTo(Array array, Int32 index)
    {
      _array.CopyTo((System.Array)array, index);
    }

    [DispId(21)]
    public void CopyTo(Array array, Int64 index)
    {
      _array.CopyTo((System.Array)array, index);
    }

    [DispId(22)]
    public Collections.IEnumerator AsIEnumerator()
    {
      // The enumerator reads the backing array as it goes, so it yields whatever each slot holds
      // when reached.
      return _array.GetEnumerator().Wrap<Collections.IEnumerator>();
    }

    [DispId(23)]
    public ICloneable AsICloneable()
    {
      return _array.Wrap<ICloneable>();
    }

    [DispId(24)]
    public Collections.IList AsIList()
    {
      // The IList view writes through to the backing array; because arrays are fixed-size, its
      // Add, Insert and Remove throw NotSupportedException.
      return _array.Wrap<Collections.IList>();
    }

    [DispId(25)]
    public Collections.ICollection AsICollection()
    {
      return _array.Wrap<Collections.ICollection>();
    }

    [DispId(26)]
    public Int32 GetLength(Int32 dimension)
    {
      return _array.GetLength(dimension);
    }

    [DispId(27)]
    public Int64 GetLongLength(Int32 dimension)
    {
      return _array.GetLongLength(dimension);
    }

    [DispId(28)]
    public Int32 GetLowerBound(Int32 dimension)
    {
      return _array.GetLowerBound(dimension);
    }

    [DispId(29)]
    public Int32 GetUpperBound(Int32 dimension)
    {
      return _array.GetUpperBound(dimension);
    }

    [DispId(30)]
    public Exception GetValue(Int32 index)
    {
      // The inner cast turns the object from Array.GetValue into System.Exception; the outer one
      // converts it to the method's Exception return type.
      return (Exception)(System.Exception)_array.GetValue(index);
    }

    [DispId(31)]
    public Exception GetValue(Int64 index)
    {
      return (Exception)(System.Exception)_array.GetValue(index);
    }

    [DispId(32)]
    public Exception GetValue(Int32Array indices)
    {
      return (Exception)(System.Exception)_array.GetValue((int[])indices);
    }

    [DispId(33)]
    public Exception GetValue(Int64Array indices)
    {
      return (Exception)(System.Exception)_array.GetValue((long[])indices);
    }

    [DispId(34)]
    public Exception GetValue(Int32 index1, Int32 index2)
    {
      return (Exception)(System.Exception)_array.GetValue(index1, index2);
    }
    
    [DispId(35)]
    public Exception GetValue(Int64 index1, Int64 index2)
    {
      return (Exception)(System.Exception)_array.GetValue(index1, index2);
    }

    [DispId(36)]
    public Exception GetValue(Int32 index1, Int32 index2, Int32 index3)
    {
      return (Exception)(System.Exception)_array.GetValue(index1, index2, index3);
    }

    [DispId(37)]
    public Exception GetValue(Int64 index1, Int64 index2, Int64 index3)
    {
      return (Exception)(System.Exception)_array.GetValue(index1, index2, index3);
    }

    [DispId(38)]
    public Int32 IndexOf(Exception value)
    {
      // Compares with Equals and returns the first matching slot, or -1 when the value is absent.
      return System.Array.IndexOf(_array, (System.Exception)value);
    }

    [DispId(39)]
    public Int32 IndexOf(Exception value, Int32 startIndex)
    {
      return System.Array.IndexOf(_array, (System.Exception)value, startIndex);
    }
    [DispId(40)]
    public Int32 IndexOf(Exception value, Int32 startIndex, Int32 count)
    {
      return System.Array.IndexOf(_array, (System.Exception)value, startIndex, count);
    }

    [DispId(41)]
    public void Initialize()
    {
      _array.Initialize();
    }

    [DispId(42)]
    public Int32 LastIndexOf(Exception value)
    {
      return System.Array.LastIndexOf(_array, (System.Exception)value);
    }

    [DispId(43)]
    public Int32 LastIndexOf(Exception value, Int32 startIndex)
    {
      // Searches backward from startIndex to 0: on a length-5 array, startIndex 2 checks slots 2,
      // 1 and 0.
      return System.Array.LastIndexOf(_array, (System.Exception)value, startIndex);
    }

    [DispId(44)]
    public Int32 LastIndexOf(Exception value, Int32 startIndex, Int32 count)
    {
      // The count slots end at startIndex and run backward: startIndex 4 with count 2 checks slots
      // 4 and 3.
      return System.Array.LastIndexOf(_array, (System.Exception)value, startIndex, count);
    }

    [DispId(45)]
    public void Reverse()
    {
      System.Array.Reverse(_array);
    }

    [DispId(46)]
    public void Reverse(Int32 index, Int32 length)
    {
      // Reverses only the slice: Reverse(1, 2) on a, b, c, d gives a, c, b, d.
      System.Array.Reverse(_array, index, length);
    }

    [DispId(47)]
    public void SetValue(Exception value, Int32 index)
    {
      // If the backing array is covariant, such as an ArgumentException[] given to a constructor,
      // storing an element of another type throws InvalidCastException.
      _array.SetValue((System.Exception)value, index);
    }

    [DispId(48)]
    public void SetValue(Exception value, Int64 index)
    {
      _array.SetValue((System.Exception)value, index);
    }

    [DispId(49)]
    public void SetValue(Exception value, Int32Array indices)
    {
      _array.SetValue((System.Exception)value, (int[])indices);
    }

    [DispId(50)]
    public void SetValue(Exception value, Int64Array indices)
    {
      _array.SetValue((System.Exception)value, (long[])indices);
    }

    [DispId(51)]
    public void SetValue(Exception value, Int32 index1, Int32 index2)
    {
      _array.SetValue((System.Exception)value, index1, index2);
    }

    [DispId(52)]
    public void SetValue(Exception value, Int64 index1, Int64 index2)
    {
      _array.SetValue((System.Exception)value, index1, index2);
    }

    [DispId(53)]
    public void SetValue(Exception value, Int32 index1, Int32 index2, Int32 index3)
    {
      _array.SetValue((System.Exception)value, index1, index2, index3);
    }

    [DispId(54)]
    public void SetValue(Exception value, Int64 index1, Int64 index2, Int64 index3)
    {
      _array.SetValue((System.Exception)value, index1, index2, index3);
    }
    [DispId(55)]
    public void Sort()
    {
      // Sorts in place with the default comparer, so every non-null element must implement
      // IComparable.
      System.Array.Sort(_array);
    }

    [DispId(56)]
    public void Sort(Array keys, Array items)
    {
      // Sorts the two passed arrays, reordering items to follow keys; the backing array is not
      // touched.
      System.Array.Sort((System.Array)keys, (System.Array)items);
    }

    [DispId(57)]
    public void Sort(Collections.IComparer comparer)
    {
      System.Array.Sort(_array, comparer==null?null:comparer.AsObject);
    }

    [DispId(58)]
    public void Sort(Array keys, Array items, Collections.IComparer comparer)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?null:comparer.AsObject);
    }

    [DispId(59)]
    public void Sort(Int32 index, Int32 length)
    {
      // Sorts only slots index to index+length-1: Sort(1, 3) orders slots 1 to 3 and leaves slot 0
      // and any slot from 4 on where they are.
      System.Array.Sort(_array, index, length);
    }

    [DispId(60)]
    public void Sort(Array keys, Array items, Int32 index, Int32 length)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
    }

    [DispId(61)]
    public void Sort(Int32 index, Int32 length, Collections.IComparer comparer)
    {
      System.Array.Sort(_array, index, length, comparer==null?null:comparer.AsObject);
    }

    [DispId(62)]
    public void Sort(Array keys, Array items, Int32 index, Int32 length, Collections.IComparer comparer)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null?null:comparer.AsObject);
    }
    #endregion
    #region ~Object Methods
    [DispId(63)]
    public Type GetType()
    {
      // Hides object.GetType to report the backing array's runtime type, which differs from
      // System.Exception[] for a covariant array; GetWrappedType reports this wrapper's own type.
      return _array.GetType();
    }

    [DispId(64)]
    public object Unwrap()
    {
      return _array;
    }

    [DispId(65)]
    public VallaRel.IntPtr AsPointer(){
      return _array.AsPointer();
    }

    [DispId(66)]
    public ClrObject AsClrObject(){
      return _array.AsClrObject();
    }
    [DispId(67)]
    public Array AsArray(){
      return (Array)_array;
    }
    #endregion

    #region Special

    [DispId(68)]
    public void Resize(Int32 newSize)
    {
      // Replaces the backing array with a new one of newSize, copying as many elements as fit:
      // resizing a length-3 array to 5 keeps all three and adds two null slots. Raw arrays handed
      // out earlier keep pointing at the old array.
      System.Array.Resize(ref _array, newSize);
    }

    [DispId(69)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }


    [DispId(70)]
    public Collections.ObjectModel.GenericReadOnlyCollection  AsReadOnly()
    {
      // The read-only collection is a view over the current backing array, so later writes through
      // this wrapper show in it.
      return System.Array.AsReadOnly(_array).Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
    }

    [DispId(71)]
    public Boolean Exists(GenericPredicate match)
    { 
      // Each element check unwraps match again and casts it to Predicate<System.Exception>; a
      // delegate of another type throws InvalidCastException at the first element, while an empty
      // array never runs the check and returns false.
      return System.Array.Exists(_array, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(72)]
    public Exception Find(GenericPredicate match)
    {
      // Returns the first match, or null when no element matches.
      return System.Array.Find(_array, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(73)]
    public ExceptionArray FindAll(GenericPredicate match)
    {
      // A miss yields an empty array rather than null, so the result is always a new wrapper over
      // a fresh array.
      return System.Array.FindAll(_array, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(74)]
    public Int32 FindIndex(GenericPredicate match)
    {
      return System.Array.FindIndex(_array, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(75)]
    public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(76)]
    public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
      // Checks slots startIndex to startIndex+count-1 and returns -1 on a miss: startIndex 1 with
      // count 2 checks slots 1 and 2.
      return System.Array.FindIndex(_array, startIndex, count, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(77)]
    public Exception FindLast(GenericPredicate match)
    {
      return System.Array.FindLast(_array, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(78)]
    public Int32 FindLastIndex(GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(79)]
    public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(80)]
    public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
      // Walks backward from startIndex: startIndex 4 with count 3 checks slots 4, 3 and 2.
      return System.Array.FindLastIndex(_array, startIndex, count, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }

    [DispId(81)]
    public void ForEach(GenericAction action)
    {
      // Unwraps action into Action<System.Exception> for each element and calls it in index order.
      System.Array.ForEach(_array, (a)=>((Action<System.Exception>)action.UnwrapObject())(a));    
    }

    [DispId(82)]
    public Boolean TrueForAll(GenericPredicate match)
    {
      // Returns true on an empty array, since no element can fail the predicate.
      return System.Array.TrueForAll(_array, (a)=>((Predicate<System.Exception>)match.UnwrapObject())(a));    
    }
    #endregion
  }
}
