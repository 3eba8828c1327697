using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace VallaRel.Net.NetworkInformation
{
    /// <summary>
    /// Wraps a single-dimension array of System.Net.NetworkInformation.IPAddressInformation so
    /// script and automation clients can call array operations through fixed DispIds. Every member
    /// forwards to the one field, so renumbering a DispId changes the contract seen by late-bound
    /// callers.
    /// </summary>
    public class IPAddressInformationArray: IClrObject
    {     
        /// <summary>
        /// The wrapped array is held by reference, not copied, so changes made through this wrapper
        /// are visible to whoever passed the array in, and the reverse. Resize is the only member
        /// that replaces it.
        /// </summary>
        System.Net.NetworkInformation.IPAddressInformation[] _array;
        public IPAddressInformationArray(System.Array array)
        {
            // The cast fails with InvalidCastException unless the runtime type is exactly an
            // IPAddressInformation array, or an array of a type derived from it. A general object
            // array holding the same elements is rejected.
            _array = (System.Net.NetworkInformation.IPAddressInformation[])(System.Object)array;
        }
        /// <summary>
        /// Stores the caller's array as it is, and a null array is kept as null. With a null array,
        /// every member that reads it throws on first use.
        /// </summary>
        public IPAddressInformationArray(System.Net.NetworkInformation.IPAddressInformation[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts out null. A negative Capacity throws OverflowException when the array
        /// is created.
        /// </summary>
        public IPAddressInformationArray(int Capacity)
        {
            _array = new System.Net.NetworkInformation.IPAddressInformation[Capacity];
        }
        /// <summary>
        /// Accepts three shapes of input. Another wrapper of this type shares that wrapper's array,
        /// a wrapped array is unwrapped and cast, and any other object is treated as a single
        /// element.
        /// </summary>
        public IPAddressInformationArray(ClrObject array)
        {
            // This check must run before IsArray, so that an existing wrapper is reused instead of
            // being treated as a lone element.
            if (array.Unwrap() is IPAddressInformationArray)
            {
                _array = (array.Unwrap() as IPAddressInformationArray)._array;
            }
            else
            if(array.IsArray)
            {
                _array = (System.Net.NetworkInformation.IPAddressInformation[])(System.Object)ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone object that is not an IPAddressInformation makes the following cast
                // throw, so the constructor fails instead of storing a one-element array holding
                // the wrong type.
                System.Object singleObject = array.Unwrap(); 
                _array = new System.Net.NetworkInformation.IPAddressInformation[] { (System.Net.NetworkInformation.IPAddressInformation)singleObject };
            }
        }
        /// <summary>
        /// Clearing the field here has no effect on the array's lifetime. Other holders of the same
        /// reference keep it alive.
        /// </summary>
        ~IPAddressInformationArray()
        {
            _array = null;
        }
        /// <summary>
        /// A null array converts to a null wrapper rather than to a wrapper around null, so null
        /// survives round trips in both directions.
        /// </summary>
        public static implicit operator IPAddressInformationArray(System.Net.NetworkInformation.IPAddressInformation[] array)
        {
            if (array == null)
                return null;
            else
                return new IPAddressInformationArray(array);
        }
        /// <summary>
        /// Returns the live array, not a copy, so callers can change the wrapper's contents through
        /// the result.
        /// </summary>
        public static implicit operator System.Net.NetworkInformation.IPAddressInformation[](IPAddressInformationArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }
        /// <summary>
        /// The cast to ClrObject makes the comparison go through ClrObject's equality operator
        /// instead of the implicit conversion defined in this class.
        /// </summary>
        public static implicit operator IPAddressInformationArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            else
                return new IPAddressInformationArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, not the inner array. The ClrObject constructor then
        /// finds this class on the first branch when it is converted back.
        /// </summary>
        public static implicit operator ClrObject(IPAddressInformationArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return (_array).IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return (_array).IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return (_array).IsSynchronized;
            }
        }
        [DispId(3)]
        public int Length
        {
            get
            {
                return (_array).Length;
            }
        }
        /// <summary>
        /// Reads Length rather than LongLength, so the value can never exceed int.MaxValue even
        /// though the return type is long.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return (_array).Length;
            }
        }
        [DispId(5)]
        public int Rank
        {
            get
            {
                return (_array).Rank;
            }
        }
        [DispId(6)]
        public System.Object SyncRoot
        {
            get
            {
                return (_array).SyncRoot;
            }
        }
        /// <summary>
        /// Exposes the same value as SyncRoot, but wrapped as a ClrObject for clients that cannot
        /// take a raw object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject((_array).SyncRoot);
            }
        }
        /// "Gets a value at the specified position in this array object."
        [DispId(8)]
        public IPAddressInformation this[int Index]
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
        /// "searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable generic interface implemented by each element of the System.Array and by the specified value."
        [DispId(9)]
        public int BinarySearch(IPAddressInformation value)
        {
            // The result is only meaningful if the array is already sorted in the element's
            // natural order. When the value is not found, the result is negative, and its bitwise
            // complement is where the value would be inserted. For example, ~2 gives -3.
            return System.Array.BinarySearch<System.Net.NetworkInformation.IPAddressInformation>(_array, value);
        }
        /// "searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer generic interface."
        [DispId(10)]
        public int BinarySearch(IPAddressInformation value, IComparer comparer)
        {
            // A null comparer is passed on as null, so the search falls back to each element's
            // IComparable implementation.
            return System.Array.BinarySearch(
                (System.Array)_array,
                (System.Net.NetworkInformation.IPAddressInformation)value,
                comparer == null ? null : comparer.AsObject);
        }
        /// "searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable generic interface implemented by each element of the System.Array and by the specified value."
        [DispId(11)]
        public int BinarySearch(int index, int length, IPAddressInformation value)
        {
            // The range covers index through index+length-1. For example, index 2 with length 3
            // searches slots 2, 3 and 4. A range that runs past the end throws ArgumentException.
            return System.Array.BinarySearch<System.Net.NetworkInformation.IPAddressInformation>(_array, index, length, value);
        }
        /// "searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer generic interface."
        [DispId(12)]
        public int BinarySearch(int index, int length, IPAddressInformation value, IComparer comparer)
        {
            return System.Array.BinarySearch(
                (System.Array)_array,
                index,
                length,
                (System.Net.NetworkInformation.IPAddressInformation)value,
                comparer == null ? null : comparer.AsObject);
        }
        /// "sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type."
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots in the range to null. The array keeps its length.
            System.Array.Clear(_array, index, length);
        }
        [DispId(14)]
        public IPAddressInformationArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new IPAddressInformationArray((System.Net.NetworkInformation.IPAddressInformation[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either copies everything or, on failure, leaves the
            // destination unchanged.
            System.Array.ConstrainedCopy(
                (System.Array)_array,
                sourceIndex,
                (System.Array)destinationArray,
                destinationIndex,
                length);
        }
        /// "copies a range of elements from a System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer."
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copying always starts at index 0 of both arrays. A length greater than either array
            // throws ArgumentException.
            System.Array.Copy(
                (System.Array)_array,
                (System.Array)destinationArray, 
                length);
        }
        /// "copies a range of elements from a System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer."
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(
                (System.Array)_array,
                (System.Array)destinationArray, 
                length);
        }
        /// "copies a range of elements from a System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers."
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(
                (System.Array)_array,
                sourceIndex,
                (System.Array)destinationArray,
                destinationIndex,
                length);
        }
        /// "copies a range of elements from a System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers."
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(
                (System.Array)_array,
                sourceIndex,
                (System.Array)destinationArray,
                destinationIndex, 
                length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            (_array).CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // The long index overload still cannot pass int.MaxValue for a single-dimension array.
            _array.CopyTo(
                (System.Array)array, 
                index);
        }
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Enumerates whatever array is current at this call. A later Resize does not change
            // the enumerator that was already returned.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // These views wrap the same array object, so they share its contents. The IList view
            // cannot add or remove items because the array has a fixed size.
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
            return (_array).GetLength(dimension);
        }
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return (_array).GetLongLength(dimension);
        }
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return (_array).GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return (_array).GetUpperBound(dimension);
        }
        [DispId(30)]
        public IPAddressInformation GetValue(int index)
        {
            // The indexer and every GetValue overload go through System.Array.GetValue with bounds
            // checks. The overloads taking two or three indices always throw, because this array
            // has exactly one dimension.
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue(index);
        }
        [DispId(31)]
        public IPAddressInformation GetValue(long index)
        {
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue(index);
        }
        [DispId(32)]
        public IPAddressInformation GetValue(Int32Array indices)
        {
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue((System.Int32[])indices);
        }
        [DispId(33)]
        public IPAddressInformation GetValue(Int64Array indices)
        {
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue((System.Int64[])indices);
        }
        [DispId(34)]
        public IPAddressInformation GetValue(int index1, int index2)
        {
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue(index1, index2);
        }
        [DispId(35)]
        public IPAddressInformation GetValue(long index1, long index2)
        {
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue(index1, index2);
        }
        [DispId(36)]
        public IPAddressInformation GetValue(int index1, int index2, int index3)
        {
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public IPAddressInformation GetValue(long index1, long index2, long index3)
        {
            return (System.Net.NetworkInformation.IPAddressInformation)(_array).GetValue(index1, index2, index3);
        }
        /// "returns the index of the first occurrence of a value in a one-dimensional System.Array."
        [DispId(38)]
        public int IndexOf(IPAddressInformation value)
        {
            // Matching uses the element's Equals. When the value is not found, the result is -1.
            return System.Array.IndexOf<System.Net.NetworkInformation.IPAddressInformation>(_array, value);
        }
        /// "returns the index of the first occurrence of a value in a one-dimensional System.Array or in a portion of the array. The search starts at a specified index."
        [DispId(39)]
        public int IndexOf(IPAddressInformation value, int startIndex)
        {
            return System.Array.IndexOf<System.Net.NetworkInformation.IPAddressInformation>(_array, value, startIndex);
        }
        /// "returns the index of the first occurrence of a value in a one-dimensional System.Array or in a portion of the array. The search starts at a specified index and contains a specified number of elements."
        [DispId(40)]
        public int IndexOf(IPAddressInformation value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Net.NetworkInformation.IPAddressInformation>(_array, value, startIndex, count);
        }
        /// "because the default constructor is called for all value types in an array, calling the System.Array.Initialize() method on arrays of value types invokes the default constructor of each element. Be aware, however, that the System.Array.Initialize() method on these value types can have a significant performance impact."
        [DispId(41)]
        public void Initialize()
        {
            (_array).Initialize();
        }
        /// "returns the index of the last occurrence of a value in a one-dimensional System.Array."
        [DispId(42)]
        public int LastIndexOf(IPAddressInformation value)
        {
            return System.Array.LastIndexOf<System.Net.NetworkInformation.IPAddressInformation>(_array, value);
        }
        /// "returns the index of the last occurrence of a value in a one-dimensional System.Array or in a portion of the array. The search starts at a specified index and proceeds toward the beginning of the array."
        [DispId(43)]
        public int LastIndexOf(IPAddressInformation value, int startIndex)
        {
            // The search runs backward from startIndex toward index 0. For example, startIndex 4
            // checks slots 4, 3, 2, 1 and 0.
            return System.Array.LastIndexOf<System.Net.NetworkInformation.IPAddressInformation>(_array, value, startIndex);
        }
        /// "returns the index of the last occurrence of a value in a one-dimensional System.Array or in a portion of the array. The search starts at a specified index and contains a specified number of elements."
        [DispId(44)]
        public int LastIndexOf(IPAddressInformation value, int startIndex, int count)
        {
            // The count is taken backward from startIndex. With startIndex 5 and count 2, slots 5
            // and 4 are checked, and startIndex-count+1 must not be below zero.
            return System.Array.LastIndexOf<System.Net.NetworkInformation.IPAddressInformation>(_array, value, startIndex, count);
        }
        /// "reverses the contents of a one-dimensional System.Array or a portion of the array."
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// "reverses the contents of a one-dimensional System.Array or a portion of the array."
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// Storing a value goes through the runtime's array type check.
        /// </summary>
        [DispId(47)]
        public void SetValue(IPAddressInformation value, int index)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, index);
        }
        [DispId(48)]
        public void SetValue(IPAddressInformation value, long index)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, index);
        }
        [DispId(49)]
        public void SetValue(IPAddressInformation value, Int32Array indices)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, (System.Int32[])indices);
        }
        [DispId(50)]
        public void SetValue(IPAddressInformation value, Int64Array indices)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, (System.Int64[])indices);
        }
        [DispId(51)]
        public void SetValue(IPAddressInformation value, int index1, int index2)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(IPAddressInformation value, long index1, long index2)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(IPAddressInformation value, int index1, int index2, int index3)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(IPAddressInformation value, long index1, long index2, long index3)
        {
            (_array).SetValue((System.Net.NetworkInformation.IPAddressInformation)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // Sorting without a comparer needs each element to implement IComparable. Otherwise it
            // throws InvalidOperationException. This and the other Sort overloads on _array
            // reorder the array in place.
            System.Array.Sort<System.Net.NetworkInformation.IPAddressInformation>( _array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // The keys and items overloads sort only the arrays passed in and never touch this
            // wrapper's array. Items are moved to match the keys' new order.
            System.Array.Sort(
                (System.Array)keys,
                (System.Array)items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(
                (System.Array)_array,
                comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(
                (System.Array)keys,
                (System.Array)items, 
                comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.Net.NetworkInformation.IPAddressInformation>(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(
                (System.Array)keys,
                (System.Array)items, 
                index, 
                length);
        }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(
                (System.Array)_array,
                index, 
                length, 
                comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(
                (System.Array)keys,
                (System.Array)items,
                index, 
                length,
                comparer == null ? null : comparer.AsObject);
        }
        [DispId(63)]
        public Type GetType()
        {
            return (Type)(_array).GetType();
        }
        [DispId(64)]
        public System.Object Unwrap() { return _array; }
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
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces the field with a new array, copying the first min(old, new) elements and
            // leaving the rest null. For example, resizing from 3 to 5 adds two nulls. Clones and
            // previously returned views keep the old array.
            System.Array.Resize<System.Net.NetworkInformation.IPAddressInformation>(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class, while GetType above returns the wrapped
            // array's type. Keep the two apart.
            return (Type)base.GetType();
        }
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Net.NetworkInformation.IPAddressInformation>(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for every element, and it must unwrap to a
            // Predicate of IPAddressInformation or the cast throws on the first element. On an
            // empty array the predicate is never unwrapped.
            return System.Array.Exists<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(72)]
        public IPAddressInformation Find(GenericPredicate match)
        {
            // On no match, returns the default value, null, rather than throwing.
            return (IPAddressInformation)System.Array.Find<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(73)]
        public IPAddressInformationArray FindAll(GenericPredicate match)
        {
            // Returns a new array wrapped in a new wrapper. An empty match gives a zero-length
            // array, not null.
            return (IPAddressInformationArray)System.Array.FindAll<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searching starts at startIndex and runs to the end. On no match, the result is -1.
            return System.Array.FindIndex<System.Net.NetworkInformation.IPAddressInformation>(_array, startIndex, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Net.NetworkInformation.IPAddressInformation>(_array, startIndex, count, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(77)]
        public IPAddressInformation FindLast(GenericPredicate match)
        {
            return (IPAddressInformation)System.Array.FindLast<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Net.NetworkInformation.IPAddressInformation>(_array, startIndex, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Net.NetworkInformation.IPAddressInformation>(_array, startIndex, count, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must unwrap to an Action of IPAddressInformation. The cast is repeated
            // for each element.
            System.Array.ForEach<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { ((System.Action<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(action)).Invoke(a); }));
            return;
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without calling the predicate.
            return System.Array.TrueForAll<System.Net.NetworkInformation.IPAddressInformation>(_array, ((System.Net.NetworkInformation.IPAddressInformation a) => { return ((System.Predicate<System.Net.NetworkInformation.IPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
    }
}
