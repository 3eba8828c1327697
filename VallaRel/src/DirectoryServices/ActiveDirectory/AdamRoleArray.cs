/*
 * Wraps a one-dimensional AdamRole[] in a COM-visible class whose members mirror System.Array, so
 * dispatch callers can read, search, sort, copy and resize role arrays. Every member works on the
 * single _array field. The constructors and implicit conversions decide whether that field is a
 * new array or the caller's own array, and several of those paths share it by reference. Predicate
 * and action arguments arrive as GenericPredicate or GenericAction wrappers, and each lambda
 * unwraps them to typed delegates before the standard Array method calls them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using System.Runtime.InteropServices;

using System.DirectoryServices.ActiveDirectory;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FE13290F-3A28-4ef9-BEE4-FFD4CB9EEB8F")]

    // array
    public class AdamRoleArray : IClrObject
    {
        /// <summary>
        /// Backing array for every member. The AdamRole[] and System.Array constructors keep the
        /// caller's array itself, so later writes on either side are seen by both; Resize swaps in
        /// a new array and breaks that link.
        /// </summary>
        private AdamRole[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime array is assignable to
        /// AdamRole[]. A null argument is stored as null.
        /// </summary>
        public AdamRoleArray(System.Array array)
        {
            _array = (AdamRole[])array;
        }

        public AdamRoleArray(AdamRole[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Capacity fixes Length, and every slot starts at the default AdamRole value. A negative
        /// Capacity throws OverflowException.
        /// </summary>
        public AdamRoleArray(int Capacity)
        {
            _array = new AdamRole[Capacity];
        }

        /// <summary>
        /// The checks run in this order: an already-wrapped AdamRoleArray is tested first so its
        /// backing array is shared rather than rewrapped; any other array goes through
        /// ClrUtils.UnWrapArray and must then cast to AdamRole[]; a single non-array value becomes
        /// a one-element array, so a wrapped role yields Length 1.
        /// </summary>
        public AdamRoleArray(ClrObject array)
        {
            if (array.Unwrap() is AdamRoleArray)
            {
                // Shares rather than copies the other wrapper's array, so each instance sees the
                // other's SetValue and Sort until one of them resizes.
                _array = (array.Unwrap() as AdamRoleArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (AdamRole[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // This cast throws InvalidCastException if the wrapped value is not an AdamRole.
                _array = new AdamRole[] { (AdamRole)array.Unwrap() };
            }
        }

        ~AdamRoleArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array converts to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator AdamRoleArray(AdamRole[] array)
        {
            if (array == null) return null;
            return new AdamRoleArray(array);
        }

        /// <summary>
        /// Hands back the live backing array, not a copy, so edits to the result change this
        /// wrapper.
        /// </summary>
        public static implicit operator AdamRole[](AdamRoleArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// The null check matters because the ClrObject constructor calls Unwrap on its argument
        /// without one.
        /// </summary>
        public static implicit operator AdamRoleArray(ClrObject array)
        {
            if (array == null) return null;
            return new AdamRoleArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself; AsClrObject wraps the backing array instead.
        /// </summary>
        public static implicit operator ClrObject(AdamRoleArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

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
            // Widens the int Length to long.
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
            // Same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that take a
            // ClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Routes through the single-int GetValue and SetValue, so an index outside 0..Length-1
        /// raises IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public AdamRole this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted in the same order, for example by Sort(). A miss
        /// returns the bitwise complement of the insertion point: a value belonging between
        /// elements 1 and 2 returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(AdamRole value)
        {
            return System.Array.BinarySearch(_array, value);
        }

        [DispId(10)]
        public int BinarySearch(AdamRole value, IComparer comparer)
        {
            // A null comparer is passed as null, so Array.BinarySearch uses the default comparer.
            // Otherwise the object from the wrapper's AsObject serves as the comparer.
            return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, AdamRole value)
        {
            // Searches only index..index+length-1, and a hit is reported as its index in the whole
            // array, not relative to index.
            return System.Array.BinarySearch(_array, index, length, value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, AdamRole value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to default values; Length does not change.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public AdamRoleArray Clone()
        {
            // With a null backing array, the ?. yields null and the result wraps null.
            return new AdamRoleArray((AdamRole[])_array?.Clone());

        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either copies the whole range or leaves the destination unchanged. The
            // cast relies on Array's conversion to System.Array.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements, starting at index 0 in both arrays.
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
        public IEnumerator AsIEnumerator()
        {
            // Each call wraps a fresh enumerator positioned before the first element.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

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

        [DispId(30)]
        public AdamRole GetValue(int index)
        {
            return (AdamRole)_array.GetValue(index);
        }

        [DispId(31)]
        public AdamRole GetValue(long index)
        {
            return (AdamRole)_array.GetValue(index);
        }

        [DispId(32)]
        public AdamRole GetValue(Int32Array indices)
        {
            // Int32Array converts to int[] through its cast. The number of indices must equal
            // Rank.
            return (AdamRole)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public AdamRole GetValue(Int64Array indices)
        {
            return (AdamRole)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public AdamRole GetValue(int index1, int index2)
        {
            return (AdamRole)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public AdamRole GetValue(long index1, long index2)
        {
            return (AdamRole)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public AdamRole GetValue(int index1, int index2, int index3)
        {
            return (AdamRole)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public AdamRole GetValue(long index1, long index2, long index3)
        {
            return (AdamRole)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(AdamRole value)
        {
            return System.Array.IndexOf(_array, value);
        }

        [DispId(39)]
        public int IndexOf(AdamRole value, int startIndex)
        {
            // Searches from startIndex to the end and returns -1 when nothing is found.
            return System.Array.IndexOf(_array, value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(AdamRole value, int startIndex, int count)
        {
            // Checks count elements from startIndex: startIndex 2 with count 3 checks indexes 2, 3
            // and 4.
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs a value-type element's parameterless constructor; for
            // other element types it does nothing.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(AdamRole value)
        {
            return System.Array.LastIndexOf(_array, value);
        }

        [DispId(43)]
        public int LastIndexOf(AdamRole value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(AdamRole value, int startIndex, int count)
        {
            // Covers count elements ending at startIndex: startIndex 5 with count 3 checks 5, 4
            // and 3.
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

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

        [DispId(47)]
        public void SetValue(AdamRole value, int index)
        {
            // Takes the value first and the index second, the reverse of GetValue; the indexer
            // setter passes them in this order.
            _array.SetValue(value, index);
        }

        [DispId(48)]
        public void SetValue(AdamRole value, long index)
        {
            _array.SetValue(value, index);
        }

        [DispId(49)]
        public void SetValue(AdamRole value, Int32Array indices)
        {
            _array.SetValue(value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(AdamRole value, Int64Array indices)
        {
            _array.SetValue(value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(AdamRole value, int index1, int index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(AdamRole value, long index1, long index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(AdamRole value, int index1, int index2, int index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(AdamRole value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with AdamRole's default comparer, the order that BinarySearch(value)
            // expects.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two passed arrays, and items are reordered to follow keys: keys
            // [3,1,2] with items [a,b,c] become [1,2,3] and [b,c,a].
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
        public void Sort(int index, int length)
        {
            // Only the given range is sorted, and elements outside it keep their places.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the backing array's runtime type; GetWrappedType
            // reports this wrapper's type.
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
            // The inner cast views the array as System.Array, then the outer cast converts it to
            // the Array type the other members take.
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies min(old, new) elements and repoints _array through
            // ref. Anyone holding the old array, from Unwrap, the implicit conversion or a sharing
            // wrapper, stops seeing this wrapper's changes. A null backing array becomes a new
            // array of newSize.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType above, so the result is this wrapper class.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly gives a view over the current array, so later SetValue calls show
            // through it, but after Resize it still views the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for each element. The unwrapped object must be a
            // Predicate<AdamRole>, or the first call throws InvalidCastException. On an empty
            // array the lambda never runs and the result is false.
            return System.Array.Exists(_array, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public AdamRole Find(GenericPredicate match)
        {
            // Returns the default AdamRole value on a miss, so a match equal to that default looks
            // the same as no match.
            return System.Array.Find(_array, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public AdamRoleArray FindAll(GenericPredicate match)
        {
            // The matches form a new array converted through the implicit AdamRole[] conversion,
            // so the result shares no storage with this one. No matches give an empty array, not
            // null.
            return (AdamRoleArray)System.Array.FindAll(_array, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements starting at startIndex.
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public AdamRole FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the default AdamRole value on a miss.
            return System.Array.FindLast(_array, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex to index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action once per element in index order, and the action must unwrap to
            // Action<AdamRole>.
            System.Array.ForEach(_array, a => ((Action<AdamRole>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element can fail the test.
            return System.Array.TrueForAll(_array, a => ((Predicate<AdamRole>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
