using System;
using System.Dynamic;
using System.Messaging;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Messaging
{
	/// <summary>
	/// Implements an array of AccessControlEntry functions.
	/// </summary>
	public class AccessControlEntryArray : IClrObject
	{
		#region Private Data
		
		/// <summary>
		/// Holds the underlying array.
		/// </summary>
		private System.Messaging.AccessControlEntry[] _array;
		
		#endregion Private Data

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the AccessControlEntryArray class using the specified values.
		/// </summary>
		/// <param name="array">The input array.</param>
		public AccessControlEntryArray(System.Array array)
		{
			// The cast requires the incoming array to be a one-dimensional AccessControlEntry
			// array (or a derived element type); any other array type throws InvalidCastException
			// here, and a null array is stored as null so every later member throws
			// NullReferenceException.
			_array = (System.Messaging.AccessControlEntry[])array;
		}

		/// <summary>
		/// Initializes a new instance of the AccessControlEntryArray class using the specified values.
		/// </summary>
		/// <param name="array">The input array.</param>
		public AccessControlEntryArray(System.Messaging.AccessControlEntry[] array)
		{
			// The array is held by reference, not copied, so changes made through this wrapper are
			// seen by every other holder of the same array and the reverse; a null argument leaves
			// the wrapper unusable.
			_array = array;
		}
		
		/// <summary>
		/// Initializes a new instance of the AccessControlEntryArray class using the specified values.
		/// </summary>
		/// <param name="Capacity">The input array capacity.</param>
		public AccessControlEntryArray(Int32 Capacity)
		{
			// All elements start as null; a negative Capacity throws OverflowException, and zero
			// gives an empty array that the search methods accept.
			_array = new System.Messaging.AccessControlEntry[Capacity];
		}
		
		/// <summary>
		/// Initializes a new instance of the AccessControlEntryArray class using the specified values.
		/// </summary>
		/// <param name="array">The input array.</param>
		public AccessControlEntryArray(ClrObject array)
		{
			// Order matters: an already wrapped AccessControlEntryArray is checked first so its
			// array is shared rather than unwrapped again, then a CLR array is converted, and any
			// other value is taken as a single entry and wrapped in a one-element array, throwing
			// InvalidCastException if it is not an AccessControlEntry.
			if (array.Unwrap() is AccessControlEntryArray)
				this._array = (array.Unwrap() as AccessControlEntryArray)._array;
			else if (array.IsArray)
				this._array = (System.Messaging.AccessControlEntry[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			else
				this._array = new System.Messaging.AccessControlEntry[] { (System.Messaging.AccessControlEntry)array.Unwrap() };
		}
		
		/// <summary>
		/// Finalizes an instance of the class.
		/// </summary>
		~AccessControlEntryArray()
		{
			// Clearing the field in the finalizer only drops this wrapper's reference; other
			// holders of the same array keep it alive.
			this._array = null;
		}
		#endregion Constructors

		#region Operators
        /// <summary>
        /// Implicit convertion from an AccessControlEntry array to AccessControlEntryArray.
        /// </summary>
        /// <param name="array">The input array.</param>
        /// <returns>Innstance of the wrapper class containing the underlying array.</returns>
        public static implicit operator AccessControlEntryArray(System.Messaging.AccessControlEntry[] array)
        {
			// A null array maps to a null wrapper rather than a wrapper around null, so a null
			// never turns into an object whose members all throw.
			if (array == null) return null;
			// The new wrapper shares the caller's array, so writes through it change that array.
			return new AccessControlEntryArray(array);
		}
		
        /// <summary>
        /// Implicit convertion from AccessControlEntryArray to an AccessControlEntry array.
        /// </summary>
        /// <param name="array">The input object.</param>
        /// <returns>The wrapped array.</returns>
        public static implicit operator System.Messaging.AccessControlEntry[](AccessControlEntryArray array)
        {
			// Returns the held array itself, not a copy, so a caller writing to it changes this
			// wrapper's contents.
			if (array == null) return null;
			return array._array;
		}
		
		/// <summary>
		/// Implicit convertion from ClrObject to AccessControlEntryArray.
		/// </summary>
		/// <param name="array">The input array.</param>
		/// <returns>An instance of the wrapper class containing the underlying array.</returns>
		public static implicit operator AccessControlEntryArray(ClrObject array)
		{
			// Null stays null; any other ClrObject goes through the constructor that accepts a
			// wrapper, an array or a single entry.
			if (array == null) return null;
			// A single entry passed here becomes a one-element array.
			return new AccessControlEntryArray(array);
		}
		
		/// <summary>
		/// Implicit convertion from AccessControlEntryArray to ClrObject.
		/// </summary>
		/// <param name="array">The input object.</param>
		/// <returns>The wrapped object.</returns>
		public static implicit operator ClrObject(AccessControlEntryArray array)
		{
			if (array == null) return null;
			// The ClrObject wraps this wrapper, not the raw array; AsClrObject wraps the raw array
			// instead.
			return new ClrObject(array);
		}
		#endregion Operators
		
		#region Methods and Properties
		/// <summary>
		/// Gets a value indicating whether the Array has a fixed size.
		/// </summary>
		[DispId(0)]
		public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
		
		/// <summary>
		/// Gets a value indicating whether the Array is read-only.
		/// </summary>
		[DispId(1)]
		public Boolean IsReadOnly { get { return _array.IsReadOnly; } }
		
		/// <summary>
		/// Gets a value indicating whether access to the Array is synchronized (thread safe).
		/// </summary>
		[DispId(2)]
		public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
		
		/// <summary>
		/// Gets the total number of elements in all the dimensions of the Array.
		/// </summary>
		[DispId(3)]
		public Int32 Length { get { return _array.Length; } }
		
		/// <summary>
		/// Gets a 64-bit integer that represents the total number of elements in all the
		/// dimensions of the Array.
		/// </summary>
		[DispId(4)]
		public Int64 LongLength { get { return _array.Length; } }
		
		/// <summary>
		/// Gets the rank (number of dimensions) of the Array.
		/// </summary>
		[DispId(5)]
		public Int32 Rank { get { return _array.Rank; } }
		
		/// <summary>
		/// Gets an object that can be used to synchronize access to the Array.
		/// </summary>
		[DispId(6)]
		public Object SyncRoot { get { return _array.SyncRoot; } }
		
		/// <summary>
		/// Gets an object that can be used to synchronize access to the Array.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
		
		/// <summary>
		/// Gets or Sets a AccessControlEntry element inside the array.
		/// </summary>
		/// <param name="Index">The array index of the element to get or set.</param>
		/// <returns>The value of the specified array element.</returns>
		[DispId(8)]
		public AccessControlEntry this[Int32 Index]
		{
			// Indexer writes and reads go through SetValue and GetValue, so out-of-range indexes
			// throw IndexOutOfRangeException.
			set { SetValue(value,Index); }
			get { return GetValue(Index); }
		}
		
		/// <summary>
		/// Searches an entire one-dimensional sorted Array for a specific element, using
		/// the IComparable generic interface implemented by each element of the Array and
		/// by the specified object.
		/// </summary>
		/// <param name="value">The object to search for.</param>
		/// <returns>The index of the specified value in the specified array, if value is found;
		/// otherwise, a negative number.</returns>
		[DispId(9)]
		public Int32 BinarySearch(AccessControlEntry value)
		{
			// The array must already be sorted by the same ordering, otherwise the result is
			// meaningless; when the value is missing the result is the bitwise complement of the
			// insertion point, for example -3 means it belongs at index 2.
			return System.Array.BinarySearch(_array,(System.Messaging.AccessControlEntry)value);
		}

		/// <summary>
		/// Searches an entire one-dimensional sorted Array for a value using the specified
		/// IComparer generic interface.
		/// </summary>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The IComparer implementation to use when comparing elements.-or-null to
		/// use the IComparable implementation of each element.</param>
		/// <returns>The index of the specified value in the specified array, if value is found,
		/// otherwise, a negative number.</returns>
		[DispId(10)]
		public Int32 BinarySearch(AccessControlEntry value, IComparer comparer)
		{
			// A null comparer is passed through as null so the search falls back to each element's
			// IComparable implementation.
			return System.Array.BinarySearch(_array,(System.Messaging.AccessControlEntry)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Searches a range of elements in a one-dimensional sorted Array for a value,
		/// using the IComparable generic interface implemented by each element of the
		/// Array and by the specified value
		/// </summary>
		/// <param name="index">The starting index of the range to search, zero</param>
		/// <param name="length">The length of the range to search, zero to indicate an empty
		/// range.</param>
		/// <param name="value">The object to search for.</param>
		/// <returns>The index of the specified value in the specified array, if value is found,
		/// otherwise, a negative number.</returns>
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, AccessControlEntry value)
		{
			// Only the range from index for length elements is searched and must lie inside the
			// array; a found index is still counted from the start of the whole array.
			return System.Array.BinarySearch(_array,index,length,(System.Messaging.AccessControlEntry)value);
		}
		
		/// <summary>
		/// Searches a range of elements in a one-dimensional sorted Array for a value,
		/// using the specified IComparer generic interface.
		/// </summary>
		/// <param name="index">The starting index of the range to search, zero</param>
		/// <param name="length">The length of the range to search, zero to indicate an empty
		/// range.</param>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The IComparer implementation to use when comparing elements,null to
		/// use the IComparable implementation of each element.</param>
		/// <returns>The index of the specified value in the specified array, if value is found,
		/// otherwise, a negative number.</returns>
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, AccessControlEntry value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to the elements' own comparison; the range must be sorted
			// by the comparer that is used.
			return System.Array.BinarySearch(_array,index,length,(System.Messaging.AccessControlEntry)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Sets a range of elements in the Array to zero, to false, or to null, depending
		/// on the element type.
		/// </summary>
		/// <param name="index">The starting index of the range to clear.</param>
		/// <param name="length">The number of elements to clear.</param>
		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			// Entries in the range become null; the array keeps its length.
			System.Array.Clear(_array,index,length);
		}
		
		/// <summary>
		/// Creates a shallow copy of the AccessControlEntryArray.
		/// </summary>
		/// <returns>A shallow copy of the AccessControlEntryArray.</returns>
		[DispId(14)]
		public AccessControlEntryArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new AccessControlEntryArray((System.Messaging.AccessControlEntry[])_array?.Clone());
		}
		
		/// <summary>
		/// Copies a range of elements from one AccessControlEntryArray starting at the specified source index and
		/// pastes them to another AccessControlEntryArray starting at the specified destination index. Guarantees
		/// that all changes are undone if the copy does not succeed completely.
		/// </summary>
		/// <param name="sourceIndex">A 32-bit integer that represents the index in the AccessControlEntryArray at which
		/// copying begins.</param>
		/// <param name="destinationArray">The AccessControlEntryArray that receives the data. </param>
		/// <param name="destinationIndex">A 32-bit integer that represents the index in array at which storing
		/// begins.</param>
		/// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// If the copy fails part-way, the destination is left unchanged; the destination must
			// have a compatible element type, since no widening or boxing is allowed.
			System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		
		/// <summary>
		/// Copies a range of elements from the AccessControlEntryArray starting at the first element and pastes
		/// them into another AccessControlEntryArray starting at the first element. The length is specified as
		/// a 32-bit integer.
		/// </summary>
		/// <param name="destinationArray">The AccessControlEntryArray that receives the data. </param>
		/// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			// Copying starts at index 0 of both arrays; length must not exceed either array's
			// length.
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}

		/// <summary>
		/// Copies a range of elements from an AccessControlEntryArray starting at the first element and pastes
		/// them into another AccessControlEntryArray starting at the first element. The length is specified as
		/// a 64-bit integer.
		/// </summary>
		/// <param name="destinationArray">The AccessControlEntryArray that receives the data. </param>
		/// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
		[DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			// Same as the 32-bit overload, but length must still fit within Int32 range on this
			// platform or the call throws.
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}

		/// <summary>
		/// Copies length entries from sourceIndex into destinationArray at destinationIndex;
		/// overlapping ranges within the same array are handled as if copied through a temporary
		/// buffer.
		/// </summary>
		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Both ranges must lie inside their arrays, otherwise ArgumentException is thrown
			// before anything is copied.
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		
		/// <summary>
		/// Same copy with 64-bit indexes and length; every value must still fit within Int32 range.
		/// </summary>
		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			// Values outside Int32 range throw ArgumentOutOfRangeException.
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		
		/// <summary>
		/// Copies all the elements of the current one-dimensional array to the specified
		/// one-dimensional array starting at the specified 32-bit destination index in
		/// the destination array.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from the
		/// current array.</param>
		/// <param name="index">A 32-bit integer that represents the index in array at which copying begins. </param>
		[DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			// The destination must have room for Length entries from index onward, for example 5
			// entries copied at index 3 need a destination of at least 8.
			_array.CopyTo((System.Array)array,index);
		}
		
		/// <summary>
		/// Copies all the elements of the current one-dimensional AccessControlEntryArray to the specified
		/// one-dimensional array starting at the specified 64-bit destination index in
		/// the destination array.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from the
		/// current array.</param>
		/// <param name="index">A 64-bit integer that represents the index in array at which copying begins.</param>
		[DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			// The 64-bit index must still fit within Int32 range.
			_array.CopyTo((System.Array)array,index);
		}
		
        /// <summary>
        /// Implicit convertion to an IEnumerator.
        /// </summary>
        /// <returns>AccessControlEntryArray wrapped into an IEnumerator.</returns>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
			// The enumerator walks the array as it is at the time of each step, so writes made
			// during enumeration are seen.
			return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		
        /// <summary>
        /// Casts the input object as a ICloneable.
        /// </summary>
        /// <returns>ICloneable representation of the object.</returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
			// The wrapped object is the array itself, so its Clone gives a shallow copy of the
			// array.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}

        /// <summary>
        /// Casts the input object as a IList.
        /// </summary>
        /// <returns>IList representation of the object.</returns>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
			// The IList view is fixed size: Add, Insert and Remove throw NotSupportedException,
			// while indexed writes change this array.
			return VallaRel.Common.ClrUtils.Wrap<IList>(_array);
		}

        /// <summary>
        /// Casts the input object as a ICollection.
        /// </summary>
        /// <returns>ICollection representation of the object.</returns>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
			// The collection view shares this array rather than a copy.
			return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array);
		}
		
		/// <summary>
		/// Gets a 32-bit integer that represents the number of elements in the
		/// specified dimension of the Array.
		/// </summary>
		/// <param name="dimension">A zero-based dimension of the Array whose length needs to be determined.</param>
		/// <returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			// The held array is always one-dimensional, so only dimension 0 is valid.
			return _array.GetLength(dimension);
		}
		
		/// <summary>
		/// Gets a 64-bit integer that represents the number of
		/// elements in the specified dimension of the Array.
		/// </summary>
		/// <param name="dimension">A zero-based dimension of the Array whose length needs to be determined.</param>
		/// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
			// Only dimension 0 is valid; the result equals Length.
			return _array.GetLongLength(dimension);
		}
		
		/// <summary>
		/// Gets the lower bound of the specified dimension in the Array.
		/// </summary>
		/// <param name="dimension">A zero-based dimension of the Array whose lower bound needs to be determined.</param>
		/// <returns>The lower bound of the specified dimension in the Array.</returns>
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			// Always 0 for dimension 0 of this single-dimensional array.
			return _array.GetLowerBound(dimension);
		}
		
		/// <summary>
		/// Gets the upper bound of the specified dimension in the Array.
		/// </summary>
		/// <param name="dimension">A zero-based dimension of the Array whose upper bound needs to be determined.</param>
		/// <returns>The upper bound of the specified dimension in the Array.</returns>
		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			// Length minus one, so -1 for an empty array.
			return _array.GetUpperBound(dimension);
		}
		
		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified position in the
		/// one-dimensional Array. The index is specified as a 32-bit integer.
		/// </summary>
		/// <param name="index">A 32-bit integer that represents the position of the Array element to get.</param>
		/// <returns>The value of the specified element in the current one-dimensional AccessControlEntryArray.</returns>
		[DispId(30)]
		public AccessControlEntry GetValue(Int32 index)
		{
			// The double cast converts the framework entry back to the wrapper type through its
			// conversion; a null slot comes back as the result of that conversion applied to null.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue(index);
		}

		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified position in the
		/// one-dimensional Array. The index is specified as a 64-bit integer.
		/// </summary>
		/// <param name="index">A 64-bit integer that represents the position of the AccessControlEntryArray element to get.</param>
		/// <returns>The value of the specified element in the current one-dimensional AccessControlEntryArray.</returns>
		[DispId(31)]
		public AccessControlEntry GetValue(Int64 index)
		{
			// The 64-bit index must still be inside the array.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue(index);
		}
		
		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified position in the Array.
		/// The indices are specified as an array of 32-bit integers.
		/// </summary>
		/// <param name="indices">A one-dimensional array of integers that represent the indices specifying
		/// the position of the A element to get. The number of elements in the array must be equal to the
		/// number of dimensions in the AccessControlEntryArray.</param>
		/// <returns>The value of the specified element in the AccessControlEntryArray.</returns>
		[DispId(32)]
		public AccessControlEntry GetValue(Int32Array indices)
		{
			// The indices array must hold exactly one value, since the held array has rank 1.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue((Int32[])indices);
		}
		
		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified position in the Array.
		/// The indices are specified as an array of 64-bit integers.
		/// </summary>
		/// <param name="indices">A one-dimensional array of integers that represent the indices specifying
		/// the position of the Array element to get. The number of elements in the array must be equal to the
		/// number of dimensions in the Array.</param>
		/// <returns>The value of the specified element in the Array.</returns>
		[DispId(33)]
		public AccessControlEntry GetValue(Int64Array indices)
		{
			// The indices array must hold exactly one value, since the held array has rank 1.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue((Int64[])indices);
		}
		
		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified positions in the
		/// two-dimensional Array.
		/// </summary>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <returns>The value of the specified element in the current two-dimensional AccessControlEntryArray.</returns>
		[DispId(34)]
		public AccessControlEntry GetValue(Int32 index1, Int32 index2)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 2.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue(index1,index2);
		}

		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified positions in the
		/// two-dimensional Array.
		/// </summary>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <returns>The value of the specified element in the current two-dimensional AccessControlEntryArray.</returns>
		[DispId(35)]
		public AccessControlEntry GetValue(Int64 index1, Int64 index2)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 2.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue(index1,index2);
		}

		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified positions in the
		/// three-dimensional Array.
		/// </summary>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <param name="index3">A 32-bit integer that represents the third-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <returns>The value of the specified element in the current three-dimensional AccessControlEntryArray.</returns>
		[DispId(36)]
		public AccessControlEntry GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 3.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue(index1,index2,index3);
		}
		
		/// <summary>
		/// Gets the value of the AccessControlEntryArray element located at the specified positions in the
		/// three-dimensional Array.
		/// </summary>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <param name="index3">A 64-bit integer that represents the third-dimension index of the
		/// AccessControlEntryArray element to get.</param>
		/// <returns>The value of the specified element in the current three-dimensional AccessControlEntryArray.</returns>
		[DispId(37)]
		public AccessControlEntry GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 3.
			return (AccessControlEntry)(System.Messaging.AccessControlEntry)_array.GetValue(index1,index2,index3);
		}
		
		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence
		/// within the entire one-dimensional Array.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.The value can be
		/// null.</param>
		/// <returns>The index of the first occurrence of value within the entire one-dimensional Array,
		/// if found; otherwise, -1.</returns>
		[DispId(38)]
		public Int32 IndexOf(AccessControlEntry value)
		{
			// Matching uses the entries' Equals, so only entries that Equals reports as equal are
			// found.
			return System.Array.IndexOf(_array,(System.Messaging.AccessControlEntry)value);
		}
		
		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence
		/// within the range of elements in the one-dimensional Array that extends from
		/// the specified index to the last element.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.The value can be
		/// null.</param>
		/// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty
		/// array.</param>
		/// <returns>The index of the first occurrence of value within the range of elements
		/// in the one-dimensional Array that extends from startIndex to the last element,
		/// if found;otherwise, -1.</returns>
		[DispId(39)]
		public Int32 IndexOf(AccessControlEntry value, Int32 startIndex)
		{
			// The search runs from startIndex to the end; startIndex may equal Length, which finds
			// nothing and returns -1.
			return System.Array.IndexOf(_array,(System.Messaging.AccessControlEntry)value,startIndex);
		}
		
		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence
		/// within the range of elements in the one-dimensional Array that starts at the
		/// specified index and contains the specified number of elements.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.The value can be
		/// null.</param>
		/// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty
		/// array.</param>
		/// <param name="count">The number of elements in the section to search.</param>
		/// <returns>The index of the first occurrence of value within the range of elements
		/// in the one-dimensional Array that starts at startIndex and contains the number
		/// of elements specified in count,if found ;otherwise, -1.</returns>
		[DispId(40)]
		public Int32 IndexOf(AccessControlEntry value, Int32 startIndex, Int32 count)
		{
			// startIndex plus count must not pass the end of the array, for example startIndex 2
			// and count 3 need a length of at least 5.
			return System.Array.IndexOf(_array,(System.Messaging.AccessControlEntry)value,startIndex,count);
		}
		
		/// <summary>
		/// Initializes every element of the value-type Array by calling the default
		/// constructor of the value type.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			// For an array of reference-type entries there is no value-type constructor to call,
			// so nothing changes.
			_array.Initialize();
		}
		
		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence
		/// within the entire one-dimensional Array.
		/// </summary>
		/// <param name="value">The object to locate in the array.The value can be
		/// null.</param>
		/// <returns>The index of the last occurrence of value within the entire one-dimensional
		/// Array, if found;otherwise, -1.</returns>
		[DispId(42)]
		public Int32 LastIndexOf(AccessControlEntry value)
		{
			// The search runs backward from the last element.
			return System.Array.LastIndexOf(_array,(System.Messaging.AccessControlEntry)value);
		}
		
		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence
		/// within the range of elements in the one-dimensional Array that extends from
		/// the first element to the specified index.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.The value can be
		/// null.</param>
		/// <param name="startIndex">The starting index of the backward search.</param>
		/// <returns>The index of the last occurrence of value within the range of elements
		/// in the one-dimensional Array that extends from the first element to startIndex,
		/// if found;otherwise, -1.</returns>
		[DispId(43)]
		public Int32 LastIndexOf(AccessControlEntry value, Int32 startIndex)
		{
			// The search runs backward from startIndex to element 0.
			return System.Array.LastIndexOf(_array,(System.Messaging.AccessControlEntry)value,startIndex);
		}
		
		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence
		/// within the range of elements in the one-dimensional Array that contains the
		/// specified number of elements and ends at the specified index.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.The value can be
		/// null.</param>
		/// <param name="startIndex">The starting index of the backward search.</param>
		/// <param name="count">The number of elements in the section to search.</param>
		/// <returns>The index of the last occurrence of value within the range of elements
		/// in the one-dimensional Array that contains the number of elements specified
		/// in count and ends at startIndex, if found;otherwise, -1.</returns>
		[DispId(44)]
		public Int32 LastIndexOf(AccessControlEntry value, Int32 startIndex, Int32 count)
		{
			// count elements ending at startIndex are searched, for example startIndex 5 and count
			// 3 covers indexes 3 to 5.
			return System.Array.LastIndexOf(_array,(System.Messaging.AccessControlEntry)value,startIndex,count);
		}
		
		/// <summary>
		/// Reverses the sequence of the elements in the entire one-dimensional Array.
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			// Reverses in place, so other holders of the same array see the new order.
			System.Array.Reverse(_array);
		}
		
		/// <summary>
		/// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
		/// </summary>
		/// <param name="index">The starting index of the section to reverse.</param>
		/// <param name="length">The number of elements in the section to reverse.</param>
		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			// Only the range from index for length elements is reversed, and it must lie inside
			// the array.
			System.Array.Reverse(_array,index,length);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in the one-dimensional Array. The index is specified as a 32-bit
		/// integer.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="index">A 32-bit integer that represents the position of the AccessControlEntryArray
		/// element to set.</param>
		[DispId(47)]
		public void SetValue(AccessControlEntry value, Int32 index)
		{
			// The value is converted to the framework entry before storing; an out-of-range index
			// throws IndexOutOfRangeException.
			_array.SetValue((System.Messaging.AccessControlEntry)value,index);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in the one-dimensional Array. The index is specified as a 64-bit
		/// integer.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="index">A 64-bit integer that represents the position of the AccessControlEntryArray
		/// element to set.</param>
		[DispId(48)]
		public void SetValue(AccessControlEntry value, Int64 index)
		{
			// The 64-bit index must still be inside the array.
			_array.SetValue((System.Messaging.AccessControlEntry)value,index);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in the Array. The indices are specified as an array of 32-bit integers.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="indices">A one-dimensional array of 32-bit integers that represent the indices
		/// specifying the position of the element to set.</param>
		[DispId(49)]
		public void SetValue(AccessControlEntry value, Int32Array indices)
		{
			// The indices array must hold exactly one value, since the held array has rank 1.
			_array.SetValue((System.Messaging.AccessControlEntry)value,(Int32[])indices);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in the Array. The indices are specified as an array of 64-bit integers.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="indices">A one-dimensional array of 64-bit integers that represent the indices
		/// specifying the position of the AccessControlEntry element to set.</param>
		[DispId(50)]
		public void SetValue(AccessControlEntry value, Int64Array indices)
		{
			// The indices array must hold exactly one value, since the held array has rank 1.
			_array.SetValue((System.Messaging.AccessControlEntry)value,(Int64[])indices);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in a two-dimensional Array.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		[DispId(51)]
		public void SetValue(AccessControlEntry value, Int32 index1, Int32 index2)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 2.
			_array.SetValue((System.Messaging.AccessControlEntry)value,index1,index2);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in a two-dimensional Array.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		[DispId(52)]
		public void SetValue(AccessControlEntry value, Int64 index1, Int64 index2)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 2.
			_array.SetValue((System.Messaging.AccessControlEntry)value,index1,index2);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in a three-dimensional Array.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		/// <param name="index3">A 32-bit integer that represents the third-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		[DispId(53)]
		public void SetValue(AccessControlEntry value, Int32 index1, Int32 index2, Int32 index3)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 3.
			_array.SetValue((System.Messaging.AccessControlEntry)value,index1,index2,index3);
		}
		
		/// <summary>
		/// Sets a AccessControlEntry element in the AccessControlEntryArray at the specified
		/// location in a three-dimensional Array.
		/// </summary>
		/// <param name="value">The new AccessControlEntry value for the specified element.</param>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		/// <param name="index3">A 64-bit integer that represents the third-dimension index of the
		/// AccessControlEntryArray element to set.</param>
		[DispId(54)]
		public void SetValue(AccessControlEntry value, Int64 index1, Int64 index2, Int64 index3)
		{
			// Always throws ArgumentException on this array, because it has rank 1 and not 3.
			_array.SetValue((System.Messaging.AccessControlEntry)value,index1,index2,index3);
		}
		
		/// <summary>
		/// Sorts the elements in an entire one-dimensional Array using the IComparable
		/// generic interface implemented by each element of the Array.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			// With no comparer, every entry must implement IComparable or
			// InvalidOperationException is thrown once two entries are compared.
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts a pair of AccessControlEntryArray objects (one contains the keys and the other
		/// contains the corresponding items) based on the keys in the first AccessControlEntryArray using the IComparable generic interface
		/// implemented by each key.
		/// </summary>
		/// <param name="keys">The one-dimensional AccessControlEntryArray that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional Array that contains the items that correspond to
		/// each of the keys.-or-null to sort only the keys array.</param>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the given arrays, not this wrapper's own array; items is reordered to follow
			// keys and may be null.
			System.Array.Sort((System.Array)keys,(System.Array)items);
		}
		
		/// <summary>
		/// Sorts the elements in an entire one-dimensional AccessControlEntryArray using the specified
		/// IComparer generic interface .
		/// </summary>
		/// <param name="comparer">The IComparer generic interface to use when comparing elements.-or-null
		/// to use the IComparable implementation of each element.</param>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to each element's IComparable implementation.
			System.Array.Sort(_array,comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts a pair of Array objects (one contains the keys and the other contains
		/// the corresponding items) based on the keys in the first Array using the specified
		/// IComparer generic interface.
		/// </summary>
		/// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional AccessControlEntryArray that contains the items that correspond
		/// to each of the keys.-or-null to sort only the keys array.</param>
		/// <param name="comparer">The IComparer generic interface to use when comparing elements.</param>
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			// Sorts the given arrays, not this wrapper's own array; a null comparer uses the keys'
			// own comparison.
			System.Array.Sort((System.Array)keys,(System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional AccessControlEntryArray using the
		/// IComparable generic interface implemented by each element of the Array.
		/// </summary>
		/// <param name="index">The starting index of the range to sort.</param>
		/// <param name="length">The number of elements in the range to sort.</param>
		[DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			// Only the range from index for length elements is sorted, and it must lie inside the
			// array.
			System.Array.Sort(_array,index,length);
		}
		
		/// <summary>
		/// Sorts a range of elements in a pair of Array objects (one contains the keys
		/// and the other contains the corresponding items) based on the keys in the first
		/// Array using the IComparable generic interface implemented by
		/// each key.
		/// </summary>
		/// <param name="keys">The one-dimensional AccessControlEntryArray that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional Array that contains the items that correspond to
		/// each of the keys.-or-null to sort only the keys array.</param>
		/// <param name="index">The starting index of the range to sort.</param>
		/// <param name="length">The number of elements in the range to sort.</param>
		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			// Sorts the given arrays over the range, not this wrapper's own array.
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
		}

		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional Array using
		/// the specified IComparer generic interface
		/// </summary>
		/// <param name="index">The starting index of the range to sort.</param>
		/// <param name="length">The number of elements in the range to sort.</param>
		/// <param name="comparer">The IComparer generic interface to use when comparing elements.-or-null to
		/// use the IComparable implementation of each element.</param>
		[DispId(61)]
		public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
		{
			// Only the range is sorted; a null comparer falls back to the elements' own
			// comparison.
			System.Array.Sort(_array,index,length, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Sorts a range of elements in a pair of Array objects (one contains the keys
		/// and the other contains the corresponding items) based on the keys in the first
		/// AccessControlEntryArray using the specified IComparer generic interface.
		/// </summary>
		/// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional AccessControlEntryArray that contains the items that correspond
		/// to each of the keys.-or-null to sort only the keys array.</param>
		/// <param name="index">The starting index of the range to sort.</param>
		/// <param name="length">The number of elements in the range to sort.</param>
		/// <param name="comparer">The IComparer generic interface to use when comparing elements.-or-null to
		/// use the IComparable implementation of each element.</param>
		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
		{
			// Sorts the given arrays over the range, not this wrapper's own array; a null comparer
			// uses the keys' own comparison.
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact System.Type of the current instance.</returns>
		[DispId(63)]
		public new Type GetType()
		{
			// Reports the type of the held array, not of this wrapper; GetWrappedType reports the
			// wrapper's type.
			return _array.GetType();
		}
		
		/// <summary>
		/// Implicit convertion to an Object.
		/// </summary>
		/// <returns>The unwrapped Object.</returns>
		[DispId(64)]
		public Object Unwrap()
		{
			// Returns the shared array itself, so writes to it change this wrapper.
			return _array;
		}

        /// <summary>
        /// Casts the input object to an IntPtr.
        /// </summary>
        /// <returns>Pointer representation of the object.</returns>
        [DispId(65)]
		public IntPtr AsPointer()
		{
			// The pointer is taken for the held array, not for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer( _array );
		}

        /// <summary>
        /// Casts the input AccessControlEntryArray as a ClrObject.
        /// </summary>
        /// <returns>ClrObject representation of the AccessControlEntryArray.</returns>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
			// Wraps the raw array, unlike the implicit ClrObject conversion, which wraps this
			// wrapper.
			return VallaRel.Common.ClrUtils.AsClrObject( _array );
		}

        /// <summary>
        /// Casts the input AccessControlEntryArray to an Array.
        /// </summary>
        /// <returns>Array representation of the AccessControlEntryArray.</returns>
        [DispId(67)]
		public Array AsArray()
		{
			// The cast goes to the Array wrapper type, which is built around the same array.
			return (Array)_array;
		}
		
		/// <summary>
		/// Changes the number of elements of the array to the specified new size.
		/// </summary>
		/// <param name="newSize">The size of the new array.</param>
		[DispId(68)]
		public void Resize(Int32 newSize)
		{
			// Resize allocates a new array and stores it in the field, so after this call the
			// wrapper no longer shares storage with earlier holders of the old array; growing pads
			// with null, shrinking drops the tail.
			System.Array.Resize(ref _array,newSize);
		}
		
		/// <summary>
		/// Gets the type of AccessControlEntryArray being wrapped.
		/// </summary>
		/// <returns>The type of the AccessControlEntryArray being wrapped.</returns>
		[DispId(69)]
		public new Type GetWrappedType()
		{
			// base.GetType gives this wrapper's own type, the opposite of GetType, which reports
			// the held array's type.
			return base.GetType();
		}
		
		/// <summary>
		/// Wrapper around the System.Array.AsReadOnly method call.
		/// </summary>
		/// <returns>The AsReadOnly VallaRel.Collections.ObjectModel.GenericReadOnlyCollection.</returns>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view reflects later writes to the array but not a later Resize, which
			// replaces the array.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Messaging.AccessControlEntry>(_array));
		}


        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns a boolean indicating if an element could be found.
        /// </summary>
        /// <param name="match">The predicate.</param>
        /// <returns>The boolean indicating whether an element that matches the conditions defined by the specified predicate was found.</returns>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
			// The predicate is unwrapped on every call and must hold a Predicate of
			// AccessControlEntry, otherwise InvalidCastException is thrown at the first element;
			// an empty array returns false without unwrapping it.
			return System.Array.Exists<System.Messaging.AccessControlEntry>(_array, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the first occurrence within the entire array.
        /// </summary>
        /// <param name="match">The predicate.</param>
        /// <returns>The first AccessControlEntry that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for AccessControlEntry.</returns>
        [DispId(72)]
        public AccessControlEntry Find(GenericPredicate match)
        {
			// When nothing matches, the default value null goes through the conversion to the
			// wrapper type.
			return (AccessControlEntry)System.Array.Find<System.Messaging.AccessControlEntry>(_array, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns all matching elements.
        /// </summary>
        /// <param name="match">The predicate.</param>
        /// <returns>List of AccessControlEntry that contains all the elements that match the conditions
        /// defined by the specified predicate, if found; otherwise, an empty List.</returns>
        [DispId(73)]
        public AccessControlEntryArray FindAll(GenericPredicate match)
        {
			// The result is a new array in a new wrapper, so it shares no storage with this one;
			// when nothing matches, it is empty and not null.
			return (AccessControlEntryArray)System.Array.FindAll<System.Messaging.AccessControlEntry>(_array, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the first occurrence within the entire array.
        /// </summary>
        /// <param name="match">The predicate.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
			// Returns -1 when nothing matches or the array is empty.
			return System.Array.FindIndex<System.Messaging.AccessControlEntry>(_array, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the first occurrence within the range of
        /// elements in the array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The predicate.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
			// The search runs from startIndex to the end; startIndex must be between 0 and Length.
			return System.Array.FindIndex<System.Messaging.AccessControlEntry>(_array, startIndex, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the first occurrence within the range of
        /// elements in the array that starts at the specified index and contains the specified
        /// number of elements.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The predicate.</param>
        /// <returns>The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
			// startIndex plus count must not pass the end of the array.
			return System.Array.FindIndex<System.Messaging.AccessControlEntry>(_array, startIndex, count, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the last occurrence within the entire array.
        /// </summary>
        /// <param name="match">The predicate.</param>
        /// <returns>The last AccessControlEntry that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for AccessControlEntry.</returns>
        [DispId(77)]
        public AccessControlEntry FindLast(GenericPredicate match)
        {
			// When nothing matches, the default value null goes through the conversion to the
			// wrapper type.
			return (AccessControlEntry)System.Array.FindLast<System.Messaging.AccessControlEntry>(_array, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the last occurrence within the entire array.
        /// </summary>
        /// <param name="match">The predicate.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
			// The search runs backward from the last element; -1 when nothing matches.
			return System.Array.FindLastIndex<System.Messaging.AccessControlEntry>(_array, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the last occurrence within the range of
        /// elements in the array that extends from the first element to the specified
        /// index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match">The predicate.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
			// The search runs backward from startIndex to element 0.
			return System.Array.FindLastIndex<System.Messaging.AccessControlEntry>(_array, startIndex, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns the zero-based index of the last occurrence within the range of
        /// elements in the array that contains the specified number of elements and ends
        /// at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match">The predicate.</param>
        /// <returns>The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.</returns>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
			// count elements ending at startIndex are searched backward.
			return System.Array.FindLastIndex<System.Messaging.AccessControlEntry>(_array, startIndex, count, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
		
        /// <summary>
        /// Performs the specified action on each element of the array.
        /// </summary>
        /// <param name="action">The action.</param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
			// The action must hold an Action of AccessControlEntry, otherwise InvalidCastException
			// is thrown at the first element.
			System.Array.ForEach<System.Messaging.AccessControlEntry>(_array, (a)=>{((Action<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a);}) ;
		}
		
        /// <summary>
        /// Search for an element that matches the conditions defined by the specified predicate,
        /// and returns a boolean indicating if all elements match those conditions.
        /// </summary>
        /// <param name="match">The predicate.</param>
        /// <returns>The boolean indicating whether all elements match the conditions defined by the
        /// specified predicate.</returns>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
			// An empty array returns true without calling the predicate.
			return System.Array.TrueForAll<System.Messaging.AccessControlEntry>(_array, (a)=>{return ((Predicate<System.Messaging.AccessControlEntry>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		#endregion Methods and Properties
	}
}
