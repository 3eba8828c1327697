/*
 * Wraps a one-dimensional array of System.Diagnostics.PerformanceCounterPermissionEntry so it can
 * be reached through dispatch IDs and VallaRel's ClrObject wrappers. Each constructor and implicit
 * conversion stores or extracts the single backing array, which is shared with the caller rather
 * than copied. Nearly every member forwards to System.Array or to the array itself on that shared
 * field. Element values are cast between the VallaRel entry type and the framework entry type at
 * that boundary. Predicate and action wrappers are unwrapped into framework delegates inside each
 * callback.
 */
namespace VallaRel.Diagnostics
{
    using VallaRel;
    using VallaRel.Common;
    using System.Linq;
    using System.Linq.Expressions;
    using VallaRel.Collections;
    using VallaRel.Collections.Specialized;
    using System.Collections.Generic;
    using System.Numerics;
    using System.Threading.Tasks;
    using System.Dynamic;
    using VallaRel.Dynamic;
    using System.Runtime.InteropServices;
    using VallaRel.Runtime.InteropServices;
    


/// <summary>
/// Every member below reads the same _array, so a change made through one path (indexer, SetValue,
/// Sort, Resize) is seen by all others and by any caller holding the raw array.
/// </summary>
public class PerformanceCounterPermissionEntryArray : IClrObject {
    
    /// <summary>
    /// The only state. It is shared by reference with whoever supplied it, so two wrappers built
    /// from the same array see each other's writes.
    /// </summary>
    private System.Diagnostics.PerformanceCounterPermissionEntry[] _array;
    
    /// <summary>
    /// The cast throws InvalidCastException when the array's element type is not this entry type,
    /// and a null array passes through as null.
    /// </summary>
    public PerformanceCounterPermissionEntryArray(System.Array array) {
            this._array = (System.Diagnostics.PerformanceCounterPermissionEntry[])array;
    }
    
    /// <summary>
    /// Keeps the caller's array itself, so later writes through either reference are visible to
    /// both.
    /// </summary>
    public PerformanceCounterPermissionEntryArray(System.Diagnostics.PerformanceCounterPermissionEntry[] array) {
            this._array = array;
    }
    
    /// <summary>
    /// Elements start as null. A negative capacity throws OverflowException when the array is
    /// created.
    /// </summary>
    public PerformanceCounterPermissionEntryArray(int Capacity) {
            this._array = new System.Diagnostics.PerformanceCounterPermissionEntry[Capacity];
    }
    
