using VallaRel.Common;
using System;

namespace VallaRel.Data.Common
{
	public class DataColumnMappingArray
		: IClrObject
	{
		#region TheArray
		System.Data.Common.DataColumnMapping[] _array;
		#endregion

		#region Cosntructors
		/// <summary>
		/// The Wraper Constructor
		/// </summary>
		public DataColumnMappingArray(System.Array array)
		{
			_array = (System.Data.Common.DataColumnMapping[])array;
		}

		/// <summary>
		/// The Managed Constructor
		/// </summary>
		public DataColumnMappingArray(System.Data.Common.DataColumnMapping[] array)
		{
			_array = array;
		}

		/// <summary>
		/// The New Constructor
		/// </summary>
		public DataColumnMappingArray(int Capacity)
		{
			_array = new System.Data.Common.DataColumnMapping[Capacity];
		}

		/// <summary>
		/// The Dynamic Constructor
		/// </summary>
		public DataColumnMappingArray(ClrObject array)
		{
			if (array.Unwrap() is DataColumnMappingArray)
				_array = (array.Unwrap() as DataColumnMappingArray)._array;
			else if (array.IsArray)
				_array = (System.Data.Common.DataColumnMapping[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Data.Common.DataColumnMapping[] { (System.Data.Common.DataColumnMapping)array.Unwrap() };
		}
		#endregion

		#region Destructor
		~DataColumnMappingArray()
		{
			_array = null;
		}
		#endregion

		#region Caster
		/// <summary>
		/// Get an array of Wrapper Object
		/// </summary>
		public static implicit operator DataColumnMappingArray(System.Data.Common.DataColumnMapping[] array)
		{
			if (array == null)
				return null;
			else
				return new DataColumnMappingArray(array);
		}

		/// <summary>
		/// Get the managed array
		/// </summary>
		public static implicit operator System.Data.Common.DataColumnMapping[](DataColumnMappingArray array)
		{
			if (array == null)
				return null;
			else
				return array._array;
		}

		/// <summary>
		/// Indicates the ClrObject array
		/// </summary>
		public static implicit operator DataColumnMappingArray(ClrObject array)
		{
			if (array == null)
				return null;
			else
				return new DataColumnMappingArray(array);
		}

		/// <summary>
		/// Indicates DataColumnMappingArray array as a ClrObject
		/// </summary>
		public static implicit operator ClrObject(DataColumnMappingArray array)
		{
			if (array == null)
				return null;
			else
				return new ClrObject(array);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets a value indicating whether the System.Array has a fixed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Boolean IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}
		/// <summary>
		/// Gets a value indicating whether the System.Array is read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Boolean IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}
		/// <summary>
		/// Gets a value indicating whether access to the System.Array is synchronized (thread safe).
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Boolean IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}
		/// <summary>
		/// Gets the total number of elements in all the dimensions of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 Length
		{
			get { return _array.Length; }
		}
		/// <summary>
		/// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Int64 LongLength
		{
			get { return _array.Length; }
		}
		/// <summary>
		/// Gets the rank (number of dimensions) of the System.Array. For example, a one-dimensional array returns 1, a two-dimensional array returns 2, and so on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Int32 Rank
		{
			get { return _array.Rank; }
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Object SyncRoot
		{
			get { return _array.SyncRoot; }
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public DataColumnMapping this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable interface implemented by each element of the System.Array and by the specified object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(DataColumnMapping value)
		{
			return System.Array.BinarySearch(_array, (System.Data.Common.DataColumnMapping)value);
		}

		/// <summary>
		/// Searches an entire one-dimensional sorted System.Array for a value using the specified System.Collections.IComparer interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(DataColumnMapping value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Data.Common.DataColumnMapping)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable interface implemented by each element of the System.Array and by the specified value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, DataColumnMapping value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Data.Common.DataColumnMapping)value);
		}

		/// <summary>
		/// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, DataColumnMapping value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Data.Common.DataColumnMapping)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		/// <summary>
		/// Returns a shallow copy of the current Arrayfrom its members.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public DataColumnMappingArray Clone()
		{
			return new DataColumnMappingArray((System.Data.Common.DataColumnMapping[])_array?.Clone());
		}

		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		/// <summary>
		/// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index. The index is specified as a 32-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo(array, index);
		}

		/// <summary>
		/// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index. The index is specified as a 64-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}

		/// <summary>
		/// Returns an enumerator that iterates through a System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		/// <summary>
		/// Returns the System.Array as an ICloneable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		/// Returns the System.Array as an IList.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		/// <summary>
		/// Returns the System.Array as an ICollection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// Gets a 32-bit integer that represents the number of elements in the specified dimension of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}

		/// <summary>
		/// Gets a 64-bit integer that represents the number of elements in the specified dimension of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		/// <summary>
		/// Gets the index of the first dimension of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		/// <summary>
		/// Gets the index of the last dimension of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// Gets the value at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public DataColumnMapping GetValue(int index)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue(index);
		}

		/// <summary>
		/// Gets the value at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public DataColumnMapping GetValue(long index)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue(index);
		}

