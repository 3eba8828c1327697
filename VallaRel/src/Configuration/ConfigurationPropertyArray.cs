/*
 * Wraps a System.Configuration.ConfigurationProperty[] in an object whose members carry sequential
 * DispIds, so late-bound callers can use the array through this type. Almost all members forward
 * to the instance or static System.Array method of the same name. On the way in, they convert
 * ConfigurationProperty wrapper arguments to the System.Configuration type, and IComparer or
 * predicate wrappers to their underlying objects. The single _array field is the only state.
 * Resize replaces it, while the implicit conversions, Unwrap and AsArray hand out that same
 * instance rather than a copy.
 */
namespace VallaRel.Configuration;
public class ConfigurationPropertyArray : IClrObject
{
    /// <summary>
    /// When set, this is a one-dimensional, zero-based array, so Rank is 1 and the only valid
    /// dimension argument is 0. Several wrappers can share one instance through the ClrObject
    /// constructor, so element writes made through one are seen by the others.
    /// </summary>
    private System.Configuration.ConfigurationProperty[] _array;
    /// <summary>
    /// The cast accepts only arrays whose element type is ConfigurationProperty or derived from it;
    /// any other array throws InvalidCastException, and a null array leaves the field null.
    /// </summary>
    public ConfigurationPropertyArray(System.Array array)
        => _array = (System.Configuration.ConfigurationProperty[])array;

    public ConfigurationPropertyArray(System.Configuration.ConfigurationProperty[] array)
        => _array = array;

    /// <summary>
    /// The new array holds Capacity null slots; a negative Capacity throws OverflowException.
    /// </summary>
    public ConfigurationPropertyArray(int Capacity)
        => _array = new System.Configuration.ConfigurationProperty[Capacity];

    public ConfigurationPropertyArray(ClrObject array)
    {
        // Picks one of three sources. A ClrObject already holding a ConfigurationPropertyArray
        // shares that wrapper's array instead of copying it. One marked IsArray is unwrapped by
        // ClrUtils.UnWrapArray and cast. Anything else is cast to a single ConfigurationProperty
        // and becomes a one-element array, so a property p yields { p }. A value of another type
        // fails its cast with InvalidCastException.
        if (array.Unwrap() is ConfigurationPropertyArray)
            _array = (array.Unwrap() as ConfigurationPropertyArray)._array;
        else if (array.IsArray)
            _array = (System.Configuration.ConfigurationProperty[])VallaRel.Common.ClrUtils.UnWrapArray(array);
        else
            _array = new System.Configuration.ConfigurationProperty[] { (System.Configuration.ConfigurationProperty)array.Unwrap() };
    }
    ~ConfigurationPropertyArray()
        => _array = null;
    /// <summary>
    /// Null maps to null, and the array is stored as given, so the wrapper and the caller's array
    /// are the same object.
    /// </summary>
    public static implicit operator ConfigurationPropertyArray(System.Configuration.ConfigurationProperty[] array)
    {
        if (array is null) { return null; }
         return new ConfigurationPropertyArray(array);      
    }
    /// <summary>
    /// Returns the live field, so later SetValue or Sort calls on the wrapper show up in the
    /// returned array, but a later Resize does not.
    /// </summary>
    public static implicit operator System.Configuration.ConfigurationProperty[](ConfigurationPropertyArray array)
    {
        if (array is null) { return null; }
         return array._array;      
    }
    /// <summary>
    /// Goes through the ClrObject constructor, so its three-way choice and its sharing of an
    /// existing wrapper's array apply here too.
    /// </summary>
    public static implicit operator ConfigurationPropertyArray(ClrObject array)
    {
        if (array == (ClrObject)null) { return null; }
         return new ConfigurationPropertyArray(array);      
    }
    /// <summary>
    /// Wraps this wrapper object itself in a new ClrObject, whereas AsClrObject wraps the inner
    /// array through ClrUtils.
    /// </summary>
    public static implicit operator ClrObject(ConfigurationPropertyArray array)
    {
        if (array is null) { return null; }
         return new ClrObject(array);      
    }

    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public bool IsFixedSize => _array.IsFixedSize;
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public bool IsReadOnly => _array.IsReadOnly;
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public bool IsSynchronized => _array.IsSynchronized;
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public int Length => _array.Length;
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public long LongLength => _array.Length;
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public int Rank => _array.Rank;
    /// <summary>
    /// For a System.Array, SyncRoot is the array itself; SyncRoot_ hands the same object over as a
    /// ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public object SyncRoot => _array.SyncRoot;
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
    /// <summary>
    /// Routes through GetValue and SetValue, so an index outside 0 to Length-1 throws from
    /// System.Array; SetValue takes the value before the index.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public ConfigurationProperty this[int Index] { get => GetValue(Index); set => SetValue(value, Index); }

