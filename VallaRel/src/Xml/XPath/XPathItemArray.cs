/*
 * Wraps a one-dimensional System.Xml.XPath.XPathItem array and exposes the System.Array instance
 * and static operations on it through numbered dispatch ids. Every member works on the single
 * _array field. Element values cross the boundary through XPathItem's implicit conversions, and
 * comparer, predicate and action arguments are unwrapped to plain .NET objects before the
 * System.Array call. The constructors that take an array or another wrapper share that array
 * rather than copying it, and so do Unwrap and the conversion to a raw array, so changes made
 * through any of them show in all. Clone, and Resize when the length changes, work on a new array
 * instead.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VallaRel.Xml.XPath
{
    [ComVisible(true)]
    [Guid("293AEEB1-B416-4CB6-8CA5-7847960CBB64")]
    public class XPathItemArray : IClrObject
    {
        /// <summary>
        /// Unwrap and the implicit conversion to XPathItem[] hand out this same reference, and
        /// Resize can replace it with a new array.
        /// </summary>
        private System.Xml.XPath.XPathItem[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime type fits XPathItem[]. An array
        /// of a derived item type such as XPathNavigator[] passes the cast, but storing an item of
        /// another type into it then throws ArrayTypeMismatchException.
        /// </summary>
        public XPathItemArray(System.Array array)
        {
            _array = (System.Xml.XPath.XPathItem[])array;
        }
        public XPathItemArray(System.Xml.XPath.XPathItem[] array)
        {
            _array = array;
        }
        /// <summary>
        /// All slots start as null, and a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public XPathItemArray(int Capacity)
        {
            _array = new System.Xml.XPath.XPathItem[Capacity];
        }
        /// <summary>
        /// Three cases are tried in order. A ClrObject holding another XPathItemArray shares that
        /// wrapper's array. One reporting IsArray is unwrapped by ClrUtils.UnWrapArray and cast.
        /// Anything else becomes the single element of a new one-element array, where a
        /// non-XPathItem makes the cast throw. A null argument throws NullReferenceException at the
        /// first Unwrap call, so the implicit operator below checks for null before calling this.
        /// </summary>
        public XPathItemArray(ClrObject array)
        {
            if (array.Unwrap() is XPathItemArray)
                _array = (array.Unwrap() as XPathItemArray)._array;
            else if (array.IsArray)
                _array = (System.Xml.XPath.XPathItem[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.Xml.XPath.XPathItem[] { (System.Xml.XPath.XPathItem)array.Unwrap() };
        }

        ~XPathItemArray()
        {
            _array = null;
        }

        #region implicit operators
        public static implicit operator XPathItemArray(System.Xml.XPath.XPathItem[] array)
        {
            if (array == null)
                return null;
            return new XPathItemArray(array);
        }

        public static implicit operator System.Xml.XPath.XPathItem[](XPathItemArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator XPathItemArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new XPathItemArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself in a new ClrObject, unlike AsClrObject, which wraps the
        /// inner array.
        /// </summary>
        public static implicit operator ClrObject(XPathItemArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }
        #endregion
        #region "  --  System.Array  --  "

        #region fields
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return _array.LongLength; }
        }

        /// <summary>
        /// The field's type is a single-dimension array, so this is 1, and the index forms that
        /// match it are the single-index GetValue and SetValue or an indices array of length 1.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        #endregion /* fields */

        #region indexers
        /// <summary>
        /// Reads and writes pass through GetValue and SetValue, so an out-of-range Index throws
        /// IndexOutOfRangeException. Each read builds a fresh wrapper, so two reads of the same
        /// slot give different wrapper objects.
        /// </summary>
        [DispId(8)]
        public XPathItem this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion /* indexers */

        #region methods
        /// <summary>
        /// The array must already be sorted in the same ordering. On a miss the result is the
        /// bitwise complement of the insertion point: an item belonging between indexes 0 and 1
        /// gives ~1, that is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(XPathItem value)
        {
            return System.Array.BinarySearch(_array, (System.Xml.XPath.XPathItem)value);
        }

        [DispId(10)]
        public int BinarySearch(XPathItem value, IComparer comparer)
        {
            // A null comparer is passed on as null, so System.Array falls back to its default
            // comparison of the elements.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Xml.XPath.XPathItem)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, XPathItem value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Xml.XPath.XPathItem)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, XPathItem value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Xml.XPath.XPathItem)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots starting at index to null, and the array keeps its length.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public XPathItemArray Clone()
        {
            // When no array is held, _array?.Clone() yields null and the new wrapper wraps null as
            // well.
            return new XPathItemArray((System.Xml.XPath.XPathItem[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or, on failure, the destination is left
            // unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element of the wrapped array, writing into the destination from index
            // onward.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public XPathItem GetValue(int index)
        {
            // The raw element becomes a new XPathItem wrapper through the implicit operator, and
            // an empty slot gives null.
            return (System.Xml.XPath.XPathItem)_array.GetValue(index);
        }

        [DispId(31)]
        public XPathItem GetValue(long index)
        {
            return (System.Xml.XPath.XPathItem)_array.GetValue(index);
        }

        [DispId(32)]
        public XPathItem GetValue(Int32Array indices)
        {
            // The indices wrapper is converted to int[], and its length must equal Rank.
            return (System.Xml.XPath.XPathItem)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public XPathItem GetValue(Int64Array indices)
        {
            return (System.Xml.XPath.XPathItem)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public XPathItem GetValue(int index1, int index2)
        {
            return (System.Xml.XPath.XPathItem)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public XPathItem GetValue(long index1, long index2)
        {
            return (System.Xml.XPath.XPathItem)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public XPathItem GetValue(int index1, int index2, int index3)
        {
            return (System.Xml.XPath.XPathItem)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public XPathItem GetValue(long index1, long index2, long index3)
        {
            return (System.Xml.XPath.XPathItem)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(XPathItem value)
        {
            // The wrapper argument is converted back to its inner item, so elements are matched
            // against that item with their Equals. The result is -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.Xml.XPath.XPathItem)value);
        }

        [DispId(39)]
        public int IndexOf(XPathItem value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Xml.XPath.XPathItem)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(XPathItem value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Xml.XPath.XPathItem)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs the parameterless constructor of a value-type element. For
            // this array of reference types it leaves the elements as they are.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(XPathItem value)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.XPath.XPathItem)value);
        }

        [DispId(43)]
        public int LastIndexOf(XPathItem value, int startIndex)
        {
            // The search runs backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.Xml.XPath.XPathItem)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(XPathItem value, int startIndex, int count)
        {
            // Searches count elements ending at startIndex; for example, startIndex 5 with count 3
            // looks at indexes 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Xml.XPath.XPathItem)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(XPathItem value, int index)
        {
            // The value comes first, and the wrapper is converted back to its inner item before
            // the store. A null value stores null.
            _array.SetValue((System.Xml.XPath.XPathItem)value, index);
        }

        [DispId(48)]
        public void SetValue(XPathItem value, long index)
        {
            _array.SetValue((System.Xml.XPath.XPathItem)value, index);
        }

        [DispId(49)]
        public void SetValue(XPathItem value, Int32Array indices)
        {
            _array.SetValue((System.Xml.XPath.XPathItem)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(XPathItem value, Int64Array indices)
        {
            _array.SetValue((System.Xml.XPath.XPathItem)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(XPathItem value, int index1, int index2)
        {
            _array.SetValue((System.Xml.XPath.XPathItem)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(XPathItem value, long index1, long index2)
        {
            _array.SetValue((System.Xml.XPath.XPathItem)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(XPathItem value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Xml.XPath.XPathItem)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(XPathItem value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Xml.XPath.XPathItem)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Elements are compared through IComparable, and an element that does not implement it
            // makes the sort throw InvalidOperationException.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Reorders items to follow the order of keys. Only the two passed arrays are touched;
            // the wrapped array takes no part.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the length elements that start at index.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }


        [DispId(63)]
        public new Type GetType()
        {
            // Reports the inner array's type, while GetWrappedType reports this wrapper's own
            // type.
            return _array.GetType();
        }
        #region IClrObject
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        #endregion /* IClrObject */
        #endregion /* methods */
        #endregion /* "  --  System.Array  --  " */

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize places a new array in _array when the length changes, copying the kept
            // elements and leaving any added slots null. Anything obtained earlier through Unwrap
            // or the conversion to XPathItem[] still holds the old array.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over this same array, so later writes through
            // this wrapper show in it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The lambda unwraps match and casts it to Predicate of XPathItem on each call, and a
            // delegate of another type throws InvalidCastException. On an empty array the lambda
            // never runs, and Exists returns false.
            return System.Array.Exists(_array, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a) );
        }

        [DispId(72)]
        public XPathItem Find(GenericPredicate match)
        {
            // Array.Find gives the first matching raw item, or null when none match, and the cast
            // turns that into a new wrapper or null.
            return (XPathItem)System.Array.Find(_array, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public XPathItemArray FindAll(GenericPredicate match)
        {
            // FindAll returns a new array of the matches, empty when there are none, and the cast
            // wraps it in a new XPathItemArray.
            return (XPathItemArray)System.Array.FindAll(_array, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // The result is -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public XPathItem FindLast(GenericPredicate match)
        {
            return (XPathItem)System.Array.FindLast(_array, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count elements backward, ending at startIndex.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action runs once per element in index order and receives the raw System.Xml
            // item.
            System.Array.ForEach(_array, a => ((Action<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element can fail the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(match))(a));
        }

    }
}
