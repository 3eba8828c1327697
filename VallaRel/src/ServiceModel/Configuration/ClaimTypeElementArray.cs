using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wrapper for System.ServiceModel.Configuration.ClaimTypeElement[].
    /// </summary>
    public class ClaimTypeElementArray : IClrObject
    {
        System.ServiceModel.Configuration.ClaimTypeElement[] _array;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClaimTypeElementArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the array is exactly a
            // ClaimTypeElement[] or a covariant array of a derived element type. A null argument
            // passes through and leaves the wrapper holding null.
            _array = (System.ServiceModel.Configuration.ClaimTypeElement[])array;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClaimTypeElementArray(System.ServiceModel.Configuration.ClaimTypeElement[] array)
        {
            // The reference is stored without copying, so writes through this wrapper and through
            // the caller's array change the same elements.
            _array = array;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClaimTypeElementArray(int Capacity)
        {
            // Every slot starts as null. A negative capacity throws before the wrapper is built.
            _array = new System.ServiceModel.Configuration.ClaimTypeElement[Capacity];
        }

        /// <summary>
        /// Unwrapping constructor.
        /// </summary>
        public ClaimTypeElementArray(ClrObject array)
        {
            // An existing wrapper is checked first so that rewrapping one shares its array rather
            // than nesting it. Both wrappers then see the same elements.
            ClaimTypeElementArray wrapper = array.Unwrap() as ClaimTypeElementArray;
            if (wrapper != null)
            {
                _array = wrapper._array;
                return;
            }

            // A single non-array object becomes a one-element array, so scripting callers can pass
            // either one item or a whole array.
            if (array.IsArray)
                _array = (System.ServiceModel.Configuration.ClaimTypeElement[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            else
                _array = new System.ServiceModel.Configuration.ClaimTypeElement[]{(System.ServiceModel.Configuration.ClaimTypeElement)array.Unwrap()};
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~ClaimTypeElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// Wrapping conversion.
        /// </summary>
        public static implicit operator ClaimTypeElementArray(System.ServiceModel.Configuration.ClaimTypeElement[] array)
        {
            // Null maps to null rather than to a wrapper around a null array.
            return array == null ? null : new ClaimTypeElementArray(array);
        }

        /// <summary>
        /// Unrapping conversion.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ClaimTypeElement[](ClaimTypeElementArray array)
        {
            // This returns the live array. After a later Resize on the wrapper, the array returned
            // here is no longer the one the wrapper uses.
            return array == null ? null : array._array;
        }

        /// <summary>
        /// Unrapping conversion.
        /// </summary>
        public static implicit operator ClaimTypeElementArray(ClrObject array)
        {
            // Null maps to null, so the unwrapping constructor never receives a null ClrObject
            // from this path.
            return array == null ? null : new ClaimTypeElementArray(array);
        }

        /// <summary>
        /// Unrapping conversion.
        /// </summary>
        public static implicit operator ClrObject(ClaimTypeElementArray array)
        {
            // The generic wrapper holds this wrapper object, not the raw array. The unwrapping
            // constructor then takes the first branch and shares the array.
            return array == null ? null : new ClrObject(array);
        }

        /// <summary>
        /// COCs intrinsic method IsFixedSize wrapper
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// COCs intrinsic method IsReadOnly wrapper
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// COCs intrinsic method IsSynchronized wrapper
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary>
        /// COCs intrinsic method Length wrapper
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// COCs intrinsic method LongLength wrapper
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// COCs intrinsic method Rank wrapper
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// COCs intrinsic method SyncRoot wrapper
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For a single-dimensional array this is the array object itself, so locking on it
                // covers only the array that is current at the moment of the lock.
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// COCs intrinsic method SyncRoot wrapper
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // This gives the same lock object as SyncRoot, wrapped for callers that cannot
                // hold a raw object.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Indexer wrapper
        /// </summary>
        [DispId(8)]
        public ClaimTypeElement this[int Index]
        {
            get
            {
                // The indexer forwards to GetValue and SetValue, so range checks and casts are
                // those of the int overloads.
                return GetValue(Index);
            }

            set
            {
                SetValue(value, Index);
            }
        } // Indexer

        /// <summary>
        /// COCs intrinsic method BinarySearch wrapper
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ClaimTypeElement value)
        {
            // The array must already be sorted in the order this search uses. A miss returns the
            // bitwise complement of the insertion point. For example, if a value belongs between
            // indexes 0 and 1 of a sorted array of three, the result is ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ClaimTypeElement)value);
        }

        /// <summary>
        /// COCs intrinsic method BinarySearch wrapper
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ClaimTypeElement value, VallaRel.Collections.IComparer comparer)
        {
            // The object cast selects the non-generic overload that takes an IComparer. A null
            // comparer falls back to the elements' own IComparable ordering.
            return System.Array.BinarySearch(_array, (object)(System.ServiceModel.Configuration.ClaimTypeElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// COCs intrinsic method BinarySearch wrapper
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ClaimTypeElement value)
        {
            // Only the range starting at index and running for length elements is searched, and it
            // must be sorted. The returned index or complement is relative to the whole array, not
            // to the range.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ClaimTypeElement)value);
        }

        /// <summary>
        /// COCs intrinsic method BinarySearch wrapper
        /// </summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, ClaimTypeElement value, VallaRel.Collections.IComparer comparer)
        {
            // The same rules apply as for the ranged search, except that the order comes from the
            // supplied comparer. A null comparer falls back to the elements' own IComparable
            // ordering.
            return System.Array.BinarySearch(_array, index, length, (object)(System.ServiceModel.Configuration.ClaimTypeElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// COCs intrinsic method Clear wrapper
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Cleared slots become null. The index plus the length must not pass the end of the
            // array.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// COCs intrinsic method Clone wrapper
        /// </summary>
        [DispId(14)]
        public ClaimTypeElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ClaimTypeElementArray((System.ServiceModel.Configuration.ClaimTypeElement[])_array?.Clone());
        }

        /// <summary>
        /// COCs intrinsic method ConstrainedCopy wrapper
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left unchanged. If the element
            // types are incompatible, the call fails instead of copying part of the range.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// COCs intrinsic method Copy wrapper
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // This copies the first length elements into the destination starting at its index 0.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// COCs intrinsic method Copy wrapper
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// COCs intrinsic method Copy wrapper
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The source and destination may be the same array. Overlapping ranges are copied as
            // if through a temporary buffer.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// COCs intrinsic method Copy wrapper
        /// </summary>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// COCs intrinsic method CopyTo wrapper
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must have room from index onward for the whole array. For example,
            // five elements copied at index 2 need a destination length of at least 7.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// COCs intrinsic method CopyTo wrapper
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// COCs intrinsic method GetEnumerator wrapper
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator reflects the array that is current when it is created. A later Resize
            // leaves it walking the old array.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// ICloneable Cast wrapper
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Cloning through this interface copies the array but not the elements. Both arrays
            // then hold the same ClaimTypeElement objects.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// IList Cast wrapper
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // Through IList the array keeps a fixed size, so adding or removing items throws.
            // Setting items through it is allowed.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        /// <summary>
        /// ICollection Cast wrapper
        /// </summary>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// COCs intrinsic method GetLength wrapper
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The field is always a single-dimensional array, so Rank is 1 and only dimension 0 is
            // valid here and in the other bound methods.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// COCs intrinsic method GetLongLength wrapper
        /// </summary>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// COCs intrinsic method GetLowerBound wrapper
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Arrays of this type always start at index 0, so this returns 0 for dimension 0.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// COCs intrinsic method GetUpperBound wrapper
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(30)]
        public ClaimTypeElement GetValue(int index)
        {
            // An out-of-range index throws IndexOutOfRangeException. An empty slot yields null
            // after the casts.
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue(index);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(31)]
        public ClaimTypeElement GetValue(long index)
        {
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue(index);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(32)]
        public ClaimTypeElement GetValue(Int32Array indices)
        {
            // The indices array must hold exactly one entry, because the field always has a rank
            // of 1.
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(33)]
        public ClaimTypeElement GetValue(Int64Array indices)
        {
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(34)]
        public ClaimTypeElement GetValue(int index1, int index2)
        {
            // The multi-index overloads accept only as many indices as the array has dimensions,
            // and this field always has one.
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(35)]
        public ClaimTypeElement GetValue(long index1, long index2)
        {
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(36)]
        public ClaimTypeElement GetValue(int index1, int index2, int index3)
        {
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// COCs intrinsic method GetValue wrapper
        /// </summary>
        [DispId(37)]
        public ClaimTypeElement GetValue(long index1, long index2, long index3)
        {
            return (ClaimTypeElement)(System.ServiceModel.Configuration.ClaimTypeElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// COCs intrinsic method IndexOf wrapper
        /// </summary>
        [DispId(38)]
        public int IndexOf(ClaimTypeElement value)
        {
            // Matching uses the elements' Equals. A miss returns -1.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ClaimTypeElement)value);
        }

        /// <summary>
        /// COCs intrinsic method IndexOf wrapper
        /// </summary>
        [DispId(39)]
        public int IndexOf(ClaimTypeElement value, int startIndex)
        {
            // The search runs from startIndex to the end. A startIndex equal to Length is allowed
            // and returns -1.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ClaimTypeElement)value, startIndex);
        }

        /// <summary>
        /// COCs intrinsic method IndexOf wrapper
        /// </summary>
        [DispId(40)]
        public int IndexOf(ClaimTypeElement value, int startIndex, int count)
        {
            // The search covers count elements starting at startIndex. Their sum must not pass the
            // end of the array.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ClaimTypeElement)value, startIndex, count);
        }

        /// <summary>
        /// COCs intrinsic method Initialize wrapper
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // This runs value-type constructors only. For an array of reference elements, no slot
            // changes.
            _array.Initialize();
        }

        /// <summary>
        /// COCs intrinsic method LastIndexOf wrapper
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(ClaimTypeElement value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ClaimTypeElement)value);
        }

        /// <summary>
        /// COCs intrinsic method LastIndexOf wrapper
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ClaimTypeElement value, int startIndex)
        {
            // The search runs backward from startIndex toward index 0. For example, a startIndex
            // of 4 examines slots 4, 3, 2, 1 and 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ClaimTypeElement)value, startIndex);
        }

        /// <summary>
        /// COCs intrinsic method LastIndexOf wrapper
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ClaimTypeElement value, int startIndex, int count)
        {
            // The count covers elements at and before startIndex, so startIndex minus count plus
            // one must not be below 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ClaimTypeElement)value, startIndex, count);
        }

        /// <summary>
        /// COCs intrinsic method Reverse wrapper
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// COCs intrinsic method Reverse wrapper
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Only the range is reversed in place. For example, index 1 and length 3 on the
            // sequence A B C D E give A D C B E.
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(47)]
        public void SetValue(ClaimTypeElement value, int index)
        {
            // Null is accepted and empties the slot. An out-of-range index throws
            // IndexOutOfRangeException.
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, index);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(48)]
        public void SetValue(ClaimTypeElement value, long index)
        {
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, index);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(49)]
        public void SetValue(ClaimTypeElement value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, (int[])indices);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(50)]
        public void SetValue(ClaimTypeElement value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, (long[])indices);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(51)]
        public void SetValue(ClaimTypeElement value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, index1, index2);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(52)]
        public void SetValue(ClaimTypeElement value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, index1, index2);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(53)]
        public void SetValue(ClaimTypeElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, index1, index2, index3);
        }

        /// <summary>
        /// COCs intrinsic method SetValue wrapper
        /// </summary>
        [DispId(54)]
        public void SetValue(ClaimTypeElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ClaimTypeElement)value, index1, index2, index3);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Every element must implement IComparable, or the sort throws
            // InvalidOperationException. The sort is not stable, so equal elements may change
            // order.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the elements' own IComparable ordering.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Only the given range is sorted. Elements outside it keep their positions.
            System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// COCs intrinsic method Sort wrapper
        /// </summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// COCs intrinsic method GetType wrapper
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            // This returns the type of the wrapped array, not of this wrapper. Use GetWrappedType
            // for the wrapper's type.
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Unwrap wrapper
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            // This returns the live array, not a copy.
            return _array;
        }

        /// <summary>
        /// ClrUtils AsPointer wrapper
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// ClrUtils AsClrObject wrapper
        /// </summary>
        [DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        /// <summary>
        /// Array Cast wrapper
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            // This is the same array object seen as a System.Array, so writes through it change
            // this wrapper's elements.
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array Resize wrapper
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Resize replaces the field with a new array. For example, resizing from 3 to 5 copies
            // three elements and leaves two null slots. Arrays obtained earlier through Unwrap,
            // AsArray or a conversion keep the old length and no longer track this wrapper. A
            // negative size throws, and a size of 0 gives an empty array.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// ClrUtils GetWrappedType wrapper
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType is needed here because this class hides GetType with a member that
            // reports the array's type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Array AsReadOnly wrapper
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reads through to the array that is current now. Element writes
            // stay visible in it, but a later Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Array Exists wrapper
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Exists returns false on an empty array without calling the predicate.
            return System.Array.Exists(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    // The predicate is unwrapped again on every element. If it is not a Predicate
                    // of ClaimTypeElement, the cast fails on the first element visited, and that
                    // never happens on an empty array.
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array Find wrapper
        /// </summary>
        [DispId(72)]
        public ClaimTypeElement Find(GenericPredicate match)
        {
            // Find returns null when nothing matches, the same as when the matching slot itself
            // holds null.
            return (ClaimTypeElement)System.Array.Find(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindAll wrapper
        /// </summary>
        [DispId(73)]
        public ClaimTypeElementArray FindAll(GenericPredicate match)
        {
            // A new array is built and wrapped. When nothing matches, the result has a length of 0
            // rather than being null.
            return (ClaimTypeElementArray)System.Array.FindAll(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindIndex wrapper
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // FindIndex returns -1 when nothing matches.
            return System.Array.FindIndex(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindIndex wrapper
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // The search runs from startIndex to the end. A startIndex equal to Length is allowed
            // and returns -1.
            return System.Array.FindIndex(_array, startIndex,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindIndex wrapper
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // The search covers count elements starting at startIndex. Their sum must not pass the
            // end of the array.
            return System.Array.FindIndex(_array, startIndex, count,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindLast wrapper
        /// </summary>
        [DispId(77)]
        public ClaimTypeElement FindLast(GenericPredicate match)
        {
            // FindLast searches from the end, so with several matches it returns the one at the
            // highest index.
            return (ClaimTypeElement)System.Array.FindLast(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindLastIndex wrapper
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindLastIndex wrapper
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array FindLastIndex wrapper
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The count covers elements at and before startIndex, so startIndex minus count plus
            // one must not be below 0.
            return System.Array.FindLastIndex(_array, startIndex, count,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }

        /// <summary>
        /// Array ForEach wrapper
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action sees every slot in index order, null slots included. An exception from
            // the action stops the loop at that element.
            System.Array.ForEach(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    ((System.Action<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(action))(a);
                }
            );
        }

        /// <summary>
        /// Array TrueForAll wrapper
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // TrueForAll returns true on an empty array without calling the predicate. Otherwise
            // it stops at the first element that fails.
            return System.Array.TrueForAll(_array,
                delegate(System.ServiceModel.Configuration.ClaimTypeElement a)
                {
                    return ((System.Predicate<System.ServiceModel.Configuration.ClaimTypeElement>)ClrUtils.UnwrapObject(match))(a);
                }
            );
        }
    }
}
