using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
	/// <summary>
	/// Wraps a System.Net.IPAddress[] and exposes array operations through numbered dispatch
	/// members. Several wrappers can share one array instance (see the ClrObject
	/// constructor), so writes through one are seen by all of them.
	/// </summary>
	public class IPAddressArray : IClrObject
	{
		System.Net.IPAddress[] _array;

		public IPAddressArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the argument is an IPAddress[] or,
			// through array covariance, an array of a derived element type. No copy is made, so
			// the caller's array and this wrapper share their elements.
			_array = (System.Net.IPAddress[])array;
		}
		public IPAddressArray(System.Net.IPAddress[] array)
		{
			_array = array;
		}

		///<summary>
		///<para>Initializes a instance of the <see cref="Array"/> class.</para>
		///</summary>
		///<param name="Capacity">Capacity</param>
		public IPAddressArray(int Capacity)
		{
			// Every slot starts as null. A negative Capacity throws OverflowException.
			_array = new System.Net.IPAddress[Capacity];
		}


		public IPAddressArray(ClrObject array)
		{
			// There are three cases. Another wrapper's array is shared by reference. A wrapped
			// array is unwrapped and cast. Any other value becomes a one-element array. In the
			// last case the cast throws InvalidCastException if the wrapped value is not an
			// IPAddress.
			if (array.Unwrap() is IPAddressArray) _array = ((IPAddressArray)array.Unwrap())._array;
			else if (array.IsArray) _array = (System.Net.IPAddress[])array.UnWrapArray();
			else _array = new System.Net.IPAddress[1] { (System.Net.IPAddress)array.Unwrap() };
		}

		~IPAddressArray()
		{
			_array = null;
		}

		public static implicit operator IPAddressArray(System.Net.IPAddress[] array)
		{
			// A null input maps to null, not to a wrapper around a null array.
			if (array == null) return null;
			return new IPAddressArray(array);
		}
		public static implicit operator System.Net.IPAddress[](IPAddressArray array)
		{
			if (array == null) return null;
			// Hands out the internal array itself, so changes made through the result show in this
			// wrapper.
			return array._array;
		}

		public static implicit operator IPAddressArray(ClrObject array)
		{
			// A null ClrObject maps to null rather than reaching the constructor, which would
			// dereference it.
			if (array == null) return null;
			return new IPAddressArray(array);
		}
		public static implicit operator ClrObject(IPAddressArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}


		#region Public Properties


		//Description: Gets a value indicating whether the <see cref="Array"/> has a fixed size.
		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		//Description: Gets a value indicating whether the <see cref="Array"/> is read-only.
		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		//Description: Gets a value indicating whether access to the <see cref="Array"/> is synchronized (thread safe).
		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		//Description: Gets the number of elements contained in the <see cref="Array"/>.
		[DispId(3)]
		public int Length { get { return _array.Length; } }

		//Description: Gets a 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="Array"/>.
		[DispId(4)]
		public long LongLength { get { return _array.Length; } }

		//Description: Gets the rank (number of dimensions) of the <see cref="Array"/>.
		[DispId(5)]
		public int Rank { get { return _array.Rank; } }

		///<summary>
		///<para>Gets an object that can be used to synchronize access to the <see cref="Array"/>.</para>
		///</summary>
		///<returns>An object that can be used to synchronize access to the collection.</returns>
		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		///<summary>
		///<para>Gets an object that can be used to synchronize access to the <see cref="Array"/>.</para>
		///</summary>
		///<returns>An object that can be used to synchronize access to the collection.</returns>
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

		///<summary>
		///<para>Gets or sets the element at the specified index.</para>
		///</summary>
		///<param name="Index">Index</param>
		///<returns>The element at the specified index.</returns>
		[DispId(8)]
		public IPAddress this[int Index]
		{
			// Delegates to GetValue, so an index outside 0..Length-1 throws
			// IndexOutOfRangeException.
			get { return GetValue(Index); }
			// Note the argument order: SetValue takes the value first and the index second.
			set { SetValue(value, Index); }
		}

		#endregion

		#region Public Methods


		///<summary>
		///<para>Searches an entire one-dimensional sorted <see cref="Array"/> for a specific element, using the <see cref="System.IComparable" /> interface implemented by each element of the <see cref="Array"/> and by the specified object.</para>
		///</summary>
		///<param name="value">The object to search for.</param>
		///<returns>The index of the specified <paramref name="value" /> in the specified array, if value is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than `value`. If `value` is not found and `value` is greater than any of the elements in `array`, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
		[DispId(9)]
		public int BinarySearch(IPAddress value)
		{
			// The array must already be sorted by the same ordering, or the result is undefined.
			// With no comparer every element must implement IComparable, or
			// InvalidOperationException is thrown. A miss returns the complement of the insertion
			// point. For example, searching b in [a, c] gives ~1, which is -2.
			return System.Array.BinarySearch(_array, (System.Net.IPAddress)value);
		}

		///<summary>
		///<para>Searches an entire one-dimensional sorted <see cref="Array"/> for a value using the specified <see cref="System.Collections.IComparer"/> interface.</para>
		///</summary>
		///<param name="value">The object to search for.</param>
		///<param name="comparer">The <see cref="System.Collections.IComparer" /> implementation to use when comparing elements. -or- <see langword="null"/> to use the <see cref="System.IComparable" /> implementation of each element.</param>
		///<returns>The index of the specified <paramref name="value" /> in the specified array, if value is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than `value`. If `value` is not found and `value` is greater than any of the elements in `array`, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
		[DispId(10)]
		public int BinarySearch(IPAddress value, IComparer comparer)
		{
			// A null comparer falls back to IComparable on the elements. The casts to Array and
			// object select the non-generic overload, which accepts an IComparer.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Net.IPAddress)value, comparer?.AsObject);
		}

		///<summary>
		///<para>Searches a range of elements in a one-dimensional sorted <see cref="Array"/> for a value, using the <see cref="System.IComparable" /> interface implemented by each element of the <see cref="Array"/> and by the specified value.</para>
		///</summary>
		///<param name="index">The starting index of the range to search.</param>
		///<param name="length">The length of the range to search.</param>
		///<param name="value">The object to search for.</param>
		///<returns>The index of the specified <paramref name="value" /> in the specified array, if value is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than `value`. If `value` is not found and `value` is greater than any of the elements in `array`, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
		[DispId(11)]
		public int BinarySearch(int index, int length, IPAddress value)
		{
			// The range index..index+length-1 must lie inside the array, or ArgumentException or
			// ArgumentOutOfRangeException is thrown. A miss returns the complement of an insertion
			// point that lies within that range.
			return System.Array.BinarySearch(_array, index, length, (System.Net.IPAddress)value);
		}

		///<summary>
		///<para>Searches a range of elements in a one-dimensional sorted <see cref="Array"/> for a value, using the specified <see cref="System.Collections.IComparer"/> interface.</para>
		///</summary>
		///<param name="index">The starting index of the range to search.</param>
		///<param name="length">The length of the range to search.</param>
		///<param name="value">The object to search for.</param>
		///<param name="comparer">The <see cref="System.Collections.IComparer" /> implementation to use when comparing elements. -or- <see langword="null"/> to use the <see cref="System.IComparable" /> implementation of each element.</param>
		///<returns>The index of the specified <paramref name="value" /> in the specified array, if value is found. If <paramref name="value" /> is not found and <paramref name="value" /> is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than `value`. If `value` is not found and `value` is greater than any of the elements in `array`, a negative number which is the bitwise complement of (the index of the last element plus 1).</returns>
		[DispId(12)]
		public int BinarySearch(int index, int length, IPAddress value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Net.IPAddress)value, comparer?.AsObject);
		}

		///<summary>
		///<para>Sets a range of elements in the <see cref="Array"/> to zero, to false, or to null, depending on the element type.</para>
		///</summary>
		///<param name="index">The starting index of the range of elements to clear.</param>
		///<param name="length">The number of elements to clear.</param>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the slots to null; it does not remove them. Length stays the same.
			System.Array.Clear(_array, index, length);
		}

		///<summary>
		///<para>Creates a shallow copy of the <see cref="Array"/>.</para>
		///</summary>
		///<returns>A shallow copy of the <see cref="Array"/>.</returns>
		[DispId(14)]
		public IPAddressArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new IPAddressArray((System.Net.IPAddress[])_array?.Clone());
		}

		///<summary>
		///<para>Copies the source <see cref="System.Array" /> elements to the specified destination <see cref="System.Array" />.</para>
		///</summary>
		///<param name="sourceIndex">sourceIndex</param>
		///<param name="destinationArray">The destination <see cref="System.Array" />.</param>
		///<param name="destinationIndex">The index in the destination <see cref="System.Array" /> where storing begins.</param>
		///<param name="length">The number of elements to copy.</param>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// ConstrainedCopy either copies everything or, on failure, leaves the destination
			// untouched. The destination element type must be compatible without any downcast.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		///<summary>
		///<para>Copies a range of elements from the <see cref="Array"/> to the destination array.</para>
		///</summary>
		///<param name="destinationArray">The destination <see cref="System.Array" />.</param>
		///<param name="length">A 32-bit integer that represents the number of elements to copy.</param>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 into the destination starting at its index 0. A length longer
			// than either array throws ArgumentException.
			System.Array.Copy(_array, destinationArray, length);
		}

		///<summary>
		///<para>Copies a range of elements from the <see cref="Array"/> to the destination array.</para>
		///</summary>
		///<param name="destinationArray">The destination <see cref="System.Array" />.</param>
		///<param name="length">A 64-bit integer that represents the number of elements to copy.</param>
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		///<summary>
		///<para>Copies a range of elements from the <see cref="Array"/> to the destination array, starting at the specified source .</para>
		///</summary>
		///<param name="sourceIndex">The starting index in the <see cref="Array"/> at which copying begins.</param>
		///<param name="destinationArray">The destination <see cref="System.Array" />.</param>
		///<param name="destinationIndex">The starting index in the destination array at which storing begins.</param>
		///<param name="length">The number of elements to copy.</param>
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		///<summary>
		///<para>Copies a range of elements from the <see cref="Array"/> to the destination array, starting at the specified source .</para>
		///</summary>
		///<param name="sourceIndex">The starting index in the <see cref="Array"/> at which copying begins.</param>
		///<param name="destinationArray">The destination <see cref="System.Array" />.</param>
		///<param name="destinationIndex">The starting index in the destination array at which storing begins.</param>
		///<param name="length">The number of elements to copy.</param>
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			// Each long argument must fit in an int, or ArgumentOutOfRangeException is thrown.
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		///<summary>
		///<para>Copies all the elements of the current one-dimensional <see cref="Array"/> to the specified one-dimensional <see cref="Array"/> starting at the specified destination <see cref="Array"/> index.</para>
		///</summary>
		///<param name="array">The one-dimensional <see cref="Array"/> that is the destination of the elements copied from the current array.</param>
		///<param name="index">A 32-bit integer that represents the index in array at which copying begins.</param>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo(array, index);
		}

		///<summary>
		///<para>Copies all the elements of the current one-dimensional <see cref="Array"/> to the specified one-dimensional <see cref="Array"/> starting at the specified destination <see cref="Array"/> index.</para>
		///</summary>
		///<param name="array">The one-dimensional <see cref="Array"/> that is the destination of the elements copied from the current array.</param>
		///<param name="index">A 64-bit integer that represents the index in array at which copying begins.</param>
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			// A long index is accepted but must fit in an int.
			_array.CopyTo(array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator walks the live array. Writes made during enumeration are seen,
			// because an array enumerator takes no snapshot.
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public IList AsIList()
		{
			// The IList view has a fixed size: Add, Insert and Remove throw NotSupportedException,
			// while indexed set writes through to this array.
			return _array.Wrap<IList>();
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
		}

		///<summary>
		///<para>Gets a 32-bit integer that represents the number of elements in the specified dimension of the <see cref="Array"/>.</para>
		///</summary>
		///<param name="dimension">Dimension</param>
		///<returns>A 32-bit integer that represents the number of elements in the specified dimension.</returns>
		[DispId(26)]
		public int GetLength(int dimension)
		{
			// The field is a one-dimensional array, so only dimension 0 is valid. Any other value
			// throws IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		///<summary>
		///<para>Gets a 64-bit integer that represents the number of elements in the specified dimension of the <see cref="Array"/>.</para>
		///</summary>
		///<param name="dimension">Dimension</param>
		///<returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		///<summary>
		///<para>Gets the index of the first element of the specified dimension in the array.</para>
		///</summary>
		///<param name="dimension">Dimension</param>
		///<returns>The index of the first element of the specified dimension in the array.</returns>
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			// For an IPAddress[] this is always 0, so the "not found" value of IndexOf and
			// LastIndexOf is -1.
			return _array.GetLowerBound(dimension);
		}

		///<summary>
		///<para>Gets the index of the last element of the specified dimension in the array.</para>
		///</summary>
		///<param name="dimension">Dimension</param>
		///<returns>The index of the last element of the specified dimension in the array.</returns>
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		///<summary>
		///<para>Gets the value at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 32-bit integer.</para>
		///</summary>
		///<param name="index">index</param>
		///<returns>The value at the specified position in the one-dimensional <see cref="Array"/>.</returns>
		[DispId(30)]
		public IPAddress GetValue(int index)
		{
			// The native element is converted to the wrapper type through the cast chain. A null
			// slot takes whatever path that conversion gives for null.
			return (IPAddress)(System.Net.IPAddress)_array.GetValue(index);
		}

		///<summary>
		///<para>Gets the value at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 64-bit integer.</para>
		///</summary>
		///<param name="index">index</param>
		///<returns>The value at the specified position in the one-dimensional <see cref="Array"/>.</returns>
		[DispId(31)]
		public IPAddress GetValue(long index)
		{
			return (IPAddress)(System.Net.IPAddress)_array.GetValue(index);
		}

		///<summary>
		///<para>Gets the value at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 32-bit integers.</para>
		///</summary>
		///<param name="indices">indices</param>
		///<returns>The value at the specified position in the multidimensional <see cref="Array"/>.</returns>
		[DispId(32)]
		public IPAddress GetValue(Int32Array indices)
		{
			// The number of indices must equal Rank, which is 1 for this array. Any other count
			// throws ArgumentException.
			return (IPAddress)(System.Net.IPAddress)_array.GetValue((int[])indices);
		}

		///<summary>
		///<para>Gets the value at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 64-bit integers.</para>
		///</summary>
		///<param name="indices">indices</param>
		///<returns>The value at the specified position in the multidimensional <see cref="Array"/>.</returns>
		[DispId(33)]
		public IPAddress GetValue(Int64Array indices)
		{
			return (IPAddress)(System.Net.IPAddress)_array.GetValue((long[])indices);
		}

		///<summary>
		///<para>Gets the value at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers.</para>
		///</summary>
		///<param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>
		///<param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>
		///<returns>The value at the specified position in the two-dimensional <see cref="Array"/>.</returns>
		[DispId(34)]
		public IPAddress GetValue(int index1, int index2)
		{
			// These two-index and three-index overloads need a matching Rank. On this
			// one-dimensional array they throw ArgumentException.
			return (IPAddress)(System.Net.IPAddress)_array.GetValue(index1, index2);
		}

		///<summary>
		///<para>Gets the value at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers.</para>
		///</summary>
		///<param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>
		///<param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>
		///<returns>The value at the specified position in the two-dimensional <see cref="Array"/>.</returns>
		[DispId(35)]
		public IPAddress GetValue(long index1, long index2)
		{
			return (IPAddress)(System.Net.IPAddress)_array.GetValue(index1, index2);
		}

		///<summary>
		///<para>Gets the value at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers.</para>
		///</summary>
		///<param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>
		///<param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>
		///<param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="Array"/> element to get.</param>
		///<returns>The value at the specified position in the three-dimensional <see cref="Array"/>.</returns>
		[DispId(36)]
		public IPAddress GetValue(int index1, int index2, int index3)
		{
			return (IPAddress)(System.Net.IPAddress)_array.GetValue(index1, index2, index3);
		}

		///<summary>
		///<para>Gets the value at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers.</para>
		///</summary>
		///<param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to get.</param>
		///<param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to get.</param>
		///<param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="Array"/> element to get.</param>
		///<returns>The value at the specified position in the three-dimensional <see cref="Array"/>.</returns>
		[DispId(37)]
		public IPAddress GetValue(long index1, long index2, long index3)
		{
			return (IPAddress)(System.Net.IPAddress)_array.GetValue(index1, index2, index3);
		}

		///<summary>
		///<para>Returns the index of the first occurrence of a given value in a one-dimensional array or in a portion of the array.</para>
		///</summary>
		///<param name="value">The value to locate in array.</param>
		///<returns>The index of the first occurrence of `value` in `array`, if found; otherwise, the lower bound of the array minus 1</returns>
		[DispId(38)]
		public int IndexOf(IPAddress value)
		{
			// Compares with Equals, so two distinct IPAddress objects holding the same address
			// match. Returns -1 when the value is not found.
			return System.Array.IndexOf(_array, (System.Net.IPAddress)value);
		}

		///<summary>
		///<para>Returns the index of the first occurrence of a given value in a one-dimensional array or in a portion of the array. The search starts at a specified index.</para>
		///</summary>
		///<param name="value">The value to locate in array.</param>
		///<param name="startIndex">The starting index of the range to search.</param>
		///<returns>The index of the first occurrence of `value` in `array`, if found; otherwise, the lower bound of the array minus 1</returns>
		[DispId(39)]
		public int IndexOf(IPAddress value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Net.IPAddress)value, startIndex);
		}

		///<summary>
		///<para>Returns the index of the first occurrence of a given value in a one-dimensional array or in a portion of the array. The search starts at a specified index and contains a specified number of elements.</para>
		///</summary>
		///<param name="value">The value to locate in array.</param>
		///<param name="startIndex">The starting index of the range to search.</param>
		///<param name="count">The number of elements in the range to search.</param>
		///<returns>The index of the first occurrence of `value` in `array`, starting at `startIndex` and contains `count` number of elements, if found; otherwise, the lower bound of the array minus 1..</returns>
		[DispId(40)]
		public int IndexOf(IPAddress value, int startIndex, int count)
		{
			// startIndex plus count must not exceed Length. For example, with Length 5, startIndex
			// 3 and count 3 the call throws ArgumentOutOfRangeException.
			return System.Array.IndexOf(_array, (System.Net.IPAddress)value, startIndex, count);
		}

		///<summary>
		///<para>Initializes every element of a value-type <see cref="Array"/> by calling the default constructor of the value type.</para>
		///</summary>
		[DispId(41)]
		public void Initialize()
		{
			// Has no effect on an array of reference-type elements such as this one.
			_array.Initialize();
		}

		///<summary>
		///<para>Returns the index of the last occurrence of a specified object in a one-dimensional</para>
		///</summary>
		///<param name="value">The object to search for in array.</param>
		///<returns>The index of the last occurrence of value within the entire `array`, if found; otherwise, the lower bound of the array minus 1.</returns>
		[DispId(42)]
		public int LastIndexOf(IPAddress value)
		{
			return System.Array.LastIndexOf(_array, (System.Net.IPAddress)value);
		}

		///<summary>
		///<para>Returns the index of the last occurrence of a specified object in a one-dimensional</para>
		///</summary>
		///<param name="value">The object to search for in array.</param>
		///<param name="startIndex">startIndex</param>
		///<returns>The index of the last occurrence of value within the entire `array`, if found; otherwise, the lower bound of the array minus 1.</returns>
		[DispId(43)]
		public int LastIndexOf(IPAddress value, int startIndex)
		{
			// The search runs backward from startIndex toward index 0.
			return System.Array.LastIndexOf(_array, (System.Net.IPAddress)value, startIndex);
		}

		///<summary>
		///<para>Returns the index of the last occurrence of a specified object in a one-dimensional</para>
		///</summary>
		///<param name="value">The object to search for in array.</param>
		///<param name="startIndex">startIndex</param>
		///<param name="count">The number of elements in the section to search.</param>
		///<returns>The index of the last occurrence of value within the entire or a specified range. If `value` is not found, the method returns the lower bound of the array minus 1.</returns>
		[DispId(44)]
		public int LastIndexOf(IPAddress value, int startIndex, int count)
		{
			// Searches count elements ending at startIndex, which means indices startIndex-count+1
			// through startIndex. For example, startIndex 4 with count 2 checks indices 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Net.IPAddress)value, startIndex, count);
		}

		///<summary>
		///<para>Reverses the sequence of the elements in the entire one-dimensional <see cref="Array"/>.</para>
		///</summary>
		[DispId(45)]
		public void Reverse()
		{
			// Reorders the shared array in place, so every wrapper sharing it sees the new order.
			System.Array.Reverse(_array);
		}

		///<summary>
		///<para>Reverses the sequence of the elements in a range of elements in the one-dimensional <see cref="Array"/>.</para>
		///</summary>
		///<param name="index">The starting index of the section to reverse.</param>
		///<param name="length">The number of elements in the section to reverse.</param>
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 32-bit integer.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="index">A 32-bit integer that represents the index of the <see cref="Array"/> element to set.</param>
		[DispId(47)]
		public void SetValue(IPAddress value, int index)
		{
			// The value is converted to the native type before the store. The array's element type
			// rejects anything that is not an IPAddress.
			_array.SetValue((System.Net.IPAddress)value, index);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the one-dimensional <see cref="Array"/>. The index is specified as a 64-bit integer.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="index">A 64-bit integer that represents the index of the <see cref="Array"/> element to set.</param>
		[DispId(48)]
		public void SetValue(IPAddress value, long index)
		{
			_array.SetValue((System.Net.IPAddress)value, index);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 32-bit integers.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="indices">indices</param>
		[DispId(49)]
		public void SetValue(IPAddress value, Int32Array indices)
		{
			_array.SetValue((System.Net.IPAddress)value, (int[])indices);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the multidimensional <see cref="Array"/>. The indexes are specified as an array of 64-bit integers.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="indices">indices</param>
		[DispId(50)]
		public void SetValue(IPAddress value, Int64Array indices)
		{
			_array.SetValue((System.Net.IPAddress)value, (long[])indices);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>
		///<param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>
		[DispId(51)]
		public void SetValue(IPAddress value, int index1, int index2)
		{
			_array.SetValue((System.Net.IPAddress)value, index1, index2);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the two-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>
		///<param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>
		[DispId(52)]
		public void SetValue(IPAddress value, long index1, long index2)
		{
			_array.SetValue((System.Net.IPAddress)value, index1, index2);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 32-bit integers.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="index1">A 32-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>
		///<param name="index2">A 32-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>
		///<param name="index3">A 32-bit integer that represents the third-dimension index of the <see cref="Array"/> element to set.</param>
		[DispId(53)]
		public void SetValue(IPAddress value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Net.IPAddress)value, index1, index2, index3);
		}

		///<summary>
		///<para>Sets a value to the element at the specified position in the three-dimensional <see cref="Array"/>. The indexes are specified as 64-bit integers.</para>
		///</summary>
		///<param name="value">The new value for the specified element.</param>
		///<param name="index1">A 64-bit integer that represents the first-dimension index of the <see cref="Array"/> element to set.</param>
		///<param name="index2">A 64-bit integer that represents the second-dimension index of the <see cref="Array"/> element to set.</param>
		///<param name="index3">A 64-bit integer that represents the third-dimension index of the <see cref="Array"/> element to set.</param>
		[DispId(54)]
		public void SetValue(IPAddress value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Net.IPAddress)value, index1, index2, index3);
		}

		///<summary>
		///<para>Sorts the elements in an entire one-dimensional <see cref="Array"/> using the <see cref="System.IComparable" /> implementation of each element of the <see cref="Array"/>.</para>
		///</summary>
		[DispId(55)]
		public void Sort()
		{
			// With no comparer every element must implement IComparable, or
			// InvalidOperationException is thrown. The sort is not stable: equal elements may
			// change their relative order.
			System.Array.Sort(_array);
		}

		///<summary>
		///<para>Sorts a pair of one-dimensional <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first one-dimensional <see cref="Array"/> using the <see cref="System.IComparable" /> implementation of each key.</para>
		///</summary>
		///<param name="keys">The one-dimensional <see cref="Array"/> that contains the keys to sort.</param>
		///<param name="items">The one-dimensional <see cref="Array"/> that contains the items that correspond to each of the keys in keys.</param>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts only the keys and items arrays passed in. This wrapper's own array is neither
			// read nor changed.
			System.Array.Sort(keys, items);
		}

		///<summary>
		///<para>Sorts the elements in a one-dimensional <see cref="Array"/> using the specified <see cref="System.Collections.IComparer"/>.</para>
		///</summary>
		///<param name="comparer">The <see cref="System.Collections.IComparer" /> implementation to use when comparing elements. -or- <see langword="null"/> to use the <see cref="System.IComparable" /> implementation of each element.</param>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			// A null comparer falls back to the default element comparison.
			System.Array.Sort(_array, comparer?.AsObject);
		}

		///<summary>
		///<para>Sorts a pair of one-dimensional <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first one-dimensional <see cref="Array"/> using the specified <see cref="System.Collections.IComparer"/>.</para>
		///</summary>
		///<param name="keys">The one-dimensional <see cref="Array"/> that contains the keys to sort.</param>
		///<param name="items">The one-dimensional <see cref="Array"/> that contains the items that correspond to each of the keys in keys.</param>
		///<param name="comparer">The <see cref="System.Collections.IComparer" /> implementation to use when comparing elements. -or- <see langword="null"/> to use the <see cref="System.IComparable" /> implementation of each element.</param>
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer?.AsObject);
		}

		///<summary>
		///<para>Sorts the elements in a range of elements in a one-dimensional <see cref="Array"/> using the <see cref="System.IComparable" /> implementation of each element of the <see cref="Array"/>.</para>
		///</summary>
		///<param name="index">The starting index of the range to sort.</param>
		///<param name="length">The number of elements in the range to sort.</param>
		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only the range index..index+length-1; elements outside it keep their
			// positions.
			System.Array.Sort(_array, index, length);
		}

		///<summary>
		///<para>Sorts a range of elements in a pair of one-dimensional <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first one-dimensional <see cref="Array"/> using the <see cref="System.IComparable" /> implementation of each key.</para>
		///</summary>
		///<param name="keys">The one-dimensional <see cref="Array"/> that contains the keys to sort.</param>
		///<param name="items">The one-dimensional <see cref="Array"/> that contains the items that correspond to each of the keys in keys.</param>
		///<param name="index">The starting index of the range to sort.</param>
		///<param name="length">The number of elements in the range to sort.</param>
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			// As with the two-argument form, the contents of this wrapper are not involved.
			System.Array.Sort(keys, items, index, length);
		}

		///<summary>
		///<para>Sorts the elements in a range of elements in a one-dimensional <see cref="Array"/> using the specified <see cref="System.Collections.IComparer"/>.</para>
		///</summary>
		///<param name="index">The starting index of the range to sort.</param>
		///<param name="length">The number of elements in the range to sort.</param>
		///<param name="comparer">The <see cref="System.Collections.IComparer" /> implementation to use when comparing elements. -or- <see langword="null"/> to use the <see cref="System.IComparable" /> implementation of each element.</param>
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer?.AsObject);
		}

		///<summary>
		///<para>Sorts a range of elements in a pair of one-dimensional <see cref="Array"/> objects (one contains the keys and the other contains the corresponding items) based on the keys in the first one-dimensional <see cref="Array"/> using the specified <see cref="System.Collections.IComparer"/>.</para>
		///</summary>
		///<param name="keys">The one-dimensional <see cref="Array"/> that contains the keys to sort.</param>
		///<param name="items">The one-dimensional <see cref="Array"/> that contains the items that correspond to each of the keys in keys.</param>
		///<param name="index">The starting index of the range to sort.</param>
		///<param name="length">The number of elements in the range to sort.</param>
		///<param name="comparer">The <see cref="System.Collections.IComparer" /> implementation to use when comparing elements. -or- <see langword="null"/> to use the <see cref="System.IComparable" /> implementation of each element.</param>
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer?.AsObject);
		}




		///<summary>
		///<para>Gets the type of the current instance.</para>
		///</summary>
		///<returns>The exact runtime type of the current instance.</returns>
		[DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the native array type, IPAddress[], not the wrapper
			// type.
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			// Returns the internal array itself, not a copy.
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return _array.AsPointer();
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return _array.AsClrObject();
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)_array;
		}

		///<summary>
		///<para>Changes the number of elements of a one-dimensional array to the specified new size.</para>
		///</summary>
		///<param name="newSize">The size of the new array.</param>
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array and rebinds only this wrapper's field. Other
			// wrappers, and callers holding the old array, keep the old instance. A smaller
			// newSize drops the trailing elements; a larger one pads with null. A negative newSize
			// throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		#endregion

		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType resolves to object.GetType, so this returns the wrapper's own type.
			// That is the counterpart to the hiding GetType above.
			return base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The returned read-only view reads the current array. A later Resize is not
			// reflected, because the view keeps the old instance.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped and cast again for every element. It must wrap a
			// Predicate of System.Net.IPAddress, or the first element to be tested throws
			// InvalidCastException. On an empty array the cast never runs, so a wrong delegate
			// goes unnoticed.
			return System.Array.Exists(_array, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(72)]
		public IPAddress Find(GenericPredicate match)
		{
			// Returns null when no element matches, and null is also what a matching null slot
			// returns. The two cases cannot be told apart.
			return System.Array.Find(_array, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(73)]
		public IPAddressArray FindAll(GenericPredicate match)
		{
			// The result is a new array wrapped through the implicit conversion. It shares no
			// storage with this one, and it is empty, not null, when nothing matches.
			return System.Array.FindAll(_array, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// The range startIndex..startIndex+count-1 must lie within the array, or
			// ArgumentOutOfRangeException is thrown.
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(77)]
		public IPAddress FindLast(GenericPredicate match)
		{
			// Scans from the end, so it returns the highest-index match, or null if there is none.
			return System.Array.FindLast(_array, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward 0.
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Covers count elements ending at startIndex. For example, startIndex 4 with count 3
			// checks indices 4, 3 and 2.
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action must wrap an Action of System.Net.IPAddress. It runs in index order, and
			// an exception stops the walk partway.
			System.Array.ForEach(_array, a => { ((Action<System.Net.IPAddress>)action.UnwrapObject())(a); });
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, because there is no element to fail the test.
			return System.Array.TrueForAll(_array, a => ((Predicate<System.Net.IPAddress>)match.UnwrapObject())(a));
		}
	}
}
