/*
 * Wraps a one-dimensional array of framework ChannelDispatcherBase objects so late-bound callers
 * can reach the System.Array operations through numbered dispatch members. Every member forwards
 * to the single array field. Arguments and results are cast between this namespace's wrapper types
 * and the framework types on the way in and out. The implicit operators and the ClrObject
 * constructor let the wrapper, the raw array and a ClrObject stand in for one another, mostly by
 * sharing one array rather than copying it. Resize is the one member that swaps the field for a
 * new array, which detaches anyone still holding the old one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.ServiceModel.Dispatcher;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.ServiceModel.Channels;


namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// The DispId values on the members are the dispatch ids a late-bound caller binds to, so
    /// renumbering or reordering them changes what existing callers invoke.
    /// </summary>
    public class ChannelDispatcherBaseArray : IClrObject
    {
        /// <summary>
        /// Held by reference: the array constructors, the implicit conversion and Unwrap all share
        /// this instance rather than copying it, so element writes through any of them are visible
        /// to all.
        /// </summary>
        private System.ServiceModel.Dispatcher.ChannelDispatcherBase[] _array;


        public ChannelDispatcherBaseArray(System.Array array)
        {
            _array = (System.ServiceModel.Dispatcher.ChannelDispatcherBase[])array;
        }


        public ChannelDispatcherBaseArray(System.ServiceModel.Dispatcher.ChannelDispatcherBase[] array)
        {
            _array = array;
        }


        /// <summary>
        /// Slots start out null; a negative capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public ChannelDispatcherBaseArray(Int32 Capacity)
        {
            _array = new System.ServiceModel.Dispatcher.ChannelDispatcherBase[Capacity];
        }


        /// <summary>
        /// Three cases, in order. Another wrapper of this type shares its array. A wrapped array is
        /// unwrapped and cast to the framework element type, which throws InvalidCastException if
        /// the result is not an array of that type. Anything else becomes a one-element array, so
        /// passing a single dispatcher yields Length 1.
        /// </summary>
        public ChannelDispatcherBaseArray(ClrObject array)
        {
            if (array.Unwrap() is ChannelDispatcherBaseArray)
            {
                _array = (array.Unwrap() as ChannelDispatcherBaseArray)._array;
            }
            else
            {
                if (array.IsArray)
                    _array = (System.ServiceModel.Dispatcher.ChannelDispatcherBase[])ClrUtils.UnWrapArray(array);
                else
                    _array = new System.ServiceModel.Dispatcher.ChannelDispatcherBase[] { (System.ServiceModel.Dispatcher.ChannelDispatcherBase)array.Unwrap() };
            }
        }


        ~ChannelDispatcherBaseArray()
        {
            _array = null;
        }


        /// <summary>
        /// Null maps to null in both directions, so a missing array crosses the boundary as null
        /// rather than as a wrapper around null.
        /// </summary>
        public static implicit operator ChannelDispatcherBaseArray(System.ServiceModel.Dispatcher.ChannelDispatcherBase[] array)
        {
            if (array == null)
                return null;
            else
                return new ChannelDispatcherBaseArray(array);
        }


        /// <summary>
        /// Hands back the wrapper's own array, not a copy; after a later Resize the array returned
        /// here no longer tracks this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Dispatcher.ChannelDispatcherBase[](ChannelDispatcherBaseArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }


        public static implicit operator ChannelDispatcherBaseArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new ChannelDispatcherBaseArray(array);
        }


        /// <summary>
        /// Wraps the wrapper itself rather than its array, unlike AsClrObject. Converting such a
        /// ClrObject back takes the constructor's first branch and shares the same array again.
        /// </summary>
        public static implicit operator ClrObject(ChannelDispatcherBaseArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject((Object)array);
        }


        /// <summary>
        /// For an array IsFixedSize is true, IsReadOnly false and IsSynchronized false. The length
        /// can therefore change only through Resize, and callers sharing the array across threads
        /// need their own locking, for example on SyncRoot.
        /// </summary>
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
            get { return _array.Length; }
        }


        /// <summary>
        /// The field is a single-dimension array, so Rank is 1, and only dimension 0 is valid
        /// wherever a dimension is asked for.
        /// </summary>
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


        /// <summary>
        /// Same object as SyncRoot, returned through ClrUtils.AsClrObject for callers that take the
        /// ClrObject wrapper type.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }


        /// <summary>
        /// Routes through the Int32 GetValue and SetValue overloads, so reading or writing at or
        /// past Length throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ChannelDispatcherBase this[Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }


        /// <summary>
        /// The value is cast to the framework type and compared with the default comparer. Elements
        /// must implement IComparable (otherwise InvalidOperationException), and the array must
        /// already be sorted in that order. A hit returns its index. A miss returns the bitwise
        /// complement of the insertion point: a value falling between indexes 1 and 2 returns ~2,
        /// which is -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(ChannelDispatcherBase value)
        {
            return System.Array.BinarySearch(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value);
        }


        /// <summary>
        /// A null comparer is passed on as null, which System.Array treats as the default comparer.
        /// Otherwise AsObject supplies the wrapped comparer, and the array must be sorted by that
        /// same comparer.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(ChannelDispatcherBase value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (Object)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Searches only indexes index through index + length - 1. On a miss, the complemented
        /// insertion point is still an index into the whole array, not an offset within the range.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, ChannelDispatcherBase value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value);
        }


        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, ChannelDispatcherBase value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (Object)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Sets length slots starting at index to null without changing Length; Clear(1, 2) on four
        /// items nulls indexes 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }


        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ChannelDispatcherBaseArray Clone()
        {
            // When the field is null the clone wraps null as well rather than throwing.
            return new ChannelDispatcherBaseArray((System.ServiceModel.Dispatcher.ChannelDispatcherBase[])_array?.Clone());
        }


        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged.
        /// Element types that would need a downcast are refused with ArrayTypeMismatchException.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }


        /// <summary>
        /// Copies from index 0 of this array into index 0 of the destination; both must hold at
        /// least length elements.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }


        /// <summary>
        /// The Int64 length must still fit in Int32 range or System.Array throws
        /// ArgumentOutOfRangeException; the same holds for the Int64 indexes in the next overload.
        /// </summary>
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


        /// <summary>
        /// Writes the whole array into the destination starting at index, so the destination needs
        /// index + Length slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }


        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }


        /// <summary>
        /// The enumerator is bound to the array as it is at this call, so after a Resize it still
        /// walks the old array.
        /// </summary>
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


        /// <summary>
        /// AsIList and AsICollection wrap this same array, not a copy, so writes through them are
        /// seen here. The IList view is fixed-size, so Add, Insert and Remove on it throw
        /// NotSupportedException.
        /// </summary>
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
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }


        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }


        /// <summary>
        /// GetLowerBound returns 0 and GetUpperBound returns Length - 1, so four items give 3 and
        /// an empty array gives -1.
        /// </summary>
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }


        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }


        /// <summary>
        /// The element read as a framework object is cast to this namespace's ChannelDispatcherBase
        /// wrapper type; an index outside 0 through Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public ChannelDispatcherBase GetValue(Int32 index)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue(index);
        }


        [DispId(31)]
        public ChannelDispatcherBase GetValue(Int64 index)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue(index);
        }


        /// <summary>
        /// The Int32Array wrapper is cast to int[] and must hold exactly one index, matching Rank
        /// 1.
        /// </summary>
        [DispId(32)]
        public ChannelDispatcherBase GetValue(Int32Array indices)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue((Int32[])indices);
        }


        [DispId(33)]
        public ChannelDispatcherBase GetValue(Int64Array indices)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue((Int64[])indices);
        }


        /// <summary>
        /// The two- and three-index forms need an array of that rank, so on this one-dimensional
        /// array they throw ArgumentException; the same applies to the matching SetValue overloads.
        /// </summary>
        [DispId(34)]
        public ChannelDispatcherBase GetValue(Int32 index1, Int32 index2)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue(index1, index2);
        }


        [DispId(35)]
        public ChannelDispatcherBase GetValue(Int64 index1, Int64 index2)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue(index1, index2);
        }


        [DispId(36)]
        public ChannelDispatcherBase GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue(index1, index2, index3);
        }


        [DispId(37)]
        public ChannelDispatcherBase GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (ChannelDispatcherBase)(System.ServiceModel.Dispatcher.ChannelDispatcherBase)_array.GetValue(index1, index2, index3);
        }


        /// <summary>
        /// Matching uses each element's Equals against the framework value; -1 means not found.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(ChannelDispatcherBase value)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value);
        }


        [DispId(39)]
        public Int32 IndexOf(ChannelDispatcherBase value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, startIndex);
        }


        /// <summary>
        /// Checks the window startIndex through startIndex + count - 1; startIndex 2 with count 3
        /// checks indexes 2, 3 and 4.
        /// </summary>
        [DispId(40)]
        public Int32 IndexOf(ChannelDispatcherBase value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, startIndex, count);
        }


        /// <summary>
        /// System.Array.Initialize only runs value-type constructors, so for this reference-type
        /// array it leaves every slot as it was.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }


        [DispId(42)]
        public Int32 LastIndexOf(ChannelDispatcherBase value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value);
        }


        [DispId(43)]
        public Int32 LastIndexOf(ChannelDispatcherBase value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, startIndex);
        }


        /// <summary>
        /// Searches backward from startIndex over count elements: startIndex 5 with count 3 checks
        /// indexes 5, 4 and 3. A hit still returns its index in the whole array.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(ChannelDispatcherBase value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, startIndex, count);
        }


        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }


        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses in place only the range index through index + length - 1.
            System.Array.Reverse(_array, index, length);
        }


        /// <summary>
        /// The value comes before the index, matching System.Array.SetValue; the indexer setter
        /// calls this overload.
        /// </summary>
        [DispId(47)]
        public void SetValue(ChannelDispatcherBase value, Int32 index)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, index);
        }


        [DispId(48)]
        public void SetValue(ChannelDispatcherBase value, Int64 index)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, index);
        }


        [DispId(49)]
        public void SetValue(ChannelDispatcherBase value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, (Int32[])indices);
        }


        [DispId(50)]
        public void SetValue(ChannelDispatcherBase value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, (Int64[])indices);
        }


        [DispId(51)]
        public void SetValue(ChannelDispatcherBase value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, index1, index2);
        }


        [DispId(52)]
        public void SetValue(ChannelDispatcherBase value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, index1, index2);
        }


        [DispId(53)]
        public void SetValue(ChannelDispatcherBase value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, index1, index2, index3);
        }


        [DispId(54)]
        public void SetValue(ChannelDispatcherBase value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.ChannelDispatcherBase)value, index1, index2, index3);
        }


        /// <summary>
        /// Uses default comparison as in BinarySearch, so it throws InvalidOperationException when
        /// elements do not implement IComparable. The sort is not stable, so equal elements can
        /// change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }


        /// <summary>
        /// Works only on the keys and items arrays passed in, reordering items to follow keys; this
        /// wrapper's own array is neither read nor changed.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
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


        /// <summary>
        /// Sorts only indexes index through index + length - 1, leaving the rest in place.
        /// </summary>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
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
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }


        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Hides object.GetType to report the runtime type of the wrapped array, while
        /// GetWrappedType uses base.GetType to report the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }


        /// <summary>
        /// Returns the live array itself, so callers can change the elements this wrapper holds.
        /// </summary>
        [DispId(64)]
        public Object Unwrap()
        {
            return _array;
        }


        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }


        /// <summary>
        /// Passes the array, not this wrapper, to ClrUtils.AsClrObject, unlike the implicit
        /// ClrObject conversion.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }


        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }


        /// <summary>
        /// System.Array.Resize allocates a new array, copies the overlapping elements and stores it
        /// in the field through ref. Length 3 resized to 5 leaves indexes 3 and 4 null; resized to
        /// 2 it drops the last item. A negative size throws ArgumentOutOfRangeException. Arrays
        /// handed out earlier, and other wrappers sharing the old array, keep the old one.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize<System.ServiceModel.Dispatcher.ChannelDispatcherBase>(ref _array, newSize);
        }


        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        /// <summary>
        /// The read-only collection views the current array without copying, so later element
        /// writes show through but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Dispatcher.ChannelDispatcherBase>(_array));
        }


        /// <summary>
        /// The predicate is unwrapped and cast inside the lambda, once per element tested, so an
        /// unsuitable match only throws InvalidCastException when the first element is reached. On
        /// an empty array Exists returns false without ever touching match.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        /// <summary>
        /// Returns the first matching element, converted to the wrapper type, or null when none
        /// match.
        /// </summary>
        [DispId(72)]
        public ChannelDispatcherBase Find(GenericPredicate match)
        {
            return (ChannelDispatcherBase)System.Array.Find(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        /// <summary>
        /// System.Array.FindAll returns a new array, which the implicit operator wraps; with no
        /// matches that is an empty array, not null.
        /// </summary>
        [DispId(73)]
        public ChannelDispatcherBaseArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        /// <summary>
        /// Scans forward from startIndex over count elements only; -1 when nothing in that window
        /// matches.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        /// <summary>
        /// Scans from the end, so among several matches the one with the highest index is returned;
        /// null when none match.
        /// </summary>
        [DispId(77)]
        public ChannelDispatcherBase FindLast(GenericPredicate match)
        {
            return (ChannelDispatcherBase)System.Array.FindLast(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        /// <summary>
        /// Moves backward from startIndex over count elements: startIndex 4 with count 2 checks
        /// indexes 4 and 3.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }


        /// <summary>
        /// The action is unwrapped and cast per element, in index order; an exception from it stops
        /// the remaining elements.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { ((Action<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(action))(a); });
        }


        /// <summary>
        /// Returns true for an empty array, since no element fails the predicate.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.ServiceModel.Dispatcher.ChannelDispatcherBase a) => { return ((Predicate<System.ServiceModel.Dispatcher.ChannelDispatcherBase>)ClrUtils.UnwrapObject(match))(a); });
        }
    }
}
