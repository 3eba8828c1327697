using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;


namespace VallaRel.Net {
	/// <summary>
	/// CookieArray:
	///		Wraps System.Net.Cookie[] <see cref="System.Net.Cookie"/> to make it COM visible to
	/// interop proccesses.
	/// </summary>
	public class CookieArray: IClrObject
	{
		/// <summary>
		/// The wrapped array. Every member forwards to it, so other holders of this same array
		/// instance see any change made through this wrapper.
		/// </summary>
		private System.Net.Cookie[] _array;

		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CookieArray(System.Array array)
		{
			// The explicit cast throws InvalidCastException unless the argument really is a
			// System.Net.Cookie[]. A null argument passes the cast and leaves the wrapper empty,
			// so later members throw NullReferenceException.
			_array = (System.Net.Cookie[]) array;
		}
		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CookieArray(System.Net.Cookie[] array)
		{
			// No copy is taken. Writes through this wrapper and writes through the caller's
			// reference change the same elements.
			_array = array;
		}

		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CookieArray(Int32 Capacity)
		{
			// Every slot starts as null until SetValue or the indexer fills it. A negative
			// Capacity makes the array creation throw.
			_array = new System.Net.Cookie[Capacity];
		}

		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CookieArray(ClrObject array)
		{
		
			// There are three routes, and their order matters. An existing CookieArray is tested
			// first, so its array is shared rather than re-wrapped. Next comes a marshalled array.
			// Anything else is treated as a single cookie.
			if(array.Unwrap() is CookieArray) 
			{
				// Attempt to Unwrap the Object ....
				_array = (array.Unwrap() as CookieArray)._array;
				// This reuses the other wrapper's array instance, so the two wrappers stay
				// aliased. A later Resize on either one replaces only that wrapper's field.
				return;
			}
				// Attempt to Marshal Explicitly ...
			else if(array.IsArray)
			{
				//Marshal Array Type
				_array = (System.Net.Cookie[]) ClrUtils.UnWrapArray(array);
				// This throws InvalidCastException if the unwrapped array's element type is not
				// System.Net.Cookie.
				return;
			}
				// Marshal Type System.Net.Cookie
			else 
			{
				// This wraps a lone cookie as a one-element array. For example, one Cookie gives
				// Length 1 and Rank 1. If the unwrapped object is not a System.Net.Cookie, the
				// cast throws.
				_array = new System.Net.Cookie[]{(System.Net.Cookie) array.Unwrap()};
				return;
			}
		}

		/// <summary>
		/// ~CookieArray: Destructor.
		/// </summary>
		~CookieArray()
		{	
			// Release Resources ...
			_array = null;
		}

		/// <summary>
		/// Implicit Conversion From System.Net.Cookie[] to
		/// CookieArray.
		/// </summary>
		public static implicit operator CookieArray(System.Net.Cookie[] array)
		{
			// A null source maps to a null wrapper, never to a wrapper around null, so callers can
			// test the result for null.
			if(array == null)
				return null;

			// The wrapper shares the caller's array instead of copying it.
			return new CookieArray(array);
		}

		/// <summary>
		/// Implicit Conversion From CookieArray to
		/// System.Net.Cookie[].
		/// </summary>
		public static implicit operator System.Net.Cookie[](CookieArray array)
		{
			// A null wrapper converts to null rather than throwing.
			if(array == null)
				return null;

			// This hands back the live inner array, so later writes through either side show up in
			// both.
			return array._array;
		}

		/// <summary>
		/// Implicit Conversion From ClrObject to
		/// CookieArray.
		/// </summary>
		public static implicit operator CookieArray(ClrObject array)
		{
			// A null ClrObject stays null and never reaches the ClrObject constructor overload.
			if(array == null)
				return null;

			// This routes through the three-way constructor above, so the source may be a
			// CookieArray, an array, or a single cookie.
			return new CookieArray(array);
		}

		/// <summary>
		/// Implicit Conversion From CookieArray to
		/// ClrObject.
		/// </summary>
		public static implicit operator ClrObject(CookieArray array)
		{
			// A null wrapper converts to a null ClrObject.
			if(array == null)
				return null;

			// The ClrObject built here wraps this wrapper itself, not the inner array. The
			// ClrObject constructor overload recognises this case and unwraps it back to the same
			// array.
			return new ClrObject(array);
		}

		/// <summary>
		///		Gets a value indicating whether the size of the array is fixed.
		/// Return System.Net.Cookie[].IsFixedSize.
		/// </summary>
		[DispId(0)]
		public Boolean IsFixedSize
		{
			// This is always true for a single-dimensional array, because its length can only
			// change through Resize, which swaps in a new array.
			get {	return _array.IsFixedSize; }
		}

		/// <summary>
		///		Gets a value indicating whether the array is read-only.
		/// Return System.Net.Cookie[].IsReadOnly.
		/// </summary>
		[DispId(1)]
		public Boolean IsReadOnly
		{
			// This is always false for an array, even when it is wrapped by AsReadOnly, because
			// AsReadOnly returns a separate collection.
			get {	return _array.IsReadOnly; }
		}

		/// <summary>
		///		Gets a value indicating whether access to the array is synchronized
		/// (thread-safe). Return System.Net.Cookie[].IsSynchronized.
		/// </summary>
		[DispId(2)]
		public Boolean IsSynchronized
		{
			// Arrays report false here. Callers that share this array across threads must lock on
			// SyncRoot themselves.
			get {	return _array.IsSynchronized; }
		}

		/// <summary>
		///		Gets a value indicating the total number of elements in all the dimensions of
		/// the array. Return System.Net.Cookie[].Length.
		/// </summary>
		[DispId(3)]
		public Int32 Length
		{
			// For example, an array built with Capacity 5 reports 5 here, whether or not its slots
			// are still null.
			get {	return _array.Length; }
		}

		/// <summary>
		///		Gets a 64-bit integer that represents the total number of elements in all the
		/// dimensions of the array. Return System.Net.Cookie[].LongLength.
		/// </summary>
		[DispId(4)]
		public Int64 LongLength
		{
			// This widens the 32-bit Length to Int64. For example, a length of 5 is returned as
			// 5L.
			get {	return _array.Length; }
		}

