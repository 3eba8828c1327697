using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Linq;
using System.Reflection;
 
namespace VallaRel.Reflection
{
    /// <summary>
    /// Wraps one PropertyInfo[] so that callers outside .NET can reach the Array operations through
    /// fixed DispIds. Every member works on the single field _array. The DispId numbers are what
    /// late-bound callers bind to, so renumbering or reordering them breaks existing scripts.
    /// </summary>
    public class PropertyInfoArray : IClrObject
    {
        /// <summary>
        /// This is replaced only by Resize and the constructors. Anything that took the array
        /// earlier, through Unwrap, AsArray or the implicit conversion, keeps the old array after a
        /// Resize.
        /// </summary>
        private System.Reflection.PropertyInfo[] _array;

        public PropertyInfoArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the runtime element type is PropertyInfo
            // or derives from it. A null array is stored as null, and every member then throws on
            // first use.
            this._array = (System.Reflection.PropertyInfo[])array;
        }

        public PropertyInfoArray(System.Reflection.PropertyInfo[] array)
        {
            // The array is stored as is, not copied, so writes through this wrapper are seen by
            // whoever passed it in.
            this._array = array;
        }

        public PropertyInfoArray(int Capacity)
        {
            this._array = new System.Reflection.PropertyInfo[Capacity];
        }

        /// <summary>
        /// There are three cases. If the argument already wraps a PropertyInfoArray, the two
        /// wrappers share one array. If it holds some other array, that array is unwrapped and
        /// cast. Otherwise a single value is treated as a one-element array.
        /// </summary>
        public PropertyInfoArray(ClrObject array)
        {
            if (array.Unwrap() is PropertyInfoArray)
            {
                // This takes the other wrapper's field directly, so a later Resize on either
                // wrapper does not carry over to the other.
                this._array = (array.Unwrap() as PropertyInfoArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.Reflection.PropertyInfo[])(VallaRel.Common.ClrUtils.UnWrapArray(array));
            }
            else
            {
                // The single-value case always gives Length 1. A value that is not a PropertyInfo
                // throws InvalidCastException here rather than later.
                this._array = new System.Reflection.PropertyInfo[] { (System.Reflection.PropertyInfo)array.Unwrap() };
            }
        }

        ~PropertyInfoArray()
        {
            this._array = null;
        }

        /// <summary>
        /// All four conversions map null to null, so a missing value on one side stays missing on
        /// the other instead of becoming an empty wrapper.
        /// </summary>
        public static implicit operator PropertyInfoArray(System.Reflection.PropertyInfo[] array)
        {
            if (array == null) return null;
            return new PropertyInfoArray(array);
        }

         public static implicit operator System.Reflection.PropertyInfo[](PropertyInfoArray array)
        {
            if (array == null) return null;
            // This returns the live field, not a copy, so changes made through the result show up
            // in this wrapper until the next Resize.
            return array._array;
        }

        public static implicit operator PropertyInfoArray(ClrObject array)
        {
            if (array == null) return null;
            return new PropertyInfoArray(array);
        }

        public static implicit operator ClrObject(PropertyInfoArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        #region First Sight Properties
		[System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return this._array.IsFixedSize;
            }
        }

