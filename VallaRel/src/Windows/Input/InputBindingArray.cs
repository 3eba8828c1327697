/*
 * Wraps a one-dimensional array of WPF InputBinding objects so that late-bound callers can reach
 * the System.Array and generic Array helper methods through the DispId numbers on each member.
 * Every member forwards to the single backing array held in _array. Clone, Resize and FindAll
 * produce new arrays, while the other members work on the backing array in place or hand it to
 * ClrUtils helpers. Implicit conversions move between the wrapper, the raw array and ClrObject.
 * Elements cross the boundary by casts between the wrapper InputBinding type and the WPF
 * InputBinding type, and predicate or action arguments are unwrapped into typed delegates on each
 * call.
 */
#pragma warning disable 1591
using System;

namespace VallaRel.Windows.Input
{
    public class InputBindingArray: IClrObject
    {
        /// <summary>
        /// The one backing store for every member. The constructors and implicit conversions taking
        /// an array keep the caller's array rather than copying it, so writes through SetValue,
        /// Sort, Reverse or Clear are visible to any other holder of that same array.
        /// </summary>
        private System.Windows.Input.InputBinding[] _array;
        
        /// <summary>
        /// The cast throws InvalidCastException unless the array's runtime type is InputBinding[]
        /// or, through array covariance, an array of a type derived from InputBinding. In that
        /// derived case, a later SetValue with an element of another InputBinding subtype throws.
        /// </summary>
        public InputBindingArray(System.Array array)
        {
            _array = (System.Windows.Input.InputBinding[])array;
        }

        public InputBindingArray(System.Windows.Input.InputBinding[] array)
        {
            _array = array;
        }

        public InputBindingArray(int Capacity)
        {
            _array = new System.Windows.Input.InputBinding[Capacity];
        }

        /// <summary>
        /// There are three cases. A ClrObject holding another InputBindingArray shares that
        /// wrapper's backing array. A ClrObject marked as an array is unwrapped and cast. Any other
        /// ClrObject is taken as a single element, so one InputBinding becomes a wrapper over a new
        /// array of length 1.
        /// </summary>
        public InputBindingArray(ClrObject array)
        {
            if (array.Unwrap() is InputBindingArray)
            {
                _array = (array.Unwrap() as InputBindingArray)._array;
            }
            else
            {
                if (array.IsArray) { _array = (System.Windows.Input.InputBinding[])Common.ClrUtils.UnWrapArray(array); }
                else { _array = new System.Windows.Input.InputBinding[] { (System.Windows.Input.InputBinding)array.Unwrap() }; }
            }
        }

        ~InputBindingArray()
        {
            {
                _array = null;
            }
        }
        
        /// <summary>
        /// A null array gives a null wrapper rather than a wrapper around null. Otherwise the array
        /// is wrapped as it is, without a copy.
        /// </summary>
        public static implicit operator InputBindingArray(System.Windows.Input.InputBinding[] array)
        {
            if (array == null) { return null; }
            return new InputBindingArray(array);
        }
        
        /// <summary>
        /// Returns the backing array itself, so a caller that converts and then edits the array
        /// changes this wrapper's contents.
        /// </summary>
        public static implicit operator System.Windows.Input.InputBinding[](InputBindingArray array)
        {
            if (array == null) { return null; }
            return array._array;
        }
        
        public static implicit operator InputBindingArray(ClrObject array)
        {
            if (array == null) { return null; }
            return new InputBindingArray(array);
        }
        
        /// <summary>
        /// Wraps this wrapper object, not the backing array, which differs from AsClrObject further
        /// down. A ClrObject made here takes the first branch of the ClrObject constructor when
        /// converted back.
        /// </summary>
        public static implicit operator ClrObject(InputBindingArray array)
        {
            if (array == null) { return null; }
            return new ClrObject(array);
        }
        /// <summary>
        /// The DispId values number the members consecutively from 0 and are how dispatch callers
        /// select a member. Renumbering or inserting members shifts the ids that late-bound callers
        /// depend on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public Int32 Length { get { return _array.Length; } }
        
        /// <summary>
        /// Widened from Length rather than read from LongLength. For a one-dimensional array the
        /// two agree, so the value never exceeds Int32.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }
        
        /// <summary>
        /// An InputBinding[] always has rank 1. That is why the two- and three-index GetValue and
        /// SetValue overloads throw ArgumentException here, and why dimension 0 is the only one
        /// GetLength, GetLowerBound and GetUpperBound accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }
        
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        
        /// <summary>
        /// Same object as SyncRoot, returned through ClrUtils.AsClrObject for callers that need a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
        
