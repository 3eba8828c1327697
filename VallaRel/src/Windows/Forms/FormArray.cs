using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using VallaRel.Common;
using VallaRel.Data;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Exposes a System.Windows.Forms.Form[] to script clients through DispIds 0 to 82. A client
	/// binds by DispId, so renumbering or reordering members changes what an existing client calls.
	/// The wrapper holds the array itself, not a copy. Writes through any path show up in every
	/// wrapper and every caller that shares the array, except after Resize, which gives this
	/// wrapper a new array.
	/// </summary>
	public class FormArray : VallaRel.IClrObject
	{

		private System.Windows.Forms.Form[] _array;

		public FormArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the runtime array is a Form[] or an
			// array of a type derived from Form. Passing null stores null, and every member that
			// touches _array then throws NullReferenceException.
			this._array = (System.Windows.Forms.Form[])array;
		}

		public FormArray(System.Windows.Forms.Form[] array)
		{
			// The caller's array is stored as is, so later writes through the wrapper reach the
			// caller's array and the reverse.
			this._array = array;
		}

		public FormArray(Int32 Capacity)
		{
			// Every slot starts as null. A negative Capacity throws OverflowException when the
			// array is created.
			this._array = new System.Windows.Forms.Form[Capacity];
		}

		public FormArray(VallaRel.ClrObject array)
		{
			// The checks run in a fixed order. A ClrObject that already wraps a FormArray shares
			// that wrapper's array instead of nesting one wrapper inside another.
			if (array.Unwrap() is FormArray)
			{
				this._array = ((FormArray)(array.Unwrap()))._array;
			}
			else if (array.IsArray)
			{
				// The unwrapped array must be a Form[] or the cast throws. Any other kind of array
				// fails here, not on later access.
				this._array = (System.Windows.Forms.Form[])VallaRel.Common.ClrUtils.UnWrapArray((object)(array));
			}
			else
			{
				// A single Form becomes an array of length one. Any value that is not a Form
				// throws InvalidCastException, and a null payload gives the array { null }.
				this._array = new System.Windows.Forms.Form[]{(System.Windows.Forms.Form)array.Unwrap()};
			}
		}

		/// <summary>
		/// Clearing the field in the finalizer frees nothing the collector would not already
		/// reclaim. Callers holding the array keep their own reference to it.
		/// </summary>
		~FormArray()
		{
			_array = null;
		}

		public static implicit operator FormArray(System.Windows.Forms.Form[] array)
		{
			// A null array maps to a null wrapper rather than to a wrapper around null. This keeps
			// member calls from failing later.
			return array != null ? new FormArray(array) : null;
		}
		public static implicit operator System.Windows.Forms.Form[](FormArray array)
		{
			return array != null ? array._array : null;
		}
		public static implicit operator FormArray(ClrObject array)
		{
			// The comparison uses ClrObject's own == operator against a null cast to ClrObject. A
			// null-state ClrObject therefore gives a null wrapper and never reaches the
			// constructor.
			return array == (ClrObject)null ? null : new FormArray(array);
		}
		public static implicit operator ClrObject(FormArray array)
		{
			// The ClrObject made here wraps the FormArray wrapper, not the raw array. The
			// ClrObject constructor above detects that case through Unwrap() and shares the array.
			return array != null ? new ClrObject((object)array) : null;
		}
	#region Properties
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				// A single-dimensional array always gives true here.
				return _array.IsFixedSize;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				// A CLR array always gives false here, even though its elements can be written.
				return _array.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				// Arrays always give false here. Callers that need thread safety must lock on
				// SyncRoot themselves.
				return _array.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get
			{
				// Reads the Int32 Length and widens it to long. The value therefore always equals
				// Length, even where LongLength on an array could differ.
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get
			{
				// Always 1, because _array is a Form[]. The two- and three-index and indices
				// overloads below still compile, but on this array they throw ArgumentException.
				return _array.Rank;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get
			{
				// For an array, SyncRoot is the array itself. Both this and SyncRoot_ therefore
				// lock on the same object that every sharer of _array uses.
				return _array.SyncRoot;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Windows.Forms.Form this[Int32 Index]
		{
			get
			{
				// Routes through the int overload of GetValue and SetValue. An index outside 0 to
				// Length-1 throws IndexOutOfRangeException.
				return GetValue(Index);
			}
			set
			{
				// Routes through the int overload of SetValue, like the getter above.
				SetValue(value,Index);
			}
		}

	#endregion
	#region Methods

		/// <summary>
		/// Searches a one-dimensional sorted Array for a specific element, using the IComparable generic interface implemented by each element of the Array and by the specified object.
		/// </summary>
		/// <param name="value">The object to search for.</param>
		/// <returns>The index of the specified value in the specified array.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(VallaRel.Windows.Forms.Form value)
		{
			// The array must already be sorted by the same ordering that Form's comparison gives;
			// otherwise the result has no meaning. A miss returns a negative number, the bitwise
			// complement of the insertion point. Example: with 3 items all ordered before value,
			// the result is ~3 = -4.
			return System.Array.BinarySearch(_array,(System.Windows.Forms.Form)value);
		}

		/// <summary>
		/// Searches a one-dimensional sorted Array for a value, using a specified IComparer interface.
		/// </summary>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The IComparer implementation to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
		/// <returns>The index of the specified value in the specified array.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(VallaRel.Windows.Forms.Form value, VallaRel.Collections.IComparer comparer)
		{
			// A null wrapper passes a null comparer, so the default comparison is used. This
			// overload takes the non-generic Array path, so every element is compared as an
			// object.
			return System.Array.BinarySearch((System.Array)_array,(object)(System.Windows.Forms.Form)value,comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches a range of elements in a one-dimensional sorted Array for a value, using the generic IComparer interface implemented by each element of the Array and by the specified value.
		/// </summary>
		/// <param name="index">The starting index of the range to search.</param>
		/// <param name="length">The length of the range to search.</returns>
		/// <param name="value">The object to search for.</param>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, VallaRel.Windows.Forms.Form value)
		{
			// The range index .. index+length-1 must lie inside the array, or ArgumentException or
			// ArgumentOutOfRangeException is thrown. The ~insertion-point result is an absolute
			// index, not one relative to index.
			return System.Array.BinarySearch(_array,index,length,(System.Windows.Forms.Form)value);
		}

		/// <summary>
		/// Searches a range of elements in a one-dimensional sorted Array for a value, using the IComparable generic interface implemented by each element of the Array and by the specified value.
		/// </summary>
		/// <param name="index">The starting index of the range to search.</param>
		/// <param name="length">The length of the range to search.</returns>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The generic IComparer interface implementation to use when comparing elements.-or- null to use the IComparable generic interface implementation of each element.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, VallaRel.Windows.Forms.Form value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array,index,length,(object)(System.Windows.Forms.Form)value,comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets a range of elements in the Array to zero, to false, or to null, depending on the element type.
		/// </summary>
		/// <param name="index">The starting index of the range of elements to clear.</param>
		/// <param name="length">The number of elements to clear.</param>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// Slots in the range become null; the Forms stay open and are not disposed. Example:
			// Clear(1, 2) on length 4 nulls items 1 and 2.
			System.Array.Clear((System.Array)_array,index,length);
		}

		/// <summary>
		/// Creates a shallow copy of the Array.
		/// </summary>
		/// <returns>A shallow copy of the Array.</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Windows.Forms.FormArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new FormArray((System.Windows.Forms.Form[])_array?.Clone());
		}

		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
		/// </summary>
		/// <param name="sourceIndex">The index in the source array at which copying begins.</param>
		/// <param name="destinationArray">The Array that receives the data.</param>
		/// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
		/// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			// Either every element is copied or the destination is left unchanged. The destination
			// element type must accept Form with no conversion, or ArrayTypeMismatchException is
			// thrown.
			System.Array.ConstrainedCopy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		/// <summary>
		/// Copies the first element.  Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.
		/// </summary>
		/// <param name="destinationArray">The Array that receives the data.</param>
		/// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(VallaRel.Array destinationArray, int length)
		{
			// Copies items 0 to length-1 into destination slots 0 to length-1. length must not
			// exceed either array's Length.
			System.Array.Copy((System.Array)_array,(System.Array)destinationArray,length);
		}

		/// <summary>
		/// Copies the first element.  Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit integer.
		/// </summary>
		/// <param name="destinationArray">The Array that receives the data.</param>
		/// <param name="length">A 64-bit integer that represents the number of elements to copy. The integer must be between zero and Int32.MaxValue, inclusive.</param>
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(VallaRel.Array destinationArray, long length)
		{
			// length must fit in Int32 (0 to Int32.MaxValue), or ArgumentOutOfRangeException is
			// thrown.
			System.Array.Copy((System.Array)_array,(System.Array)destinationArray,length);
		}

		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length is specified as a 32-bit integer.
		/// </summary>
		/// <param name="sourceIndex">The index in the source array at which copying begins.</param>
		/// <param name="destinationArray">The Array that receives the data.</param>
		/// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
		/// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			// Overlapping ranges inside one array are copied as if through a temporary buffer, so
			// the source is read before it is overwritten.
			System.Array.Copy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
		/// </summary>
		/// <param name="sourceIndex">The index in the source array at which copying begins.</param>
		/// <param name="destinationArray">The Array that receives the data.</param>
		/// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
		/// <param name="length">A 64-bit integer that represents the number of elements to copy. The integer must be between zero and Int32.MaxValue, inclusive.</param>
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
		{
			// Each long argument must fit in Int32, or ArgumentOutOfRangeException is thrown.
			System.Array.Copy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		/// <summary>
		/// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 32-bit integer.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from the current Array.</param>
		/// <param name="index">A 32-bit integer that represents the index in array at which copying begins.</param>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(VallaRel.Array array, int index)
		{
			// The destination needs room for Length items starting at index. Example: a length-5
			// array copied at index 3 needs a destination of length 8 or more.
			this._array.CopyTo((System.Array)array,index);
		}

		/// <summary>
		/// Copies all the elements of the current one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 64-bit integer.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from the current Array.</param>
		/// <param name="index">A 64-bit integer that represents the index in array at which copying begins.</param>
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(VallaRel.Array array, long index)
		{
			this._array.CopyTo((System.Array)array,index);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator comes from the array at call time, so it does not follow a later
			// Resize.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			// Cloning through this interface gives a shallow copy of the raw array, not of this
			// wrapper. A copy made this way is separate from _array.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			// Through IList, Add, Insert and Remove throw NotSupportedException because the array
			// has a fixed size; setting an item by index works.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}

		/// <summary>
		/// Gets the number of elements in the specified dimension of the Array.
		/// </summary>
		/// <param name="dimension">The dimension whose length is to be determined.</param>
		/// <returns>The number of elements in the specified dimension of the array.</returns>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// Only dimension 0 is valid on this single-dimensional array. Any other value throws
			// IndexOutOfRangeException.
			return this._array.GetLength(dimension);
		}

		/// <summary>
		/// Gets the number of elements in the specified dimension of the Array.
		/// </summary>
		/// <param name="dimension">The dimension whose length is to be determined.</param>
		/// <returns>The number of elements in the specified dimension of the array as a 64-bit integer.</returns>
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return this._array.GetLongLength(dimension);
		}

		/// <summary>
		/// Gets the lower bound of the specified dimension in the Array.
		/// </summary>
		/// <param name="dimension">The dimension whose lower bound is to be determined.</param>
		/// <returns>The lower bound of the specified dimension in the Array.</returns>
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			// For an array created in C#, this is always 0 and GetUpperBound(0) is Length-1. An
			// empty array therefore gives -1 for the upper bound.
			return this._array.GetLowerBound(dimension);
		}

		/// <summary>
		/// Gets the upper bound of the specified dimension in the Array.
		/// </summary>
		/// <param name="dimension">The dimension whose upper bound is to be determined.</param>
		/// <returns>The upper bound of the specified dimension in the Array.</returns>
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return this._array.GetUpperBound(dimension);
		}

		/// <summary>
		/// Gets the value at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.
		/// </summary>
		/// <param name="index">A 32-bit integer that represents the position of the Array element to get.</param>
		/// <returns>The value at the specified position in the one-dimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Windows.Forms.Form GetValue(int index)
		{
			// The second cast applies a conversion from System.Windows.Forms.Form to the wrapper
			// Form. A null slot is passed straight into that conversion.
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue(index);
		}

		/// <summary>
		/// Gets the value at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.
		/// </summary>
		/// <param name="index">A 64-bit integer that represents the position of the Array element to get.</param>
		/// <returns>The value at the specified position in the one-dimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Windows.Forms.Form GetValue(long index)
		{
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue(index);
		}

		/// <summary>
		/// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.
		/// </summary>
		/// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the Array element to get.</param>
		/// <returns>The value at the specified position in the multidimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(32)]
		public VallaRel.Windows.Forms.Form GetValue(Int32Array indices)
		{
			// The indices array must have exactly Rank (1) entries, or ArgumentException is
			// thrown.
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue((Int32[])indices);
		}

		/// <summary>
		/// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.
		/// </summary>
		/// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the Array element to get.</param>
		/// <returns>The value at the specified position in the multidimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Windows.Forms.Form GetValue(Int64Array indices)
		{
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue((Int64[])indices);
		}

		/// <summary>
		/// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
		/// </summary>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to get.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to get.</param>
		/// <returns>The value at the specified position in the two-dimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Windows.Forms.Form GetValue(int index1, int index2)
		{
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue(index1,index2);
		}

		/// <summary>
		/// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.
		/// </summary>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to get.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to get.</param>
		/// <returns>The value at the specified position in the two-dimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Windows.Forms.Form GetValue(long index1, long index2)
		{
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue(index1,index2);
		}

		/// <summary>
		/// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.
		/// </summary>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to get.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to get.</param>
		/// <param name="index3">A 32-bit integer that represents the third-dimension index of the Array element to get.</param>
		/// <returns>The value at the specified position in the three-dimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.Windows.Forms.Form GetValue(int index1, int index2, int index3)
		{
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue(index1,index2,index3);
		}

		/// <summary>
		/// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.
		/// </summary>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to get.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to get.</param>
		/// <param name="index3">A 64-bit integer that represents the third-dimension index of the Array element to get.</param>
		/// <returns>The value at the specified position in the three-dimensional Array.</returns>
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Windows.Forms.Form GetValue(long index1, long index2, long index3)
		{
			return (VallaRel.Windows.Forms.Form)(System.Windows.Forms.Form)_array.GetValue(index1,index2,index3);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional Array.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.</param>
		/// <returns>The index of the first occurrence of value within the entire the one-dimensional Array, if found; otherwise, the lower bound of the Array minus 1.</returns>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(VallaRel.Windows.Forms.Form value)
		{
			// The lookup uses Form's Equals, which is reference equality unless Form overrides it.
			// A miss returns -1, because the lower bound is 0.
			return System.Array.IndexOf(_array,(System.Windows.Forms.Form)value);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that extends from the specified index to the last element.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.
		/// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
		/// <returns>The index of the first occurrence of value within the range of elements in the one-dimensional Array that extends from startIndex to the last element, if found; otherwise, the lower bound of the Array minus 1.</returns>
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(VallaRel.Windows.Forms.Form value, int startIndex)
		{
			// startIndex may equal Length, which searches nothing and returns -1. Any value past
			// Length throws.
			return System.Array.IndexOf(_array,(System.Windows.Forms.Form)value,startIndex);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that starts at the specified index and contains the specified number of elements.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.
		/// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
		/// <param name="count">The number of elements in the section to search.</param>
		/// <returns>The index of the first occurrence of value within the range of elements in the one-dimensional Array that starts at startIndex and contains count number of elements, if found; otherwise, the lower bound of the Array minus 1.</returns>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(VallaRel.Windows.Forms.Form value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array,(System.Windows.Forms.Form)value,startIndex,count);
		}

		/// <summary>
		/// Initializes every element of the value-type Array by calling the default constructor of the value type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// Form is a reference type, so Initialize leaves the array unchanged.
			_array.Initialize();
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional Array.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.</param>
		/// <returns>The index of the last occurrence of value within the entire the one-dimensional Array, if found; otherwise, the lower bound of the Array minus 1.</returns>
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(VallaRel.Windows.Forms.Form value)
		{
			return System.Array.LastIndexOf(_array,(System.Windows.Forms.Form)value);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that extends from the first element to the specified index.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.
		/// <param name="startIndex">The starting index of the backward search.</param>
		/// <returns>The index of the last occurrence of value within the range of elements in the one-dimensional Array that extends from the first element to startIndex, if found; otherwise, the lower bound of the Array minus 1.</returns>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(VallaRel.Windows.Forms.Form value, int startIndex)
		{
			// The search runs backward from startIndex down to 0. An empty array accepts only
			// startIndex -1 or 0, and returns -1.
			return System.Array.LastIndexOf(_array,(System.Windows.Forms.Form)value,startIndex);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that contains the specified number of elements and ends at the specified index.
		/// </summary>
		/// <param name="value">The object to locate in the one-dimensional Array.
		/// <param name="startIndex">The starting index of the backward search.</param>
		/// <param name="count">The number of elements in the section to search.</param>
		/// <returns>The index of the last occurrence of value within the range of elements in the one-dimensional Array that contains count number of elements and ends at startIndex, if found; otherwise, the lower bound of the Array minus 1.</returns>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(VallaRel.Windows.Forms.Form value, int startIndex, int count)
		{
			// The searched range is startIndex-count+1 .. startIndex. Example: startIndex 5 with
			// count 3 searches items 3 to 5.
			return System.Array.LastIndexOf(_array,(System.Windows.Forms.Form)value,startIndex,count);
		}

		/// <summary>
		/// Reverses the sequence of the elements in the entire one-dimensional Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse((System.Array)_array);
		}

		/// <summary>
		/// Reverses the sequence of the elements in a range of array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses only index .. index+length-1. Example: Reverse(1, 3) on [a,b,c,d,e] gives
			// [a,d,c,b,e].
			System.Array.Reverse((System.Array)_array,index,length);
		}

		/// <summary>
		/// Sets the input value at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="index">A 32-bit integer that represents the position of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(VallaRel.Windows.Forms.Form value, int index)
		{
			// A null value stores null in the slot. An index outside the array throws
			// IndexOutOfRangeException.
			this._array.SetValue((System.Windows.Forms.Form)value,index);
		}

		/// <summary>
		/// Sets the input value at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="index">A 64-bit integer that represents the position of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(VallaRel.Windows.Forms.Form value, long index)
		{
			this._array.SetValue((System.Windows.Forms.Form)value,index);
		}

		/// <summary>
		/// Sets the input value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(VallaRel.Windows.Forms.Form value, Int32Array indices)
		{
			this._array.SetValue((System.Windows.Forms.Form)value,(Int32[])indices);
		}

		/// <summary>
		/// Sets the input value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(VallaRel.Windows.Forms.Form value, Int64Array indices)
		{
			this._array.SetValue((System.Windows.Forms.Form)value,(Int64[])indices);
		}

		/// <summary>
		/// Sets the input value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to set.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(VallaRel.Windows.Forms.Form value, int index1, int index2)
		{
			this._array.SetValue((System.Windows.Forms.Form)value,index1,index2);
		}

		/// <summary>
		/// Sets the input value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to set.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(VallaRel.Windows.Forms.Form value, long index1, long index2)
		{
			this._array.SetValue((System.Windows.Forms.Form)value,index1,index2);
		}

		/// <summary>
		/// Sets the input value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to set.</param>
		/// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to set.</param>
		/// <param name="index3">A 32-bit integer that represents the third-dimension index of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(VallaRel.Windows.Forms.Form value, int index1, int index2, int index3)
		{
			this._array.SetValue((System.Windows.Forms.Form)value,index1,index2,index3);
		}

		/// <summary>
		/// Sets the input value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.
		/// </summary>
		/// <param name="value">The new value for the specified element.</param>
		/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to set.</param>
		/// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to set.</param>
		/// <param name="index3">A 64-bit integer that represents the third-dimension index of the Array element to set.</param>
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(VallaRel.Windows.Forms.Form value, long index1, long index2, long index3)
		{
			this._array.SetValue((System.Windows.Forms.Form)value,index1,index2,index3);
		}

		/// <summary>
		/// Sorts the elements in an entire one-dimensional Array using the generic IComparable interface implemented by each element of the Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Each non-null element must implement IComparable<Form> or IComparable, or
			// InvalidOperationException is thrown. The sort is not stable, so items that compare
			// as equal may change order.
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts a pair of one-dimensional objects arrays, which represent keys and their associated items, based on the keys using the IComparable generic interface implemented by each key of the Array.
		/// </summary>
		/// <param name="keys">The one-dimensional array that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional arrays that contains the items associated with the keys in the keys array.</param>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			// This sorts the keys and items arrays passed in; this wrapper's array is not touched.
			// items may be null. If it is given, items must be at least as long as keys, and items
			// move in step with their keys.
			System.Array.Sort((System.Array)keys,(System.Array)items);
		}

		/// <summary>
		/// Sorts the elements in an entire one-dimensional Array using the specified IComparer interface.
		/// </summary>
		/// <param name="comparer">The Icomparer interface to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to each element's IComparable.
			System.Array.Sort((System.Array)_array,comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts a pair of one-dimensional objects arrays, which represent keys and their associated items, based on the keys using the generic IComparable interface implemented by each key of the Array.
		/// </summary>
		/// <param name="keys">The one-dimensional array that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional arrays that contains the items associated with the keys in the keys array.</param>
		/// <param name="comparer">The Icomparer interface to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional Array using the generic IComparable interface implemented by each element of the Array.
		/// </summary>
		/// <param name="index">The starting index of the range to sort.</param>
		/// <param name="length">The number of elements in the range to sort.</param>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array,index,length);
		}

		/// <summary>
		/// Sorts a range of elements in a pair of one-dimensional objects arrays, which represent keys and their associated items, based on the keys using the generic IComparable interface implemented by each key of the Array.
		/// </summary>
		/// <param name="keys">The one-dimensional array that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional arrays that contains the items associated with the keys in the keys array.</param>
		/// <param name="index">The index of the starting element in the array to sort.</param>
		/// <param name="length">The length of the range of the array to sort.</param>
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
		{
			// The range index .. index+length-1 applies to both keys and items.
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
		}

		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional Array using the specified IComparer interface.
		/// </summary>
		/// <param name="index">The starting index of the range to sort.</param>
		/// <param name="length">The number of elements in the range to sort.</param>
		/// <param name="comparer">The Icomparer interface to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array,index,length,comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts a range of elements in a pair of one-dimensional objects arrays, which represent keys and their associated items, based on the keys using the specified IComparer interface.
		/// </summary>
		/// <param name="keys">The one-dimensional array that contains the keys to sort.</param>
		/// <param name="items">The one-dimensional arrays that contains the items associated with the keys in the keys array.</param>
		/// <param name="index">The index of the starting element in the array to sort.</param>
		/// <param name="length">The length of the range of the array to sort.</param>
		/// <param name="comparer">The Icomparer interface to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(63)]
		public VallaRel.Type GetType()
		{
			// Returns the runtime type of the raw array, not of the wrapper. Use GetWrappedType
			// for the wrapper's own type.
			return (VallaRel.Type)_array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the live array, not a copy. After Resize it returns the new array.
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public VallaRel.Array AsArray()
		{
			return (VallaRel.Array)(System.Array)_array;
		}

		/// <summary>
		/// Changes the number of elements of a one-dimensional array to the specified new size.
		/// </summary>
		/// <param name="newSize">The new size of the array.</param>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// Resize always gives _array a new array, even when newSize equals the current length.
			// Example: length 3 resized to 5 keeps items 0 to 2, and items 3 and 4 become null.
			// Clones, earlier Unwrap results and other wrappers sharing the old array keep seeing
			// the old array. A negative newSize throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array,newSize);
		}
		[System.Runtime.InteropServices.DispId(69)]
		public VallaRel.Type GetWrappedType()
		{
			// base.GetType() reaches object.GetType, which this class's own GetType hides, so this
			// reports FormArray itself.
			return (VallaRel.Type)(base.GetType());
		}
	#endregion
	#region ArrayExtentions
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// A read-only view over the current array. It does not follow a later Resize, but it
			// does show later element writes.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match)
		{
			// The predicate is unwrapped and cast again on every element. A payload that is not a
			// Predicate<System.Windows.Forms.Form> throws InvalidCastException on the first
			// element, so an empty array returns false without ever checking match.
			return System.Array.Exists(_array, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public VallaRel.Windows.Forms.Form Find(VallaRel.GenericPredicate match)
		{
			// When nothing matches, the result is the default, null, which then goes through the
			// wrapper Form conversion.
			return (VallaRel.Windows.Forms.Form)System.Array.Find(_array, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(73)]
		public VallaRel.Windows.Forms.FormArray FindAll(VallaRel.GenericPredicate match)
		{
			// Always gives a new array holding only the matches, and an empty one if none match.
			// Writes to the result do not reach this array.
			return (VallaRel.Windows.Forms.FormArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			// The search covers startIndex to the end. startIndex may equal Length and then
			// returns -1.
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			// Searches startIndex .. startIndex+count-1, and both must stay inside the array.
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public VallaRel.Windows.Forms.Form FindLast(VallaRel.GenericPredicate match)
		{
			return (VallaRel.Windows.Forms.Form)System.Array.FindLast(_array, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			// The search runs backward from startIndex to 0.
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			// Searches startIndex-count+1 .. startIndex, going backward.
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			// The action runs once per element in index order, null slots included. An exception
			// from the action stops the loop partway.
			System.Array.ForEach(_array, a => ((System.Action<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match)
		{
			// An empty array returns true without checking match.
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Windows.Forms.Form>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	#endregion
	}
}
