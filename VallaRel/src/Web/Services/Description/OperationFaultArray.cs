/*
 * Wraps a System.Web.Services.Description.OperationFault[] behind the IClrObject surface and
 * forwards nearly every member to System.Array or to the held array's own members. The single
 * field _array is the only state, and every member reads it at call time, so a later call sees the
 * new array that Resize swaps in. Values cross the boundary in both directions: arguments of this
 * namespace's OperationFault type are cast to the framework type before use, and results are cast
 * back. Wrapped comparers and delegates are unwrapped before the framework call. Implicit
 * operators let the wrapper stand in for the raw array or a ClrObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Web.Services.Description
{
    public class OperationFaultArray : IClrObject
    {
        /// <summary>
        /// Held by reference, so the wrapper and whoever passed the array in see the same elements
        /// until Resize replaces it.
        /// </summary>
        private System.Web.Services.Description.OperationFault[] _array;

        public OperationFaultArray(System.Array array)
        {
            // Throws InvalidCastException when the Array is not an OperationFault[]. An object[]
            // fails even when every element is a fault, so the wrapper always holds the framework
            // element type.
            this._array = (System.Web.Services.Description.OperationFault[])array;
        }

        public OperationFaultArray(System.Web.Services.Description.OperationFault[] array)
        {
            this._array = array;
        }

        public OperationFaultArray(int Capacity)
        {
            // Every slot starts null. Zero gives an empty array whose Length is 0, and a negative
            // Capacity throws OverflowException.
            this._array = new System.Web.Services.Description.OperationFault[Capacity];
        }

        public OperationFaultArray(ClrObject array)
        {
            // Three cases are tried in order. A ClrObject already holding this wrapper shares that
            // wrapper's array. One holding an array is unwrapped and cast to OperationFault[].
            // Anything else is taken as a single fault and becomes a one-element array.
            if (array.Unwrap() is OperationFaultArray _array)
            {
                this._array = _array._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.Web.Services.Description.OperationFault[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                this._array = new System.Web.Services.Description.OperationFault[] { (System.Web.Services.Description.OperationFault)array.Unwrap() };
            }
        }

        ~OperationFaultArray()
        {
            this._array = null;
        }

        public static implicit operator OperationFaultArray(System.Web.Services.Description.OperationFault[] array)
        {
            // Null maps to null rather than to a wrapper around a null array, whose members would
            // then dereference null.
            if (array is null) return null;
            return new OperationFaultArray(array);
        }

        public static implicit operator System.Web.Services.Description.OperationFault[](OperationFaultArray array)
        {
            if (array is null) return null;
            // Hands back the held array itself, not a copy, so writes made through the returned
            // array show in the wrapper.
            return array._array;
        }

        public static implicit operator OperationFaultArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new OperationFaultArray(array);
        }

        public static implicit operator ClrObject(OperationFaultArray array)
        {
            if (array is null) return null;
            // Wraps this wrapper object itself, unlike AsClrObject, which wraps the raw array.
            return new ClrObject((object)array);
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            // An array reports true here and false for IsReadOnly and IsSynchronized. Elements can
            // be replaced, but the size changes only when Resize swaps in a new array.
            get { return this._array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return this._array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return this._array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            get { return this._array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return this._array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            // The held array is one-dimensional, so this is 1, and GetLength, GetLowerBound and
            // the other dimension-taking methods accept only dimension 0.
            get { return this._array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return this._array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // Same lock object as SyncRoot, wrapped for callers that need a ClrObject.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot); }
        }

        [DispId(8)]
        public OperationFault this[int Index]
        {
            // Indexing goes through the object-based GetValue and SetValue below, so an
            // out-of-range Index throws IndexOutOfRangeException.
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        [DispId(9)]
        public int BinarySearch(OperationFault value)
        {
            // The array must already be sorted by the same ordering. A match returns its index;
            // otherwise the result is the bitwise complement of the insertion point. For example,
            // a value above all 3 elements gives ~3 = -4.
            return System.Array.BinarySearch(this._array, (System.Web.Services.Description.OperationFault)value);
        }

        [DispId(10)]
        public int BinarySearch(OperationFault value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed through as null, so Array falls back to its default
            // comparison. Otherwise the comparer's underlying object does the comparing.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.Web.Services.Description.OperationFault)value, comparer is null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, OperationFault value)
        {
            // Searches only slots index to index+length-1, so index 2 with length 3 covers slots 2
            // to 4. The returned index, or its complement, still counts from the start of the
            // whole array.
            return System.Array.BinarySearch(this._array, index, length, (System.Web.Services.Description.OperationFault)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, OperationFault value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Web.Services.Description.OperationFault)value, comparer is null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots starting at index to null. The array keeps its size.
            System.Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// When _array is null, the clone wraps null as well.
        /// </summary>
        [DispId(14)]
        public OperationFaultArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new OperationFaultArray((System.Web.Services.Description.OperationFault[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either all length elements are copied or, on failure, the destination is left
            // unchanged, unlike Copy.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray; length 2 fills
            // destination[0] and destination[1].
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes the whole held array into array starting at index, so array needs at least
            // index + Length slots.
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Enumerates the array held at this moment. After a Resize, the enumerator still walks
            // the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // The As* views wrap the held array itself, so writes through the IList view change
            // this wrapper's elements.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid here; any other value throws IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // The lower bound is 0 for this one-dimensional array. GetUpperBound returns Length -
            // 1, for example 4 for five elements and -1 when empty.
            return this._array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public OperationFault GetValue(int index)
        {
            // The element comes back as object, is cast to the framework type and is then
            // converted to this namespace's OperationFault.
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue(index);
        }

        [DispId(31)]
        public OperationFault GetValue(long index)
        {
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue(index);
        }

        [DispId(32)]
        public OperationFault GetValue(Int32Array indices)
        {
            // indices is converted to int[] and must hold exactly one index to match Rank 1, or
            // Array.GetValue throws ArgumentException.
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public OperationFault GetValue(Int64Array indices)
        {
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public OperationFault GetValue(int index1, int index2)
        {
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public OperationFault GetValue(long index1, long index2)
        {
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public OperationFault GetValue(int index1, int index2, int index3)
        {
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public OperationFault GetValue(long index1, long index2, long index3)
        {
            return (OperationFault)(System.Web.Services.Description.OperationFault)this._array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(OperationFault value)
        {
            // Compares elements with Equals and returns the first matching index, or -1 when
            // nothing matches or the array is empty.
            return System.Array.IndexOf(this._array, (System.Web.Services.Description.OperationFault)value);
        }

        [DispId(39)]
        public int IndexOf(OperationFault value, int startIndex)
        {
            return System.Array.IndexOf(this._array, (System.Web.Services.Description.OperationFault)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(OperationFault value, int startIndex, int count)
        {
            // Searches forward over count elements from startIndex; startIndex 1 with count 2
            // checks slots 1 and 2.
            return System.Array.IndexOf(this._array, (System.Web.Services.Description.OperationFault)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(OperationFault value)
        {
            return System.Array.LastIndexOf(this._array, (System.Web.Services.Description.OperationFault)value);
        }

        [DispId(43)]
        public int LastIndexOf(OperationFault value, int startIndex)
        {
            // Searches backward from startIndex toward 0; startIndex 3 checks slots 3, 2, 1 and 0
            // in that order.
            return System.Array.LastIndexOf(this._array, (System.Web.Services.Description.OperationFault)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(OperationFault value, int startIndex, int count)
        {
            // count limits the backward scan; startIndex 5 with count 2 checks slots 5 and 4.
            return System.Array.LastIndexOf(this._array, (System.Web.Services.Description.OperationFault)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses slots index to index+length-1 in place and leaves the rest unchanged.
            System.Array.Reverse(this._array, index, length);
        }

        [DispId(47)]
        public void SetValue(OperationFault value, int index)
        {
            // The wrapper value is converted to the framework type before it is stored. An
            // out-of-range index throws IndexOutOfRangeException.
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, index);
        }

        [DispId(48)]
        public void SetValue(OperationFault value, long index)
        {
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, index);
        }

        [DispId(49)]
        public void SetValue(OperationFault value, Int32Array indices)
        {
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(OperationFault value, Int64Array indices)
        {
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(OperationFault value, int index1, int index2)
        {
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(OperationFault value, long index1, long index2)
        {
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(OperationFault value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(OperationFault value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.Web.Services.Description.OperationFault)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparer, which needs comparable elements. The sort is in place and
            // not stable, so equal elements may change order.
            System.Array.Sort(this._array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the passed keys and reorders items to match. The held array is not touched by
            // this overload or by the other keys/items overloads.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison, as in BinarySearch.
            System.Array.Sort((System.Array)this._array, comparer is null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer is null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, comparer is null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer is null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Reports the type of the held array, not of this wrapper. GetWrappedType returns the
            // wrapper's own type.
            return (Type)this._array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the raw array this wrapper shares, not a copy.
            return this._array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)this._array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies min(old, new) elements and stores it in
            // _array. Going from 3 to 5 keeps three faults and adds two nulls. Earlier Unwrap
            // results, enumerators and read-only views still refer to the old array. A null _array
            // becomes a fresh array of newSize.
            System.Array.Resize(ref this._array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The view is built over the current array, so it shows later element writes but not a
            // later Resize.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast to Predicate<OperationFault> each time an
            // element is tested. A delegate of another type therefore throws InvalidCastException
            // at the first element. On an empty array it is never cast, and the result is false.
            return System.Array.Exists(this._array, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(72)]
        public OperationFault Find(GenericPredicate match)
        {
            // Returns the first matching element, or null when none matches.
            return System.Array.Find(this._array, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(73)]
        public OperationFaultArray FindAll(GenericPredicate match)
        {
            // The result array passes through the implicit operator into a new wrapper. With no
            // matches, it wraps an empty array rather than null.
            return System.Array.FindAll(this._array, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(this._array, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Scans from startIndex to the end; 2 on five elements checks slots 2 to 4.
            return System.Array.FindIndex(this._array, startIndex, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, count, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(77)]
        public OperationFault FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last matching element, or null.
            return System.Array.FindLast(this._array, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex down to slot 0.
            return System.Array.FindLastIndex(this._array, startIndex, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, count, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action once per element in index order. The delegate is unwrapped on each
            // call, as with the predicates.
            System.Array.ForEach(this._array, item => { ((System.Action<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(action))(item); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the predicate.
            return System.Array.TrueForAll(this._array, item => { return ((System.Predicate<System.Web.Services.Description.OperationFault>)VallaRel.Common.ClrUtils.UnwrapObject(match))(item); });
        }
    }
}
