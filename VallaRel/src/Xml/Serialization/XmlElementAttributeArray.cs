/*
 * Wraps a one-dimensional System.Xml.Serialization.XmlElementAttribute array and exposes the
 * System.Array operations on it through IClrObject and late-bound dispatch. Most members forward
 * to an instance or static Array method on _array. Elements cross the boundary through the
 * implicit operators of the XmlElementAttribute wrapper, so reads build a new wrapper around the
 * stored attribute and writes store the attribute that a wrapper holds. Comparers arrive wrapped
 * and are unwrapped once per call, while predicate and action delegates are unwrapped again for
 * every element tested. Resize replaces _array with a new array, while several construction paths
 * share an existing array instead of copying it.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Collections;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Serialization
{
    public class XmlElementAttributeArray :
        IClrObject
    {
        /// <summary>
        /// The wrapped array. The implicit conversion to XmlElementAttribute[] and Unwrap both hand
        /// out this same reference, so edits made on either side are seen by the other until Resize
        /// swaps in a new array.
        /// </summary>
        private System.Xml.Serialization.XmlElementAttribute[] _array;

        /// <summary>
        /// The cast accepts only arrays whose runtime type converts to XmlElementAttribute[]; any
        /// other array throws InvalidCastException here. The array is kept by reference, not
        /// copied.
        /// </summary>
        public XmlElementAttributeArray(System.Array array)
        {
            _array = (System.Xml.Serialization.XmlElementAttribute[])array;
        }

        /// <summary>
        /// Stores the caller's array by reference, so the caller and this wrapper see each other's
        /// writes.
        /// </summary>
        public XmlElementAttributeArray(System.Xml.Serialization.XmlElementAttribute[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null; a negative Capacity makes the allocation throw.
        /// </summary>
        public XmlElementAttributeArray(int Capacity)
        {
            _array = new System.Xml.Serialization.XmlElementAttribute[Capacity];
        }

        /// <summary>
        /// Three cases are tested in order. A ClrObject holding another XmlElementAttributeArray
        /// shares that wrapper's array. One that reports IsArray is turned into a framework array
        /// by ClrUtils.UnWrapArray. Anything else is taken as a single attribute and placed in a
        /// new one-element array. The argument is dereferenced at once, so callers pass non-null;
        /// the implicit operator below returns null before reaching this constructor.
        /// </summary>
        public XmlElementAttributeArray(ClrObject array)
        {
            if (array.Unwrap() is XmlElementAttributeArray)
                _array = (array.Unwrap() as XmlElementAttributeArray)._array;
            else if (array.IsArray)
                _array = (System.Xml.Serialization.XmlElementAttribute[])(object)ClrUtils.UnWrapArray((object)array);
            else
                _array = new[] { (System.Xml.Serialization.XmlElementAttribute)array.Unwrap() };
        }

        ~XmlElementAttributeArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array.
        /// </summary>
        public static implicit operator XmlElementAttributeArray(System.Xml.Serialization.XmlElementAttribute[] array)
        {
            if (array == null)
                return null;

            return new XmlElementAttributeArray(array);
        }

        /// <summary>
        /// Hands back the wrapped array itself, not a copy.
        /// </summary>
        public static implicit operator System.Xml.Serialization.XmlElementAttribute[](XmlElementAttributeArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        public static implicit operator XmlElementAttributeArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new XmlElementAttributeArray(array);
        }

        /// <summary>
        /// Builds the ClrObject around this wrapper, not around _array as AsClrObject does.
        /// Converting that ClrObject back leads to the constructor's first branch, which shares the
        /// same array.
        /// </summary>
        public static implicit operator ClrObject(XmlElementAttributeArray array)
        {
            if (array == null)
                return null;

            return new ClrObject((object)array);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// SyncRoot is offered twice, raw here and wrapped by ClrUtils.AsClrObject in SyncRoot_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Forwards to GetValue and SetValue; note that SetValue takes the value first and the
        /// index second. Each get returns a fresh wrapper, so two reads of slot 0 give distinct
        /// wrapper objects around one attribute, and setting a property on either of them changes
        /// that attribute inside the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public XmlElementAttribute this[int Index]
        {
            get
            {
                return GetValue(Index);
            }

            set
            {
                this.SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted in the order the default comparer uses, which requires
        /// comparable elements. A non-negative result is the index found. A negative result is the
        /// bitwise complement of the insertion point, so -3 means the value belongs at index 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(XmlElementAttribute value)
        {
            return System.Array.BinarySearch(_array, (System.Xml.Serialization.XmlElementAttribute)value);
        }

        /// <summary>
        /// A null comparer, or one whose AsObject is not a System.Collections.IComparer, becomes
        /// null after the as-cast, and Array.BinarySearch then falls back to the default comparer.
        /// The Sort overloads that take a comparer resolve it the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(XmlElementAttribute value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Xml.Serialization.XmlElementAttribute)value, comparer == null ? null : comparer.AsObject as IComparer);
        }

        /// <summary>
        /// Searches only index through index+length-1, a range that must lie within the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, XmlElementAttribute value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Xml.Serialization.XmlElementAttribute)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, XmlElementAttribute value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Xml.Serialization.XmlElementAttribute)value, comparer == null ? null : comparer.AsObject as IComparer);
        }

        /// <summary>
        /// Sets the length slots starting at index to null; the array keeps its size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public XmlElementAttributeArray Clone()
        {
            // A null inner array passes through the null-conditional and yields a wrapper around
            // null instead of throwing.
            return new XmlElementAttributeArray((System.Xml.Serialization.XmlElementAttribute[])_array?.Clone());
        }

        /// <summary>
        /// Either copies all length elements or leaves the destination unchanged, and it rejects
        /// element types that would need a cast to fit the destination.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements of this array to the start of destinationArray; for
        /// example, length 2 fills destination slots 0 and 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Source and destination positions are chosen separately: sourceIndex 1, destinationIndex
        /// 4 and length 2 copy elements 1 and 2 into slots 4 and 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is a position in the destination. Every element of this array is copied from there
        /// on, so the destination needs room for Length elements past index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// _array is declared one-dimensional, so 0 is the only dimension these four methods
        /// accept. GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1, for example 4 for five
        /// elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads the stored attribute and converts it through the wrapper's implicit operator, so
        /// an empty slot gives null and a filled one gives a new wrapper sharing the stored
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public XmlElementAttribute GetValue(int index)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public XmlElementAttribute GetValue(long index)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue(index);
        }

        /// <summary>
        /// Int32Array is converted to int[] for Array.GetValue, which expects one index per
        /// dimension, here exactly one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public XmlElementAttribute GetValue(Int32Array indices)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public XmlElementAttribute GetValue(Int64Array indices)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public XmlElementAttribute GetValue(int index1, int index2)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public XmlElementAttribute GetValue(long index1, long index2)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public XmlElementAttribute GetValue(int index1, int index2, int index3)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public XmlElementAttribute GetValue(long index1, long index2, long index3)
        {
            return (XmlElementAttribute)(System.Xml.Serialization.XmlElementAttribute)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matching uses the attributes' Equals, which compares field values, so a separately built
        /// attribute with the same settings can be found. The result is -1 when nothing matches,
        /// and a null wrapper searches for an empty slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(XmlElementAttribute value)
        {
            return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlElementAttribute)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(XmlElementAttribute value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlElementAttribute)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(XmlElementAttribute value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlElementAttribute)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(XmlElementAttribute value)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlElementAttribute)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(XmlElementAttribute value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlElementAttribute)value, startIndex);
        }

        /// <summary>
        /// Only the count elements ending at startIndex are examined; for example, startIndex 5 and
        /// count 3 check slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(XmlElementAttribute value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlElementAttribute)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so the new order is visible to every holder of this array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// Stores the attribute held by the wrapper, not a copy, so later changes made through
        /// value show up in the array; a null wrapper stores null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(XmlElementAttribute value, int index)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(XmlElementAttribute value, long index)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(XmlElementAttribute value, Int32Array indices)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(XmlElementAttribute value, Int64Array indices)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(XmlElementAttribute value, int index1, int index2)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(XmlElementAttribute value, long index1, long index2)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(XmlElementAttribute value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(XmlElementAttribute value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Xml.Serialization.XmlElementAttribute)value, index1, index2, index3);
        }

        /// <summary>
        /// Uses the default comparer, so every pair of elements it compares must be comparable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Works only on keys and items: each items entry moves with its key, and _array is neither
        /// read nor changed. The other keys/items overloads behave the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject as IComparer);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject as IComparer);
        }

        /// <summary>
        /// Sorts only the length elements starting at index; the rest stay in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject as IComparer);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject as IComparer);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped array, whereas
        /// GetWrappedType reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// When newSize differs from Length, Array.Resize allocates a new array, copies the smaller
        /// count of elements and assigns it to _array. Growing from 3 to 5 keeps three elements and
        /// adds two nulls, and shrinking from 3 to 2 drops the last one. Earlier references to the
        /// old array, such as those from the implicit conversion, Unwrap or another wrapper sharing
        /// it, no longer follow this wrapper. A negative newSize throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Array.AsReadOnly wraps the current array rather than copying it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The lambda unwraps match and casts it to Predicate&lt;XmlElementAttribute&gt; for every
        /// element, so match must hold a delegate convertible to that type. The cast runs only when
        /// an element is tested, so an empty array raises no error and Exists returns false. The
        /// predicate receives stored framework attributes, not wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// When nothing matches, Find returns null, and the implicit operator passes it through as
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public XmlElementAttribute Find(GenericPredicate match)
        {
            return (XmlElementAttribute)System.Array.Find(_array, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Always yields a new array wrapper, empty when nothing matches; its elements are the same
        /// attribute objects as the source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public XmlElementAttributeArray FindAll(GenericPredicate match)
        {
            return (XmlElementAttributeArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Examines startIndex through startIndex+count-1; for example, startIndex 2 and count 3
        /// check slots 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public XmlElementAttribute FindLast(GenericPredicate match)
        {
            return (XmlElementAttribute)System.Array.FindLast(_array, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Runs backward over the count elements ending at startIndex: startIndex 5 and count 3
        /// check slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// action is unwrapped and cast to Action&lt;XmlElementAttribute&gt; once per element, and
        /// it receives the stored framework attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Returns true for an empty array without touching match, because no element is ever
        /// tested.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Xml.Serialization.XmlElementAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