    /// <summary>
    /// Picks one of three cases. A ClrObject wrapping another instance of this class shares that
    /// instance's backing array. A ClrObject flagged IsArray is unwrapped through
    /// ClrUtils.UnWrapArray and cast. Anything else becomes a one-element array holding the
    /// unwrapped value. A wrong element type throws InvalidCastException in the last two cases.
    /// </summary>
    public PerformanceCounterPermissionEntryArray(ClrObject array) {
            if ((array.Unwrap() is PerformanceCounterPermissionEntryArray)) {
                this._array = (array.Unwrap() as PerformanceCounterPermissionEntryArray)._array;
            }
            else {
                if (array.IsArray) {
                    this._array = (System.Diagnostics.PerformanceCounterPermissionEntry[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                }
                else {
                    this._array = new System.Diagnostics.PerformanceCounterPermissionEntry[] {
                            (System.Diagnostics.PerformanceCounterPermissionEntry)array.Unwrap()};
                }
            }
    }
    
    /// <summary>
    /// Drops the array reference when the wrapper is finalized.
    /// </summary>
    ~PerformanceCounterPermissionEntryArray() {
        this._array = null;
    }
    
    /// <summary>
    /// A null array maps to a null wrapper rather than to a wrapper holding null.
    /// </summary>
    public static implicit operator PerformanceCounterPermissionEntryArray(System.Diagnostics.PerformanceCounterPermissionEntry[] array) {
        if ((array == null)) {
            return null;
        }
        return new PerformanceCounterPermissionEntryArray(array);
    }
    
    /// <summary>
    /// Returns the live backing array, not a copy.
    /// </summary>
    public static implicit operator System.Diagnostics.PerformanceCounterPermissionEntry[](PerformanceCounterPermissionEntryArray array) {
        if ((array == null)) {
            return null;
        }
        return array._array;
    }
    
    /// <summary>
    /// A null ClrObject yields null; otherwise the three-way constructor above decides how the
    /// array is obtained.
    /// </summary>
    public static implicit operator PerformanceCounterPermissionEntryArray(ClrObject array) {
        if ((array == null)) {
            return null;
        }
        return new PerformanceCounterPermissionEntryArray(array);
    }
    
    /// <summary>
    /// Wraps this wrapper, not the inner array, in a new ClrObject.
    /// </summary>
    public static implicit operator ClrObject(PerformanceCounterPermissionEntryArray array) {
        if ((array == null)) {
            return null;
        }
        return new ClrObject(array);
    }
    
    [DispId(0)]
    public bool IsFixedSize {
        get {
            return this._array.IsFixedSize;
        }
    }
    
    [DispId(1)]
    public bool IsReadOnly {
        get {
            return this._array.IsReadOnly;
        }
    }
    
    [DispId(2)]
    public bool IsSynchronized {
        get {
            return this._array.IsSynchronized;
        }
    }
    
    [DispId(3)]
    public int Length {
        get {
            return this._array.Length;
        }
    }
    
    /// <summary>
    /// Returns the int Length widened to long, so it never exceeds int.MaxValue.
    /// </summary>
    [DispId(4)]
    public long LongLength {
        get {
            return this._array.Length;
        }
    }
    
    /// <summary>
    /// Always 1, because the field is a single-dimension array.
    /// </summary>
    [DispId(5)]
    public int Rank {
        get {
            return this._array.Rank;
        }
    }
    
    [DispId(6)]
    public object SyncRoot {
        get {
            return this._array.SyncRoot;
        }
    }
    
    [DispId(7)]
    public ClrObject SyncRoot_ {
        get {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
        }
    }
    
    /// <summary>
    /// Routes through GetValue and SetValue, so an out-of-range index throws
    /// IndexOutOfRangeException rather than the usual array-indexer exception.
    /// </summary>
    [DispId(8)]
    public PerformanceCounterPermissionEntry this[int Index] {
        get {
            return this.GetValue(Index);
        }
        set {
            this.SetValue(value, Index);
        }
    }
    
    /// <summary>
    /// The array must already be sorted by the same ordering. A miss returns the bitwise complement
    /// of the insertion point; for three sorted entries all smaller than value, the result is ~3 =
    /// -4.
    /// </summary>
    [DispId(9)]
    public int BinarySearch(PerformanceCounterPermissionEntry value) {
        return System.Array.BinarySearch(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value);
    }
    
    [DispId(10)]
    public int BinarySearch(PerformanceCounterPermissionEntry value, IComparer comparer) {
        // The wrapper comparer is unwrapped through AsObject. A null comparer stays null, so
        // System.Array falls back to default comparison, which needs the elements to implement
        // IComparable.
        return System.Array.BinarySearch(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value, ((comparer == null) ? null : comparer.AsObject));
    }
    
    [DispId(11)]
    public int BinarySearch(int index, int length, PerformanceCounterPermissionEntry value) {
        // Searches only elements index through index+length-1; a range past the end throws
        // ArgumentException.
        return System.Array.BinarySearch(this._array, index, length, (System.Diagnostics.PerformanceCounterPermissionEntry)value);
    }
    
    [DispId(12)]
    public int BinarySearch(int index, int length, PerformanceCounterPermissionEntry value, IComparer comparer) {
        return System.Array.BinarySearch(this._array, index, length, (System.Diagnostics.PerformanceCounterPermissionEntry)value, ((comparer == null) ? null : comparer.AsObject));
    }
    
    [DispId(13)]
    public void Clear(int index, int length) {
        // Sets the range to null; for example, Clear(1, 2) on five entries empties slots 1 and 2.
        System.Array.Clear(this._array, index, length);
    }
    
    /// <summary>
    /// The clone gets its own shallow copy of the array; the elements themselves are shared.
    /// </summary>
    [DispId(14)]
    public PerformanceCounterPermissionEntryArray Clone() {
        return new PerformanceCounterPermissionEntryArray((System.Diagnostics.PerformanceCounterPermissionEntry[])_array?.Clone());
    }
    
    [DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
        // Either the whole range is copied or, on failure, the destination is left unchanged.
        System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
    }
    
    [DispId(16)]
    public void Copy(Array destinationArray, int length) {
        // Copies the first length elements into the destination starting at its index 0.
        System.Array.Copy(this._array, destinationArray, length);
    }
    
    [DispId(17)]
    public void Copy(Array destinationArray, long length) {
        System.Array.Copy(this._array, destinationArray, length);
    }
    
    [DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
        System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
    }
    
    [DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
        System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
    }
    
    [DispId(20)]
    public void CopyTo(Array array, int index) {
        // index is the position in the destination, which must have room for all Length elements
        // from there.
        this._array.CopyTo(array, index);
    }
    
    [DispId(21)]
    public void CopyTo(Array array, long index) {
        this._array.CopyTo(array, index);
    }
    
    [DispId(22)]
    public IEnumerator AsIEnumerator() {
        // Hands the array's own enumerator to ClrUtils.Wrap.
        return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
    }
    
    [DispId(23)]
    public ICloneable AsICloneable() {
        return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array);
    }
    
    [DispId(24)]
    public IList AsIList() {
        return VallaRel.Common.ClrUtils.Wrap<IList>(this._array);
    }
    
    [DispId(25)]
    public ICollection AsICollection() {
        return VallaRel.Common.ClrUtils.Wrap<ICollection>(this._array);
    }
    
    /// <summary>
    /// Only dimension 0 is valid for this array; any other value throws IndexOutOfRangeException.
    /// </summary>
    [DispId(26)]
    public int GetLength(int dimension) {
        return this._array.GetLength(dimension);
    }
    
    [DispId(27)]
    public long GetLongLength(int dimension) {
        return this._array.GetLongLength(dimension);
    }
    
    [DispId(28)]
    public int GetLowerBound(int dimension) {
        return this._array.GetLowerBound(dimension);
    }
    
    /// <summary>
    /// Equals Length - 1 for dimension 0; for five entries this is 4, and for an empty array -1.
    /// </summary>
    [DispId(29)]
    public int GetUpperBound(int dimension) {
        return this._array.GetUpperBound(dimension);
    }
    
    /// <summary>
    /// Reads through Array.GetValue and then casts from the framework entry type to the VallaRel
    /// entry type.
    /// </summary>
    [DispId(30)]
    public PerformanceCounterPermissionEntry GetValue(int index) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue(index);
    }
    
