/*
 * Two COM-facing wrappers expose System.Web.Services.Description objects: one over a
 * PortCollection and one over an array of PortType. Each keeps the native object in a single
 * private field, and most members pass straight through to it, casting between the wrapper element
 * types (Port, PortType) and the native ones on the way in and out. Implicit operators convert
 * between the wrapper, the native object and ClrObject, and they map null to null, so callers can
 * hand over whichever form they hold. No member copies the native object when wrapping or
 * unwrapping, so every wrapper and native reference over it sees the same data. The one exception
 * is PortTypeArray.Resize, which swaps in a new array.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Schema;
using System.Web.Services;
using System.Web.Services.Configuration;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Collections.Generic;

namespace VallaRel.Web.Services.Description {
/// <summary>
/// Wraps a native PortCollection for COM callers. Each operation goes to the wrapped instance, so
/// changes made here or through the native object are visible to both.
/// </summary>
public class PortCollection : IClrObject {
    /// <summary>
    /// This is the only state the wrapper has, so two wrappers over the same native collection read
    /// and write the same list.
    /// </summary>
    private System.Web.Services.Description.PortCollection _PortCollection;
    /// <summary>
    /// Keeps the caller's reference as it is, so changes made through the native collection after
    /// this call show up through the wrapper.
    /// </summary>
    public PortCollection(System.Web.Services.Description.PortCollection portCollection) {
        _PortCollection = portCollection;
    }
    /// <summary>
    /// The base collection must really hold a PortCollection, because the unwrapped value is read
    /// as one.
    /// </summary>
    public PortCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.Services.Description.PortCollection>((servicedescriptionbasecollection))) {
    }
    /// <summary>
    /// Each conversion builds a new wrapper, so converting the same collection twice gives two
    /// distinct objects, and == between them is false because no equality operator is defined.
    /// </summary>
    public static implicit operator PortCollection(System.Web.Services.Description.PortCollection portCollection) {
        // Null maps to null, so COM callers never receive a wrapper around nothing.
        if ((portCollection != null)) {
            return new PortCollection(portCollection);
        }
        else {
            return null;
        }
    }
    /// <summary>
    /// Gives back the field itself, which lets a wrapper be passed wherever the native
    /// PortCollection is expected.
    /// </summary>
    public static implicit operator System.Web.Services.Description.PortCollection(PortCollection portCollection) {
        if ((portCollection != null)) {
            return (portCollection._PortCollection);
        }
        else {
            return null;
        }
    }
    /// <summary>
    /// The unwrapped value is cast to the native PortCollection, so a ClrObject holding anything
    /// else throws InvalidCastException here.
    /// </summary>
    public static implicit operator PortCollection(ClrObject rObject) {
        if ((rObject != null)) {
            return new PortCollection((System.Web.Services.Description.PortCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        else {
            return null;
        }
    }
    /// <summary>
    /// Wraps the native collection, not this wrapper, so the ClrObject leads straight to the
    /// System.Web.Services object.
    /// </summary>
    public static implicit operator ClrObject(PortCollection portCollection) {
        if ((portCollection != null)) {
            return VallaRel.Common.ClrUtils.AsClrObject((portCollection._PortCollection));
        }
        else {
            return null;
        }
    }
    /// <summary>
    /// COM clients bind to members by these fixed DispId numbers, so renumbering or reusing one
    /// breaks callers that are already compiled.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public Port this[int index]  {
        // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the native list.
        get  {
            return (Port)_PortCollection[index];
        }
        set  {
            // Replaces the element at that index in place; Count does not change.
            _PortCollection[index] = (System.Web.Services.Description.Port)value;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public Port this[string name]  {
        // Lookup by name can only read: this indexer has no setter, so ports are added or replaced
        // only through the int indexer, Add or Insert.
        get  {
            // The native lookup yields null when no port has that name, rather than throwing.
            return (Port)_PortCollection[name];
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public int Capacity  {
        get  {
            return _PortCollection.Capacity;
        }
        set  {
            // Setting a capacity below Count throws ArgumentOutOfRangeException.
            _PortCollection.Capacity = value;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public int Count  {
        get  {
            return _PortCollection.Count;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public int Add(Port port) {
        // Returns the index where the port landed, which is the old Count; adding to a collection
        // of 3 ports returns 3.
        return _PortCollection.Add((System.Web.Services.Description.Port)port);
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public void Insert(int index, Port port) {
        // Ports from index onward move up by one. An index equal to Count appends, and a larger
        // one throws ArgumentOutOfRangeException.
        _PortCollection.Insert(index, (System.Web.Services.Description.Port)port);
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public int IndexOf(Port port) {
        // Returns -1 when the port is not in the collection.
        return _PortCollection.IndexOf((System.Web.Services.Description.Port)port);
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public bool Contains(Port port) {
        return _PortCollection.Contains((System.Web.Services.Description.Port)port);
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public void Remove(Port port) {
        // The native CollectionBase.Remove throws ArgumentException when the port is not present,
        // so call Contains first if absence is possible.
        _PortCollection.Remove((System.Web.Services.Description.Port)port);
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public void CopyTo(PortArray array, int index) {
        // The destination array must have room from index onward for every port in the collection.
        _PortCollection.CopyTo((System.Web.Services.Description.Port[])array, index);
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public void Clear() {
        // Count drops to 0, while Capacity keeps its old value.
        _PortCollection.Clear();
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public void RemoveAt(int index) {
        // Later ports shift down by one, so any index saved earlier for them is now one too high.
        _PortCollection.RemoveAt(index);
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public VallaRel.Collections.IEnumerator GetEnumerator() {
        // The enumerator runs over the live list. Adding or removing ports during enumeration
        // makes the next MoveNext throw InvalidOperationException.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((_PortCollection.GetEnumerator()));
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public override string ToString() {
        // Reports the native collection's text, not the wrapper's.
        return _PortCollection.ToString();
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public override bool Equals(object obj) {
        // The argument is unwrapped first, so a wrapper compared with its own native collection
        // counts as equal.
        return _PortCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public bool Equals(ClrObject obj) {
        // Same unwrap-then-compare as the object overload, given its own DispId so a ClrObject
        // argument binds here.
        return _PortCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public override int GetHashCode() {
        // Uses the native collection's hash, so a wrapper hashes the same as the collection it
        // compares equal to.
        return _PortCollection.GetHashCode();
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection() {
        // This and the other As methods below wrap the same native collection under another view
        // without copying, so changes through any view appear in all of them.
        return VallaRel.Common.ClrUtils.Wrap<ServiceDescriptionBaseCollection>((_PortCollection));
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public VallaRel.Collections.IList AsIList() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>((_PortCollection));
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public VallaRel.Collections.ICollection AsICollection() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>((_PortCollection));
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public VallaRel.Collections.IEnumerable AsIEnumerable() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>((_PortCollection));
    }
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public new Type GetType() {
        // Hides object.GetType, so callers see the native collection's type rather than the
        // wrapper class.
        return (Type)_PortCollection.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public Type GetWrappedType() {
        // base.GetType is object.GetType on this wrapper, so it returns the wrapper class, which
        // is the reverse of what GetType above reports.
        return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public object Unwrap() {
        // Returns the same reference the implicit conversion to the native type gives.
        return _PortCollection;
    }
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public IntPtr AsPointer() {
        // The pointer refers to the native collection, not to this wrapper.
        return VallaRel.Common.ClrUtils.AsPointer(_PortCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_PortCollection);
    }
}

#region PortTypeArray

/// <summary>
/// Holds a native PortType array and exposes the System.Array operations to COM callers over that
/// same array.
/// </summary>
public class PortTypeArray : IClrObject {
    /// <summary>
    /// After construction, only Resize and the finalizer assign this field, so every other member
    /// acts on the same array the caller supplied.
    /// </summary>
    private System.Web.Services.Description.PortType[] _array;
    /// <summary>
    /// The argument must be a PortType array, or the cast throws InvalidCastException; the array is
    /// shared, not copied.
    /// </summary>
    public PortTypeArray(System.Array array) {
        _array = (System.Web.Services.Description.PortType[])array;
    }
    /// <summary>
    /// Keeps the reference, so writes through either the wrapper or the native array are seen by
    /// both.
    /// </summary>
    public PortTypeArray(System.Web.Services.Description.PortType[] array) {
        _array = array;
    }
    /// <summary>
    /// Every slot starts as null. A negative capacity throws OverflowException.
    /// </summary>
    public PortTypeArray(int Capacity) {
        _array = new System.Web.Services.Description.PortType[Capacity];
    }
    /// <summary>
    /// The cases are tried in order: a wrapper inside the ClrObject, then a native array, then a
    /// single element.
    /// </summary>
    public PortTypeArray(ClrObject array) {
        // A ClrObject made from this wrapper's own implicit operator holds the wrapper itself, so
        // this branch shares its array instead of unwrapping a second time.
        if ((array.Unwrap() is PortTypeArray)) {
            _array = ((PortTypeArray)(array.Unwrap()))._array;
        }
        else {
            // The unwrapped array must be a PortType array, or the cast throws
            // InvalidCastException.
            if (array.IsArray) {
                _array = ((System.Web.Services.Description.PortType[])VallaRel.Common.ClrUtils.UnWrapArray((object)(array)));
            }
            else {
                // Anything that is neither a wrapper nor an array is taken as one PortType and
                // becomes a one-element array; a value of another type throws InvalidCastException
                // here.
                _array = new System.Web.Services.Description.PortType[] { (System.Web.Services.Description.PortType)(array.Unwrap()) };
            }
        }
    }
    /// <summary>
    /// Clears only this wrapper's reference; the array stays alive for any native code or other
    /// wrapper that still holds it.
    /// </summary>
    ~PortTypeArray() {
        _array = null;
    }
    /// <summary>
    /// Builds a new wrapper that shares the given array.
    /// </summary>
    public static implicit operator PortTypeArray(System.Web.Services.Description.PortType[] array) {
        if ((array == null)) {
            return null;
        }
        return new PortTypeArray(array);
    }
    public static implicit operator System.Web.Services.Description.PortType[](PortTypeArray array) {
        if ((array == null)) {
            return null;
        }
        // Returns the wrapped array itself, not a copy, so changes made through the native array
        // show up in this wrapper and the reverse.
        return array._array;
    }
    /// <summary>
    /// Goes through the ClrObject constructor, so the same three cases apply: wrapper, array or
    /// single element.
    /// </summary>
    public static implicit operator PortTypeArray(ClrObject array) {
        if ((array == null)) {
            return null;
        }
        return new PortTypeArray(array);
    }
    public static implicit operator ClrObject(PortTypeArray array) {
        if ((array == null)) {
            return null;
        }
        // Wraps the wrapper object, not the native array. The ClrObject constructor above relies
        // on this when it detects a wrapper inside. AsClrObject, by contrast, wraps the native
        // array.
        return new ClrObject((object)array);
    }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public bool IsFixedSize  {
        // A plain array always has a fixed size and is not read-only, so this stays true and
        // IsReadOnly stays false.
        get {
            return _array.IsFixedSize;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public bool IsReadOnly  {
        get {
            return _array.IsReadOnly;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public bool IsSynchronized  {
        get {
            // A plain array reports false here, and the wrapper adds no locking of its own, so
            // threads sharing the array must lock SyncRoot themselves.
            return _array.IsSynchronized;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public int Length  {
        get {
            return _array.Length;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public long LongLength  {
        get {
            // Widens the int Length, so this always equals Length.
            return _array.Length;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public int Rank  {
        get {
            // The field is a one-dimensional array, so this is 1. The overloads of GetValue and
            // SetValue that take two or three indices therefore throw ArgumentException.
            return _array.Rank;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public object SyncRoot  {
        get {
            // For an array, SyncRoot is the array itself, so locking it also guards any other
            // holder of the same array.
            return _array.SyncRoot;
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public ClrObject SyncRoot_  {
        get {
            // The same object as SyncRoot, returned through AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
        }
    }
    /// <summary>
    /// Goes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
    /// IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public PortType this[int Index]  {
        get {
            return (PortType)GetValue((Index));
        }
        set {
            SetValue((value), Index);
        }
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public int BinarySearch(PortType value) {
        // The array must already be sorted in the default order. The result is the match's index,
        // or else the bitwise complement of the insertion point: -3 means the value belongs at
        // index 2. Elements that cannot be compared throw InvalidOperationException once a
        // comparison is made.
        return System.Array.BinarySearch<System.Web.Services.Description.PortType>(_array, (System.Web.Services.Description.PortType)value);
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public int BinarySearch(PortType value, VallaRel.Collections.IComparer comparer) {
        // A null comparer makes the search fall back to the elements' own comparison.
        return System.Array.BinarySearch((System.Array)_array, ((System.Web.Services.Description.PortType)value), comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public int BinarySearch(int index, int length, PortType value) {
        // index and length must describe a range inside the array. The result, or its complement,
        // is an index into the whole array, not one relative to index.
        return System.Array.BinarySearch<System.Web.Services.Description.PortType>(_array, index, length, (System.Web.Services.Description.PortType)value);
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public int BinarySearch(int index, int length, PortType value, VallaRel.Collections.IComparer comparer) {
        // Same range and complement rules as above; a null comparer again falls back to the
        // elements' own comparison.
        return System.Array.BinarySearch((System.Array)_array, index, length, ((System.Web.Services.Description.PortType)value), comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public void Clear(int index, int length) {
        // Sets the range to null and leaves Length unchanged.
        System.Array.Clear(_array, index, length);
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public new PortTypeArray Clone() {
        // The clone gets its own shallow copy of the array; the elements themselves are shared.
        return new PortTypeArray((System.Web.Services.Description.PortType[])_array?.Clone());
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
        // Either the whole range is copied or, on failure, the destination is left unchanged.
        System.Array.ConstrainedCopy(_array, (sourceIndex), (System.Array)destinationArray, (destinationIndex), (length));
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public void Copy(Array destinationArray, int length) {
        // Copies the first length elements into the start of the destination.
        System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public void Copy(Array destinationArray, long length) {
        // The long length overload; apart from its type it behaves like the int overload.
        System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
        // Passing this array as the destination works even when the ranges overlap, because
        // Array.Copy copies as if through a temporary buffer.
        System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, (destinationIndex), (length));
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
        System.Array.Copy((System.Array)_array, (sourceIndex), (System.Array)destinationArray, (destinationIndex), (length));
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public new void CopyTo(Array array, int index) {
        // Copies all Length elements, starting at index in the destination, which must have room
        // for them all.
        _array.CopyTo((System.Array)array, index);
    }
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public void CopyTo(Array array, long index) {
        _array.CopyTo((System.Array)array, (index));
    }
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public new VallaRel.Collections.IEnumerator AsIEnumerator() {
        // An array enumerator has no version check, so writes to the array during enumeration are
        // seen rather than throwing.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((_array.GetEnumerator()));
    }
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public new ICloneable AsICloneable() {
        // Cloning through this view copies the native array, not this wrapper.
        return VallaRel.Common.ClrUtils.Wrap<ICloneable>((_array));
    }
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public new VallaRel.Collections.IList AsIList() {
        // An array's IList view has a fixed size: Add, Insert and Remove through it throw
        // NotSupportedException, while indexer writes go into this same array.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>((_array));
    }
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public new VallaRel.Collections.ICollection AsICollection() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>((_array));
    }
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    public int GetLength(int dimension) {
        // Only dimension 0 exists; any other dimension throws IndexOutOfRangeException.
        return _array.GetLength(dimension);
    }
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    public long GetLongLength(int dimension) {
        return _array.GetLongLength(dimension);
    }
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    public int GetLowerBound(int dimension) {
        // For dimension 0 this is always 0, as for every one-dimensional array.
        return _array.GetLowerBound(dimension);
    }
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    public int GetUpperBound(int dimension) {
        // Equals Length - 1, so an empty array gives -1.
        return _array.GetUpperBound(dimension);
    }
    [System.Runtime.InteropServices.DispIdAttribute(30)]
    public PortType GetValue(int index) {
        // Reads the native element and converts it to the wrapper PortType; both overloads check
        // the index against 0 to Length - 1.
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue((index)));
    }
    [System.Runtime.InteropServices.DispIdAttribute(31)]
    public PortType GetValue(long index) {
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue((index)));
    }
    [System.Runtime.InteropServices.DispIdAttribute(32)]
    public PortType GetValue(Int32Array indices) {
        // With rank 1, the index array must hold exactly one entry, or GetValue throws
        // ArgumentException.
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue((int[])indices));
    }
    [System.Runtime.InteropServices.DispIdAttribute(33)]
    public PortType GetValue(Int64Array indices) {
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue((long[])indices));
    }
    [System.Runtime.InteropServices.DispIdAttribute(34)]
    public PortType GetValue(int index1, int index2) {
        // A two-index read needs a two-dimensional array, so on this array it throws
        // ArgumentException.
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue(index1, index2));
    }
    [System.Runtime.InteropServices.DispIdAttribute(35)]
    public PortType GetValue(long index1, long index2) {
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue((index1), (index2)));
    }
    [System.Runtime.InteropServices.DispIdAttribute(36)]
    public PortType GetValue(int index1, int index2, int index3) {
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue(index1, index2, index3));
    }
    [System.Runtime.InteropServices.DispIdAttribute(37)]
    public PortType GetValue(long index1, long index2, long index3) {
        return (PortType)((System.Web.Services.Description.PortType)_array.GetValue((index1), (index2), (index3)));
    }
    [System.Runtime.InteropServices.DispIdAttribute(38)]
    public int IndexOf(PortType value) {
        // Searches from the start and returns the first match, or -1 when there is none.
        return System.Array.IndexOf<System.Web.Services.Description.PortType>(_array, (System.Web.Services.Description.PortType)value);
    }
    [System.Runtime.InteropServices.DispIdAttribute(39)]
    public int IndexOf(PortType value, int startIndex) {
        // Searches from startIndex to the end. A startIndex equal to Length is allowed and returns
        // -1, while a larger one throws ArgumentOutOfRangeException.
        return System.Array.IndexOf<System.Web.Services.Description.PortType>(_array, (System.Web.Services.Description.PortType)value, (startIndex));
    }
    [System.Runtime.InteropServices.DispIdAttribute(40)]
    public int IndexOf(PortType value, int startIndex, int count) {
        // Examines count elements starting at startIndex, so startIndex + count must not exceed
        // Length.
        return System.Array.IndexOf<System.Web.Services.Description.PortType>(_array, (System.Web.Services.Description.PortType)value, (startIndex), (count));
    }
    [System.Runtime.InteropServices.DispIdAttribute(41)]
    public void Initialize() {
        // For an array of reference elements this changes nothing.
        _array.Initialize();
    }
    [System.Runtime.InteropServices.DispIdAttribute(42)]
    public int LastIndexOf(PortType value) {
        // Searches backward from the last element and returns the highest matching index, or -1.
        return System.Array.LastIndexOf<System.Web.Services.Description.PortType>(_array, (System.Web.Services.Description.PortType)value);
    }
    [System.Runtime.InteropServices.DispIdAttribute(43)]
    public int LastIndexOf(PortType value, int startIndex) {
        // The backward search starts at startIndex, so startIndex 2 examines indexes 2, 1 and 0 in
        // that order.
        return System.Array.LastIndexOf<System.Web.Services.Description.PortType>(_array, (System.Web.Services.Description.PortType)value, (startIndex));
    }
    [System.Runtime.InteropServices.DispIdAttribute(44)]
    public int LastIndexOf(PortType value, int startIndex, int count) {
        // Goes backward over count elements ending at startIndex, so startIndex 5 with count 3
        // examines 5, 4 and 3.
        return System.Array.LastIndexOf<System.Web.Services.Description.PortType>(_array, (System.Web.Services.Description.PortType)value, (startIndex), (count));
    }
    [System.Runtime.InteropServices.DispIdAttribute(45)]
    public void Reverse() {
        // Reverses in place, so every other holder of this array sees the new order.
        System.Array.Reverse((System.Array)_array);
    }
    [System.Runtime.InteropServices.DispIdAttribute(46)]
    public void Reverse(int index, int length) {
        // Reverses only the range: index 1 and length 3 turn a, b, c, d, e into a, d, c, b, e.
        System.Array.Reverse((System.Array)_array, (index), (length));
    }
    [System.Runtime.InteropServices.DispIdAttribute(47)]
    public void SetValue(PortType value, int index) {
        // Takes the value before the index, as Array.SetValue does, and converts the wrapper
        // PortType to the native one.
        _array.SetValue((System.Web.Services.Description.PortType)value, (index));
    }
    [System.Runtime.InteropServices.DispIdAttribute(48)]
    public void SetValue(PortType value, long index) {
        _array.SetValue((System.Web.Services.Description.PortType)value, (index));
    }
    [System.Runtime.InteropServices.DispIdAttribute(49)]
    public void SetValue(PortType value, Int32Array indices) {
        // As with GetValue, the index array must hold exactly one entry for this one-dimensional
        // array.
        _array.SetValue((System.Web.Services.Description.PortType)value, (int[])indices);
    }
    [System.Runtime.InteropServices.DispIdAttribute(50)]
    public void SetValue(PortType value, Int64Array indices) {
        _array.SetValue((System.Web.Services.Description.PortType)value, (long[])indices);
    }
    [System.Runtime.InteropServices.DispIdAttribute(51)]
    public void SetValue(PortType value, int index1, int index2) {
        // Like the two-index GetValue, this throws ArgumentException on a one-dimensional array.
        _array.SetValue((System.Web.Services.Description.PortType)value, index1, index2);
    }
    [System.Runtime.InteropServices.DispIdAttribute(52)]
    public void SetValue(PortType value, long index1, long index2) {
        _array.SetValue((System.Web.Services.Description.PortType)value, (index1), (index2));
    }
    [System.Runtime.InteropServices.DispIdAttribute(53)]
    public void SetValue(PortType value, int index1, int index2, int index3) {
        _array.SetValue((System.Web.Services.Description.PortType)value, index1, index2, index3);
    }
    [System.Runtime.InteropServices.DispIdAttribute(54)]
    public void SetValue(PortType value, long index1, long index2, long index3) {
        _array.SetValue((System.Web.Services.Description.PortType)value, (index1), (index2), (index3));
    }
    [System.Runtime.InteropServices.DispIdAttribute(55)]
    public void Sort() {
        // Sorts in place with the default comparer. The sort is not stable, so equal elements may
        // change their relative order.
        System.Array.Sort<System.Web.Services.Description.PortType>(_array);
    }
    [System.Runtime.InteropServices.DispIdAttribute(56)]
    public void Sort(Array keys, Array items) {
        // Sorts the two arrays passed in, keeping each item paired with its key. This wrapper's
        // own array is left untouched.
        System.Array.Sort((System.Array)keys, (System.Array)items);
    }
    [System.Runtime.InteropServices.DispIdAttribute(57)]
    public void Sort(VallaRel.Collections.IComparer comparer) {
        // A null comparer falls back to the default comparison of the elements.
        System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispIdAttribute(58)]
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
        System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispIdAttribute(59)]
    public void Sort(int index, int length) {
        // Sorts only the index to index + length - 1 slice; elements outside it stay where they
        // are.
        System.Array.Sort<System.Web.Services.Description.PortType>(_array, (index), (length));
    }
    [System.Runtime.InteropServices.DispIdAttribute(60)]
    public void Sort(Array keys, Array items, int index, int length) {
        System.Array.Sort((System.Array)keys, (System.Array)items, (index), (length));
    }
    [System.Runtime.InteropServices.DispIdAttribute(61)]
    public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
        System.Array.Sort((System.Array)_array, (index), (length), comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispIdAttribute(62)]
    public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
        System.Array.Sort((System.Array)keys, (System.Array)items, (index), (length), comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispIdAttribute(63)]
    public Type GetType() {
        // Returns the native PortType array type, not the wrapper class; GetWrappedType gives the
        // wrapper class.
        return (Type)_array.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(64)]
    public object Unwrap() {
        // The live array itself, shared with this wrapper until Resize replaces it.
        return _array;
    }
    [System.Runtime.InteropServices.DispIdAttribute(65)]
    public IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(_array);
    }
    [System.Runtime.InteropServices.DispIdAttribute(66)]
    public ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_array);
    }
    [System.Runtime.InteropServices.DispIdAttribute(67)]
    public Array AsArray() {
        // The same reference as Unwrap, typed as System.Array.
        return (Array)_array;
    }
    [System.Runtime.InteropServices.DispIdAttribute(68)]
    public void Resize(int newSize) {
        // Array.Resize allocates a new array and copies as many elements as fit, then swaps it
        // into _array. Any native array or other wrapper taken earlier keeps pointing at the old
        // array and sees no later changes. Growing from 3 to 5 leaves slots 3 and 4 null, and a
        // negative size throws.
        System.Array.Resize<System.Web.Services.Description.PortType>(ref (_array), (newSize));
    }
    [System.Runtime.InteropServices.DispIdAttribute(69)]
    public Type GetWrappedType() {
        // object.GetType on the wrapper, so this names the PortTypeArray class itself.
        return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
        // A read-only view over the current array, not a copy. Writes through this wrapper still
        // show in it, but after Resize it keeps showing the old array.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>((System.Array.AsReadOnly<System.Web.Services.Description.PortType>(_array)));
    }
    [System.Runtime.InteropServices.DispIdAttribute(71)]
    public bool Exists(GenericPredicate match) {
        // The predicate is unwrapped again on every element call. It must be a Predicate of the
        // native PortType, or the first call throws InvalidCastException. An empty array makes
        // Exists return false without calling it.
        return System.Array.Exists<System.Web.Services.Description.PortType>(_array, ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(72)]
    public PortType Find(GenericPredicate match) {
        // Returns null when no element matches.
        return (PortType)(System.Array.Find<System.Web.Services.Description.PortType>(_array, ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) )));
    }
    [System.Runtime.InteropServices.DispIdAttribute(73)]
    public PortTypeArray FindAll(GenericPredicate match) {
        // Returns a new array holding only the matches, empty when none match, so later writes to
        // it do not affect this array.
        return (PortTypeArray)(System.Array.FindAll<System.Web.Services.Description.PortType>(_array, ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) )));
    }
    [System.Runtime.InteropServices.DispIdAttribute(74)]
    public int FindIndex(GenericPredicate match) {
        // Returns -1 when no element matches.
        return System.Array.FindIndex<System.Web.Services.Description.PortType>(_array, ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(75)]
    public int FindIndex(int startIndex, GenericPredicate match) {
        // Searches from startIndex to the end and returns -1 when nothing matches.
        return System.Array.FindIndex<System.Web.Services.Description.PortType>(_array, (startIndex), ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match) {
        return System.Array.FindIndex<System.Web.Services.Description.PortType>(_array, (startIndex), (count), ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(77)]
    public PortType FindLast(GenericPredicate match) {
        // Scans from the end and returns the last match, or null when none matches.
        return (PortType)(System.Array.FindLast<System.Web.Services.Description.PortType>(_array, ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) )));
    }
    [System.Runtime.InteropServices.DispIdAttribute(78)]
    public int FindLastIndex(GenericPredicate match) {
        // Returns the highest matching index, or -1.
        return System.Array.FindLastIndex<System.Web.Services.Description.PortType>(_array, ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match) {
        // Searches backward from startIndex down to index 0.
        return System.Array.FindLastIndex<System.Web.Services.Description.PortType>(_array, (startIndex), ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
        return System.Array.FindLastIndex<System.Web.Services.Description.PortType>(_array, (startIndex), (count), ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(81)]
    public void ForEach(GenericAction action) {
        // The action must be an Action of the native PortType, or the first element throws
        // InvalidCastException.
        System.Array.ForEach<System.Web.Services.Description.PortType>(_array, ( a => ((Action<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(action)))(a) ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(82)]
    public bool TrueForAll(GenericPredicate match) {
        // An empty array returns true without calling the predicate.
        return System.Array.TrueForAll<System.Web.Services.Description.PortType>(_array, ( a => ((Predicate<System.Web.Services.Description.PortType>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a) ));
    }
}
#endregion

}
