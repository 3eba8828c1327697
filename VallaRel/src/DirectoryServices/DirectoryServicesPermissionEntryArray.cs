/*
 * Wraps a one-dimensional array of framework DirectoryServicesPermissionEntry objects and exposes
 * System.Array operations on it as members with fixed COM dispatch IDs. Input arrives through the
 * constructors or the implicit conversions (a framework array, a ClrObject or a capacity) and
 * lands in the single _array field, which most members hand to System.Array. Element arguments and
 * results are converted between the VallaRel entry type and the framework entry type on each call.
 * Predicate and action arguments are unwrapped through ClrUtils on every element visit. The
 * backing array is shared, not copied, with whoever supplied it or reads it back, until Resize
 * replaces it.
 */
namespace VallaRel.DirectoryServices
{
  public class DirectoryServicesPermissionEntryArray : IClrObject
  {
    /// <summary>
    /// The one piece of state. An array passed to a constructor or an implicit conversion is stored
    /// as is, and the conversion back, Unwrap and AsArray return this same instance, so writes
    /// through any of them show up in all. After construction, Resize is the only member that
    /// assigns it a new array.
    /// </summary>
    private System.DirectoryServices.DirectoryServicesPermissionEntry[] _array;

    public DirectoryServicesPermissionEntryArray(System.Array array)
    {
      // The cast goes through object so the runtime checks the element type. A System.Array whose
      // elements are not assignable to the framework entry type throws InvalidCastException here
      // rather than in a later call.
      _array = (System.DirectoryServices.DirectoryServicesPermissionEntry[])(object)array;
    }

    public DirectoryServicesPermissionEntryArray(System.DirectoryServices.DirectoryServicesPermissionEntry[] array)
    {
      _array = array;
    }

    /// <summary>
    /// Elements start out null. A negative Capacity makes the array allocation throw
    /// OverflowException.
    /// </summary>
    public DirectoryServicesPermissionEntryArray(int Capacity)
    {
      _array = new System.DirectoryServices.DirectoryServicesPermissionEntry[Capacity];
    }

    /// <summary>
    /// Three cases are tried in order. A ClrObject that unwraps to another of these wrappers lends
    /// its backing array itself, so both wrappers then share elements. One that reports IsArray is
    /// unwrapped through ClrUtils and cast to the framework array type. Anything else becomes a
    /// one-element array holding the unwrapped object. Both casts throw InvalidCastException on a
    /// mismatched type, while a null unwrapped value passes the last cast and yields a single null
    /// element.
    /// </summary>
    public DirectoryServicesPermissionEntryArray(VallaRel.ClrObject array)
    {
      if (array.Unwrap() is DirectoryServicesPermissionEntryArray) { _array = (array.Unwrap() as DirectoryServicesPermissionEntryArray)._array; return; }
      if (array.IsArray) { _array = (System.DirectoryServices.DirectoryServicesPermissionEntry[])(object)VallaRel.Common.ClrUtils.UnWrapArray((object)array); return; }
      _array = new System.DirectoryServices.DirectoryServicesPermissionEntry[] { (System.DirectoryServices.DirectoryServicesPermissionEntry)array.Unwrap() };
    }

    ~DirectoryServicesPermissionEntryArray()
    {
      _array = null;
    }

    /// <summary>
    /// A null framework array converts to a null wrapper rather than to a wrapper around null. Any
    /// other array is wrapped without copying.
    /// </summary>
    public static implicit operator DirectoryServicesPermissionEntryArray(System.DirectoryServices.DirectoryServicesPermissionEntry[] array)
    {
      if (array == null) return null;
      return new DirectoryServicesPermissionEntryArray(array);
    }

    /// <summary>
    /// Returns the backing array itself, so changes the caller makes to it are visible through this
    /// wrapper until a later Resize.
    /// </summary>
    public static implicit operator System.DirectoryServices.DirectoryServicesPermissionEntry[](DirectoryServicesPermissionEntryArray array)
    {
      if (array == null) return null;
      return array._array;
    }

    /// <summary>
    /// Null passes through as null. Otherwise the ClrObject constructor's three-way unwrapping
    /// applies.
    /// </summary>
    public static implicit operator DirectoryServicesPermissionEntryArray(VallaRel.ClrObject array)
    {
      if (array == null) return null;
      return new DirectoryServicesPermissionEntryArray(array);
    }