		[System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return this._array.IsReadOnly;
            }
        }

		[System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        }

		[System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return this._array.Length;
            }
        }

		[System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                // This widens Length. For a single-dimension array it equals the number of
                // elements, for example 5 becomes 5L.
                return this._array.Length;
            }
        }

		[System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return this._array.Rank;
            }
        }

		[System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return this._array.SyncRoot;
            }
        }

		[System.Runtime.InteropServices.DispId(7)]
		/// <summary>
		///Gets an object that can be used to synchronize access to the System.Array.
		/// </summary>
		public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }

		/// <summary>
		/// Index access goes through the int overloads of GetValue and SetValue, so out-of-range
		/// indexes throw IndexOutOfRangeException the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
        public PropertyInfo this[int Index]
        {
            get
            {
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }

        #endregion

        #region Methods

		/// <summary>
		/// The array must already be sorted in the order the comparison uses, or the result is
		/// meaningless. When the value is absent, the result is the bitwise complement of the
		/// insertion point. For example, -3 means the value belongs at index 2, because ~(-3) is 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		/// <summary>
		///Searches an entire one-dimensional sorted System.Array for a specific element,
		///using the System.IComparable`1 generic interface implemented by each element
		///of the System.Array and by the specified object.
		/// </summary>
		public int BinarySearch(PropertyInfo  value)
        {
            return System.Array.BinarySearch(this._array, (System.Reflection.PropertyInfo)value);
        }

		[System.Runtime.InteropServices.DispId(10)]
		/// <summary>
		///Searches an entire one-dimensional sorted System.Array for a value using the
		///specified System.Collections.IComparer interface.
		/// </summary>
		public int BinarySearch(PropertyInfo  value, VallaRel.Collections.IComparer comparer)
        {
            // Passing null as the comparer makes Array fall back to each element's own IComparable
            // implementation.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.Reflection.PropertyInfo)value, comparer == null  ? null  : comparer.AsObject);
        }

		[System.Runtime.InteropServices.DispId(11)]
		/// <summary>
		///Searches a range of elements in a one-dimensional sorted System.Array for a
		///value, using the System.IComparable`1 generic interface implemented by each
		///element of the System.Array and by the specified value.
		/// </summary>
		public int BinarySearch(int index, int length, PropertyInfo  value)
        {
            // Only elements from index to index+length-1 are searched. Any insertion point
            // returned by a failed search is still an absolute index in the whole array.
            return System.Array.BinarySearch(this._array, index, length, (System.Reflection.PropertyInfo)value);
        }

		[System.Runtime.InteropServices.DispId(12)]
		/// <summary>
		///Searches a range of elements in a one-dimensional sorted System.Array for a
		///value, using the specified System.Collections.Generic.IComparer`1 generic interface.
		/// </summary>
		public int BinarySearch(int index, int length, PropertyInfo  value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Reflection.PropertyInfo)value, comparer == null  ? null  : comparer.AsObject);
        }

		[System.Runtime.InteropServices.DispId(13)]
		/// <summary>
		///Sets a range of elements in the System.Array to zero or null, depending on
		///the element type.
		/// </summary>
		public void Clear(int index, int length)
        {
            // Elements in the range become null. Length does not change.
            System.Array.Clear((System.Array)this._array, index, length);
        }

		[System.Runtime.InteropServices.DispId(14)]
		/// <summary>
		///Creates a shallow copy of the System.Array.
		/// </summary>
		public PropertyInfoArray Clone()
        {
            return new PropertyInfoArray((System.Reflection.PropertyInfo[])_array?.Clone());
        }

		[System.Runtime.InteropServices.DispId(15)]
		/// <summary>
		///Copies a range of elements from an System.Array starting at the specified
		///source index and pastes them to another System.Array starting at the specified
		///destination index. Guarantees that all changes are undone if the copy does
		///not succeed completely.
		/// </summary>
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy rolls the destination back if the copy fails. It requires element
            // types that copy without a downcast, and it throws ArrayTypeMismatchException
            // otherwise.
            System.Array.ConstrainedCopy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[System.Runtime.InteropServices.DispId(16)]
		/// <summary>
		///Copies a range of elements from an System.Array starting at the first element
		///and pastes them into another System.Array starting at the first element. The
		///length is specified as a 32-bit integer.
		/// </summary>
		public void Copy(Array destinationArray, int length)
        {
            // These copies start at index 0 of both arrays. length must not exceed either array's
            // length, or ArgumentException is thrown.
            System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
        }

		[System.Runtime.InteropServices.DispId(17)]
		/// <summary>
		///Copies a range of elements from an System.Array starting at the first element
		///and pastes them into another System.Array starting at the first element. The
		///length is specified as a 64-bit integer.
		/// </summary>
		public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
        }

		[System.Runtime.InteropServices.DispId(18)]
		/// <summary>
		///Copies a range of elements from an System.Array starting at the specified
		///source index and pastes them to another System.Array starting at the specified
		///destination index. The length and the indexes are specified as 32-bit integers.
		/// </summary>
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[System.Runtime.InteropServices.DispId(19)]
		/// <summary>
		///Copies a range of elements from an System.Array starting at the specified
		///source index and pastes them to another System.Array starting at the specified
		///destination index. The length and the indexes are specified as 64-bit integers.
		/// </summary>
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[System.Runtime.InteropServices.DispId(20)]
		/// <summary>
		///Copies all the elements of the current one-dimensional System.Array to the
		///specified one-dimensional System.Array starting at the specified destination
		///System.Array index. The index is specified as a 32-bit integer.
		/// </summary>
		public void CopyTo(Array array, int index)
        {
            // The destination needs room for all Length elements starting at index. For example,
            // copying 4 elements at index 3 needs a destination length of at least 7.
            this._array.CopyTo((System.Array)array, index);
        }

		[System.Runtime.InteropServices.DispId(21)]
		/// <summary>
		///Copies all the elements of the current one-dimensional System.Array to the
		///specified one-dimensional System.Array starting at the specified destination
		///System.Array index. The index is specified as a 64-bit integer.
		/// </summary>
		public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

		[System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the array that is current at this moment. It does not see a
            // later Resize.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // AsICloneable, AsIList and AsICollection wrap the raw array, so writes made through
            // them land in the same storage as this wrapper.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

		[System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }

		[System.Runtime.InteropServices.DispId(26)]
		/// <summary>
		///Gets a 32-bit integer that represents the number of elements in the specified
		///dimension of the System.Array.
		/// </summary>
		public int GetLength(int dimension)
        {
            return this._array.GetLength(dimension);
        }

		[System.Runtime.InteropServices.DispId(27)]
		/// <summary>
		///Gets a 64-bit integer that represents the number of elements in the specified
		///dimension of the System.Array.
		/// </summary>
		public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

		[System.Runtime.InteropServices.DispId(28)]
		/// <summary>
		///Gets the lower bound of the specified dimension in the System.Array.
		/// </summary>
		public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }

		[System.Runtime.InteropServices.DispId(29)]
		/// <summary>
		///Gets the upper bound of the specified dimension in the System.Array.
		/// </summary>
		public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }

		[System.Runtime.InteropServices.DispId(30)]
		/// <summary>
		///Gets the value at the specified position in the one-dimensional System.Array.
		///The index is specified as a 32-bit integer.
		/// </summary>
		public PropertyInfo  GetValue(int index)
        {
            // Array.GetValue returns object, so the cast restores the element type. Empty slots
            // come back as null.
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue(index);
        }

		[System.Runtime.InteropServices.DispId(31)]
		/// <summary>
		///Gets the value at the specified position in the one-dimensional System.Array.
		///The index is specified as a 64-bit integer.
		/// </summary>
		public PropertyInfo  GetValue(long index)
        {
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue(index);
        }

		[System.Runtime.InteropServices.DispId(32)]
		/// <summary>
		///Gets the value at the specified position in the one-dimensional System.Array.
		///The indexes are specified as an array of 32-bit integers.
		/// </summary>
		public PropertyInfo  GetValue(Int32Array indices)
        {
            // The number of indices must equal Rank. Because _array is a PropertyInfo[], Rank is
            // 1, so only a single index is accepted.
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue((int[])indices);
        }

		[System.Runtime.InteropServices.DispId(33)]
		/// <summary>
		///Gets the value at the specified position in the one-dimensional System.Array.
		///The indexes are specified as an array of 64-bit integers.
		/// </summary>
		public PropertyInfo  GetValue(Int64Array indices)
        {
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue((long[])indices);
        }

		[System.Runtime.InteropServices.DispId(34)]
		/// <summary>
		///Gets the value at the specified position in the two-dimensional System.Array.
		///The indexes are specified as 32-bit integers.
		/// </summary>
		public PropertyInfo  GetValue(int index1, int index2)
        {
            // Array.GetValue with two or three indices throws ArgumentException unless Rank
            // matches the number of indices.
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue(index1, index2);
        }

		[System.Runtime.InteropServices.DispId(35)]
		/// <summary>
		///Gets the value at the specified position in the two-dimensional System.Array.
		///The indexes are specified as 64-bit integers.
		/// </summary>
		public PropertyInfo  GetValue(long index1, long index2)
        {
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue(index1, index2);
        }

		[System.Runtime.InteropServices.DispId(36)]
		/// <summary>
		///Gets the value at the specified position in the three-dimensional System.Array.
		///The indexes are specified as 32-bit integers.
		/// </summary>
		public PropertyInfo  GetValue(int index1, int index2, int index3)
        {
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue(index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(37)]
		/// <summary>
		///Gets the value at the specified position in the three-dimensional System.Array.
		///The indexes are specified as 64-bit integers.
		/// </summary>
		public PropertyInfo  GetValue(long index1, long index2, long index3)
        {
            return (PropertyInfo)(System.Reflection.PropertyInfo)this._array.GetValue(index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(PropertyInfo  value)
        {
            // Elements are matched with Equals. The result is -1 when nothing matches, including
            // on an empty array.
            return System.Array.IndexOf(this._array, (System.Reflection.PropertyInfo)value);
        }

		[System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(PropertyInfo  value, int startIndex)
        {
            return System.Array.IndexOf(this._array, (System.Reflection.PropertyInfo)value, startIndex);
        }

		[System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(PropertyInfo  value, int startIndex, int count)
        {
            return System.Array.IndexOf(this._array, (System.Reflection.PropertyInfo)value, startIndex, count);
        }

		[System.Runtime.InteropServices.DispId(41)]
		/// <summary>
		///Initializes every element of the value-type System.Array by calling the default
		///constructor of the value type.
		/// </summary>
		public void Initialize()
        {
            // Initialize only calls value-type constructors, so it leaves an array of PropertyInfo
            // references unchanged.
            this._array.Initialize();
        }

		[System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(PropertyInfo  value)
        {
            return System.Array.LastIndexOf(this._array, (System.Reflection.PropertyInfo)value);
        }

		[System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(PropertyInfo  value, int startIndex)
        {
            // LastIndexOf searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf(this._array, (System.Reflection.PropertyInfo)value, startIndex);
        }

		[System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(PropertyInfo  value, int startIndex, int count)
        {
            // The search covers count elements ending at startIndex. For example, startIndex 9
            // with count 3 checks indexes 9, 8 and 7.
            return System.Array.LastIndexOf(this._array, (System.Reflection.PropertyInfo)value, startIndex, count);
        }

		[System.Runtime.InteropServices.DispId(45)]
		/// <summary>
		///Reverses the sequence of the elements in the entire one-dimensional System.Array.
		/// </summary>
		public void Reverse()
        {
            System.Array.Reverse((System.Array)this._array);
        }

		[System.Runtime.InteropServices.DispId(46)]
		/// <summary>
		///Reverses the sequence of the elements in a range of elements in the one-dimensional
		///System.Array.
		/// </summary>
		public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)this._array, index, length);
        }

		[System.Runtime.InteropServices.DispId(47)]
		/// <summary>
		///Sets the specified element in the one-dimensional System.Array to the specified
		///value. The index is specified as a 32-bit integer.
		/// </summary>
		public void SetValue(PropertyInfo  value, int index)
        {
            // A value whose runtime type does not fit the element type makes Array.SetValue throw
            // InvalidCastException.
            this._array.SetValue((System.Reflection.PropertyInfo)value, index);
        }

		[System.Runtime.InteropServices.DispId(48)]
		/// <summary>
		///Sets the specified element in the one-dimensional System.Array to the specified
		///value. The index is specified as a 64-bit integer.
		/// </summary>
		public void SetValue(PropertyInfo  value, long index)
        {
            this._array.SetValue((System.Reflection.PropertyInfo)value, index);
        }

		[System.Runtime.InteropServices.DispId(49)]
		/// <summary>
		///Sets the specified element in the one-dimensional System.Array to the specified
		///value. The indexes are specified as an array of 32-bit integers.
		/// </summary>
		public void SetValue(PropertyInfo  value, Int32Array indices)
        {
            this._array.SetValue((System.Reflection.PropertyInfo)value, (int[])indices);
        }

		[System.Runtime.InteropServices.DispId(50)]
		/// <summary>
		///Sets the specified element in the one-dimensional System.Array to the specified
		///value. The indexes are specified as an array of 64-bit integers.
		/// </summary>
		public void SetValue(PropertyInfo  value, Int64Array indices)
        {
            this._array.SetValue((System.Reflection.PropertyInfo)value, (long[])indices);
        }

		[System.Runtime.InteropServices.DispId(51)]
		/// <summary>
		///Sets the specified element in the two-dimensional System.Array to the specified
		///value. The indexes are specified as 32-bit integers.
		/// </summary>
		public void SetValue(PropertyInfo  value, int index1, int index2)
        {
            this._array.SetValue((System.Reflection.PropertyInfo)value, index1, index2);
        }

		[System.Runtime.InteropServices.DispId(52)]
		/// <summary>
		///Sets the specified element in the two-dimensional System.Array to the specified
		///value. The indexes are specified as 64-bit integers.
		/// </summary>
		public void SetValue(PropertyInfo  value, long index1, long index2)
        {
            this._array.SetValue((System.Reflection.PropertyInfo)value, index1, index2);
        }

		[System.Runtime.InteropServices.DispId(53)]
		/// <summary>
		///Sets the specified element in the three-dimensional System.Array to the specified
		///value. The indexes are specified as 32-bit integers.
		/// </summary>
		public void SetValue(PropertyInfo  value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.Reflection.PropertyInfo)value, index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(54)]
		/// <summary>
		///Sets the specified element in the three-dimensional System.Array to the specified
		///value. The indexes are specified as 64-bit integers.
		/// </summary>
		public void SetValue(PropertyInfo  value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.Reflection.PropertyInfo)value, index1, index2, index3);
        }

		[System.Runtime.InteropServices.DispId(55)]
		/// <summary>
		///Sorts the elements in the entire one-dimensional System.Array using the System.IComparable`1
		///generic interface implementation of each element of the System.Array.
		/// </summary>
		public void Sort()
        {
            System.Array.Sort<System.Reflection.PropertyInfo>(this._array);
        }

		[System.Runtime.InteropServices.DispId(56)]
		/// <summary>
		///Sorts a pair of one-dimensional System.Array objects (one contains the keys
		///and the other contains the corresponding items) based on the keys in the first
		///System.Array using the System.Collections.IComparer interface implementation
		///of each key.
		/// </summary>
		public void Sort(Array keys, Array items)
        {
            // This overload and the other keys/items overloads sort the two arrays that are passed
            // in. Items are moved to follow their keys. items may be null, and a non-null items
            // array must be at least as long as keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

		[System.Runtime.InteropServices.DispId(57)]
		/// <summary>
		///Sorts the elements in a one-dimensional System.Array object using the System.Collections.IComparer
		///interface implementation of each element of the System.Array object.
		/// </summary>
		public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed through, which makes Array fall back to each element's
            // IComparable implementation.
            System.Array.Sort((System.Array)this._array, comparer == null  ? null  : comparer.AsObject);
        }

		[System.Runtime.InteropServices.DispId(58)]
		/// <summary>
		///Sorts a pair of one-dimensional System.Array objects (one contains the keys
		///and the other contains the corresponding items) based on the keys in the first
		///System.Array using the specified System.Collections.IComparer interface.
		/// </summary>
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null  ? null  : comparer.AsObject);
        }

		[System.Runtime.InteropServices.DispId(59)]
		/// <summary>
		///Sorts the elements in a range of elements in one-dimensional System.Array using
		///the System.IComparable`1 generic interface implementation of each element
		///of the System.Array.
		/// </summary>
		public void Sort(int index, int length)
        {
            // Only the range from index to index+length-1 is reordered. The rest of the array
            // stays in place.
            System.Array.Sort<System.Reflection.PropertyInfo>(this._array, index, length);
        }

		[System.Runtime.InteropServices.DispId(60)]
		/// <summary>
		///Sorts a range of elements in a pair of one-dimensional System.Array objects
		///(one contains the keys and the other contains the corresponding items) based
		///on the keys in the first System.Array using the System.Collections.IComparer
		///interface implementation of each key.
		/// </summary>
		public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

		[System.Runtime.InteropServices.DispId(61)]
		/// <summary>
		///Sorts the elements in a range of elements in a one-dimensional System.Array
		///using the System.Collections.IComparer interface implementation of each element
		///of the System.Array.
		/// </summary>
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, comparer == null  ? null  : comparer.AsObject);
        }

		[System.Runtime.InteropServices.DispId(62)]
		/// <summary>
		///Sorts a range of elements in a pair of one-dimensional System.Array objects
		///(one contains the keys and the other contains the corresponding items) based
		///on the keys in the first System.Array using the specified System.Collections.IComparer
		///interface.
		/// </summary>
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null  ? null  : comparer.AsObject);
        }

		[System.Runtime.InteropServices.DispId(63)]
		/// <summary>
		///Gets the System.Type of the current instance.
		/// </summary>
		public new Type GetType()
        {
            // This hides object.GetType. It reports the type of the wrapped array, not of this
            // wrapper.
            return (Type)this._array.GetType();
        }

		[System.Runtime.InteropServices.DispId(64)]
		/// <summary>
		///Gets the underlying object that is wrapped in this instance.
		/// </summary>
		public object Unwrap()
        {
            return this._array;
        }

		[System.Runtime.InteropServices.DispId(65)]
		/// <summary>
		/// Returns Pointer for underlying array;
		///</summary>
		public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject are computed from the current array, so after a Resize
            // they no longer describe what an earlier result pointed to.
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }

		[System.Runtime.InteropServices.DispId(66)]
		/// <summary>
		///Returns ClrObject for underlying array;
		///</summary>
		public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }

		[System.Runtime.InteropServices.DispId(67)]
		/// <summary>
		///Returns Array wrapper for underlying array;
		///</summary>
		public Array AsArray()
        {
            return (Array)(System.Array)this._array;
        }

		[System.Runtime.InteropServices.DispId(68)]
		/// <summary>
		///Resizes the wrapped array to the specified size.
		/// </summary>
		public void Resize(int newSize)
        {
            // Array.Resize allocates a new array and copies min(old, new) elements into it. For
            // example, growing from 3 to 5 keeps 3 elements and adds 2 nulls, and shrinking from 5
            // to 2 drops the last 3 elements. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.Reflection.PropertyInfo>(ref this._array, newSize);
        }

		[System.Runtime.InteropServices.DispId(69)]
		/// <summary>
		///Gets wrapped type
		/// </summary>
		public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this reports the wrapper's own runtime type. That
            // is the opposite of what GetType above reports.
            return (Type)base.GetType();
        }

		[System.Runtime.InteropServices.DispId(70)]
		/// <summary>
		///Returns a read-only System.Collections.Generic.IList`1 wrapper for the current
		///collection.
		/// </summary>
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reads the current array, so element writes made through this
            // wrapper show through it. After a Resize, the view still shows the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

		[System.Runtime.InteropServices.DispId(71)]
		/// <summary>
		///Determines whether the System.Array contains elements that match the conditions
		///defined by the specified predicate.
		/// </summary>
		public bool Exists(GenericPredicate  match)
        {
            // The caller's predicate is unwrapped inside the lambda, once for each element tested.
            // The match argument is never checked up front. On an empty array it is never touched,
            // so Exists returns false whatever match is.
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // Array.Exists stops at the first element for which the predicate returns true.
            return System.Array.Exists((System.Reflection.PropertyInfo[])this._array, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(72)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the first occurrence within the entire System.Array.
		/// </summary>
		public PropertyInfo  Find(GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // Find returns null when no element matches. A match on an element that is itself null
            // also returns null, so the two cases cannot be told apart.
            return (PropertyInfo)System.Array.Find((System.Reflection.PropertyInfo[])this._array, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(73)]
		/// <summary>
		///Retrieves all the elements that match the conditions defined by the specified
		///predicate.
		/// </summary>
		public PropertyInfoArray FindAll(GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // Matching elements are copied into a new array, and the result is a new wrapper
            // around it. When nothing matches, the result is an empty array, not null.
            return (PropertyInfoArray)System.Array.FindAll((System.Reflection.PropertyInfo[])this._array, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(74)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the zero-based index of the first occurrence within
		///the entire Array.
		/// </summary>
		public int FindIndex(GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // FindIndex returns -1 when nothing matches.
            return System.Array.FindIndex((System.Reflection.PropertyInfo[])this._array, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(75)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the zero-based index of the first occurrence within
		///the range of elements in the System.Array that extends from the specified
		///index to the last element.
		/// </summary>
		public int FindIndex(int startIndex, GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // The search runs from startIndex to the end. A startIndex equal to Length is allowed
            // and returns -1.
            return System.Array.FindIndex((System.Reflection.PropertyInfo[])this._array, startIndex, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(76)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the zero-based index of the first occurrence within
		///the range of elements in the System.Array that starts at the specified index
		///and contains the specified number of elements.
		/// </summary>
		public int FindIndex(int startIndex, int count, GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // Only count elements starting at startIndex are tested. For example, startIndex 2
            // with count 3 tests indexes 2, 3 and 4.
            return System.Array.FindIndex((System.Reflection.PropertyInfo[])this._array, startIndex, count, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(77)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the last occurrence within the entire System.Array.
		/// </summary>
		public PropertyInfo  FindLast(GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            return (PropertyInfo)System.Array.FindLast((System.Reflection.PropertyInfo[])this._array, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(78)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the zero-based index of the last occurrence within
		///the entire System.Array.
		/// </summary>
		public int FindLastIndex(GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // FindLastIndex scans backward from the last element and returns -1 when nothing
            // matches.
            return System.Array.FindLastIndex((System.Reflection.PropertyInfo[])this._array, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(79)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the zero-based index of the last occurrence within
		///the range of elements in the System.Array that extends from the first element
		///to the specified index.
		/// </summary>
		public int FindLastIndex(int startIndex, GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // The search runs backward from startIndex down to index 0.
            return System.Array.FindLastIndex((System.Reflection.PropertyInfo[])this._array, startIndex, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(80)]
		/// <summary>
		///Searches for an element that matches the conditions defined by the specified
		///predicate, and returns the zero-based index of the last occurrence within
		///the range of elements in the System.Array that contains the specified number
		///of elements and ends at the specified index.
		/// </summary>
		public int FindLastIndex(int startIndex, int count, GenericPredicate  match)
        {
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            // The range is count elements ending at startIndex. For example, startIndex 6 with
            // count 2 tests indexes 6 and 5.
            return System.Array.FindLastIndex((System.Reflection.PropertyInfo[])this._array, startIndex, count, matchPredicate);
        }

		[System.Runtime.InteropServices.DispId(81)]
		/// <summary>
		///Performs the specified action on each element of the System.Array.
		/// </summary>
		public void ForEach(GenericAction  action)
        {
            // The caller's action is unwrapped on every call. Any exception it throws stops the
            // loop, and elements already visited are not revisited.
            System.Action<System.Reflection.PropertyInfo> actionAction = a => {
                    ((System.Action<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericAction)action)))(a);
                };

            System.Array.ForEach((System.Reflection.PropertyInfo[])this._array, actionAction);
        }

		[System.Runtime.InteropServices.DispId(82)]
		/// <summary>
		///Determines whether every element in the System.Array matches the conditions
		///defined by the specified predicate.
		/// </summary>
		public bool TrueForAll(GenericPredicate  match)
        {
            // On an empty array TrueForAll returns true without ever invoking match. Otherwise it
            // stops at the first element for which the predicate returns false.
            System.Predicate<System.Reflection.PropertyInfo> matchPredicate = a => {
                    return ((System.Predicate<System.Reflection.PropertyInfo>)VallaRel.Common.ClrUtils.UnwrapObject(((GenericPredicate)match)))(a);
                };

            return System.Array.TrueForAll((System.Reflection.PropertyInfo[])this._array, matchPredicate);
        }

        #endregion
    }
}
