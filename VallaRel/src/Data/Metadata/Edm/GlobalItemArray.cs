/*
 * Wraps a one-dimensional array of the framework's GlobalItem metadata objects so that it can be
 * used through dispatch-numbered members, and forwards most operations to System.Array or to the
 * array itself. Arguments arrive as library wrapper types (GlobalItem, Array, IComparer,
 * GenericPredicate, GenericAction) and are converted or unwrapped to their framework types just
 * before each call, and GlobalItem results are converted back. The only state is the backing array
 * in _array. Constructors, implicit conversions and Resize set that field, and the other members
 * read it. The predicate methods unwrap the caller's delegate inside a per-element lambda.
 */
using VallaRel.Collections;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class GlobalItemArray :
        IClrObject
    {
        /// <summary>
        /// Constructors and conversions store the caller's array reference here without copying it,
        /// so writes made through this wrapper are seen by anyone who still holds that raw array,
        /// and the reverse also holds.
        /// </summary>
        System.Data.Metadata.Edm.GlobalItem[] _array;

        #region Overrides

        #region Constructors

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime type is GlobalItem[] or, by
        /// array covariance, an array of a derived element type. A null argument is stored as null.
        /// </summary>
        public GlobalItemArray(System.Array array)
        {
            _array = (System.Data.Metadata.Edm.GlobalItem[])array;
        }

        public GlobalItemArray(System.Data.Metadata.Edm.GlobalItem[] array)
        {
            _array = array;
        }

        /// <summary>
        /// The new array holds Capacity null slots. A negative Capacity makes the array creation
        /// throw OverflowException.
        /// </summary>
        public GlobalItemArray(Int32 Capacity)
        {
            _array = new System.Data.Metadata.Edm.GlobalItem[Capacity];
        }

        /// <summary>
        /// The checks run in order. If the unwrapped object is already a GlobalItemArray, its
        /// backing array is shared, not copied. If the object reports an array, that array is
        /// unwrapped and cast. Otherwise the single unwrapped object becomes the only element of a
        /// new one-element array. A null argument fails on the first Unwrap call, so the conversion
        /// at 272 checks for null before it gets here.
        /// </summary>
        public GlobalItemArray(ClrObject array)
        {
            if (array.Unwrap() is GlobalItemArray)
            {
                _array = (array.Unwrap() as GlobalItemArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Data.Metadata.Edm.GlobalItem[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                _array = new System.Data.Metadata.Edm.GlobalItem[] { (System.Data.Metadata.Edm.GlobalItem)array.Unwrap() };
            }
        }

        #endregion

        #region Destructorr

        ~GlobalItemArray()
        {
            _array = null;
        }

        #endregion

        #region Casting Operators

        public static implicit operator GlobalItemArray(System.Data.Metadata.Edm.GlobalItem[] array)
        {
            if (array == null)
                return null;

            return new GlobalItemArray(array);
        }

        /// <summary>
        /// Hands back the backing array itself, so changes to the result also change this wrapper.
        /// </summary>
        public static implicit operator System.Data.Metadata.Edm.GlobalItem[] (GlobalItemArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        public static implicit operator GlobalItemArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new GlobalItemArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, not the raw array. Converting back through the constructor at
        /// 227 therefore takes its first branch and shares the same backing array.
        /// </summary>
        public static implicit operator ClrObject(GlobalItemArray array)
        {
            if (array == null)
                return null;

            return new ClrObject((object)array);
        }

        #endregion
        #endregion

        #region Properties

        [DispId(0)]
        public Boolean IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public Boolean IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public Boolean IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public Int32 Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public Int64 LongLength
        {
            // Widens the Int32 Length to Int64 rather than reading Array.LongLength. The result is
            // the same for any array this class can hold.
            get { return _array.Length; }
        }

        [DispId(5)]
        public Int32 Rank
        {
            get { return _array.Rank; }
        }

        [DispId(6)]
        public Object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public new ClrObject SyncRoot_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        #endregion

        #region Item

        /// <summary>
        /// Delegates to the Int32 GetValue and SetValue overloads. An index outside 0..Length-1
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public GlobalItem this[Int32 Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The array must already be sorted by the same ordering, which here is the elements'
        /// IComparable implementation. If no match is found, the result is the bitwise complement
        /// of the insertion point: when the first larger element is at index 2, the result is -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(GlobalItem value)
        {
            return System.Array.BinarySearch(_array, (System.Data.Metadata.Edm.GlobalItem)value);
        }

        /// <summary>
        /// A null comparer wrapper is passed on as null, which makes System.Array fall back to the
        /// default comparison.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(GlobalItem value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Data.Metadata.Edm.GlobalItem)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, GlobalItem value)
        {
            // Only the range that starts at index and runs for length elements is searched.
            // Returned indexes, and the insertion point inside a negative result, still count from
            // the start of the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Data.Metadata.Edm.GlobalItem)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, GlobalItem value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.Metadata.Edm.GlobalItem)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the slots in the range to null. The array keeps its length.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public new GlobalItemArray Clone()
        {
            // With ?., a null backing array gives a wrapper around null instead of throwing. The
            // cast picks the GlobalItem[] constructor.
            return new GlobalItemArray((System.Data.Metadata.Edm.GlobalItem[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, ConstrainedCopy either copies every element or leaves the destination
            // unchanged when it fails.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements into the destination, starting at the destination's
            // index 0.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // The destination needs room for all Length elements from index onward. For example, 4
            // elements copied at index 3 need a destination of at least 7 slots.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array);
        }

        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // The backing array is one-dimensional, so only dimension 0 is valid. Any other
            // dimension throws IndexOutOfRangeException, and the same holds for the bound methods
            // below.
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

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // The lower bound is 0, so the upper bound is Length-1. Five elements give 4, and an
            // empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public GlobalItem GetValue(Int32 index)
        {
            // The inner cast gives the element the framework's static GlobalItem type, so the
            // outer cast can resolve to a conversion into the wrapper type.
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue(index);
        }

        [DispId(31)]
        public GlobalItem GetValue(Int64 index)
        {
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue(index);
        }

        [DispId(32)]
        public GlobalItem GetValue(Int32Array indices)
        {
            // On this one-dimensional array, indices must hold exactly one value. The two- and
            // three-index overloads below throw ArgumentException because of the rank mismatch.
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue((Int32[])indices);
        }

        [DispId(33)]
        public GlobalItem GetValue(Int64Array indices)
        {
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue((Int64[])indices);
        }

        [DispId(34)]
        public GlobalItem GetValue(Int32 index1, Int32 index2)
        {
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public GlobalItem GetValue(Int64 index1, Int64 index2)
        {
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public GlobalItem GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public GlobalItem GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (GlobalItem)(System.Data.Metadata.Edm.GlobalItem)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public Int32 IndexOf(GlobalItem value)
        {
            // Elements are compared with Equals. The result is -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.Data.Metadata.Edm.GlobalItem)value);
        }

        [DispId(39)]
        public Int32 IndexOf(GlobalItem value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.Metadata.Edm.GlobalItem)value, startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(GlobalItem value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Data.Metadata.Edm.GlobalItem)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference-type elements, Array.Initialize does nothing, so no
            // element changes.
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(GlobalItem value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Metadata.Edm.GlobalItem)value);
        }

        [DispId(43)]
        public Int32 LastIndexOf(GlobalItem value, Int32 startIndex)
        {
            // Searches backward from startIndex toward 0. With startIndex 3, elements 3, 2, 1 and
            // 0 are examined.
            return System.Array.LastIndexOf(_array, (System.Data.Metadata.Edm.GlobalItem)value, startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(GlobalItem value, Int32 startIndex, Int32 count)
        {
            // Examines count elements that end at startIndex. With startIndex 5 and count 2, only
            // elements 5 and 4 are checked.
            return System.Array.LastIndexOf(_array, (System.Data.Metadata.Edm.GlobalItem)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses the elements in place, inside the same backing array.
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(GlobalItem value, Int32 index)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, index);
        }

        [DispId(48)]
        public void SetValue(GlobalItem value, Int64 index)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, index);
        }

        [DispId(49)]
        public void SetValue(GlobalItem value, Int32Array indices)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(GlobalItem value, Int64Array indices)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(GlobalItem value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(GlobalItem value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(GlobalItem value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(GlobalItem value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Data.Metadata.Edm.GlobalItem)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the two arrays passed in: items is reordered to follow keys. _array is
            // neither read nor changed.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only the slice from index to index+length-1. With (2, 3), elements 2, 3 and 4
            // are sorted and the rest stay where they are.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        #endregion
        #region IObject

        /// <summary>
        /// Returns the runtime type of the wrapped array, not of this wrapper (compare
        /// GetWrappedType at 715).
        /// </summary>
        [DispId(63)]
        public new Type GetType() { return (Type)_array.GetType(); }

        /// <summary>
        /// Returns the backing array itself, with no copy.
        /// </summary>
        [DispId(64)]
        public new object Unwrap() { return _array; }

        [DispId(65)]
        public new IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }

        /// <summary>
        /// Wraps the raw array, whereas the ClrObject conversion at 280 wraps this wrapper.
        /// </summary>
        [DispId(66)]
        public new ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }

        #endregion

        #region Common - .NET Framework +2.0

        [DispId(67)]
        public Array AsArray() { return (Array)_array; }

        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize allocates a new array, copies the elements and replaces _array through
            // ref. Growing 3 elements to 5 adds two trailing nulls, shrinking drops the tail, and
            // a negative size throws ArgumentOutOfRangeException. References obtained earlier
            // through Unwrap or the conversion at 264 can still point at the old array.
            System.Array.Resize(ref _array, newSize);
        }

        #endregion

        #region Common - .NET Framework +3.0

        /// <summary>
        /// Returns the type of this wrapper class, while GetType at 686 reports the wrapped array's
        /// type.
        /// </summary>
        [DispId(69)]
        public new Type GetWrappedType() { return (Type)base.GetType(); }

        #endregion

        #region Common - .NET Framework +4.5

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array.AsReadOnly builds a read-only wrapper over the current backing array,
            // and that result is then passed to Wrap.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The delegate is unwrapped and cast inside the lambda, so this happens once per
            // element. A match that is not a Predicate<GlobalItem> throws InvalidCastException on
            // the first element. On an empty array it is never called, so Exists returns false and
            // TrueForAll returns true.
            return System.Array.Exists(_array, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(72)]
        public new GlobalItem Find(GenericPredicate match)
        {
            // Returns the first matching element in index order. FindLast at 767 returns the last
            // one instead.
            return (GlobalItem)System.Array.Find(_array, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(73)]
        public new GlobalItemArray FindAll(GenericPredicate match)
        {
            // Array.FindAll always returns a new array, which is empty when nothing matches. The
            // cast goes through the conversion at 256, so the result does not share storage with
            // this wrapper.
            return (GlobalItemArray)System.Array.FindAll(_array, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 when nothing matches. The count
            // overload below stops after count elements.
            return System.Array.FindIndex(_array, startIndex, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(77)]
        public GlobalItem FindLast(GenericPredicate match)
        {
            return (GlobalItem)System.Array.FindLast(_array, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex. With startIndex 4 and count 2 in the next
            // overload, only elements 4 and 3 are tested.
            return System.Array.FindLastIndex(_array, startIndex, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Invokes the action on each element in index order. As with the predicates, the
            // action is unwrapped and cast again for each element.
            System.Array.ForEach(_array, (System.Data.Metadata.Edm.GlobalItem a) => { ((System.Action<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.Data.Metadata.Edm.GlobalItem a) => { return ((System.Predicate<System.Data.Metadata.Edm.GlobalItem>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        #endregion
    }
}