		/// <summary>
		///		Gets the rank (number of dimensions) of the array. Return System.Net.Cookie[].Rank.
		/// </summary>
		[DispId(5)]
		public Int32 Rank
		{
			// This is always 1 for the arrays this class creates. The constructors accept only
			// System.Net.Cookie[], which is single-dimensional.
			get {	return _array.Rank; }
		}

		/// <summary>
		///		Gets an object that can be used to synchronize access to the array. Return
		/// System.Net.Cookie[].SyncRoot.
		/// </summary>
		[DispId(6)]
		public Object SyncRoot
		{
			// For an array, SyncRoot is the array itself. After Resize, locks taken on an earlier
			// SyncRoot no longer guard the current array.
			get {	return _array.SyncRoot; }
		}

		/// <summary>
		///		Gets an object that can be used to synchronize access to the array. Return
		/// System.Net.Cookie[].SyncRoot.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			// This is the same lock object as SyncRoot, returned in ClrObject form for script
			// clients that cannot take a raw Object.
			get {	return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		/// <summary>
		///		Gets or sets the value at the specified index. Return System.Net.Cookie[].Item.
		/// </summary>
		[DispId(8)]
		public Cookie this[int Index]
		{
			// Index is zero-based. An out-of-range value throws IndexOutOfRangeException from the
			// array.
			get {	return GetValue(Index); }
			// This converts the wrapper Cookie back to System.Net.Cookie before storing it,
			// through the same path as SetValue.
			set {	this.SetValue(value, Index); }
		}


		/// <summary>
		///		Searches an entire one-dimensional sorted array for a specific element, using the
		/// System.IComparable<T> generic interface implemented by each element of
		/// the array and by the specified object. Return System.Net.Cookie[].BinarySearch(System.Net.Cookie).
		/// </summary>
		/// <param name="value">
		///	The object to search for. </param>
		[DispId(9)]
		public Int32 BinarySearch(Cookie value)
		{
			// The array must already be sorted by the same ordering, otherwise the result is
			// undefined. If there is no match, the result is the bitwise complement of the
			// insertion point. For example, for a miss that belongs at index 2, the result is -3.
			return System.Array.BinarySearch<System.Net.Cookie>(_array,(System.Net.Cookie) value);
		}

		/// <summary>
		///		Searches an entire one-dimensional sorted array for a specific element, using the
		/// System.IComparable<T> generic interface implemented by each element of
		/// the array and by the specified object. Return System.Net.Cookie[].BinarySearch(System.Net.Cookie, System.Collections.Generic.IComparer{System.Net.Cookie}).
		/// </summary>
		/// <param name="value">
		///	The object to search for. </param>
		/// <param name="comparer">
		///	The null reference (Nothing in Visual Basic) to use the System.IComparable<T>
		/// generic interface implementation of each element.`-or- The System.Collections.Generic.IComparer<T>
		/// generic interface implementation to use when comparing elements. `-or- null to
		/// use the System.IComparable<T> generic interface implementation of each
		/// element. </param>
		[DispId(10)]
		public Int32 BinarySearch(Cookie value, IComparer comparer)
		{
			// A null wrapper comparer is passed as null, so the default comparison of each element
			// is used. Otherwise the unwrapped comparer object is used.
			return System.Array.BinarySearch(_array, (System.Net.Cookie)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		///		Searches an entire one-dimensional sorted array for a specific element, using the
		/// System.IComparable<T> generic interface implemented by each element of
		/// the array and by the specified object. Return System.Net.Cookie[].BinarySearch(System.Int32, System.Int32, System.Net.Cookie).
		/// </summary>
		/// <param name="index">
		///	The starting index of the range to search. </param>
		/// <param name="length">
		///	The length of the range to search. </param>
		/// <param name="value">
		///	The object to search for. </param>
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, Cookie value)
		{
			// Only the range from index up to index + length - 1 is searched. For example, index 2
			// and length 3 cover slots 2 through 4. A range past the end of the array throws
			// ArgumentException.
			return System.Array.BinarySearch<System.Net.Cookie>(_array, index, length,(System.Net.Cookie) value);
		}

		/// <summary>
		///		Searches an entire one-dimensional sorted array for a specific element, using the
		/// System.IComparable<T> generic interface implemented by each element of
		/// the array and by the specified object. Return System.Net.Cookie[].BinarySearch(System.Int32, System.Int32, System.Net.Cookie, System.Collections.Generic.IComparer{System.Net.Cookie}).
		/// </summary>
		/// <param name="index">
		///	The starting index of the range to search. </param>
		/// <param name="length">
		///	The length of the range to search. </param>
		/// <param name="value">
		///	The object to search for. </param>
		/// <param name="comparer">
		///	The null reference (Nothing in Visual Basic) to use the System.IComparable<T>
		/// generic interface implementation of each element.`-or- The System.Collections.Generic.IComparer<T>
		/// generic interface implementation to use when comparing elements. `-or- null to
		/// use the System.IComparable<T> generic interface implementation of each
		/// element. </param>
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, Cookie value, IComparer comparer)
		{
			// As in the overload above, a null comparer falls back to each element's default
			// comparison. The range rules of the index/length overload still apply.
			return System.Array.BinarySearch(_array, index, length, (System.Net.Cookie)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		///		Sets a range of elements in the array to zero, to false, or to null, depending on
		/// the element type. Return System.Net.Cookie[].Clear(System.Int32, System.Int32).
		/// </summary>
		/// <param name="index">
		///	The starting index of the range of elements to clear. </param>
		/// <param name="length">
		///	The number of elements to clear. </param>
		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			// Cleared slots become null references, not empty cookies. Reading them through
			// GetValue then returns whatever the null-to-Cookie conversion gives.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		///		Creates a shallow copy of the System.Array. Return System.Net.Cookie[].Clone().
		/// </summary>
		[DispId(14)]
		public CookieArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new CookieArray((System.Net.Cookie[])_array?.Clone());
		}

		/// <summary>
		///		Copies a range of elements from an System.Array starting at the specified
		/// source index and pastes them to another System.Array starting at the specified
		/// destination index. Guarantees that all changes are undone if the copy does not
		/// succeed completely. Return System.Net.Cookie[].ConstrainedCopy(System.Int32, System.Array, System.Int32, System.Int32).
		/// </summary>
		/// <param name="sourceIndex">
		///	A 32-bit integer that represents the index in the System.Array at which
		/// copying begins. </param>
		/// <param name="destinationArray">
		///	The System.Array that receives the data. </param>
		/// <param name="destinationIndex">
		///	A 32-bit integer that represents the index in the destinationArray at which
		/// storing begins. </param>
		/// <param name="length">
		///	A 32-bit integer that represents the number of elements to copy. </param>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex,  Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Either all elements are copied or the destination is left unchanged. The destination
			// must accept System.Net.Cookie without any cast, otherwise the call throws
			// ArrayTypeMismatchException.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray,destinationIndex, length);
		}

		/// <summary>
		///		Overloaded. Copies a range of elements from an System.Array starting at the
		/// first element and pastes them into another System.Array starting at the first
		/// element. The length is specified as a 32-bit integer. Return System.Net.Cookie[].Copy(System.Array, System.Int32).
		/// </summary>
		/// <param name="destinationArray">
		///	The System.Array that receives the data. </param>
		/// <param name="length">
		///	A 32-bit integer that represents the number of elements to copy. </param>
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			// Copying always starts at index 0 of both arrays. For example, length 3 copies slots
			// 0 through 2.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}


		/// <summary>
		///		Overloaded. Copies a range of elements from an System.Array starting at the
		/// first element and pastes them into another System.Array starting at the first
		/// element. The length is specified as a 64-bit integer. Return System.Net.Cookie[].Copy(System.Array, System.Int64).
		/// </summary>
		/// <param name="destinationArray">
		///	The System.Array that receives the data. </param>
		/// <param name="length">
		///	A 64-bit integer that represents the number of elements to copy. The integer
		/// must be between zero and System.Int32.MaxValue, inclusive. </param>
		[DispId(17)]
		public void Copy(Array destinationArray,  Int64 length)
		{
			// Length must fit in Int32, otherwise the array copy throws.
			System.Array.Copy(_array, (System.Array)destinationArray,length);
		}

		/// <summary>
		///		Overloaded. Copies a range of elements from an System.Array starting at the
		/// specified source index and pastes them to another System.Array starting at the
		/// specified destination index. The length and the indexes are specified as 32-bit
		/// integers. Return System.Net.Cookie[].Copy(System.Int32, System.Array, System.Int32, System.Int32).
		/// </summary>
		/// <param name="sourceIndex">
		///	A 32-bit integer that represents the index in the System.Array at which
		/// copying begins. </param>
		/// <param name="destinationArray">
		///	The System.Array that receives the data. </param>
		/// <param name="destinationIndex">
		///	A 32-bit integer that represents the index in the destinationArray at which
		/// storing begins. </param>
		/// <param name="length">
		///	A 32-bit integer that represents the number of elements to copy. </param>
		[DispId(18)]
		public void Copy(Int32 sourceIndex,  Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// The source and destination ranges may overlap when both are the same array. The copy
			// then behaves as if the source had been buffered first.
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		///		Overloaded. Copies a range of elements from an System.Array starting at the
		/// specified source index and pastes them to another System.Array starting at the
		/// specified destination index. The length and the indexes are specified as 64-bit
		/// integers. Return System.Net.Cookie[].Copy(System.Int64, System.Array, System.Int64, System.Int64).
		/// </summary>
		/// <param name="sourceIndex">
		///	A 64-bit integer that represents the index in the System.Array at which copying
		/// begins. This parameter must be between zero and System.Int32.MaxValue,
		/// inclusive. </param>
		/// <param name="destinationArray">
		///	The System.Array that receives the data. </param>
		/// <param name="destinationIndex">
		///	A 64-bit integer that represents the index in the destinationArray at which
		/// storing begins. This parameter must be between zero and
		/// System.Int32.MaxValue, inclusive. </param>
		/// <param name="length">
		///	A 64-bit integer that represents the number of elements to copy. This
		/// parameter must be between zero and System.Int32.MaxValue, inclusive. </param>
		[DispId(19)]
		public void Copy(Int64 sourceIndex,  Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			// Each Int64 argument must lie between 0 and Int32.MaxValue, otherwise the array copy
			// throws ArgumentOutOfRangeException.
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		/// <summary>
		///		Copies all the elements of the current one-dimensional System.Array to the
		/// specified one-dimensional System.Array starting at the specified destination
		/// System.Array index. The index is specified as a 32-bit integer. Return System.Net.Cookie[].CopyTo(System.Array, System.Int32).
		/// </summary>
		/// <param name="array">
		///	The System.Array that is the destination of the elements copied from the
		/// current System.Array. </param>
		/// <param name="index">
		///	A 32-bit integer that represents the index in array at which copying begins. </param>
		[DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			// The whole array is copied, so the destination needs at least Length free slots
			// starting at index.
			_array.CopyTo((System.Array)array, index);
		}

		/// <summary>
		///		Copies all the elements of the current one-dimensional System.Array to the
		/// specified one-dimensional System.Array starting at the specified destination
		/// System.Array index. The index is specified as a 64-bit integer. Return System.Net.Cookie[].CopyTo(System.Array, System.Int64).
		/// </summary>
		/// <param name="array">
		///	The System.Array that is the destination of the elements copied from the
		/// current System.Array. </param>
		/// <param name="index">
		///	A 64-bit integer that represents the index in array at which copying begins.
		/// This parameter must be between zero and System.Int32.MaxValue, inclusive. </param>
		[DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			// The Int64 index must fit in Int32. The destination still needs Length free slots
			// from that index.
			_array.CopyTo((System.Array)array, index);
		}

		/// <summary>
		///		Returns an enumerator that iterates through the System.Array.Return
		/// System.Net.Cookie[].GetEnumerator().
		/// </summary>
		/// <returns> An System.Collections.IEnumerator for the System.Array. </returns>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator walks the array instance held at this moment. After a Resize it
			// continues over the old array.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		/// <summary>
		///		Returns an ICloneable interface for this instance of System.Array.. Return
		/// System.Net.Cookie[].AsICloneable().
		/// </summary>
		/// <returns> ICloneable </returns>
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			// The interface wraps the array itself, not this wrapper, so calling Clone on it
			// copies the array rather than the wrapper.
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		///		Returns an IList interface for this instance of System.Array.. Return
		/// System.Net.Cookie[].AsIList().
		/// </summary>
		/// <returns> IList </returns>
		[DispId(24)]
		public IList AsIList()
		{
			// Through IList, Add, Insert and Remove throw NotSupportedException because the array
			// has a fixed size. Index-based sets write into the shared array.
			return ClrUtils.Wrap<IList>(_array);
		}

		/// <summary>
		///		Returns an ICollection interface for this instance of System.Array.. Return
		/// System.Net.Cookie[].AsICollection(System.Int32).
		/// </summary>
		/// <returns> ICollection </returns>
		[DispId(25)]
		public ICollection AsICollection()
		{
			// Count on this interface equals Length, including slots that are still null.
			return ClrUtils.Wrap<ICollection>(_array);
		}

		/// <summary>
		///		Gets the number of elements in the specified dimension of the array. Return
		/// System.Net.Cookie[].GetLength(System.Int32).
		/// </summary>
		/// <param name="dimension">
		///	The zero-based dimension of the array whose length needs to be determined. </param>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			// Dimension must be 0 for these single-dimensional arrays. Any other value throws
			// IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		/// <summary>
		///		Gets a 64-bit integer that represents the number of elements in the specified
		/// dimension of the array. Return System.Net.Cookie[].GetLongLength(System.Int32).
		/// </summary>
		/// <param name="dimension">
		///	The zero-based dimension of the array whose length needs to be determined. </param>
		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
			// Only dimension 0 is valid, and the result is the same as LongLength.
			return _array.GetLongLength(dimension);
		}

		/// <summary>
		///		Gets the index of the first element of the specified dimension in the array.
		/// Return System.Net.Cookie[].GetLowerBound(System.Int32).
		/// </summary>
		/// <param name="dimension">
		///	The zero-based dimension of the array whose lower bound is needed. </param>
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			// This is always 0 for dimension 0 of a System.Net.Cookie[].
			return _array.GetLowerBound(dimension);
		}

		/// <summary>
		///		Gets the index of the last element of the specified dimension in the array. Return
		/// System.Net.Cookie[].GetUpperBound(System.Int32).
		/// </summary>
		/// <param name="dimension">
		///	The zero-based dimension of the array whose upper bound is needed. </param>
		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			// This equals Length - 1. For example, an array of length 4 reports 3, and an empty
			// array reports -1.
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		///		Overloaded. Gets the value at the specified position in the one-dimensional
		/// array. The index is specified as a 32-bit integer. Return System.Net.Cookie[].GetValue(System.Int32).
		/// </summary>
		/// <param name="index">
		///	The position of the element to get in a one-dimensional array. </param>
		[DispId(30)]
		public Cookie GetValue(Int32 index)
		{
			// The element is read as System.Net.Cookie and then converted to the wrapper Cookie.
			// The second conversion is what hands COM callers a wrapper instead of the raw cookie.
			return (Cookie)(System.Net.Cookie)_array.GetValue(index);
		}

		/// <summary>
		///		Overloaded. Gets the value at the specified position in the one-dimensional
		/// array. The index is specified as a 64-bit integer. Return System.Net.Cookie[].GetValue(System.Int64).
		/// </summary>
		/// <param name="index">
		///	A 64-bit integer that represents the position of the System.Array element to
		/// get. This parameter must be between zero and System.Int32.MaxValue, inclusive. </param>
		[DispId(31)]
		public Cookie GetValue(Int64 index)
		{
			// The Int64 index must lie between 0 and Int32.MaxValue, otherwise the array throws.
			return (Cookie)(System.Net.Cookie)_array.GetValue(index);
		}

		/// <summary>
		///		Overloaded. Gets the value at the specified position in the multidimensional
		/// array. The indexes are specified as an array of 32-bit integers. Return
		/// System.Net.Cookie[].GetValue(System.Int32[]).
		/// </summary>
		/// <param name="indices">
		///	A one-dimensional array of 32-bit integers that represent the indexes specifying
		/// the position of the System.Array element to get. </param>
		[DispId(32)]
		public Cookie GetValue(Int32Array indices)
		{
			// The number of indices must equal Rank, which is 1 here. For example, a one-element
			// Int32Array holding 2 reads slot 2, and more indices throw ArgumentException.
			return (Cookie)(System.Net.Cookie)_array.GetValue((Int32[])indices);
		}

		/// <summary>
		///		Overloaded. Gets the value at the specified position in the multidimensional
		/// array. The indexes are specified as an array of 64-bit integers. Return
		/// System.Net.Cookie[].GetValue(System.Int64[]).
		/// </summary>
		/// <param name="indices">
		///	A one-dimensional array of 64-bit integers that represent the indexes specifying
		/// the position of the System.Array element to get. Each index must be between
		/// zero and System.Int32.MaxValue, inclusive. </param>
		[DispId(33)]
		public Cookie GetValue(Int64Array indices)
		{
			// As in the Int32Array overload, exactly one index is accepted, and it must fit in
			// Int32.
			return (Cookie)(System.Net.Cookie)_array.GetValue((Int64[])indices);
		}


		/// <summary>
		///		Overloaded. Gets the value at the specified position in the two-dimensional array.
		/// The indexes are specified as 32-bit integers. Return System.Net.Cookie[].GetValue(System.Int32, System.Int32).
		/// </summary>
		/// <param name="index1">
		///	The position of the System.Array element to get in the first dimension. </param>
		/// <param name="index2">
		///	The position of the System.Array element to get in the second dimension. </param>
		[DispId(34)]
		public Cookie GetValue(Int32 index1, Int32 index2)
		{
			// A two-index read needs Rank 2, so on these single-dimensional arrays it throws
			// ArgumentException.
			return (Cookie)(System.Net.Cookie)_array.GetValue(index1, index2);
		}

		/// <summary>
		///		Overloaded. Gets the value at the specified position in the two-dimensional array.
		/// The indexes are specified as 64-bit integers. Return System.Net.Cookie[].GetValue(System.Int64, System.Int64).
		/// </summary>
		/// <param name="index1">
		///	A 64-bit integer that represents the position of the System.Array element to
		/// get in the first dimension. This parameter must be between zero and
		/// System.Int32.MaxValue, inclusive. </param>
		/// <param name="index2">
		///	A 64-bit integer that represents the position of the System.Array element to
		/// get in the second dimension. This parameter must be between zero and
		/// System.Int32.MaxValue, inclusive. </param>
		[DispId(35)]
		public Cookie GetValue(Int64 index1, Int64 index2)
		{
			// A two-index read needs Rank 2, so on these single-dimensional arrays it throws
			// ArgumentException.
			return (Cookie)(System.Net.Cookie)_array.GetValue(index1, index2);
		}

		/// <summary>
		///		Overloaded. Gets the value at the specified position in the three-dimensional
		/// array. The indexes are specified as 32-bit integers. Return System.Net.Cookie[].GetValue(System.Int32, System.Int32, System.Int32).
		/// </summary>
		/// <param name="index1">
		///	The position of the System.Array element to get in the first dimension. </param>
		/// <param name="index2">
		///	The position of the System.Array element to get in the second dimension. </param>
		/// <param name="index3">
		///	The position of the System.Array element to get in the third dimension. </param>
		[DispId(36)]
		public Cookie GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			// A three-index read needs Rank 3, so on these single-dimensional arrays it throws
			// ArgumentException.
			return (Cookie)(System.Net.Cookie)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		///		Overloaded. Gets the value at the specified position in the three-dimensional
		/// array. The indexes are specified as 64-bit integers. Return System.Net.Cookie[].GetValue(System.Int64, System.Int64, System.Int64).
		/// </summary>
		/// <param name="index1">
		///	The position of the System.Array element to get in the first dimension. </param>
		/// <param name="index2">
		///	The position of the System.Array element to get in the second dimension. </param>
		/// <param name="index3">
		///	The position of the System.Array element to get in the third dimension. </param>
		[DispId(37)]
		public Cookie GetValue(Int64 index1,  Int64 index2, Int64 index3)
		{
			// A three-index read needs Rank 3, so on these single-dimensional arrays it throws
			// ArgumentException.
			return (Cookie)(System.Net.Cookie)_array.GetValue(index1, index2, index3);
		}



		/// <summary>
		///		Searches for the specified object and returns the index of the first occurrence
		/// within the entire one-dimensional System.Array. Return System.Net.Cookie[].IndexOf(System.Net.Cookie).
		/// </summary>
		/// <param name="value">
		///	The object to locate in the System.Array. The value can be null. </param>
		[DispId(38)]
		public Int32 IndexOf(Cookie value)
		{
			// Matching uses System.Net.Cookie equality, not reference identity. The result is -1
			// when no element matches.
			return System.Array.IndexOf<System.Net.Cookie>(_array, (System.Net.Cookie) value);
		}

		/// <summary>
		///		Searches for the specified object and returns the index of the first occurrence
		/// within the range of elements in the one-dimensional System.Array that extends
		/// from the specified index to the last element. Return System.Net.Cookie[].IndexOf(System.Net.Cookie, System.Int32).
		/// </summary>
		/// <param name="value">
		///	The object to locate in the System.Array. The value can be null. </param>
		/// <param name="startIndex">
		///	The starting index of the search. 0 (zero) is valid in an empty array. </param>
		[DispId(39)]
		public Int32 IndexOf(Cookie value, Int32 startIndex)
		{
			// The search runs from startIndex to the end of the array. A startIndex equal to
			// Length is accepted and returns -1.
			return System.Array.IndexOf<System.Net.Cookie>(_array, (System.Net.Cookie) value,startIndex);
		}

		/// <summary>
		///		Searches for the specified object and returns the index of the first occurrence
		/// within the range of elements in the one-dimensional System.Array that starts
		/// at the specified index and contains the specified number of elements. Return
		/// System.Net.Cookie[].IndexOf(System.Net.Cookie, System.Int32, System.Int32).
		/// </summary>
		/// <param name="value">
		///	The object to locate in the System.Array. The value can be null. </param>
		/// <param name="startIndex">
		///	The starting index of the search. 0 (zero) is valid in an empty array. </param>
		/// <param name="count">
		///	The number of elements in the section to search. </param>
		[DispId(40)]
		public Int32 IndexOf(Cookie value, Int32 startIndex, Int32 count)
		{
			// Slots startIndex through startIndex + count - 1 are searched. For example,
			// startIndex 1 and count 2 search slots 1 and 2.
			return System.Array.IndexOf<System.Net.Cookie>(_array, (System.Net.Cookie) value, startIndex, count);
		}

		/// <summary>
		///		Initializes every element of the value-type System.Array by calling the default
		/// constructor of the value type. Return System.Net.Cookie[].Initialize().
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			// This has no effect for a reference-type array like this one, so the elements are
			// left as they are.
			_array.Initialize();
		}

