/*
 * Wraps a one-dimensional array of framework peer node addresses so that dispatch-based callers
 * can use System.Array operations. Each element is converted between the framework type and the
 * PeerNodeAddress wrapper as it passes in or out. Most operations act on one backing array field,
 * which is shared rather than copied with whoever supplied it or takes it back through Unwrap or
 * the implicit conversion, so writes on either side are visible to the other. Resize swaps in a
 * new array, and Clone and FindAll return wrappers over new arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Wrapped Array class
    /// </summary>
    public class PeerNodeAddressArray : IClrObject
    {
        /// <summary>
        /// Throws InvalidCastException unless the argument's runtime type casts to
        /// PeerNodeAddress[]. The array is shared, not copied.
        /// </summary>
        public PeerNodeAddressArray(System.Array array)
        {
            _array = (System.ServiceModel.PeerNodeAddress[])array;
        }

        /// <summary>
        /// Keeps the caller's array reference, so later changes by either side are seen by both.
        /// </summary>
        public PeerNodeAddressArray(System.ServiceModel.PeerNodeAddress[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Elements start as null. A negative capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public PeerNodeAddressArray(int Capacity)
        {
            _array = new System.ServiceModel.PeerNodeAddress[Capacity];
        }

        public PeerNodeAddressArray(ClrObject array)
        {
            // Handles three cases in order. A ClrObject around another wrapper of this type shares
            // that wrapper's backing array, one around a raw array unwraps it, and anything else
            // becomes a one-element array. A null argument throws NullReferenceException here,
            // which the implicit operator below avoids by returning null first.
            if (array.Unwrap() is PeerNodeAddressArray)
            {
                _array = (array.Unwrap() as PeerNodeAddressArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.ServiceModel.PeerNodeAddress[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // The cast throws InvalidCastException when the unwrapped object is neither an
                // array nor a framework peer node address.
                _array = new System.ServiceModel.PeerNodeAddress[] { (System.ServiceModel.PeerNodeAddress)array.Unwrap() };
            }
        }

        ~PeerNodeAddressArray()
        {
            _array = null;
        }

        public static implicit operator PeerNodeAddressArray(System.ServiceModel.PeerNodeAddress[] array)
        {
            if (array != null)
            {
                return new PeerNodeAddressArray(array);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ServiceModel.PeerNodeAddress[](PeerNodeAddressArray array)
        {
            if (array != null)
            {
                // Hands back the live backing array rather than a copy, so writes through it
                // change this wrapper's contents.
                return array._array;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator PeerNodeAddressArray(ClrObject array)
        {
            if (array != null)
            {
                return new PeerNodeAddressArray(array);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(PeerNodeAddressArray array)
        {
            if (array != null)
            {
                // Unlike AsClrObject, which wraps the raw backing array, this wraps the wrapper
                // object itself.
                return new ClrObject(array);
            }
            else
            {
                return null;
            }
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // Always true for a System.Array: elements can be replaced but not added or
                // removed in place.
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // Always false for a plain array, so SetValue and the indexer write freely.
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                // Always false, so callers sharing the array across threads must lock on SyncRoot
                // themselves.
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
                return _array.LongLength;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1, because the backing field is a single-dimensional array.
                return _array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For an array this is the array itself, so locking it and locking the object from
                // Unwrap use the same monitor.
                return _array.SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        [DispId(8)]
        public PeerNodeAddress this[int Index]
        {
            get
            {
                // Routes through GetValue so the null-to-null wrapper conversion applies. An index
                // outside 0 to Length - 1 throws IndexOutOfRangeException.
                return GetValue(Index);
            }
            set
            {
                // The argument order is value first, then index, matching System.Array.SetValue.
                SetValue(value, Index);
            }
        }

        [DispId(9)]
        public int BinarySearch(PeerNodeAddress value)
        {
            // The wrapper converts implicitly to the framework type. The array must already be
            // sorted by the default comparer, and elements that cannot be compared make the call
            // throw InvalidOperationException. A miss returns the bitwise complement of the
            // insertion point, for example ~2 = -3 when the value belongs before element 2.
            return System.Array.BinarySearch<System.ServiceModel.PeerNodeAddress>(_array, value);
        }

        [DispId(10)]
        public int BinarySearch(PeerNodeAddress value, IComparer comparer)
        {
            // A null comparer falls back to the default comparison, with the same sorted-order
            // precondition.
            return System.Array.BinarySearch(_array, (System.ServiceModel.PeerNodeAddress)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, PeerNodeAddress value)
        {
            // Searches only the length elements starting at index, and that range must lie within
            // the array or an argument exception is thrown.
            return System.Array.BinarySearch<System.ServiceModel.PeerNodeAddress>(_array, index, length, value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, PeerNodeAddress value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.PeerNodeAddress)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the length elements from index onward to null, and the range must fit inside
            // the array.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public PeerNodeAddressArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PeerNodeAddressArray((System.ServiceModel.PeerNodeAddress[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either all length elements are copied or the destination is left unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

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

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the position in the destination where element 0 lands, and the destination
            // must have room for Length elements from there.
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
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The framework list view over an array writes through to it, but Add, Insert and
            // Remove throw NotSupportedException because arrays are fixed size.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array as System.Collections.IList);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array as System.Collections.ICollection);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array, and any other value throws
            // IndexOutOfRangeException.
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
            // Returns 0 for dimension 0.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Returns Length - 1, for example 4 for five elements and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public PeerNodeAddress GetValue(int index)
        {
            // The element is already of the framework type or null, so the as-cast never discards
            // a value. The result then converts to a wrapper, with null staying null.
            return _array.GetValue(index) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(31)]
        public PeerNodeAddress GetValue(long index)
        {
            return _array.GetValue(index) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(32)]
        public PeerNodeAddress GetValue(Int32Array indices)
        {
            return _array.GetValue((int[])indices) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(33)]
        public PeerNodeAddress GetValue(Int64Array indices)
        {
            return _array.GetValue((long[])indices) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(34)]
        public PeerNodeAddress GetValue(int index1, int index2)
        {
            // The backing array has rank 1, so this two-index form and the three-index forms throw
            // ArgumentException.
            return _array.GetValue(index1, index2) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(35)]
        public PeerNodeAddress GetValue(long index1, long index2)
        {
            return _array.GetValue(index1, index2) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(36)]
        public PeerNodeAddress GetValue(int index1, int index2, int index3)
        {
            return _array.GetValue(index1, index2, index3) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(37)]
        public PeerNodeAddress GetValue(long index1, long index2, long index3)
        {
            return _array.GetValue(index1, index2, index3) as System.ServiceModel.PeerNodeAddress;
        }

        [DispId(38)]
        public int IndexOf(PeerNodeAddress value)
        {
            // Equality uses the framework type's default equality comparer, and -1 means not
            // found.
            return System.Array.IndexOf<System.ServiceModel.PeerNodeAddress>(_array, value);
        }

        [DispId(39)]
        public int IndexOf(PeerNodeAddress value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // returns -1.
            return System.Array.IndexOf<System.ServiceModel.PeerNodeAddress>(_array, value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(PeerNodeAddress value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.ServiceModel.PeerNodeAddress>(_array, value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference-type elements this does nothing, so the elements stay as
            // they are.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(PeerNodeAddress value)
        {
            return System.Array.LastIndexOf<System.ServiceModel.PeerNodeAddress>(_array, value);
        }

        [DispId(43)]
        public int LastIndexOf(PeerNodeAddress value, int startIndex)
        {
            return System.Array.LastIndexOf<System.ServiceModel.PeerNodeAddress>(_array, value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(PeerNodeAddress value, int startIndex, int count)
        {
            // Examines count elements ending at startIndex, so startIndex 5 with count 3 checks
            // indices 5, 4 and 3.
            return System.Array.LastIndexOf<System.ServiceModel.PeerNodeAddress>(_array, value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so anyone sharing the backing array sees the new order.
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(PeerNodeAddress value, int index)
        {
            // The wrapper converts to its framework instance, and a null wrapper stores null.
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, index);
        }

        [DispId(48)]
        public void SetValue(PeerNodeAddress value, long index)
        {
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, index);
        }

        [DispId(49)]
        public void SetValue(PeerNodeAddress value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(PeerNodeAddress value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(PeerNodeAddress value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(PeerNodeAddress value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(PeerNodeAddress value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(PeerNodeAddress value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.PeerNodeAddress)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer, and elements that cannot be compared make
            // it throw InvalidOperationException.
            System.Array.Sort<System.ServiceModel.PeerNodeAddress>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in, sorting keys and reordering items in step.
            // For example, keys {3,1} with items {a,b} become {1,3} and {b,a}.
            System.Array.Sort((System.Array)keys, (System.Array)items, (System.Collections.IComparer)null);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer != null ? comparer.AsObject : null);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.ServiceModel.PeerNodeAddress>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (System.Collections.IComparer)null);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the backing array's type, while GetWrappedType
            // reports this wrapper's type.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy.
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
            return (Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // When the size changes, this allocates a new array, copies the shared prefix and pads
            // growth with null, so resizing 3 to 5 leaves indices 3 and 4 null. A negative size
            // throws ArgumentOutOfRangeException. Arrays handed out earlier through Unwrap or the
            // implicit conversion, or held by other wrappers, keep the old storage and stop seeing
            // changes made here.
            System.Array.Resize<System.ServiceModel.PeerNodeAddress>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The view reads through to the current backing array, so later element writes show in
            // it, but after Resize it still refers to the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.PeerNodeAddress>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast with as on every element. If it is not a
            // Predicate of the framework type, the cast yields null and the first call throws
            // NullReferenceException. An empty array returns false without ever touching it.
            return System.Array.Exists<System.ServiceModel.PeerNodeAddress>(_array, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(72)]
        public PeerNodeAddress Find(GenericPredicate match)
        {
            // Returns null when no element matches, which converts to a null wrapper.
            return System.Array.Find<System.ServiceModel.PeerNodeAddress>(_array, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(73)]
        public PeerNodeAddressArray FindAll(GenericPredicate match)
        {
            // The matching elements go into a new array, so the returned wrapper does not share
            // storage with this one.
            return System.Array.FindAll<System.ServiceModel.PeerNodeAddress>(_array, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.ServiceModel.PeerNodeAddress>(_array, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.ServiceModel.PeerNodeAddress>(_array, startIndex, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans count elements forward from startIndex, so 2 and 3 cover indices 2, 3 and 4.
            // Returns -1 when nothing matches.
            return System.Array.FindIndex<System.ServiceModel.PeerNodeAddress>(_array, startIndex, count, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(77)]
        public PeerNodeAddress FindLast(GenericPredicate match)
        {
            return System.Array.FindLast<System.ServiceModel.PeerNodeAddress>(_array, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.ServiceModel.PeerNodeAddress>(_array, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.ServiceModel.PeerNodeAddress>(_array, startIndex, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans count elements backward ending at startIndex, so 6 and 2 cover indices 6 and
            // 5.
            return System.Array.FindLastIndex<System.ServiceModel.PeerNodeAddress>(_array, startIndex, count, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // A delegate of another type yields null from the as-cast and throws
            // NullReferenceException on the first element.
            System.Array.ForEach<System.ServiceModel.PeerNodeAddress>(_array, (System.ServiceModel.PeerNodeAddress a) => (ClrUtils.UnwrapObject(action) as System.Action<System.ServiceModel.PeerNodeAddress>)(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without calling the predicate.
            return System.Array.TrueForAll<System.ServiceModel.PeerNodeAddress>(_array, a => (ClrUtils.UnwrapObject(match) as System.Predicate<System.ServiceModel.PeerNodeAddress>).Invoke(a));
        }

        /// <summary>
        /// The backing array that every element operation reads and writes. It may be shared with
        /// the supplier and with other wrappers, and Resize and the finalizer replace it.
        /// </summary>
        private System.ServiceModel.PeerNodeAddress[] _array;
    }
}
