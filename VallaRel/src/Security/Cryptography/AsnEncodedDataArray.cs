/*
 * Wraps a one-dimensional array of framework AsnEncodedData objects so that late-bound callers can
 * reach the System.Array surface through members tagged with sequential DispId values. Every
 * member reads or changes the single array held in _array. Constructors and implicit conversions
 * put an array in place without copying it, so edits made through the wrapper show up in every
 * other reference to that array. Only Resize, Clone and FindAll produce a new array, and Resize is
 * the only one that replaces _array. Delegate arguments arrive as GenericPredicate or
 * GenericAction and are unwrapped into framework delegates inside each lambda, once per visited
 * element.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    public class AsnEncodedDataArray : IClrObject
    {
        /// <summary>
        /// The wrapped array. Its declared type is a one-dimensional vector, so Rank is always 1.
        /// It is shared with whoever supplied it, and Resize is the only member that swaps it for
        /// another instance.
        /// </summary>
        private System.Security.Cryptography.AsnEncodedData[] _array;

        /// <summary>
        /// The cast goes through object so that any System.Array compiles. At run time the argument
        /// must already be an AsnEncodedData[] (or an array of a derived element type), or an
        /// InvalidCastException is thrown. The array is adopted, not copied.
        /// </summary>
        public AsnEncodedDataArray(System.Array array)
        { this._array = (System.Security.Cryptography.AsnEncodedData[])(object)array; }

        /// <summary>
        /// Adopts the caller's array as it is. A null argument is stored unchanged, and members
        /// that then read the array throw.
        /// </summary>
        public AsnEncodedDataArray(System.Security.Cryptography.AsnEncodedData[] array)
        { this._array = array; }

        /// <summary>
        /// Allocates Capacity slots, all null. A negative Capacity throws OverflowException.
        /// </summary>
        public AsnEncodedDataArray(Int32 Capacity)
        { this._array = new System.Security.Cryptography.AsnEncodedData[Capacity]; }

        /// <summary>
        /// Three cases are tried in order. A ClrObject holding another wrapper of this class gives
        /// a wrapper sharing that wrapper's array. An array-valued ClrObject is unwrapped and cast,
        /// which requires AsnEncodedData elements. Any other value becomes a new one-element array,
        /// so a single AsnEncodedData turns into a length-1 wrapper, and a value of another type
        /// throws InvalidCastException.
        /// </summary>
        public AsnEncodedDataArray(ClrObject array)
        {
            // The implicit conversion to ClrObject below hands the wrapper itself, not its array,
            // to ClrObject. This branch checks for exactly that case.
            if (array.Unwrap() is AsnEncodedDataArray)
            { this._array = (array.Unwrap() as AsnEncodedDataArray)._array; }
            else if (array.IsArray)
            { this._array = (System.Security.Cryptography.AsnEncodedData[])(object)Common.ClrUtils.UnWrapArray((object)array); }
            else { this._array = new System.Security.Cryptography.AsnEncodedData[] { (System.Security.Cryptography.AsnEncodedData)array.Unwrap() }; }
        }

        ~AsnEncodedDataArray()
        { this._array = null; }


        /// <summary>
        /// Null maps to null. Otherwise the result shares the given array, so writes through either
        /// side are seen by the other until Resize replaces the wrapper's array.
        /// </summary>
        public static implicit operator AsnEncodedDataArray(System.Security.Cryptography.AsnEncodedData[] array)
        { if (array == null) { return null; } return new AsnEncodedDataArray(array); }

        /// <summary>
        /// Returns the live inner array rather than a copy. After Resize this is the new array, not
        /// the one originally supplied.
        /// </summary>
        public static implicit operator System.Security.Cryptography.AsnEncodedData[](AsnEncodedDataArray array)
        { if (array == null) { return null; } return array._array; }

        public static implicit operator AsnEncodedDataArray(ClrObject array)
        { if (array == null) { return null; } return new AsnEncodedDataArray(array); }

        /// <summary>
        /// Unlike AsClrObject, which passes the inner array, this wraps the wrapper object itself.
        /// </summary>
        public static implicit operator ClrObject(AsnEncodedDataArray array)
        { if (array == null) { return null; } return new ClrObject((object)array); }


        /// <summary>
        /// Always true for arrays, even though Resize exists, because Resize swaps in a new array
        /// instead of growing this one.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize
        { get { return this._array.IsFixedSize; } }

        [DispId(1)]
        public Boolean IsReadOnly
        { get { return this._array.IsReadOnly; } }

        [DispId(2)]
        public Boolean IsSynchronized
        { get { return this._array.IsSynchronized; } }

        [DispId(3)]
        public Int32 Length
        { get { return this._array.Length; } }

        [DispId(4)]
        public Int64 LongLength
        { get { return this._array.Length; } }

        [DispId(5)]
        public Int32 Rank
        { get { return this._array.Rank; } }

        [DispId(6)]
        public Object SyncRoot
        { get { return this._array.SyncRoot; } }

        /// <summary>
        /// The same object as SyncRoot, returned through ClrUtils.AsClrObject for callers that need
        /// a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        { get { return ClrUtils.AsClrObject(this._array.SyncRoot); } }

        /// <summary>
        /// Both accessors route through GetValue(Int32) and SetValue. SetValue takes the value
        /// first and the index second.
        /// </summary>
        [DispId(8)]
        public AsnEncodedData this[Int32 Index]
        { get { return this.GetValue(Index); } set { this.SetValue(value, Index); } }

        /// <summary>
        /// The array must already be sorted in the default comparer's order, because no comparer is
        /// given. The result is the index when the value is found, otherwise the bitwise complement
        /// of the insertion point. For example, it returns -3 (~2) when the value belongs before
        /// index 2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(AsnEncodedData value)
        { return System.Array.BinarySearch<System.Security.Cryptography.AsnEncodedData>(this._array, (System.Security.Cryptography.AsnEncodedData)value); }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the
        /// elements' default comparison. Otherwise the object from comparer.AsObject is handed to
        /// the framework as the comparer.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(AsnEncodedData value, IComparer comparer)
        { return System.Array.BinarySearch((System.Array)this._array, (object)(System.Security.Cryptography.AsnEncodedData)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Searches only index through index+length-1. For example, index 2 and length 3 look at
        /// slots 2, 3 and 4, and a miss returns the complement of an insertion point inside that
        /// range.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, AsnEncodedData value)
        { return System.Array.BinarySearch<System.Security.Cryptography.AsnEncodedData>(this._array, index, length, (System.Security.Cryptography.AsnEncodedData)value); }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, AsnEncodedData value, IComparer comparer)
        { return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Security.Cryptography.AsnEncodedData)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sets the range to null without changing the length. For example, Clear(1, 2) on five
        /// elements nulls slots 1 and 2 and Length stays 5.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        { System.Array.Clear(this._array, index, length); }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public AsnEncodedDataArray Clone()
        { return new AsnEncodedDataArray((System.Security.Cryptography.AsnEncodedData[])_array?.Clone()); }

        /// <summary>
        /// All or nothing: if the copy cannot complete, the destination is left as it was.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        { System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies the first length elements to the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        { System.Array.Copy(this._array, (System.Array)destinationArray, length); }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        { System.Array.Copy(this._array, (System.Array)destinationArray, length); }

        /// <summary>
        /// For example, Copy(1, dest, 0, 2) copies slots 1 and 2 into dest[0] and dest[1].
        /// </summary>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Writes every element starting at index in the target, so the target needs Length free
        /// slots from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        { this._array.CopyTo((System.Array)array, index); }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        { this._array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// AsIEnumerator wraps a fresh enumerator over the array. The other As… members pass the
        /// live array itself to ClrUtils.Wrap.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        { return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator()); }

        [DispId(23)]
        public ICloneable AsICloneable()
        { return ClrUtils.Wrap<ICloneable>(this._array); }

        [DispId(24)]
        public IList AsIList()
        { return ClrUtils.Wrap<IList>(this._array); }

        [DispId(25)]
        public ICollection AsICollection()
        { return ClrUtils.Wrap<ICollection>(this._array); }

        /// <summary>
        /// Only dimension 0 exists because Rank is 1.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        { return this._array.GetLength(dimension); }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        { return this._array.GetLongLength(dimension); }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        { return this._array.GetLowerBound(dimension); }

        /// <summary>
        /// For example, GetUpperBound(0) is Length - 1, which gives -1 for an empty array.
        /// </summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        { return this._array.GetUpperBound(dimension); }

        /// <summary>
        /// Reads the slot through Array.GetValue, then converts the value to the wrapper
        /// AsnEncodedData by way of the framework type.
        /// </summary>
        [DispId(30)]
        public AsnEncodedData GetValue(Int32 index)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue(index); }

        [DispId(31)]
        public AsnEncodedData GetValue(Int64 index)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue(index); }

        /// <summary>
        /// The indices array must hold exactly one entry to match Rank 1. For example, {3} reads
        /// slot 3.
        /// </summary>
        [DispId(32)]
        public AsnEncodedData GetValue(Int32Array indices)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue((int[])indices); }

        [DispId(33)]
        public AsnEncodedData GetValue(Int64Array indices)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue((long[])indices); }

        [DispId(34)]
        public AsnEncodedData GetValue(Int32 index1, Int32 index2)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue(index1, index2); }

        [DispId(35)]
        public AsnEncodedData GetValue(Int64 index1, Int64 index2)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue(index1, index2); }

        [DispId(36)]
        public AsnEncodedData GetValue(Int32 index1, Int32 index2, Int32 index3)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue(index1, index2, index3); }

        [DispId(37)]
        public AsnEncodedData GetValue(Int64 index1, Int64 index2, Int64 index3)
        { return (AsnEncodedData)(System.Security.Cryptography.AsnEncodedData)this._array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Uses the element type's default equality and returns the first matching slot, or -1 if
        /// none matches.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(AsnEncodedData value)
        { return System.Array.IndexOf<System.Security.Cryptography.AsnEncodedData>(this._array, value); }

        [DispId(39)]
        public Int32 IndexOf(AsnEncodedData value, Int32 startIndex)
        { return System.Array.IndexOf<System.Security.Cryptography.AsnEncodedData>(this._array, value, startIndex); }

        /// <summary>
        /// Searches startIndex through startIndex+count-1.
        /// </summary>
        [DispId(40)]
        public Int32 IndexOf(AsnEncodedData value, Int32 startIndex, Int32 count)
        { return System.Array.IndexOf<System.Security.Cryptography.AsnEncodedData>(this._array, value, startIndex, count); }

        [DispId(41)]
        public void Initialize()
        { this._array.Initialize(); }

        [DispId(42)]
        public Int32 LastIndexOf(AsnEncodedData value)
        { return System.Array.LastIndexOf<System.Security.Cryptography.AsnEncodedData>(this._array, value); }

        /// <summary>
        /// Searches backward from startIndex down to slot 0. For example, startIndex 3 checks slots
        /// 3, 2, 1 and 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(AsnEncodedData value, Int32 startIndex)
        { return System.Array.LastIndexOf<System.Security.Cryptography.AsnEncodedData>(this._array, value, startIndex); }

        /// <summary>
        /// Checks count slots ending at startIndex. For example, startIndex 4 and count 2 check
        /// slots 4 and 3.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(AsnEncodedData value, Int32 startIndex, Int32 count)
        { return System.Array.LastIndexOf<System.Security.Cryptography.AsnEncodedData>(this._array, value, startIndex, count); }

        [DispId(45)]
        public void Reverse()
        { System.Array.Reverse(this._array); }

        /// <summary>
        /// Reverses only the range in place. For example, [a,b,c,d,e] with Reverse(1, 3) becomes
        /// [a,d,c,b,e].
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        { System.Array.Reverse(this._array, index, length); }

        /// <summary>
        /// Stores into the shared array, so whoever supplied the array sees the change.
        /// </summary>
        [DispId(47)]
        public void SetValue(AsnEncodedData value, Int32 index)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, index); }

        [DispId(48)]
        public void SetValue(AsnEncodedData value, Int64 index)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, index); }

        /// <summary>
        /// The indices array must hold exactly one entry, as in the matching GetValue overload.
        /// </summary>
        [DispId(49)]
        public void SetValue(AsnEncodedData value, Int32Array indices)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, (int[])indices); }

        [DispId(50)]
        public void SetValue(AsnEncodedData value, Int64Array indices)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, (long[])indices); }

        [DispId(51)]
        public void SetValue(AsnEncodedData value, Int32 index1, Int32 index2)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, index1, index2); }

        [DispId(52)]
        public void SetValue(AsnEncodedData value, Int64 index1, Int64 index2)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, index1, index2); }

        [DispId(53)]
        public void SetValue(AsnEncodedData value, Int32 index1, Int32 index2, Int32 index3)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, index1, index2, index3); }

        [DispId(54)]
        public void SetValue(AsnEncodedData value, Int64 index1, Int64 index2, Int64 index3)
        { this._array.SetValue((System.Security.Cryptography.AsnEncodedData)value, index1, index2, index3); }

        /// <summary>
        /// Sorts in place using the elements' default comparison.
        /// </summary>
        [DispId(55)]
        public void Sort()
        { System.Array.Sort<System.Security.Cryptography.AsnEncodedData>(this._array); }

        /// <summary>
        /// The keys/items overloads sort the two arrays passed in and leave the wrapped array
        /// untouched. Each keys entry moves together with the items entry at the same index.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        { System.Array.Sort((System.Array)keys, (System.Array)items); }

        /// <summary>
        /// A null comparer is passed on as null, so the default comparison is used.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        { System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject); }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        { System.Array.Sort<System.Security.Cryptography.AsnEncodedData>(this._array, index, length); }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        { System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject); }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Returns the runtime type of the inner array. GetWrappedType, by contrast, returns the
        /// wrapper class's own type through base.GetType().
        /// </summary>
        [DispId(63)]
        public Type GetType()
        { return (Type)this._array.GetType(); }

        /// <summary>
        /// Hands out the live array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        { return this._array; }

        [DispId(65)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(this._array); }

        [DispId(66)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(this._array); }

        [DispId(67)]
        public Array AsArray()
        { return (Array)(System.Array)this._array; }

        /// <summary>
        /// Array.Resize builds a new array, copies the smaller of the two lengths and stores the
        /// result into _array through ref. Growing from 5 to 7 leaves slots 5 and 6 null, and
        /// shrinking to 3 keeps slots 0 to 2. Arrays obtained from this wrapper earlier still point
        /// to the old instance.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        { System.Array.Resize<System.Security.Cryptography.AsnEncodedData>(ref this._array, newSize); }

        [DispId(69)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        /// <summary>
        /// The read-only view is over the current array, so later SetValue calls show through it.
        /// After Resize, the view still looks at the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Security.Cryptography.AsnEncodedData>(this._array)); }

        /// <summary>
        /// The delegate is unwrapped and cast each time the lambda runs. An empty array therefore
        /// returns false without touching match. A match that is not a framework Predicate of this
        /// element type throws InvalidCastException only once an element is tested.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );
        }                

        /// <summary>
        /// Returns the first element that satisfies match, or null when none does.
        /// </summary>
        [DispId(72)]
        public AsnEncodedData Find(GenericPredicate match)
        {
            return (AsnEncodedData)System.Array.Find<System.Security.Cryptography.AsnEncodedData>(
                this._array, 
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                ); 
        }

        /// <summary>
        /// Copies the matches into a new array and wraps it, so the result shares no storage with
        /// this wrapper. No match gives a length-0 wrapper.
        /// </summary>
        [DispId(73)]
        public AsnEncodedDataArray FindAll(GenericPredicate match)
        {
            return (AsnEncodedDataArray)System.Array.FindAll<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );             
        }

        /// <summary>
        /// Returns the first matching index, or -1 if none matches.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                startIndex, 
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );             
        }

        /// <summary>
        /// Tests startIndex through startIndex+count-1. For example, startIndex 1 and count 2 test
        /// slots 1 and 2.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                startIndex, count,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );              
        }

        [DispId(77)]
        public AsnEncodedData FindLast(GenericPredicate match)
        {
            return (AsnEncodedData)(System.Array.FindLast<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                ));
        }

        /// <summary>
        /// Scans from the last slot backward and returns -1 if none matches.
        /// </summary>
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                startIndex,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );
        }

        /// <summary>
        /// Scans backward from startIndex over count slots. For example, startIndex 4 and count 3
        /// test slots 4, 3 and 2.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                startIndex, count,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );
        }

        /// <summary>
        /// The action is unwrapped and cast to a framework Action for each element. An exception
        /// from the action stops the loop, and the earlier elements have already been visited.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                a => { ((Action<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(action)).Invoke(a); }
                );            
        }

        /// <summary>
        /// Returns true for an empty array and stops at the first element that fails.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.Security.Cryptography.AsnEncodedData>(
                this._array,
                a => { return ((Predicate<System.Security.Cryptography.AsnEncodedData>)ClrUtils.UnwrapObject(match)).Invoke(a); }
                );
        }
    }
}
