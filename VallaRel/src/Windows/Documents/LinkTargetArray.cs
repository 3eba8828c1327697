/*
 * Wraps a System.Windows.Documents.LinkTarget[] in an IClrObject that exposes the System.Array API
 * member by member, each tagged with a DispId. Every member forwards to the single field _array,
 * casting LinkTarget values to and from System.Windows.Documents.LinkTarget on the way in and out,
 * so the wrapper keeps no state beyond that reference. The constructors and implicit conversions
 * share a given array rather than copying it. Among the public methods only Resize replaces
 * _array. Predicate and action members unwrap their delegate argument inside each per-element
 * callback before invoking it.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using System.Runtime.InteropServices;
using System.Windows.Documents;

namespace VallaRel.Windows.Documents
{
    public class LinkTargetArray : IClrObject
    {
        /// <summary>
        /// Backing array, shared with whoever supplied it; it is typed as one-dimensional, so Rank
        /// is 1 and GetLength, GetLowerBound and GetUpperBound accept only dimension 0.
        /// </summary>
        private System.Windows.Documents.LinkTarget[] _array;

        public LinkTargetArray(System.Array array)
        {
            // A direct cast: an array not assignable to LinkTarget[] throws InvalidCastException,
            // and null stays null, leaving the wrapper with no array.
            _array = (System.Windows.Documents.LinkTarget[])array;
        }

        public LinkTargetArray(System.Windows.Documents.LinkTarget[] array)
        {
            // Keeps the caller's reference, so writes through this wrapper and through the
            // original array see each other.
            _array = array;
        }

        public LinkTargetArray(int Capacity)
        {
            // Creates a fixed-length array of Capacity default elements; a negative Capacity
            // throws OverflowException.
            _array = new System.Windows.Documents.LinkTarget[Capacity];
        }

        public LinkTargetArray(ClrObject array)
        {
            // Three cases: an unwrapped LinkTargetArray lends its own backing array so both
            // wrappers share it, an array ClrObject goes through ClrUtils.UnWrapArray and a cast,
            // and any other value becomes a one-element array, where a non-LinkTarget value fails
            // the cast.
            if (array.Unwrap() is LinkTargetArray)
                _array = (array.Unwrap() as LinkTargetArray)._array;
            else if (array.IsArray)
                _array = (System.Windows.Documents.LinkTarget[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            else
                _array = new System.Windows.Documents.LinkTarget[] { (System.Windows.Documents.LinkTarget)array.Unwrap() };
        }

        ~LinkTargetArray()
        {
            _array = null;
        }

        public static implicit operator LinkTargetArray(System.Windows.Documents.LinkTarget[] array)
        {
            if (array == null)
                return null;

            return new LinkTargetArray(array);
        }

        public static implicit operator System.Windows.Documents.LinkTarget[] (LinkTargetArray array)
        {
            if (array == null)
                return null;

            // Hands out the live backing array, not a copy; after a later Resize the caller still
            // holds the old array.
            return array._array;
        }

        public static implicit operator LinkTargetArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new LinkTargetArray(array);
        }

        public static implicit operator ClrObject(LinkTargetArray array)
        {
            if (array == null)
                return null;

            // Wraps this LinkTargetArray itself rather than _array, unlike AsClrObject, which
            // wraps the array.
            return new ClrObject((object)array);
        }

        #region Array Members

        [DispId(0)]
        public bool IsFixedSize
        {
            // Always true for an array, whose length is fixed at creation; Resize changes length
            // only by swapping in a new array.
            get { return _array.IsFixedSize; }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }
        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }
        [DispId(4)]
        public long LongLength
        {
            // Widened from Length, which equals the total element count for this one-dimensional
            // array.
            get { return _array.Length; }
        }
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        [DispId(8)]
        public LinkTarget this[int Index]
        {
            get
            {
                // The indexer goes through GetValue and SetValue, so an out-of-range Index throws
                // IndexOutOfRangeException.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        [DispId(9)]
        public int BinarySearch(LinkTarget value)
        {
            // Requires _array sorted by the same ordering; a miss returns the bitwise complement
            // of the insertion point, e.g. a value belonging between indices 1 and 2 gives ~2 =
            // -3.
            return System.Array.BinarySearch(_array, (System.Windows.Documents.LinkTarget)value);
        }
        [DispId(10)]
        public int BinarySearch(LinkTarget value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed as null, so System.Array.BinarySearch uses its default
            // comparer, which needs the elements to implement IComparable.
            return System.Array.BinarySearch(_array, (System.Windows.Documents.LinkTarget)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, LinkTarget value)
        {
            // Searches only index through index+length-1, e.g. index 2 and length 3 cover 2, 3 and
            // 4; a complement result still counts positions in the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Documents.LinkTarget)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, LinkTarget value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Documents.LinkTarget)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to the element default without shrinking, e.g. Clear(1, 2) on five
            // elements resets indices 1 and 2 and Length stays 5.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public LinkTargetArray Clone()
        {
            // With no backing array the clone also wraps null, because the typed cast selects the
            // LinkTarget[] constructor.
            return new LinkTargetArray((System.Windows.Documents.LinkTarget[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies the whole range or, on failure, leaves destinationArray unchanged,
            // which plain Copy does not promise.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Starts at index 0 in both arrays; length must fit within each.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is taken from _array at call time, so after a Resize it still walks
            // the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // For dimension 0 this is Length - 1, e.g. 4 for five elements and -1 for an empty
            // array.
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public LinkTarget GetValue(int index)
        {
            // Casts the stored object to System.Windows.Documents.LinkTarget first, then to the
            // LinkTarget type the API returns.
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue(index);
        }
        [DispId(31)]
        public LinkTarget GetValue(long index)
        {
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue(index);
        }
        [DispId(32)]
        public LinkTarget GetValue(Int32Array indices)
        {
            // Only a one-element index list fits this rank-1 array; any other count throws
            // ArgumentException.
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public LinkTarget GetValue(Int64Array indices)
        {
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public LinkTarget GetValue(int index1, int index2)
        {
            // Two- and three-index forms need a multi-dimensional array, so on this
            // one-dimensional _array they throw ArgumentException.
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public LinkTarget GetValue(long index1, long index2)
        {
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public LinkTarget GetValue(int index1, int index2, int index3)
        {
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public LinkTarget GetValue(long index1, long index2, long index3)
        {
            return (LinkTarget)(System.Windows.Documents.LinkTarget)_array.GetValue(index1, index2, index3);
        }
        [DispId(38)]
        public int IndexOf(LinkTarget value)
        {
            // Uses default equality for the element type and returns -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.Windows.Documents.LinkTarget)value);
        }
        [DispId(39)]
        public int IndexOf(LinkTarget value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Documents.LinkTarget)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(LinkTarget value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.Documents.LinkTarget)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(LinkTarget value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Documents.LinkTarget)value);
        }
        [DispId(43)]
        public int LastIndexOf(LinkTarget value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Documents.LinkTarget)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(LinkTarget value, int startIndex, int count)
        {
            // Searches backward, e.g. startIndex 6 and count 3 check indices 6, 5 and 4.
            return System.Array.LastIndexOf(_array, (System.Windows.Documents.LinkTarget)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses in place, e.g. Reverse(1, 3) on [a,b,c,d,e] gives [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(LinkTarget value, int index)
        {
            // An out-of-range index throws IndexOutOfRangeException and leaves the array
            // unchanged.
            _array.SetValue((System.Windows.Documents.LinkTarget)value, index);
        }
        [DispId(48)]
        public void SetValue(LinkTarget value, long index)
        {
            _array.SetValue((System.Windows.Documents.LinkTarget)value, index);
        }
        [DispId(49)]
        public void SetValue(LinkTarget value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Documents.LinkTarget)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(LinkTarget value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Documents.LinkTarget)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(LinkTarget value, int index1, int index2)
        {
            // As with GetValue, the two- and three-index forms throw ArgumentException on this
            // one-dimensional array.
            _array.SetValue((System.Windows.Documents.LinkTarget)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(LinkTarget value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Documents.LinkTarget)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(LinkTarget value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Documents.LinkTarget)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(LinkTarget value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Documents.LinkTarget)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer and is not stable, so equal elements may
            // swap places.
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts items in step with keys and touches only those two arrays, never _array.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // A later BinarySearch over the same range with the same comparer relies on this
            // ordering.
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType to report the backing array's type rather than the wrapper's.
            return (Type)_array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the smaller of the two lengths and stores it in
            // _array: Length 3 resized to 5 keeps three elements and adds two defaults, resized to
            // 2 drops the last. References from Unwrap, the implicit conversion or another wrapper
            // sharing the array keep the old one; a negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and returns this wrapper's own
            // runtime type.
            return (Type)base.GetType();
        }
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array.AsReadOnly builds a read-only view over the current _array, and the
            // view stays on that array if Resize later replaces it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<LinkTarget> inside the callback, once per
            // element visited; an empty array never runs the callback, so Exists returns false
            // without checking match, while a match of another delegate type throws
            // InvalidCastException at the first element.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(72)]
        public LinkTarget Find(GenericPredicate match)
        {
            // Returns the first match in index order, or the element default when none matches.
            return (LinkTarget)System.Array.Find(_array, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(73)]
        public LinkTargetArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll builds a new array of the matches, empty rather than null when
            // nothing matches, and the implicit conversion wraps it without sharing storage with
            // _array.
            return System.Array.FindAll(_array, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Scans from startIndex to the end, e.g. startIndex 3 on six elements checks 3, 4 and
            // 5, returning -1 on no match.
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(77)]
        public LinkTarget FindLast(GenericPredicate match)
        {
            // Scans from the last element backward, so the highest-index match wins.
            return (LinkTarget)System.Array.FindLast(_array, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls action once per element in index order, unwrapping and casting the delegate on
            // each call.
            System.Array.ForEach( _array, a => ((System.Action<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a) );
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element can fail match.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Windows.Documents.LinkTarget>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }


        #endregion
    }
}
