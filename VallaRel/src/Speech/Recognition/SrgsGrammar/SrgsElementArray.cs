using System.Speech.Recognition;
using System.Speech.Recognition.SrgsGrammar;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
	/// <summary>
	/// Represents an array of SrgsElement{s}
	/// </summary>
	public class SrgsElementArray : IClrObject
	{
		/// <summary>
		/// Every member reads and writes this one field, so a null here makes each call fail.
		/// Resize is the only member that swaps it for a new array.
		/// </summary>
		private System.Speech.Recognition.SrgsGrammar.SrgsElement[] _array;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SrgsElementArray" /> class
		/// </summary>
		/// <param name="array">Array to wrap into a CLR object</param>
		/// <returns>A new instance of SrgsElementArray class</returns>
		public SrgsElementArray(System.Array array)
		{
			// This cast throws InvalidCastException when the array is not a SrgsElement[], and the
			// check happens here, not on first use. A null array passes the cast and leaves the
			// field null.
			_array = (System.Speech.Recognition.SrgsGrammar.SrgsElement[])array;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SrgsElementArray" /> class
		/// </summary>
		/// <param name="array">Array to wrap into a CLR object</param>
		/// <returns>A new instance of SrgsElementArray class</returns>
		public SrgsElementArray(System.Speech.Recognition.SrgsGrammar.SrgsElement[] array)
		{
			// The caller's array is stored without copying, so writes made through either
			// reference show up in the other.
			_array = array;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SrgsElementArray" /> class
		/// </summary>
		/// <param name="Capacity">Number of objects that this array will contain</param>
		/// <returns>A new instance of SrgsElementArray class</returns>
		public SrgsElementArray(int Capacity)
		{
			// A negative Capacity throws OverflowException. Every slot starts out null.
			_array = new System.Speech.Recognition.SrgsGrammar.SrgsElement[Capacity];
		}
		/// <summary>
		/// Creates a SrgsElementArray class from another ClrObject.
		/// </summary>
		/// <param name="array">ClrObject to create the SrgsElementArray from.</param>
		/// <returns>A new instance of SrgsElementArray class</returns>
		public SrgsElementArray(ClrObject array)
		{
			// When the wrapped object is already a SrgsElementArray, its inner array is taken
			// over, so both wrappers share the same storage.
			if (array.Unwrap() is SrgsElementArray)
			{
				_array = ((SrgsElementArray)array.Unwrap())._array;
			}
			else if (array.IsArray)
			{
				// The unwrapped array must really be a SrgsElement[]. Any other array type fails
				// at this cast, even when every item in it is a SrgsElement.
				_array = (System.Speech.Recognition.SrgsGrammar.SrgsElement[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			}
			else
			{
				// Anything that is neither a wrapper nor an array is treated as a single element,
				// which gives a one-item array. A value that is not a SrgsElement throws
				// InvalidCastException.
				_array = new System.Speech.Recognition.SrgsGrammar.SrgsElement[] { (System.Speech.Recognition.SrgsGrammar.SrgsElement)array.Unwrap() };
			}
		}
		/// <summary>
		/// Destroys the object's reference
		/// </summary>
		~SrgsElementArray()
		{
			// Clearing a field in a finalizer frees nothing more than the collector already would,
			// because the object is being collected anyway.
			_array = null;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="SrgsElementArray" /> class
		/// </summary>
		/// <param name="array">Array to wrap into a CLR object</param>
		/// <returns>A new instance of SrgsElementArray class</returns>
		public static implicit operator SrgsElementArray(System.Speech.Recognition.SrgsGrammar.SrgsElement[] array)
		{
			// A null array becomes a null wrapper rather than a wrapper around null. That keeps
			// null from causing failures on first member access.
			if (array == null) return null;
			
			return new SrgsElementArray(array);
		}
		
		/// <summary>
		/// SrgsElementArray to CLR array conversion.
		/// </summary>
		/// <param name="array">SrgsElementArray to unwrap</param>
		/// <returns>A standard CLR array.</returns>
		public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsElement[](SrgsElementArray array)
		{
			if (array == null) return null;
			
			// This hands back the live inner array, not a copy. Changes made through it go
			// straight into this wrapper.
			return array._array;
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SrgsElementArray" /> class
		/// </summary>
		/// <param name="array">Array to wrap into a CLR object</param>
		/// <returns>A new instance of SrgsElementArray class</returns>
		public static implicit operator SrgsElementArray(ClrObject array)
		{
			// The cast to ClrObject makes this a reference comparison against null. It keeps this
			// conversion operator from calling itself again.
			if (array == (ClrObject)null) return null;
			
			return new SrgsElementArray(array);
		}
		
		/// <summary>
		/// SrgsElementArray to CLR ClrObject conversion.
		/// </summary>
		/// <param name="array">SrgsElementArray to unwrap</param>
		/// <returns>A standard CLR ClrObject.</returns>
		public static implicit operator ClrObject(SrgsElementArray array)
		{
			if (array == null) return null;
			
			// The new ClrObject wraps this wrapper, not the inner array. The ClrObject constructor
			// takes that case and reuses _array.
			return new ClrObject(array);
		}
		
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>System.Boolean</returns>
		[DispId(0)]
		public bool IsFixedSize
		{
			// A single-dimensional CLR array always reports a fixed size, so this is true whatever
			// the length.
			get { return _array.IsFixedSize; }
		}
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>System.Boolean</returns>
		[DispId(1)]
		public bool IsReadOnly
		{
			// A CLR array reports false here even when it is wrapped, since it is writable.
			get { return _array.IsReadOnly; }
		}
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>System.Boolean</returns>
		[DispId(2)]
		public bool IsSynchronized
		{
			// A CLR array reports false here. Any locking is left to the caller, through SyncRoot.
			get { return _array.IsSynchronized; }
		}
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>System.Int32</returns>
		[DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>System.Int64</returns>
		[DispId(4)]
		public long LongLength
		{
			// The 32-bit Length is widened to long. For arrays this size the value is the same as
			// LongLength.
			get { return _array.Length; }
		}
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>System.Int32</returns>
		[DispId(5)]
		public int Rank
		{
			// The field is typed as a one-dimensional array, so Rank is always 1.
			get { return _array.Rank; }
		}
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>System.Object</returns>
		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}
		
		/// <summary>
		/// Internal readonly object.
		/// </summary>
		/// <returns>ClrObject</returns>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			// This is the same lock object as SyncRoot, wrapped so that COM callers can hold it.
			get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		
	/// <summary>
	/// Class property indexer.
	/// </summary>
	[DispId(8)]
	public SrgsElement this[int Index]
	{
		// This goes through GetValue, so an index outside 0..Length-1 throws
		// IndexOutOfRangeException.
		get { return GetValue(Index); }
		set { SetValue(value, Index); }
	}
		
		
		/// <summary>
		/// Searches an entire one-dimensional sorted Array for a value using the System.IComparable{T} generic interface implemented by each element of the System.Array and by the specified object. 
		/// </summary>
		/// <param name="value">The object to search for.</param>
		/// <returns>
		/// Type: System.Int32. The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
		/// </returns>
		[DispId(9)]
		public int BinarySearch(SrgsElement value)
		{
			// The array must already be sorted by the same ordering, or the result is undefined.
			// With no comparer, every element must implement IComparable.
			return System.Array.BinarySearch(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)));
		}
		
		/// <summary>
		/// Searches an entire one-dimensional sorted Array for a value using the specified System.IComparable<T> generic interface.
		/// </summary>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The System.IComparable<T> implementation to use when comparing elements.
		///  - or -
		///  null to use the System.IComparable<T> implementation of each element.</param>
		/// <returns>
		/// Type: System.Int32. The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
		/// </returns>
		[DispId(10)]
		public int BinarySearch(SrgsElement value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer passes null through, and the default element comparison is used
			// instead.
			return System.Array.BinarySearch(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), null == comparer ? null : comparer.AsObject);
		}
		
	/// <summary>
	/// Searches a range of elements in a one-dimensional sorted Array for a value, using the System.IComparable<T> generic interface implemented by each element of the Array and by the specified value.
	/// </summary>
	/// <param name="index">The starting index of the range to search.</param>
	/// <param name="length">The length of the range to search.</param>
	/// <param name="value">The object to search for.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. 
	/// -or- 
	/// If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
	/// </returns>
	[DispId(11)]
	public int BinarySearch(int index, int length, SrgsElement value)
	{
		// The range index..index+length-1 must lie inside the array and be sorted. For example,
		// index 2 with length 3 searches slots 2 to 4.
		return System.Array.BinarySearch(_array, index, length, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)));
	}
	
	/// <summary>
	/// Searches a range of elements in a one-dimensional sorted Array for a value, using the specified System.IComparable<T> generic interface.
	/// </summary>
	/// <param name="index">The starting index of the range to search.</param>
	/// <param name="length">The length of the range to search.</param>
	/// <param name="value">The object to search for.</param>
	/// <param name="comparer">The System.IComparable<T> implementation to use when comparing elements.
	///  - or -
	///  null to use the System.IComparable<T> implementation of each element.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the specified value in the specified array, if value is found. If value is not found and value is less than one or more elements in array, a negative number which is the bitwise complement of the index of the first element that is larger than value. 
	/// -or- 
	/// If value is not found and value is greater than any of the elements in array, a negative number which is the bitwise complement of (the index of the last element plus 1).
	/// </returns>
	[DispId(12)]
	public int BinarySearch(int index, int length, SrgsElement value, VallaRel.Collections.IComparer comparer)
	{
		// The same range rules as the overload above apply here. A null comparer falls back to the
		// default element ordering.
		return System.Array.BinarySearch(_array, index, length, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), null == comparer ? null : comparer.AsObject);
	}
	
	/// <summary>
	/// Sets a range of elements in a CLR array to zero or to null, depending on the element type.
	/// </summary>
	/// <param name="index">The starting index of the range of elements to clear.</param>
	/// <param name="length">The number of elements to clear.</param>
	[DispId(13)]
	public void Clear(int index, int length)
	{
		// The cleared slots become null. For example, Clear(1, 2) on a length-4 array nulls slots
		// 1 and 2.
		System.Array.Clear(_array, index, length);
	}
	
	/// <summary>
	/// System.Object.MemberwiseClone(). Creates a shallow copy of the Object.
	/// </summary>
	/// <returns>Type: System.Object. A shallow copy of the current Object.</returns>
	[DispId(14)]
	public SrgsElementArray Clone()
	{
		// The clone gets its own shallow copy of the array; the elements themselves are shared.
		return new SrgsElementArray((System.Speech.Recognition.SrgsGrammar.SrgsElement[])_array?.Clone());
	}
		
  /// <summary>
  /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely. 
  /// </summary>
  /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param>
  /// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
  /// <param name="length">A 32-bit integer that represents the number of elements to copy. </param>
  [DispId(15)]
  public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
  {
  	// ConstrainedCopy allows only copies that cannot need casts. If it throws partway through, the
  	// destination is left unchanged.
  	System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
  }
	
  /// <summary>
  /// Copies a range of elements from the first element of a one-dimensional Array to the first element of another one-dimensional Array. The length and the indexes are specified as 32-bit integers.
  /// </summary>
  /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
  [DispId(16)]
  public void Copy(Array destinationArray, int length)
  {
  	// This copies from index 0 into index 0 of the destination. length must not be more than
  	// either array's length.
  	System.Array.Copy(_array, destinationArray, length);
  }
	
  /// <summary>
  /// Copies a range of elements from the first element of a one-dimensional Array to the first element of another one-dimensional Array. The length and the indexes are specified as 64-bit integers.
  /// </summary>
  /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
  [DispId(17)]
  public void Copy(Array destinationArray, long length)
  {
  	// The 64-bit length has to fit in an int, or an ArgumentOutOfRangeException is thrown.
  	System.Array.Copy(_array, destinationArray, length);
  }
		
  /// <summary>
  /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
  /// </summary>
  /// <param name="sourceIndex">A 32-bit integer that represents the index in the sourceArray at which copying begins.</param>
  /// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
  /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
  [DispId(18)]
  public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
  {
  	// Overlapping copies inside the same array work correctly, because the array copy routine
  	// handles the overlap.
  	System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
  }
  /// <summary>
  /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
  /// </summary>
  /// <param name="sourceIndex">A 64-bit integer that represents the index in the sourceArray at which copying begins.</param>
  /// <param name="destinationIndex">A 64-bit integer that represents the index in the destinationArray at which storing begins.</param>
  /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
  [DispId(19)]
  public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
  {
  	// Each 64-bit argument has to fit in an int, or an ArgumentOutOfRangeException is thrown.
  	System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
  }
	
	/// <summary>
	/// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index.
	/// </summary>
	/// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the current array.</param>
	/// <param name="index">The 32-bit integer index in an array at which copying begins.</param>
	[DispId(20)]
	public void CopyTo(Array array, int index)
	{
		// The destination needs room for Length items, starting at index.
		_array.CopyTo(array, index);
	}

	/// <summary>
	/// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index.
	/// </summary>
	/// <param name="array">The one-dimensional <see cref="T:System.Array" /> that is the destination of the elements copied from the current array.</param>
	/// <param name="index">The 64-bit integer index in an array at which copying begins.</param>
	[DispId(21)]
	public void CopyTo(Array array, long index)
	{
		_array.CopyTo(array, index);
	}
	
	/// <summary>
	/// Returns an Enumerator for this array.
	/// </summary>
	/// <returns>Type: System.Collections.IEnumerator. An Enumerator for this array.</returns>
	[DispId(22)]
	public VallaRel.Collections.IEnumerator AsIEnumerator()
	{
		// The enumerator reads the live array. Changing elements while enumerating is allowed,
		// because arrays have no version check.
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
	}
	
	/// <summary>
	/// Returns this class as an ICloneable interface.
	/// </summary>
	/// <returns>ICloneable. A ICloneable instance of this class.</returns>
	[DispId(23)]
	public ICloneable AsICloneable()
	{
		// The array is wrapped as-is. Cloning through this wrapper clones the inner array, not
		// this SrgsElementArray.
		return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
	}
	
  /// <summary>
  /// Returns this class as an IList interface.
  /// </summary>
  /// <returns>IList. A IList instance of this class.</returns>
  [DispId(24)]
  public VallaRel.Collections.IList AsIList()
  {
    // The IList view is fixed-size: Add and Remove throw NotSupportedException, while the indexer
    // writes straight into _array.
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
  }

  /// <summary>
  /// Returns this class as an ICollection interface.
  /// </summary>
  /// <returns>ICollection. A ICollection instance of this class.</returns>
  [DispId(25)]
  public VallaRel.Collections.ICollection AsICollection()
  {
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
  }
		
	/// <summary>
	/// Gets the number of elements in the specified dimension of the Array.
	/// </summary>
	/// <param name="dimension">A zero-based dimension of the Array whose length needs to be determined.</param>
	/// <returns>
	/// Type: System.Int32
	/// A 32-bit integer that represents the number of elements in the specified dimension.  
	/// </returns>
	[DispId(26)]
	public int GetLength(int dimension)
	{
		// Only dimension 0 is valid for this one-dimensional array. Any other value throws
		// IndexOutOfRangeException.
		return _array.GetLength(dimension);
	}
	
	/// <summary>
	/// Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array.
	/// </summary>
	/// <param name="dimension">A zero-based dimension of the Array whose length needs to be determined.</param>
	/// <returns>
	/// Type: System.Int64
	/// A 64-bit integer that represents the number of elements in the specified dimension.
	/// </returns>
	[DispId(27)]
	public long GetLongLength(int dimension)
	{
		return _array.GetLongLength(dimension);
	}
	
	/// <summary>
	/// Gets the index of the first element of the specified dimension in the array.
	/// </summary>
	/// <param name="dimension">A zero-based dimension of the Array whose starting index needs to be determined.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the first element of the specified dimension in the array.
	/// </returns>
	[DispId(28)]
	public int GetLowerBound(int dimension)
	{
		// A zero-based array always returns 0 here for dimension 0.
		return _array.GetLowerBound(dimension);
	}
	
	/// <summary>
	/// Gets the index of the last element of the specified dimension in the array.
	/// </summary>
	/// <param name="dimension">A zero-based dimension of the Array whose upper bound needs to be determined.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the last element of the specified dimension in the array, or -1 if the specified dimension is empty.
	/// </returns>
	[DispId(29)]
	public int GetUpperBound(int dimension)
	{
		// An empty array returns -1 here, since the upper bound is Length - 1.
		return _array.GetUpperBound(dimension);
	}
		
	/// <summary>
	/// Gets the value of the element at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
	/// </summary>
	/// <param name="index">A 32-bit integer that represents the position of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the one-dimensional System.Array.
	/// </returns>
	[DispId(30)]
	public SrgsElement GetValue(int index)
	{
		// The double cast is a type conversion from the System.Speech element to the wrapper type
		// SrgsElement, so that conversion decides what a null slot becomes.
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(index))));
	}
	
	/// <summary>
	/// Gets the value of the element at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.
	/// </summary>
	/// <param name="index">A 64-bit integer that represents the position of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the one-dimensional Array.
	/// </returns>
	[DispId(31)]
	public SrgsElement GetValue(long index)
	{
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(index))));
	}
	
	/// <summary>
	/// Gets the value of the element at the specified position in the multidimensional System.Array. The indexes are specified as a CLR array of 32-bit integers.
	/// </summary>
	/// <param name="indices">An array of 32-bit integers that represent the indexes specifying the position of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the multidimensional System.Array.
	/// </returns>
	[DispId(32)]
	public SrgsElement GetValue(Int32Array indices)
	{
		// The indices array must hold exactly one value, because the array has rank 1. Any other
		// count throws ArgumentException.
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(((int[])(indices))))));
	}
	
	/// <summary>
	/// Gets the value of the element at the specified position in the multidimensional Array. The indices are specified as a 64-bit integer array.
	/// </summary>
	/// <param name="indices">An array of 64-bit integers that represent the indexes specifying the position of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the multidimensional Array.
	/// </returns>
	[DispId(33)]
	public SrgsElement GetValue(Int64Array indices)
	{
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(((long[])(indices))))));
	}
	
	/// <summary>
	/// Gets the value of the element at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
	/// </summary>
	/// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to get.</param>
	/// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the two-dimensional System.Array.
	/// </returns>
	[DispId(34)]
	public SrgsElement GetValue(int index1, int index2)
	{
		// The array is one-dimensional, so this two-index form throws ArgumentException on every
		// call.
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(index1, index2))));
	}
	
	/// <summary>
	/// Gets the value of the element at the specified position in the two-dimensional Array. The indices are specified as 64-bit integers.
	/// </summary>
	/// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to get.</param>
	/// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the two-dimensional System.Array.
	/// </returns>
	[DispId(35)]
	public SrgsElement GetValue(long index1, long index2)
	{
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(index1, index2))));
	}
	
	/// <summary>
	/// Gets the value of the element at the specified position in the three-dimensional Array. The indices are specified as 32-bit integers.
	/// </summary>
	/// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to get.</param>
	/// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to get.</param>
	/// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the three-dimensional System.Array.
	/// </returns>
	[DispId(36)]
	public SrgsElement GetValue(int index1, int index2, int index3)
	{
		// With rank 1, the three-index form throws ArgumentException every time.
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(index1, index2, index3))));
	}
	
	/// <summary>
	/// Gets the value of the element at the specified position in the three-dimensional Array. The indices are specified as 64-bit integers.
	/// </summary>
	/// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to get.</param>
	/// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to get.</param>
	/// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array element to get.</param>
	/// <returns>
	/// Type: System.Object
	/// The value of the element at the specified position in the three-dimensional System.Array.
	/// </returns>
	[DispId(37)]
	public SrgsElement GetValue(long index1, long index2, long index3)
	{
		return ((SrgsElement)((System.Speech.Recognition.SrgsGrammar.SrgsElement)(_array.GetValue(index1, index2, index3))));
	}
		
		/// <summary>
		/// Searches for the specified object and returns the index of its first occurrence in a one-dimensional array or in a portion of the array.
		/// </summary>
		/// <param name="value">The object to locate in array.</param>
		/// <returns>
		/// Type: System.Int32
		/// The index of the first occurrence of value in array, if found; otherwise, the lower bound of the array minus 1.
		/// </returns>
		[DispId(38)]
		public int IndexOf(SrgsElement value)
		{
			// Equality uses Equals on the elements. The result is -1 when the value is missing,
			// because the lower bound is 0.
			return System.Array.IndexOf(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)));
		}
		
	/// <summary>
	/// Searches for the specified object and returns the index of its first occurrence in a one-dimensional array or in a portion of the array.
	/// </summary>
	/// <param name="value">The object to locate in array.</param>
	/// <param name="startIndex">The starting index of the search.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the first occurrence of value in array, if found; otherwise, the lower bound of the array minus 1.
	/// </returns>
	[DispId(39)]
	public int IndexOf(SrgsElement value, int startIndex)
	{
		return System.Array.IndexOf(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), startIndex);
	}
	
	/// <summary>
	/// Searches for the specified object and returns the index of its first occurrence in a one-dimensional array or in a portion of the array.
	/// </summary>
	/// <param name="value">The object to locate in array.</param>
	/// <param name="startIndex">The starting index of the search.</param>
	/// <param name="count">The number of elements in the array to search.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the first occurrence of value in array, if found; otherwise, the lower bound of the array minus 1.
	/// </returns>
	[DispId(40)]
	public int IndexOf(SrgsElement value, int startIndex, int count)
	{
		// The search covers startIndex through startIndex+count-1. Both values must lie inside the
		// array.
		return System.Array.IndexOf(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), startIndex, count);
	}
	
	/// <summary>
	/// Initializes every element of the value-type System.Array by calling the default constructor of the value type.
	/// </summary>
	[DispId(41)]
	public void Initialize()
	{
		// The element type is a reference type, so this does nothing.
		_array.Initialize();
	}
		
		/// <summary>
		/// Searches for the specified object and returns the index of its last occurrence in a one-dimensional array or in a portion of the array.
		/// </summary>
		/// <param name="value">The object to locate in array.</param>
		/// <returns>
		/// Type: System.Int32
		/// The index of the last occurrence of value that occurs within the range of elements in array that ends at the last element, if found; otherwise, the lower bound of the array minus 1.
		/// </returns>
		[DispId(42)]
		public int LastIndexOf(SrgsElement value)
		{
			// The search runs backward from the last element, so the highest matching index is
			// returned.
			return System.Array.LastIndexOf(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)));
		}
		
	/// <summary>
	/// Searches for the specified object and returns the index of its last occurrence in a one-dimensional array or in a portion of the array.
	/// </summary>
	/// <param name="value">The object to locate in array.</param>
	/// <param name="startIndex">The ending index of the backward search.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the last occurrence of value that occurs within the range of elements in array that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.
	/// </returns>
	[DispId(43)]
	public int LastIndexOf(SrgsElement value, int startIndex)
	{
		return System.Array.LastIndexOf(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), startIndex);
	}
	
	/// <summary>
	/// Searches for the specified object and returns the index of its last occurrence in a one-dimensional array or in a portion of the array.
	/// </summary>
	/// <param name="value">The object to locate in array.</param>
	/// <param name="startIndex">The ending index of the backward search.</param>
	/// <param name="count">The number of elements in the section to search.</param>
	/// <returns>
	/// Type: System.Int32
	/// The index of the last occurrence of value within the range of elements in array that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.
	/// </returns>
	[DispId(44)]
	public int LastIndexOf(SrgsElement value, int startIndex, int count)
	{
		// The search runs backward over count elements ending at startIndex. For example,
		// startIndex 5 with count 3 checks slots 5, 4 and 3.
		return System.Array.LastIndexOf(_array, ((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), startIndex, count);
	}
	
	/// <summary>
	/// Reverses the sequence of the elements in the entire one-dimensional Array.
	/// </summary>
	[DispId(45)]
	public void Reverse()
	{
		System.Array.Reverse(_array);
	}
	
	/// <summary>
	/// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
	/// </summary>
	/// <param name="index">The starting index of the section to reverse.</param>
	/// <param name="length">The number of elements in the section to reverse.</param>
	[DispId(46)]
	public void Reverse(int index, int length)
	{
		System.Array.Reverse(_array, index, length);
	}
		
	/// <summary>
	/// Sets a value to the element at the specified position in the one-dimensional CLR array. The index is specified as a 32-bit integer.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="index">A 32-bit integer that represents the position of the System.Array element to set.</param>
	[DispId(47)]
	public void SetValue(SrgsElement value, int index)
	{
		// A value that converts to null stores null, which clears the slot.
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), index);
	}
	
	/// <summary>
	/// Sets a value to the element at the specified position in the one-dimensional CLR array. The index is specified as a 64-bit integer.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="index">A 64-bit integer that represents the position of the System.Array element to set.</param>
	[DispId(48)]
	public void SetValue(SrgsElement value, long index)
	{
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), index);
	}
	
	/// <summary>
	/// Sets a value to the element at the specified position in the multidimensional CLR array. The indexes are specified as an array of 32-bit integers.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>
	[DispId(49)]
	public void SetValue(SrgsElement value, Int32Array indices)
	{
		// The indices array must hold exactly one value to match rank 1.
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), ((int[])(indices)));
	}
	
	/// <summary>
	/// Sets a value to the element at the specified position in the in the multidimensional CLR array. The indexes are specified as an array of 64-bit integers.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the System.Array element to set.</param>
	[DispId(50)]
	public void SetValue(SrgsElement value, Int64Array indices)
	{
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), ((long[])(indices)));
	}
	
	/// <summary>
	/// Sets a value to the element at the specified position in the two-dimensional CLR array. The indices are specified as 32-bit integers.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
	/// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
	[DispId(51)]
	public void SetValue(SrgsElement value, int index1, int index2)
	{
		// The array is one-dimensional, so this two-index form always throws ArgumentException.
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), index1, index2);
	}
	
	/// <summary>
	/// Sets a value to the element at the specified position in the two-dimensional CLR array. The indices are specified as 64-bit integers.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
	/// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
	[DispId(52)]
	public void SetValue(SrgsElement value, long index1, long index2)
	{
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), index1, index2);
	}
	
	/// <summary>
	/// Sets a value to the element at the specified position in the three-dimensional CLR array. The indices are specified as 32-bit integers.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="index1">A 32-bit integer that represents the first-dimension index of the System.Array element to set.</param>
	/// <param name="index2">A 32-bit integer that represents the second-dimension index of the System.Array element to set.</param>
	/// <param name="index3">A 32-bit integer that represents the third-dimension index of the System.Array element to set.</param>
	[DispId(53)]
	public void SetValue(SrgsElement value, int index1, int index2, int index3)
	{
		// With rank 1, the three-index form always throws ArgumentException.
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), index1, index2, index3);
	}
	
	/// <summary>
	/// Sets a value to the element at the specified position in the three-dimensional CLR array. The indices are specified as 64-bit integers.
	/// </summary>
	/// <param name="value">The new value for the specified element.</param>
	/// <param name="index1">A 64-bit integer that represents the first-dimension index of the System.Array element to set.</param>
	/// <param name="index2">A 64-bit integer that represents the second-dimension index of the System.Array element to set.</param>
	/// <param name="index3">A 64-bit integer that represents the third-dimension index of the System.Array element to set.</param>
	[DispId(54)]
	public void SetValue(SrgsElement value, long index1, long index2, long index3)
	{
		_array.SetValue(((System.Speech.Recognition.SrgsGrammar.SrgsElement)(value)), index1, index2, index3);
	}
		
		/// <summary>
		/// Sorts the elements in a entire one-dimensional Array using the System.IComparable<T> generic interface implemented by each element of the Array.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			// The sort is not stable, so equal elements may change order. Every element must be
			// comparable, or InvalidOperationException is thrown.
			System.Array.Sort(_array);
		}
		
		/// <summary>
		/// Sorts a pair of one-dimensional Arrays (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the System.IComparable<T> generic interface implemented by each key.
		/// </summary>
		/// <param name="keys">The one-dimensional, zero-based Array that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.
		///  -or- 
		///  null to sort only the keys.</param>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// This sorts the arrays that are passed in, not _array. keys and items must be the
			// same length when items is not null.
			System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)));
		}
		
		/// <summary>
		/// Sorts the elements in an entire one-dimensional Array using the specified System.IComparable<T> generic interface.
		/// </summary>
		/// <param name="comparer">The System.IComparable<T> implementation to use when comparing elements.
		///  - or -
		///  null to use the System.IComparable<T> implementation of each element.</param>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer means each element's own IComparable is used.
			System.Array.Sort(_array, null == comparer ? null : comparer.AsObject);
		}
		
	/// <summary>
	/// Sorts a pair of one-dimensional Arrays (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified System.IComparable<T> generic interface.
	/// </summary>
	/// <param name="keys">The one-dimensional, zero-based Array that contains the keys to sort.</param>
	/// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.
	///  -or- 
	///  null to sort only the keys.</param>
	/// <param name="comparer">The System.IComparable<T> implementation to use when comparing elements.
	///  - or -
	///  null to use the System.IComparable<T> implementation of each element.</param>
	[DispId(58)]
	public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), null == comparer ? null : comparer.AsObject);
	}
	
	/// <summary>
	/// Sorts the elements in a range of elements in a one-dimensional Array using the System.IComparable<T> generic interface implemented by each element of the Array.
	/// </summary>
	/// <param name="index">The starting index of the range to sort.</param>
	/// <param name="length">The number of elements in the range to sort.</param>
	[DispId(59)]
	public void Sort(int index, int length)
	{
		// Only slots index through index+length-1 are reordered. The rest keep their positions.
		System.Array.Sort(_array, index, length);
	}
	
	/// <summary>
	/// Sorts a range of elements in a pair of one-dimensional Arrays (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the System.IComparable<T> generic interface implemented by each key.
	/// </summary>
	/// <param name="keys">The one-dimensional, zero-based Array that contains the keys to sort.</param>
	/// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.
	///  -or- 
	///  null to sort only the keys.</param>
	/// <param name="index">The starting index of the range to sort.</param>
	/// <param name="length">The number of elements in the range to sort.</param>
	[DispId(60)]
	public void Sort(Array keys, Array items, int index, int length)
	{
		// The range applies to both keys and items, and _array is left untouched.
		System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length);
	}
	
	/// <summary>
	/// Sorts the elements in a range of elements in a one-dimensional Array using the specified System.IComparable<T> generic interface.
	/// </summary>
	/// <param name="index">The starting index of the range to sort.</param>
	/// <param name="length">The number of elements in the range to sort.</param>
	/// <param name="comparer">The System.IComparable<T> implementation to use when comparing elements.
	///  - or -
	///  null to use the System.IComparable<T> implementation of each element.</param>
	[DispId(61)]
	public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort(_array, index, length, null == comparer ? null : comparer.AsObject);
	}
	
	/// <summary>
	/// Sorts a range of elements in a pair of one-dimensional Arrays (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified System.IComparable<T> generic interface.
	/// </summary>
	/// <param name="keys">The one-dimensional, zero-based Array that contains the keys to sort.</param>
	/// <param name="items">The one-dimensional Array that contains the items that correspond to each of the keys in the keys Array.
	///  -or- 
	///  null to sort only the keys.</param>
	/// <param name="index">The starting index of the range to sort.</param>
	/// <param name="length">The number of elements in the range to sort.</param>
	/// <param name="comparer">The System.IComparable<T> implementation to use when comparing elements.
	///  - or -
	///  null to use the System.IComparable<T> implementation of each element.</param>
	[DispId(62)]
	public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
	{
		System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length, null == comparer ? null : comparer.AsObject);
	}
	
	/// <summary>
    /// Returns this arrays .NET CLR System.Type.
	/// </summary>
	/// <returns>
	/// Type: System.Type. The exact runtime type of the current System.Object instance.
	/// </returns>
	[DispId(63)]
	public new Type GetType()
	{
		// This gives the type of the inner array, SrgsElement[], not the wrapper. GetWrappedType
		// gives the wrapper type.
		return ((Type)(_array.GetType()));
	}
	
	/// <summary>
    /// Unwrap this classes .NET object.
	/// </summary>
	/// <returns>
	/// System.Object representation of this SrgsElementArray.
	/// </returns>
	[DispId(64)]
	public object Unwrap()
	{
		return _array;
	}
	
	/// <summary>
	/// Gets a pointer to the inner array.
	/// </summary>
	/// <returns>An IntPtr pointer to the inner array.</returns>
	/// <remarks>Use this method to retrieve unmanaged pointers to the inner managed system.array,
	///  which then can be used with any external unmanaged library.</remarks>
	[DispId(65)]
	public IntPtr AsPointer()
	{
		// A managed array can be moved by the collector. A raw pointer stays valid only as long as
		// whatever ClrUtils.AsPointer does keeps the array in place.
		return VallaRel.Common.ClrUtils.AsPointer(_array);
	}
	
	/// <summary>
	/// Gets a class pointer to the inner array.
	/// </summary>
	/// <returns>A ClrObject pointer to the inner array.</returns>
	/// <remarks>Use this method to retrieve unmanaged pointers to the inner managed system.array,
	///  which then can be used with any external unmanaged library.</remarks>
	[DispId(66)]
	public ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(_array);
	}
	
	/// <summary>
	/// Returns the inner array as an Array.
	/// </summary>
	/// <returns>A .NET System.Array reference of this class.</returns>
	[DispId(67)]
	public Array AsArray()
	{
		// This returns the live inner array, not a copy.
		return (Array)(System.Array)_array;
	}
	
	/// <summary>
	///   Sets the number of elements in a one-dimensional array
	///   to the specified new size.
	/// </summary>
	/// <param name="newSize">The new size of the array.</param>
	/// <remarks>This method is expensive because it will copy all the data into a new array every
	///  time this method is called with a different size.
	///  Calling this method with the same size of the previous array will result in no operations.</remarks>
	[DispId(68)]
	public void Resize(int newSize)
	{
		// Resize puts a new array into _array whenever the size changes. Clones and callers that
		// still hold the old array no longer share storage with this one. Shrinking drops the
		// tail, and growing adds null slots.
		System.Array.Resize<System.Speech.Recognition.SrgsGrammar.SrgsElement>(ref _array, newSize);
	}
	
	/// <summary>
	/// Gets the Type of this wrapper class
	/// </summary>
	/// <returns>Type</returns>
	[DispId(69)]
	public Type GetWrappedType()
	{
		// base.GetType reports the wrapper class. This GetType hides it and reports the array type
		// instead.
		return (Type)(base.GetType());
	}
		
  /// <summary>
  /// Returns a read-only wrapper for the current .NET CLR array.
  /// </summary>
  /// <returns>Type: System.Collections.ObjectModel.ReadOnlyCollection. An object that acts as a read-only wrapper around the current .NET CLR array.
  /// </returns>
  [DispId(70)]
  public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
  {
    // The read-only view still shows later writes made to _array. Those writes stop showing once
    // Resize replaces the array.
    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
  }
	
	/// <summary>
	/// Determines whether the specified array contains elements that match the conditions defined by the specified predicate.
	/// </summary>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the elements to search for.</param>
	/// <returns>Type: System.Boolean. true if the .NET CLR array contains one or more elements that match the conditions defined by the specified predicate; otherwise, false.</returns>
	[DispId(71)]
	public bool Exists(GenericPredicate match)
	{
		// The predicate is unwrapped and cast again for every element. An object that is not a
		// Predicate of SrgsElement throws InvalidCastException on the first element. An empty
		// array never calls it, and the result is false.
		return System.Array.Exists(_array, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches an array for an element that matches the conditions defined by the specified predicate.
	/// </summary>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: T.The first element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T.</returns>
	[DispId(72)]
	public SrgsElement Find(GenericPredicate match)
	{
		// When nothing matches, Find returns null, and that null is then converted to the wrapper
		// type.
		return (SrgsElement)System.Array.Find(_array, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
  /// <summary>
  /// Retrieves all the elements that match the conditions defined by the specified predicate.
  /// </summary>
  /// <param name="match">The System.Predicate<T> delegate that defines the conditions of the elements to search for.</param>
  /// <returns>Type: VallaRel.Speech.Recognition.SrgsGrammar.SrgsElementArray. An array containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty array.</returns>
  [DispId(73)]
  public SrgsElementArray FindAll(GenericPredicate match)
  {
    // The result is always a new array, and it is empty when nothing matches. A null match is
    // never caught here, because the lambda itself is not null.
    return (SrgsElementArray)System.Array.FindAll(_array, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
  }
	
	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire CLR array.
	/// </summary>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: System.Int32. The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
	[DispId(74)]
	public int FindIndex(GenericPredicate match)
	{
		// The match is unwrapped on every call. Any exception it throws stops the search and
		// passes up to the caller.
		return System.Array.FindIndex(_array, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the CLR array that extends from the specified index to the last element.
	/// </summary>
	/// <param name="startIndex">The zero-based starting index of the search.</param>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: System.Int32. The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
	[DispId(75)]
	public int FindIndex(int startIndex, GenericPredicate match)
	{
		// startIndex may equal Length, which searches nothing and returns -1.
		return System.Array.FindIndex(_array, startIndex, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the CLR array that starts at the specified index and contains the specified number of elements.
	/// </summary>
	/// <param name="startIndex">The zero-based starting index of the search.</param>
	/// <param name="count">The number of elements in the section to search.</param>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: System.Int32
	/// The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.
	/// </returns>
	[DispId(76)]
	public int FindIndex(int startIndex, int count, GenericPredicate match)
	{
		// The search covers startIndex through startIndex+count-1.
		return System.Array.FindIndex(_array, startIndex, count, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire CLR array.
	/// </summary>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: T. The last element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T.</returns>
	[DispId(77)]
	public SrgsElement FindLast(GenericPredicate match)
	{
		// The search runs backward, so the match with the highest index wins. If nothing matches,
		// the result is null, converted as in Find.
		return (SrgsElement)System.Array.FindLast(_array, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire CLR array.
	/// </summary>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: System.Int32. The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
	[DispId(78)]
	public int FindLastIndex(GenericPredicate match)
	{
		return System.Array.FindLastIndex(_array, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the CLR array that extends from the first element to the specified index.
	/// </summary>
	/// <param name="startIndex">The zero-based starting index of the backward search.</param>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: System.Int32. The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
	[DispId(79)]
	public int FindLastIndex(int startIndex, GenericPredicate match)
	{
		// The search runs backward from startIndex down to 0.
		return System.Array.FindLastIndex(_array, startIndex, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the CLR array that contains the specified number of elements and ends at the specified index.
	/// </summary>
	/// <param name="startIndex">The zero-based starting index of the backward search.</param>
	/// <param name="count">The number of elements in the section to search.</param>
	/// <param name="match">The System.Predicate<T> delegate that defines the conditions of the element to search for.</param>
	/// <returns>Type: System.Int32
	/// The object that contains the zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, -1.
	/// </returns>
	[DispId(80)]
	public int FindLastIndex(int startIndex, int count, GenericPredicate match)
	{
		// The search runs backward over count elements ending at startIndex.
		return System.Array.FindLastIndex(_array, startIndex, count, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Performs the specified action on each element of the CLR array.
	/// </summary>
	/// <param name="action">The System.Action delegate to perform on each element of the CLR array.</param>
	[DispId(81)]
	public void ForEach(GenericAction action)
	{
		// Elements are visited in index order. An action that throws stops the loop partway
		// through.
		System.Array.ForEach(_array, a=>((System.Action<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
	}
  /// <summary>
  /// Determines whether every element in the array matches the conditions defined by the specified predicate.
  /// </summary>
  /// <param name="match">The System.Predicate<T> delegate that defines the conditions to check against the elements.</param>
  /// <returns>Type: System.Boolean. true if every element in the .NET CLR array matches the conditions defined by the specified predicate; otherwise, false. If the array has no elements, the return value is true.</returns>
  [DispId(82)]
  public bool TrueForAll(GenericPredicate match)
  {
    // An empty array returns true without calling the predicate at all.
    return System.Array.TrueForAll(_array, a=>((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
  }
	}
}
