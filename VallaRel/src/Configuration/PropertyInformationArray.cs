/*
 * Wraps a one-dimensional System.Configuration.PropertyInformation array behind DispId-numbered
 * members and IClrObject, so code that deals in ClrObject values can read, search, sort and resize
 * it. The single field _array is the state every member shares. Nearly all members forward
 * straight to System.Array static or instance methods on it, casting PropertyInformation arguments
 * to the System.Configuration type on the way in and casting results back on the way out. The
 * array-typed constructor and the array conversions keep the same array instance rather than
 * copying it. Resize assigns _array a different array, which detaches it from references taken
 * earlier.
 */
namespace VallaRel.Configuration
{
    using VallaRel.Common;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Globalization;
    using VallaRel.Reflection;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Collections.ObjectModel;
    public class PropertyInformationArray : IClrObject
    {
        /// <summary>
        /// A T[] field can only refer to a one-dimensional, zero-based array, so Rank is 1,
        /// GetLowerBound(0) is 0, and 0 is the only valid dimension for the dimension-taking
        /// members.
        /// </summary>
        private System.Configuration.PropertyInformation[] _array;
        /// <summary>
        /// The cast throws InvalidCastException for anything but a PropertyInformation array; null
        /// passes through the cast and is stored as null.
        /// </summary>
        public PropertyInformationArray(System.Array array)
        {
            _array = (System.Configuration.PropertyInformation[])array;
        }
        /// <summary>
        /// Stores the caller's array itself, not a copy, so element changes made through either
        /// reference are visible to the other.
        /// </summary>
        public PropertyInformationArray(System.Configuration.PropertyInformation[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public PropertyInformationArray(int Capacity)
        {
            _array = new System.Configuration.PropertyInformation[Capacity];
        }
        /// <summary>
        /// Tries three cases in order: reuse another wrapper's array, unpack a wrapped array, or
        /// treat the value as a single element.
        /// </summary>
        public PropertyInformationArray(ClrObject array)
        {
            if (array.Unwrap() is PropertyInformationArray)
            {
                // Shares the other wrapper's array instance, so both wrappers then read and write
                // the same elements.
                _array = (array.Unwrap() as PropertyInformationArray)._array;
            }
            else if (array.IsArray)
            {
                // ClrUtils.UnWrapArray must yield a PropertyInformation array, or the cast throws
                // InvalidCastException.
                _array = (System.Configuration.PropertyInformation[])ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // Any other value becomes a one-element array. For example, a ClrObject holding
                // one PropertyInformation gives Length 1, while one holding some other type fails
                // the cast with InvalidCastException.
                _array = new System.Configuration.PropertyInformation[] { (System.Configuration.PropertyInformation)array.Unwrap() };
            }
        }
        ~PropertyInformationArray()
        {
            _array = null;
        }
        /// <summary>
        /// Maps null to null instead of building a wrapper around null; otherwise it wraps the
        /// given array without copying it.
        /// </summary>
        public static implicit operator PropertyInformationArray(System.Configuration.PropertyInformation[] array)
        {
            if (array == null)
                return null;

            return new PropertyInformationArray(array);
        }
        /// <summary>
        /// Hands back the wrapped array itself, so the caller can change the elements this wrapper
        /// sees; null gives null.
        /// </summary>
        public static implicit operator System.Configuration.PropertyInformation[](PropertyInformationArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        /// <summary>
        /// The null check comes first because the constructor calls Unwrap on its argument right
        /// away.
        /// </summary>
        public static implicit operator PropertyInformationArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new PropertyInformationArray(array);
        }
        /// <summary>
        /// Passes this wrapper, not _array, to the ClrObject constructor. A ClrObject whose Unwrap
        /// yields this wrapper can therefore come back through the constructor's first branch and
        /// share the same array.
        /// </summary>
        public static implicit operator ClrObject(PropertyInformationArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }
        /// <summary>
        /// Always true for an array, which cannot grow in place; Resize changes size only by
        /// swapping in a new array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        /// <summary>
        /// False for an ordinary array, so SetValue and the indexer setter can replace elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        /// <summary>
        /// False for arrays, so callers sharing this wrapper across threads must lock SyncRoot
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Returns the int Length widened to long, so it never exceeds int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        /// <summary>
        /// For an array, SyncRoot is the array instance itself, so a lock taken on it no longer
        /// guards this wrapper once Resize swaps in a new array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// Wraps the same object as SyncRoot through ClrUtils.AsClrObject, for callers that take
        /// ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Reads go through GetValue(int) and writes through SetValue(value, int), keeping their
        /// casts. An index outside 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public PropertyInformation this[int Index]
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
        /// <summary>
        /// The array must already be sorted in the default order. A hit returns its index; a miss
        /// returns the bitwise complement of the insertion point. For example, a value falling
        /// between positions 0 and 1 returns ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(PropertyInformation value)
        {
            return Array.BinarySearch(_array, (System.Configuration.PropertyInformation)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, so Array.BinarySearch falls back to the elements'
        /// IComparable; otherwise comparer.AsObject supplies the System.Collections.IComparer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(PropertyInformation value, VallaRel.Collections.IComparer comparer)
        {
            return Array.BinarySearch((System.Array)_array, (object)(System.Configuration.PropertyInformation)value, comparer == null ? default(System.Collections.IComparer) : comparer.AsObject);
        }
        /// <summary>
        /// Searches only length elements starting at index, and index + length must not exceed
        /// Length. For example, index 2 and length 3 on five elements checks positions 2 to 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, PropertyInformation value)
        {
            return Array.BinarySearch(_array, index, length, (System.Configuration.PropertyInformation)value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, PropertyInformation value, VallaRel.Collections.IComparer comparer)
        {
            return Array.BinarySearch((System.Array)_array, index, length, (object)(System.Configuration.PropertyInformation)value, comparer == null ? default(System.Collections.IComparer) : comparer.AsObject);
        }
        /// <summary>
        /// Sets length elements from index onward to null without changing Length; Clear(1, 2) on
        /// five elements nulls positions 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            Array.Clear(_array, index, length);
        }
        /// <summary>
        /// If _array is null, the null-conditional call yields null, and the new wrapper holds
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public PropertyInformationArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PropertyInformationArray((System.Configuration.PropertyInformation[])_array?.Clone());
        }
        /// <summary>
        /// Array.ConstrainedCopy either copies every element or leaves the destination unchanged on
        /// failure. The destination's element type must be PropertyInformation or a base type of
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies length elements from the start of the wrapped array into the start of
        /// destinationArray.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            Array.Copy(_array, (System.Array)destinationArray, length);
        }
        /// <summary>
        /// Copies length elements from sourceIndex into destinationArray at destinationIndex; (1,
        /// dest, 0, 2) copies positions 1 and 2 to dest positions 0 and 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies all Length elements into array starting at index, so array needs at least index +
        /// Length slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// The enumerator is taken from the array held at call time and keeps walking that array
        /// even if Resize later replaces _array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        /// <summary>
        /// Only dimension 0 exists, and its bounds are 0 and Length - 1; an empty array gives 0 and
        /// -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public PropertyInformation GetValue(int index)
        {
            // The inner cast recovers the element type from the object Array.GetValue returns; the
            // outer cast turns it into the PropertyInformation type this class exposes.
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public PropertyInformation GetValue(long index)
        {
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue(index);
        }
        /// <summary>
        /// indices is converted to int[], and Array.GetValue needs exactly one index in it to match
        /// the array's rank of 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public PropertyInformation GetValue(Int32Array indices)
        {
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public PropertyInformation GetValue(Int64Array indices)
        {
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue((long[])indices);
        }
        /// <summary>
        /// Array.GetValue requires the number of indices to equal the array's rank, which is 1 for
        /// _array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public PropertyInformation GetValue(int index1, int index2)
        {
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public PropertyInformation GetValue(long index1, long index2)
        {
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public PropertyInformation GetValue(int index1, int index2, int index3)
        {
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public PropertyInformation GetValue(long index1, long index2, long index3)
        {
            return (PropertyInformation)(System.Configuration.PropertyInformation)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Finds the first element equal to value by Equals and returns -1 when there is none,
        /// including for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(PropertyInformation value)
        {
            return Array.IndexOf(_array, (System.Configuration.PropertyInformation)value);
        }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(PropertyInformation value, int startIndex)
        {
            return Array.IndexOf(_array, (System.Configuration.PropertyInformation)value, startIndex);
        }
        /// <summary>
        /// Checks count elements forward from startIndex; startIndex 2 with count 2 looks only at
        /// positions 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(PropertyInformation value, int startIndex, int count)
        {
            return Array.IndexOf(_array, (System.Configuration.PropertyInformation)value, startIndex, count);
        }
        /// <summary>
        /// Array.Initialize runs constructors only for value-type elements, so it leaves this array
        /// of PropertyInformation references unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(PropertyInformation value)
        {
            return Array.LastIndexOf(_array, (System.Configuration.PropertyInformation)value);
        }
        /// <summary>
        /// Searches backward from startIndex to 0; on five elements, LastIndexOf(value, 3) checks
        /// positions 3, 2, 1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(PropertyInformation value, int startIndex)
        {
            return Array.LastIndexOf(_array, (System.Configuration.PropertyInformation)value, startIndex);
        }
        /// <summary>
        /// Checks count elements ending at startIndex, going backward; startIndex 4 with count 2
        /// checks positions 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(PropertyInformation value, int startIndex, int count)
        {
            return Array.LastIndexOf(_array, (System.Configuration.PropertyInformation)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses only length elements from index: Reverse(1, 3) on [a, b, c, d, e] gives [a, d,
        /// c, b, e].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The value comes first and the index second, matching Array.SetValue; the indexer setter
        /// relies on this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(PropertyInformation value, int index)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(PropertyInformation value, long index)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(PropertyInformation value, Int32Array indices)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(PropertyInformation value, Int64Array indices)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, (long[])indices);
        }
        /// <summary>
        /// As with GetValue, the number of indices must equal the rank of _array, which is 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(PropertyInformation value, int index1, int index2)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(PropertyInformation value, long index1, long index2)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(PropertyInformation value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(PropertyInformation value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Configuration.PropertyInformation)value, index1, index2, index3);
        }
        /// <summary>
        /// Sorts _array in place with the default comparer, which orders by the elements'
        /// IComparable and puts null elements first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            Array.Sort(_array);
        }
        /// <summary>
        /// Touches neither _array nor this wrapper. It sorts keys and reorders items to match, so
        /// keys [3, 1, 2] with items [a, b, c] end as [1, 2, 3] and [b, c, a].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            Array.Sort((System.Array)keys, (System.Array)items);
        }
        /// <summary>
        /// A null comparer reaches Array.Sort as null, which then uses the default comparer; any
        /// other comparer is unwrapped through AsObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            Array.Sort((System.Array)_array, comparer == null ? default(System.Collections.IComparer) : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? default(System.Collections.IComparer) : comparer.AsObject);
        }
        /// <summary>
        /// Sorts only positions index to index + length - 1 and leaves the rest where they are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            Array.Sort(_array, index, length);
        }
        /// <summary>
        /// Sorts keys and items over index to index + length - 1, again without involving _array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            Array.Sort((System.Array)_array, index, length, comparer == null ? default(System.Collections.IComparer) : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? default(System.Collections.IComparer) : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the held array, while
        /// GetWrappedType reports the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public VallaRel.Type GetType()
        {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Returns the held array itself, so writes through the result reach this wrapper's
        /// elements until Resize replaces _array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap()
        {
            return _array;
        }
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return _array.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        /// <summary>
        /// The cast goes through System.Array so that the conversion to VallaRel.Array receives the
        /// array itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public VallaRel.Array AsArray()
        {
            return (VallaRel.Array)(System.Array)_array;
        }
        /// <summary>
        /// Array.Resize builds a new array, copies the first min(old, new) elements and assigns it
        /// to _array. Growing 3 elements to 5 leaves positions 3 and 4 null, and a size equal to
        /// Length keeps the same instance. References obtained earlier through Unwrap, the
        /// conversions or AsReadOnly still point at the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            Array.Resize(ref _array, newSize);
        }
        /// <summary>
        /// base.GetType() skips the GetType above and returns the runtime type of this wrapper
        /// object, not of the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Array.AsReadOnly gives a view over the current _array without copying. Later element
        /// writes through this wrapper show in the view, but a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
        /// <summary>
        /// Each element visit unwraps match again and casts it to Predicate of
        /// System.Configuration.PropertyInformation, so any other delegate type fails with
        /// InvalidCastException at the first element. An empty array never reaches the cast and
        /// returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            return Array.Exists(_array, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Uses the same per-element unwrapping as Exists and returns the first matching element,
        /// or null when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public PropertyInformation Find(GenericPredicate match)
        {
            return (PropertyInformation)Array.Find(_array, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Array.FindAll returns a new array of the matches, which the cast wraps through the
        /// implicit conversion. The result does not share _array, and no match gives an empty
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public PropertyInformationArray FindAll(GenericPredicate match)
        {
            return (PropertyInformationArray)Array.FindAll(_array, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Returns the index of the first match, or -1 when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            return Array.FindIndex(_array, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Searches from startIndex to the end of the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindIndex(_array, startIndex, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Checks count elements from startIndex; startIndex 1 with count 3 checks positions 1 to
        /// 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return Array.FindIndex(_array, startIndex, count, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Scans from the end and returns the last match, or null when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public PropertyInformation FindLast(GenericPredicate match)
        {
            return (PropertyInformation)Array.FindLast(_array, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Returns the index of the last match, or -1 when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return Array.FindLastIndex(_array, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Searches backward from startIndex down to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindLastIndex(_array, startIndex, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Checks count elements ending at startIndex, going backward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return Array.FindLastIndex(_array, startIndex, count, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Unwraps action and casts it to Action of System.Configuration.PropertyInformation for
        /// each element, calling it in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            Array.ForEach(_array, delegate(System.Configuration.PropertyInformation a)
            {
                ((Action<System.Configuration.PropertyInformation>)action.UnwrapObject())(a);
            });
        }
        /// <summary>
        /// Returns true only if match holds for every element, so an empty array yields true
        /// without ever calling match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, delegate(System.Configuration.PropertyInformation a)
            {
                return ((Predicate<System.Configuration.PropertyInformation>)match.UnwrapObject())(a);
            });
        }
    }
}