    /// <summary>
    /// Gives a meaningful answer only when the array is already sorted by the same ordering. A miss
    /// returns the bitwise complement of the insertion point, so a value falling between indices 1
    /// and 2 yields ~2, which is -3.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public int BinarySearch(ConfigurationProperty value)
            => System.Array.BinarySearch(_array, (System.Configuration.ConfigurationProperty)value);
    /// <summary>
    /// A null comparer is passed on as null, so System.Array uses the elements' own IComparable;
    /// otherwise comparer.AsObject supplies the underlying comparer.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public int BinarySearch(ConfigurationProperty value, VallaRel.Collections.IComparer comparer)
            => System.Array.BinarySearch(_array, (System.Configuration.ConfigurationProperty)value, comparer is null ? null : comparer.AsObject);
    /// <summary>
    /// Searches only the length elements starting at index; index plus length must not exceed
    /// Length.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public int BinarySearch(int index, int length, ConfigurationProperty value)
            => System.Array.BinarySearch(_array, index, length, (System.Configuration.ConfigurationProperty)value);
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public int BinarySearch(int index, int length, ConfigurationProperty value, VallaRel.Collections.IComparer comparer)
            => System.Array.BinarySearch(_array, index, length, (System.Configuration.ConfigurationProperty)value, comparer is null ? null : comparer.AsObject);
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public void Clear(int index, int length)
            => System.Array.Clear(_array, index, length);
    /// <summary>
    /// The clone gets its own shallow copy of the array; the elements themselves are shared.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public ConfigurationPropertyArray Clone()
            => new ConfigurationPropertyArray((System.Configuration.ConfigurationProperty[])_array?.Clone());
    /// <summary>
    /// Unlike Copy, either all length elements reach destinationArray, or the destination is left
    /// unchanged when an exception occurs.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
            => System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
    /// <summary>
    /// Copies the first length elements into the start of destinationArray.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public void Copy(Array destinationArray, int length)
            => System.Array.Copy(_array, destinationArray, length);
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public void Copy(Array destinationArray, long length)
            => System.Array.Copy(_array, destinationArray, length);
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
            => System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
            => System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    /// <summary>
    /// index is the position in the destination where element 0 of this array is written.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public void CopyTo(Array array, int index)
            => _array.CopyTo(array, index);
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public void CopyTo(Array array, long index)
            => _array.CopyTo(array, index);
    /// <summary>
    /// A fresh enumerator is wrapped on each call, so each walk starts before the first element.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public VallaRel.Collections.IEnumerator AsIEnumerator() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public ICloneable AsICloneable() => VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public VallaRel.Collections.IList AsIList() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public VallaRel.Collections.ICollection AsICollection() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
    /// <summary>
    /// Because the field is one-dimensional, 0 is the only valid dimension. For 5 elements,
    /// GetLength(0) is 5, GetLowerBound(0) is 0 and GetUpperBound(0) is 4. An empty array gives an
    /// upper bound of -1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    public int GetLength(int dimension)
            => _array.GetLength(dimension);
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    public long GetLongLength(int dimension)
            => _array.GetLongLength(dimension);
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    public int GetLowerBound(int dimension)
            => _array.GetLowerBound(dimension);
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    public int GetUpperBound(int dimension)
            => _array.GetUpperBound(dimension);
    [System.Runtime.InteropServices.DispIdAttribute(30)]
    public ConfigurationProperty GetValue(int index)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(index);
    [System.Runtime.InteropServices.DispIdAttribute(31)]
    public ConfigurationProperty GetValue(long index)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(index);
    /// <summary>
    /// indices must hold one entry per dimension, which for this rank-1 array means exactly one
    /// entry.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(32)]
    public ConfigurationProperty GetValue(Int32Array indices)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(indices);
    [System.Runtime.InteropServices.DispIdAttribute(33)]
    public ConfigurationProperty GetValue(Int64Array indices)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(indices);
    /// <summary>
    /// With a rank-1 array, System.Array rejects these two- and three-index forms with
    /// ArgumentException; the matching SetValue overloads behave the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(34)]
    public ConfigurationProperty GetValue(int index1, int index2)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(index1, index2);
    [System.Runtime.InteropServices.DispIdAttribute(35)]
    public ConfigurationProperty GetValue(long index1, long index2)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(index1, index2);
    [System.Runtime.InteropServices.DispIdAttribute(36)]
    public ConfigurationProperty GetValue(int index1, int index2, int index3)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(index1, index2, index3);
    [System.Runtime.InteropServices.DispIdAttribute(37)]
    public ConfigurationProperty GetValue(long index1, long index2, long index3)
            => (System.Configuration.ConfigurationProperty)_array.GetValue(index1, index2, index3);
    /// <summary>
    /// Compares with each element's Equals and returns -1 when nothing matches or the array is
    /// empty.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(38)]
    public int IndexOf(ConfigurationProperty value)
            => System.Array.IndexOf(_array, (System.Configuration.ConfigurationProperty)value);
    [System.Runtime.InteropServices.DispIdAttribute(39)]
    public int IndexOf(ConfigurationProperty value, int startIndex)
            => System.Array.IndexOf(_array, (System.Configuration.ConfigurationProperty)value, startIndex);
    [System.Runtime.InteropServices.DispIdAttribute(40)]
    public int IndexOf(ConfigurationProperty value, int startIndex, int count)
            => System.Array.IndexOf(_array, (System.Configuration.ConfigurationProperty)value, startIndex, count);
    /// <summary>
    /// System.Array.Initialize only runs value-type constructors, so on this reference-type array
    /// it leaves the elements as they are.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(41)]
    public void Initialize()
            => _array.Initialize();
    /// <summary>
    /// Searches from the end toward index 0. With startIndex and count, the window ends at
    /// startIndex, so LastIndexOf(v, 5, 3) checks indices 5, 4 and 3.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(42)]
    public int LastIndexOf(ConfigurationProperty value)
            => System.Array.LastIndexOf(_array, (System.Configuration.ConfigurationProperty)value);
    [System.Runtime.InteropServices.DispIdAttribute(43)]
    public int LastIndexOf(ConfigurationProperty value, int startIndex)
            => System.Array.LastIndexOf(_array, (System.Configuration.ConfigurationProperty)value, startIndex);
    [System.Runtime.InteropServices.DispIdAttribute(44)]
    public int LastIndexOf(ConfigurationProperty value, int startIndex, int count)
            => System.Array.LastIndexOf(_array, (System.Configuration.ConfigurationProperty)value, startIndex, count);
    /// <summary>
    /// Reverses in place. The ranged form flips only that span, so index 1 with length 3 swaps
    /// elements 1 and 3 and leaves 2 where it is.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(45)]
    public void Reverse()
            => System.Array.Reverse(_array);
    [System.Runtime.InteropServices.DispIdAttribute(46)]
    public void Reverse(int index, int length)
            => System.Array.Reverse(_array, index, length);
    /// <summary>
    /// The value comes first, then the index, matching System.Array.SetValue.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(47)]
    public void SetValue(ConfigurationProperty value, int index)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, index);
    [System.Runtime.InteropServices.DispIdAttribute(48)]
    public void SetValue(ConfigurationProperty value, long index)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, index);
    [System.Runtime.InteropServices.DispIdAttribute(49)]
    public void SetValue(ConfigurationProperty value, Int32Array indices)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, indices);
    [System.Runtime.InteropServices.DispIdAttribute(50)]
    public void SetValue(ConfigurationProperty value, Int64Array indices)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, indices);
    [System.Runtime.InteropServices.DispIdAttribute(51)]
    public void SetValue(ConfigurationProperty value, int index1, int index2)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, index1, index2);
    [System.Runtime.InteropServices.DispIdAttribute(52)]
    public void SetValue(ConfigurationProperty value, long index1, long index2)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, index1, index2);
    [System.Runtime.InteropServices.DispIdAttribute(53)]
    public void SetValue(ConfigurationProperty value, int index1, int index2, int index3)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, index1, index2, index3);
    [System.Runtime.InteropServices.DispIdAttribute(54)]
    public void SetValue(ConfigurationProperty value, long index1, long index2, long index3)
            => _array.SetValue((System.Configuration.ConfigurationProperty)value, index1, index2, index3);
    /// <summary>
    /// Sorts in place with the default comparer, which needs the elements to implement IComparable.
    /// The sort is not stable, so equal elements may change order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(55)]
    public void Sort()
            => System.Array.Sort(_array);
    /// <summary>
    /// The keys/items overloads reorder the two given arrays together by the keys and leave the
    /// wrapped array untouched.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(56)]
    public void Sort(Array keys, Array items)
            => System.Array.Sort(keys, items);
    [System.Runtime.InteropServices.DispIdAttribute(57)]
    public void Sort(VallaRel.Collections.IComparer comparer)
            => System.Array.Sort(_array, comparer is null ? null : comparer.AsObject);
    [System.Runtime.InteropServices.DispIdAttribute(58)]
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
            => System.Array.Sort(keys, items, comparer is null ? null : comparer.AsObject);
    [System.Runtime.InteropServices.DispIdAttribute(59)]
    public void Sort(int index, int length)
            => System.Array.Sort(_array, index, length);
    [System.Runtime.InteropServices.DispIdAttribute(60)]
    public void Sort(Array keys, Array items, int index, int length)
            => System.Array.Sort(keys, items, index, length);
    [System.Runtime.InteropServices.DispIdAttribute(61)]
    public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
            => System.Array.Sort(_array, index, length, comparer is null ? null : comparer.AsObject);
    [System.Runtime.InteropServices.DispIdAttribute(62)]
    public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
            => System.Array.Sort(keys, items, index, length, comparer is null ? null : comparer.AsObject);
    /// <summary>
    /// Declared with new, so it hides object.GetType only when called through this static type. A
    /// call through an object reference still reports the wrapper's own class, which GetWrappedType
    /// returns on purpose.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(63)]
    public new Type GetType()
            => _array.GetType();
    /// <summary>
    /// Unwrap and AsArray return the field itself, not a copy.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(64)]
    public object Unwrap() => _array;
    [System.Runtime.InteropServices.DispIdAttribute(65)]
    public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_array);
    [System.Runtime.InteropServices.DispIdAttribute(66)]
    public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_array);
    [System.Runtime.InteropServices.DispId(67)]
    public Array AsArray() => _array;
    /// <summary>
    /// Array.Resize builds a new array, copies as many elements as fit and stores it in _array
    /// through ref. Going from 3 to 5 elements leaves slots 3 and 4 null; going to 2 drops the last
    /// one. Holders of the old array, such as a wrapper built from the same ClrObject or a caller
    /// of the implicit conversion, keep the old instance. A negative size throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(68)]
    public void Resize(int newSize)
        => System.Array.Resize(ref _array, newSize);

  /// <summary>
  /// base.GetType() is object.GetType, so this reports the wrapper class rather than the array type
  /// that GetType gives.
  /// </summary>
  [System.Runtime.InteropServices.DispId(69)]
  public Type GetWrappedType()
    =>  base.GetType();

  /// <summary>
  /// Array.AsReadOnly builds a read-only view over the current array instance, so it sees later
  /// element writes but not a later Resize.
  /// </summary>
  [System.Runtime.InteropServices.DispId(70)]
  public VallaRel.Collections
        .ObjectModel.GenericReadOnlyCollection AsReadOnly()
        => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections
        .ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));

  /// <summary>
  /// Each lambda call unwraps match and casts it to
  /// Predicate&lt;System.Configuration.ConfigurationProperty&gt;, so the unwrap repeats for every
  /// element. A match of another delegate type throws InvalidCastException at the first element. On
  /// an empty array the predicate never runs, so Exists returns false and nothing throws.
  /// </summary>
  [System.Runtime.InteropServices.DispId(71)]
  public bool Exists(GenericPredicate match)
    => System.Array.Exists(_array, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));

  /// <summary>
  /// Returns null when no element matches, which looks the same as a matching null slot.
  /// </summary>
  [System.Runtime.InteropServices.DispId(72)]
  public ConfigurationProperty Find(
        GenericPredicate match) =>
        System.Array.Find(_array, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));
  /// <summary>
  /// Array.FindAll returns a new array of the matches, which the implicit conversion wraps in a new
  /// ConfigurationPropertyArray; no matches gives an empty, non-null result.
  /// </summary>
  [System.Runtime.InteropServices.DispId(73)]
  public ConfigurationPropertyArray FindAll(
        GenericPredicate match) =>
       System.Array.FindAll(_array, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));
  /// <summary>
  /// Returns -1 when nothing matches, including on an empty array.
  /// </summary>
  [System.Runtime.InteropServices.DispId(74)]
  public int FindIndex(GenericPredicate match) =>
        System.Array.FindIndex(_array, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));
  [System.Runtime.InteropServices.DispId(75)]
  public int FindIndex(int startIndex, GenericPredicate match) => System.Array
    .FindIndex(_array, startIndex, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common.
                ClrUtils.UnwrapObject(match))(a));
  /// <summary>
  /// Checks count elements moving forward from startIndex.
  /// </summary>
  [System.Runtime.InteropServices.DispId(76)]
  public int FindIndex(int startIndex, int count,
    GenericPredicate match) =>
    System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));
  [System.Runtime.InteropServices.DispId(77)]
  public ConfigurationProperty FindLast(
        GenericPredicate match) =>
        System.Array.FindLast(_array, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));
  [System.Runtime.InteropServices.DispId(78)]
  public int FindLastIndex(GenericPredicate match) => System.Array
    .FindLastIndex(_array, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common.ClrUtils
                .UnwrapObject(match))(a));

  [System.Runtime.InteropServices.DispId(79)]
  public int FindLastIndex(int startIndex, GenericPredicate match) =>
        System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));

  /// <summary>
  /// Moves backward: startIndex is the first element checked, and count elements are searched, so
  /// startIndex 4 with count 2 checks indices 4 and 3.
  /// </summary>
  [System.Runtime.InteropServices.DispId(80)]
  public int FindLastIndex(int startIndex, int count,
    GenericPredicate match) =>
    System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));

  /// <summary>
  /// action is unwrapped and cast to Action&lt;System.Configuration.ConfigurationProperty&gt; for
  /// each element, visited in index order.
  /// </summary>
  [System.Runtime.InteropServices.DispId(81)]
  public void ForEach(GenericAction action)
        => System.Array.ForEach(_array, a => ((System.Action<System.Configuration.ConfigurationProperty>)Common.ClrUtils.UnwrapObject(action))(a));

  /// <summary>
  /// Returns true on an empty array, because no element fails the predicate.
  /// </summary>
  [System.Runtime.InteropServices.DispId(82)]
  public bool TrueForAll(GenericPredicate match)
        => System.Array.TrueForAll(_array, a => ((System.Predicate<System.Configuration.ConfigurationProperty>)Common
                .ClrUtils.UnwrapObject(match))(a));

}
