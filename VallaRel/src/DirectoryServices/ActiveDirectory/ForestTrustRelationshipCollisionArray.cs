/*
 * Exposes one ForestTrustRelationshipCollision[] held in a single field to dispatch-based callers,
 * and forwards nearly every member to System.Array or to the array instance itself. Constructors
 * and conversions move between the raw array, ClrObject and this wrapper. Several of them keep the
 * same array instance instead of copying it, so wrappers built from one another see each other's
 * writes. Element values are cast between the parameter type and the System.DirectoryServices type
 * on every read and write. Apart from the constructors and the finalizer, Resize is the only
 * member that replaces the field, and doing so ends any sharing. Predicate and action members
 * unwrap the supplied delegate again for each element.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// Wraps a single-dimensional ForestTrustRelationshipCollision[] so scripting clients can reach
    /// every operation through a fixed dispatch number. Clients bind to those numbers, so
    /// reordering or renumbering members breaks callers that are already compiled. Most members
    /// delegate straight to System.Array and throw whatever it throws.
    /// </summary>
    public class ForestTrustRelationshipCollisionArray : IClrObject
    {
        /// <summary>
        /// Backing store for every member. It may be shared with the caller that supplied it, with
        /// other wrappers built from this one, and with anyone given it through Unwrap or the array
        /// conversion.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[] _array;
        /// <summary>
        /// The detour through object lets any System.Array reach the typed cast. Anything but a
        /// ForestTrustRelationshipCollision[] (or an array of a derived element type) throws
        /// InvalidCastException here, not later.
        /// </summary>
        public ForestTrustRelationshipCollisionArray(System.Array array) { _array = (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[])(object)array; }
        /// <summary>
        /// Keeps the caller's array itself rather than a copy, so later writes made by the caller
        /// show through this wrapper, and writes made here show through the caller's reference.
        /// </summary>
        public ForestTrustRelationshipCollisionArray(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[] array) { _array = array; }
        /// <summary>
        /// Every slot starts as null, because the element type is a class. A negative Capacity
        /// throws.
        /// </summary>
        public ForestTrustRelationshipCollisionArray(int Capacity) { _array = new System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[Capacity]; }
        public ForestTrustRelationshipCollisionArray(ClrObject array)
        {
            // Another wrapper's backing array is shared, not copied. Writes through either wrapper
            // are seen by both until one of them calls Resize.
            if (array.Unwrap() is ForestTrustRelationshipCollisionArray) { _array = (array.Unwrap() as ForestTrustRelationshipCollisionArray)._array; return; }
            // Only an array whose runtime type is assignable to ForestTrustRelationshipCollision[]
            // passes this cast. An object[] holding the same elements throws InvalidCastException.
            if (array.IsArray) { _array = (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[])(object)VallaRel.Common.ClrUtils.UnWrapArray((object)array); return; }
            // Any other value becomes a one-element array. A wrapped null gives { null }, and a
            // value of another type throws InvalidCastException.
            _array = new System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[] { (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)array.Unwrap() };
        }
        /// <summary>
        /// The finalizer only drops the field reference; it releases nothing else.
        /// </summary>
        ~ForestTrustRelationshipCollisionArray() { _array = null; }
        /// <summary>
        /// A null array maps to a null wrapper rather than a wrapper holding null, so members are
        /// never reached with a null field this way.
        /// </summary>
        public static implicit operator ForestTrustRelationshipCollisionArray(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[] array) { return array is null ? null : new ForestTrustRelationshipCollisionArray(array); }
        /// <summary>
        /// Hands out the wrapped array itself, so callers can mutate this wrapper's contents
        /// through it. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[](ForestTrustRelationshipCollisionArray array) { return array?._array; }
        /// <summary>
        /// A null ClrObject maps to a null wrapper without calling the ClrObject constructor.
        /// </summary>
        public static implicit operator ForestTrustRelationshipCollisionArray(ClrObject array) { return array == (ClrObject)null ? null : new ForestTrustRelationshipCollisionArray(array); }
        /// <summary>
        /// Passes the wrapper itself to the ClrObject constructor, not the raw array. A null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(ForestTrustRelationshipCollisionArray array) { return array is null ? null : new ClrObject((object)array); }
        /// <summary>
        /// System.Array always reports a fixed size, so this is true for any non-null field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        /// <summary>
        /// Always false for an array: elements stay writable even though the length is fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        /// <summary>
        /// Always false for an array, so callers that share the array across threads must lock on
        /// SyncRoot themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        /// <summary>
        /// Length of the single dimension. Resize is the only member that changes it after
        /// construction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Widens the int Length rather than reading Array.LongLength, so the result never exceeds
        /// int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength { get { return _array.Length; } }
        /// <summary>
        /// The field's type is a single-dimensional array, so this is always 1 once the field is
        /// set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank { get { return _array.Rank; } }
        /// <summary>
        /// For an array, SyncRoot is the array object itself, so every wrapper sharing the backing
        /// array also shares this lock object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// The same lock object as SyncRoot, handed through ClrUtils.AsClrObject for callers that
        /// work with ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// The getter goes through GetValue(int) and the setter through SetValue(value, int), so
        /// the indexer throws exactly what those throw, such as IndexOutOfRangeException for an
        /// index outside 0..Length-1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ForestTrustRelationshipCollision this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        /// <summary>
        /// The array must already be sorted by the default comparer, and the elements must
        /// implement IComparable. A miss returns the bitwise complement of the insertion point. For
        /// example, a value that would sort between positions 1 and 2 gives ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(ForestTrustRelationshipCollision value) { return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value); }
        /// <summary>
        /// A null comparer falls back to the default comparer. A non-null one is converted through
        /// AsObject. The array must be sorted by the same ordering that the comparer applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(ForestTrustRelationshipCollision value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Searches only positions index through index+length-1. For example, index 2 and length 3
        /// covers 2, 3 and 4. A miss still returns the complement of the insertion point within the
        /// whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, ForestTrustRelationshipCollision value) { return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, ForestTrustRelationshipCollision value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets length slots to null starting at index. A range that runs past the end throws, and
        /// nothing is cleared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        /// <summary>
        /// A shallow copy: the new wrapper gets its own array, but both arrays refer to the same
        /// element objects. Because of the null-conditional, a null field produces a wrapper that
        /// holds null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ForestTrustRelationshipCollisionArray Clone() { return new ForestTrustRelationshipCollisionArray((System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision[])_array?.Clone()); }
        /// <summary>
        /// Either copies every element or leaves the destination unchanged. Element types that
        /// would need a cast or boxing are rejected with ArrayTypeMismatchException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies the first length elements of this array into the destination, starting at
        /// destination index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
        /// <summary>
        /// Copies length elements starting at sourceIndex into the destination starting at
        /// destinationIndex. If the range fails validation, nothing is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// System.Array requires each long argument to fit in the int range, or it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
        /// <summary>
        /// Copies every element into the destination starting at index, so the destination needs at
        /// least index + Length slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }
        /// <summary>
        /// Wraps the array's own enumerator. If slots are written while it is enumerating, it sees
        /// the new values, because the array is not copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }
        /// <summary>
        /// Dimension 0 is the only valid argument for this single-dimensional array, and any other
        /// value throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        /// <summary>
        /// For an array created in C# the lower bound is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        /// <summary>
        /// Equals Length - 1 for dimension 0. For example, a length of 4 gives 3, and an empty
        /// array gives -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// Reads through Array.GetValue, then casts twice: first to the System.DirectoryServices
        /// type, then to the return type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public ForestTrustRelationshipCollision GetValue(int index) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue(index); }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public ForestTrustRelationshipCollision GetValue(long index) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue(index); }
        /// <summary>
        /// The indices array is converted to int[], and it must hold exactly one index to match the
        /// array's rank.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public ForestTrustRelationshipCollision GetValue(Int32Array indices) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue((int[])indices); }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public ForestTrustRelationshipCollision GetValue(Int64Array indices) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue((long[])indices); }
        /// <summary>
        /// Every overload that takes two or three indices throws ArgumentException on this rank-1
        /// array, because the number of indices must equal Rank.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public ForestTrustRelationshipCollision GetValue(int index1, int index2) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public ForestTrustRelationshipCollision GetValue(long index1, long index2) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue(index1, index2); }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public ForestTrustRelationshipCollision GetValue(int index1, int index2, int index3) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue(index1, index2, index3); }
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public ForestTrustRelationshipCollision GetValue(long index1, long index2, long index3) { return (ForestTrustRelationshipCollision)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)_array.GetValue(index1, index2, index3); }
        /// <summary>
        /// Compares with Equals and returns the first matching position, or -1 if none matches. A
        /// null value matches the first null slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(ForestTrustRelationshipCollision value) { return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value); }
        /// <summary>
        /// Searches from startIndex to the end of the array. A startIndex equal to Length is
        /// allowed and returns -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(ForestTrustRelationshipCollision value, int startIndex) { return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, startIndex); }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(ForestTrustRelationshipCollision value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, startIndex, count); }
        /// <summary>
        /// For arrays whose element type is a reference type, Array.Initialize does nothing, so the
        /// contents are left as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize() { _array.Initialize(); }
        /// <summary>
        /// Searches backward from the last element and returns the highest matching position, or -1
        /// if none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(ForestTrustRelationshipCollision value) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value); }
        /// <summary>
        /// Searches backward from startIndex down to 0. For example, a startIndex of 3 checks
        /// positions 3, 2, 1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(ForestTrustRelationshipCollision value, int startIndex) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, startIndex); }
        /// <summary>
        /// Checks count positions going backward from startIndex. For example, a startIndex of 3
        /// and a count of 2 checks only positions 3 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(ForestTrustRelationshipCollision value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, startIndex, count); }
        /// <summary>
        /// Reverses the array in place, so every wrapper sharing the array sees the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// Converts the value to the System.DirectoryServices type and stores it in the shared
        /// array. A wrong runtime type fails when cast, before anything is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(ForestTrustRelationshipCollision value, int index) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, index); }
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(ForestTrustRelationshipCollision value, long index) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, index); }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(ForestTrustRelationshipCollision value, Int32Array indices) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, (int[])indices); }
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(ForestTrustRelationshipCollision value, Int64Array indices) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, (long[])indices); }
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(ForestTrustRelationshipCollision value, int index1, int index2) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, index1, index2); }
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(ForestTrustRelationshipCollision value, long index1, long index2) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, index1, index2); }
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(ForestTrustRelationshipCollision value, int index1, int index2, int index3) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, index1, index2, index3); }
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(ForestTrustRelationshipCollision value, long index1, long index2, long index3) { _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)value, index1, index2, index3); }
        /// <summary>
        /// Sorts the array in place with the default comparer, and every element must implement
        /// IComparable. The sort is unstable, so equal elements can change their order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort() { System.Array.Sort(_array); }
        /// <summary>
        /// Works only on the keys and items arguments and never touches this wrapper's array. Items
        /// are moved in step with their keys, and items may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only positions index through index+length-1 and leaves the rest of the array in
        /// place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Hides object.GetType and returns the runtime type of the wrapped array, not the type of
        /// the wrapper. Calling it with a null field throws NullReferenceException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType() { return (Type)_array.GetType(); }
        /// <summary>
        /// Returns the backing array itself, so writes made through the result are seen by this
        /// wrapper and by every wrapper that shares the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap() { return _array; }
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }
        /// <summary>
        /// Allocates a new array, copies the first min(old, new) elements, and stores the new array
        /// in the field. For example, going from length 3 to 5 leaves two trailing nulls, while
        /// going to 1 keeps only the first element. Other wrappers that held the old array stop
        /// sharing with this one, and a negative newSize throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        /// <summary>
        /// Returns the runtime type of the wrapper object itself, as opposed to GetType, which
        /// reports the array's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// ReadOnlyCollection wraps the current array without copying it. Later writes through this
        /// wrapper show through it, but a Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
        /// <summary>
        /// Each call of the lambda unwraps match and casts it to Predicate of the
        /// System.DirectoryServices type. A match of any other kind throws InvalidCastException at
        /// the first element, and never throws on an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Returns the first element the predicate accepts, or null if none does. A null result
        /// therefore cannot tell "no match" apart from a matched null slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public ForestTrustRelationshipCollision Find(GenericPredicate match) { return (ForestTrustRelationshipCollision)System.Array.Find(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Array.FindAll returns a new array, which is empty when nothing matches. The array
        /// conversion then turns it into a fresh, non-null wrapper that does not share storage with
        /// this one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public ForestTrustRelationshipCollisionArray FindAll(GenericPredicate match) { return (ForestTrustRelationshipCollisionArray)System.Array.FindAll(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Returns the position of the first match, or -1 if no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Searches from startIndex to the end of the array. It uses the same per-element unwrap
        /// and cast as Exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public ForestTrustRelationshipCollision FindLast(GenericPredicate match) { return (ForestTrustRelationshipCollision)System.Array.FindLast(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Searches backward from the last element and returns the highest matching position, or -1
        /// if none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// Searches backward from startIndex down to position 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
        /// <summary>
        /// The action is unwrapped and cast to Action of the System.DirectoryServices type for each
        /// element in turn. An exception from the action stops the loop, and elements that were
        /// already visited stay processed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { ((Action<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); }); }
        /// <summary>
        /// Returns true for an empty array without calling the predicate. Otherwise it stops at the
        /// first element the predicate rejects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision a) => { return ((Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }); }
    }
}
