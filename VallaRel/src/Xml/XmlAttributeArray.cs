/*
 * Wraps a single-dimension System.Xml.XmlAttribute array so it can be handled as a ClrObject and
 * called by dispatch ID, forwarding nearly every member to System.Array. The wrapper holds one
 * array reference, _array, and the implicit conversion and AsArray hand that reference out
 * directly. Callers and the wrapper therefore see the same elements until Resize swaps in a new
 * array. Comparer, predicate and action arguments arrive as wrappers and are unwrapped to the
 * System types only when the call runs. Element values pass through casts between the exposed
 * XmlAttribute type and System.Xml.XmlAttribute.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace VallaRel.Xml
{
    public class XmlAttributeArray : IClrObject
    {
        /// <summary>
        /// Backing store. Its rank is always 1 because the field type is a single-dimension array,
        /// and that bounds every index and dimension argument below.
        /// </summary>
        private System.Xml.XmlAttribute[] _array;

        public XmlAttributeArray(System.Array array)
        {
            // Throws InvalidCastException unless the array's runtime type is assignable to
            // XmlAttribute[]. The caller's array is kept, not copied.
            _array = (System.Xml.XmlAttribute[])array;
        }

        public XmlAttributeArray(System.Xml.XmlAttribute[] array)
        {
            _array = array;
        }

        public XmlAttributeArray(int Capacity)
        {
            _array = new System.Xml.XmlAttribute[Capacity];
        }

        public XmlAttributeArray(ClrObject array)
        {
            // Three cases. A ClrObject holding an XmlAttributeArray shares that wrapper's array
            // instead of copying it. One holding an array is unwrapped to the element-typed array.
            // Anything else becomes a one-element array, so a single attribute gives Length 1.
            if (array.Unwrap() is XmlAttributeArray XmlAttributeArray)
                _array = XmlAttributeArray._array;
            else if (array.IsArray)
                _array = (System.Xml.XmlAttribute[])ClrUtils.UnWrapArray((object)array);
            else
                _array = new System.Xml.XmlAttribute[] { (System.Xml.XmlAttribute)array.Unwrap() };
        }

        ~XmlAttributeArray()
        {
            _array = null;
        }
        #region Operators

        public static implicit operator XmlAttributeArray(System.Xml.XmlAttribute[] array)
        {
            return array == null ? null : new XmlAttributeArray(array);
        }

        public static implicit operator System.Xml.XmlAttribute[] (XmlAttributeArray array)
        {
            // Hands out the backing array itself, so writes through either side are seen by both.
            return array == null ? null : array._array;
        }

        public static implicit operator XmlAttributeArray(ClrObject array)
        {
            return array == null ? null : new XmlAttributeArray(array);
        }

        public static implicit operator ClrObject(XmlAttributeArray array)
        {
            // Wraps this wrapper object, unlike AsClrObject, which wraps the bare array.
            return array == null ? null : new ClrObject((object)array);
        }
        #endregion Operators

        #region Properties

        [DispId(0)]
        public Boolean IsFixedSize => _array.IsFixedSize;

        [DispId(1)]
        public Boolean IsReadOnly => _array.IsReadOnly;

        [DispId(2)]
        public Boolean IsSynchronized => _array.IsSynchronized;

        [DispId(3)]
        public Int32 Length => _array.Length;

        [DispId(4)]
        public Int64 LongLength => _array.Length;

        [DispId(5)]
        public Int32 Rank => _array.Rank;

        [DispId(6)]
        public Object SyncRoot => _array.SyncRoot;

        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        [DispId(8)]
        public XmlAttribute this[int Index]
        {
            // Both accessors go through GetValue/SetValue with a single index, so an out-of-range
            // index throws IndexOutOfRangeException.
            get => GetValue(Index);
            set => SetValue(value, Index);
        }
        #endregion Properties

        #region Methods

        [DispId(9)]
        public Int32 BinarySearch(XmlAttribute value)
        {
            // The array must already be sorted in the order used for the search. A miss returns
            // the bitwise complement of the insertion point: ~2, which is -3, means the value
            // belongs before index 2.
            return System.Array.BinarySearch<System.Xml.XmlAttribute>(_array, (System.Xml.XmlAttribute)value);
        }

        [DispId(10)]
        public Int32 BinarySearch(XmlAttribute value, IComparer comparer)
        {
            // A null comparer wrapper is passed on as null, which makes Array fall back to the
            // elements' own IComparable ordering. Every comparer overload here uses the same
            // mapping.
            return System.Array.BinarySearch(_array, (object)(System.Xml.XmlAttribute)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, XmlAttribute value)
        {
            // Searches only [index, index + length), but the result is still an absolute index
            // into the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Xml.XmlAttribute)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, XmlAttribute value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Xml.XmlAttribute)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots in the range to null, and the array keeps its length.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public XmlAttributeArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new XmlAttributeArray((System.Xml.XmlAttribute[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or none is, and the element types must
            // match without conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of this array to index 0 of the destination.
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the start position in the destination array, which must have room for all
            // Length elements from there.
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        /// <summary>
        /// These As... members expose the array, or its enumerator, through the named collection
        /// interface wrapper rather than as a typed array.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }
        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // With rank 1 only dimension 0 is valid, and it gives Length. Any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return (_array).GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // The lower bound is 0, so this is Length - 1: 3 elements give 2, and an empty array
            // gives -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public XmlAttribute GetValue(Int32 index)
        {
            // Array.GetValue returns object, so the value is first cast to the System element type
            // and then converted to the XmlAttribute type this class exposes.
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue(index);
        }

        [DispId(31)]
        public XmlAttribute GetValue(Int64 index)
        {
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue(index);
        }

        [DispId(32)]
        public XmlAttribute GetValue(Int32Array indices)
        {
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public XmlAttribute GetValue(Int64Array indices)
        {
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue((Int64[])indices);
        }

        [DispId(34)]
        public XmlAttribute GetValue(Int32 index1, Int32 index2)
        {
            // Array.GetValue needs one index per dimension. With the single-dimension backing
            // array, the two- and three-index forms throw ArgumentException, as do the matching
            // SetValue overloads.
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public XmlAttribute GetValue(Int64 index1, Int64 index2)
        {
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public XmlAttribute GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public XmlAttribute GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (XmlAttribute)(System.Xml.XmlAttribute)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(XmlAttribute value)
        {
            // Returns -1 when no element equals value.
            return System.Array.IndexOf(_array, (System.Xml.XmlAttribute)value);
        }

        [DispId(39)]
        public int IndexOf(XmlAttribute value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Xml.XmlAttribute)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(XmlAttribute value, int startIndex, int count)
        {
            // Scans count elements forward from startIndex: startIndex 2 with count 3 checks
            // indexes 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.Xml.XmlAttribute)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs value-type constructors only, so on this array of references
            // it leaves every slot as it is.
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(XmlAttribute value)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.XmlAttribute)value);
        }

        [DispId(43)]
        public int LastIndexOf(XmlAttribute value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.XmlAttribute)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(XmlAttribute value, int startIndex, int count)
        {
            // Searches backward: startIndex 5 with count 3 checks indexes 5, 4 and 3. The result
            // is an absolute index, or -1.
            return System.Array.LastIndexOf(_array, (System.Xml.XmlAttribute)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses the slice in place: [a, b, c, d] with index 1 and length 2 becomes [a, c,
            // b, d].
            System.Array.Reverse(_array, index, length);
        }
        
        [DispId(47)]
        public void SetValue(XmlAttribute value, Int32 index)
        {
            // The indexer setter arrives here with the value first and the index second.
            _array.SetValue((System.Xml.XmlAttribute)value, index);
        }

        [DispId(48)]
        public void SetValue(XmlAttribute value, Int64 index)
        {
            _array.SetValue((System.Xml.XmlAttribute)value, index);
        }

        [DispId(49)]
        public void SetValue(XmlAttribute value, Int32Array indices)
        {
            _array.SetValue((System.Xml.XmlAttribute)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(XmlAttribute value, Int64Array indices)
        {
            _array.SetValue((System.Xml.XmlAttribute)value, (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(XmlAttribute value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Xml.XmlAttribute)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(XmlAttribute value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Xml.XmlAttribute)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(XmlAttribute value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Xml.XmlAttribute)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(XmlAttribute value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Xml.XmlAttribute)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts with no comparer, so the ordering comes from the elements' IComparable
            // implementation.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works on the two arguments, not on this array. Items move to follow the sorted keys,
            // so keys [3, 1, 2] with items [x, y, z] become [1, 2, 3] and [y, z, x]. The other
            // keys/items overloads work the same way.
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only [index, index + length) and leaves the rest in place.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion Methods

        #region Common Methods

        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the backing array's type, XmlAttribute[].
            // GetWrappedType reports this wrapper class instead.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public new IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public new ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        #endregion Common Methods

        [DispId(67)]
        public new Array AsArray()
        {
            // Returns the live backing array. A later Resize replaces _array, so a reference taken
            // here stops tracking this wrapper after that.
            return _array;
        }

        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize allocates a new array, copies the overlapping elements and stores the
            // new array in _array. Length 3 resized to 5 gains two null slots, and resized to 2
            // drops the last one. A negative size throws ArgumentOutOfRangeException. Arrays
            // handed out earlier keep their old contents and length.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array, so later SetValue calls
            // show through it. A Resize leaves it on the old array.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate wrapper is unwrapped and cast inside the lambda, once per element
            // visited. If the unwrapped object is not a Predicate<System.Xml.XmlAttribute>,
            // InvalidCastException is thrown at the first element. On an empty array the predicate
            // is never touched and Exists returns false. The other predicate members below work
            // the same way.
            return System.Array.Exists(_array, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(72)]
        public XmlAttribute Find(GenericPredicate match)
        {
            // Array.Find yields null when nothing matches, and that null goes through the
            // conversion to the exposed XmlAttribute type.
            return (XmlAttribute)System.Array.Find(_array, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(73)]
        public XmlAttributeArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new System array, which the implicit operator wraps in a new
            // XmlAttributeArray that shares nothing with this one. No match gives an empty array,
            // not null.
            return (XmlAttributeArray)System.Array.FindAll(_array, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans count elements forward from startIndex and returns an absolute index, or -1
            // when nothing matches.
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(77)]
        public XmlAttribute FindLast(GenericPredicate match)
        {
            return (XmlAttribute)System.Array.FindLast(_array, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward: startIndex 6 with count 2 tests index 6 and then 5.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped to Action<System.Xml.XmlAttribute> for each element, in
            // index order.
            System.Array.ForEach(_array, a => ((Action<System.Xml.XmlAttribute>)action.UnwrapObject())(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true on an empty array, since no element can fail the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Xml.XmlAttribute>)match.UnwrapObject())(a));
        }
    }
}