		/// <summary>
		/// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public DataColumnMapping GetValue(Int32Array indices)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue((int[])indices);
		}

		/// <summary>
		/// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public DataColumnMapping GetValue(Int64Array indices)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public DataColumnMapping GetValue(int index1, int index2)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue(index1, index2);
		}

		/// <summary>
		/// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public DataColumnMapping GetValue(long index1, long index2)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue(index1, index2);
		}

		/// <summary>
		/// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 32-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public DataColumnMapping GetValue(int index1, int index2, int index3)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public DataColumnMapping GetValue(long index1, long index2, long index3)
		{
			return (DataColumnMapping)(System.Data.Common.DataColumnMapping)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(DataColumnMapping value)
		{
			return System.Array.IndexOf(_array, (System.Data.Common.DataColumnMapping)value);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional System.Array that extends from the specified index to the last element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(DataColumnMapping value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Data.Common.DataColumnMapping)value, startIndex);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional System.Array that starts at the specified index and contains the specified number of elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(DataColumnMapping value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Data.Common.DataColumnMapping)value, startIndex, count);
		}

		/// <summary>
		/// Initializes every element of the value-type System.Array by calling the default constructor of the value type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(DataColumnMapping value)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Common.DataColumnMapping)value);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional System.Array that extends from the first element to the specified index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(DataColumnMapping value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Common.DataColumnMapping)value, startIndex);
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional System.Array that contains the specified number of elements and ends at the specified index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(DataColumnMapping value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Common.DataColumnMapping)value, startIndex, count);
		}

		/// <summary>
		/// Reverses the sequence of the elements in the entire one-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		/// <summary>
		/// Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(DataColumnMapping value, int index)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, index);
		}

		/// <summary>
		/// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(DataColumnMapping value, long index)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, index);
		}

		/// <summary>
		/// Sets the specified object to the element at the specified location in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(DataColumnMapping value, Int32Array indices)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, (int[])indices);
		}

		/// <summary>
		/// Sets the specified object to the element at the specified location in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(DataColumnMapping value, Int64Array indices)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, (long[])indices);
		}

		/// <summary>
		/// Sets the specified object to the element at the specified location in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(DataColumnMapping value, int index1, int index2)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, index1, index2);
		}

		/// <summary>
		/// Sets the specified object to the element at the specified location in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(DataColumnMapping value, long index1, long index2)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, index1, index2);
		}

		/// <summary>
		/// Sets the specified object to the element at the specified location in the three-dimensional System.Array. The indexes are specified as 32-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(DataColumnMapping value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, index1, index2, index3);
		}

		/// <summary>
		/// Sets the specified object to the element at the specified location in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(DataColumnMapping value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Data.Common.DataColumnMapping)value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts the elements in the entire one-dimensional System.Array using the System.IComparable implementation of each element of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts a pair of one-dimensional System.Arrays objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable implementation of each key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}

		/// <summary>
		/// Sorts the elements in an entire one-dimensional System.Array using the specified System.Collections.IComparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts a pair of one-dimensional System.Arrays objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional System.Array using the System.IComparable implementation of each element of the System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		/// <summary>
		/// Sorts a range of elements in a pair of one-dimensional System.Arrays objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable implementation of each key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional System.Array using the specified System.Collections.IComparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts a range of elements in a pair of one-dimensional System.Arrays objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}

		/// <summary>
		/// Get the inner value
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		/// <summary>
		/// Get a pointer to inner object
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		/// <summary>
		/// Converts the array to Array
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)_array;
		}

		/// <summary>
		/// Resize the array capacity
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// This method is used to create a wrapper representing a non-resizable System.Array. The method returns a wrapped System.Collections.ObjectModel.ReadOnlyCollection`1, which can then be used to expose the array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// Determines whether the specified System.Array contains elements that match the conditions defined by the specified predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public System.Boolean Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public DataColumnMapping Find(GenericPredicate match)
		{
			return (DataColumnMapping)System.Array.Find(_array, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Retrieves all the elements that match the conditions defined by the specified predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public DataColumnMappingArray FindAll(GenericPredicate match)
		{
			return (DataColumnMappingArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the System.Array that extends from the specified index to the last element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the System.Array that starts at the specified index and contains the specified number of elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public DataColumnMapping FindLast(GenericPredicate match)
		{
			return (DataColumnMapping)System.Array.FindLast(_array, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the System.Array that extends from the first element to the specified index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the System.Array that contains the specified number of elements and ends at the specified index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Performs the specified action on each element of the specified System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a => ((System.Action<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(action))(a));
		}

		/// <summary>
		/// Determines whether every element in the System.Array matches the conditions defined by the specified predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Data.Common.DataColumnMapping>)ClrUtils.UnwrapObject(match))(a));
		}
		#endregion
	}
}
