/*
 * Wraps a typed StackFrame array behind IClrObject so that late-bound callers get the System.Array
 * members, with elements going in and out as StackFrame wrappers. Every member works on the single
 * array held in _array, mostly by forwarding to System.Array and converting each element through
 * the StackFrame implicit operators. Unwrap, the implicit conversion and the As* views hand out
 * that same array, so writes through them show here until Resize swaps in a new one. The predicate
 * and action members unwrap the caller's delegate and pass it raw frames.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Text;
using VallaRel.Threading;

namespace VallaRel.Diagnostics {
  public class StackFrameArray : IClrObject {
    /// <summary>
    /// Whenever it is set, this is a one-dimensional StackFrame array, so Rank is 1 and only
    /// dimension 0 is valid for GetLength and the bound getters.
    /// </summary>
    private System.Diagnostics.StackFrame[] _array;

    /// <summary>
    /// The cast throws InvalidCastException unless the argument is a StackFrame array. No copy is
    /// made, so the caller and this wrapper share the same slots.
    /// </summary>
    public StackFrameArray(System.Array array) {
      _array = (System.Diagnostics.StackFrame[])array;
    }

    public StackFrameArray(System.Diagnostics.StackFrame[] array) {
      _array = array;
    }

    /// <summary>
    /// Every slot starts as null. Capacity 0 gives an empty array, and a negative Capacity throws
    /// OverflowException from the allocation.
    /// </summary>
    public StackFrameArray(int Capacity) {
      _array = new System.Diagnostics.StackFrame[Capacity];
    }

    /// <summary>
    /// Three cases are tried in order. If the object unwraps to another StackFrameArray, its
    /// backing array is shared. An array is unwrapped and cast. Any other object becomes a
    /// one-element array. A null argument fails on the first Unwrap call, which is why the implicit
    /// operator checks for null before calling this.
    /// </summary>
    public StackFrameArray(ClrObject array) : base() {
      if (array.Unwrap() is StackFrameArray) {
        _array = ((StackFrameArray)array.Unwrap())._array;
      } else {
        if (array.IsArray) {
          _array = (System.Diagnostics.StackFrame[])ClrUtils.UnWrapArray(array);
        } else {
          // A single frame f becomes {f}, while an object that is not a frame throws
          // InvalidCastException in the cast.
          _array = new System.Diagnostics.StackFrame[] { (System.Diagnostics.StackFrame)array.Unwrap() };
        }
      }
    }

    /// <summary>
    /// This only drops the reference on the finalizer thread and releases nothing else.
    /// </summary>
    ~StackFrameArray() {
      _array = null;
    }

    public static implicit operator StackFrameArray(System.Diagnostics.StackFrame[] array) {
      if (array == null) {
        return null;
      }
      return new StackFrameArray(array);
    }

    /// <summary>
    /// Returns the backing array itself, so writes through the result are seen by this wrapper.
    /// </summary>
    public static implicit operator System.Diagnostics.StackFrame[](StackFrameArray array) {
      if (array == null) {
        return null;
      }
      return array._array;
    }

    public static implicit operator StackFrameArray(ClrObject array) {
      if (array == null) {
        return null;
      }
      return new StackFrameArray(array);
    }

    /// <summary>
    /// Wraps this wrapper object rather than the backing array, unlike AsClrObject, which wraps the
    /// array.
    /// </summary>
    public static implicit operator ClrObject(StackFrameArray array) {
      if (array == null) {
        return null;
      }
      return new ClrObject(array);
    }


    /// <summary>
    /// For any array IsFixedSize is true and IsReadOnly and IsSynchronized are false. The length
    /// changes only through Resize, which replaces the array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsFixedSize {
      get {
        return _array.IsFixedSize;
      }

    }

    [System.Runtime.InteropServices.DispId(1)]
    public bool IsReadOnly {
      get {
        return _array.IsReadOnly;
      }

    }

    [System.Runtime.InteropServices.DispId(2)]
    public bool IsSynchronized {
      get {
        return _array.IsSynchronized;
      }

    }

    [System.Runtime.InteropServices.DispId(3)]
    public int Length {
      get {
        return _array.Length;
      }

    }

    [System.Runtime.InteropServices.DispId(4)]
    public long LongLength {
      get {
        return _array.Length;
      }

    }

    [System.Runtime.InteropServices.DispId(5)]
    public int Rank {
      get {
        return _array.Rank;
      }

    }

    /// <summary>
    /// For arrays SyncRoot is the array itself, so locking on it locks the current backing array,
    /// and after Resize it is a different object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public object SyncRoot {
      get {
        return _array.SyncRoot;
      }

    }

    [System.Runtime.InteropServices.DispId(7)]
    public ClrObject SyncRoot_ {
      get {
        return ClrUtils.AsClrObject(_array.SyncRoot);
      }

    }

    /// <summary>
    /// Routes through GetValue and SetValue, so reads wrap the element and writes unwrap it. Note
    /// that SetValue takes the value before the index.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public StackFrame this[int Index] {
      get { return GetValue(Index); }
      set { SetValue(value, Index); }
    }
    /// <summary>
    /// The array must already be sorted in the same order. With no comparer the default comparer is
    /// used, which needs the elements to implement IComparable. A miss returns the bitwise
    /// complement of the insertion point, for example -3 (~2) when the value would go at index 2.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public int BinarySearch(StackFrame value) {
      return System.Array.BinarySearch(_array, (System.Diagnostics.StackFrame)value);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public int BinarySearch(StackFrame value, IComparer comparer) {
      // A null comparer wrapper is passed on as null, which makes System.Array use the default
      // comparer. Otherwise the object from its AsObject does the comparing.
      return System.Array.BinarySearch((System.Array)_array, (System.Diagnostics.StackFrame)value, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public int BinarySearch(int index, int length, StackFrame value) {
      // Searches only slots index through index+length-1. For example, index 2 and length 3 cover
      // slots 2, 3 and 4, and a range that runs past the end throws ArgumentException.
      return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.StackFrame)value);
    }

    [System.Runtime.InteropServices.DispId(12)]
    public int BinarySearch(int index, int length, StackFrame value, IComparer comparer) {
      return System.Array.BinarySearch((System.Array)_array, index, length, (System.Diagnostics.StackFrame)value, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public void Clear(int index, int length) {
      // Sets the range to null, so index 1 and length 2 on [a,b,c,d] leave [a,null,null,d].
      System.Array.Clear((System.Array)_array, index, length);
    }

    /// <summary>
    /// The clone gets its own shallow copy of the array; the elements themselves are shared.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public StackFrameArray Clone() {
      // If the backing array is null, the ?. yields null and the clone wraps null instead of
      // throwing.
      return new StackFrameArray((System.Diagnostics.StackFrame[])_array?.Clone());
    }

    [System.Runtime.InteropServices.DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
      // Unlike Copy, a failure partway through leaves the destination unchanged, and destination
      // types that would need boxing or downcasting are refused.
      System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, destinationArray, destinationIndex, length);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public void Copy(Array destinationArray, int length) {
      // Copies from slot 0 of the backing array into slot 0 of the destination. A length larger
      // than either array throws ArgumentException.
      System.Array.Copy((System.Array)_array, destinationArray, length);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public void Copy(Array destinationArray, long length) {
      System.Array.Copy((System.Array)_array, destinationArray, length);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
      // For example, Copy(1, dest, 0, 2) copies slots 1 and 2 into dest[0] and dest[1].
      System.Array.Copy((System.Array)_array, sourceIndex, destinationArray, destinationIndex, length);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
      System.Array.Copy((System.Array)_array, sourceIndex, destinationArray, destinationIndex, length);
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void CopyTo(Array array, int index) {
      // Copies the whole array starting at the given index of the destination, so the destination
      // needs at least Length slots from that index on.
      _array.CopyTo(array, index);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void CopyTo(Array array, long index) {
      _array.CopyTo(array, index);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public IEnumerator AsIEnumerator() {
      // The enumerator walks the raw array, so items come out as System.Diagnostics.StackFrame,
      // not as StackFrame wrappers.
      return ClrUtils.Wrap<IEnumerator>((System.Collections.IEnumerator)_array.GetEnumerator());
    }

    [System.Runtime.InteropServices.DispId(23)]
    public ICloneable AsICloneable() {
      return ClrUtils.Wrap<ICloneable>((System.Array)_array);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public IList AsIList() {
      // These views share the backing array, so writes through the IList view land here. IList.Add
      // and Remove throw NotSupportedException because arrays have a fixed size.
      return ClrUtils.Wrap<IList>((System.Collections.IList)_array);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public ICollection AsICollection() {
      return ClrUtils.Wrap<ICollection>((System.Collections.ICollection)_array);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public int GetLength(int dimension) {
      return _array.GetLength(dimension);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public long GetLongLength(int dimension) {
      return _array.GetLongLength(dimension);
    }

    [System.Runtime.InteropServices.DispId(28)]
    public int GetLowerBound(int dimension) {
      // For dimension 0 the lower bound is 0 and the upper bound is Length - 1, so an empty array
      // gives -1. Any other dimension throws IndexOutOfRangeException.
      return _array.GetLowerBound(dimension);
    }

    [System.Runtime.InteropServices.DispId(29)]
    public int GetUpperBound(int dimension) {
      return _array.GetUpperBound(dimension);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public StackFrame GetValue(int index) {
      // The element is cast to the raw frame type and then converted by the StackFrame implicit
      // operator. An empty slot gives null, and any other slot gives a new wrapper on each read.
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue((int)(index));
    }

    [System.Runtime.InteropServices.DispId(31)]
    public StackFrame GetValue(long index) {
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue(index);
    }

    [System.Runtime.InteropServices.DispId(32)]
    public StackFrame GetValue(Int32Array indices) {
      // The indices array must hold exactly one entry, matching Rank 1, or System.Array throws
      // ArgumentException.
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue((int[])indices);
    }

    [System.Runtime.InteropServices.DispId(33)]
    public StackFrame GetValue(Int64Array indices) {
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue((long[])indices);
    }

    [System.Runtime.InteropServices.DispId(34)]
    public StackFrame GetValue(int index1, int index2) {
      // The two-index and three-index forms need an array of rank 2 or 3, so on this
      // one-dimensional array they throw ArgumentException.
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue(index1, index2);
    }

    [System.Runtime.InteropServices.DispId(35)]
    public StackFrame GetValue(long index1, long index2) {
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue(index1, index2);
    }

    [System.Runtime.InteropServices.DispId(36)]
    public StackFrame GetValue(int index1, int index2, int index3) {
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue(index1, index2, index3);
    }

    [System.Runtime.InteropServices.DispId(37)]
    public StackFrame GetValue(long index1, long index2, long index3) {
      return (StackFrame)(System.Diagnostics.StackFrame)_array.GetValue(index1, index2, index3);
    }

    [System.Runtime.InteropServices.DispId(38)]
    public int IndexOf(StackFrame value) {
      // Returns -1 when no slot matches. A null wrapper converts to null, so passing null finds
      // the first empty slot.
      return System.Array.IndexOf(_array, (System.Diagnostics.StackFrame)value);
    }

    [System.Runtime.InteropServices.DispId(39)]
    public int IndexOf(StackFrame value, int startIndex) {
      return System.Array.IndexOf(_array, (System.Diagnostics.StackFrame)value, startIndex);
    }

    [System.Runtime.InteropServices.DispId(40)]
    public int IndexOf(StackFrame value, int startIndex, int count) {
      return System.Array.IndexOf(_array, (System.Diagnostics.StackFrame)value, startIndex, count);
    }

    [System.Runtime.InteropServices.DispId(41)]
    public void Initialize() {
      // Initialize runs only value-type constructors, so on this array of references it changes
      // nothing.
      _array.Initialize();
    }

    [System.Runtime.InteropServices.DispId(42)]
    public int LastIndexOf(StackFrame value) {
      return System.Array.LastIndexOf(_array, (System.Diagnostics.StackFrame)value);
    }

    [System.Runtime.InteropServices.DispId(43)]
    public int LastIndexOf(StackFrame value, int startIndex) {
      // Searches backward from startIndex. With a count, startIndex 5 and count 3 examine slots 5,
      // 4 and 3.
      return System.Array.LastIndexOf(_array, (System.Diagnostics.StackFrame)value, startIndex);
    }

    [System.Runtime.InteropServices.DispId(44)]
    public int LastIndexOf(StackFrame value, int startIndex, int count) {
      return System.Array.LastIndexOf(_array, (System.Diagnostics.StackFrame)value, startIndex, count);
    }

    [System.Runtime.InteropServices.DispId(45)]
    public void Reverse() {
      System.Array.Reverse((System.Array)_array);
    }

    [System.Runtime.InteropServices.DispId(46)]
    public void Reverse(int index, int length) {
      // For example, Reverse(1, 2) on [a,b,c,d] gives [a,c,b,d].
      System.Array.Reverse((System.Array)_array, index, length);
    }

    [System.Runtime.InteropServices.DispId(47)]
    public void SetValue(StackFrame value, int index) {
      // The wrapper is converted back to the raw frame before storing. A null wrapper stores null,
      // and any other wrapper stores the frame it holds.
      _array.SetValue((System.Diagnostics.StackFrame)value, index);
    }

    [System.Runtime.InteropServices.DispId(48)]
    public void SetValue(StackFrame value, long index) {
      _array.SetValue((System.Diagnostics.StackFrame)value, index);
    }

    [System.Runtime.InteropServices.DispId(49)]
    public void SetValue(StackFrame value, Int32Array indices) {
      _array.SetValue((System.Diagnostics.StackFrame)value, (int[])indices);
    }

    [System.Runtime.InteropServices.DispId(50)]
    public void SetValue(StackFrame value, Int64Array indices) {
      _array.SetValue((System.Diagnostics.StackFrame)value, (long[])indices);
    }

    [System.Runtime.InteropServices.DispId(51)]
    public void SetValue(StackFrame value, int index1, int index2) {
      _array.SetValue((System.Diagnostics.StackFrame)value, index1, index2);
    }

    [System.Runtime.InteropServices.DispId(52)]
    public void SetValue(StackFrame value, long index1, long index2) {
      _array.SetValue((System.Diagnostics.StackFrame)value, index1, index2);
    }

    [System.Runtime.InteropServices.DispId(53)]
    public void SetValue(StackFrame value, int index1, int index2, int index3) {
      _array.SetValue((System.Diagnostics.StackFrame)value, index1, index2, index3);
    }

    [System.Runtime.InteropServices.DispId(54)]
    public void SetValue(StackFrame value, long index1, long index2, long index3) {
      _array.SetValue((System.Diagnostics.StackFrame)value, index1, index2, index3);
    }

    [System.Runtime.InteropServices.DispId(55)]
    public void Sort() {
      System.Array.Sort(_array);
    }

    [System.Runtime.InteropServices.DispId(56)]
    public void Sort(Array keys, Array items) {
      // keys and items are the arrays passed in, sorted together by keys. The backing array takes
      // part only if it is passed as one of them.
      System.Array.Sort((System.Array)keys, (System.Array)items);
    }

    [System.Runtime.InteropServices.DispId(57)]
    public void Sort(IComparer comparer) {
      System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer) {
      System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(59)]
    public void Sort(int index, int length) {
      System.Array.Sort(_array, index, length);
    }

    [System.Runtime.InteropServices.DispId(60)]
    public void Sort(Array keys, Array items, int index, int length) {
      System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
    }

    [System.Runtime.InteropServices.DispId(61)]
    public void Sort(int index, int length, IComparer comparer) {
      System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
      System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
    }

    [System.Runtime.InteropServices.DispId(63)]
    public Type GetType() {
      // Returns the backing array's type. Because this hides object.GetType instead of overriding
      // it, a call through an object reference gives the wrapper's type, as GetWrappedType does.
      return _array.GetType();
    }

    [System.Runtime.InteropServices.DispId(64)]
    public object Unwrap() {
      return _array;
    }

    [System.Runtime.InteropServices.DispId(65)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_array);
    }

    [System.Runtime.InteropServices.DispId(66)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_array);
    }

    [System.Runtime.InteropServices.DispId(67)]
    public Array AsArray() {
      return (Array)(System.Array)_array;
    }

    [System.Runtime.InteropServices.DispId(68)]
    public void Resize(int newSize) {
      // Array.Resize allocates a new array, copies as many slots as both lengths allow, and stores
      // it in _array. From length 3, Resize(5) keeps slots 0–2 and adds two nulls, while Resize(1)
      // keeps slot 0. A null backing array just gets a new empty one of newSize, and a negative
      // size throws ArgumentOutOfRangeException. Arrays handed out earlier still point to the old
      // array.
      System.Array.Resize(ref _array, newSize);
    }

    [System.Runtime.InteropServices.DispId(69)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(70)]
    public GenericReadOnlyCollection AsReadOnly() {
      // This read-only view is live over the current backing array, so later SetValue calls show
      // through it, but after Resize it still refers to the old array.
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
    }

    [System.Runtime.InteropServices.DispId(71)]
    public bool Exists(GenericPredicate match) {
      // The caller's delegate is unwrapped and cast on every element, so it must hold a
      // Predicate<System.Diagnostics.StackFrame>, and it receives raw frames rather than wrappers.
      // A mismatched delegate throws InvalidCastException only when there is an element to test,
      // and on an empty array this returns false.
      return System.Array.Exists(_array, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(72)]
    public StackFrame Find(GenericPredicate match) {
      // Returns the first match, or null when nothing matches, and null converts to a null
      // wrapper.
      return (StackFrame)System.Array.Find(_array, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(73)]
    public StackFrameArray FindAll(GenericPredicate match) {
      // Returns a new array, which is empty when nothing matches, and wraps it in a new
      // StackFrameArray that does not share this backing array.
      return (StackFrameArray)System.Array.FindAll(_array, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(74)]
    public int FindIndex(GenericPredicate match) {
      // Returns -1 when nothing matches. The startIndex and count overloads below limit the
      // forward search to that range.
      return System.Array.FindIndex(_array, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match) {
      return System.Array.FindIndex(_array, startIndex, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match) {
      return System.Array.FindIndex(_array, startIndex, count, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(77)]
    public StackFrame FindLast(GenericPredicate match) {
      // Scans from the end and returns null when nothing matches.
      return (StackFrame)System.Array.FindLast(_array, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(78)]
    public int FindLastIndex(GenericPredicate match) {
      return System.Array.FindLastIndex(_array, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match) {
      // Searches backward from startIndex, so startIndex 4 checks slots 4, 3, 2, 1 and 0.
      return System.Array.FindLastIndex(_array, startIndex, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
      return System.Array.FindLastIndex(_array, startIndex, count, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(81)]
    public void ForEach(GenericAction action) {
      // The action is unwrapped and cast to Action<System.Diagnostics.StackFrame> for each
      // element, and it receives raw frames.
      System.Array.ForEach(_array, (delegate(System.Diagnostics.StackFrame a) {
        ((System.Action<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(action))(a);
      }));
    }

    [System.Runtime.InteropServices.DispId(82)]
    public bool TrueForAll(GenericPredicate match) {
      // Returns true on an empty array without ever calling the predicate.
      return System.Array.TrueForAll(_array, (delegate(System.Diagnostics.StackFrame a) {
        return ((System.Predicate<System.Diagnostics.StackFrame>)ClrUtils.UnwrapObject(match))(a);
      }));
    }

  }

}
