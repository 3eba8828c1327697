/*
 * Wraps a System.Management.ManagementBaseObject[] and exposes almost every System.Array operation
 * on it as an instance member, each tagged with a DispId so it can be reached through dispatch.
 * All members act on the single private array, which is shared rather than copied when it is
 * passed in or handed back, so changes made through the wrapper and through the raw array reach
 * the same elements. Implicit conversions move between the wrapper, the raw array and ClrObject.
 * Predicate and action parameters are unwrapped to delegates each time they are applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Management;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;

namespace VallaRel.Management
{
    public class ManagementBaseObjectArray : IClrObject
    {
        /// <summary>
        /// The one array every member reads and writes; Resize can swap it for a new instance.
        /// </summary>
        private System.Management.ManagementBaseObject[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a ManagementBaseObject[] (or
        /// an array of a derived element type); a null argument leaves the field null.
        /// </summary>
        public ManagementBaseObjectArray(System.Array array) { _array = (System.Management.ManagementBaseObject[])array; }

        public ManagementBaseObjectArray(System.Management.ManagementBaseObject[] array) { _array = array; }
        /// <summary>
        /// Every slot starts as null; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public ManagementBaseObjectArray(int Capacity) { _array = new System.Management.ManagementBaseObject[Capacity]; }

        /// <summary>
        /// Picks one of three sources: another wrapper, whose array is shared rather than copied;
        /// an array held by the ClrObject, cast to the element type; otherwise the single unwrapped
        /// object, placed in a new one-element array.
        /// </summary>
        public ManagementBaseObjectArray(ClrObject array)
        {
            if (array.Unwrap()  is ManagementBaseObjectArray)
            {
                _array = (array.Unwrap() as ManagementBaseObjectArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Management.ManagementBaseObject[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Management.ManagementBaseObject[] { (System.Management.ManagementBaseObject)array.Unwrap() };
            }
        }
        ~ManagementBaseObjectArray() { _array = null; }

        /// <summary>
        /// A null array converts to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator ManagementBaseObjectArray(System.Management.ManagementBaseObject[] array)
        {
            if (array == null) { return null; }
            return new ManagementBaseObjectArray(array);
        }
        public static implicit operator System.Management.ManagementBaseObject[](ManagementBaseObjectArray array)
        {
            if (array == null) { return null; }
            // Returns the wrapped instance itself, so writes through the result are visible
            // through this wrapper until a Resize replaces the field.
            return array._array;
        }

        public static implicit operator ManagementBaseObjectArray(ClrObject array)
        {
            if (array == null) { return null; }
            return new ManagementBaseObjectArray(array);
        }
        public static implicit operator ClrObject(ManagementBaseObjectArray array)
        {
            if (array == null) { return null; }
            return new ClrObject(array);
        }

        /// Properties ///
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Gives the same count as Length, widened to long.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Same lock object as SyncRoot, returned wrapped as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// Indexers ///
        [DispId(8)]
        public ManagementBaseObject this[int Index] { get { return (GetValue(Index)); } set { SetValue(value, Index); } }

        /// Operations ///
        [DispId(9)]
        public int BinarySearch(ManagementBaseObject value) { return (System.Array.BinarySearch(_array, (System.Management.ManagementBaseObject)value)); }
        /// <summary>
        /// The array must already be sorted by the same comparer. A miss returns the bitwise
        /// complement of the insertion point, e.g. a value that belongs at index 2 gives -3. A null
        /// comparer falls back to the default comparison, which needs the elements to implement
        /// IComparable.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ManagementBaseObject value, IComparer comparer) { return (System.Array.BinarySearch(_array, (System.Management.ManagementBaseObject)value, ((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)))); }
        /// <summary>
        /// Searches only the slice [index, index + length), which must lie inside the array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ManagementBaseObject value) { return (System.Array.BinarySearch(_array, (int)(index), (int)(length), (System.Management.ManagementBaseObject)value)); }
        [DispId(12)]
        public int BinarySearch(int index, int length, ManagementBaseObject value, IComparer comparer) { return (System.Array.BinarySearch(_array, (int)(index), (int)(length), (System.Management.ManagementBaseObject)value, ((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)))); }
        /// <summary>
        /// Sets the slots in [index, index + length) to null; the length stays the same.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, (int)(index), (int)(length)); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ManagementBaseObjectArray Clone() {return new ManagementBaseObjectArray((System.Management.ManagementBaseObject[])_array?.Clone());}
        /// <summary>
        /// Either copies all elements or, if the copy fails, leaves the destination unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length){System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
        /// <summary>
        /// Copies the first length elements, starting from index 0 of both arrays.
        /// </summary>
        [DispId(16)]
        public void Copy( Array destinationArray, int length){System.Array.Copy(_array, (System.Array)destinationArray, length);}
        [DispId(17)]
        public void Copy( Array destinationArray, long length){System.Array.Copy(_array, (System.Array)destinationArray, length);}
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length){System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length){System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
        [DispId(21)]
        public  void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
        [DispId(23)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
        [DispId(24)]
        public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }
        [DispId(25)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }
        /// <summary>
        /// The field's type is a one-dimensional, zero-based array, so dimension 0 is the only
        /// valid one here and in the bound methods; for example, with 4 elements GetLowerBound(0)
        /// is 0 and GetUpperBound(0) is 3.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) { return (int)(_array.GetLength((int)dimension)); }
        [DispId(27)]
        public long GetLongLength(int dimension) { return (long)_array.GetLongLength((int)dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension) { return (int)(_array.GetLowerBound((int)dimension)); }
        [DispId(29)]
        public int GetUpperBound(int dimension) { return (int)(_array.GetUpperBound((int)dimension)); }
        [DispId(30)]
        public ManagementBaseObject GetValue(int index) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue(index)); }
        [DispId(31)]
        public ManagementBaseObject GetValue(long index) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue(index)); }
        /// <summary>
        /// The indices list must hold exactly one entry, because the array has rank 1.
        /// </summary>
        [DispId(32)]
        public ManagementBaseObject GetValue(Int32Array indices) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue((int[])indices)); }
        [DispId(33)]
        public ManagementBaseObject GetValue(Int64Array indices) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue((long[])indices)); }
        /// <summary>
        /// The two- and three-index overloads throw ArgumentException here, because the array has
        /// rank 1.
        /// </summary>
        [DispId(34)]
        public ManagementBaseObject GetValue(int index1, int index2) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue((int)index1, (int)index2)); }
        [DispId(35)]
        public ManagementBaseObject GetValue(long index1, long index2) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue((long)index1, (long)index2)); }
        [DispId(36)]
        public ManagementBaseObject GetValue(int index1, int index2, int index3) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue((int)index1, (int)index2, (int)index3)); }
        [DispId(37)]
        public ManagementBaseObject GetValue(long index1, long index2, long index3) { return (ManagementBaseObject)(System.Management.ManagementBaseObject)(_array.GetValue((long)index1, (long)index2, (long)index3)); }
        /// <summary>
        /// Matches with Equals and returns -1 when nothing matches, since the lower bound is 0.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ManagementBaseObject  value) { return (int)System.Array.IndexOf(_array, (System.Management.ManagementBaseObject)value); }
        [DispId(39)]
        public int IndexOf(ManagementBaseObject  value, int startIndex) { return (int)System.Array.IndexOf(_array, (System.Management.ManagementBaseObject)value, (int)startIndex); }
        [DispId(40)]
        public int IndexOf(ManagementBaseObject  value, int startIndex, int count) { return (int)System.Array.IndexOf(_array, (System.Management.ManagementBaseObject)value, (int)startIndex, (int)count); }
        /// <summary>
        /// Runs only value-type constructors, so for these reference-type elements nothing changes.
        /// </summary>
        [DispId(41)]
        public void Initialize() { _array.Initialize(); }
        [DispId(42)]
        public int LastIndexOf(ManagementBaseObject  value) { return (int)System.Array.LastIndexOf(_array, (System.Management.ManagementBaseObject)value); }
        /// <summary>
        /// Searches backward from startIndex down to index 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ManagementBaseObject  value, int startIndex) { return (int)System.Array.LastIndexOf(_array, (System.Management.ManagementBaseObject)value, (int)startIndex); }
        [DispId(44)]
        public int LastIndexOf(ManagementBaseObject  value, int startIndex, int count) { return (int)System.Array.LastIndexOf(_array, (System.Management.ManagementBaseObject)value, (int)startIndex, (int)count); }
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, (int)index, (int)length); }
        /// <summary>
        /// The value comes before the index, in the order System.Array.SetValue uses.
        /// </summary>
        [DispId(47)]
        public void SetValue(ManagementBaseObject value, int index) { _array.SetValue((System.Management.ManagementBaseObject)value, (int)index); }
        [DispId(48)]
        public void SetValue(ManagementBaseObject value, long index) { _array.SetValue((System.Management.ManagementBaseObject)value, (long)index); }
        [DispId(49)]
        public void SetValue(ManagementBaseObject value, Int32Array indices) { _array.SetValue((System.Management.ManagementBaseObject)value, (int[])indices); }
        [DispId(50)]
        public void SetValue(ManagementBaseObject value, Int64Array indices) { _array.SetValue((System.Management.ManagementBaseObject)value, (long[])indices); }
        /// <summary>
        /// Like the multi-index GetValue overloads, these throw ArgumentException because the array
        /// has one dimension.
        /// </summary>
        [DispId(51)]
        public void SetValue(ManagementBaseObject value, int index1, int index2) { _array.SetValue((System.Management.ManagementBaseObject)value, (int)index1, (int)index2); }
        [DispId(52)]
        public void SetValue(ManagementBaseObject value, long index1, long index2) { _array.SetValue((System.Management.ManagementBaseObject)value, (long)index1, (long)index2); }
        [DispId(53)]
        public void SetValue(ManagementBaseObject value, int index1, int index2, int index3) { _array.SetValue((System.Management.ManagementBaseObject)value, (int)index1, (int)index2, (int)index3); }
        [DispId(54)]
        public void SetValue(ManagementBaseObject value, long index1, long index2, long index3) { _array.SetValue((System.Management.ManagementBaseObject)value, (long)index1, (long)index2, (long)index3); }
        /// <summary>
        /// With no comparer, each element must implement IComparable or the sort throws
        /// InvalidOperationException.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }
        /// <summary>
        /// Sorts the keys array and reorders items to match it; the wrapped array is not touched.
        /// The same holds for every Sort overload that takes keys and items.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, ((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject))); }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, ((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject))); }
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, (int)index, (int)length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length); }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, (int)index, (int)length, ((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject))); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length, ((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject))); }
        /// IClrObject ///
        [DispId(63)]
        public Type GetType() { return (Type)(_array.GetType()); }
        [DispId(64)]
        public object Unwrap() { return _array; }
        [DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }
        [DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }
        /// <summary>
        /// Returns the wrapped instance, so it shares elements with this wrapper.
        /// </summary>
        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }

        /// Additional Code ///
        [DispId(68)]
        public void Resize(int newSize){System.Array.Resize<System.Management.ManagementBaseObject>(ref _array, newSize);}
        [DispId(69)]
        public Type GetWrappedType(){return (Type)base.GetType();}

        /// <summary>
        /// The read-only view shows later element writes to the current array, but not a
        /// replacement made by Resize.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly(){return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));}
        /// <summary>
        /// The match is unwrapped and cast to
        /// Predicate&lt;System.Management.ManagementBaseObject&gt; again for each element tested. A
        /// wrong delegate type therefore throws InvalidCastException on the first test, and an
        /// empty array never triggers it. Every predicate-based member below works the same way.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (a => { return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a); })); }
        /// <summary>
        /// Returns the first match, or null when no element matches.
        /// </summary>
        [DispId(72)]
        public ManagementBaseObject Find(GenericPredicate match){return (ManagementBaseObject)System.Array.Find(_array, (a => { return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a); }));}
        /// <summary>
        /// Builds a new array of the matches and wraps it through the implicit conversion from
        /// ManagementBaseObject[]; the wrapped array is left as it was.
        /// </summary>
        [DispId(73)]
        public ManagementBaseObjectArray FindAll(GenericPredicate match){return System.Array.FindAll(_array, (a => { return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a); }));}
        [DispId(74)]
        public int FindIndex(GenericPredicate match){return System.Array.FindIndex(_array, (a => { return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a); }));}
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match){return System.Array.FindIndex(_array, startIndex, (a => { return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a); }));}
        /// <summary>
        /// Tests only the count elements from startIndex onward and returns -1 when none match.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match){return System.Array.FindIndex(_array, startIndex, count, (a=>{return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a);}));}
        [DispId(77)]
        public ManagementBaseObject FindLast(GenericPredicate match){return (ManagementBaseObject)System.Array.FindLast(_array, (a=>{return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a);}));}
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match){return System.Array.FindLastIndex(_array, (a=>{return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a);}));}
        /// <summary>
        /// Searches backward from startIndex to index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match){return System.Array.FindLastIndex(_array, startIndex, (a=>{return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a);}));}
        /// <summary>
        /// Tests count elements, going backward and ending at startIndex - count + 1.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match){return System.Array.FindLastIndex(_array, startIndex, count, (a=>{return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a);}));}
        [DispId(81)]
        public void ForEach(GenericAction action){System.Array.ForEach(_array, (a=>{((Action<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(action))(a);}));}
        /// <summary>
        /// Returns true for an empty array, because no element can fail the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match){return System.Array.TrueForAll(_array, (a=>{return ((Predicate<System.Management.ManagementBaseObject>)ClrUtils.UnwrapObject(match))(a);}));}
    }
}