        /// <summary>
        /// Goes through the Int32 GetValue and SetValue overloads, so an out-of-range index throws
        /// IndexOutOfRangeException from Array.GetValue or Array.SetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public InputBinding this[Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        
        /// <summary>
        /// The array must already be sorted by the same ordering the search uses. A match returns
        /// its index; a miss returns the bitwise complement of the insertion point. For example,
        /// searching an empty array gives ~0, which is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Int32 BinarySearch(InputBinding value)
        {
            return System.Array.BinarySearch<System.Windows.Input.InputBinding>(_array, value);
        }
        
        /// <summary>
        /// The value is cast to object so that the non-generic Array.BinarySearch overload taking a
        /// comparer is chosen. A null comparer is passed on as null, and the search then falls back
        /// to the default comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Int32 BinarySearch(InputBinding value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (object)(System.Windows.Input.InputBinding)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Only positions index through index+length-1 are searched, but any index returned is
        /// counted from the start of the whole array. For index 2 and length 3, elements 2, 3 and 4
        /// are examined.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, InputBinding value)
        {
            return System.Array.BinarySearch<System.Windows.Input.InputBinding>(_array, index, length, value);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, InputBinding value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Windows.Input.InputBinding)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sets the elements in the range to null and leaves Length unchanged. Clear(1, 2) on four
        /// elements nulls positions 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public InputBindingArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new InputBindingArray((System.Windows.Input.InputBinding[])_array?.Clone());
        }
        
        /// <summary>
        /// Unlike Copy, either the whole range is copied or, if the copy fails, the destination is
        /// left unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        /// <summary>
        /// Copies the first length elements into the start of destinationArray. The destination
        /// must be long enough and have an element type that can hold InputBinding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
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
        
