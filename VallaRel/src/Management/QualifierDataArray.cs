/*
 * Exposes a native array of management qualifier data to late-bound hosts by forwarding numbered
 * dispatch members to System.Array methods on one stored array field. Constructors and implicit
 * conversions move between the native array, the host's ClrObject and this wrapper. Wrappers built
 * from a native array or from another wrapper share that array instead of copying it. Elements
 * cross the boundary through casts between the host-side QualifierData and the native element
 * type, while host comparers, predicates and actions are unwrapped only when a call runs. Apart
 * from construction and finalization, Resize is the only member that replaces the stored array;
 * earlier sharers, enumerators and read-only views keep the old one.
 */
using System;

namespace VallaRel.Management { 
/// <summary>
/// Dispatch-facing wrapper over a QualifierData array; the DispId values are the member numbers a
/// late-bound host calls by, so renumbering or reordering them breaks existing callers.
/// </summary>
public class QualifierDataArray: IClrObject {
#region IClrObject
/// <summary>
/// Every member reads this field directly, so a null array (from the System.Array constructor given
/// null, or after finalization) makes them throw NullReferenceException.
/// </summary>
private System.Management.QualifierData[] _array;
/// <summary>
/// Used when the host hands over an untyped System.Array; a successful cast keeps the very same
/// array object, so the caller and this wrapper share its slots.
/// </summary>
public QualifierDataArray(System.Array array) {
  // The cast throws InvalidCastException when the argument is an array of any other element type;
  // a null argument is stored as null.
  _array = (System.Management.QualifierData[])array;
}
/// <summary>
/// The native-array conversion, Clone and FindAll all reach this overload, so each of those
/// wrappers holds exactly the array it was handed.
/// </summary>
public QualifierDataArray(System.Management.QualifierData[] array) {
  // The caller's array is stored, not copied, so writes through this wrapper and through the
  // caller's reference affect the same elements.
  _array = array;
}
/// <summary>
/// All slots start out null; a negative Capacity throws.
/// </summary>
public QualifierDataArray(int Capacity) {
  // Capacity 0 gives an empty but non-null array, so Length reads 0 and IndexOf returns -1 instead
  // of throwing.
  _array = new System.Management.QualifierData[Capacity];
}
/// <summary>
/// The implicit conversion from ClrObject checks for null before calling here. The branches are
/// tried in order, so a wrapped QualifierDataArray is recognised before the general array path
/// runs.
/// </summary>
public QualifierDataArray(VallaRel.ClrObject array) {
    // A wrapped QualifierDataArray shares its underlying array rather than copying it, so both
    // wrappers see each other's writes.
    if (array.Unwrap() is QualifierDataArray) {
        _array = (array.Unwrap() as QualifierDataArray)._array;
    } else if (array.IsArray) {
        // If the unwrapped array cannot be cast to QualifierData[], this line throws
        // InvalidCastException.
        _array = (System.Management.QualifierData[])VallaRel.Common.ClrUtils.UnWrapArray((object) array);
    } else {
        // A single non-array value becomes a one-element array; a value that is not QualifierData
        // fails the cast here.
        _array = new System.Management.QualifierData[] { (System.Management.QualifierData)array.Unwrap() };
    }
}
~QualifierDataArray() {
  _array = null;
}
/// <summary>
/// Null maps to null instead of an empty wrapper, so a host sees null for a missing array.
/// </summary>
public static implicit operator QualifierDataArray(System.Management.QualifierData[] array) {
  if (array != null)
     return new QualifierDataArray(array);
  else
     return null;
}
/// <summary>
/// Returns the stored array itself, so callers of this conversion can modify the wrapper's
/// contents.
/// </summary>
public static implicit operator System.Management.QualifierData[](QualifierDataArray array) {
  if (array != null)
     return array._array;
  else
     return null;
}
/// <summary>
/// The comparison casts null to ClrObject so that whatever equality ClrObject defines is the one
/// applied.
/// </summary>
public static implicit operator QualifierDataArray(VallaRel.ClrObject array) {
  if (array != ((VallaRel.ClrObject) null))
     return new QualifierDataArray(array);
  else
     return null;
}
/// <summary>
/// Builds a fresh ClrObject on every conversion, and null stays null.
/// </summary>
public static implicit operator VallaRel.ClrObject(QualifierDataArray array) {
  if (array != null)
    return new VallaRel.ClrObject((object) array);
  else
    return null;
}
#endregion
  /// <summary>
  /// Arrays always report a fixed size, so a host cannot grow the collection in place; Resize
  /// replaces the array instead.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(0)]
  public bool IsFixedSize {
    get { return _array.IsFixedSize; }
  }
  /// <summary>
  /// A plain array reports false, since every slot can be written through SetValue or the indexer.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(1)]
  public bool IsReadOnly {
    get { return _array.IsReadOnly; }
  }
  /// <summary>
  /// Plain arrays report false, so callers that need exclusive access must lock on SyncRoot
  /// themselves.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(2)]
  public bool IsSynchronized {
    get { return _array.IsSynchronized; }
  }
  /// <summary>
  /// Counts slots, null ones included; after Resize(5) on a 3-slot array it reads 5.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(3)]
  public int Length {
    get { return _array.Length; }
  }
  [System.Runtime.InteropServices.DispIdAttribute(4)]
  public long LongLength {
    // Reads Length, which is an int, so this never reports more than int.MaxValue even though the
    // return type is long.
    get { return _array.Length; }
  }
  /// <summary>
  /// The field's type QualifierData[] only admits one-dimensional arrays, so this always returns 1.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(5)]
  public int Rank {
    get { return _array.Rank; }
  }
  /// <summary>
  /// For an array this is the array object itself, so a lock taken on it before Resize no longer
  /// guards the array stored afterwards.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(6)]
  public object SyncRoot {
    get { return _array.SyncRoot; }
  }
  [System.Runtime.InteropServices.DispIdAttribute(7)]
  public VallaRel.ClrObject SyncRoot_ {
    // Same sync object as SyncRoot, wrapped so hosts that only handle ClrObject can receive it.
    get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
  }
  /// <summary>
  /// Indexer routes through GetValue and SetValue, so it keeps their bounds checks and casts.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(8)]
  public QualifierData this[int Index] {
    get { return GetValue(Index); }
    // The argument order flips here: SetValue takes the value first and the index second.
    set { SetValue(value, Index); }
  }
  /// <summary>
  /// The array must already be sorted by the same default comparison, for example by Sort(). A miss
  /// returns the bitwise complement of the insertion point: a value that belongs between slots 0
  /// and 1 gives ~1, which is -2. If the elements are not comparable, InvalidOperationException is
  /// thrown.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(9)]
  public int BinarySearch(QualifierData value) {
    return System.Array.BinarySearch<System.Management.QualifierData>(
           _array,
           (System.Management.QualifierData) (value));
  }
  /// <summary>
  /// The array must have been sorted with this same comparer, or the returned position is not
  /// defined.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(10)]
  public int BinarySearch(QualifierData value, 
           VallaRel.Collections.IComparer comparer) {
    // A null comparer falls back to the default comparison; a non-null one is passed to
    // Array.BinarySearch as the object its AsObject yields.
    return System.Array.BinarySearch(
           (System.Array) _array,
           (System.Object) (System.Management.QualifierData) (value),
           (comparer == null) ? null : comparer.AsObject);
  }
  /// <summary>
  /// Searches only slots index through index+length-1, so index 2 and length 3 cover slots 2, 3 and
  /// 4. A miss's complement counts from the array start, not from index.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(11)]
  public int BinarySearch(int index, int length, QualifierData value) {
    return System.Array.BinarySearch<System.Management.QualifierData>(
           _array,
           index, 
           length, 
           (System.Management.QualifierData) (value));
  }
  /// <summary>
  /// Combines the range rule of the previous overload with the comparer rule; a range that runs
  /// past Length throws ArgumentException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(12)]
  public int BinarySearch(int index, int length, QualifierData value, 
            VallaRel.Collections.IComparer comparer) {
    return System.Array.BinarySearch(
           (System.Array) _array,
           index, 
           length, 
           (System.Object) (System.Management.QualifierData) (value),
           (comparer == null) ? null : comparer.AsObject);
  }
  /// <summary>
  /// Sets slots index through index+length-1 to null, so Clear(1, 2) on four slots nulls slots 1
  /// and 2 and Length stays 4.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(13)]
  public void Clear(int index, int length) {
    System.Array.Clear(
           (System.Array) _array,
           index, 
           length);
  }
  /// <summary>
  /// If the stored array is null, the null-conditional passes null through, giving a wrapper around
  /// a null array instead of throwing here.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(14)]
  public QualifierDataArray Clone() {
    // The clone gets its own shallow copy of the array; the elements themselves are shared.
    return new QualifierDataArray((System.Management.QualifierData[])_array?.Clone());
  }
  [System.Runtime.InteropServices.DispIdAttribute(15)]
  public void ConstrainedCopy(int sourceIndex, Array destinationArray, 
           int destinationIndex, int length) {
    // Unlike Copy, if any element fails, the destination is left unchanged.
    System.Array.ConstrainedCopy(
           (System.Array) _array,
           sourceIndex, 
           (System.Array) (destinationArray),
           destinationIndex, 
           length);
  }
  /// <summary>
  /// Copies the first length elements into destinationArray starting at its slot 0. The destination
  /// must have at least length slots and accept the element type.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(16)]
  public void Copy(Array destinationArray, int length) {
    System.Array.Copy(
           (System.Array) _array,
           (System.Array) (destinationArray),
           length);
  }
  /// <summary>
  /// The long length must still lie within the int range, otherwise ArgumentOutOfRangeException is
  /// thrown.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(17)]
  public void Copy(Array destinationArray, long length) {
    System.Array.Copy(
           (System.Array) _array,
           (System.Array) (destinationArray),
           length);
  }
  /// <summary>
  /// Copy(1, dest, 0, 2) copies slots 1 and 2 into dest slots 0 and 1. If dest is this same array,
  /// overlapping ranges are copied as though through a temporary buffer.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(18)]
  public void Copy(int sourceIndex, Array destinationArray, 
          int destinationIndex, int length) {
    System.Array.Copy(
           (System.Array) _array,
           sourceIndex,
           (System.Array) (destinationArray),
           destinationIndex,
           length);
  }
  [System.Runtime.InteropServices.DispIdAttribute(19)]
  public void Copy(long sourceIndex, Array destinationArray, 
          long destinationIndex, long length) {
    System.Array.Copy(
           (System.Array) _array,
           sourceIndex,
           (System.Array) (destinationArray),
           destinationIndex,
           length);
  }
  /// <summary>
  /// Copies all Length elements starting at index in the destination. With Length 3, a five-slot
  /// destination accepts index 0 to 2, and index 3 throws ArgumentException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(20)]
  public void CopyTo(Array array, int index) {
    _array.CopyTo((System.Array) (array),
           index);
  }
  /// <summary>
  /// Behaves as the int overload; an index outside the int range throws
  /// ArgumentOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(21)]
  public void CopyTo(Array array, long index) {
    _array.CopyTo((System.Array) (array),
           index);
  }
  [System.Runtime.InteropServices.DispIdAttribute(22)]
  public VallaRel.Collections.IEnumerator AsIEnumerator() {
    // The enumerator is a snapshot position over the current array; after Resize it still walks
    // the old array.
    return (VallaRel.Collections.IEnumerator) (
          VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()));
  }
  [System.Runtime.InteropServices.DispIdAttribute(23)]
  public ICloneable AsICloneable() {
    return (ICloneable) (VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array));
  }
  [System.Runtime.InteropServices.DispIdAttribute(24)]
  public VallaRel.Collections.IList AsIList() {
    return (VallaRel.Collections.IList) (
          VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array));
  }
  [System.Runtime.InteropServices.DispIdAttribute(25)]
  public VallaRel.Collections.ICollection AsICollection() {
    return (VallaRel.Collections.ICollection) (
          VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array));
  }
  /// <summary>
  /// Only dimension 0 exists, where the result equals Length; any other dimension throws
  /// IndexOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(26)]
  public int GetLength(int dimension) {
    return _array.GetLength(dimension);
  }
  [System.Runtime.InteropServices.DispIdAttribute(27)]
  public long GetLongLength(int dimension) {
    return _array.GetLongLength(dimension);
  }
  /// <summary>
  /// Always 0 for these zero-based arrays; dimension 1 or higher throws IndexOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(28)]
  public int GetLowerBound(int dimension) {
    return _array.GetLowerBound(dimension);
  }
  /// <summary>
  /// This is Length minus 1, so an empty array reports -1 and a 3-slot array reports 2.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(29)]
  public int GetUpperBound(int dimension) {
    return _array.GetUpperBound(dimension);
  }
  /// <summary>
  /// For indices of 0 or more up to Length-1; anything else throws IndexOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(30)]
  public QualifierData GetValue(int index) {
    // Array.GetValue returns object; the inner cast restores the native element type and the outer
    // cast converts it to the host-side QualifierData.
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           index));
  }
  [System.Runtime.InteropServices.DispIdAttribute(31)]
  public QualifierData GetValue(long index) {
    // An index outside the int range throws ArgumentOutOfRangeException.
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           index));
  }
  /// <summary>
  /// The multi-index and two- and three-index overloads require an array of matching rank; this
  /// wrapper's arrays are always one-dimensional, so those calls throw ArgumentException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(32)]
  public QualifierData GetValue(Int32Array indices) {
    // A one-element indices array addresses the single dimension, so indices {2} reads slot 2;
    // more entries than the rank throws ArgumentException.
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           (int[]) (indices)));
  }
  [System.Runtime.InteropServices.DispIdAttribute(33)]
  public QualifierData GetValue(Int64Array indices) {
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           (long[]) (indices)));
  }
  [System.Runtime.InteropServices.DispIdAttribute(34)]
  public QualifierData GetValue(int index1, int index2) {
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           index1, 
           index2));
  }
  [System.Runtime.InteropServices.DispIdAttribute(35)]
  public QualifierData GetValue(long index1, long index2) {
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           index1, 
           index2));
  }
  [System.Runtime.InteropServices.DispIdAttribute(36)]
  public QualifierData GetValue(int index1, int index2, int index3) {
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           index1, 
           index2, 
           index3));
  }
  [System.Runtime.InteropServices.DispIdAttribute(37)]
  public QualifierData GetValue(long index1, long index2, long index3) {
    return (QualifierData) ((System.Management.QualifierData) _array.GetValue(
           index1, 
           index2, 
           index3));
  }
  /// <summary>
  /// Compares with the element type's default equality and returns the first matching slot, or -1.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(38)]
  public int IndexOf(QualifierData value) {
    return System.Array.IndexOf<System.Management.QualifierData>(
           _array,
           (System.Management.QualifierData) (value));
  }
  /// <summary>
  /// Searches from startIndex to the end; a startIndex equal to Length is accepted and returns -1.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(39)]
  public int IndexOf(QualifierData value, int startIndex) {
    return System.Array.IndexOf<System.Management.QualifierData>(
           _array,
           (System.Management.QualifierData) (value),
           startIndex);
  }
  /// <summary>
  /// Checks count slots starting at startIndex, so startIndex 2 and count 3 check slots 2, 3 and 4.
  /// A range past Length throws ArgumentOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(40)]
  public int IndexOf(QualifierData value, int startIndex, int count) {
    return System.Array.IndexOf<System.Management.QualifierData>(
           _array,
           (System.Management.QualifierData) (value),
           startIndex, 
           count);
  }
  [System.Runtime.InteropServices.DispIdAttribute(41)]
  public void Initialize() {
    _array.Initialize();
  }
  /// <summary>
  /// Returns the highest matching slot, or -1.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(42)]
  public int LastIndexOf(QualifierData value) {
    return System.Array.LastIndexOf<System.Management.QualifierData>(
           _array,
           (System.Management.QualifierData) (value));
  }
  /// <summary>
  /// Searches backward from startIndex toward 0.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(43)]
  public int LastIndexOf(QualifierData value, int startIndex) {
    return System.Array.LastIndexOf<System.Management.QualifierData>(
           _array,
           (System.Management.QualifierData) (value),
           startIndex);
  }
  /// <summary>
  /// Walks count slots backward, ending at startIndex, so startIndex 4 and count 3 check slots 4, 3
  /// and 2.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(44)]
  public int LastIndexOf(QualifierData value, int startIndex, int count) {
    return System.Array.LastIndexOf<System.Management.QualifierData>(
           _array,
           (System.Management.QualifierData) (value), 
           startIndex, 
           count);
  }
  [System.Runtime.InteropServices.DispIdAttribute(45)]
  public void Reverse() {
    System.Array.Reverse(
           (System.Array) _array);
  }
  /// <summary>
  /// Reverse(1, 3) on a, b, c, d, e gives a, d, c, b, e.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(46)]
  public void Reverse(int index, int length) {
    System.Array.Reverse(
           (System.Array) _array,
           index, 
           length);
  }
  /// <summary>
  /// The element cast makes the argument match the array's element type, so Array.SetValue's own
  /// type check passes. An index outside 0 to Length-1 throws IndexOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(47)]
  public void SetValue(QualifierData value, int index) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           index);
  }
  [System.Runtime.InteropServices.DispIdAttribute(48)]
  public void SetValue(QualifierData value, long index) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           index);
  }
  /// <summary>
  /// As with GetValue, only a one-element indices array fits this one-dimensional array.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(49)]
  public void SetValue(QualifierData value, Int32Array indices) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           (int[]) (indices));
  }
  [System.Runtime.InteropServices.DispIdAttribute(50)]
  public void SetValue(QualifierData value, Int64Array indices) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           (long[]) (indices));
  }
  [System.Runtime.InteropServices.DispIdAttribute(51)]
  public void SetValue(QualifierData value, int index1, int index2) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           index1, 
           index2);
  }
  [System.Runtime.InteropServices.DispIdAttribute(52)]
  public void SetValue(QualifierData value, long index1, long index2) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           index1, 
           index2);
  }
  [System.Runtime.InteropServices.DispIdAttribute(53)]
  public void SetValue(QualifierData value, int index1, int index2, int index3) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           index1, 
           index2, 
           index3);
  }
  [System.Runtime.InteropServices.DispIdAttribute(54)]
  public void SetValue(QualifierData value, long index1, long index2, long index3) {
    _array.SetValue((System.Object) 
           (System.Management.QualifierData) (value),
           index1, 
           index2, 
           index3);
  }
  /// <summary>
  /// Uses the default comparison, which throws InvalidOperationException for elements that are not
  /// comparable. The sort is not stable, so equal elements may change order.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(55)]
  public void Sort() {
    System.Array.Sort<System.Management.QualifierData>(
           _array);
  }
  [System.Runtime.InteropServices.DispIdAttribute(56)]
  public void Sort(Array keys, Array items) {
    System.Array.Sort(
           (System.Array) (keys),
           (System.Array) (items));
  }
  /// <summary>
  /// A null comparer falls back to the default comparison, the same as Sort().
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(57)]
  public void Sort(VallaRel.Collections.IComparer comparer) {
    System.Array.Sort(
           (System.Array) _array,
           (comparer == null) ? null : comparer.AsObject);
  }
  [System.Runtime.InteropServices.DispIdAttribute(58)]
  public void Sort(Array keys, Array items, 
           VallaRel.Collections.IComparer comparer) {
    System.Array.Sort(
           (System.Array) (keys),
           (System.Array) (items),
           (comparer == null) ? null : comparer.AsObject);
  }
  /// <summary>
  /// Sorts only slots index through index+length-1 and leaves the others in place.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(59)]
  public void Sort(int index, int length) {
    System.Array.Sort<System.Management.QualifierData>(
           _array,
           index, 
           length);
  }
  [System.Runtime.InteropServices.DispIdAttribute(60)]
  public void Sort(Array keys, Array items, int index, int length) {
    System.Array.Sort(
           (System.Array) (keys),
           (System.Array) (items),
           index, 
           length);
  }
  [System.Runtime.InteropServices.DispIdAttribute(61)]
  public void Sort(int index, int length, 
           VallaRel.Collections.IComparer comparer) {
    System.Array.Sort(
           (System.Array) _array,
           index, 
           length,
           (comparer == null) ? null : comparer.AsObject);
  }
  [System.Runtime.InteropServices.DispIdAttribute(62)]
  public void Sort(Array keys, Array items, int index, int length, 
           VallaRel.Collections.IComparer comparer) {
    System.Array.Sort(
           (System.Array) (keys),
           (System.Array) (items),
           index, 
           length,
           (comparer == null) ? null : comparer.AsObject);
  }
  /// <summary>
  /// Hides object.GetType, so a caller that holds this wrapper as object gets the wrapper's own
  /// type, not the array's.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(63)]
  public VallaRel.Type GetType() {
    return (System.Type) (_array.GetType());
  }
  /// <summary>
  /// Hands out the live stored array; writes through it show in this wrapper until Resize stores a
  /// new array.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(64)]
  public object Unwrap() {
    return (object) _array;
  }
  [System.Runtime.InteropServices.DispIdAttribute(65)]
  public IntPtr AsPointer() {
    return (IntPtr) (VallaRel.Common.ClrUtils.AsPointer(_array));
  }
  /// <summary>
  /// Unlike the implicit conversion to ClrObject, this wraps the raw array instead of the wrapper.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(66)]
  public VallaRel.ClrObject AsClrObject() {
    return (VallaRel.ClrObject) (VallaRel.Common.ClrUtils.AsClrObject(_array));
  }
  [System.Runtime.InteropServices.DispIdAttribute(67)]
  public Array AsArray() {
    return (Array) ((System.Array) ((System.Management.QualifierData[]) (_array)));
  }
  /// <summary>
  /// Array.Resize allocates a new array, copies as many elements as fit and stores it back through
  /// ref. Resize(5) on 3 slots keeps slots 0 to 2 and adds two nulls, while Resize(2) drops slot 2.
  /// An equal size leaves the array as it is, a null stored array becomes a new array of newSize,
  /// and a negative size throws ArgumentOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(68)]
  public void Resize(int newSize) {
    System.Array.Resize<System.Management.QualifierData>(
           ref _array,
           newSize);
  }
  [System.Runtime.InteropServices.DispIdAttribute(69)]
  public System.Type GetWrappedType() {
    // Reports the wrapper's own type, while GetType reports the wrapped array's type.
    return (System.Type) (base.GetType());
  }
  /// <summary>
  /// The read-only view wraps the current array, so later SetValue calls show through it, but after
  /// Resize it still reflects the old array.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(70)]
  public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
    return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection) (
          VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(
          System.Array.AsReadOnly<System.Management.QualifierData>(_array)));
  }
  /// <summary>
  /// Returns true at the first element the predicate accepts, and false for an empty array.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(71)]
  public bool Exists(GenericPredicate match) {
    // The host predicate is unwrapped again for every element; it must unwrap to a Predicate of
    // QualifierData, or each call throws InvalidCastException.
    return (bool) (System.Array.Exists<System.Management.QualifierData>(
           _array,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  [System.Runtime.InteropServices.DispIdAttribute(72)]
  public QualifierData Find(GenericPredicate match) {
    // Returns null both when nothing matches and when a matching element is null.
    return (QualifierData) (System.Array.Find<System.Management.QualifierData>(
           _array,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  [System.Runtime.InteropServices.DispIdAttribute(73)]
  public QualifierDataArray FindAll(GenericPredicate match) {
    // Always returns a new wrapper around a new array; when nothing matches, the array is empty
    // rather than null.
    return (QualifierDataArray) (System.Array.FindAll<System.Management.QualifierData>(
           _array,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  /// <summary>
  /// Returns the first matching slot, or -1; the scan stops at the first match.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(74)]
  public int FindIndex(GenericPredicate match) {
    return (int) (System.Array.FindIndex<System.Management.QualifierData>(
           _array,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  [System.Runtime.InteropServices.DispIdAttribute(75)]
  public int FindIndex(int startIndex, GenericPredicate match) {
    // Scans from startIndex to the end; -1 means no match.
    return (int) (System.Array.FindIndex<System.Management.QualifierData>(
           _array,
           startIndex,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  [System.Runtime.InteropServices.DispIdAttribute(76)]
  public int FindIndex(int startIndex, int count, GenericPredicate match) {
    // Scans count elements starting at startIndex; for example startIndex 1, count 2 checks
    // indices 1 and 2.
    return (int) (System.Array.FindIndex<System.Management.QualifierData>(
           _array,
           startIndex, 
           count,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  /// <summary>
  /// Scans from the last slot toward 0, so the first match it meets is the last one in array order.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(77)]
  public QualifierData FindLast(GenericPredicate match) {
    return (QualifierData) (System.Array.FindLast<System.Management.QualifierData>(
           _array,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  /// <summary>
  /// Returns the highest matching index, or -1 when nothing matches.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(78)]
  public int FindLastIndex(GenericPredicate match) {
    return (int) (System.Array.FindLastIndex<System.Management.QualifierData>(
           _array,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  [System.Runtime.InteropServices.DispIdAttribute(79)]
  public int FindLastIndex(int startIndex, GenericPredicate match) {
    // Scans backward from startIndex down to index 0.
    return (int) (System.Array.FindLastIndex<System.Management.QualifierData>(
           _array,
           startIndex,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  /// <summary>
  /// Scans count slots backward, ending at startIndex, so startIndex 5 and count 3 check slots 5, 4
  /// and 3.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(80)]
  public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
    return (int) (System.Array.FindLastIndex<System.Management.QualifierData>(
           _array,
           startIndex, 
           count,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
  [System.Runtime.InteropServices.DispIdAttribute(81)]
  public void ForEach(GenericAction action) {
    // The action must unwrap to an Action of QualifierData; an exception thrown inside it stops
    // the loop.
    System.Array.ForEach<System.Management.QualifierData>(
           _array,
           new System.Action<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{((System.Action<System.Management.QualifierData>)(VallaRel.Common.ClrUtils.UnwrapObject(action))).Invoke(a);}));
  }
  /// <summary>
  /// Stops at the first element for which the predicate returns false.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(82)]
  public bool TrueForAll(GenericPredicate match) {
    // Returns true for an empty array.
    return (bool) (System.Array.TrueForAll<System.Management.QualifierData>(
           _array,
           new System.Predicate<
               System.Management.QualifierData>(
           (System.Management.QualifierData a)=>{ return ((System.Predicate<System.Management.QualifierData>) (
          VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);})));
  }
}
}
