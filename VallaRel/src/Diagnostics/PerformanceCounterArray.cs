/*
 * Wraps a one-dimensional array of System.Diagnostics.PerformanceCounter so late-bound callers can
 * reach the System.Array operations on it. Elements are converted to and from the
 * VallaRel.Diagnostics.PerformanceCounter type wherever they cross the boundary. Every member
 * reads or replaces the single field _array, and most forward straight to the matching
 * System.Array static or instance method. The implicit operators and the ClrObject constructor
 * move the wrapper between raw arrays, ClrObject values and itself, and the conversions to and
 * from PerformanceCounter[] hand over the same array rather than a copy. Methods that take a
 * predicate or action unwrap it on each element call and cast it to the matching generic delegate.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Diagnostics
{
    public class PerformanceCounterArray : IClrObject
    {
        /// <summary>
        /// The wrapped array that every member acts on; Resize swaps in a new array after
        /// construction, so anyone still holding the old reference stops seeing later changes.
        /// </summary>
        private System.Diagnostics.PerformanceCounter[] _array;

        /// <summary>
        /// Accepts any System.Array but casts it, so an array whose element type is not
        /// PerformanceCounter or a type derived from it throws InvalidCastException, while a null
        /// array is stored as null.
        /// </summary>
        public PerformanceCounterArray(System.Array array)
        {
            _array = (System.Diagnostics.PerformanceCounter[])array;
        }

        /// <summary>
        /// Stores the caller's array by reference, so later writes through either the wrapper or
        /// the original array are visible to both.
        /// </summary>
        public PerformanceCounterArray(System.Diagnostics.PerformanceCounter[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates an array of Capacity null slots, e.g. 4 gives Length 4 with every element null;
        /// a negative Capacity throws OverflowException.
        /// </summary>
        public PerformanceCounterArray(Int32 Capacity)
        {
            _array = new System.Diagnostics.PerformanceCounter[Capacity];
        }

        /// <summary>
        /// Chooses one of three cases by the unwrapped value: another wrapper of this type, any
        /// array, or a single element.
        /// </summary>
        public PerformanceCounterArray(ClrObject array)
        {
            if (array.Unwrap() is PerformanceCounterArray)
            {
                // Takes the other wrapper's array reference, so both wrappers share storage until
                // one of them calls Resize.
                _array = ((PerformanceCounterArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Diagnostics.PerformanceCounter[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone counter becomes a one-element array, so Length reports 1; an unwrapped
                // value that is not a PerformanceCounter throws InvalidCastException here.
                _array = new System.Diagnostics.PerformanceCounter[] { (System.Diagnostics.PerformanceCounter)array.Unwrap() };
            }
        }

        ~PerformanceCounterArray()
        {
            _array = null;
        }

        #region Helpers

        /// <summary>
        /// Null stays null instead of producing a wrapper around a null array; otherwise the new
        /// wrapper shares the given array.
        /// </summary>
        public static implicit operator PerformanceCounterArray(System.Diagnostics.PerformanceCounter[] array)
        {
            if (array == null)
                return null;
            return new PerformanceCounterArray(array);
        }

        /// <summary>
        /// Hands back the inner array itself, not a copy, so edits made through it appear in the
        /// wrapper.
        /// </summary>
        public static implicit operator System.Diagnostics.PerformanceCounter[](PerformanceCounterArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator PerformanceCounterArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new PerformanceCounterArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself in a ClrObject, whereas AsClrObject wraps the inner
        /// array through ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(PerformanceCounterArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The DispId values number the members 0 to 82 in declaration order, and late-bound
        /// callers may bind to those numbers, so renumbering when inserting a member changes which
        /// member an existing ID reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Boolean IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Boolean IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Boolean IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Int32 Length
        {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength
        {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank
        {
            // Always 1, because the field's type is a one-dimensional array.
            get { return _array.Rank; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            // Returns the same synchronization object as SyncRoot, but wrapped as a ClrObject for
            // callers that work with ClrObject values.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue, so an index outside 0 to Length-1
        /// throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.Diagnostics.PerformanceCounter this[Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion

        #region Functions

        [System.Runtime.InteropServices.DispId(9)]
        public Int32 BinarySearch(global::VallaRel.Diagnostics.PerformanceCounter value)
        {
            // The array must already be sorted by the default comparer; a hit returns its index
            // and a miss returns the bitwise complement of the insertion point, e.g. a value that
            // belongs before index 1 gives ~1, which is -2.
            return System.Array.BinarySearch<global::System.Diagnostics.PerformanceCounter>(_array, value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Int32 BinarySearch(global::VallaRel.Diagnostics.PerformanceCounter value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array fall back to the
            // elements' own IComparable implementation.
            return System.Array.BinarySearch(_array, (global::System.Diagnostics.PerformanceCounter)value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, global::VallaRel.Diagnostics.PerformanceCounter value)
        {
            // Searches only the length elements starting at index, which must lie inside the array
            // and already be sorted.
            return System.Array.BinarySearch<global::System.Diagnostics.PerformanceCounter>(_array, index, length, value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, global::VallaRel.Diagnostics.PerformanceCounter value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (global::System.Diagnostics.PerformanceCounter)value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets length elements starting at index to null; the array keeps its size.
            System.Array.Clear(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public PerformanceCounterArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PerformanceCounterArray((System.Diagnostics.PerformanceCounter[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, either the whole range is copied or the destination is left unchanged,
            // and the element types must be compatible without a downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements into the start of destinationArray.
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // index is the position in the destination where the first element lands, and the
            // destination must have room for all Length elements from there.
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Wraps a fresh enumerator over the array that starts before the first element each
            // time this is called.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // Wraps the array itself, so a Clone called on the result gives a shallow array copy.
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The list view is the array itself, so it has a fixed size: writes by index go
            // through, while adding or removing throws NotSupportedException.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // Returns Length - 1, e.g. 2 for three elements and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int32 index)
        {
            // Array.GetValue returns Object, so the element is first cast to the system counter
            // type and only then to the library's counter type.
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int64 index)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int32Array indices)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int64Array indices)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(indices);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int32 index1, Int32 index2)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int64 index1, Int64 index2)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public global::VallaRel.Diagnostics.PerformanceCounter GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)(global::System.Diagnostics.PerformanceCounter)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(global::VallaRel.Diagnostics.PerformanceCounter value)
        {
            // Compares with the default equality comparer of the system counter type and returns
            // the first matching index, or -1 when nothing matches or the array is empty.
            return System.Array.IndexOf<global::System.Diagnostics.PerformanceCounter>(_array, value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(global::VallaRel.Diagnostics.PerformanceCounter value, Int32 startIndex)
        {
            // Searches from startIndex to the end; startIndex may equal Length, which simply
            // returns -1.
            return System.Array.IndexOf<global::System.Diagnostics.PerformanceCounter>(_array, value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(global::VallaRel.Diagnostics.PerformanceCounter value, Int32 startIndex, Int32 count)
        {
            // Searches count elements from startIndex; if startIndex + count exceeds Length,
            // ArgumentOutOfRangeException is thrown.
            return System.Array.IndexOf<global::System.Diagnostics.PerformanceCounter>(_array, value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(global::VallaRel.Diagnostics.PerformanceCounter value)
        {
            return System.Array.LastIndexOf<global::System.Diagnostics.PerformanceCounter>(_array, value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(global::VallaRel.Diagnostics.PerformanceCounter value, Int32 startIndex)
        {
            // Searches backward from startIndex toward index 0, e.g. with elements a, b, a, a
            // search for a starting at 1 returns 0.
            return System.Array.LastIndexOf<global::System.Diagnostics.PerformanceCounter>(_array, value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(global::VallaRel.Diagnostics.PerformanceCounter value, Int32 startIndex, Int32 count)
        {
            // Searches backward over count elements ending at startIndex, that is from startIndex
            // down to startIndex - count + 1.
            return System.Array.LastIndexOf<global::System.Diagnostics.PerformanceCounter>(_array, value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses only the given range in place, e.g. a, b, c, d with index 1 and length 2
            // becomes a, c, b, d.
            System.Array.Reverse(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int32 index)
        {
            // The value comes before the index, matching Array.SetValue, and it is cast to the
            // system counter type before being stored.
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int64 index)
        {
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int32Array indices)
        {
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int64Array indices)
        {
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int32 index1, Int32 index2)
        {
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int64 index1, Int64 index2)
        {
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(global::VallaRel.Diagnostics.PerformanceCounter value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((global::System.Diagnostics.PerformanceCounter)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Uses the elements' IComparable<T> or IComparable implementation; if an element has
            // neither, System.Array throws InvalidOperationException, and equal elements may
            // change their order.
            System.Array.Sort<global::System.Diagnostics.PerformanceCounter>(_array);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two arrays passed in, moving each items entry along with its key; the
            // wrapped array takes part only if it is passed as one of them.
            System.Array.Sort(keys, items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only the length elements starting at index and leaves the rest in place.
            System.Array.Sort<global::System.Diagnostics.PerformanceCounter>(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Reports the type of the inner array rather than of this wrapper; GetWrappedType
            // gives the wrapper's own type.
            return _array.GetType();
        }
        [System.Runtime.InteropServices.DispId(64)]
        public Object Unwrap()
        {
            // Returns the very array instance held in _array.
            return (Object)_array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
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
            return _array;
        }
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize allocates a new array, copies the kept elements and stores it in
            // _array, so a reference taken earlier through AsArray, Unwrap or the implicit
            // conversion keeps the old array; e.g. growing 3 elements to 5 adds two null slots,
            // and shrinking to 2 drops the last element.
            System.Array.Resize<global::System.Diagnostics.PerformanceCounter>(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the GetType defined above and returns the runtime type of this
            // wrapper object.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(70)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Returns a read-only view over the current array rather than a copy, so later
            // SetValue calls show through it, while after Resize it keeps reading the old array.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The lambda unwraps match and casts it on every element call, so an unwrapped object
            // that is not a Predicate of the system counter type throws InvalidCastException on
            // the first call, while an empty array never calls it and returns false.
            return System.Array.Exists(_array, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(72)]
        public global::VallaRel.Diagnostics.PerformanceCounter Find(GenericPredicate match)
        {
            // System.Array yields the first accepted element, or null when none matches, and that
            // value is then cast to the library's counter type.
            return (global::VallaRel.Diagnostics.PerformanceCounter)System.Array.Find(_array, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(73)]
        public PerformanceCounterArray FindAll(GenericPredicate match)
        {
            // FindAll always builds a new array, empty when nothing matches, and the cast wraps it
            // through the implicit operator, so the result does not share storage with this
            // wrapper.
            return (PerformanceCounterArray)System.Array.FindAll(_array, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches forward from startIndex to the end and returns the first matching index or
            // -1.
            return System.Array.FindIndex(_array, startIndex, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(77)]
        public global::VallaRel.Diagnostics.PerformanceCounter FindLast(GenericPredicate match)
        {
            return (global::VallaRel.Diagnostics.PerformanceCounter)System.Array.FindLast(_array, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action on each element in index order; an exception thrown by it stops the
            // loop.
            System.Array.ForEach(_array, a => ((global::System.Action<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(action))(a));
        }
        [System.Runtime.InteropServices.DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without calling the predicate, and stops at the
            // first element the predicate rejects.
            return System.Array.TrueForAll(_array, a => ((global::System.Predicate<global::System.Diagnostics.PerformanceCounter>)ClrUtils.UnwrapObject(match))(a));
        }

        #endregion
    }

}
