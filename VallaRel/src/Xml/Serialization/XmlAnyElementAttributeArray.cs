/*
 * Holds one array of framework XmlAnyElementAttribute objects and exposes it through members
 * carrying fixed dispatch IDs, so callers working with ClrObject and the VallaRel wrapper types
 * can read, search, sort, copy and resize it. Nearly every member forwards to System.Array, or to
 * the array's own members, on the single _array field, casting element values between the VallaRel
 * and framework attribute types. Arrays handed in are stored as they are, not copied, and the
 * implicit conversion to the framework array type and Unwrap return that same instance, so edits
 * are seen on both sides until Resize puts a new array in its place. Predicate and action
 * arguments arrive as wrapped objects and are unwrapped into typed delegates inside each
 * per-element callback.
 */
using System;

using System.Collections.Generic;
using System.Collections;

using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    /// <summary>
    /// Wraps exactly one array reference; the members that touch _array dereference it without a
    /// null check, so a wrapper built around a null array works only for the members that tolerate
    /// null, such as Clone and Resize.
    /// </summary>
    public class XmlAnyElementAttributeArray : IClrObject
    {
        /// <summary>
        /// Backing store for every member. It may be shared with the caller or with another
        /// wrapper, and Resize is the only member that swaps in a different array.
        /// </summary>
        private System.Xml.Serialization.XmlAnyElementAttribute[] _array;

        /// <summary>Creates a new <see cref="XmlAnyElementAttributeArray"/> instance.</summary>
        public XmlAnyElementAttributeArray(System.Array array) : base()
        {
            // The cast succeeds only when the runtime array is an XmlAnyElementAttribute[] (or an
            // array of a derived element type) and otherwise throws InvalidCastException. A null
            // array passes through and leaves the field null.
            this._array = (System.Xml.Serialization.XmlAnyElementAttribute[])((object)array);
        }

        /// <summary>Creates a new <see cref="XmlAnyElementAttributeArray"/> instance.</summary>
        public XmlAnyElementAttributeArray(System.Xml.Serialization.XmlAnyElementAttribute[] array) : base()
        {
            // Stores the caller's array itself, so later SetValue, Sort or Reverse calls through
            // this wrapper change the caller's array too.
            this._array = array;
        }

        /// <summary>Creates a new <see cref="XmlAnyElementAttributeArray"/> instance.</summary>
        public XmlAnyElementAttributeArray(int Capacity) : base()
        {
            // All Capacity slots start out null. A negative Capacity makes the array creation
            // throw OverflowException.
            this._array = new System.Xml.Serialization.XmlAnyElementAttribute[Capacity];
        }

        /// <summary>Creates a new <see cref="XmlAnyElementAttributeArray"/> instance.</summary>
        public XmlAnyElementAttributeArray(ClrObject array) : base()
        {
            object _array_ = array.Unwrap();

            // When the ClrObject already holds one of these wrappers, its backing array is shared
            // rather than nesting one wrapper inside another, so both wrappers then change the
            // same elements.
            if (_array_ is XmlAnyElementAttributeArray)
            {
                this._array = (_array_ as XmlAnyElementAttributeArray)._array;
                return;
            }

            // An array held in the ClrObject is unwrapped by ClrUtils and cast to the typed array.
            // The cast throws InvalidCastException if the element type does not match.
            if (array.IsArray)
            {
                this._array = (System.Xml.Serialization.XmlAnyElementAttribute[])(object)ClrUtils.UnWrapArray((object)array);
                return;
            }

            // Any other wrapped value is taken as a single element and gives an array of length 1.
            // The cast throws InvalidCastException if that value is not an XmlAnyElementAttribute.
            this._array = new System.Xml.Serialization.XmlAnyElementAttribute[1] { (System.Xml.Serialization.XmlAnyElementAttribute)_array_ };
        }

        ~XmlAnyElementAttributeArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array, so a null framework
        /// array never turns into a wrapper whose forwarding members would dereference null.
        /// </summary>
        public static implicit operator XmlAnyElementAttributeArray(System.Xml.Serialization.XmlAnyElementAttribute[] array)
        {
            if (array == null)
                return null;

            return new XmlAnyElementAttributeArray(array);
        }

        /// <summary>
        /// Returns the live backing array, not a copy, so writes through the result are visible
        /// through this wrapper until Resize replaces the field.
        /// </summary>
        public static implicit operator System.Xml.Serialization.XmlAnyElementAttribute[] (XmlAnyElementAttributeArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        /// <summary>
        /// A null ClrObject gives null. Anything else goes through the constructor's three cases:
        /// an existing wrapper, an array, or a single element.
        /// </summary>
        public static implicit operator XmlAnyElementAttributeArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new XmlAnyElementAttributeArray(array);
        }

        /// <summary>
        /// The ClrObject holds the wrapper object, not the raw array. Converting it back through
        /// the ClrObject constructor takes the first branch if that ClrObject's Unwrap yields this
        /// wrapper, which shares the same backing array.
        /// </summary>
        public static implicit operator ClrObject(XmlAnyElementAttributeArray array)
        {
            if (array == null)
                return null;

            return new ClrObject((object)array);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public System.Boolean IsFixedSize => _array.IsFixedSize;

        [System.Runtime.InteropServices.DispId(1)]
        public System.Boolean IsReadOnly => _array.IsReadOnly;

        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean IsSynchronized => _array.IsSynchronized;

        /// <summary>
        /// For the one-dimensional array used here, Length equals GetLength(0). For example, new
        /// XmlAnyElementAttributeArray(4).Length is 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Int32 Length => _array.Length;

        [System.Runtime.InteropServices.DispId(4)]
        public System.Int64 LongLength => _array.LongLength;

        [System.Runtime.InteropServices.DispId(5)]
        public System.Int32 Rank => _array.Rank;

        [System.Runtime.InteropServices.DispId(6)]
        public System.Object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// SyncRoot wrapped as a ClrObject, for callers that only handle ClrObject values. For an
        /// array, SyncRoot is the array itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_array.SyncRoot);

        /// <summary>
        /// Both accessors go through the Int32 GetValue and SetValue overloads, so element
        /// conversion and bounds checking live in one place. An index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new VallaRel.Xml.Serialization.XmlAnyElementAttribute this[System.Int32 Index]
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Int32 BinarySearch(VallaRel.Xml.Serialization.XmlAnyElementAttribute value)
        {
            // Requires the array to be sorted by the same default ordering. A miss returns the
            // bitwise complement of the insertion point: in a sorted array of 3 where the value
            // belongs between positions 0 and 1, the result is ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Int32 BinarySearch(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which makes Array.BinarySearch use default
            // comparison. Otherwise the comparer's AsObject value is what Array.BinarySearch
            // receives.
            return System.Array.BinarySearch(_array, (System.Xml.Serialization.XmlAnyElementAttribute)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.Xml.Serialization.XmlAnyElementAttribute value)
        {
            // Searches only positions index through index+length-1. For example, index 2 and
            // length 3 examine 2, 3 and 4, and a range running past Length throws
            // ArgumentException.
            return System.Array.BinarySearch(_array, index, length, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.Xml.Serialization.XmlAnyElementAttribute value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Xml.Serialization.XmlAnyElementAttribute)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(System.Int32 index, System.Int32 length)
        {
            // Sets the slots in the range to null without changing Length. For example, Clear(1,
            // 2) on 5 elements nulls positions 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public XmlAnyElementAttributeArray Clone()
        {
            // The null-conditional means a wrapper with a null backing array clones into another
            // wrapper around null instead of throwing.
            return new XmlAnyElementAttributeArray((System.Xml.Serialization.XmlAnyElementAttribute[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            // Either every element in the range is copied or the destination is left unchanged.
            // The destination's element type must accept XmlAnyElementAttribute without a
            // downcast, or ArrayTypeMismatchException is thrown.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, System.Int32 length)
        {
            // Copies the first length elements from position 0 into the destination, also starting
            // at position 0. For example, length 2 fills destination[0] and destination[1].
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, System.Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            // Offsets apply independently on each side. For example, sourceIndex 1,
            // destinationIndex 3 and length 2 copy elements 1 and 2 into destination slots 3 and
            // 4.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(System.Int64 sourceIndex, Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, System.Int32 index)
        {
            // The whole array is copied starting at index, so the destination needs at least index
            // + Length slots. For example, 3 elements at index 2 need a destination of length 5 or
            // more.
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, System.Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array in index order, from 0 up.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // Wraps the same array instance under a different interface, so changes through the
            // result reach this wrapper's elements. The same holds for the IList and ICollection
            // views below.
            return ClrUtils.Wrap<ICloneable>((System.Xml.Serialization.XmlAnyElementAttribute[])_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>((System.Xml.Serialization.XmlAnyElementAttribute[])_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>((System.Xml.Serialization.XmlAnyElementAttribute[])_array);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public System.Int32 GetLength(System.Int32 dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array; any other dimension throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public System.Int64 GetLongLength(System.Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public System.Int32 GetLowerBound(System.Int32 dimension)
        {
            // Arrays created by this class start at 0. For an array of length 4, the upper bound
            // is 3, and for an empty array the upper bound is -1.
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public System.Int32 GetUpperBound(System.Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(System.Int32 index)
        {
            // The framework element is cast to the VallaRel attribute type on the way out. An
            // index outside 0..Length-1 throws IndexOutOfRangeException.
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(System.Int64 index)
        {
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(Int32Array indices)
        {
            // Int32Array is converted to int[], and Array.GetValue requires that array's length to
            // equal Rank.
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(Int64Array indices)
        {
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(System.Int32 index1, System.Int32 index2)
        {
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(System.Int64 index1, System.Int64 index2)
        {
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            return (System.Xml.Serialization.XmlAnyElementAttribute)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public System.Int32 IndexOf(VallaRel.Xml.Serialization.XmlAnyElementAttribute value)
        {
            // Matching uses Equals on each element, starting at position 0, and returns -1 when
            // nothing matches.
            return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public System.Int32 IndexOf(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int32 startIndex)
        {
            // Searches from startIndex to the end. For example, startIndex 3 on 5 elements checks
            // positions 3 and 4.
            return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public System.Int32 IndexOf(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int32 startIndex, System.Int32 count)
        {
            // Searches count elements forward from startIndex. For example, startIndex 1 and count
            // 2 check positions 1 and 2.
            return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs parameterless constructors only for value-type elements, so
            // this array of attribute references is left as it is.
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public System.Int32 LastIndexOf(VallaRel.Xml.Serialization.XmlAnyElementAttribute value)
        {
            // Scans backward from the last element and returns the highest matching position, or
            // -1.
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public System.Int32 LastIndexOf(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int32 startIndex)
        {
            // Scans backward from startIndex down to 0. For example, startIndex 4 checks 4, 3, 2,
            // 1 and 0.
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public System.Int32 LastIndexOf(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int32 startIndex, System.Int32 count)
        {
            // Scans count elements backward, ending at startIndex. For example, startIndex 4 and
            // count 2 check positions 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlAnyElementAttribute)(System.Xml.Serialization.XmlAnyElementAttribute)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses the array in place, so any holder of the shared backing array sees the new
            // order.
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(System.Int32 index, System.Int32 length)
        {
            // Reverses only the given range. For example, index 1 and length 3 turn [a,b,c,d,e]
            // into [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int32 index)
        {
            // The VallaRel value is cast to the framework attribute type before it is stored. An
            // index outside 0..Length-1 throws IndexOutOfRangeException.
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int64 index)
        {
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, Int32Array indices)
        {
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, Int64Array indices)
        {
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int32 index1, System.Int32 index2)
        {
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int64 index1, System.Int64 index2)
        {
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(VallaRel.Xml.Serialization.XmlAnyElementAttribute value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            _array.SetValue((System.Xml.Serialization.XmlAnyElementAttribute)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer. Elements that the default comparer can't
            // order make Array.Sort throw InvalidOperationException.
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in and leaves _array untouched: keys are sorted
            // and items are rearranged in step with them.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to default ordering. Otherwise the comparer's AsObject
            // value drives the sort.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(System.Int32 index, System.Int32 length)
        {
            // Sorts only positions index through index+length-1. For example, Sort(2, 3) on 6
            // elements reorders positions 2 to 4.
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the type of the backing array rather than the
            // wrapper, while GetWrappedType below reports the wrapper's own type.
            return (Type)_array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the backing array instance itself, which callers such as the ClrObject
            // constructor branch use to share storage.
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
            return (Array)(global::System.Array)_array;
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(System.Int32 newSize)
        {
            // Array.Resize allocates a new array and copies into it, so copies obtained earlier
            // through Unwrap, AsArray or the implicit conversion, and any wrapper sharing the old
            // array, no longer see later changes. Growing from 3 to 5 keeps the 3 elements and
            // adds 2 nulls, shrinking to 2 drops the last element, and a null backing array
            // becomes a new array of newSize.
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object's GetType, so this returns the wrapper's runtime type
            // rather than the array's.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the live array, so values later stored
            // through SetValue show up in it.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [System.Runtime.InteropServices.DispId(71)]
        public System.Boolean Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<XmlAnyElementAttribute> inside the
            // callback, once per element. An empty array returns false without touching match, and
            // a match of any other delegate type throws InvalidCastException at the first element.
            return System.Array.Exists(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute Find(GenericPredicate match)
        {
            // Returns the first element for which the predicate is true, or null when there is no
            // match or the array is empty.
            return (System.Xml.Serialization.XmlAnyElementAttribute)System.Array.Find(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttributeArray FindAll(GenericPredicate match)
        {
            // The matches go into a new array, which the implicit conversion wraps in a new
            // wrapper. With no matches, the result wraps an empty array rather than being null.
            return (System.Xml.Serialization.XmlAnyElementAttribute[])System.Array.FindAll(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(74)]
        public System.Int32 FindIndex(GenericPredicate match)
        {
            // Returns the position of the first match, or -1 if there is none.
            return System.Array.FindIndex(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(75)]
        public System.Int32 FindIndex(System.Int32 startIndex, GenericPredicate match)
        {
            // Searches forward from startIndex to the end. For example, startIndex 2 on 4 elements
            // tests positions 2 and 3.
            return System.Array.FindIndex(_array, startIndex, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(76)]
        public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match)
        {
            // Tests count elements forward from startIndex. For example, startIndex 1 and count 2
            // test positions 1 and 2.
            return System.Array.FindIndex(_array, startIndex, count, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Xml.Serialization.XmlAnyElementAttribute FindLast(GenericPredicate match)
        {
            // Scans from the last element backward and returns the first element that matches on
            // that pass, or null.
            return (System.Xml.Serialization.XmlAnyElementAttribute)System.Array.FindLast(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(78)]
        public System.Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(79)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0. For example, startIndex 3 tests
            // positions 3, 2, 1 and 0.
            return System.Array.FindLastIndex(_array, startIndex, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(80)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match)
        {
            // Tests count elements backward, ending at startIndex. For example, startIndex 5 and
            // count 3 test positions 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the unwrapped Action once per element in index order. An empty array never
            // unwraps action, so a wrong delegate type surfaces only when there is at least one
            // element.
            System.Array.ForEach(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                ((Action<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(action))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }

        [System.Runtime.InteropServices.DispId(82)]
        public System.Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element fails the predicate, and stops
            // at the first element for which the predicate is false.
            return System.Array.TrueForAll(_array, (System.Xml.Serialization.XmlAnyElementAttribute a) => 
            {
                return ((Predicate<System.Xml.Serialization.XmlAnyElementAttribute>)ClrUtils.UnwrapObject(match))((System.Xml.Serialization.XmlAnyElementAttribute)a);
            });
        }
    }
}