		/// <summary>
		///		Searches for the specified object and returns the index of the last occurrence
		/// within the entire one-dimensional System.Array. Return System.Net.Cookie[].LastIndexOf(System.Net.Cookie).
		/// </summary>
		/// <param name="value">
		///	The object to locate in the System.Array. The value can be null. </param>
		[DispId(42)]
		public Int32 LastIndexOf(Cookie value)
		{
			// The search runs backwards from the last element, and the result is -1 when nothing
			// matches.
			return System.Array.LastIndexOf<System.Net.Cookie>(_array, (System.Net.Cookie) value);
		}

		/// <summary>
		///		Searches for the specified object and returns the index of the last occurrence
		/// within the range of elements in the one-dimensional System.Array that extends
		/// from the first element to the specified index. Return System.Net.Cookie[].LastIndexOf(System.Net.Cookie, System.Int32).
		/// </summary>
		/// <param name="value">
		///	The object to locate in the System.Array. The value can be null. </param>
		/// <param name="startIndex">
		///	The starting index of the backward search. </param>
		[DispId(43)]
		public Int32 LastIndexOf(Cookie value, Int32 startIndex)
		{
			// The search runs backwards from startIndex down to 0.
			return System.Array.LastIndexOf<System.Net.Cookie>(_array, (System.Net.Cookie) value,startIndex);
		}