    /// <summary>
    /// Null stays null. Otherwise the wrapper itself, not its array, is placed inside the new
    /// ClrObject.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(DirectoryServicesPermissionEntryArray array)
    {
      if (array == null) return null;
      return new VallaRel.ClrObject(array);
    }
    /// <summary>
    /// For the single-dimensional array this type holds, System.Array reports IsFixedSize as true,
    /// and the IsReadOnly and IsSynchronized properties below as false.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsFixedSize
    {
      get { return _array.IsFixedSize; }
    }
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsReadOnly
    {
      get { return _array.IsReadOnly; }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public bool IsSynchronized
    {
      get { return _array.IsSynchronized; }
    }
    [System.Runtime.InteropServices.DispId(3)]
    public int Length
    {
      get { return _array.Length; }
    }
    [System.Runtime.InteropServices.DispId(4)]
    public long LongLength
    {
      get { return _array.Length; }
    }
    [System.Runtime.InteropServices.DispId(5)]
    public int Rank
    {
      get { return _array.Rank; }
    }
    /// <summary>
    /// For an array, SyncRoot is the array object itself. SyncRoot_ below passes that same object
    /// to ClrUtils.AsClrObject for callers that need a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public object SyncRoot
    {
      get { return _array.SyncRoot; }
    }
    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.ClrObject SyncRoot_
    {
      get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
    }
    /// <summary>
    /// Both accessors route through the int overloads of GetValue and SetValue, so the entry
    /// conversions happen there. An index outside 0 to Length-1 throws IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public DirectoryServicesPermissionEntry this[int Index]
    {
      get { return GetValue(Index); }
      set { SetValue(value, Index); }
    }
    /// <summary>
    /// The array must already be sorted by the ordering the search uses. A hit returns its index,
    /// and a miss returns the bitwise complement of the insertion point. For example, with three
    /// sorted entries and a value ordering between the first and second, the result is ~1, which is
    /// -2.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public int BinarySearch(DirectoryServicesPermissionEntry value)
    {
      return System.Array.BinarySearch(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value);
    }
    /// <summary>
    /// A null comparer is passed on as null, which makes Array.BinarySearch use the default
    /// comparer; otherwise the comparer's AsObject value is used.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public int BinarySearch(DirectoryServicesPermissionEntry value, VallaRel.Collections.IComparer comparer)
    {
      return System.Array.BinarySearch(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value, comparer == null ? null : comparer.AsObject);
    }
    /// <summary>
    /// Only the length entries starting at index are searched. A miss's complement refers to an
    /// absolute insertion point, not one relative to index.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public int BinarySearch(int index, int length, DirectoryServicesPermissionEntry value)
    {
      return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.DirectoryServicesPermissionEntry)value);
    }
    [System.Runtime.InteropServices.DispId(12)]
    public int BinarySearch(int index, int length, DirectoryServicesPermissionEntry value, VallaRel.Collections.IComparer comparer)
    {
      return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.DirectoryServicesPermissionEntry)value, comparer == null ? null : comparer.AsObject);
    }
    /// <summary>
    /// Sets the range to null while the array keeps its size. For example, Clear(2, 3) on a
    /// length-5 array nulls entries 2, 3 and 4.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public void Clear(int index, int length)
    {
      System.Array.Clear(_array, index, length);
    }
    [System.Runtime.InteropServices.DispId(14)]
    public DirectoryServicesPermissionEntryArray Clone()
    {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new DirectoryServicesPermissionEntryArray((System.DirectoryServices.DirectoryServicesPermissionEntry[])_array?.Clone());
    }
    /// <summary>
    /// Unlike Copy, this either copies every element or leaves the destination unchanged when an
    /// exception occurs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public void ConstrainedCopy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
    {
      System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    /// <summary>
    /// Copies length elements from the start of the backing array into the start of
    /// destinationArray. The long overloads below take the same arguments widened.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public void Copy(System.Array destinationArray, int length)
    {
      System.Array.Copy(_array, destinationArray, length);
    }
    [System.Runtime.InteropServices.DispId(17)]
    public void Copy(System.Array destinationArray, long length)
    {
      System.Array.Copy(_array, destinationArray, length);
    }
    [System.Runtime.InteropServices.DispId(18)]
    public void Copy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
    {
      System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    [System.Runtime.InteropServices.DispId(19)]
    public void Copy(long sourceIndex, System.Array destinationArray, long destinationIndex, long length)
    {
      System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    /// <summary>
    /// Copies the whole backing array into array starting at position index, which needs Length
    /// free slots from there.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public void CopyTo(System.Array array, int index)
    {
      _array.CopyTo(array, index);
    }
    [System.Runtime.InteropServices.DispId(21)]
    public void CopyTo(System.Array array, long index)
    {
      _array.CopyTo(array, index);
    }
    /// <summary>
    /// This method and the As methods below pass the backing array, or here its enumerator, to
    /// ClrUtils.Wrap, typed as the named VallaRel or framework interface. No copy of the elements
    /// is made here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Collections.IEnumerator AsIEnumerator()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
    }
    [System.Runtime.InteropServices.DispId(23)]
    public System.ICloneable AsICloneable()
    {
      return VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(_array);
    }
    [System.Runtime.InteropServices.DispId(24)]
    public VallaRel.Collections.IList AsIList()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
    }
    [System.Runtime.InteropServices.DispId(25)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
    }
    /// <summary>
    /// Only dimension 0 is valid for this one-dimensional array; any other throws
    /// IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public int GetLength(int dimension)
    {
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
    /// <summary>
    /// The lower bound is 0 and the upper bound is Length-1. For example, the upper bound is 4 for
    /// five entries and -1 for an empty array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public int GetUpperBound(int dimension)
    {
      return _array.GetUpperBound(dimension);
    }
    /// <summary>
    /// Array.GetValue returns object, so the result is first cast to the framework entry type and
    /// then converted to the VallaRel entry type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    public DirectoryServicesPermissionEntry GetValue(int index)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue(index));
    }
    [System.Runtime.InteropServices.DispId(31)]
    public DirectoryServicesPermissionEntry GetValue(long index)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue(index));
    }
    /// <summary>
    /// The index array must hold exactly Rank entries, which is one here. It is converted from the
    /// VallaRel integer array before the lookup.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public DirectoryServicesPermissionEntry GetValue(Int32Array indices)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue((int[])indices));
    }
    [System.Runtime.InteropServices.DispId(33)]
    public DirectoryServicesPermissionEntry GetValue(Int64Array indices)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue((long[])indices));
    }
    /// <summary>
    /// The two- and three-index overloads require a matching rank, so on this one-dimensional array
    /// they throw ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public DirectoryServicesPermissionEntry GetValue(int index1, int index2)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue(index1, index2));
    }
    [System.Runtime.InteropServices.DispId(35)]
    public DirectoryServicesPermissionEntry GetValue(long index1, long index2)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue(index1, index2));
    }
    [System.Runtime.InteropServices.DispId(36)]
    public DirectoryServicesPermissionEntry GetValue(int index1, int index2, int index3)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue(index1, index2, index3));
    }
    [System.Runtime.InteropServices.DispId(37)]
    public DirectoryServicesPermissionEntry GetValue(long index1, long index2, long index3)
    {
      return (DirectoryServicesPermissionEntry)((System.DirectoryServices.DirectoryServicesPermissionEntry)_array.GetValue(index1, index2, index3));
    }
    /// <summary>
    /// Matching uses the elements' Equals, and a miss returns -1. The startIndex and count
    /// overloads search forward from startIndex through count entries.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public int IndexOf(DirectoryServicesPermissionEntry value)
    {
      return System.Array.IndexOf(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value);
    }
    [System.Runtime.InteropServices.DispId(39)]
    public int IndexOf(DirectoryServicesPermissionEntry value, int startIndex)
    {
      return System.Array.IndexOf(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value, startIndex);
    }
    [System.Runtime.InteropServices.DispId(40)]
    public int IndexOf(DirectoryServicesPermissionEntry value, int startIndex, int count)
    {
      return System.Array.IndexOf(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value, startIndex, count);
    }
    /// <summary>
    /// For an array of reference-type elements such as this one, Array.Initialize leaves the
    /// contents untouched.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public void Initialize()
    {
      _array.Initialize();
    }
    /// <summary>
    /// LastIndexOf searches backwards. For example, with startIndex 4 and count 3 it examines
    /// entries 4, 3 and 2, and it returns -1 if none match.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public int LastIndexOf(DirectoryServicesPermissionEntry value)
    {
      return System.Array.LastIndexOf(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value);
    }
    [System.Runtime.InteropServices.DispId(43)]
    public int LastIndexOf(DirectoryServicesPermissionEntry value, int startIndex)
    {
      return System.Array.LastIndexOf(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value, startIndex);
    }
    [System.Runtime.InteropServices.DispId(44)]
    public int LastIndexOf(DirectoryServicesPermissionEntry value, int startIndex, int count)
    {
      return System.Array.LastIndexOf(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry)value, startIndex, count);
    }
    /// <summary>
    /// Reverses in place, so every holder of the backing array sees the new order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public void Reverse()
    {
      System.Array.Reverse(_array);
    }
    [System.Runtime.InteropServices.DispId(46)]
    public void Reverse(int index, int length)
    {
      System.Array.Reverse(_array, index, length);
    }
    /// <summary>
    /// The value is converted to the framework entry type before it is stored. The multi-index
    /// overloads below follow the same rank rules as GetValue.
    /// </summary>
    [System.Runtime.InteropServices.DispId(47)]
    public void SetValue(DirectoryServicesPermissionEntry value, int index)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, index);
    }
    [System.Runtime.InteropServices.DispId(48)]
    public void SetValue(DirectoryServicesPermissionEntry value, long index)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, index);
    }
    [System.Runtime.InteropServices.DispId(49)]
    public void SetValue(DirectoryServicesPermissionEntry value, Int32Array indices)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, (int[])indices);
    }
    [System.Runtime.InteropServices.DispId(50)]
    public void SetValue(DirectoryServicesPermissionEntry value, Int64Array indices)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, (long[])indices);
    }
    [System.Runtime.InteropServices.DispId(51)]
    public void SetValue(DirectoryServicesPermissionEntry value, int index1, int index2)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, index1, index2);
    }
    [System.Runtime.InteropServices.DispId(52)]
    public void SetValue(DirectoryServicesPermissionEntry value, long index1, long index2)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, index1, index2);
    }
    [System.Runtime.InteropServices.DispId(53)]
    public void SetValue(DirectoryServicesPermissionEntry value, int index1, int index2, int index3)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, index1, index2, index3);
    }
    [System.Runtime.InteropServices.DispId(54)]
    public void SetValue(DirectoryServicesPermissionEntry value, long index1, long index2, long index3)
    {
      _array.SetValue((System.DirectoryServices.DirectoryServicesPermissionEntry)value, index1, index2, index3);
    }
    /// <summary>
    /// Sorts the backing array in place using the elements' default ordering. Array.Sort is not
    /// stable, so equal entries may change order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public void Sort()
    {
      System.Array.Sort(_array);
    }
    [System.Runtime.InteropServices.DispId(56)]
    public void Sort(System.Array keys, System.Array items)
    {
      System.Array.Sort(keys, items);
    }
    /// <summary>
    /// A null comparer is forwarded as null, selecting the default ordering, as in the BinarySearch
    /// overloads that take a comparer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(57)]
    public void Sort(VallaRel.Collections.IComparer comparer)
    {
      System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(58)]
    public void Sort(System.Array keys, System.Array items, VallaRel.Collections.IComparer comparer)
    {
      System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
    }
    /// <summary>
    /// Only entries index to index+length-1 are sorted. For example, Sort(1, 3) orders entries 1, 2
    /// and 3 and leaves the rest in place.
    /// </summary>
    [System.Runtime.InteropServices.DispId(59)]
    public void Sort(int index, int length)
    {
      System.Array.Sort(_array, index, length);
    }
    [System.Runtime.InteropServices.DispId(60)]
    public void Sort(System.Array keys, System.Array items, int index, int length)
    {
      System.Array.Sort(keys, items, index, length);
    }
    [System.Runtime.InteropServices.DispId(61)]
    public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
    {
      System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(62)]
    public void Sort(System.Array keys, System.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
    {
      System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
    }
    /// <summary>
    /// Reports the runtime type of the backing array, converted to VallaRel.Type. GetWrappedType
    /// further down reports the type of this wrapper object instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(63)]
    public VallaRel.Type GetType()
    {
      return (System.Type)_array.GetType();
    }
    /// <summary>
    /// Returns the backing array itself, the same instance AsArray returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(64)]
    public object Unwrap()
    {
      return _array;
    }
    [System.Runtime.InteropServices.DispId(65)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_array);
    }
    [System.Runtime.InteropServices.DispId(66)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_array);
    }
    [System.Runtime.InteropServices.DispId(67)]
    public System.Array AsArray()
    {
      return (System.Array)_array;
    }
    /// <summary>
    /// Array.Resize allocates a new array, copies the overlapping entries and stores the result in
    /// _array. For example, resizing from 3 to 5 keeps entries 0 to 2 and leaves 3 and 4 null,
    /// while resizing to 2 drops entry 2. Arrays obtained earlier through Unwrap, AsArray or the
    /// implicit conversion still refer to the old array. A negative newSize throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(68)]
    public void Resize(int newSize)
    {
      System.Array.Resize(ref _array, newSize);
    }
    [System.Runtime.InteropServices.DispId(69)]
    public System.Type GetWrappedType()
    {
      return (System.Type)base.GetType();
    }
    /// <summary>
    /// Array.AsReadOnly wraps the backing array without copying, so later SetValue, Sort or Reverse
    /// calls show through the read-only view.
    /// </summary>
    [System.Runtime.InteropServices.DispId(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
    }
    /// <summary>
    /// Each predicate-taking member wraps match in a lambda that unwraps it through ClrUtils and
    /// casts it to a Predicate of the framework entry type on every element visit. On an empty
    /// array the lambda never runs, so the cast is never tried: Exists returns false, TrueForAll
    /// returns true and the index searches return -1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(71)]
    public bool Exists(VallaRel.GenericPredicate match)
    {
      return System.Array.Exists(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    /// <summary>
    /// Array.Find yields null when nothing matches, and that null is then converted to the VallaRel
    /// entry type. FindLast behaves the same way but searches from the end.
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
    public DirectoryServicesPermissionEntry Find(VallaRel.GenericPredicate match)
    {
      return (DirectoryServicesPermissionEntry)System.Array.Find(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    /// <summary>
    /// Array.FindAll always returns a new array, which is empty when nothing matches. The explicit
    /// cast applies this type's implicit conversion, so the result is a separate wrapper over that
    /// new array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
    public DirectoryServicesPermissionEntryArray FindAll(VallaRel.GenericPredicate match)
    {
      return (DirectoryServicesPermissionEntryArray)System.Array.FindAll(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    [System.Runtime.InteropServices.DispId(74)]
    public int FindIndex(VallaRel.GenericPredicate match)
    {
      return System.Array.FindIndex(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    [System.Runtime.InteropServices.DispId(75)]
    public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    /// <summary>
    /// Searches entries startIndex to startIndex+count-1, and returns -1 when none match. For
    /// example, startIndex 2 and count 3 covers entries 2, 3 and 4.
    /// </summary>
    [System.Runtime.InteropServices.DispId(76)]
    public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, count, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    [System.Runtime.InteropServices.DispId(77)]
    public DirectoryServicesPermissionEntry FindLast(VallaRel.GenericPredicate match)
    {
      return (DirectoryServicesPermissionEntry)System.Array.FindLast(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    [System.Runtime.InteropServices.DispId(78)]
    public int FindLastIndex(VallaRel.GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    [System.Runtime.InteropServices.DispId(79)]
    public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    /// <summary>
    /// Searches backwards, so startIndex 4 and count 3 covers entries 4, 3 and 2.
    /// </summary>
    [System.Runtime.InteropServices.DispId(80)]
    public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, count, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
    /// <summary>
    /// action is unwrapped and cast to an Action of the framework entry type once per element. It
    /// is then invoked on the elements in index order.
    /// </summary>
    [System.Runtime.InteropServices.DispId(81)]
    public void ForEach(VallaRel.GenericAction action)
    {
      System.Array.ForEach(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { ((System.Action<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); });
    }
    /// <summary>
    /// Array.TrueForAll stops at the first element the predicate rejects and returns false.
    /// </summary>
    [System.Runtime.InteropServices.DispId(82)]
    public bool TrueForAll(VallaRel.GenericPredicate match)
    {
      return System.Array.TrueForAll(_array, (System.DirectoryServices.DirectoryServicesPermissionEntry a) => { return ((System.Predicate<System.DirectoryServices.DirectoryServicesPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
    }
  }
}
