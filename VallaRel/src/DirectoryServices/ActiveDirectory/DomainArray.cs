using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace VallaRel.DirectoryServices.ActiveDirectory {
    public class DomainArray : IClrObject {
        private System.DirectoryServices.ActiveDirectory.Domain[] _array;
        /// <summary>
        /// The array is cast, not copied. Anything other than a Domain[] throws
        /// InvalidCastException, and later changes to the caller's array show through this wrapper.
        /// </summary>
        public DomainArray(System.Array array) {
            this._array = (System.DirectoryServices.ActiveDirectory.Domain[])array;
        }

        /// <summary>
        /// The caller's array is kept by reference, not copied.
        /// </summary>
        public DomainArray(System.DirectoryServices.ActiveDirectory.Domain[] array) {
            this._array = array;
        }
        /// <summary>
        /// A negative capacity throws OverflowException. Every element starts as null.
        /// </summary>
        public DomainArray(Int32 Capacity) {
            this._array = new System.DirectoryServices.ActiveDirectory.Domain[Capacity];
        }
        public DomainArray(ClrObject array) {
            // A wrapped DomainArray shares its array with the new instance rather than copying it,
            // so writes through either wrapper are visible in both.
            if (array.Unwrap() is DomainArray) {
                this._array = (array.Unwrap() as DomainArray)._array;
                return;
            }
            // A wrapped array is unwrapped and cast to Domain[]. If the element type differs, this
            // throws InvalidCastException.
            if (array.IsArray) {
                this._array = (System.DirectoryServices.ActiveDirectory.Domain[])ClrUtils.UnWrapArray((object)array);
                return;
            }
            // Any other wrapped value becomes a one-element array. A value that is not a Domain
            // throws InvalidCastException, and a null value gives one null element.
            this._array = new System.DirectoryServices.ActiveDirectory.Domain[1]{(System.DirectoryServices.ActiveDirectory.Domain)array.Unwrap() };
        }
        ~DomainArray() {
            _array = null;
        }
        /// <summary>
        /// A null array maps to a null wrapper, not to a wrapper around null.
        /// </summary>
        public static implicit operator DomainArray(System.DirectoryServices.ActiveDirectory.Domain[] array) {
            if (array == null) return null;
            return new DomainArray(array);
        }
        /// <summary>
        /// This returns the wrapped array itself, so edits through the result change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.Domain[](DomainArray array) {
            if (array == null) return null;
            return array._array;
        }
        /// <summary>
        /// A null wrapper maps to null. Otherwise the rules of the ClrObject constructor apply.
        /// </summary>
        public static implicit operator DomainArray(ClrObject array) {
            if (array == null) return null;
            return new DomainArray(array);
        }
        /// <summary>
        /// This wraps this wrapper, not the inner array. AsClrObject wraps the inner array instead.
        /// </summary>
        public static implicit operator ClrObject(DomainArray array) {
            if (array == null) return null;
            return new ClrObject((object)array);
        }
        #region Instance properties
        /// <summary>
        /// A Domain[] always has a fixed size, is writable and is not synchronized, so the next
        /// three properties are constant for any non-null array.
        /// </summary>
        [DispId(0)]
        public System.Boolean IsFixedSize { get {return _array.IsFixedSize;}  }
        [DispId(1)]
        public System.Boolean IsReadOnly { get {return _array.IsReadOnly;}  }
        [DispId(2)]
        public System.Boolean IsSynchronized { get {return _array.IsSynchronized;}  }
        [DispId(3)]
        public System.Int32 Length { get {return _array.Length;}  }
        [DispId(4)]
        public System.Int64 LongLength { get {return _array.Length;}  }
        /// <summary>
        /// The backing field is a single-dimensional Domain[], so the rank is always 1.
        /// </summary>
        [DispId(5)]
        public System.Int32 Rank { get {return _array.Rank;}  }
        [DispId(6)]
        public System.Object SyncRoot { get {return _array.SyncRoot;}  }
        [DispId(7)]
        public ClrObject SyncRoot_ { get {return (ClrObject)ClrUtils.AsClrObject(_array.SyncRoot);}  }
        /// <summary>
        /// The indexer routes through GetValue and SetValue, so out-of-range indexes throw
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public Domain this[System.Int32 Index] { 
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}
        #endregion
        #region Instance methods
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific
        /// element, using the System.IComparable<T> generic interface implemented
        /// by each element of the System.Array and by the specified object.
        /// </summary>
        [DispId(9)]
        public System.Int32 BinarySearch(Domain value) {
            // The array must already be sorted in the order the search uses. If the value is
            // absent, the result is the bitwise complement of the insertion point: for example,
            // inserting before element 2 gives ~2 = -3. The elements must implement IComparable,
            // or InvalidOperationException is thrown.
            return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.Domain)value);
        }
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a value, using
        /// the specified System.Collections.IComparer to compare elements.
        /// </summary>
        [DispId(10)]
        public System.Int32 BinarySearch(Domain value, IComparer comparer) {
            // A null comparer falls back to the default comparer, which requires the elements to
            // implement IComparable.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.DirectoryServices.ActiveDirectory.Domain)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value,
        /// using the System.IComparable<T> generic interface implemented by each element
        /// of the System.Array and by the specified value.
        /// </summary>
        [DispId(11)]
        public System.Int32 BinarySearch(Int32 index, Int32 length, Domain value) {
            // Only the elements from index to index + length - 1 are searched. That range must be
            // sorted and must lie inside the array.
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.Domain)value);
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value,
        /// using the specified System.Collections.IComparer to compare elements.
        /// </summary>
        [DispId(12)]
        public System.Int32 BinarySearch(Int32 index, Int32 length, Domain value, IComparer comparer) {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.DirectoryServices.ActiveDirectory.Domain)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to
        /// null, depending on the element type.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length) {
            // Reference elements in the range become null. The range index..index+length-1 must
            // lie inside the array.
            System.Array.Clear(_array, index, length);
        }
        [DispId(14)]
        public DomainArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DomainArray((System.DirectoryServices.ActiveDirectory.Domain[])_array?.Clone());
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. Guarantees that all changes are undone if the copy does
        /// not succeed completely.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            // Either every element is copied or the destination is left unchanged. Element types
            // must be compatible without casting or boxing.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first
        /// element and pastes them into another System.Array starting at the first
        /// element. The length is specified as a 32-bit integer.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length) {
            // Copying starts at element 0 of both arrays. length must not exceed the length of
            // either array.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first
        /// element and pastes them into another System.Array starting at the first
        /// element. The length is specified as a 64-bit integer.
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length) {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to
        /// the specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index) {
            // The destination must be one-dimensional and have room for the whole array: index +
            // Length must not exceed its length.
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to
        /// the specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, Int64 index) {
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// Returns an enumerator that iterates through the System.Array.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() {
            return (IEnumerator)ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable() {
            return (ICloneable)ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public IList AsIList() {
            return (IList)ClrUtils.Wrap<IList>(_array);
        }
        [DispId(25)]
        public ICollection AsICollection() {
            return (ICollection)ClrUtils.Wrap<ICollection>(_array);
        }
        /// <summary>
        /// Gets the number of elements in the specified dimension of the System.Array.
        /// </summary>
        [DispId(26)]
        public System.Int32 GetLength(Int32 dimension) {
            // Because the rank is 1, only dimension 0 is valid. Other values throw
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified
        /// dimension of the System.Array.
        /// </summary>
        [DispId(27)]
        public System.Int64 GetLongLength(Int32 dimension) {
            return _array.GetLongLength(dimension);
        }
        /// <summary>
        /// Gets the lower bound of the specified dimension in a System.Array.
        /// </summary>
        [DispId(28)]
        public System.Int32 GetLowerBound(Int32 dimension) {
            // For this array the lower bound is 0 and the upper bound is Length - 1, which is -1
            // when the array is empty.
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// Gets the upper bound of the specified dimension in a System.Array.
        /// </summary>
        [DispId(29)]
        public System.Int32 GetUpperBound(Int32 dimension) {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Gets the value at the specified position in the single-dimensional System.Array.
        /// The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(30)]
        public Domain GetValue(Int32 index) {
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue(index);
        }
        /// <summary>
        /// Gets the value at the specified position in the single-dimensional System.Array.
        /// The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(31)]
        public Domain GetValue(Int64 index) {
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue(index);
        }
        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [DispId(32)]
        public Domain GetValue(Int32Array indices) {
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue((int[])indices);
        }
        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [DispId(33)]
        public Domain GetValue(Int64Array indices) {
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue((long[])indices);
        }
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array.
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(34)]
        public Domain GetValue(Int32 index1, Int32 index2) {
            // These two- and three-index overloads need a matching rank. On this one-dimensional
            // array, they throw ArgumentException.
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue(index1, index2);
        }
        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array.
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(35)]
        public Domain GetValue(Int64 index1, Int64 index2) {
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue(index1, index2);
        }
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array.
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(36)]
        public Domain GetValue(Int32 index1, Int32 index2, Int32 index3) {
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array.
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(37)]
        public Domain GetValue(Int64 index1, Int64 index2, Int64 index3) {
            return (Domain)(System.DirectoryServices.ActiveDirectory.Domain)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the entire one-dimensional array.
        /// </summary>
        [DispId(38)]
        public System.Int32 IndexOf(Domain value) {
            // Elements are compared with Equals. The result is -1 when no element matches.
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.Domain)value);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional array that extends from
        /// the specified index to the last element.
        /// </summary>
        [DispId(39)]
        public System.Int32 IndexOf(Domain value, Int32 startIndex) {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.Domain)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional array that starts at
        /// the specified index and contains the specified number of elements.
        /// </summary>
        [DispId(40)]
        public System.Int32 IndexOf(Domain value, Int32 startIndex, Int32 count) {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.Domain)value, startIndex, count);
        }
        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the
        /// default constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize() {
            // The elements are of reference type, so this leaves the contents unchanged.
            _array.Initialize();
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the entire one-dimensional array.
        /// </summary>
        [DispId(42)]
        public System.Int32 LastIndexOf(Domain value) {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.Domain)value);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional array that extends from
        /// the first element to the specified index.
        /// </summary>
        [DispId(43)]
        public System.Int32 LastIndexOf(Domain value, Int32 startIndex) {
            // The search runs backwards from startIndex. With a count, it covers the count
            // elements that end at startIndex: for example, startIndex 5 and count 3 search 5, 4
            // and 3.
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.Domain)value, startIndex);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional array that contains
        /// the specified number of elements and ends at the specified index.
        /// </summary>
        [DispId(44)]
        public System.Int32 LastIndexOf(Domain value, Int32 startIndex, Int32 count) {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.Domain)value, startIndex, count);
        }
        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [DispId(45)]
        public void Reverse() {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional
        /// System.Array.
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length) {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the single-dimensional
        /// System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(47)]
        public void SetValue(Domain value, Int32 index) {
            // Storing null is allowed and clears the slot. An index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            _array.SetValue((System.DirectoryServices.ActiveDirectory.Domain)value, index);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the single-dimensional
        /// System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(48)]
        public void SetValue(Domain value, Int64 index) {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.Domain)value, index);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [DispId(49)]
        public void SetValue(Domain value, Int32Array indices) {
            _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.Domain)value, (int[])indices);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [DispId(50)]
        public void SetValue(Domain value, Int64Array indices) {
            _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.Domain)value, (long[])indices);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(51)]
        public void SetValue(Domain value, Int32 index1, Int32 index2) {
            // As with GetValue, the multi-index overloads need a rank this array never has.
            _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.Domain)value, index1, index2);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(52)]
        public void SetValue(Domain value, Int64 index1, Int64 index2) {
            _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.Domain)value, index1, index2);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(53)]
        public void SetValue(Domain value, Int32 index1, Int32 index2, Int32 index3) {
            _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.Domain)value, index1, index2, index3);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(54)]
        public void SetValue(Domain value, Int64 index1, Int64 index2, Int64 index3) {
            _array.SetValue((object)(System.DirectoryServices.ActiveDirectory.Domain)value, index1, index2, index3);
        }
        /// <summary>
        /// Sorts the elements in the entire System.Array using the System.IComparable<T>
        /// generic interface implementation of each element of the System.Array.
        /// </summary>
        [DispId(55)]
        public void Sort() {
            // Sorting is in place, so every wrapper or caller that holds this array sees the new
            // order.
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts a pair of System.Array objects (one contains the keys and the other
        /// contains the corresponding items) based on the keys in the first System.Array
        /// using the System.IComparable implementation of each key.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            // Only the two arrays passed in are sorted; this wrapper's array is not touched. items
            // may be null, and otherwise it must be at least as long as keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        /// <summary>
        /// Sorts the elements in the entire System.Array using the specified
        /// System.Collections.IComparer.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer) {
            // A null comparer uses the default comparer, which requires IComparable on the
            // elements.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts a pair of System.Array objects (one contains the keys and the other
        /// contains the corresponding items) based on the keys in the first System.Array
        /// using the specified System.Collections.IComparer to compare keys.
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts the elements in a range of elements in the System.Array using the
        /// System.IComparable<T> generic interface implementation of each element
        /// of the System.Array.
        /// </summary>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length) {
            System.Array.Sort(_array, index, length);
        }
        /// <summary>
        /// Sorts a range of elements in a pair of System.Array objects (one contains
        /// the keys and the other contains the corresponding items) based on the keys
        /// in the first System.Array using the System.IComparable implementation
        /// of each key.
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        /// <summary>
        /// Sorts a range of elements in the System.Array using the specified
        /// System.Collections.IComparer.
        /// </summary>
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer) {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts a range of elements in a pair of System.Array objects (one contains
        /// the keys and the other contains the corresponding items) based on the keys
        /// in the first System.Array using the specified System.Collections.IComparer
        /// to compare keys.
        /// </summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// This returns the type of the wrapped Domain[] array. GetWrappedType returns the type of
        /// this wrapper instead.
        /// </summary>
        [DispId(63)]
        public Type GetType() {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Returns the .NET instance represented by the current wrapper instance.
        /// </summary>
        [DispId(64)]
        public System.Object Unwrap() {
            // This returns the live array, not a copy.
            return (System.Object)_array;
        }
        /// <summary>
        /// Returns an <see cref="System.IntPtr">IntPtr</see> that refers to the .NET
        /// instance represented by the current wrapper instance.
        /// </summary>
        [DispId(65)]
        public VallaRel.IntPtr AsPointer() {
            return (System.IntPtr)ClrUtils.AsPointer(_array);
        }
        /// <summary>
        /// Returns a ClrObject that wraps the .NET instance represented by the
        /// current wrapper instance.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject() {
            return (ClrObject)ClrUtils.AsClrObject(_array);
        }
        /// <summary>
        /// Returns an <see cref="System.Array">Array</see> that refers to the .NET
        /// instance represented by the current wrapper instance.
        /// </summary>
        [DispId(67)]
        public Array AsArray() {
            return (Array)(System.Array)_array;
        }
        [DispId(68)]
        public void Resize(Int32 newSize) {
            // Resize allocates a new array and copies across as many elements as fit. After that,
            // this wrapper refers to the new array, while clones and callers holding the old array
            // keep the old one. Growing fills the new slots with null, and a negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType() {
            // base.GetType() reports DomainArray, so the wrapper's type and the inner array's type
            // stay distinguishable.
            return (Type)base.GetType();
        }
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            // The read-only view is over the same array, so later SetValue or Sort calls show
            // through it.
            return (GenericReadOnlyCollection)ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public System.Boolean Exists(GenericPredicate match) {
            // The wrapped delegate is unwrapped and cast again for every element. A delegate that
            // is not a Predicate of Domain throws InvalidCastException on the first element only,
            // so an empty array never fails. Exists returns false when the array is empty.
            return System.Array.Exists(_array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(72)]
        public Domain Find(GenericPredicate match) {
            // Find returns null when no element matches.
            return (Domain)System.Array.Find(_array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(73)]
        public DomainArray FindAll(GenericPredicate match) {
            // The matches are copied into a new array and wrapped through the implicit conversion.
            // When nothing matches, the result is an empty wrapper, not null.
            return (DomainArray)System.Array.FindAll(_array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(74)]
        public System.Int32 FindIndex(GenericPredicate match) {
            // The index-returning searches give -1 when nothing matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(75)]
        public System.Int32 FindIndex(Int32 startIndex, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(76)]
        public System.Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
            // The range startIndex..startIndex+count-1 must lie inside the array, or
            // ArgumentOutOfRangeException is thrown.
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(77)]
        public Domain FindLast(GenericPredicate match) {
            return (Domain)System.Array.FindLast(_array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(78)]
        public System.Int32 FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(79)]
        public System.Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) {
            // The last-index searches run backwards from startIndex. With a count, they cover the
            // count elements that end at startIndex.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(80)]
        public System.Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(81)]
        public void ForEach(GenericAction action) {
            // The action runs once per element in index order, null slots included.
            System.Array.ForEach(_array, a => ((Action<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(action))(a));
        }
        [DispId(82)]
        public System.Boolean TrueForAll(GenericPredicate match) {
            // TrueForAll returns true for an empty array, and the predicate is never called.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.DirectoryServices.ActiveDirectory.Domain>)ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
