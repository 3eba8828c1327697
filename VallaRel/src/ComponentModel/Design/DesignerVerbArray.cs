/*
 * Wraps a System.ComponentModel.Design.DesignerVerb[] so it can be handled as a
 * VallaRel.IClrObject, forwarding nearly every member to System.Array on the single backing field
 * _array. Values cross the boundary by cast: incoming VallaRel DesignerVerb arguments are cast to
 * the framework type before they reach the array, and outgoing elements are cast back. Implicit
 * conversions move between the wrapper, the raw array and ClrObject, and the wrapping conversions
 * share the backing array rather than copying it. Apart from construction and the finalizer,
 * Resize is the only member that replaces _array, so references taken earlier keep pointing at the
 * old array. The DispId numbers give each member a fixed dispatch id for IDispatch callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
  public class DesignerVerbArray :  VallaRel.IClrObject
  {
    /// <summary>
    /// Backing store for every member; as a single-dimensional array type it is always rank 1 and
    /// zero-based.
    /// </summary>
    private System.ComponentModel.Design.DesignerVerb[] _array;
    /// <summary>
    /// The cast succeeds only for a DesignerVerb[] or an array of a derived element type and throws
    /// InvalidCastException otherwise; no copy is made, so the caller's array and this wrapper
    /// share storage.
    /// </summary>
    public DesignerVerbArray(System.Array array)
    {
      _array = (System.ComponentModel.Design.DesignerVerb[])array;
    }
    public DesignerVerbArray(System.ComponentModel.Design.DesignerVerb[] array)
    {
      _array = array;
    }
    /// <summary>
    /// Every slot starts as null; a negative capacity throws OverflowException.
    /// </summary>
    public DesignerVerbArray(Int32 Capacity)
    {
      _array = new System.ComponentModel.Design.DesignerVerb[Capacity];
    }
    /// <summary>
    /// Three cases, checked in order: a ClrObject holding another wrapper shares that wrapper's
    /// backing array; one holding an array is unwrapped through ClrUtils.UnWrapArray and cast; any
    /// other value becomes a one-element array holding it, so a single verb yields Length 1. The
    /// implicit operator below returns null for a null argument before this constructor is reached.
    /// </summary>
    public DesignerVerbArray(ClrObject array)
    {
      if (array.Unwrap() is DesignerVerbArray) 
        _array = (array.Unwrap() as DesignerVerbArray)._array;
      else if (array.IsArray) 
        _array = (System.ComponentModel.Design.DesignerVerb[])ClrUtils.UnWrapArray((object)array);
      else 
        _array = new System.ComponentModel.Design.DesignerVerb[] { (System.ComponentModel.Design.DesignerVerb)array.Unwrap() };
    }
	~DesignerVerbArray()
	{
      _array = null;
	}
    /// <summary>
    /// Null converts to null rather than to a wrapper over a null array; a non-null array is
    /// wrapped without copying.
    /// </summary>
    public static implicit operator DesignerVerbArray(System.ComponentModel.Design.DesignerVerb[] array)
    {
      return array != null ? new DesignerVerbArray(array) : null;
    }
    /// <summary>
    /// Hands out the live backing array, so writes through it show in the wrapper until Resize
    /// replaces the field.
    /// </summary>
    public static implicit operator System.ComponentModel.Design.DesignerVerb[](DesignerVerbArray array)
    {
      return array != null ? array._array : null;
    }
    public static implicit operator DesignerVerbArray(ClrObject array)
    {
      return array != null ? new DesignerVerbArray(array) : null;
    }
    /// <summary>
    /// Wraps this wrapper object itself, whereas AsClrObject wraps the raw backing array.
    /// </summary>
    public static implicit operator ClrObject(DesignerVerbArray array)
    {
      return array != null ? new ClrObject(array) : null;
    }

    /// <summary>
    /// For a single-dimensional array System.Array reports IsFixedSize true, IsReadOnly false and
    /// IsSynchronized false; elements stay writable and the length changes only when Resize swaps
    /// in a new array.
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
    public Int32 Length 
    { 
      get 
      { 
        return (Int32)_array.Length;
      } 
    }
    /// <summary>
    /// Read from Length and widened, so the value never exceeds Int32.MaxValue.
    /// </summary>
    [DispId(4)]
    public Int64 LongLength 
    { 
      get 
      { 
        return (Int64)_array.Length;
      } 
    }
    /// <summary>
    /// Always 1 for this array type, which is why the two- and three-index GetValue and SetValue
    /// overloads throw ArgumentException here.
    /// </summary>
    [DispId(5)]
    public Int32 Rank 
    { 
      get 
      { 
        return (Int32)_array.Rank;
      } 
    }
    [DispId(6)]
    public object SyncRoot 
    { 
      get 
      { 
        return _array.SyncRoot;
      } 
    }
    /// <summary>
    /// Same lock object as SyncRoot, handed out through ClrUtils.AsClrObject for callers that take
    /// ClrObject values.
    /// </summary>
    [DispId(7)]
    public ClrObject SyncRoot_
    { 
      get 
      { 
        return ClrUtils.AsClrObject(_array.SyncRoot);
      } 
    }
    /// <summary>
    /// Goes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
    /// IndexOutOfRangeException, and each access converts between the VallaRel and framework
    /// DesignerVerb types.
    /// </summary>
    [DispId(8)]
    public DesignerVerb this[Int32 Index] 
    { 
      get 
      { 
        return (DesignerVerb)GetValue(Index);
      } 
      set 
      { 
        SetValue(value, Index);
      } 
    }
    /// <summary>
    /// The array must already be sorted in the order used for the search. A hit returns its index;
    /// a miss returns the bitwise complement of the insertion point, so searching for b in sorted
    /// [a, c] returns ~1, which is -2. Without a comparer, elements are compared through
    /// IComparable.
    /// </summary>
    [DispId(9)]
    public Int32 BinarySearch(DesignerVerb value)
    {
      return System.Array.BinarySearch((System.ComponentModel.Design.DesignerVerb[])_array, (System.ComponentModel.Design.DesignerVerb)value);
    }
    /// <summary>
    /// A null comparer is passed on as null, so System.Array falls back to the default comparison;
    /// otherwise the comparer's AsObject supplies the framework comparer.
    /// </summary>
    [DispId(10)]
    public Int32 BinarySearch(DesignerVerb value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array)_array, (object)(System.ComponentModel.Design.DesignerVerb)value, comparer != null ? comparer.AsObject : null);
    }
    /// <summary>
    /// Searches only index through index + length - 1, but a hit still returns an index into the
    /// whole array.
    /// </summary>
    [DispId(11)]
    public Int32 BinarySearch(Int32 index, Int32 length, DesignerVerb value)
    {
      return System.Array.BinarySearch((System.ComponentModel.Design.DesignerVerb[])_array, (Int32)index, (Int32)length, (System.ComponentModel.Design.DesignerVerb)value);
    }
    [DispId(12)]
    public Int32 BinarySearch(Int32 index, Int32 length, DesignerVerb value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array)_array, (Int32)index, (Int32)length, (object)(System.ComponentModel.Design.DesignerVerb)value, comparer != null ? comparer.AsObject : null);
    }
    /// <summary>
    /// Sets the slots index through index + length - 1 to null without changing Length.
    /// </summary>
    [DispId(13)]
    public void Clear(Int32 index, Int32 length)
    {
      System.Array.Clear(_array, (Int32)index, (Int32)length);
    }
    [DispId(14)]
    public DesignerVerbArray Clone()
    {
      // Shallow copy: the clone gets its own backing array holding the same element references,
      // so element writes in one do not show in the other.
      return new DesignerVerbArray((System.ComponentModel.Design.DesignerVerb[])_array.Clone());
    }
    /// <summary>
    /// Unlike Copy, this either copies the whole range or leaves the destination unchanged when the
    /// copy cannot finish.
    /// </summary>
    [DispId(15)]
    public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
    {
      System.Array.ConstrainedCopy(_array, (Int32)sourceIndex, (System.Array)destinationArray, (Int32)destinationIndex, (Int32)length);
    }
    [DispId(16)]
    public void Copy(Array destinationArray, Int32 length)
    {
      System.Array.Copy(_array, (System.Array)destinationArray, (Int32)length);
    }
    [DispId(17)]
    public void Copy(Array destinationArray, Int64 length)
    {
      System.Array.Copy(_array, (System.Array)destinationArray, (Int64)length);
    }
    [DispId(18)]
    public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
    {
      System.Array.Copy(_array, (Int32)sourceIndex, (System.Array)destinationArray, (Int32)destinationIndex, (Int32)length);
    }
    [DispId(19)]
    public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
    {
      System.Array.Copy(_array, (Int64)sourceIndex, (System.Array)destinationArray, (Int64)destinationIndex, (Int64)length);
    }
    /// <summary>
    /// Starts writing at index in the destination, which needs room for all Length elements from
    /// there.
    /// </summary>
    [DispId(20)]
    public void CopyTo(Array array, Int32 index)
    {
      _array.CopyTo((System.Array)array, (Int32)index);
    }
    [DispId(21)]
    public void CopyTo(Array array, Int64 index)
    {
      _array.CopyTo((System.Array)array, (Int64)index);
    }
    /// <summary>
    /// The enumerator is taken from the current backing array, so after Resize it keeps walking the
    /// old array.
    /// </summary>
    [DispId(22)]
    public IEnumerator AsIEnumerator()
    {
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
    /// <summary>
    /// Only dimension 0 exists here; any other value throws IndexOutOfRangeException.
    /// </summary>
    [DispId(26)] 
    public Int32 GetLength(Int32 dimension)
    {
      return (Int32)_array.GetLength((Int32)dimension);
    }
    [DispId(27)] 
    public Int64 GetLongLength(Int32 dimension)
    {
      return (Int64)_array.GetLongLength((Int32)dimension);
    }
    [DispId(28)] 
    public Int32 GetLowerBound(Int32 dimension)
    {
      return (Int32)_array.GetLowerBound((Int32)dimension);
    }
    /// <summary>
    /// Equals Length - 1 for dimension 0: 2 for three elements, and -1 for an empty array.
    /// </summary>
    [DispId(29)] 
    public Int32 GetUpperBound(Int32 dimension)
    {
      return (Int32)_array.GetUpperBound((Int32)dimension);
    }
    /// <summary>
    /// The double cast first types the stored element as the framework verb, then converts it to
    /// the VallaRel DesignerVerb.
    /// </summary>
    [DispId(30)] 
    public DesignerVerb GetValue(Int32 index)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int32)index);
    }
    [DispId(31)] 
    public DesignerVerb GetValue(Int64 index)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int64)index);
    }
    /// <summary>
    /// indices is converted to Int32[] and must hold exactly one entry, matching Rank, or
    /// System.Array throws ArgumentException.
    /// </summary>
    [DispId(32)] 
    public DesignerVerb GetValue(Int32Array indices)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int32[])indices);
    }
    [DispId(33)] 
    public DesignerVerb GetValue(Int64Array indices)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int64[])indices);
    }
    [DispId(34)] 
    public DesignerVerb GetValue(Int32 index1, Int32 index2)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int32)index1, (Int32)index2);
    }
    [DispId(35)] 
    public DesignerVerb GetValue(Int64 index1, Int64 index2)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int64)index1, (Int64)index2);
    }
    [DispId(36)] 
    public DesignerVerb GetValue(Int32 index1, Int32 index2, Int32 index3)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int32)index1, (Int32)index2, (Int32)index3);
    }
    [DispId(37)] 
    public DesignerVerb GetValue(Int64 index1, Int64 index2, Int64 index3)
    {
      return (DesignerVerb)(System.ComponentModel.Design.DesignerVerb)_array.GetValue((Int64)index1, (Int64)index2, (Int64)index3);
    }
    /// <summary>
    /// Matches by equality starting at index 0 and returns -1 when no element matches.
    /// </summary>
    [DispId(38)] 
    public Int32 IndexOf(DesignerVerb value)
    {
      return System.Array.IndexOf((System.ComponentModel.Design.DesignerVerb[])_array, (System.ComponentModel.Design.DesignerVerb)value);
    }
    [DispId(39)] 
    public Int32 IndexOf(DesignerVerb value, Int32 startIndex)
    {
      return System.Array.IndexOf((System.ComponentModel.Design.DesignerVerb[])_array, (System.ComponentModel.Design.DesignerVerb)value, (Int32)startIndex);
    }
    /// <summary>
    /// Searches startIndex through startIndex + count - 1; startIndex 2 with count 3 covers 2, 3
    /// and 4.
    /// </summary>
    [DispId(40)] 
    public Int32 IndexOf(DesignerVerb value, Int32 startIndex, Int32 count)
    {
      return System.Array.IndexOf((System.ComponentModel.Design.DesignerVerb[])_array, (System.ComponentModel.Design.DesignerVerb)value, (Int32)startIndex, (Int32)count);
    }
    [DispId(41)] 
    public void Initialize()
    {
      _array.Initialize();
    }
    [DispId(42)] 
    public Int32 LastIndexOf(DesignerVerb value)
    {
      return System.Array.LastIndexOf((System.ComponentModel.Design.DesignerVerb[])_array, (System.ComponentModel.Design.DesignerVerb)value);
    }
    /// <summary>
    /// Searches backward from startIndex down to 0, returning the highest matching index or -1.
    /// </summary>
    [DispId(43)] 
    public Int32 LastIndexOf(DesignerVerb value, Int32 startIndex)
    {
      return System.Array.LastIndexOf((System.ComponentModel.Design.DesignerVerb[])_array, (System.ComponentModel.Design.DesignerVerb)value, (Int32)startIndex);
    }
    /// <summary>
    /// Covers startIndex - count + 1 through startIndex; startIndex 5 with count 3 searches 5, 4
    /// and 3.
    /// </summary>
    [DispId(44)]
    public Int32 LastIndexOf(DesignerVerb value, Int32 startIndex, Int32 count)
    {
      return System.Array.LastIndexOf((System.ComponentModel.Design.DesignerVerb[])_array, (System.ComponentModel.Design.DesignerVerb)value, (Int32)startIndex, (Int32)count);
    }
    [DispId(45)] 
    public void Reverse()
    {
      System.Array.Reverse(_array);
    }
    /// <summary>
    /// Reverses only the given range: index 1, length 3 turns [a, b, c, d, e] into [a, d, c, b, e].
    /// </summary>
    [DispId(46)] 
    public void Reverse(Int32 index, Int32 length)
    {
      System.Array.Reverse(_array, (Int32)index, (Int32)length);
    }
    [DispId(47)] 
    public void SetValue(DesignerVerb value, Int32 index)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int32)index);
    }
    [DispId(48)] 
    public void SetValue(DesignerVerb value, Int64 index)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int64)index);
    }
    [DispId(49)] 
    public void SetValue(DesignerVerb value, Int32Array indices)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int32[])indices);
    }
    [DispId(50)] 
    public void SetValue(DesignerVerb value, Int64Array indices)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int64[])indices);
    }
    [DispId(51)] 
    public void SetValue(DesignerVerb value, Int32 index1, Int32 index2)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int32)index1, (Int32)index2);
    }
    [DispId(52)] 
    public void SetValue(DesignerVerb value, Int64 index1, Int64 index2)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int64)index1, (Int64)index2);
    }
    [DispId(53)] 
    public void SetValue(DesignerVerb value, Int32 index1, Int32 index2, Int32 index3)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int32)index1, (Int32)index2, (Int32)index3);
    }
    [DispId(54)] 
    public void SetValue(DesignerVerb value, Int64 index1, Int64 index2, Int64 index3)
    {
      _array.SetValue((System.ComponentModel.Design.DesignerVerb)value, (Int64)index1, (Int64)index2, (Int64)index3);
    }
    /// <summary>
    /// Uses the default comparison, so elements need IComparable; the System.Array sort is not
    /// stable, so equal elements may change order.
    /// </summary>
    [DispId(55)] 
    public void Sort()
    {
      System.Array.Sort(_array);
    }
    [DispId(56)] 
    public void Sort(Array keys, Array items)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items);
    }
    /// <summary>
    /// A null comparer falls back to the default comparison, as in BinarySearch.
    /// </summary>
    [DispId(57)] 
    public void Sort(IComparer comparer)
    {
      System.Array.Sort((System.Array)_array, comparer != null ? comparer.AsObject : null);
    }
    [DispId(58)] 
    public void Sort(Array keys, Array items, IComparer comparer)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
    }
    /// <summary>
    /// Sorts only index through index + length - 1 and leaves the rest in place.
    /// </summary>
    [DispId(59)] 
    public void Sort(Int32 index, Int32 length)
    {
      System.Array.Sort(_array, (Int32)index, (Int32)length);
    }
    [DispId(60)] 
    public void Sort(Array keys, Array items, Int32 index, Int32 length)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, (Int32)index, (Int32)length);
    }
    [DispId(61)] 
    public void Sort(Int32 index, Int32 length, IComparer comparer)
    {
      System.Array.Sort((System.Array)_array, (Int32)index, (Int32)length, comparer != null ? comparer.AsObject : null);
    }
    [DispId(62)] 
    public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, (Int32)index, (Int32)length, comparer != null ? comparer.AsObject : null);
    }
    /// <summary>
    /// Hides object.GetType and reports the backing array's type; GetWrappedType below gives the
    /// wrapper's own type.
    /// </summary>
    [DispId(63)] 
    public Type GetType()
    {
      return _array.GetType();
    }
    [DispId(64)] 
    public object Unwrap()
    {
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
      return (System.Array)_array;
    }
    /// <summary>
    /// Allocates a new array, copies the kept elements and stores it in _array; growing pads with
    /// null, so Length 3 resized to 5 ends in two nulls, and shrinking drops the tail. Arrays taken
    /// earlier from Unwrap, AsArray or the implicit conversion, and wrappers sharing the old array,
    /// no longer see later changes. A negative size throws ArgumentOutOfRangeException.
    /// </summary>
    [DispId(68)] 
    public void Resize(Int32 newSize)
    {
      System.Array.Resize(ref _array, newSize);
    }
    [DispId(69)] 
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    /// <summary>
    /// The read-only collection is a view over the current backing array, so element writes show
    /// through it, but it stays on the old array after Resize.
    /// </summary>
    [DispId(70)] 
    public GenericReadOnlyCollection AsReadOnly()
    {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
    }
    /// <summary>
    /// The lambda unwraps match with ClrUtils.UnwrapObject and casts it to a framework predicate
    /// for every element; a wrapped object of another type throws InvalidCastException at the first
    /// element. On an empty array the predicate never runs, so Exists returns false, the index
    /// searches return -1 and TrueForAll returns true.
    /// </summary>
    [DispId(71)] 
    public Boolean Exists(GenericPredicate match)
    {
      return System.Array.Exists(_array, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(72)] 
    public DesignerVerb Find(GenericPredicate match)
    {
      return (DesignerVerb)System.Array.Find(_array, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    /// <summary>
    /// Matching elements land in a new array wrapped by the implicit conversion, empty when none
    /// match; the source array is left unchanged.
    /// </summary>
    [DispId(73)] 
    public DesignerVerbArray FindAll(GenericPredicate match)
    {
      return (DesignerVerbArray)System.Array.FindAll(_array, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(74)] 
    public Int32 FindIndex(GenericPredicate match)
    {
      return System.Array.FindIndex(_array, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(75)] 
    public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, (Int32)startIndex, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    /// <summary>
    /// Checks startIndex through startIndex + count - 1 and returns an index into the whole array.
    /// </summary>
    [DispId(76)] 
    public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, (Int32)startIndex, (Int32)count, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(77)] 
    public DesignerVerb FindLast(GenericPredicate match)
    {
      return (DesignerVerb)System.Array.FindLast(_array, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(78)] 
    public Int32 FindLastIndex(GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(79)] 
    public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, (Int32)startIndex, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    /// <summary>
    /// Searches backward over startIndex - count + 1 through startIndex.
    /// </summary>
    [DispId(80)] 
    public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, (Int32)startIndex, (Int32)count, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(81)] 
    public void ForEach(GenericAction action)
    {
      System.Array.ForEach(_array, (System.Action<System.ComponentModel.Design.DesignerVerb>)(a => { ((System.Action<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(action))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
    [DispId(82)] 
    public Boolean TrueForAll(GenericPredicate match)
    {
      return System.Array.TrueForAll(_array, (System.Predicate<System.ComponentModel.Design.DesignerVerb>)(a => { return ((System.Predicate<System.ComponentModel.Design.DesignerVerb>)ClrUtils.UnwrapObject(match))((System.ComponentModel.Design.DesignerVerb)a); }));
    }
  }
}