		/// <summary>
		///		Searches for the specified object and returns the index of the last occurrence
		/// within the range of elements in the one-dimensional System.Array that contains
		/// the specified number of elements and ends at the specified index. Return System.Net.Cookie[].LastIndexOf(System.Net.Cookie, System.Int32, System.Int32).
		/// </summary>
		/// <param name="value">
		///	The object to locate in the System.Array. The value can be null. </param>
		/// <param name="startIndex">
		///	The starting index of the backward search. </param>
		/// <param name="count">
		///	The number of elements in the section to search. </param>
		[DispId(44)]
		public Int32 LastIndexOf(Cookie value, Int32 startIndex, Int32 count)
		{
			// The count elements ending at startIndex are searched. For example, startIndex 4 and
			// count 2 search slots 4 and 3.
			return System.Array.LastIndexOf<System.Net.Cookie>(_array, (System.Net.Cookie) value, startIndex, count);
		}

		/// <summary>
		///		Reverses the sequence of the elements in the entire one-dimensional System.Array.
		/// Return System.Net.Cookie[].Reverse().
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			// The order is reversed in place, so every holder of the shared array sees the new
			// order.
			System.Array.Reverse(_array);
		}

		/// <summary>
		///		Reverses the sequence of the elements in a range of elements in the
		/// one-dimensional System.Array. Return System.Net.Cookie[].Reverse(System.Int32, System.Int32).
		/// </summary>
		/// <param name="index">
		///	The starting index of the range to reverse. </param>
		/// <param name="length">
		///	The number of elements in the range to reverse. </param>
		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			// Only the range index to index + length - 1 is reversed. For example, index 1 and
			// length 3 swap slot 1 with slot 3 and leave slot 2 in place.
			System.Array.Reverse(_array,index,length);
		}

		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// one-dimensional System.Array. The index is specified as a 32-bit integer.
		/// Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int32).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="index">
		///	The position of the element to set. </param>
		[DispId(47)]
		public void SetValue(Cookie value, Int32 index)
		{
			// The wrapper Cookie is converted back to System.Net.Cookie before it is stored,
			// because the array only accepts that type.
			_array.SetValue((System.Net.Cookie) value, index);
		}

		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// one-dimensional System.Array. The index is specified as a 64-bit integer.
		/// Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int64).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="index">
		///	A 64-bit integer that represents the position of the System.Array element to
		/// set. This parameter must be between zero and System.Int32.MaxValue, inclusive. </param>
		[DispId(48)]
		public void SetValue(Cookie value,  Int64 index)
		{
			// The Int64 index must lie between 0 and Int32.MaxValue.
			_array.SetValue((System.Net.Cookie) value, index);
		}

		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// one-dimensional System.Array. The indexes are specified as an array of 32-bit
		/// integers. Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int32[]).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="indices">
		///	A one-dimensional array of 32-bit integers that represent the indexes specifying
		/// the position of the element to set. </param>
		[DispId(49)]
		public void SetValue(Cookie value, Int32Array indices)
		{
			// The number of indices must equal Rank, which is 1 here.
			_array.SetValue((System.Net.Cookie) value, (Int32[])indices);
		}

		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// one-dimensional System.Array. The indexes are specified as an array of 64-bit
		/// integers. Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int64[]).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="indices">
		///	A one-dimensional array of 64-bit integers that represent the indexes specifying
		/// the position of the element to set. Each index must be between zero and
		/// System.Int32.MaxValue, inclusive. </param>
		[DispId(50)]
		public void SetValue(Cookie value, Int64Array indices)
		{
			// Exactly one index is accepted, and it must fit in Int32.
			_array.SetValue((System.Net.Cookie) value, (Int64[])indices);
		}


		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// two-dimensional System.Array. The indexes are specified as 32-bit integers.
		/// Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int32, System.Int32).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="index1">
		///	The position of the element to set in the first dimension. </param>
		/// <param name="index2">
		///	The position of the element to set in the second dimension. </param>
		[DispId(51)]
		public void SetValue(Cookie value, Int32 index1, Int32 index2)
		{
			// A two-index write needs Rank 2, so on these single-dimensional arrays it throws
			// ArgumentException.
			_array.SetValue((System.Net.Cookie) value, index1, index2);
		}

		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// two-dimensional System.Array. The indexes are specified as 64-bit integers.
		/// Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int64, System.Int64).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="index1">
		///	A 64-bit integer that represents the position of the element to set in the
		/// first dimension. This parameter must be between zero and System.Int32.MaxValue,
		/// inclusive. </param>
		/// <param name="index2">
		///	A 64-bit integer that represents the position of the element to set in the
		/// second dimension. This parameter must be between zero and
		/// System.Int32.MaxValue, inclusive. </param>
		[DispId(52)]
		public void SetValue(Cookie value,  Int64 index1, Int64 index2)
		{
			// A two-index write needs Rank 2, so on these single-dimensional arrays it throws
			// ArgumentException.
			_array.SetValue((System.Net.Cookie) value, index1, index2);
		}

		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// three-dimensional System.Array. The indexes are specified as 32-bit integers.
		/// Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int32, System.Int32, System.Int32).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="index1">
		///	The position of the element to set in the first dimension. </param>
		/// <param name="index2">
		///	The position of the element to set in the second dimension. </param>
		/// <param name="index3">
		///	The position of the element to set in the third dimension. </param>
		[DispId(53)]
		public void SetValue(Cookie value, Int32 index1, Int32 index2, Int32 index3)
		{
			// A three-index write needs Rank 3, so on these single-dimensional arrays it throws
			// ArgumentException.
			_array.SetValue((System.Net.Cookie) value, index1, index2, index3);
		}

		/// <summary>
		///		Overloaded. Sets a value to the element at the specified position in the
		/// three-dimensional System.Array. The indexes are specified as 64-bit integers.
		/// Return System.Net.Cookie[].SetValue(System.Net.Cookie, System.Int64, System.Int64, System.Int64).
		/// </summary>
		/// <param name="value">
		///	The new value for the specified element. </param>
		/// <param name="index1">
		///	The position of the element to set in the first dimension. </param>
		/// <param name="index2">
		///	The position of the element to set in the second dimension. </param>
		/// <param name="index3">
		///	The position of the element to set in the third dimension. </param>
		[DispId(54)]
		public void SetValue(Cookie value,  Int64 index1,  Int64 index2, Int64 index3)
		{
			// A three-index write needs Rank 3, so on these single-dimensional arrays it throws
			// ArgumentException.
			_array.SetValue((System.Net.Cookie) value, index1, index2, index3);
		}

		/// <summary>
		///		Overloaded. Sorts the elements in an entire one-dimensional System.Array using
		/// the System.IComparable<T> generic interface implementation of each 
		/// element of the array. Return System.Net.Cookie[].Sort().
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			// Sorting uses each element's default comparison. It throws InvalidOperationException
			// if the elements cannot be compared that way.
			System.Array.Sort<System.Net.Cookie>(_array);
		}

		/// <summary>
		///		Overloaded. Sorts a pair of one-dimensional System.Array objects (one contains
		/// the keys and the other contains the corresponding items) based on the keys in
		/// the first System.Array using the System.IComparable<T> generic interface
		/// implementation of each key. Return System.Net.Cookie[].Sort(System.Array, System.Array).
		/// </summary>
		/// <param name="keys">
		///	The one-dimensional System.Array that contains the keys to sort. </param>
		/// <param name="items">
		///	The one-dimensional System.Array that contains the items that correspond to
		/// the keys in the keys System.Array. -or- null to sort only the keys array. </param>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// This sorts only the keys and items arrays supplied by the caller, not this wrapper's
			// array.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}


		/// <summary>
		///		Overloaded. Sorts the elements in an entire one-dimensional System.Array using
		/// the specified System.Collections.Generic.IComparer<T> generic interface
		/// implementation. Return System.Net.Cookie[].Sort(System.Collections.Generic.IComparer{System.Net.Cookie}).
		/// </summary>
		/// <param name="comparer">
		///	The System.Collections.Generic.IComparer<T> generic interface implementation
		/// to use when comparing elements.`-or- null to use the System.IComparable<T>
		/// generic interface implementation of each element. </param>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			// A null wrapper comparer is passed as null, so the default comparison is used. The
			// sort is done in place on the shared array.
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		///		Overloaded. Sorts a pair of one-dimensional System.Array objects (one contains
		/// the keys and the other contains the corresponding items)based on the keys in
		/// the first System.Array using the specified System.Collections.Generic.IComparer<T>
		/// generic interface implementation. Return System.Net.Cookie[].Sort(System.Array, System.Array, System.Collections.Generic.IComparer{System.Net.Cookie}).
		/// </summary>
		/// <param name="keys">
		///	The one-dimensional System.Array that contains the keys to sort. </param>
		/// <param name="items">
		///	The one-dimensional System.Array that contains the items that correspond to
		/// the keys in the keys System.Array. -or- null to sort only the keys array. </param>
		/// <param name="comparer">
		///	The System.Collections.Generic.IComparer<T> generic interface implementation
		/// to use when comparing elements.`-or- null to use the System.IComparable<T>
		/// generic interface implementation of each element. </param>
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			// This acts on the caller's keys and items arrays only. The comparer rule is the same
			// as for the comparer overload of Sort.
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		///		Overloaded. Sorts the elements in a range of elements in a one-dimensional
		/// System.Array using the System.IComparable<T> generic interface
		/// implementation of each content element of the array. Return System.Net.Cookie[].Sort(System.Int32, System.Int32).
		/// </summary>
		/// <param name="index">
		///	The starting index of the range to sort. </param>
		/// <param name="length">
		///	The number of elements in the range to sort. </param>
		[DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			// Only slots index to index + length - 1 are reordered, and the rest stay where they
			// are.
			System.Array.Sort<System.Net.Cookie>(_array, index, length);
		}

		/// <summary>
		///		Overloaded. Sorts a range of elements in a pair of one-dimensional System.Array
		/// objects (one contains the keys and the other contains the corresponding items)
		/// based on the keys in the first System.Array using the System.IComparable<T>
		/// generic interface implementation of each key. Return System.Net.Cookie[].Sort(System.Array, System.Array, System.Int32, System.Int32).
		/// </summary>
		/// <param name="keys">
		///	The one-dimensional System.Array that contains the keys to sort. </param>
		/// <param name="items">
		///	The one-dimensional System.Array that contains the items that correspond to
		/// the keys in the keys System.Array. -or- null to sort only the keys array. </param>
		/// <param name="index">
		///	The starting index of the range to sort. </param>
		/// <param name="length">
		///	The number of elements in the range to sort. </param>
		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			// This sorts the given range of the caller's arrays, not this wrapper's array.
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}


		/// <summary>
		///		Overloaded. Sorts the elements in a range of elements in a one-dimensional
		/// System.Array using the specified
		/// System.Collections.Generic.IComparer<T> generic interface implementation.
		/// Return System.Net.Cookie[].Sort(System.Int32, System.Int32, System.Collections.Generic.IComparer{System.Net.Cookie}).
		/// </summary>
		/// <param name="index">
		///	The starting index of the range to sort. </param>
		/// <param name="length">
		///	The number of elements in the range to sort. </param>
		/// <param name="comparer">
		///	The System.Collections.Generic.IComparer<T> generic interface implementation
		/// to use when comparing elements.`-or- null to use the System.IComparable<T>
		/// generic interface implementation of each element. </param>
		[DispId(61)]
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			// The comparer rule is the same as for the comparer overload of Sort, applied to the
			// given range of this array.
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		///		Overloaded. Sorts a range of elements in a pair of one-dimensional System.Array
		/// objects (one contains the keys and the other contains the corresponding items)
		/// based on the keys in the first System.Array using the specified
		/// System.Collections.Generic.IComparer<T> generic interface implementation.
		/// Return System.Net.Cookie[].Sort(System.Array, System.Array, System.Int32, System.Int32, System.Collections.Generic.IComparer{System.Net.Cookie}).
		/// </summary>
		/// <param name="keys">
		///	The one-dimensional System.Array that contains the keys to sort. </param>
		/// <param name="items">
		///	The one-dimensional System.Array that contains the items that correspond to
		/// the keys in the keys System.Array. -or- null to sort only the keys array. </param>
		/// <param name="index">
		///	The starting index of the range to sort. </param>
		/// <param name="length">
		///	The number of elements in the range to sort. </param>
		/// <param name="comparer">
		///	The System.Collections.Generic.IComparer<T> generic interface implementation
		/// to use when comparing elements.`-or- null to use the System.IComparable<T>
		/// generic interface implementation of each element. </param>
		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			// This sorts the given range of the caller's keys and items arrays, using the same
			// comparer rule as the other comparer overloads.
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		///		Gets the System.Type of the current instance. Return System.Net.Cookie[].GetType().
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			// This reports the array type System.Net.Cookie[], not the wrapper type. Use
			// GetWrappedType to get the wrapper type.
			return (Type)_array.GetType();
		}

		/// <summary>
		///		Returns the Unwrapped instance of the Interop-Wrapped Object. = Return
		/// System.Net.Cookie[].Unwrap().
		/// </summary>
		/// <returns> Object </returns>
		[DispId(64)]
		public new object Unwrap()
		{
			// This returns the live inner array, so changes made through it are seen by this
			// wrapper.
			return _array;
		}

		/// <summary>
		///		= Return System.Net.Cookie[].AsPointer().
		/// </summary>
		/// <returns> System.IntPtr </returns>
		[DispId(65)]
		public new IntPtr AsPointer()
		{
			// The pointer refers to the array instance held at this moment. After a Resize it no
			// longer points at the current array.
			return ClrUtils.AsPointer(_array);
		}

		/// <summary>
		///		= Return System.Net.Cookie[].AsClrObject().
		/// </summary>
		/// <returns> ClrObject </returns>
		[DispId(66)]
		public new ClrObject AsClrObject()
		{
			// The ClrObject wraps the raw array, unlike the ClrObject conversion, which wraps this
			// wrapper.
			return ClrUtils.AsClrObject(_array);
		}

		/// <summary>
		///		= Return System.Net.Cookie[].AsArray().
		/// </summary>
		/// <returns> Array </returns>
		[DispId(67)]
		public new Array AsArray()
		{
			// This returns the live inner array viewed as an Array, with no copy taken.
			return (Array)(System.Array)_array;
		}


		/// <summary>
		///		Sets the number of elements in a one-dimensional System.Array. Return
		/// System.Net.Cookie[].Resize(System.Net.Cookie).
		/// </summary>
		/// <param name="newSize">
		///	The new size of the System.Array. </param>
		[DispId(68)]
		public void Resize(Int32 newSize)
		{
			// This allocates a new array and swaps it into the field. Earlier references obtained
			// through Unwrap, a conversion, or Clone keep the old array. Growing the array adds
			// null slots, and shrinking it drops trailing elements. For example, going from 3 to 5
			// adds two nulls. A negative newSize throws.
			System.Array.Resize<System.Net.Cookie>(ref _array, newSize);
		}

		/// <summary>
		///		Gets the type of this Wrapper Class. = Return
		/// System.Net.Cookie[].GetWrappedType().
		/// </summary>
		/// <returns> System.Type </returns>
		[DispId(69)]
		public new Type GetWrappedType()
		{
			// base.GetType() bypasses the new GetType above, so this returns the wrapper class
			// rather than the array type.
			return (Type)base.GetType();
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].AsReadOnly().
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view is built over the current array. Element changes still show
			// through it, but a later Resize does not.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Net.Cookie>(_array));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{
			// The predicate is unwrapped again for every element. A match that is not a Predicate
			// of System.Net.Cookie throws InvalidCastException on the first element, and an empty
			// array never invokes it.
			return System.Array.Exists<System.Net.Cookie>(_array, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(72)]
		public Cookie Find(GenericPredicate match)
		{
			// If nothing matches, System.Net.Cookie's default value, null, is converted to the
			// wrapper Cookie.
			return (Cookie) System.Array.Find<System.Net.Cookie>(_array, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(73)]
		public CookieArray FindAll(GenericPredicate match)
		{
			// The matching elements are copied into a new array, so the returned wrapper does not
			// share storage with this one. When nothing matches, it wraps an empty array rather
			// than null.
			return (CookieArray) System.Array.FindAll<System.Net.Cookie>(_array, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
			// The result is -1 when no element matches.
			return System.Array.FindIndex<System.Net.Cookie>(_array, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
		{
			// The search runs from startIndex to the end of the array.
			return System.Array.FindIndex<System.Net.Cookie>(_array, startIndex, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			// Slots startIndex through startIndex + count - 1 are searched.
			return System.Array.FindIndex<System.Net.Cookie>(_array, startIndex, count, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(77)]
		public Cookie FindLast(GenericPredicate match)
		{
			// If nothing matches, the default null is converted to the wrapper Cookie.
			return (Cookie) System.Array.FindLast<System.Net.Cookie>(_array, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
			// The search runs backwards from the last element, and the result is -1 when nothing
			// matches.
			return System.Array.FindLastIndex<System.Net.Cookie>(_array, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
		{
			// The search runs backwards from startIndex down to 0.
			return System.Array.FindLastIndex<System.Net.Cookie>(_array, startIndex, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			// The count elements ending at startIndex are searched backwards.
			return System.Array.FindLastIndex<System.Net.Cookie>(_array, startIndex, count, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action receives the raw System.Net.Cookie, not the wrapper Cookie. It runs once
			// per slot, including null slots.
			System.Array.ForEach<System.Net.Cookie>(_array, a => {((Action<System.Net.Cookie>) ClrUtils.UnwrapObject(action)).Invoke(a);});
		}

		/// <summary>
		///		Generically Defined Methods. Return System.Net.Cookie[].
		/// </summary>
		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{
			// On an empty array this returns true without invoking the predicate.
			return System.Array.TrueForAll<System.Net.Cookie>(_array, a => ((Predicate<System.Net.Cookie>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}


	}
	
}
