/*
 * Wraps a one-dimensional System.Web.ProcessInfo[] so that callers using COM-style dispatch, where
 * every member carries a DispId, can run the array's System.Array operations with ProcessInfo
 * values in place of the raw framework elements. Each member forwards to the single _array field
 * and casts values between ProcessInfo and System.Web.ProcessInfo on the way in and out. The
 * constructors and the implicit conversion from ProcessInfo[] keep the caller's array instance
 * rather than copying it, so writes made through the wrapper and through the raw array are seen by
 * both. Resize replaces _array with a new array, and after that, earlier holders of the old array
 * no longer see changes.
 */
using System;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Web
{
  public class ProcessInfoArray : IClrObject
  {
    /// <summary>
    /// Holds null when a constructor receives null, and members that read it then throw.
    /// </summary>
    private System.Web.ProcessInfo[] _array;

    /// <summary>
    /// The cast keeps the same array instance. It throws InvalidCastException when the runtime type
    /// of array is not a System.Web.ProcessInfo[], and a null array passes through as a null field.
    /// </summary>
    public ProcessInfoArray(System.Array array)
    {
      this._array = (System.Web.ProcessInfo[])array;
    }
    public ProcessInfoArray(System.Web.ProcessInfo[] array) {
      this._array = array;
    }

    /// <summary>
    /// Creates Capacity null elements; 0 gives an empty array, and a negative Capacity throws
    /// OverflowException.
    /// </summary>
    public ProcessInfoArray(int Capacity) 
    {
      this._array = new System.Web.ProcessInfo[Capacity];
    }

    /// <summary>
    /// Picks one of three cases by what array holds. Another ProcessInfoArray has its underlying
    /// array shared, not copied. An array is unwrapped by ClrUtils.UnWrapArray and cast, which
    /// throws InvalidCastException unless the result is a System.Web.ProcessInfo[]. Any other value
    /// becomes a one-element array and must itself be a System.Web.ProcessInfo. The implicit
    /// conversion from ClrObject turns null into null before reaching here.
    /// </summary>
    public ProcessInfoArray(ClrObject array) 
    {
      if (array.Unwrap() is ProcessInfoArray)
        this._array = (array.Unwrap() as ProcessInfoArray)._array;
      else if (array.IsArray)
      {
        this._array = (System.Web.ProcessInfo[])ClrUtils.UnWrapArray((object)array);
      }
      else
        this._array = new System.Web.ProcessInfo[] {(System.Web.ProcessInfo)array.Unwrap()};
    }

    ~ProcessInfoArray() 
    {
      _array = null;
    }

    /// <summary>
    /// Null maps to null in both directions, so these conversions never build a wrapper around a
    /// null array; a non-null array is wrapped without copying.
    /// </summary>
    public static implicit operator ProcessInfoArray(System.Web.ProcessInfo[] array)
    {
      if (array == null)
        return null;

      return new ProcessInfoArray(array);
    }

    /// <summary>
    /// Returns the wrapped instance itself, so element writes made through the result change this
    /// wrapper's contents.
    /// </summary>
    public static implicit operator System.Web.ProcessInfo[](ProcessInfoArray array)
    {
      if (array == null)
        return null;

      return array._array;
    }

    public static implicit operator ProcessInfoArray(ClrObject array) 
    {
      if (array == null)
        return null;

      return new ProcessInfoArray(array);
    }
    
    /// <summary>
    /// Wraps this wrapper object, not _array; AsClrObject instead passes the inner array to
    /// ClrUtils.AsClrObject.
    /// </summary>
    public static implicit operator ClrObject(ProcessInfoArray array) 
    {
      if (array == null)
        return null;

      return new ClrObject((object)array);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public bool IsFixedSize {
      get {return this._array.IsFixedSize;}
    }

    [System.Runtime.InteropServices.DispId(1)]
    public bool IsReadOnly {
      get {return this._array.IsReadOnly;}
    }

    [System.Runtime.InteropServices.DispId(2)]
    public bool IsSynchronized {
      get {return this._array.IsSynchronized;}
    }

    [System.Runtime.InteropServices.DispId(3)]
    public int @Length {
      get {return _array.Length;}
    }

    /// <summary>
    /// This is the int Length widened to Int64, so it never exceeds int.MaxValue.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public Int64 LongLength {
      get {return this._array.Length;}
    }

    /// <summary>
    /// Always 1, since a ProcessInfo[] is one-dimensional.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public int Rank {
      get {return this._array.Rank;}
    }

    [System.Runtime.InteropServices.DispId(6)]
    public object SyncRoot {
      get {return this._array.SyncRoot;}
    }

    /// <summary>
    /// Same lock object as SyncRoot, returned as a ClrObject through ClrUtils.AsClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public ClrObject SyncRoot_ {
      get {return ClrUtils.AsClrObject(this._array.SyncRoot);}
    }
      
    /// <summary>
    /// Reads and writes go through the single-int GetValue and SetValue, so an index outside
    /// 0..Length-1 throws IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public ProcessInfo this[System.Int32 Index]
    {
      get {return this.GetValue(Index);}
      set {this.SetValue(value, Index);}
    }

    /// <summary>
    /// The array must already be sorted by the same comparison, and the default comparison needs
    /// elements that implement IComparable, otherwise InvalidOperationException is thrown. A miss
    /// returns the bitwise complement of the insertion point: a value that belongs between indexes
    /// 1 and 2 gives ~2, that is -3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public System.Int32 BinarySearch(ProcessInfo value)
    {
      return System.Array.BinarySearch(this._array, (System.Web.ProcessInfo)value);
    }

    /// <summary>
    /// A null comparer is passed on as null, which makes Array.BinarySearch use the default
    /// comparison; otherwise the comparer's AsObject value does the comparing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public System.Int32 BinarySearch(ProcessInfo value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array)this._array, (object)(System.Web.ProcessInfo)value, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Searches only the length elements starting at index, and the range must lie inside the
    /// array. Both a hit and a complemented insertion point are indexes into the whole array, not
    /// offsets from index.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, ProcessInfo value)
    {
      return System.Array.BinarySearch(this._array, index, length, (System.Web.ProcessInfo)value);
    }

    [System.Runtime.InteropServices.DispId(12)]
    public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, ProcessInfo value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Web.ProcessInfo)value, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sets length elements from index to null; the array keeps its size.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public void Clear(System.Int32 index, System.Int32 length)
    {
      System.Array.Clear(this._array, index, length);
    }

    /// <summary>
    /// The clone gets its own shallow copy of the array; the elements themselves are shared.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public ProcessInfoArray Clone()
    {
      return new ProcessInfoArray((System.Web.ProcessInfo[])_array?.Clone());
    }

    /// <summary>
    /// Either copies all length elements or leaves destinationArray unchanged and throws, so it
    /// allows no element conversion that could fail partway.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public void ConstrainedCopy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
    {
      System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// Copies the first length elements into the start of destinationArray, whose element type must
    /// accept System.Web.ProcessInfo.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public void Copy(Array destinationArray, System.Int32 length)
    {
      System.Array.Copy(this._array, destinationArray, length);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public void Copy(Array destinationArray, Int64 length)
    {
      System.Array.Copy(this._array, destinationArray, length);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public void Copy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
    {
      System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
    {
      System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// Writes every element into array starting at index, so array needs at least index + Length
    /// slots: copying 3 elements at index 2 needs a length of 5.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public void CopyTo(Array array, System.Int32 index)
    {
      this._array.CopyTo(array, index);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void CopyTo(Array array, Int64 index)
    {
      this._array.CopyTo(array, index);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public IEnumerator AsIEnumerator()
    {
      return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
    }

    [System.Runtime.InteropServices.DispId(23)]
    public ICloneable AsICloneable()
    {
      return ClrUtils.Wrap<ICloneable>(this._array);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public IList AsIList()
    {
      return ClrUtils.Wrap<IList>(this._array);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public ICollection AsICollection()
    {
      return ClrUtils.Wrap<ICollection>(this._array);
    }

    /// <summary>
    /// Only dimension 0 is valid for this one-dimensional array; any other dimension throws
    /// IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public System.Int32 GetLength(System.Int32 dimension)
    {
      return this._array.GetLength(dimension);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public Int64 GetLongLength(System.Int32 dimension)
    {
      return this._array.GetLongLength(dimension);
    }

    /// <summary>
    /// For dimension 0 the lower bound is 0 and the upper bound is Length - 1, so an empty array
    /// reports an upper bound of -1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(28)]
    public System.Int32 GetLowerBound(System.Int32 dimension)
    {
      return this._array.GetLowerBound(dimension);
    }

    [System.Runtime.InteropServices.DispId(29)]
    public System.Int32 GetUpperBound(System.Int32 dimension)
    {
      return this._array.GetUpperBound(dimension);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public ProcessInfo GetValue(System.Int32 index)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue(index);
    }

    [System.Runtime.InteropServices.DispId(31)]
    public ProcessInfo GetValue(Int64 index)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue(index);
    }

    /// <summary>
    /// Only an indices list with exactly one entry matches the array's single dimension; any other
    /// count throws ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public ProcessInfo GetValue(Int32Array indices)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue((int[])indices);
    }

    [System.Runtime.InteropServices.DispId(33)]
    public ProcessInfo GetValue(Int64Array indices)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue((long[])indices);
    }

    /// <summary>
    /// The two- and three-index overloads, here and in SetValue, need an array of matching rank, so
    /// on this one-dimensional array they throw ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public ProcessInfo GetValue(System.Int32 index1, System.Int32 index2)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue(index1, index2);
    }

    [System.Runtime.InteropServices.DispId(35)]
    public ProcessInfo GetValue(Int64 index1, Int64 index2)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue(index1, index2);
    }

    [System.Runtime.InteropServices.DispId(36)]
    public ProcessInfo GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue(index1, index2, index3);
    }

    [System.Runtime.InteropServices.DispId(37)]
    public ProcessInfo GetValue(Int64 index1, Int64 index2, Int64 index3)
    {
      return (ProcessInfo)(System.Web.ProcessInfo)this._array.GetValue(index1, index2, index3);
    }

    /// <summary>
    /// Matches by Equals and returns -1 when nothing matches, since the array's lower bound is 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public System.Int32 IndexOf(ProcessInfo value)
    {
      return System.Array.IndexOf(this._array, (System.Web.ProcessInfo)value);
    }

    [System.Runtime.InteropServices.DispId(39)]
    public System.Int32 IndexOf(ProcessInfo value, System.Int32 startIndex)
    {
      return System.Array.IndexOf(this._array, (System.Web.ProcessInfo)value, startIndex);
    }

    /// <summary>
    /// Checks count elements forward from startIndex: startIndex 2 with count 3 examines indexes 2,
    /// 3 and 4.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public System.Int32 IndexOf(ProcessInfo value, System.Int32 startIndex, System.Int32 count)
    {
      return System.Array.IndexOf(this._array, (System.Web.ProcessInfo)value, startIndex, count);
    }

    /// <summary>
    /// For an array of reference-type elements this has no effect; it does not reset elements to
    /// null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public void Initialize()
    {
      this._array.Initialize();
    }

    [System.Runtime.InteropServices.DispId(42)]
    public System.Int32 LastIndexOf(ProcessInfo value)
    {
      return System.Array.LastIndexOf(this._array, (System.Web.ProcessInfo)value);
    }

    [System.Runtime.InteropServices.DispId(43)]
    public System.Int32 LastIndexOf(ProcessInfo value, System.Int32 startIndex)
    {
      return System.Array.LastIndexOf(this._array, (System.Web.ProcessInfo)value, startIndex);
    }

    /// <summary>
    /// Searches backward: startIndex 5 with count 3 examines indexes 5, 4 and 3 and returns the
    /// highest match, or -1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(44)]
    public System.Int32 LastIndexOf(ProcessInfo value, System.Int32 startIndex, System.Int32 count)
    {
      return System.Array.LastIndexOf(this._array, (System.Web.ProcessInfo)value, startIndex, count);
    }

    /// <summary>
    /// Reverses in place, so anyone holding the raw array sees the new order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public void Reverse()
    {
      System.Array.Reverse(this._array);
    }

    [System.Runtime.InteropServices.DispId(46)]
    public void Reverse(System.Int32 index, System.Int32 length)
    {
      System.Array.Reverse(this._array, index, length);
    }

    [System.Runtime.InteropServices.DispId(47)]
    public void SetValue(ProcessInfo value, System.Int32 index)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, index);
    }

    [System.Runtime.InteropServices.DispId(48)]
    public void SetValue(ProcessInfo value, Int64 index)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, index);
    }

    [System.Runtime.InteropServices.DispId(49)]
    public void SetValue(ProcessInfo value, Int32Array indices)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, (int[])indices);
    }

    [System.Runtime.InteropServices.DispId(50)]
    public void SetValue(ProcessInfo value, Int64Array indices)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, (long[])indices);
    }

    [System.Runtime.InteropServices.DispId(51)]
    public void SetValue(ProcessInfo value, System.Int32 index1, System.Int32 index2)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, index1, index2);
    }

    [System.Runtime.InteropServices.DispId(52)]
    public void SetValue(ProcessInfo value, Int64 index1, Int64 index2)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, index1, index2);
    }

    [System.Runtime.InteropServices.DispId(53)]
    public void SetValue(ProcessInfo value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, index1, index2, index3);
    }

    [System.Runtime.InteropServices.DispId(54)]
    public void SetValue(ProcessInfo value, Int64 index1, Int64 index2, Int64 index3)
    {
      this._array.SetValue((System.Web.ProcessInfo)value, index1, index2, index3);
    }

    /// <summary>
    /// Relies on each element's IComparable and throws InvalidOperationException if an element
    /// lacks it. The sort is unstable, so equal elements may change places.
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public void Sort()
    {
      System.Array.Sort(this._array);
    }

    /// <summary>
    /// Sorts the caller's keys and moves the entries of items in step with them. The wrapped array
    /// is not touched, and the same holds for the other keys/items overloads.
    /// </summary>
    [System.Runtime.InteropServices.DispId(56)]
    public void Sort(Array keys, Array items)
    {
      System.Array.Sort(keys, items);
    }

    [System.Runtime.InteropServices.DispId(57)]
    public void Sort(IComparer comparer)
    {
      System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer)
    {
      System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts only length elements from index; elements outside that range keep their positions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(59)]
    public void Sort(System.Int32 index, System.Int32 length)
    {
      System.Array.Sort(this._array, index, length);
    }

    [System.Runtime.InteropServices.DispId(60)]
    public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length)
    {
      System.Array.Sort(keys, items, index, length);
    }

    [System.Runtime.InteropServices.DispId(61)]
    public void Sort(System.Int32 index, System.Int32 length, IComparer comparer)
    {
      System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(62)]
    public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length, IComparer comparer)
    {
      System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Hides object.GetType to report the wrapped array's type, while GetWrappedType gives the
    /// wrapper's own runtime type through base.GetType().
    /// </summary>
    [System.Runtime.InteropServices.DispId(63)]
    public Type GetType()
    {
      return this._array.GetType();
    }

    [System.Runtime.InteropServices.DispId(64)]
    public object Unwrap()
    {
      return this._array;
    }

    [System.Runtime.InteropServices.DispId(65)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(this._array);
    }

    [System.Runtime.InteropServices.DispId(66)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(this._array);
    }

    [System.Runtime.InteropServices.DispId(67)]
    public Array AsArray()
    {
      return ((Array)this._array);
    }

    /// <summary>
    /// Array.Resize allocates a new array, copies as many elements as both sizes allow and stores
    /// it in _array: resizing 4 elements to 2 keeps the first two, and resizing to 6 adds two
    /// nulls. A null _array becomes a fresh array of newSize, and a negative newSize throws
    /// ArgumentOutOfRangeException. Holders of the previous array, including another wrapper that
    /// shared it, keep the old one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(68)]
    public void Resize(System.Int32 newSize)
    {
      System.Array.Resize(ref this._array, newSize);
    }

    [System.Runtime.InteropServices.DispId(69)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Array.AsReadOnly builds a read-only view over the current array rather than a copy, so it
    /// reflects element writes but stays on the old array after a Resize.
    /// </summary>
    [System.Runtime.InteropServices.DispId(70)]
    public GenericReadOnlyCollection AsReadOnly()
    {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Web.ProcessInfo>(this._array));
    }

    /// <summary>
    /// On every element tested, the predicate unwraps match with ClrUtils.UnwrapObject and casts it
    /// to Predicate&lt;System.Web.ProcessInfo&gt;, so a delegate of another type throws
    /// InvalidCastException at the first element. On an empty array the cast never runs and Exists
    /// returns false; the same per-element cast applies to the Find members below.
    /// </summary>
    [System.Runtime.InteropServices.DispId(71)]
    public bool Exists(GenericPredicate match)
    {
      return System.Array.Exists(this._array, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Array.Find yields null when no element matches, and that null is then converted to
    /// ProcessInfo.
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
    public ProcessInfo Find(GenericPredicate match)
    {
      return (ProcessInfo)System.Array.Find(this._array, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// The matches come back in a new array that the implicit conversion wraps, so the result
    /// shares no storage with this wrapper. When nothing matches, the result is an empty, non-null
    /// array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
    public ProcessInfoArray FindAll(GenericPredicate match)
    {
      return (ProcessInfoArray)System.Array.FindAll(this._array, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Returns -1 when no element matches; the overloads below limit the forward search to start at
    /// startIndex and, where given, to count elements.
    /// </summary>
    [System.Runtime.InteropServices.DispId(74)]
    public int FindIndex(GenericPredicate match)
    {
      return System.Array.FindIndex(this._array, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [System.Runtime.InteropServices.DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindIndex(this._array, startIndex, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [System.Runtime.InteropServices.DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match)
    {
      return System.Array.FindIndex(this._array, startIndex, count, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [System.Runtime.InteropServices.DispId(77)]
    public ProcessInfo FindLast(GenericPredicate match)
    {
      return (ProcessInfo)System.Array.FindLast(this._array, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [System.Runtime.InteropServices.DispId(78)]
    public int FindLastIndex(GenericPredicate match)
    {
      return System.Array.FindLastIndex(this._array, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Searches backward from startIndex toward 0; with a count it checks count elements ending at
    /// startIndex, so startIndex 4 with count 2 examines 4 and 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindLastIndex(this._array, startIndex, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [System.Runtime.InteropServices.DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match)
    {
      return System.Array.FindLastIndex(this._array, startIndex, count, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// The action is unwrapped and cast to Action&lt;System.Web.ProcessInfo&gt; for each element,
    /// and elements are visited from index 0 upward.
    /// </summary>
    [System.Runtime.InteropServices.DispId(81)]
    public void ForEach(GenericAction action)
    {
      System.Array.ForEach(this._array, a => ((System.Action<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(action)).Invoke(a));
    }

    /// <summary>
    /// Returns true for an empty array without ever invoking match, and stops at the first element
    /// that fails.
    /// </summary>
    [System.Runtime.InteropServices.DispId(82)]
    public bool TrueForAll(GenericPredicate match)
    {
      return System.Array.TrueForAll(this._array, a => ((System.Predicate<System.Web.ProcessInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

  }
}
