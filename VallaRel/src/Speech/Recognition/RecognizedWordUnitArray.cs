/*
 * Exposes a System.Speech RecognizedWordUnit[] through a wrapper object whose members carry DispId
 * numbers, passing almost every call to System.Array static methods or to the array's own members.
 * All instance members read or replace the single _array field, so the wrapper holds one live
 * array reference rather than a copy. Implicit conversions to and from RecognizedWordUnit[] and
 * ClrObject let callers move between the raw array and the wrapper. Element values crossing the
 * boundary are cast between the RecognizedWordUnit parameter type and
 * System.Speech.Recognition.RecognizedWordUnit. Callback members unwrap a GenericPredicate or
 * GenericAction into a typed delegate each time an element is visited.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.Speech.Recognition
{
    public class RecognizedWordUnitArray : IClrObject
    {
        /// <summary>
        /// The one piece of state every member reads. The array-taking constructors and conversions
        /// store the caller's reference, so changes made to that array outside show through here,
        /// and changes made here show up outside.
        /// </summary>
        private System.Speech.Recognition.RecognizedWordUnit[] _array;

        /// <summary>
        /// The cast succeeds only for an array whose runtime type converts to RecognizedWordUnit[].
        /// Any other System.Array, such as an object[] holding word units, throws
        /// InvalidCastException. A null argument gives a wrapper around null.
        /// </summary>
        public RecognizedWordUnitArray(System.Array array)
        {
            _array = (System.Speech.Recognition.RecognizedWordUnit[])array;
        }

        public RecognizedWordUnitArray(System.Speech.Recognition.RecognizedWordUnit[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates a fresh array of Capacity slots, each null until SetValue fills it. A Capacity
        /// of 0 gives an empty array, and a negative one throws OverflowException.
        /// </summary>
        public RecognizedWordUnitArray(Int32 Capacity)
        {
            _array = new System.Speech.Recognition.RecognizedWordUnit[Capacity];
        }

        /// <summary>
        /// Picks one of three shapes. Another RecognizedWordUnitArray shares that wrapper's _array
        /// with no copy, so edits through either are seen by both. An array value is cast to
        /// RecognizedWordUnit[]. Any other value becomes a one-element array, so a single word unit
        /// gives Length 1.
        /// </summary>
        public RecognizedWordUnitArray(ClrObject array)
        {
            if (array.Unwrap() is RecognizedWordUnitArray)
            {
                _array = (array.Unwrap() as RecognizedWordUnitArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Speech.Recognition.RecognizedWordUnit[])array.UnWrapArray();
            }
            else
                _array = new System.Speech.Recognition.RecognizedWordUnit[] { (System.Speech.Recognition.RecognizedWordUnit)array.Unwrap() };
        }

        ~RecognizedWordUnitArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null stays null instead of becoming a wrapper around null; otherwise the array is
        /// wrapped by reference, not copied.
        /// </summary>
        public static implicit operator RecognizedWordUnitArray(System.Speech.Recognition.RecognizedWordUnit[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new RecognizedWordUnitArray(array);
        }

        /// <summary>
        /// Hands back the live _array, so writes to the returned array change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.Speech.Recognition.RecognizedWordUnit[](RecognizedWordUnitArray array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        /// <summary>
        /// Null stays null; any other ClrObject goes through the three-way constructor above.
        /// </summary>
        public static implicit operator RecognizedWordUnitArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new RecognizedWordUnitArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself, not _array, unlike AsClrObject. This is the shape the
        /// first branch of the ClrObject constructor checks for.
        /// </summary>
        public static implicit operator ClrObject(RecognizedWordUnitArray array)
        {
            if (array == null)
            {
                return null;
            }

            return new ClrObject((Object)array);
        }



        #region Propiedades

        [DispId(0)]
        public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public Boolean IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public Int32 Length { get { return _array.Length; } }
        [DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }
        [DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }
        [DispId(6)]
        public Object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        /// <summary>
        /// Routes through the Int32 GetValue and SetValue overloads, so indexing follows the same
        /// casts and bounds checks. An index outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public RecognizedWordUnit this[Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }




        #endregion

        #region Métodos

        /// <summary>
        /// Needs _array sorted by the same ordering the search uses. A miss returns the bitwise
        /// complement of the insertion point: a value that sorts between elements 0 and 1 returns
        /// ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(RecognizedWordUnit value)
        {
            return System.Array.BinarySearch(_array, (System.Speech.Recognition.RecognizedWordUnit)value);
        }

        /// <summary>
        /// The (Object) cast picks the non-generic overload that takes a
        /// System.Collections.IComparer. A null comparer is passed as null, so the default element
        /// comparison applies.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(RecognizedWordUnit value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (Object)(System.Speech.Recognition.RecognizedWordUnit)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Searches only the length elements starting at index. A miss still returns the complement
        /// of an insertion point counted from the start of the whole array, not from index.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, RecognizedWordUnit value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Speech.Recognition.RecognizedWordUnit)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, RecognizedWordUnit value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (Object)(System.Speech.Recognition.RecognizedWordUnit)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sets length elements starting at index to null. The range must lie inside the array or
        /// the call throws.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public RecognizedWordUnitArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new RecognizedWordUnitArray((System.Speech.Recognition.RecognizedWordUnit[])_array?.Clone());
        }

        /// <summary>
        /// Either copies the whole range or leaves destinationArray unchanged if the copy fails
        /// partway, which plain Copy does not promise.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements of _array into the first length slots of
        /// destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// With sourceIndex 2, destinationIndex 0 and length 3, elements 2, 3 and 4 land in
        /// destination slots 0 to 2.
        /// </summary>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies every element starting at slot index of the target, which must have room for
        /// Length elements from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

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

        /// <summary>
        /// _array is a single-dimension array, so dimension must be 0; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Returns Length - 1 for dimension 0, so an empty array gives -1.
        /// </summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Array.GetValue returns object. The first cast recovers the System.Speech type and the
        /// second converts it to the RecognizedWordUnit return type.
        /// </summary>
        [DispId(30)]
        public RecognizedWordUnit GetValue(Int32 index)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue(index);
        }

        [DispId(31)]
        public RecognizedWordUnit GetValue(Int64 index)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array wrapper is cast to Int32[] before the lookup, and the number of indices
        /// must match Rank.
        /// </summary>
        [DispId(32)]
        public RecognizedWordUnit GetValue(Int32Array indices)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue((Int32[])indices);
        }

        [DispId(33)]
        public RecognizedWordUnit GetValue(Int64Array indices)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue((Int64[])indices);
        }

        [DispId(34)]
        public RecognizedWordUnit GetValue(Int32 index1, Int32 index2)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public RecognizedWordUnit GetValue(Int64 index1, Int64 index2)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public RecognizedWordUnit GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public RecognizedWordUnit GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (RecognizedWordUnit)(System.Speech.Recognition.RecognizedWordUnit)_array.GetValue(index1, index2, index3);
        }



        /// <summary>
        /// Returns -1 when no element matches the value.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(RecognizedWordUnit value)
        {
            return System.Array.IndexOf(_array, (System.Speech.Recognition.RecognizedWordUnit)value);
        }

        [DispId(39)]
        public Int32 IndexOf(RecognizedWordUnit value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Speech.Recognition.RecognizedWordUnit)value, startIndex);
        }

        /// <summary>
        /// Covers count elements from startIndex, so startIndex 2 and count 3 looks at elements 2,
        /// 3 and 4.
        /// </summary>
        [DispId(40)]
        public Int32 IndexOf(RecognizedWordUnit value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Speech.Recognition.RecognizedWordUnit)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(RecognizedWordUnit value)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.RecognizedWordUnit)value);
        }

        /// <summary>
        /// Searches backward from startIndex down to element 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(RecognizedWordUnit value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.RecognizedWordUnit)value, startIndex);
        }

        /// <summary>
        /// Covers count elements ending at startIndex, so startIndex 5 and count 3 looks at
        /// elements 5, 4 and 3 in that order.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(RecognizedWordUnit value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.RecognizedWordUnit)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only length elements starting at index, so [a, b, c, d] with index 1 and length
        /// 2 becomes [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Casts the wrapper value back to the System.Speech type before storing it in place.
        /// </summary>
        [DispId(47)]
        public void SetValue(RecognizedWordUnit value, Int32 index)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, index);
        }

        [DispId(48)]
        public void SetValue(RecognizedWordUnit value, Int64 index)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, index);
        }

        [DispId(49)]
        public void SetValue(RecognizedWordUnit value, Int32Array indices)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(RecognizedWordUnit value, Int64Array indices)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(RecognizedWordUnit value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(RecognizedWordUnit value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(RecognizedWordUnit value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(RecognizedWordUnit value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Speech.Recognition.RecognizedWordUnit)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparer, with no guarantee about the order of equal
        /// elements.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer is passed through as null, which selects the default comparison.
            System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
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
            System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }





        /// <summary>
        /// Hides object.GetType so callers see the wrapped array's type; GetWrappedType returns
        /// this wrapper's own type instead.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [DispId(64)]
        public Object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Replaces _array with a new array of newSize, copying the first min(old, new) elements
        /// and leaving added slots null. Length 3 resized to 5 keeps elements 0 to 2 and adds two
        /// nulls. References obtained earlier through Unwrap, the conversions or a sharing wrapper
        /// keep pointing at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Array.AsReadOnly builds a read-only wrapper around _array rather than a copy.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The callback is unwrapped and cast to Predicate&lt;RecognizedWordUnit&gt; inside the
        /// lambda, once per element visited. A match of another delegate type throws
        /// InvalidCastException on the first element. On an empty array it never runs, so Exists
        /// returns false.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(72)]
        public RecognizedWordUnit Find(GenericPredicate match)
        {
            // Returns null when no element matches.
            return (RecognizedWordUnit)System.Array.Find(_array, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(73)]
        public RecognizedWordUnitArray FindAll(GenericPredicate match)
        {
            // Array.FindAll builds a new array of the matches, which the cast wraps through the
            // implicit conversion. No matches gives a wrapper around a zero-length array.
            return (RecognizedWordUnitArray)System.Array.FindAll(_array, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(77)]
        public RecognizedWordUnit FindLast(GenericPredicate match)
        {
            return (RecognizedWordUnit)System.Array.FindLast(_array, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // Searches backward from the last element and returns -1 when nothing matches.
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Covers count elements ending at startIndex, searching backward.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }
        
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Like the predicate members, it unwraps action once per element, so nothing is cast
            // for an empty array.
            System.Array.ForEach(_array, a => ((Action<System.Speech.Recognition.RecognizedWordUnit>)action.UnwrapObject())(a));
        }

        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without invoking match.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Speech.Recognition.RecognizedWordUnit>)match.UnwrapObject())(a));
        }
        #endregion
    }
}
