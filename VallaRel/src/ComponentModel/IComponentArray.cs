/*
 * Wraps a single IComponent[] so that callers working through the library's wrapper types can
 * read, write, search, sort and copy it. Nearly every member forwards to System.Array or to the
 * backing array. Incoming element wrappers and comparers are unwrapped first, and elements that go
 * out are wrapped again through ClrUtils.Wrap. Implicit conversions to and from raw arrays and
 * ClrObject let the class stand in for either. Each member carries a DispId so dispatch-based
 * callers can reach it by number. Resize swaps in a new backing array, and holders of the old
 * array stop seeing changes from then on.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{

  /// <summary>
  /// Replication of a C#-readable <c>System.ComponentModel.IComponent</c> Object 
  /// within the library.
  /// 
  /// <para>
  /// Provide a way to fully read, write and manipulate an existing array 
  /// instance of the type <c>System.ComponentModel.IComponent[]</c>.
  /// </para>
  /// 
  /// <seealso cref="System.ComponentModel.IComponent"/>
  /// </summary>
  public class IComponentArray : IClrObject

  {
    /// <summary>
    /// The backing array is shared by reference with whatever array was passed in or handed back by
    /// Unwrap, AsArray or the implicit conversion, so writes through either side show in both.
    /// </summary>
    private System.ComponentModel.IComponent[] _array;

    /// <summary>
    /// Constructor used to create an instance of 
    ///   an IComponent-wrapper class based upon an existing array object
    /// </summary>
    /// <param name="array">The array</param>
    public IComponentArray(System.Array array) {
      // The cast throws InvalidCastException unless the argument is an IComponent[] or an array of
      // a type derived from it, and the array is kept, not copied.
      _array = (System.ComponentModel.IComponent[]) array;
    }

    public IComponentArray(System.ComponentModel.IComponent[] array) {
      _array = array;
    }

    /// <summary>
    /// Every slot starts as null, and a negative Capacity throws OverflowException.
    /// </summary>
    public IComponentArray(int Capacity) {
      _array = new System.ComponentModel.IComponent[Capacity];
    }

    /// <summary>
    /// Three cases apply here. A ClrObject that unwraps to another IComponentArray shares that
    /// wrapper's backing array. Otherwise an array-valued object is unwrapped and cast. Any other
    /// value becomes a one-element array holding it, so wrapping one component c gives an array of
    /// length 1 with c at index 0.
    /// </summary>
    public IComponentArray(ClrObject array) {
      if (array.Unwrap() is IComponentArray)
        this._array = ((IComponentArray) array.Unwrap())._array;
      else {
        if (array.IsArray) 
          _array = (System.ComponentModel.IComponent[]) ClrUtils.UnWrapArray((object) array);
        else
          _array = new System.ComponentModel.IComponent[]{(System.ComponentModel.IComponent) array.Unwrap()};
      }
    }

    ~IComponentArray() { 
      this._array = null;
    }

    /// <summary>
    /// A null input maps to null rather than to a wrapper around a null array, and the same holds
    /// for the other three conversions.
    /// </summary>
    public static implicit operator IComponentArray(System.ComponentModel.IComponent[] array) {
      if (array == null) return null;
      return new IComponentArray(array);
    }

    /// <summary>
    /// This returns the backing array itself, so later SetValue calls on the wrapper are visible
    /// through the returned array.
    /// </summary>
    public static implicit operator System.ComponentModel.IComponent[](IComponentArray array) {
      if (array == null) return null;
      return array._array;
    }

    public static implicit operator IComponentArray(ClrObject array) {
      if ( array == null)  return null;
      return new IComponentArray(array);
    }

    /// <summary>
    /// The ClrObject holds this wrapper, not the raw array, which is the case the ClrObject
    /// constructor above checks for first.
    /// </summary>
    public static implicit operator ClrObject(IComponentArray array) {
      if (array == null) return null;
      return new ClrObject((object) array);
    }

    [DispId(0)]
    public bool IsFixedSize {
      get { return _array.IsFixedSize; }
    }

    [DispId(1)]
    public bool IsReadOnly {
      get { return _array.IsReadOnly; }
    }

    [DispId(2)]
    public bool IsSynchronized {
      get { return _array.IsSynchronized; }
    }

    [DispId(3)]
    public int Length {
      get { return _array.Length; }
    }

    /// <summary>
    /// This reads Length, so the value is the int element count widened to long.
    /// </summary>
    [DispId(4)]
    public long LongLength {
      get { return _array.Length; }
    }

    /// <summary>
    /// An IComponent[] is a one-dimensional, zero-based array, so this is 1.
    /// </summary>
    [DispId(5)]
    public int Rank {
      get { return _array.Rank; }
    }

    [DispId(6)]
    public object SyncRoot {
      get { return _array.SyncRoot; }
    }

    [DispId(7)]
    public ClrObject SyncRoot_ {
      get { return ClrUtils.AsClrObject(_array.SyncRoot); }
    }

    /// <summary>
    /// Reads and writes go through GetValue and SetValue, so each element is wrapped on the way out
    /// and unwrapped on the way in.
    /// </summary>
    [DispId(8)]
    public IComponent this[int Index] {
      get { return GetValue(Index); }
      set { SetValue(value, Index); }
    }

    /// <summary>
    /// The array must already be sorted by the same ordering. A miss returns the bitwise complement
    /// of the next larger element's index, so a value that belongs at index 2 gives -3.
    /// </summary>
    [DispId(9)]
    public int BinarySearch(IComponent value) {
      return System.Array.BinarySearch(_array, value == null ? null : value.Unwrap());
    }

    /// <summary>
    /// A null comparer falls back to the default comparison, which needs the elements to implement
    /// IComparable.
    /// </summary>
    [DispId(10)]
    public int BinarySearch(IComponent value, IComparer comparer) {
      return System.Array.BinarySearch((System.Array) _array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
    }

    [DispId(11)]
    public int BinarySearch(int index, int length, IComponent value) {
      return System.Array.BinarySearch(_array, index, length, value == null ? null : value.Unwrap());
    }

    [DispId(12)]
    public int BinarySearch(int index, int length, IComponent value, IComparer comparer) {
      return System.Array.BinarySearch((System.Array) _array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Slots from index to index+length-1 are set to null, and a range past the end throws.
    /// </summary>
    [DispId(13)]
    public void Clear(int index, int length) {
      System.Array.Clear(_array, index, length);
    }

    /// <summary>
    /// MemberwiseClone copies the wrapper, and the array copy is shallow, so both arrays point to
    /// the same component objects.
    /// </summary>
    [DispId(14)]
    public IComponentArray Clone() {
      // The clone gets its own shallow copy of the array, so a SetValue on either does not show
      // in the other.
      IComponentArray clone = (IComponentArray) this.MemberwiseClone();
      clone._array = _array == null ? null : (System.ComponentModel.IComponent[])_array.Clone();
      return clone;
    }

    /// <summary>
    /// Unlike Copy, this either copies all elements or leaves the destination unchanged when the
    /// copy fails.
    /// </summary>
    [DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
      System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// The copy starts at index 0 of both arrays.
    /// </summary>
    [DispId(16)]
    public void Copy(Array destinationArray, int length) {
      System.Array.Copy(_array, (System.Array) destinationArray, length);
    }

    [DispId(17)]
    public void Copy(Array destinationArray, long length) {
      System.Array.Copy(_array, (System.Array) destinationArray, length);
    }

    [DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
      System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    [DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
      System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    [DispId(20)]
    public void CopyTo(Array array, int index) {
      _array.CopyTo((System.Array) array, index);
    }

    [DispId(21)]
    public void CopyTo(Array array, long index) {
      _array.CopyTo((System.Array) array, index);
    }

    /// <summary>
    /// The enumerator comes from the backing array, so it walks the elements currently stored
    /// there.
    /// </summary>
    [DispId(22)]
    public IEnumerator AsIEnumerator() {
      return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());

    }

    [DispId(23)]
    public ICloneable AsICloneable() {
      return ClrUtils.Wrap<ICloneable>(_array);
    }

    [DispId(24)]
    public IList AsIList() {
      return ClrUtils.Wrap<IList>(_array);
    }

    [DispId(25)]
    public ICollection AsICollection() {
      return ClrUtils.Wrap<ICollection>(_array);
    }

    [DispId(26)]
    public int GetLength(int dimension) {
      return _array.GetLength(dimension);
    }

    [DispId(27)]
    public long GetLongLength(int dimension) {
      return _array.GetLongLength(dimension);
    }
    [DispId(28)]
    public int GetLowerBound(int dimension) {
      return _array.GetLowerBound(dimension);
    }

    [DispId(29)]
    public int GetUpperBound(int dimension) {
      return _array.GetUpperBound(dimension);
    }

    /// <summary>
    /// Out-of-range indexes throw IndexOutOfRangeException from Array.GetValue.
    /// </summary>
    [DispId(30)]
    public IComponent GetValue(int index) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue(index));
    }

    [DispId(31)]
    public IComponent GetValue(long index) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue(index));
    }

    /// <summary>
    /// The Int32Array is converted to int[] so that each entry gives one dimension's index.
    /// </summary>
    [DispId(32)]
    public IComponent GetValue(Int32Array indices) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue((int[])indices));
    }

    [DispId(33)]
    public IComponent GetValue(Int64Array indices) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue((long[])indices));
    }

    [DispId(34)]
    public IComponent GetValue(int index1, int index2) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue(index1,index2));
    }

    [DispId(35)]
    public IComponent GetValue(long index1, long index2) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue(index1,index2));
    }

    [DispId(36)]
    public IComponent GetValue(int index1, int index2, int index3) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue(index1,index2,index3));
    }

    [DispId(37)]
    public IComponent GetValue(long index1, long index2, long index3) {
      return ClrUtils.Wrap<IComponent>(_array.GetValue(index1,index2,index3));
    }

    /// <summary>
    /// Matching uses Equals on the unwrapped value, and -1 means no match.
    /// </summary>
    [DispId(38)]
    public int IndexOf(IComponent value) {
      return System.Array.IndexOf(_array, value == null ? null : value.Unwrap());
    }

    [DispId(39)]
    public int IndexOf(IComponent value, int startIndex) {
      return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex);
    }

    [DispId(40)]
    public int IndexOf(IComponent value, int startIndex, int count) {
      return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count);
    }

    /// <summary>
    /// For an array of references this leaves the elements unchanged.
    /// </summary>
    [DispId(41)]
    public void Initialize() {
      _array.Initialize();
    }

    [DispId(42)]
    public int LastIndexOf(IComponent value) {
      return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap());
    }
    /// <summary>
    /// The search runs backwards from startIndex toward index 0.
    /// </summary>
    [DispId(43)]
    public int LastIndexOf(IComponent value, int startIndex) {
      return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex);
    }
    /// <summary>
    /// count also runs backwards, so startIndex 5 with count 3 checks indexes 5, 4 and 3.
    /// </summary>
    [DispId(44)]
    public int LastIndexOf(IComponent value, int startIndex, int count) {
      return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count);
    }

    [DispId(45)]
    public void Reverse() {
      System.Array.Reverse((System.Array) _array);
    }
    /// <summary>
    /// Only the given slice is reversed, so index 1 and length 3 on [a,b,c,d,e] give [a,d,c,b,e].
    /// </summary>
    [DispId(46)]
    public void Reverse(int index, int length) {
      System.Array.Reverse((System.Array) _array, index, length);
    }

    /// <summary>
    /// Array.SetValue throws InvalidCastException if the unwrapped value is not an IComponent.
    /// </summary>
    [DispId(47)]
    public void SetValue(IComponent value, int index) {
      _array.SetValue(value == null ? null : value.Unwrap(), index);
    }

    [DispId(48)]
    public void SetValue(IComponent value, long index) {
      _array.SetValue(value == null ? null : value.Unwrap(), index);
    }

    [DispId(49)]
    public void SetValue(IComponent value, Int32Array indices) {
      _array.SetValue(value == null ? null : value.Unwrap() , (int[]) indices);
    }

    [DispId(50)]
    public void SetValue(IComponent value, Int64Array indices) {
      _array.SetValue(value == null ? null : value.Unwrap() , (long[]) indices);
    }

    [DispId(51)]
    public void SetValue(IComponent value, int index1, int index2) {
      _array.SetValue(value == null ? null : value.Unwrap() , index1,index2);
    }

    [DispId(52)]
    public void SetValue(IComponent value, long index1, long index2) {
      _array.SetValue(value == null ? null : value.Unwrap() , index1,index2);
    }

    [DispId(53)]
    public void SetValue(IComponent value, int index1, int index2, int index3) {
      _array.SetValue(value == null ? null : value.Unwrap() , index1,index2,index3);
    }

    [DispId(54)]
    public void SetValue(IComponent value, long index1, long index2, long index3) {
      _array.SetValue(value == null ? null : value.Unwrap() , index1,index2,index3);
    }

    /// <summary>
    /// The default comparison needs each non-null element to implement IComparable, and an element
    /// that does not causes InvalidOperationException.
    /// </summary>
    [DispId(55)]
    public void Sort() {
      System.Array.Sort(_array);
    }

    /// <summary>
    /// This sorts the keys array and moves items in step with it. It works only on the two arrays
    /// passed in, not on the wrapped array.
    /// </summary>
    [DispId(56)]
    public void Sort(Array keys, Array items) {
      System.Array.Sort((System.Array) keys, (System.Array) items);
    }
    [DispId(57)]
    public void Sort(IComparer comparer) {
      System.Array.Sort((System.Array) _array, comparer == null ? null : comparer.AsObject);
    }
    [DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer) {
      System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
    }
    [DispId(59)]
    public void Sort(int index, int length) {
      System.Array.Sort(_array, index, length);
    }
    [DispId(60)]
    public void Sort(Array keys, Array items, int index, int length) {
      System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
    }
    [DispId(61)]
    public void Sort(int index, int length, IComparer comparer) {
      System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : comparer.AsObject);
    }
    [DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
      System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// This hides object.GetType and returns the backing array's type, not the wrapper's.
    /// </summary>
    [DispId(63)]
    public new Type GetType() {
      return (Type) _array.GetType();
    }

    /// <summary>
    /// The raw backing array is returned, not a copy.
    /// </summary>
    [DispId(64)]
    public object Unwrap() {
      return this._array;
    }

    [DispId(65)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(this._array);
    }

    [DispId(66)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(this._array);
    }

    [DispId(67)]
    public Array AsArray() {
      return (Array) this._array;
    }

    /// <summary>
    /// A new array of newSize is allocated and min(old, new) elements are copied, so going from
    /// length 3 to 5 keeps 3 elements and adds 2 null slots. Going to 2 drops the last one.
    /// References taken earlier through Unwrap or AsArray still point to the old array.
    /// </summary>
    [DispId(68)]
    public void Resize(int newSize) {
      System.Array.Resize(ref this._array, newSize);
    }

    /// <summary>
    /// base.GetType() reaches object.GetType, so this returns the wrapper's own runtime type.
    /// </summary>
    [DispId(69)]
    public Type GetWrappedType() {
      return (Type) base.GetType();
    }

    /// <summary>
    /// The read-only view reads through to the current backing array, so it sees later SetValue
    /// calls but not a Resize.
    /// </summary>
    [DispId(70)]
    public GenericReadOnlyCollection AsReadOnly() {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ComponentModel.IComponent>(_array));
    }
    /// <summary>
    /// The match wrapper is unwrapped and cast to Predicate&lt;IComponent&gt; on every element. A
    /// wrong delegate type therefore throws InvalidCastException only once an element is tested,
    /// and an empty array returns false without touching it.
    /// </summary>
    [DispId(71)]
    public bool Exists(GenericPredicate match) {
      return System.Array.Exists<System.ComponentModel.IComponent>(_array, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// When nothing matches, Array.Find yields null, which is passed to Wrap.
    /// </summary>
    [DispId(72)]
    public IComponent Find(GenericPredicate match) {
      return ClrUtils.Wrap<IComponent>(System.Array.Find<System.ComponentModel.IComponent>(_array, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a)));
    }

    /// <summary>
    /// The matches land in a new array that the implicit conversion wraps, so the result does not
    /// share storage with this one.
    /// </summary>
    [DispId(73)]
    public IComponentArray FindAll(GenericPredicate match) {
      return (IComponentArray) System.Array.FindAll<System.ComponentModel.IComponent>(_array, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// The result is -1 when nothing matches.
    /// </summary>
    [DispId(74)]
    public int FindIndex(GenericPredicate match) {
      return System.Array.FindIndex<System.ComponentModel.IComponent>(_array, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match) {
      return System.Array.FindIndex<System.ComponentModel.IComponent>(_array, startIndex, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// The search covers startIndex to startIndex+count-1, and a range beyond the array throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match) {
      return System.Array.FindIndex<System.ComponentModel.IComponent>(_array, startIndex, count, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [DispId(77)]
    public IComponent FindLast(GenericPredicate match) {
      return ClrUtils.Wrap<IComponent>(System.Array.FindLast<System.ComponentModel.IComponent>(_array, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a)));
    }

    [DispId(78)]
    public int FindLastIndex(GenericPredicate match) {
      return System.Array.FindLastIndex<System.ComponentModel.IComponent>(_array, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// The search runs backwards from startIndex.
    /// </summary>
    [DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match) {
      return System.Array.FindLastIndex<System.ComponentModel.IComponent>(_array, startIndex, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
      return System.Array.FindLastIndex<System.ComponentModel.IComponent>(_array, startIndex, count, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// The action is unwrapped and cast to Action&lt;IComponent&gt; once per element, and an
    /// exception from it stops the loop at that element.
    /// </summary>
    [DispId(81)]
    public void ForEach(GenericAction action) {
      System.Array.ForEach<System.ComponentModel.IComponent>(_array, a => ((Action<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(action)).Invoke(a));
    }

    /// <summary>
    /// An empty array returns true, because no element fails the predicate.
    /// </summary>
    [DispId(82)]
    public bool TrueForAll(GenericPredicate match) {
      return System.Array.TrueForAll<System.ComponentModel.IComponent>(_array, a => ((Predicate<System.ComponentModel.IComponent>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

  }

}
