/*
 * Wraps a one-dimensional System.Guid array in a class whose public members carry fixed DispId
 * numbers, and forwards each call to System.Array or to the array's own members. The wrapped array
 * is held by reference. Conversions to and from Guid[] and the ClrObject constructor share it
 * rather than copy it, so sorting, reversing, clearing or setting values is seen by every holder
 * of that array until Resize swaps in a new one. Comparers, predicates and actions arrive as
 * wrapper objects and are unwrapped before the framework call.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ClrCol = VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel
{
    public class GuidArray : IClrObject
    {
        /// <summary>
        /// The only state, and every member reads or writes through it. It is null if a constructor
        /// receives null, and members that dereference it then throw NullReferenceException.
        /// </summary>
        private System.Guid[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the array is a Guid[], so an int[] fails. A
        /// null array passes the cast and leaves the field null.
        /// </summary>
        public GuidArray(System.Array array)
        {
            _array = (System.Guid[])array;
        }

        /// <summary>
        /// Keeps the caller's array itself, so later changes made through either reference are
        /// shared.
        /// </summary>
        public GuidArray(System.Guid[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity elements, each default(System.Guid). A negative Capacity throws
        /// OverflowException.
        /// </summary>
        public GuidArray(int Capacity)
        {
            _array = new System.Guid[Capacity];
        }

        /// <summary>
        /// Accepts three shapes of ClrObject, tried in order: a wrapper around another GuidArray,
        /// an array, or a single value.
        /// </summary>
        public GuidArray(ClrObject array)
        {
            // A ClrObject made by the implicit conversion from GuidArray wraps the wrapper itself.
            // This branch therefore adopts that wrapper's array reference instead of copying it.
            if (array.Unwrap() is GuidArray)
            {
                _array = (array.Unwrap() as GuidArray)._array;
                return;
            }
            // The result of UnWrapArray must be a Guid[], or the cast throws InvalidCastException.
            if (array.IsArray)
            {
                _array = (System.Guid[])ClrUtils.UnWrapArray(array);
                return;
            }
            // Otherwise the unwrapped value must be a boxed System.Guid, and it becomes a
            // one-element array. Any other boxed type throws InvalidCastException on unboxing, and
            // null throws NullReferenceException.
            _array = new System.Guid[] { (System.Guid)array.Unwrap() };
        }

        ~GuidArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null, so a null Guid[] never yields a wrapper around a null field.
        /// </summary>
        public static implicit operator GuidArray(System.Guid[] array)
        {
            if (array == null) return null;
            return new GuidArray(array);
        }

        /// <summary>
        /// Returns the wrapped array itself, not a copy, so writes through the result change this
        /// wrapper's contents.
        /// </summary>
        public static implicit operator System.Guid[](GuidArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so the same three-way unwrapping applies.
        /// </summary>
        public static implicit operator GuidArray(ClrObject array)
        {
            if (array == null) return null;
            return new GuidArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, not the raw array as AsClrObject does. Converting back
        /// therefore takes the first branch of the ClrObject constructor.
        /// </summary>
        public static implicit operator ClrObject(GuidArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        #region Properties

        [DispId(0)]
        public bool IsFixedSize
        {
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
            get { return _array.Length; }
        }

        /// <summary>
        /// Always 1 for a Guid[], so dimension 0 is the only valid argument to GetLength,
        /// GetLowerBound and the similar methods.
        /// </summary>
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

        /// <summary>
        /// Gives the same lock object as SyncRoot, but wrapped as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        #endregion

        #region Arrays

        /// <summary>
        /// Reads and writes go through GetValue and SetValue. Note that SetValue takes the value
        /// before the index.
        /// </summary>
        [DispId(8)]
        public Guid this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Expects the array sorted in the default order. On a miss the result is the bitwise
        /// complement of the insertion point: a value that falls between elements 0 and 1 returns
        /// ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Guid value)
        {
            return System.Array.BinarySearch(_array, (System.Guid)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, so the framework uses the default comparison.
        /// Otherwise the raw comparer from AsObject is used, and the array must already be sorted
        /// by that same comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Guid value, ClrCol.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Guid)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only elements index through index+length-1. A range that runs past the end
        /// throws ArgumentException.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, Guid value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Guid)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, Guid value, ClrCol.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Guid)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Resets the range to default(System.Guid) in place, and the length does not change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public GuidArray Clone()
        {
            return new GuidArray((System.Guid[])_array?.Clone());
        }

        /// <summary>
        /// Either the whole range is copied or the destination is left unchanged, unlike Copy,
        /// which can stop partway when it fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements to the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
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

        /// <summary>
        /// Copies the whole array into the destination starting at index, so the destination needs
        /// at least index + Length slots.
        /// </summary>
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

        /// <summary>
        /// Wraps a fresh enumerator over the current array on each call.
        /// </summary>
        [DispId(22)]
        public ClrCol.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<ClrCol.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// The IList and ICollection views wrap the array itself. They see later in-place changes
        /// but not the new array that Resize makes.
        /// </summary>
        [DispId(24)]
        public ClrCol.IList AsIList()
        {
            return ClrUtils.Wrap<ClrCol.IList>(_array);
        }

        [DispId(25)]
        public ClrCol.ICollection AsICollection()
        {
            return ClrUtils.Wrap<ClrCol.ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array, and any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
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
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Unboxes the object returned by Array.GetValue to System.Guid. An index outside
        /// 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public Guid GetValue(int index)
        {
            return (Guid)(System.Guid)_array.GetValue(index);
        }

        [DispId(31)]
        public Guid GetValue(long index)
        {
            return (Guid)(System.Guid)_array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array is converted to int[] and must hold exactly one index, to match the rank.
        /// </summary>
        [DispId(32)]
        public Guid GetValue(Int32Array indices)
        {
            return (Guid)(System.Guid)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public Guid GetValue(Int64Array indices)
        {
            return (Guid)(System.Guid)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public Guid GetValue(int index1, int index2)
        {
            return (Guid)(System.Guid)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public Guid GetValue(long index1, long index2)
        {
            return (Guid)(System.Guid)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public Guid GetValue(int index1, int index2, int index3)
        {
            return (Guid)(System.Guid)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public Guid GetValue(long index1, long index2, long index3)
        {
            return (Guid)(System.Guid)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Returns -1 when the value is absent, and compares using System.Guid equality.
        /// </summary>
        [DispId(38)]
        public int IndexOf(Guid value)
        {
            return System.Array.IndexOf(_array, (System.Guid)value);
        }

        /// <summary>
        /// Searches from startIndex to the end.
        /// </summary>
        [DispId(39)]
        public int IndexOf(Guid value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Guid)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(Guid value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Guid)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches from the end toward the start and returns -1 when the value is absent.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(Guid value)
        {
            return System.Array.LastIndexOf(_array, (System.Guid)value);
        }

        /// <summary>
        /// Here startIndex is where the backward search begins, so later elements are not examined.
        /// With startIndex 2, only elements 2, 1 and 0 are checked.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(Guid value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Guid)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(Guid value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Guid)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so other holders of the same array see the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value comes first and the index second, matching Array.SetValue.
        /// </summary>
        [DispId(47)]
        public void SetValue(Guid value, int index)
        {
            _array.SetValue((System.Guid)value, index);
        }

        [DispId(48)]
        public void SetValue(Guid value, long index)
        {
            _array.SetValue((System.Guid)value, index);
        }

        [DispId(49)]
        public void SetValue(Guid value, Int32Array indices)
        {
            _array.SetValue((System.Guid)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(Guid value, Int64Array indices)
        {
            _array.SetValue((System.Guid)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(Guid value, int index1, int index2)
        {
            _array.SetValue((System.Guid)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(Guid value, long index1, long index2)
        {
            _array.SetValue((System.Guid)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(Guid value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Guid)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(Guid value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Guid)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place; other holders of the same array see the new order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// With a null comparer the default System.Guid ordering is used. BinarySearch must later
        /// be given the same comparer for its result to hold.
        /// </summary>
        [DispId(57)]
        public void Sort(ClrCol.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, ClrCol.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only elements index through index+length-1 and leaves the rest where they are.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, ClrCol.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, ClrCol.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        #endregion

        #region ClrUtils rules

        /// <summary>
        /// Hides object.GetType rather than overriding it, and reports the wrapped array's type,
        /// System.Guid[].
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the live array reference, which Resize may later replace.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (System.Array)_array;
        }

        #endregion

        /// <summary>
        /// Array.Resize allocates a new array, copies the smaller of the old and new counts of
        /// elements, and assigns the new array to the field. Growing from 3 to 5 keeps three values
        /// and adds two default(System.Guid). References obtained earlier through the implicit
        /// conversion, AsIList or AsReadOnly still point at the old array. A negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        /// <summary>
        /// base.GetType() yields this wrapper's runtime class, because the GetType declared here
        /// returns the array's type instead.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only view reflects in-place writes to the current array, but Resize detaches
        /// it.
        /// </summary>
        [DispId(70)]
        public ClrCol.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<ClrCol.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The match wrapper is unwrapped and cast to Predicate&lt;System.Guid&gt; inside the
        /// lambda, so this is redone for every element tested. Any other delegate type throws
        /// InvalidCastException at the first element, and an empty array never calls the predicate.
        /// The other predicate methods below work the same way.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// When nothing matches, Array.Find yields default(System.Guid), which cannot be told apart
        /// from a stored default value. FindIndex can tell the two cases apart.
        /// </summary>
        [DispId(72)]
        public Guid Find(GenericPredicate match)
        {
            return (Guid)System.Array.Find(_array, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The Guid[] from Array.FindAll becomes a new wrapper through the implicit conversion. An
        /// empty result is an empty array, not null.
        /// </summary>
        [DispId(73)]
        public GuidArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches from startIndex to the end.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches count elements starting at startIndex.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the end and, like Find, yields default(System.Guid) when nothing matches.
        /// </summary>
        [DispId(77)]
        public Guid FindLast(GenericPredicate match)
        {
            return (Guid)System.Array.FindLast(_array, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Uses the same per-element unwrap as the predicate methods, but casts to
        /// Action&lt;System.Guid&gt;. The action runs once for each element in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a =>
               ((System.Action<System.Guid>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Returns true for an empty array, since no element fails the test.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a =>
               ((System.Predicate<System.Guid>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
