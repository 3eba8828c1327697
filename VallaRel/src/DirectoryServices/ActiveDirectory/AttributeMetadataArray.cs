/*
 * Wraps a one-dimensional array of framework AttributeMetadata objects so late-bound callers can
 * reach it through numbered dispatch members. Constructors and implicit operators convert between
 * the wrapper, the raw array and the generic ClrObject handle. Most members forward to
 * System.Array on the single field _array. On the way in they cast this namespace's
 * AttributeMetadata, Array and IComparer arguments to framework types, and GetValue and Find cast
 * results back. The wrapper holds the array by reference, so the wrapper, Unwrap and the implicit
 * array conversion all see the same elements until Resize swaps in a new array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class AttributeMetadataArray : IClrObject
    {
        /// <summary>
        /// The only state. It is shared by reference with whoever supplied it and is replaced only
        /// by Resize. If it is null, members that read it throw NullReferenceException, except
        /// Clone, which yields another wrapper holding null.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.AttributeMetadata[] _array;

        /// <summary>
        /// Throws InvalidCastException unless the runtime array really is a framework
        /// AttributeMetadata array; a plain object[] fails even if every element is metadata. A
        /// null argument passes the cast and is stored as null.
        /// </summary>
        public AttributeMetadataArray(System.Array array)
        {
            _array = (System.DirectoryServices.ActiveDirectory.AttributeMetadata[])array;
        }
        /// <summary>
        /// Stores the caller's array without copying, so writes through either side show up on the
        /// other.
        /// </summary>
        public AttributeMetadataArray(System.DirectoryServices.ActiveDirectory.AttributeMetadata[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null. A negative Capacity makes the array allocation throw
        /// OverflowException.
        /// </summary>
        public AttributeMetadataArray(int Capacity)
        {
            _array = new System.DirectoryServices.ActiveDirectory.AttributeMetadata[Capacity];
        }
        /// <summary>
        /// Tries three shapes in order. Another wrapper has its array shared, not copied. An array
        /// handle is unwrapped by ClrUtils and cast. Anything else is treated as one metadata
        /// object and becomes a one-element array, and that cast throws if it is some other type.
        /// </summary>
        public AttributeMetadataArray(ClrObject array)
        {
            if (array.Unwrap() is AttributeMetadataArray)
            {
                _array = (array.Unwrap() as AttributeMetadataArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.DirectoryServices.ActiveDirectory.AttributeMetadata[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.DirectoryServices.ActiveDirectory.AttributeMetadata[] { (System.DirectoryServices.ActiveDirectory.AttributeMetadata)array.Unwrap() };
            }
        }
        ~AttributeMetadataArray()
        {
            _array = null;
        }

        /// <summary>
        /// Lets a raw array be passed where a wrapper is expected; null maps to null rather than to
        /// a wrapper around null.
        /// </summary>
        public static implicit operator AttributeMetadataArray(System.DirectoryServices.ActiveDirectory.AttributeMetadata[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new AttributeMetadataArray(array);
        }
        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.AttributeMetadata[](AttributeMetadataArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }
        /// <summary>
        /// The null check keeps a null handle away from the constructor, which calls Unwrap on it
        /// right away.
        /// </summary>
        public static implicit operator AttributeMetadataArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new AttributeMetadataArray(array);
        }
        /// <summary>
        /// Wraps the wrapper object itself rather than its raw array.
        /// </summary>
        public static implicit operator ClrObject(AttributeMetadataArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Each member carries its own DispId, numbered 0 to 82, so late-bound callers address each
        /// overload by number. Changing a number changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // Always true for a .NET array.
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                // Always false for a .NET array; locking on SyncRoot is the way to coordinate
                // threads.
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Always 1, because the field is typed as a one-dimensional array.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, handed back through ClrUtils as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue, so an out-of-range index throws
        /// IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public AttributeMetadata this[int Index]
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
        /// Needs the array sorted by the same ordering. A miss returns the bitwise complement of
        /// the insertion point: if the value belongs between indexes 1 and 2, the result is -3. The
        /// default comparer throws InvalidOperationException if the elements don't implement
        /// IComparable.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(AttributeMetadata value)
        {
            return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparison.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(AttributeMetadata value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the length elements starting at index. A miss still yields a complemented
        /// index counted from the array's start.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, AttributeMetadata value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, AttributeMetadata value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null without shrinking the array. With five elements, Clear(1, 2)
        /// empties indexes 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public AttributeMetadataArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new AttributeMetadataArray((System.DirectoryServices.ActiveDirectory.AttributeMetadata[])_array?.Clone());
        }

        /// <summary>
        /// Either copies the whole range or leaves the destination unchanged. It throws rather than
        /// convert when the destination element type differs.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array into index 0 of the destination.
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

        /// <summary>
        /// Copy(2, dest, 0, 3) puts elements 2, 3 and 4 into dest[0..2].
        /// </summary>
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
        /// The index is the destination slot where element 0 lands. The destination must have room
        /// for the whole array.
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
        /// The enumerator walks the live array, so writes made during enumeration are seen by later
        /// steps.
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

        /// <summary>
        /// Only dimension 0 is valid; any other value throws IndexOutOfRangeException.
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

        /// <summary>
        /// Equals Length - 1, so an empty array reports -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The inner cast restores the framework type from object. The outer cast relies on a
        /// conversion from it to this namespace's AttributeMetadata.
        /// </summary>
        [DispId(30)]
        public AttributeMetadata GetValue(int index)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue(index);
        }

        [DispId(31)]
        public AttributeMetadata GetValue(long index)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue(index);
        }

        /// <summary>
        /// The indices array must hold exactly one entry, matching the rank of 1.
        /// </summary>
        [DispId(32)]
        public AttributeMetadata GetValue(Int32Array indices)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public AttributeMetadata GetValue(Int64Array indices)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// The wrapped array is one-dimensional, so this and the other two- and three-index
        /// overloads throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public AttributeMetadata GetValue(int index1, int index2)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public AttributeMetadata GetValue(long index1, long index2)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public AttributeMetadata GetValue(int index1, int index2, int index3)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public AttributeMetadata GetValue(long index1, long index2, long index3)
        {
            return (AttributeMetadata)(System.DirectoryServices.ActiveDirectory.AttributeMetadata)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by Equals and returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(AttributeMetadata value)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value);
        }

        /// <summary>
        /// Searches from startIndex to the end of the array.
        /// </summary>
        [DispId(39)]
        public int IndexOf(AttributeMetadata value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(AttributeMetadata value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, startIndex, count);
        }

        /// <summary>
        /// Does nothing here, since Array.Initialize acts only on value-type elements.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(AttributeMetadata value)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value);
        }

        /// <summary>
        /// Searches backward: with startIndex 4 it checks indexes 4, 3, 2, 1, 0 in that order.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(AttributeMetadata value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, startIndex);
        }

        /// <summary>
        /// Checks count elements ending at startIndex: LastIndexOf(v, 4, 2) looks at indexes 4 and
        /// 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(AttributeMetadata value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value comes first and the index second, matching the order of Array.SetValue.
        /// </summary>
        [DispId(47)]
        public void SetValue(AttributeMetadata value, int index)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, index);
        }

        [DispId(48)]
        public void SetValue(AttributeMetadata value, long index)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, index);
        }

        [DispId(49)]
        public void SetValue(AttributeMetadata value, Int32Array indices)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(AttributeMetadata value, Int64Array indices)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(AttributeMetadata value, int index1, int index2)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(AttributeMetadata value, long index1, long index2)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(AttributeMetadata value, int index1, int index2, int index3)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(AttributeMetadata value, long index1, long index2, long index3)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.AttributeMetadata)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the elements' IComparable and throws InvalidOperationException if
        /// they lack it. Equal elements may change relative order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts items by the matching keys. Only the two passed arrays are touched; the wrapped
        /// array is not used.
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
        /// Sorts only the length elements starting at index; the rest keep their positions.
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
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped array's type. GetWrappedType reports the
        /// wrapper's own type instead.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Gives out the live array, so changes through it show up in this wrapper until Resize
        /// replaces the field.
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
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array, copies into it and points _array at it. Going from 3 to 5 adds
        /// two null slots, and going from 3 to 2 drops the last element. Arrays obtained earlier
        /// through Unwrap or the implicit conversion still refer to the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// A read-only view over the current array, so later SetValue calls are visible through it.
        /// After a Resize it still shows the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The lambda unwraps match again for each element it tests. The unwrapped object must be a
        /// Predicate of the framework AttributeMetadata, or the cast throws. An empty array returns
        /// false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns null when no element matches.
        /// </summary>
        [DispId(72)]
        public AttributeMetadata Find(GenericPredicate match)
        {
            return (AttributeMetadata)System.Array.Find(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns a new array of the matches in their original order, wrapped through the implicit
        /// operator. No match gives an empty wrapper, not null.
        /// </summary>
        [DispId(73)]
        public AttributeMetadataArray FindAll(GenericPredicate match)
        {
            return (AttributeMetadataArray)System.Array.FindAll(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Tests only count elements starting at startIndex.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public AttributeMetadata FindLast(GenericPredicate match)
        {
            return (AttributeMetadata)System.Array.FindLast(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Scans from the last element toward index 0.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Runs action on each element in index order, starting at 0.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// Returns true for an empty array, because no element fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AttributeMetadata>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
