/*
 * Wraps a one-dimensional array of System.Speech SRGS items so COM clients can use the
 * System.Array API on it. Its members forward to one stored array. Item arguments are cast from
 * the SrgsItem wrapper to the inner item, and results are cast back, so element reads return new
 * wrappers while the array slots hold the inner items. Several wrappers can share one array: the
 * ClrObject constructor and the array conversion operator hand over the same reference, while
 * Clone, FindAll and Resize produce a new array. Predicate and action arguments are unwrapped into
 * delegates and invoked for each element visited.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class SrgsItemArray : IClrObject
    {
        #region Private

        /// <summary>
        /// Typed as a one-dimensional array, so while it is set its Rank is 1 and only dimension 0
        /// is valid for GetLength and the bounds methods.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsItem[] _array;

        #endregion

        #region Constructor

        public SrgsItemArray(System.Array array)
        {
            // The cast throws an InvalidCastException for an array of an incompatible element type
            // or rank; null is stored as null.
            _array = (System.Speech.Recognition.SrgsGrammar.SrgsItem[])array;
        }

        public SrgsItemArray(System.Speech.Recognition.SrgsGrammar.SrgsItem[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, which hold null until SetValue fills them; a negative Capacity
        /// throws an OverflowException.
        /// </summary>
        public SrgsItemArray(int Capacity)
        {
            _array = new System.Speech.Recognition.SrgsGrammar.SrgsItem[Capacity];
        }

        /// <summary>
        /// Handles three cases in order: another SrgsItemArray shares its array, any other array is
        /// unwrapped and cast, and a lone item becomes a one-slot array.
        /// </summary>
        public SrgsItemArray(ClrObject array)
        {
            if (array.Unwrap() is SrgsItemArray)
            {
                // Takes the other wrapper's array reference, so SetValue, Sort or Reverse through
                // either wrapper is visible through both until one of them calls Resize.
                _array = (array.Unwrap() as SrgsItemArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Speech.Recognition.SrgsGrammar.SrgsItem[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A single object that is not an array is placed in a new one-element array; an
                // object of any other type fails the cast.
                _array = new System.Speech.Recognition.SrgsGrammar.SrgsItem[1] { (System.Speech.Recognition.SrgsGrammar.SrgsItem)array.Unwrap() };
            }
        }

        ~SrgsItemArray()
        {
            _array = null;
        }

        #endregion

        #region Operator

        public static implicit operator SrgsItemArray(System.Speech.Recognition.SrgsGrammar.SrgsItem[] array)
        {
            // Wraps the given array without copying it; null gives null.
            return array != null ? new SrgsItemArray(array) : null;
        }

        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsItem[](SrgsItemArray array)
        {
            // Returns the stored array itself, so a caller who writes to it changes what this
            // wrapper sees.
            return array != null ? array._array : null;
        }

        public static implicit operator SrgsItemArray(ClrObject array)
        {
            return array != default(ClrObject) ? new SrgsItemArray(array) : null;
        }

        public static implicit operator ClrObject(SrgsItemArray array)
        {
            // Unlike AsClrObject, which passes the raw array through ClrUtils, this wraps the
            // SrgsItemArray object itself in a new ClrObject.
            return array != null ? new ClrObject((object)array) : null;
        }

        #endregion

        #region Public
        #region Property:Array

        [DispId(0)]
        public bool IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.Bool)]
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.Bool)]
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.Bool)]
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            [return: MarshalAs(UnmanagedType.I4)]
            get { return _array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            // Taken from Length and widened, so it always equals Length.
            [return: MarshalAs(UnmanagedType.I8)]
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            [return: MarshalAs(UnmanagedType.I4)]
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            // For an array this is the array itself, so locking on it also guards the other
            // wrappers that share the same array.
            [return: MarshalAs(UnmanagedType.Interface)]
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [DispId(8)]
        public SrgsItem this[int Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                // Delegates to GetValue and SetValue, so each read builds a fresh SrgsItem
                // wrapper; two reads of the same slot are different objects, and Unwrap gives the
                // shared inner item for identity checks.
                return GetValue(Index);
            }
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set
            {
                SetValue(value, Index);
            }
        }

        #endregion
        #region Method:Array

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(9)]
        public int BinarySearch([In] SrgsItem value)
        {
            // The array must already be sorted by the same ordering; a match returns its index,
            // and a miss returns the bitwise complement of the insertion point, e.g. a value
            // between the first and second elements gives ~1 = -2.
            return System.Array.BinarySearch(_array, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(10)]
        public int BinarySearch(
            [In] SrgsItem value,
            [MarshalAs(UnmanagedType.Interface), In] IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array use the default
            // comparison; otherwise the comparer's AsObject is used.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Speech.Recognition.SrgsGrammar.SrgsItem)value, comparer != null ? comparer.AsObject : null);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(11)]
        public int BinarySearch(
            [In] int index,
            [In] int length,
            [In] SrgsItem value)
        {
            // Searches only the length elements starting at index, but the index it returns still
            // counts from the start of the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(12)]
        public int BinarySearch(
            [In] int index,
            [In] int length,
            [In] SrgsItem value,
            [MarshalAs(UnmanagedType.Interface), In] IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Speech.Recognition.SrgsGrammar.SrgsItem)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(13)]
        public void Clear([In] int index, [In] int length)
        {
            // Sets the range to null; e.g. Clear(1, 2) on five items empties slots 1 and 2 and
            // leaves 0, 3 and 4.
            System.Array.Clear(_array, index, length);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        public SrgsItemArray Clone()
        {
            // Array.Clone makes a shallow copy: the new wrapper gets its own array, but both
            // arrays hold the same inner item objects. A null field yields a wrapper over null.
            return new SrgsItemArray((System.Speech.Recognition.SrgsGrammar.SrgsItem[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(
            int sourceIndex,
            [MarshalAs(UnmanagedType.Interface), In] Array destinationArray,
            int destinationIndex,
            int length)
        {
            // Unlike Copy, either the whole range is copied or, on failure, the destination is
            // left unchanged; the element types must be compatible without any casting.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(
            [MarshalAs(UnmanagedType.Interface), In] Array destinationArray,
            [In] int length)
        {
            // Copies the first length items into the destination, starting at its slot 0.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(
            [MarshalAs(UnmanagedType.Interface), In] Array destinationArray,
            [In] long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(
            [In] int sourceIndex,
            [MarshalAs(UnmanagedType.Interface), In] Array destinationArray,
            [In] int destinationIndex,
            [In] int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(
            [In] long sourceIndex,
            [MarshalAs(UnmanagedType.Interface), In] Array destinationArray,
            [In] long destinationIndex,
            [In] long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(
            [MarshalAs(UnmanagedType.Interface), In] Array array,
            [In] int index)
        {
            // The destination needs room for every element from index on: with three items and
            // index 2, it must have a length of at least 5.
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(
             [MarshalAs(UnmanagedType.Interface), In] Array array,
             [In] long index)
        {
            _array.CopyTo(array, index);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Each call wraps a new enumerator that starts before the first element.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(24)]
        public IList AsIList()
        {
            // The list view wraps the live array, so writes through it appear here too, while Add
            // and Remove fail because the array has a fixed size.
            return ClrUtils.Wrap<IList>(_array);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(26)]
        public int GetLength([In] int dimension)
        {
            // Only dimension 0 is valid; any other dimension throws an IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [return: MarshalAs(UnmanagedType.I8)]
        [DispId(27)]
        public long GetLongLength([In] int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(28)]
        public int GetLowerBound([In] int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(29)]
        public int GetUpperBound([In] int dimension)
        {
            // With dimension 0 the lower bound is 0 and the upper bound is Length - 1, e.g. 4 for
            // five items and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(30)]
        public SrgsItem GetValue([In] int index)
        {
            // Casts first to the inner item type and then, through the implicit operator, to a new
            // wrapper; an empty slot returns null.
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue(index);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(31)]
        public SrgsItem GetValue([In] long index)
        {
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue(index);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(32)]
        public SrgsItem GetValue([In][MarshalAs(UnmanagedType.Interface)] Int32Array indices)
        {
            // The indices array must hold exactly one entry, because the stored array has one
            // dimension.
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue((int[])indices);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(33)]
        public SrgsItem GetValue([In][MarshalAs(UnmanagedType.Interface)] Int64Array indices)
        {
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue((long[])indices);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(34)]
        public SrgsItem GetValue([In] int index1, [In] int index2)
        {
            // Needs a two-dimensional array, so on this one-dimensional array the call throws an
            // ArgumentException; the same holds for the three-index overloads.
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue(index1, index2);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(35)]
        public SrgsItem GetValue([In] long index1, [In] long index2)
        {
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue(index1, index2);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(36)]
        public SrgsItem GetValue([In] int index1, [In] int index2, [In] int index3)
        {
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue(index1, index2, index3);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(37)]
        public SrgsItem GetValue([In] long index1, [In] long index2, [In] long index3)
        {
            return (SrgsItem)(System.Speech.Recognition.SrgsGrammar.SrgsItem)_array.GetValue(index1, index2, index3);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(38)]
        public int IndexOf([In] SrgsItem value)
        {
            // Compares elements with Equals, starting from slot 0, and returns -1 when the value
            // is absent; a null wrapper searches for an empty slot.
            return System.Array.IndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(39)]
        public int IndexOf([In] SrgsItem value, [In] int startIndex)
        {
            // Searches from startIndex to the end of the array.
            return System.Array.IndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value, startIndex);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(40)]
        public int IndexOf(
            [In] SrgsItem value,
            [In] int startIndex,
            [In] int count)
        {
            // Covers slots startIndex through startIndex + count - 1.
            return System.Array.IndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this array of references
            // it changes nothing.
            _array.Initialize();
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(42)]
        public int LastIndexOf([In] SrgsItem value)
        {
            // Scans from the end and returns the highest matching index, or -1.
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(43)]
        public int LastIndexOf(
            [In] SrgsItem value,
            [In] int startIndex)
        {
            // Scans backward from startIndex to slot 0; e.g. startIndex 3 checks slots 3, 2, 1 and
            // 0.
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value, startIndex);
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(44)]
        public int LastIndexOf(
            [In] SrgsItem value,
            [In] int startIndex,
            [In] int count)
        {
            // Scans backward over count slots ending at startIndex, e.g. startIndex 4 with count 3
            // checks slots 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsItem)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so other wrappers that share the array see the new order.
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(
            [In] int index,
            [In] int length)
        {
            // Reverse(1, 3) on a, b, c, d, e gives a, d, c, b, e.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(
            [In] SrgsItem value,
            [In] int index)
        {
            // Stores the inner item rather than the wrapper, so a later GetValue returns a
            // different wrapper around the same item.
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, index);
        }

        [DispId(48)]
        public void SetValue(
           [In] SrgsItem value,
           [In] long index)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, index);
        }

        [DispId(49)]
        public void SetValue(
            [In] SrgsItem value,
            [MarshalAs(UnmanagedType.Interface), In] Int32Array indices)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(
           [In] SrgsItem value,
           [MarshalAs(UnmanagedType.Interface), In] Int64Array indices)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(
           [In] SrgsItem value,
           [In] int index1,
            [In] int index2)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(
           [In] SrgsItem value,
           [In] long index1,
           [In] long index2)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(
           [In] SrgsItem value,
           [In] int index1,
            [In] int index2,
            [In] int index3)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(
           [In] SrgsItem value,
           [In] long index1,
           [In] long index2,
            [In] long index3)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsItem)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // With no comparer, each element's own comparison is used and an
            // InvalidOperationException is thrown if the items cannot be compared that way; the
            // sort is in place and not stable, so equal items may change order.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(
             [MarshalAs(UnmanagedType.Interface), In] Array keys,
             [MarshalAs(UnmanagedType.Interface), In] Array items)
        {
            // Sorts only the two arrays passed in, reordering items to follow keys; this wrapper's
            // own array is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(
          [MarshalAs(UnmanagedType.Interface), In] IComparer comparer)
        {
            // A null comparer falls back to the default comparison, as in BinarySearch.
            System.Array.Sort((System.Array)_array, comparer != null ? comparer.AsObject : null);
        }

        [DispId(58)]
        public void Sort(
          [MarshalAs(UnmanagedType.Interface), In] Array keys,
          [MarshalAs(UnmanagedType.Interface), In] Array items,
          [MarshalAs(UnmanagedType.Interface), In] IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
        }

        [DispId(59)]
        public void Sort(
            [In] int index,
            [In] int length)
        {
            // Sorts only the length slots starting at index and leaves the other slots where they
            // are.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(
            [MarshalAs(UnmanagedType.Interface), In] Array keys,
            [MarshalAs(UnmanagedType.Interface), In] Array items,
            [In] int index,
            [In] int length)
        {
            // Works only on the given keys and items arrays within the range, and leaves the
            // stored array alone.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(
            [In] int index,
            [In] int length,
            [MarshalAs(UnmanagedType.Interface), In] IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(62)]
        public void Sort(
           [MarshalAs(UnmanagedType.Interface), In] Array keys,
           [MarshalAs(UnmanagedType.Interface), In] Array items,
           [In] int index,
           [In] int length,
          [MarshalAs(UnmanagedType.Interface), In] IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
        }

        #endregion
        #region Method:IClrObject

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType to report the runtime array type; GetWrappedType reports
            // SrgsItemArray instead.
            return _array.GetType();
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the stored array by reference, not a copy.
            return _array;
        }

        [return: MarshalAs(UnmanagedType.SysInt)]
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        #endregion
        #region Method:Generic

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(67)]
        public Array AsArray()
        {
            // Returns the field as System.Array without copying it.
            return (Array)_array;
        }

        [DispId(68)]
        public void Resize(
            [In] int newSize)
        {
            // Array.Resize allocates a new array, copies the overlapping slots and replaces the
            // field; e.g. three items resized to 5 keep all three plus two null slots, and resized
            // to 2 they lose the last one. Wrappers or callers still holding the old array keep
            // its contents and stop tracking this one. A null field gets a fresh array of newSize,
            // and a negative size throws an ArgumentOutOfRangeException.
            System.Array.Resize<System.Speech.Recognition.SrgsGrammar.SrgsItem>(ref _array, newSize);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(69)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, not the type of the stored array.
            return base.GetType();
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection reads through to the live array, so later SetValue, Sort or
            // Reverse calls show up in it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array));
        }

        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(71)]
        public bool Exists(
            [In] GenericPredicate match)
        {
            // The match is unwrapped and cast for every element visited, so it must unwrap to a
            // Predicate over the inner item type; on an empty array it is never touched, and the
            // result is false.
            return System.Array.Exists<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(72)]
        public SrgsItem Find(
           [In] GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches, through the implicit item
            // conversion.
            return (SrgsItem)System.Array.Find<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(73)]
        public SrgsItemArray FindAll(
            [In] GenericPredicate match)
        {
            // Collects the matches into a new array, so the returned wrapper does not share
            // storage with this one; no match gives an empty array.
            return (SrgsItemArray)System.Array.FindAll<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(74)]
        public int FindIndex(
           [In] GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(75)]
        public int FindIndex(
          [In] int startIndex,
          [In] GenericPredicate match)
        {
            // Searches from startIndex to the end of the array.
            return System.Array.FindIndex<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, startIndex, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(76)]
        public int FindIndex(
         [In] int startIndex,
         [In] int count,
         [In] GenericPredicate match)
        {
            // Searches count slots forward from startIndex.
            return System.Array.FindIndex<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, startIndex, count, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(77)]
        public SrgsItem FindLast(
          [In] GenericPredicate match)
        {
            // Scans from the end and returns null when nothing matches.
            return (SrgsItem)System.Array.FindLast<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(78)]
        public int FindLastIndex(
          [In] GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(79)]
        public int FindLastIndex(
         [In] int startIndex,
         [In] GenericPredicate match)
        {
            // Searches backward from startIndex down to slot 0.
            return System.Array.FindLastIndex<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, startIndex, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(80)]
        public int FindLastIndex(
        [In] int startIndex,
        [In] int count,
        [In] GenericPredicate match)
        {
            // Searches count slots backward ending at startIndex, e.g. startIndex 5 with count 2
            // checks slots 5 and 4.
            return System.Array.FindLastIndex<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, startIndex, count, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(
            [In] GenericAction action)
        {
            // Runs the action on each slot in index order, passing empty slots as null; the action
            // must unwrap to an Action over the inner item type.
            System.Array.ForEach<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Action<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(82)]
        public bool TrueForAll(
            [In] GenericPredicate match)
        {
            // Returns true on an empty array, since the predicate is never called; otherwise it
            // stops at the first element that fails.
            return System.Array.TrueForAll<System.Speech.Recognition.SrgsGrammar.SrgsItem>(_array, a => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsItem>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion
        #endregion
    }
}
