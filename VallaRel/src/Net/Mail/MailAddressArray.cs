using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    /// <summary>
    /// Array (System.Net.Mail.MailAddress[])
    /// </summary>
    public class MailAddressArray : IClrObject
    {
        /// <summary>
        /// System.Net.Mail.MailAddress[]
        /// </summary>
        private System.Net.Mail.MailAddress[] _array;
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public MailAddressArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the runtime type is MailAddress[] or an
            // array covariant with it; null passes through and leaves the wrapper empty, so every
            // member then throws NullReferenceException.
            _array = (System.Net.Mail.MailAddress[])array;
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public MailAddressArray(System.Net.Mail.MailAddress[] array)
        {
            // The wrapper keeps a reference to the caller's array rather than a copy, so writes
            // through either side are seen by the other.
            _array = array;
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public MailAddressArray(int Capacity)
        {
            // A negative capacity throws; a zero capacity yields an empty array on which searches
            // return -1 and predicates see no elements.
            _array = new System.Net.Mail.MailAddress[Capacity];
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public MailAddressArray(ClrObject array)
        {
            // An existing wrapper is unwrapped first so two wrappers share one underlying array
            // instead of nesting a wrapper inside a wrapper.
            if (array.Unwrap() is MailAddressArray)
            {
                // Shares the other wrapper's array reference, so Resize on one later detaches them
                // while element writes before that are visible to both.
                _array = (array.Unwrap() as MailAddressArray)._array;
                return;
            }
            // Array inputs are converted in one step; only after this check is the single-element
            // fallback below reached.
            if (array.IsArray)
            {
                _array = (System.Net.Mail.MailAddress[])ClrUtils.UnWrapArray((object)array);
                return;
            }
            // A lone non-array value becomes a one-element array; if the value is not a
            // MailAddress the cast throws InvalidCastException.
            _array = new System.Net.Mail.MailAddress[] { (System.Net.Mail.MailAddress)array.Unwrap() };
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~MailAddressArray()
        {
            // Clearing the field here has no effect on other holders of the same array, which stay
            // valid after this wrapper is finalized.
            _array = null;
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator MailAddressArray(System.Net.Mail.MailAddress[] array)
        {
            // Null maps to null rather than to a wrapper over a null array, so member calls fail
            // at the caller instead of deep inside.
            if (array == null)
                return null;
            return new MailAddressArray(array);
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator System.Net.Mail.MailAddress[](MailAddressArray array)
        {
            if (array == null)
                return null;
            // Returns the live array, not a copy; changes made by the receiver show up in this
            // wrapper.
            return array._array;
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator MailAddressArray(ClrObject array)
        {
            // Compared through a cast to ClrObject so the ClrObject equality operator handles the
            // null test instead of the wrapper's conversions.
            if (array == (ClrObject)null)
                return null;
            return new MailAddressArray(array);
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator ClrObject(MailAddressArray array)
        {
            if (array == null)
                return null;
            // Wraps the wrapper itself, which lets the ClrObject constructor above recognise it
            // and reuse the same array.
            return new ClrObject((object)array);
        }
        /// <summary>
        /// Gets a value indicating whether the Array has a fixed size.
        /// </summary>
        [DispId(0x00000000)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the Array is read-only.
        /// </summary>
        [DispId(0x00000001)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        /// <summary>
        /// Gets a value indicating whether access to the Array is synchronized (thread safe).
        /// </summary>
        [DispId(0x00000002)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        /// <summary>
        /// Gets the total number of elements in all the dimensions of the Array.
        /// </summary>
        [DispId(0x00000003)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.
        /// </summary>
        [DispId(0x00000004)]
        public long LongLength
        {
            get
            {
                // Reads the 32-bit Length and widens it, so this never exceeds int.MaxValue.
                return _array.Length;
            }
        }
        /// <summary>
        /// Gets the rank (number of dimensions) of the Array.
        /// </summary>
        [DispId(0x00000005)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the Array.
        /// </summary>
        [DispId(0x00000006)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the Array.
        /// </summary>
        [DispId(0x00000007)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same lock object as SyncRoot, wrapped for clients that cannot hold a raw CLR
                // reference.
                return _array.SyncRoot.AsClrObject();
            }
        }
        /// <summary>
        /// Gets or sets the value at Index
        /// </summary>
        [DispId(0x00000008)]
        public MailAddress this[int Index]
        {
            get
            {
                // Routed through GetValue so indexer reads and writes share its bounds checks and
                // conversions.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        ///<summary>
        /// Searches an entire one-dimensional sorted Array for a value using 
        /// the System.IComparable interface implemented by each element of the 
        /// Array and by the specified object.
        ///</summary>
        [DispId(0x00000009)]
        public int BinarySearch(MailAddress value)
        {
            // The array must already be sorted in the same order; otherwise the result is
            // undefined. A negative result is the bitwise complement of the insertion point, e.g.
            // -3 means insert at index 2.
            return System.Array.BinarySearch(_array, (System.Net.Mail.MailAddress)value);
        }

        ///<summary>
        /// Searches an entire one-dimensional sorted Array for a value using the 
        /// specified IComparer interface.
        ///</summary>
        [DispId(0x0000000A)]
        public int BinarySearch(MailAddress value, IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable; MailAddress has to
            // implement it or the search throws InvalidOperationException.
            return System.Array.BinarySearch(_array, (object)(System.Net.Mail.MailAddress)value, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a 
        /// value, using the IComparable interface implemented by each element of 
        /// the Array and by the specified value.
        ///</summary>
        [DispId(0x0000000B)]
        public int BinarySearch(int index, int length, MailAddress value)
        {
            // index and length must stay within the array, e.g. index 2 and length 3 need at least
            // 5 elements, otherwise ArgumentException or ArgumentOutOfRangeException is thrown.
            return System.Array.BinarySearch(_array, index, length, (System.Net.Mail.MailAddress)value);
        }

        ///<summary>
        /// Searches a range of elements in a one-dimensional sorted Array for a 
        /// value, using the specified IComparer interface.
        ///</summary>
        [DispId(0x0000000C)]
        public int BinarySearch(int index, int length, MailAddress value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Net.Mail.MailAddress)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the Array to zero, to false, or to null, 
        /// depending on the element type.
        /// </summary>
        [DispId(0x0000000D)]
        public void Clear(int index, int length)
        {
            // Sets the range to null; the length of the array does not change.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the Array.
        /// </summary>
        [DispId(0x0000000E)]
        public MailAddressArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new MailAddressArray((System.Net.Mail.MailAddress[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified 
        /// source index and pastes them to another Array starting at the specified 
        /// destination index. Guarantees that all changes are undone if the copy 
        /// does not succeed completely.
        /// </summary>
        [DispId(0x0000000F)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left unchanged; element types
            // that would need a widening or down-cast conversion throw instead of being converted.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element 
        /// and pastes them into another Array starting at the first element. The 
        /// length is specified as a 32-bit integer.
        /// </summary>
        [DispId(0x00000010)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays; length must not exceed either array's size.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the first element 
        /// and pastes them into another Array starting at the first element. The 
        /// length is specified as a 64-bit integer.
        /// </summary>
        [DispId(0x00000011)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source 
        /// index and pastes them to another Array starting at the specified destination 
        /// index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(0x00000012)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an Array starting at the specified source 
        /// index and pastes them to another Array starting at the specified destination 
        /// index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(0x00000013)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the 
        /// specified one-dimensional Array starting at the specified destination 
        /// Array index. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(0x00000014)]
        public void CopyTo(Array array, int index)
        {
            // The destination must be one-dimensional with room from index through index plus
            // Length minus 1, e.g. Length 4 at index 3 needs a size of at least 7.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional Array to the 
        /// specified one-dimensional Array starting at the specified destination 
        /// Array index. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(0x00000015)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Returns an enumerator for the Array.
        /// </summary>
        [DispId(0x00000016)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator reads the live array, so values written during enumeration show up in
            // it.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }
        /// <summary>
        /// Gets the value of the current Array as a ICloneable
        /// </summary>
        [DispId(0x00000017)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        /// <summary>
        /// Gets the value of the current Array as a IList
        /// </summary>
        [DispId(0x00000018)]
        public IList AsIList()
        {
            // The IList view has a fixed size, so Add and Remove on it throw NotSupportedException
            // while indexed writes still reach this array.
            return _array.Wrap<IList>();
        }
        /// <summary>
        /// Gets the value of the current Array as a ICollection
        /// </summary>
        [DispId(0x00000019)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the Array.
        /// </summary>
        [DispId(0x0000001A)]
        public int GetLength(int dimension)
        {
            // This array has one dimension, so only dimension 0 is valid; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the 
        /// specified dimension of the Array.
        /// </summary>
        [DispId(0x0000001B)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the index of the first element of the specified dimension in the 
        /// Array.
        /// </summary>
        [DispId(0x0000001C)]
        public int GetLowerBound(int dimension)
        {
            // Zero for this array, because MailAddress[] is always zero-based.
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the index of the last element of the specified dimension in the 
        /// Array.
        /// </summary>
        [DispId(0x0000001D)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional Array. 
        /// The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(0x0000001E)]
        public MailAddress GetValue(int index)
        {
            // The first cast turns the object back into the CLR type, and the second converts it
            // to the wrapper type exposed to COM.
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue(index);
        }
        /// <summary>
        /// Gets the value at the specified position in the one-dimensional Array. 
        /// The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(0x0000001F)]
        public MailAddress GetValue(long index)
        {
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue(index);
        }
        /// <summary>
        /// Gets the value at the specified position in the multidimensional Array. 
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [DispId(0x00000020)]
        public MailAddress GetValue(Int32Array indices)
        {
            // The indices array must hold exactly one entry, matching the rank of 1, otherwise
            // ArgumentException is thrown.
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional Array. 
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [DispId(0x00000021)]
        public MailAddress GetValue(Int64Array indices)
        {
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional Array. 
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(0x00000022)]
        public MailAddress GetValue(int index1, int index2)
        {
            // The two-index and three-index forms always throw ArgumentException here, because
            // this array has a rank of 1.
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional Array. 
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(0x00000023)]
        public MailAddress GetValue(long index1, long index2)
        {
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional Array. 
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(0x00000024)]
        public MailAddress GetValue(int index1, int index2, int index3)
        {
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional Array. 
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(0x00000025)]
        public MailAddress GetValue(long index1, long index2, long index3)
        {
            return (MailAddress)(System.Net.Mail.MailAddress)_array.GetValue(index1, index2, index3);
        }

        ///<summary>
        ///Returns the index of the first occurrence of a value in a one-dimensional 
        ///Array or in a portion of the Array.
        /// </summary>
        [DispId(0x00000026)]
        public int IndexOf(MailAddress value)
        {
            // Uses MailAddress.Equals, so an equal address stored in a different instance still
            // matches; -1 means not found.
            return System.Array.IndexOf(_array, (System.Net.Mail.MailAddress)value);
        }

        ///<summary>
        ///Returns the index of the first occurrence of a value in a one-dimensional 
        ///Array or in a portion of the Array.
        ///</summary>
        [DispId(0x00000027)]
        public int IndexOf(MailAddress value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Net.Mail.MailAddress)value, startIndex);
        }

        ///<summary>
        ///Returns the index of the first occurrence of a value in a one-dimensional 
        ///Array or in a portion of the Array.
        ///</summary>
        [DispId(0x00000028)]
        public int IndexOf(MailAddress value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Net.Mail.MailAddress)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type Array by calling the 
        /// default constructor of the value type.
        /// </summary>
        [DispId(0x00000029)]
        public void Initialize()
        {
            // For an array of reference types such as MailAddress this changes nothing.
            _array.Initialize();
        }

        ///<summary>
        ///Returns the index of the last occurrence of a value in a one-dimensional 
        ///Array or in a portion of the Array.
        ///</summary>
        [DispId(0x0000002A)]
        public int LastIndexOf(MailAddress value)
        {
            return System.Array.LastIndexOf(_array, (System.Net.Mail.MailAddress)value);
        }
        ///<summary>
        ///Returns the index of the last occurrence of a value in a one-dimensional 
        ///Array or in a portion of the Array.
        ///</summary>
        [DispId(0x0000002B)]
        public int LastIndexOf(MailAddress value, int startIndex)
        {
            // Searches backwards from startIndex toward 0, so startIndex must be below Length
            // unless the array is empty.
            return System.Array.LastIndexOf(_array, (System.Net.Mail.MailAddress)value, startIndex);
        }

        ///<summary>
        ///Returns the index of the last occurrence of a value in a one-dimensional 
        ///Array or in a portion of the Array.
        ///</summary>
        [DispId(0x0000002C)]
        public int LastIndexOf(MailAddress value, int startIndex, int count)
        {
            // count runs backwards: startIndex 5 with count 3 examines indices 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Net.Mail.MailAddress)value, startIndex, count);
        }

        ///<summary>
        /// Reverses the sequence of the elements in the entire one-dimensional 
        /// Array.
        ///</summary>
        [DispId(0x0000002D)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        ///<summary>
        /// Reverses the sequence of the elements in a range of elements in the 
        /// one-dimensional Array.
        ///</summary>
        [DispId(0x0000002E)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the 
        /// one-dimensional Array. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(0x0000002F)]
        public void SetValue(MailAddress value, int index)
        {
            // The value is converted to the CLR MailAddress before storing; an index outside 0 to
            // Length minus 1 throws IndexOutOfRangeException.
            _array.SetValue((System.Net.Mail.MailAddress)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the 
        /// one-dimensional Array. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(0x00000030)]
        public void SetValue(MailAddress value, long index)
        {
            _array.SetValue((System.Net.Mail.MailAddress)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional 
        /// Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [DispId(0x00000031)]
        public void SetValue(MailAddress value, Int32Array indices)
        {
            _array.SetValue((System.Net.Mail.MailAddress)value, (int[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional 
        /// Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [DispId(0x00000032)]
        public void SetValue(MailAddress value, Int64Array indices)
        {
            _array.SetValue((System.Net.Mail.MailAddress)value, (long[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional 
        /// Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(0x00000033)]
        public void SetValue(MailAddress value, int index1, int index2)
        {
            _array.SetValue((System.Net.Mail.MailAddress)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional 
        /// Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(0x00000034)]
        public void SetValue(MailAddress value, long index1, long index2)
        {
            _array.SetValue((System.Net.Mail.MailAddress)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional 
        /// Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(0x00000035)]
        public void SetValue(MailAddress value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Net.Mail.MailAddress)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional 
        /// Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(0x00000036)]
        public void SetValue(MailAddress value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Net.Mail.MailAddress)value, index1, index2, index3);
        }

        ///<summary>
        /// Sorts the elements in an entire one-dimensional Array using the IComparable 
        /// implementation of each element of the Array.
        ///</summary>
        [DispId(0x00000037)]
        public void Sort()
        {
            // Needs every element to be comparable; if they are not, InvalidOperationException is
            // thrown, and the order of equal elements may change.
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts a pair of Arrays (one contains the keys and the other contains 
        /// the corresponding items) based on the keys in the first Array using 
        /// the IComparable implementation of each key.
        /// </summary>
        [DispId(0x00000038)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the arrays passed in, not this wrapper's array; keys and items must be the
            // same length.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional Array using the specified 
        /// IComparer implementation.
        /// </summary>
        [DispId(0x00000039)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of Arrays (one contains the keys and the other contains 
        /// the corresponding items) based on the keys in the first Array using 
        /// the specified IComparer implementation.
        /// </summary>
        [DispId(0x0000003A)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        ///<summary>
        /// Sorts the elements in a range of elements in a one-dimensional Array 
        /// using the IComparable implementation of each element of the Array.
        /// </summary>
        [DispId(0x0000003B)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Arrays (one contains 
        /// the keys and the other contains the corresponding items) based on the 
        /// keys in the first Array using the IComparable implementation of each 
        /// key.
        /// </summary>
        [DispId(0x0000003C)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        ///<summary>
        ///Sorts the elements in a range of elements in a one-dimensional Array using 
        ///the specified IComparer interface.
        ///</summary>
        [DispId(0x0000003D)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Arrays (one contains 
        /// the keys and the other contains the corresponding items) based on the 
        /// keys in the first Array using the specified IComparer interface.
        /// </summary>
        [DispId(0x0000003E)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Gets the Type instance representing the type.
        /// </summary>
        [DispId(0x0000003F)]
        public Type GetType()
        {
            // Hides object.GetType so COM clients get the type of the wrapped array; the wrapper's
            // own type comes from GetWrappedType.
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Gets the value of the current System.Net.Mail.MailAddress[] object
        /// </summary>
        [DispId(0x00000040)]
        public object Unwrap()
        {
            // Returns the live array, so callers can change its elements directly.
            return _array;
        }
        /// <summary>
        /// Returns a void pointer to the System.Net.Mail.MailAddress[] object
        /// </summary>
        [DispId(0x00000041)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }
        /// <summary>
        /// Gets the value of the current System.Net.Mail.MailAddress[] object
        /// </summary>
        [DispId(0x00000042)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        /// <summary>
        /// Gets the value of the current Array
        /// </summary>
        [DispId(0x00000043)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        /// <summary>
        /// Sets the number of elements in the array.
        /// </summary>
        [DispId(0x00000044)]
        public void Resize(int newSize)
        {
            // Replaces the field with a new array and copies the elements, e.g. 3 to 5 adds two
            // null slots and 5 to 2 drops the last three; wrappers and clones that held the old
            // array keep it and stop tracking this one.
            System.Array.Resize(ref _array, newSize);
        }
        /// <summary>
        /// Gets the Type instance representing the wrapper type.
        /// </summary>
        [DispId(0x00000045)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns a read-only wrapper for the current collection.
        /// </summary>
        [DispId(0x00000046)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // A live read-only view: later element writes through this wrapper are visible in it,
            // but a Resize is not.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
        /// <summary>
        /// Determines whether the Array contains elements that match the conditions defined 
        /// by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// to search for.</param>
        /// <returns>true if the Array contains one or more elements that match 
        /// the conditions defined by the specified predicate; otherwise, false.</returns>
        [DispId(0x00000047)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped on every element inside the lambda; a match wrapping
            // something other than Predicate<MailAddress> throws InvalidCastException on the first
            // element, so an empty array never checks it.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the first occurrence within the entire Array.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The first element that matches the conditions defined by the specified 
        /// predicate, if found; otherwise, the default value for type T.
        /// </returns>
        [DispId(0x00000048)]
        public MailAddress Find(GenericPredicate match)
        {
            // Returns null when nothing matches, since null is the default for MailAddress.
            return (MailAddress)System.Array.Find(_array, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified 
        /// predicate.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the elements to search for.</param>
        /// <returns>
        /// An Array containing all the elements that match the conditions defined by 
        /// the specified predicate, if found; otherwise, an empty Array.
        /// </returns>
        [DispId(0x00000049)]
        public MailAddressArray FindAll(GenericPredicate match)
        {
            // Always returns a new array, empty when nothing matches, that does not share storage
            // with this one.
            return System.Array.FindAll(_array, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence within 
        /// the entire Array.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(0x0000004A)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence within 
        /// the range of elements in the Array that extends from the specified index 
        /// to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(0x0000004B)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));

        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence within 
        /// the range of elements in the Array that starts at the specified index and 
        /// contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(0x0000004C)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the last occurrence within the entire Array.
        /// </summary>
        /// <param name="match">The  System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The last element that matches the conditions defined by the specified predicate, 
        /// if found; otherwise, the default value for type T.
        /// </returns>
        [DispId(0x0000004D)]
        public MailAddress FindLast(GenericPredicate match)
        {
            return (MailAddress)System.Array.FindLast(_array, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence within 
        /// the entire Array.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(0x0000004E)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence within 
        /// the range of elements in the Array that extends from the first element to 
        /// the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(0x0000004F)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // startIndex is where the backward search begins; with an empty array only -1 is
            // accepted.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence within 
        /// the range of elements in the Array that contains the specified number of 
        /// elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// of the element to search for.</param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the 
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [DispId(0x00000050)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Performs the specified action on each element of the Array.
        /// </summary>
        /// <param name="action">The System.Action`1 delegate to perform on each element 
        /// of the Array.</param>
        [DispId(0x00000051)]
        public void ForEach(GenericAction action)
        {
            // The action runs in index order; an exception thrown by it stops the loop and leaves
            // earlier effects in place.
            System.Array.ForEach(_array, a => ((System.Action<System.Net.Mail.MailAddress>)action.UnwrapObject()).Invoke(a)); ;
        }
        /// <summary>
        /// Determines whether every element in the Array matches the conditions defined 
        /// by the specified predicate.
        /// </summary>
        /// <param name="match">The System.Predicate`1 delegate that defines the conditions 
        /// to check against the elements.</param>
        /// <returns>true if every element in the Array matches the conditions defined 
        /// by the specified predicate; otherwise, false. If the Array has no elements, 
        /// the return value is true.</returns>
        [DispId(0x00000052)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without calling the predicate.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Net.Mail.MailAddress>)match.UnwrapObject()).Invoke(a));
        }
    }
}