    [DispId(31)]
    public PerformanceCounterPermissionEntry GetValue(long index) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue(index);
    }
    
    /// <summary>
    /// The indices array must hold exactly one element, matching Rank 1.
    /// </summary>
    [DispId(32)]
    public PerformanceCounterPermissionEntry GetValue(Int32Array indices) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue((int[])indices);
    }
    
    [DispId(33)]
    public PerformanceCounterPermissionEntry GetValue(Int64Array indices) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue((long[])indices);
    }
    
    /// <summary>
    /// The two- and three-index overloads require a matching rank; on this one-dimensional array
    /// they throw ArgumentException.
    /// </summary>
    [DispId(34)]
    public PerformanceCounterPermissionEntry GetValue(int index1, int index2) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue(index1, index2);
    }
    
    [DispId(35)]
    public PerformanceCounterPermissionEntry GetValue(long index1, long index2) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue(index1, index2);
    }
    
    [DispId(36)]
    public PerformanceCounterPermissionEntry GetValue(int index1, int index2, int index3) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue(index1, index2, index3);
    }
    
    [DispId(37)]
    public PerformanceCounterPermissionEntry GetValue(long index1, long index2, long index3) {
        return (PerformanceCounterPermissionEntry)(System.Diagnostics.PerformanceCounterPermissionEntry)this._array.GetValue(index1, index2, index3);
    }
    
    /// <summary>
    /// Matches by Equals and returns -1 when the value is absent.
    /// </summary>
    [DispId(38)]
    public int IndexOf(PerformanceCounterPermissionEntry value) {
        return System.Array.IndexOf(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value);
    }
    
    [DispId(39)]
    public int IndexOf(PerformanceCounterPermissionEntry value, int startIndex) {
        return System.Array.IndexOf(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value, startIndex);
    }
    
    /// <summary>
    /// Scans count elements forward from startIndex; a range that runs past the end throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [DispId(40)]
    public int IndexOf(PerformanceCounterPermissionEntry value, int startIndex, int count) {
        return System.Array.IndexOf(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value, startIndex, count);
    }
    
    /// <summary>
    /// For a reference element type such as this entry, Array.Initialize leaves the elements
    /// unchanged.
    /// </summary>
    [DispId(41)]
    public void Initialize() {
        this._array.Initialize();
    }
    
    [DispId(42)]
    public int LastIndexOf(PerformanceCounterPermissionEntry value) {
        return System.Array.LastIndexOf(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value);
    }
    
    [DispId(43)]
    public int LastIndexOf(PerformanceCounterPermissionEntry value, int startIndex) {
        return System.Array.LastIndexOf(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value, startIndex);
    }
    
    /// <summary>
    /// Searches backward, so startIndex is the last slot examined first; LastIndexOf(v, 5, 3)
    /// checks indices 5, 4 and 3.
    /// </summary>
    [DispId(44)]
    public int LastIndexOf(PerformanceCounterPermissionEntry value, int startIndex, int count) {
        return System.Array.LastIndexOf(this._array, (System.Diagnostics.PerformanceCounterPermissionEntry)value, startIndex, count);
    }
    
    [DispId(45)]
    public void Reverse() {
        System.Array.Reverse(this._array);
    }
    
    /// <summary>
    /// Reverse(1, 3) on [a, b, c, d, e] yields [a, d, c, b, e].
    /// </summary>
    [DispId(46)]
    public void Reverse(int index, int length) {
        System.Array.Reverse(this._array, index, length);
    }
    
    /// <summary>
    /// The value comes first and the index second, mirroring System.Array.SetValue.
    /// </summary>
    [DispId(47)]
    public void SetValue(PerformanceCounterPermissionEntry value, int index) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, index);
    }
    
    [DispId(48)]
    public void SetValue(PerformanceCounterPermissionEntry value, long index) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, index);
    }
    
    /// <summary>
    /// As with GetValue, indices must hold exactly one element for this one-dimensional array.
    /// </summary>
    [DispId(49)]
    public void SetValue(PerformanceCounterPermissionEntry value, Int32Array indices) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, (int[])indices);
    }
    
    [DispId(50)]
    public void SetValue(PerformanceCounterPermissionEntry value, Int64Array indices) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, (long[])indices);
    }
    
    [DispId(51)]
    public void SetValue(PerformanceCounterPermissionEntry value, int index1, int index2) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, index1, index2);
    }
    
    [DispId(52)]
    public void SetValue(PerformanceCounterPermissionEntry value, long index1, long index2) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, index1, index2);
    }
    
    [DispId(53)]
    public void SetValue(PerformanceCounterPermissionEntry value, int index1, int index2, int index3) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, index1, index2, index3);
    }
    
    [DispId(54)]
    public void SetValue(PerformanceCounterPermissionEntry value, long index1, long index2, long index3) {
        this._array.SetValue((System.Diagnostics.PerformanceCounterPermissionEntry)value, index1, index2, index3);
    }
    
    /// <summary>
    /// Uses default comparison, which throws InvalidOperationException if the elements do not
    /// implement IComparable.
    /// </summary>
    [DispId(55)]
    public void Sort() {
        System.Array.Sort(this._array);
    }
    
    /// <summary>
    /// Sorts the two arrays passed in, not this wrapper's array: items is reordered to follow keys.
    /// </summary>
    [DispId(56)]
    public void Sort(Array keys, Array items) {
        System.Array.Sort(keys, items);
    }
    
    [DispId(57)]
    public void Sort(IComparer comparer) {
        // A null comparer stays null and selects the default comparison, as in BinarySearch.
        System.Array.Sort(this._array, ((comparer == null) ? null : comparer.AsObject));
    }
    
    [DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer) {
        System.Array.Sort(keys, items, ((comparer == null) ? null : comparer.AsObject));
    }
    
    [DispId(59)]
    public void Sort(int index, int length) {
        System.Array.Sort(this._array, index, length);
    }
    
    /// <summary>
    /// As in the other keys/items overloads, only the supplied arrays are touched.
    /// </summary>
    [DispId(60)]
    public void Sort(Array keys, Array items, int index, int length) {
        System.Array.Sort(keys, items, index, length);
    }
    
    [DispId(61)]
    public void Sort(int index, int length, IComparer comparer) {
        System.Array.Sort(this._array, index, length, ((comparer == null) ? null : comparer.AsObject));
    }
    
    [DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
        System.Array.Sort(keys, items, index, length, ((comparer == null) ? null : comparer.AsObject));
    }
    
    /// <summary>
    /// Reports the inner array's runtime type, the entry array type, not this wrapper's type;
    /// GetWrappedType below gives the wrapper's type.
    /// </summary>
    [DispId(63)]
    public Type GetType() {
        return this._array.GetType();
    }
    
    /// <summary>
    /// Returns the live array, so mutations through it show up in this wrapper.
    /// </summary>
    [DispId(64)]
    public object Unwrap() {
        return this._array;
    }
    
    [DispId(65)]
    public IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(this._array);
    }
    
    [DispId(66)]
    public ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(this._array);
    }
    
    [DispId(67)]
    public Array AsArray() {
        return (Array)this._array;
    }
    
    /// <summary>
    /// Replaces the field with a new array whenever the size changes, copying the first min(old,
    /// new) elements; resizing three entries to five keeps slots 0 to 2 and leaves 3 and 4 null.
    /// Any array previously taken from Unwrap or an implicit conversion, and any wrapper sharing
    /// the old array, no longer tracks this one. A negative size throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [DispId(68)]
    public void Resize(int newSize) {
        System.Array.Resize(ref this._array, newSize);
    }
    
    [DispId(69)]
    public Type GetWrappedType() {
        // Calls the inherited GetType, so it returns this wrapper class rather than the array
        // type.
        return base.GetType();
    }
    
    [DispId(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
        // The read-only collection views the current backing array, so later SetValue calls show
        // through it; after Resize it still views the old array.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
    }
    
    [DispId(71)]
    public bool Exists(GenericPredicate match) {
        // The wrapper predicate is unwrapped and cast to a framework Predicate inside the
        // callback, so this happens once per element. An unwrapped object of another delegate type
        // throws InvalidCastException on the first element. An empty array returns false without
        // ever unwrapping match.
        return System.Array.Exists(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(72)]
    public PerformanceCounterPermissionEntry Find(GenericPredicate match) {
        // Returns the first match, or null when none matches.
        return (PerformanceCounterPermissionEntry)System.Array.Find(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(73)]
    public PerformanceCounterPermissionEntryArray FindAll(GenericPredicate match) {
        // System.Array.FindAll returns a new array, empty when nothing matches. The cast goes
        // through the implicit operator, so the result is a separate wrapper that does not share
        // this array.
        return (PerformanceCounterPermissionEntryArray)System.Array.FindAll(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(74)]
    public int FindIndex(GenericPredicate match) {
        // Returns -1 when no element matches.
        return System.Array.FindIndex(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match) {
        return System.Array.FindIndex(this._array, startIndex, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match) {
        // Examines count elements forward from startIndex, using the same per-element unwrapping
        // as Exists.
        return System.Array.FindIndex(this._array, startIndex, count, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(77)]
    public PerformanceCounterPermissionEntry FindLast(GenericPredicate match) {
        // Scans from the end and returns the last match, or null.
        return (PerformanceCounterPermissionEntry)System.Array.FindLast(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(78)]
    public int FindLastIndex(GenericPredicate match) {
        return System.Array.FindLastIndex(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match) {
        // Searches backward from startIndex down to index 0.
        return System.Array.FindLastIndex(this._array, startIndex, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
        // Searches count elements backward ending at startIndex; startIndex 4 with count 2 checks
        // indices 4 and 3.
        return System.Array.FindLastIndex(this._array, startIndex, count, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
    
    [DispId(81)]
    public void ForEach(GenericAction action) {
        // Unwraps the action into a framework Action on each element; an exception from the action
        // stops the iteration.
        System.Array.ForEach(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                ((System.Action<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a);
            });
    }
    
    [DispId(82)]
    public bool TrueForAll(GenericPredicate match) {
        // Returns true for an empty array, because no element fails the predicate. Otherwise it
        // stops at the first element that fails.
        return System.Array.TrueForAll(this._array, delegate(System.Diagnostics.PerformanceCounterPermissionEntry a) {
                return ((System.Predicate<System.Diagnostics.PerformanceCounterPermissionEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);
            });
    }
}
}
