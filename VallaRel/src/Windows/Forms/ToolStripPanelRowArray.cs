/*
 * Wraps a one-dimensional array of System.Windows.Forms.ToolStripPanelRow in an object that
 * exposes System.Array's members one by one. Each member is tagged with a COM dispatch id so that
 * late-bound callers can reach it. All state lives in the single _array field. Constructors and
 * implicit casts either adopt an existing array without copying it or allocate a new one, and most
 * members then forward to the matching System.Array call, casting element values between the
 * unqualified ToolStripPanelRow and the Windows Forms type. Apart from the finalizer, only Resize
 * assigns _array after construction, so outside holders of the old array stop seeing this
 * wrapper's changes after a resize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Implements IClrObject so that Unwrap, AsPointer, AsClrObject, AsArray and GetWrappedType let
    /// other code reach the underlying array or this wrapper's type. Every public member carries a
    /// fixed DispId from 0 to 82, so renumbering one changes which member a late-bound COM caller
    /// reaches.
    /// </summary>
    public class ToolStripPanelRowArray : IClrObject
    {
        /// <summary>
        /// Holds the wrapped array, which constructors store by reference, so writes through this
        /// wrapper and through the caller's own reference hit the same elements.
        /// </summary>
        private System.Windows.Forms.ToolStripPanelRow[] _array = null;

        // Constructor from array
        public ToolStripPanelRowArray(System.Array array)
        {
            // A System.Array whose element type is not ToolStripPanelRow or a subclass fails this
            // cast with InvalidCastException; a null argument casts to null and is stored as is.
            _array = (System.Windows.Forms.ToolStripPanelRow[])array;
        }

        // Constructor from array
        public ToolStripPanelRowArray(System.Windows.Forms.ToolStripPanelRow[] array)
        {
            // Stores the reference without copying; a null argument leaves _array null, and
            // members that dereference it then throw NullReferenceException.
            _array = array;
        }

        // Constructor from Int32
        public ToolStripPanelRowArray(int Capacity)
        {
            // Every slot starts null because the element type is a reference type; a Capacity of 0
            // gives an empty array and a negative one throws OverflowException.
            _array = new System.Windows.Forms.ToolStripPanelRow[Capacity];
        }

        // Constructor from ClrObject
        public ToolStripPanelRowArray(ClrObject array)
        {
            // Handles three cases in order: another wrapper of this type shares its array, any
            // other array is unwrapped and cast, and a single value is placed in a new one-element
            // array.
            if (array.Unwrap() is ToolStripPanelRowArray)
            {
                // Shares the other wrapper's array rather than copying it, so both wrappers see
                // the same element writes until either one is resized.
                _array = (array.Unwrap() as ToolStripPanelRowArray)._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array must have ToolStripPanelRow elements; any other element type
                // fails the cast.
                _array = (System.Windows.Forms.ToolStripPanelRow[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone non-array value becomes element 0 of a length-1 array; a value that is
                // not a ToolStripPanelRow fails the cast.
                _array = new System.Windows.Forms.ToolStripPanelRow[] { (System.Windows.Forms.ToolStripPanelRow)array.Unwrap() };
            }
        }

        // Destructor
        ~ToolStripPanelRowArray()
        {
            // Runs only when the garbage collector finalizes this wrapper; clearing the field has
            // no effect on other holders of the same array.
            _array = null;
        }

        // Cast operator
        public static implicit operator ToolStripPanelRowArray(System.Windows.Forms.ToolStripPanelRow[] array)
        {
            // A null array maps to a null wrapper rather than to a wrapper around null; otherwise
            // the array is adopted without copying.
            if (array == null)
                return null;
            return new ToolStripPanelRowArray(array);
        }

        // Cast operator
        public static implicit operator System.Windows.Forms.ToolStripPanelRow[] (ToolStripPanelRowArray array)
        {
            // Hands back the live array, not a copy; a null wrapper gives a null array.
            if (array == null)
                return null;
            return array._array;
        }

        // Cast operator
        public static implicit operator ToolStripPanelRowArray(ClrObject array)
        {
            // A null ClrObject yields null; otherwise the ClrObject constructor above chooses
            // among its three cases.
            if (array == null)
                return null;
            return new ToolStripPanelRowArray(array);
        }

        // Cast operator
        public static implicit operator ClrObject(ToolStripPanelRowArray array)
        {
            // Wraps this wrapper object itself, not the inner array; AsClrObject below wraps the
            // array instead.
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        /// Array.IsFixedSize
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        { 
            get
            {
                // A System.Array always reports true here; within this wrapper, only Resize
                // changes the length, and it does so by replacing the array.
                return _array.IsFixedSize;
            }
        }

        /// Array.IsReadOnly
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        { 
            get
            {
                // A plain array reports false, so SetValue and the indexer may write elements.
                return _array.IsReadOnly;
            }
        }

        /// Array.IsSynchronized
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        { 
            get
            {
                // Arrays report false here, so callers that share the array across threads must
                // lock SyncRoot themselves.
                return _array.IsSynchronized;
            }
        }

        /// Array.Length
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        { 
            get
            {
                // Counts every slot, including null ones; for example, a wrapper built with
                // Capacity 4 reports 4 before any element is set.
                return _array.Length;
            }
        }

        /// Array.LongLength
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                // Widens the int Length, so this value never exceeds int.MaxValue.
                return _array.Length;
            }
        }

        /// Array.Rank
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        { 
            get
            {
                // Always 1, because _array is typed as a one-dimensional array.
                return _array.Rank;
            }
        }

        /// Array.SyncRoot
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        { 
            get
            {
                // For an array the runtime returns the array itself, so two wrappers sharing one
                // array also share this lock object.
                return _array.SyncRoot;
            }
        }

        /// Array.SyncRoot_
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Returns the same object as SyncRoot, wrapped for callers that need a ClrObject.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// Array[]
        [System.Runtime.InteropServices.DispId(8)]
        public ToolStripPanelRow this[int Index]
        {
            get
            {
                // Routes through GetValue and SetValue so that the indexer gets the same element
                // conversion; an out-of-range Index throws IndexOutOfRangeException.
                return (ToolStripPanelRow)GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        /// Array.BinarySearch(,)
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ToolStripPanelRow value)
        {
            // Requires the array to be sorted already by the default comparison; a miss returns
            // the bitwise complement of the insertion point, for example -3 when the value belongs
            // at index 2.
            return System.Array.BinarySearch(_array, (System.Windows.Forms.ToolStripPanelRow)value);
        }

        /// Array.BinarySearch(,)
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ToolStripPanelRow value, IComparer comparer)
        {
            // Casting to object selects the non-generic overload that takes an IComparer; a null
            // wrapper passes null, which makes the library fall back to each element's
            // IComparable.
            return System.Array.BinarySearch(_array, (object)(System.Windows.Forms.ToolStripPanelRow)value, comparer == null ? null : comparer.AsObject);
        }

        /// Array.BinarySearch(,,,)
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ToolStripPanelRow value)
        {
            // Searches only the slice from index to index+length-1, which must already be sorted;
            // a miss gives the complement of the insertion point counted in whole-array positions.
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.ToolStripPanelRow)value);
        }

        /// Array.BinarySearch(,,,)
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ToolStripPanelRow value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Windows.Forms.ToolStripPanelRow)value, comparer == null ? null : comparer.AsObject);
        }

        /// Array.Clear
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots from index onward back to null without changing Length; for
            // example, Clear(1, 2) on four rows nulls slots 1 and 2. A slice running past the end
            // throws.
            System.Array.Clear(_array, index, length);
        }

        /// Array.Clone
        [System.Runtime.InteropServices.DispId(14)]
        public ToolStripPanelRowArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ToolStripPanelRowArray((System.Windows.Forms.ToolStripPanelRow[])_array?.Clone());
        }

        /// Array.ConstrainedCopy
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either the whole range is copied or the destination is left unchanged,
            // so element types must match without any conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// Array.Copy(,)
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of the destination, after converting
            // the wrapper parameter to System.Array.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// Array.Copy(,)
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The long length must still fit in an int; larger values throw
            // ArgumentOutOfRangeException.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// Array.Copy(,,,,)
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Source and destination may be the same array; overlapping ranges are copied as if
            // through a temporary buffer.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// Array.Copy(,,,,)
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// Array.CopyTo(,)
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element into array starting at index, so the destination needs room for
            // Length elements from that position.
            _array.CopyTo((System.Array)array, index);
        }

        /// Array.CopyTo(,)
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// IEnumerable.GetEnumerator
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Passes the array's own index-order enumerator to Wrap.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// ICloneable
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // Passes the array itself, not a copy, to Wrap, as the IList and ICollection members
            // below also do.
            return _array.Wrap<ICloneable>();
        }

        /// IList
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        /// ICollection
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// Array.GetLength
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // The only valid dimension is 0 because the array is one-dimensional; any other value
            // throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// Array.GetLongLength
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// Array.GetLowerBound
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // The lower bound of a C# array is always 0, and GetUpperBound(0) is Length - 1, for
            // example -1 for an empty array.
            return _array.GetLowerBound(dimension);
        }

        /// Array.GetUpperBound
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// Array.GetValue(,)
        [System.Runtime.InteropServices.DispId(30)]
        public ToolStripPanelRow GetValue(int index)
        {
            // The double cast takes the object from GetValue to the Windows Forms type, then to
            // the unqualified ToolStripPanelRow that this wrapper returns.
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue(index);
        }

        /// Array.GetValue(,)
        [System.Runtime.InteropServices.DispId(31)]
        public ToolStripPanelRow GetValue(long index)
        {
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue(index);
        }

        /// Array.GetValue(,)
        [System.Runtime.InteropServices.DispId(32)]
        public ToolStripPanelRow GetValue(Int32Array indices)
        {
            // The index array's length must equal Rank, so only a one-element index array is
            // accepted.
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue((int[])indices);
        }

        /// Array.GetValue(,)
        [System.Runtime.InteropServices.DispId(33)]
        public ToolStripPanelRow GetValue(Int64Array indices)
        {
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue((long[])indices);
        }

        /// Array.GetValue(,,)
        [System.Runtime.InteropServices.DispId(34)]
        public ToolStripPanelRow GetValue(int index1, int index2)
        {
            // A one-dimensional array rejects two indices with ArgumentException, just as the
            // three-index overloads below reject three.
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue(index1, index2);
        }

        /// Array.GetValue(,,)
        [System.Runtime.InteropServices.DispId(35)]
        public ToolStripPanelRow GetValue(long index1, long index2)
        {
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue(index1, index2);
        }

        /// Array.GetValue(,,,)
        [System.Runtime.InteropServices.DispId(36)]
        public ToolStripPanelRow GetValue(int index1, int index2, int index3)
        {
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue(index1, index2, index3);
        }

        /// Array.GetValue(,,,)
        [System.Runtime.InteropServices.DispId(37)]
        public ToolStripPanelRow GetValue(long index1, long index2, long index3)
        {
            return (ToolStripPanelRow)(System.Windows.Forms.ToolStripPanelRow)_array.GetValue(index1, index2, index3);
        }

        /// Array.IndexOf(,)
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ToolStripPanelRow value)
        {
            // Compares with each element's Equals and returns -1 when no element matches; if a row
            // appears more than once, the lowest index wins.
            return System.Array.IndexOf(_array, (System.Windows.Forms.ToolStripPanelRow)value);
        }

        /// Array.IndexOf(,,)
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ToolStripPanelRow value, int startIndex)
        {
            // Scans from startIndex to the end; a startIndex equal to Length is allowed and
            // returns -1.
            return System.Array.IndexOf(_array, (System.Windows.Forms.ToolStripPanelRow)value, startIndex);
        }

        /// Array.IndexOf(,,,)
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ToolStripPanelRow value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.ToolStripPanelRow)value, startIndex, count);
        }

        /// Array.Initialize
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Does nothing for an array of reference-type elements, because it only runs
            // constructors of value-type elements.
            _array.Initialize();
        }

        /// Array.LastIndexOf(,)
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ToolStripPanelRow value)
        {
            // Scans backward from the last element and returns the highest matching index, or -1.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ToolStripPanelRow)value);
        }

        /// Array.LastIndexOf(,,)
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ToolStripPanelRow value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ToolStripPanelRow)value, startIndex);
        }

        /// Array.LastIndexOf(,,,)
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ToolStripPanelRow value, int startIndex, int count)
        {
            // Searches count elements ending at startIndex; for example, startIndex 5 and count 3
            // covers indices 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ToolStripPanelRow)value, startIndex, count);
        }

        /// Array.Reverse(,)
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the shared array sees the new order.
            System.Array.Reverse(_array);
        }

        /// Array.Reverse(,,)
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the slice from index to index+length-1; for example, Reverse(1, 3) on
            // rows A B C D E gives A D C B E.
            System.Array.Reverse(_array, index, length);
        }

        /// Array.SetValue(,)
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ToolStripPanelRow value, int index)
        {
            // Converts the unqualified value to the Windows Forms type before storing it; an
            // out-of-range index throws IndexOutOfRangeException.
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, index);
        }

        /// Array.SetValue(,)
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ToolStripPanelRow value, long index)
        {
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, index);
        }

        /// Array.SetValue(,)
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ToolStripPanelRow value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, (int[])indices);
        }

        /// Array.SetValue(,)
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ToolStripPanelRow value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, (long[])indices);
        }

        /// Array.SetValue(,,)
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ToolStripPanelRow value, int index1, int index2)
        {
            // As with GetValue, two or three indices are rejected because the array has one
            // dimension.
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, index1, index2);
        }

        /// Array.SetValue(,,)
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ToolStripPanelRow value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, index1, index2);
        }

        /// Array.SetValue(,,,)
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ToolStripPanelRow value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, index1, index2, index3);
        }

        /// Array.SetValue(,,,)
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ToolStripPanelRow value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Forms.ToolStripPanelRow)value, index1, index2, index3);
        }

        /// Array.Sort(,,,)
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // With no comparer the elements must implement IComparable, or the library throws
            // InvalidOperationException; null rows sort first.
            System.Array.Sort(_array);
        }

        /// Array.Sort(,,,)
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the items array by the keys array; both arguments are caller-supplied, and
            // _array is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// Array.Sort(,,,)
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // The cast to System.Array selects the non-generic overload that accepts an IComparer.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// Array.Sort(,,,)
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// Array.Sort(,,,)
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the slice from index to index+length-1 in place; the other slots keep
            // their order.
            System.Array.Sort(_array, index, length);
        }

        /// Array.Sort(,,,,,)
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// Array.Sort(,,,,)
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// Array.Sort(,,,,,,)
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// Object.GetType
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Reports the runtime type of the array, not of this wrapper; GetWrappedType gives the
            // wrapper's own type.
            return (Type)_array.GetType();
        }

        /// IClrObject.Unwrap
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Hands out the live array; a later Resize replaces _array, so an earlier result stops
            // tracking this wrapper.
            return _array;
        }

        /// IClrObject.AsPointer
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        /// IClrObject.AsClrObject
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        /// IClrObject.AsArray
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// Array.Resize
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array when the size differs and copies the surviving elements; for
            // example, growing 2 rows to 4 leaves slots 2 and 3 null, and shrinking drops trailing
            // rows. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        /// IClrObject.GetWrappedType
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper itself, bypassing the GetType member above,
            // which reports the array's type.
            return (Type)base.GetType();
        }

        /// Array.AsReadOnly
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array, so SetValue changes show
            // through it, but a later Resize does not.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// Array.Exists
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast inside the lambda for each element tested, so an
            // empty array never calls it, and a wrongly typed match throws only once an element is
            // tested. Exists returns false for an empty array.
            return System.Array.Exists(_array, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.Find
        [System.Runtime.InteropServices.DispId(72)]
        public ToolStripPanelRow Find(GenericPredicate match)
        {
            // Returns the first match, and the library yields null before conversion when nothing
            // matches.
            return (ToolStripPanelRow)System.Array.Find(_array, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindAll
        [System.Runtime.InteropServices.DispId(73)]
        public ToolStripPanelRowArray FindAll(GenericPredicate match)
        {
            // Builds a new array holding the matches, so the returned wrapper does not share
            // storage with this one; no match gives an empty wrapper rather than null.
            return (ToolStripPanelRowArray)System.Array.FindAll(_array, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindIndex(,)
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindIndex(,,)
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Scans from startIndex to the end and returns -1 when nothing matches.
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindIndex(,,,)
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindLast
        [System.Runtime.InteropServices.DispId(77)]
        public ToolStripPanelRow FindLast(GenericPredicate match)
        {
            // Searches from the end, so the match with the highest index is returned.
            return (ToolStripPanelRow)System.Array.FindLast(_array, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindLastIndex(,)
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindLastIndex(,,)
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.FindLastIndex(,,,)
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Covers count elements ending at startIndex and scans backward, as LastIndexOf does.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// Array.ForEach
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action on each element in index order, including null slots; an exception
            // thrown by the action stops the loop.
            System.Array.ForEach(_array, a => ((Action<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// Array.TrueForAll
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array and stops at the first element that the predicate
            // rejects.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Windows.Forms.ToolStripPanelRow>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