        /// <summary>
        /// Copies the whole backing array into array starting at index. The destination needs at
        /// least Length slots after index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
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
            return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        
        /// <summary>
        /// Wraps the backing array itself under the IList wrapper. The array has a fixed size, so
        /// adding or removing through the IList throws NotSupportedException, while setting items
        /// writes straight into this wrapper's array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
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
            return _array.GetUpperBound(dimension);
        }
        
        /// <summary>
        /// The element is read as object, cast to the WPF InputBinding type, then converted to the
        /// wrapper InputBinding type that dispatch callers see.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public InputBinding GetValue(Int32 index)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue(index);
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public InputBinding GetValue(Int64 index)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue(index);
        }
        
        /// <summary>
        /// The indices array is unwrapped to int[], and its length must equal Rank, so it holds
        /// exactly one index here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public InputBinding GetValue(Int32Array indices)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue((int[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public InputBinding GetValue(Int64Array indices)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue((long[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public InputBinding GetValue(Int32 index1, Int32 index2)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue(index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public InputBinding GetValue(Int64 index1, Int64 index2)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue(index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public InputBinding GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue(index1, index2, index3);
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public InputBinding GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (InputBinding)(System.Windows.Input.InputBinding)_array.GetValue(index1, index2, index3);
        }
        
        /// <summary>
        /// Returns the first position of value by the default equality comparison, or -1 when the
        /// array does not hold it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(InputBinding value)
        {
            return System.Array.IndexOf<System.Windows.Input.InputBinding>(_array, value);
        }
        
        /// <summary>
        /// Searches from startIndex to the end of the array. A startIndex outside 0 through Length
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(InputBinding value, Int32 startIndex)
        {
            return System.Array.IndexOf<System.Windows.Input.InputBinding>(_array, value, startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(InputBinding value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf<System.Windows.Input.InputBinding>(_array, value, startIndex, count);
        }
        
        /// <summary>
        /// Array.Initialize only runs constructors of value-type elements, so it leaves these
        /// InputBinding references as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(InputBinding value)
        {
            return System.Array.LastIndexOf<System.Windows.Input.InputBinding>(_array, value);
        }
        
        /// <summary>
        /// Searches backward from startIndex toward 0. With startIndex 3, the elements checked are
        /// 3, 2, 1 and 0, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(InputBinding value, Int32 startIndex)
        {
            return System.Array.LastIndexOf<System.Windows.Input.InputBinding>(_array, value, startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(InputBinding value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf<System.Windows.Input.InputBinding>(_array, value, startIndex, count);
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        
        /// <summary>
        /// Reverses the range in place. Reverse(1, 3) turns a, b, c, d, e into a, d, c, b, e.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }
        
        /// <summary>
        /// The wrapper value is cast back to the WPF InputBinding before it is stored, so what the
        /// array holds is always the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(InputBinding value, Int32 index)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, index);
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(InputBinding value, Int64 index)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, index);
        }
        
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(InputBinding value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, (int[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(InputBinding value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, (long[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(InputBinding value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(InputBinding value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(InputBinding value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, index1, index2, index3);
        }
        
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(InputBinding value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Windows.Input.InputBinding)value, index1, index2, index3);
        }
        
        /// <summary>
        /// Uses the default comparer for InputBinding. Array.Sort is not stable, so equal elements
        /// can change their relative order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.Windows.Input.InputBinding>(_array);
        }
        
        /// <summary>
        /// Works only on the keys and items arrays passed in, reordering items to follow the sorted
        /// keys. The wrapped array is touched only if it is passed as one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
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
            System.Array.Sort<System.Windows.Input.InputBinding>(_array, index, length);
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
        
        /// <summary>
        /// Hides object.GetType with new and returns the backing array's runtime type. A caller
        /// holding this wrapper through an object variable still gets the wrapper's type from
        /// object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_array);
        }
        
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_array);
        }
        
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)_array;
        }
        
        /// <summary>
        /// Array.Resize allocates a new array, copies the first min(old, new) elements and repoints
        /// _array. A length-5 array resized to 3 keeps elements 0 to 2; resized to 8, it gains
        /// three nulls. References obtained earlier through Unwrap or the conversions keep the old
        /// array. A negative newSize throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize)
        {
            var tmpArray = _array;System.Array.Resize<System.Windows.Input.InputBinding>(ref tmpArray, newSize);_array = tmpArray;
        }
        
        /// <summary>
        /// Returns the wrapper's own type through base.GetType, the counterpart of the hiding
        /// GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// The ReadOnlyCollection is a live view over the current backing array, not a copy. It
        /// shows later SetValue writes but still views the old array after a Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Input.InputBinding>(_array));
        }
        
        /// <summary>
        /// Every predicate call unwraps match again and casts it to Predicate of the WPF
        /// InputBinding, so the cast fails at the first element if match holds another delegate
        /// type. On an empty array the predicate never runs and the result is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Windows.Input.InputBinding>(_array, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        [System.Runtime.InteropServices.DispId(72)]
        public InputBinding Find(GenericPredicate match)
        {
            return System.Array.Find<System.Windows.Input.InputBinding>(_array, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        /// <summary>
        /// Array.FindAll returns a new array, empty rather than null when nothing matches, and the
        /// implicit conversion above wraps it in a new InputBindingArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public InputBindingArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll<System.Windows.Input.InputBinding>(_array, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        [System.Runtime.InteropServices.DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Windows.Input.InputBinding>(_array, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        [System.Runtime.InteropServices.DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Windows.Input.InputBinding>(_array, startIndex, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        /// <summary>
        /// Searches forward over count elements starting at startIndex, so startIndex 2 with count
        /// 3 tests positions 2, 3 and 4, and returns -1 on no match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Windows.Input.InputBinding>(_array, startIndex, count, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        [System.Runtime.InteropServices.DispId(77)]
        public InputBinding FindLast(GenericPredicate match)
        {
            return System.Array.FindLast<System.Windows.Input.InputBinding>(_array, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        [System.Runtime.InteropServices.DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Windows.Input.InputBinding>(_array, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        [System.Runtime.InteropServices.DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Windows.Input.InputBinding>(_array, startIndex, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        /// <summary>
        /// Searches backward over count elements ending at startIndex. With startIndex 5 and count
        /// 3, positions 5, 4 and 3 are tested.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Windows.Input.InputBinding>(_array, startIndex, count, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
        
        /// <summary>
        /// The action runs on each element in index order from 0, with the same per-call unwrapping
        /// of the delegate as the predicate methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.Windows.Input.InputBinding>(_array, new System.Action<System.Windows.Input.InputBinding>((a) => { ((System.Action<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(action))(a); }));
        }
        
        /// <summary>
        /// Stops at the first element for which the predicate returns false. An empty array gives
        /// true, because the predicate is never called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.Windows.Input.InputBinding>(_array, new System.Predicate<System.Windows.Input.InputBinding>((a) => { return ((System.Predicate<System.Windows.Input.InputBinding>)Common.ClrUtils.UnwrapObject(match))(a); }));
        }
    }
}
