/*
 * Wraps a single-dimensional array of framework PeerObject values so it can be handled as an
 * IClrObject and called by dispatch ID. Most members forward to System.Array calls on the one
 * backing field. Constructors and implicit conversions accept a framework array, a System.Array, a
 * capacity or a ClrObject. The framework-array conversions in both directions hand over the same
 * array instance rather than copying it. Element values cross between the library's PeerObject and
 * the framework PeerObject by casts on every read and write. Comparer, predicate and action
 * arguments arrive as library wrappers and are unwrapped just before each System.Array call.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.PeerToPeer;
using System.Net.PeerToPeer.Collaboration;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    public class PeerObjectArray : IClrObject
    {
        /// <summary>
        /// This is the only state, so every element write is seen by anything that also holds this
        /// array: callers of Unwrap or AsArray, the implicit conversion, and wrappers built from
        /// this one. It is null when a null array reaches a constructor. Clone then yields another
        /// wrapper around null and Resize allocates a fresh array, while members that read the
        /// field fail.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerObject[] _array;

        /// <summary>
        /// Throws InvalidCastException unless the runtime array is a PeerObject[] or an array of a
        /// type derived from it. The cast keeps the same instance, so no elements are copied.
        /// </summary>
        public PeerObjectArray(System.Array array)
        {
            _array = (System.Net.PeerToPeer.Collaboration.PeerObject[])array;
        }

        public PeerObjectArray(System.Net.PeerToPeer.Collaboration.PeerObject[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts out null, and a negative Capacity throws OverflowException.
        /// </summary>
        public PeerObjectArray(Int32 Capacity)
        {
            _array = new System.Net.PeerToPeer.Collaboration.PeerObject[Capacity];
        }

        /// <summary>
        /// The checks run in order. A ClrObject holding another PeerObjectArray shares that
        /// wrapper's backing array. One flagged IsArray is unwrapped with ClrUtils.UnWrapArray and
        /// cast. Anything else is cast to a single PeerObject and placed in a new one-element
        /// array.
        /// </summary>
        public PeerObjectArray(ClrObject array)
        {
            if (array.Unwrap() is PeerObjectArray)
                _array = (array.Unwrap() as PeerObjectArray)._array;
            else
                if (array.IsArray)
                    _array = (System.Net.PeerToPeer.Collaboration.PeerObject[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                else
                    _array = new System.Net.PeerToPeer.Collaboration.PeerObject[] { (System.Net.PeerToPeer.Collaboration.PeerObject)array.Unwrap() };
        }

        ~PeerObjectArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null converts to null; otherwise the wrapper holds the caller's array itself, so later
        /// writes through either side are shared.
        /// </summary>
        public static implicit operator PeerObjectArray(System.Net.PeerToPeer.Collaboration.PeerObject[] array)
        {
            if (array == null) return null;
            return new PeerObjectArray(array);
        }

        /// <summary>
        /// Returns the backing array itself rather than a copy, so a later Resize on the wrapper
        /// leaves the returned array behind.
        /// </summary>
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerObject[](PeerObjectArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// Null is handled here so the constructor, which calls Unwrap on its argument, is never
        /// given one.
        /// </summary>
        public static implicit operator PeerObjectArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new PeerObjectArray(array);
        }

        /// <summary>
        /// Wraps the PeerObjectArray itself, unlike AsClrObject, which wraps the backing array.
        /// </summary>
        public static implicit operator ClrObject(PeerObjectArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        #region Array overrides

        [DispId(0)]
        public Boolean IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public Boolean IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public Boolean IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public Int32 Length { get { return _array.Length; } }

        /// <summary>
        /// Widened from Length rather than read from the array's own LongLength.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }

        /// <summary>
        /// Always 1, because the field's type is a single-dimensional array.
        /// </summary>
        [DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }

        [DispId(6)]
        public Object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// The same lock object as SyncRoot, returned as a ClrObject for callers that work with
        /// wrapped values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return SyncRoot.AsClrObject(); } }
        /// <summary>
        /// Reads cast the framework element to the library PeerObject and writes convert it back.
        /// An index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
		public PeerObject this[Int32 Index] { get { return (PeerObject)_array[Index]; } set { _array[Index] = value; } }
		


        /// <summary>
        /// The array must already be sorted by the default comparison, and without a comparer the
        /// elements must implement IComparable or InvalidOperationException is thrown. A miss
        /// returns the bitwise complement of the insertion point. For example, a value that would
        /// sit between elements 0 and 1 gives ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(PeerObject value)
        {
            return System.Array.BinarySearch(_array, (System.Net.PeerToPeer.Collaboration.PeerObject)value);
        }

        /// <summary>
        /// A null comparer wrapper is passed as null, which makes the framework fall back to its
        /// default comparison.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(PeerObject value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (object)(System.Net.PeerToPeer.Collaboration.PeerObject)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index..index+length-1, which must be sorted. For example, index 2 and
        /// length 3 cover elements 2, 3 and 4. A range running past the end throws
        /// ArgumentException.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, PeerObject value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Net.PeerToPeer.Collaboration.PeerObject)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, PeerObject value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Net.PeerToPeer.Collaboration.PeerObject)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null in place; Length is unchanged.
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
        public PeerObjectArray Clone()
        {
            // The null-conditional call makes a null backing array produce a wrapper around null
            // instead of throwing.
            return new PeerObjectArray((System.Net.PeerToPeer.Collaboration.PeerObject[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left untouched when
        /// any element fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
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

        /// <summary>
        /// index is the starting position in the destination, not in this array. For example, a
        /// length-3 array copied at index 2 fills destination slots 2, 3 and 4.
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

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// dimension must be 0 for this one-dimensional array; any other value throws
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
        /// Equals Length - 1, so an empty array gives -1.
        /// </summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Two casts happen here: object to the framework PeerObject, then the framework type to
        /// the library wrapper.
        /// </summary>
        [DispId(30)]
        public PeerObject GetValue(Int32 index)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue(index);
        }

        [DispId(31)]
        public PeerObject GetValue(Int64 index)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue(index);
        }

        /// <summary>
        /// The indices wrapper converts to int[], whose length must equal Rank, which is 1 here, or
        /// ArgumentException is thrown.
        /// </summary>
        [DispId(32)]
        public PeerObject GetValue(Int32Array indices)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public PeerObject GetValue(Int64Array indices)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// The framework accepts two indices only for a two-dimensional array, so with this backing
        /// field the call throws ArgumentException. The three-index overloads and the matching
        /// SetValue forms behave the same way.
        /// </summary>
        [DispId(34)]
        public PeerObject GetValue(Int32 index1, Int32 index2)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public PeerObject GetValue(Int64 index1, Int64 index2)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public PeerObject GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public PeerObject GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (PeerObject)(System.Net.PeerToPeer.Collaboration.PeerObject)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches with the framework's default equality for PeerObject and returns -1 when nothing
        /// matches.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(PeerObject value)
        {
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerObject)value);
        }

        [DispId(39)]
        public Int32 IndexOf(PeerObject value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerObject)value, startIndex);
        }

        /// <summary>
        /// Scans startIndex..startIndex+count-1. For example, startIndex 4 and count 2 check
        /// elements 4 and 5.
        /// </summary>
        [DispId(40)]
        public Int32 IndexOf(PeerObject value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerObject)value, startIndex, count);
        }

        /// <summary>
        /// For an array of a class type the framework leaves every element as it is, so this
        /// changes nothing.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(PeerObject value)
        {
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerObject)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(PeerObject value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerObject)value, startIndex);
        }

        /// <summary>
        /// Walks backward over count elements ending at startIndex. For example, startIndex 5 and
        /// count 3 check elements 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(PeerObject value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerObject)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so every holder of the backing array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value comes first and the index after it.
        /// </summary>
        [DispId(47)]
        public void SetValue(PeerObject value, Int32 index)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, index);
        }

        [DispId(48)]
        public void SetValue(PeerObject value, Int64 index)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, index);
        }

        [DispId(49)]
        public void SetValue(PeerObject value, Int32Array indices)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(PeerObject value, Int64Array indices)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(PeerObject value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(PeerObject value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(PeerObject value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(PeerObject value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerObject)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place and is not stable, so equal elements may change order. Elements that do
        /// not implement IComparable make the framework throw InvalidOperationException.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two given arrays, not this one: keys are ordered and items is rearranged to
        /// stay paired with them.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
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

        /// <summary>
        /// Only index..index+length-1 is reordered; elements outside the range keep their
        /// positions.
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
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and returns the backing array's type, while GetWrappedType reports
        /// the wrapper's own runtime type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the backing array itself. After a Resize this wrapper moves to a new array and
        /// the returned one is left behind.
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

        /// <summary>
        /// Wraps the backing array, not this wrapper, unlike the implicit ClrObject conversion.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (System.Array)_array;
        }

        /// <summary>
        /// When newSize differs from Length, this allocates a new array, copies the overlapping
        /// elements and swaps the field. For example, length 3 resized to 5 keeps elements 0..2 and
        /// adds two nulls, while resizing to 2 drops the last element. Earlier holders of the old
        /// array keep it. A negative newSize throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        #endregion

        #region System.Collections.Generic.List<System.Net.PeerToPeer.Collaboration.PeerObject> overrides

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current backing array, so later element
        /// writes show through it but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Each lambda unwraps match and casts it to a framework Predicate&lt;PeerObject&gt; per
        /// element. A delegate of another type throws InvalidCastException at the first element. An
        /// empty array never invokes it, so Exists returns false and TrueForAll returns true.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// The framework returns null when no element matches, and that value then goes through the
        /// cast.
        /// </summary>
        [DispId(72)]
        public PeerObject Find(GenericPredicate match)
        {
            return (PeerObject)System.Array.Find(_array, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// The matches go into a new array, which the cast turns into a new wrapper. No matches
        /// gives an empty array, not null.
        /// </summary>
        [DispId(73)]
        public PeerObjectArray FindAll(GenericPredicate match)
        {
            return (PeerObjectArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Checks startIndex..startIndex+count-1 and returns an index into the whole array, not
        /// into the range.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(77)]
        public PeerObject FindLast(GenericPredicate match)
        {
            return (PeerObject)System.Array.FindLast(_array, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Walks backward, covering startIndex-count+1..startIndex.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Invokes the action on each element from index 0 upward; an exception from the action
        /// stops the loop.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.Net.PeerToPeer.Collaboration.PeerObject>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Stops at the first element that fails the predicate.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerObject>)match.UnwrapObject()).Invoke(a));
        }

        #endregion

    }

}
