using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Contexts;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting
{
	/// <summary>
	/// Wraps an ActivatedClientTypeEntry[] so COM and scripting clients can use it through
	/// DispId-numbered members. Every member reads the current _array field, so after Resize all of
	/// them see the new array.
	/// </summary>
	public class ActivatedClientTypeEntryArray
		: IClrObject
	{
		/// <summary>
		/// Wrapped Instance of System.Runtime.Remoting.ActivatedClientTypeEntry[].
		/// </summary>
		private System.Runtime.Remoting.ActivatedClientTypeEntry[] _array;
		#region Constructors and deconstructors
		#region Constructors
		/// <summary>
		/// The cast throws InvalidCastException unless the argument is an
		/// ActivatedClientTypeEntry[] or null. A null argument leaves _array null, and most members
		/// then throw NullReferenceException.
		/// </summary>
		public ActivatedClientTypeEntryArray(System.Array array)
		{
			// The cast does not copy the array, so changes through this wrapper are seen by every
			// holder of the original array.
			this._array = (System.Runtime.Remoting.ActivatedClientTypeEntry[])array;
		}
		/// <summary>
		/// The caller's array is shared, not copied, so writes made on either side are seen by
		/// both.
		/// </summary>
		public ActivatedClientTypeEntryArray(System.Runtime.Remoting.ActivatedClientTypeEntry[] array)
		{
			this._array = array;
		}
		/// <summary>
		/// A negative Capacity makes the array creation throw OverflowException. Every slot starts
		/// as null.
		/// </summary>
		public ActivatedClientTypeEntryArray(Int32 Capacity)
		{
			this._array = new System.Runtime.Remoting.ActivatedClientTypeEntry[Capacity];
		}
		/// <summary>
		/// Accepts three shapes of ClrObject: another wrapper of this type, an array, or a single
		/// entry. A single entry becomes an array with one element.
		/// </summary>
		public ActivatedClientTypeEntryArray(ClrObject array)
		{
			// The check for a wrapper of this type must come first, because such a wrapper is not
			// itself an array. The result shares the other wrapper's _array and does not copy it.
			if (array.Unwrap() is ActivatedClientTypeEntryArray)
			{
				_array = (array.Unwrap() as ActivatedClientTypeEntryArray)._array;
			}
			else if (array.IsArray)
			{
				// The result of UnWrapArray must be an ActivatedClientTypeEntry[], or the cast
				// throws InvalidCastException.
				_array = (System.Runtime.Remoting.ActivatedClientTypeEntry[])ClrUtils.UnWrapArray(array);
			}
			else
			{ _array = new System.Runtime.Remoting.ActivatedClientTypeEntry[] { (System.Runtime.Remoting.ActivatedClientTypeEntry)array.Unwrap() }; }
		}
		#endregion
		#region Destructor
		/// <summary>
		/// The finalizer only clears the field. It frees no resources and does not affect other
		/// holders of the array.
		/// </summary>
		~ActivatedClientTypeEntryArray()
		{
			_array = null;
		}
		#endregion
		#endregion
		#region implicit operators
		/// <summary>
		/// A null array maps to a null wrapper, not to a wrapper around null.
		/// </summary>
		public static implicit operator ActivatedClientTypeEntryArray(System.Runtime.Remoting.ActivatedClientTypeEntry[] array)
		{
			if (array == null)
				return null;
			return new ActivatedClientTypeEntryArray(array);
		}
		/// <summary>
		/// Returns the wrapped array itself, not a copy, so writes to the result change this
		/// wrapper.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.ActivatedClientTypeEntry[](ActivatedClientTypeEntryArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}
		/// <summary>
		/// A null ClrObject maps to null. A non-null one goes through the ClrObject constructor and
		/// its three cases.
		/// </summary>
		public static implicit operator ActivatedClientTypeEntryArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new ActivatedClientTypeEntryArray(array);
		}
		/// <summary>
		/// Wraps this wrapper, not the inner array. AsClrObject wraps the inner array instead.
		/// </summary>
		public static implicit operator ClrObject(ActivatedClientTypeEntryArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}
		#endregion
		#region Properties forwarded to wrapped array.
		/// <summary>
		/// Wrapped property Array::IsFixedSize.
		/// </summary>
		/// <remarks>
		/// Gets a value indicating whether the Array has a fixed size.
		/// </remarks>
		[DispId(0)]
		public bool IsFixedSize { get => _array.IsFixedSize; }
		/// <summary>
		/// Wrapped property Array::IsReadOnly.
		/// </summary>
		/// <remarks>
		/// Gets a value indicating whether the Array is read-only.
		/// </remarks>
		[DispId(1)]
		public bool IsReadOnly { get => _array.IsReadOnly; }
		/// <summary>
		/// Wrapped property Array::IsSynchronized.
		/// </summary>
		/// <remarks>
		/// Gets a value indicating whether access to the Array is synchronized (thread safe).
		/// </remarks>
		[DispId(2)]
		public bool IsSynchronized { get => _array.IsSynchronized; }
		/// <summary>
		/// Wrapped property Array::Length.
		/// </summary>
		/// <remarks>
		/// Gets a 32-bit integer that represents the total number of elements in all the dimensions of the Array.
		/// </remarks>
		[DispId(3)]
		public Int32 Length { get => _array.Length; }
		/// <summary>
		/// Wrapped property Array::LongLength.
		/// </summary>
		/// <remarks>
		/// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.
		/// </remarks>
		[DispId(4)]
		public Int64 LongLength { get => _array.Length; }
		/// <summary>
		/// Wrapped property Array::Rank.
		/// </summary>
		/// <remarks>
		/// Gets the rank (number of dimensions) of the Array.
		/// </remarks>
		[DispId(5)]
		public Int32 Rank { get => _array.Rank; }
		/// <summary>
		/// Wrapped property Array::SyncRoot.
		/// </summary>
		/// <remarks>
		/// Gets an object that can be used to synchronize access to the Array.
		/// </remarks>
		[DispId(6)]
		public System.Object SyncRoot { get => _array.SyncRoot; }
		/// <summary>
		/// DispId 7 gives COM clients the SyncRoot already wrapped as a ClrObject, while DispId 6
		/// gives it as a plain object.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();
		/// <summary>
		/// The indexer goes through GetValue and SetValue, so an index outside 0 to Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public ActivatedClientTypeEntry this[Int32 Index]
		{
			// Elements are converted into the library's ActivatedClientTypeEntry wrapper as they
			// are read.
			get { return GetValue(Index); }
			// The order of the arguments is reversed here because SetValue takes the value first
			// and the index second.
			set { SetValue(value, Index); }
		}
		#endregion
		#region Methods forwarded to wrapped array
		/// <summary>
		/// Wrapped Array::BinarySearch method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches an entire one-dimensional sorted array for a specific element, using the generic System.IComparable<T> interface implemented by both the type of element and the type of the searched item.
		/// </remarks>
		[DispId(9)]
		public Int32 BinarySearch(ActivatedClientTypeEntry value)
		{ return System.Array.BinarySearch(this._array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value); }
		/// <summary>
		/// Wrapped Array::BinarySearch method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches an entire one-dimensional sorted System.Array for a value using the specified System.Collections.IComparer interface.
		/// </remarks>
		[DispId(10)]
		public Int32 BinarySearch(ActivatedClientTypeEntry value, IComparer comparer)
		{ return System.Array.BinarySearch(this._array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Wrapped Array::BinarySearch method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches a range of elements in a one-dimensional sorted array for a value, using the generic System.IComparable<T> interface implemented by both the type of value and the type of the elements in the array.
		/// </remarks>
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, ActivatedClientTypeEntry value)
		{ return System.Array.BinarySearch(this._array, index, length, (System.Runtime.Remoting.ActivatedClientTypeEntry)value); }
		/// <summary>
		/// Wrapped Array::BinarySearch method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer interface.
		/// </remarks>
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, ActivatedClientTypeEntry value, IComparer comparer)
		{ return System.Array.BinarySearch(this._array, index, length, (System.Runtime.Remoting.ActivatedClientTypeEntry)value, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Wrapped Array::Clear method forwarder.
		/// </summary>
		/// <remarks>
		/// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
		/// </remarks>
		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{ System.Array.Clear(this._array, index, length); }
		/// <summary>
		/// Wrapped Array::Clone method forwarder.
		/// </summary>
		/// <remarks>
		/// Creates a shallow copy of the array.
		/// </remarks>
		[DispId(14)]
		public ActivatedClientTypeEntryArray Clone()
		{ return new ActivatedClientTypeEntryArray((System.Runtime.Remoting.ActivatedClientTypeEntry[])_array?.Clone()); }
		/// <summary>
		/// Wrapped Array::ConstrainedCopy method forwarder.
		/// </summary>
		/// <remarks>
		/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. Guarantees that all changes are undone if the entire copy does not succeed.
		/// </remarks>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{ System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length); }
		/// <summary>
		/// Wrapped Array::Copy method forwarder.
		/// </summary>
		/// <remarks>
		/// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.
		/// </remarks>
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{ System.Array.Copy(this._array, destinationArray, length); }
		/// <summary>
		/// Wrapped Array::Copy method forwarder.
		/// </summary>
		/// <remarks>
		/// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.
		/// </remarks>
		[DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{ System.Array.Copy(this._array, destinationArray, length); }
		/// <summary>
		/// Wrapped Array::Copy method forwarder.
		/// </summary>
		/// <remarks>
		/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
		/// </remarks>
		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{ System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length); }
		/// <summary>
		/// Wrapped Array::Copy method forwarder.
		/// </summary>
		/// <remarks>
		/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
		/// </remarks>
		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{ System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length); }
		/// <summary>
		/// Wrapped Array::CopyTo method forwarder.
		/// </summary>
		/// <remarks>
		/// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index.
		/// </remarks>
		[DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{ _array.CopyTo(array, index); }
		/// <summary>
		/// Wrapped Array::CopyTo method forwarder.
		/// </summary>
		/// <remarks>
		/// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index.
		/// </remarks>
		[DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{ _array.CopyTo(array, index); }
		/// <summary>
		/// Wrapped Array::GetEnumerator method forwarder.
		/// </summary>
		/// <remarks>
		/// Returns an enumerator that iterates through the array.
		/// </remarks>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{ return _array.GetEnumerator().Wrap<IEnumerator>(); }
		/// <summary>
		/// Wrapped Array::AsIClonable method forwarder.
		/// </summary>
		/// <remarks>
		/// Returns the array wrapped as ICloneable.
		/// </remarks>
		[DispId(23)]
		public ICloneable AsICloneable()
		{ return _array.Wrap<ICloneable>(); }
		/// <summary>
		/// Wrapped Array::AsIList method forwarder.
		/// </summary>
		/// <remarks>
		/// Describes generic System.Collections.IList Wrapper Method.
		/// </remarks>
		[DispId(24)]
		public IList AsIList()
		{ return _array.Wrap<IList>(); }
		/// <summary>
		/// Wrapped Array::AsICollection method forwarder.
		/// </summary>
		/// <remarks>
		/// Describes generic System.Collections.ICollection Wrapper Method.
		/// </remarks>
		[DispId(25)]
		public ICollection AsICollection()
		{ return _array.Wrap<ICollection>(); }
		/// <summary>
		/// Wrapped Array::GetLength method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets a 32-bit integer that represents the number of elements in the specified dimension of the Array.
		/// </remarks>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{ return _array.GetLength(dimension); }
		/// <summary>
		/// Wrapped Array::GetLongLength method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array.
		/// </remarks>
		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{ return _array.GetLongLength(dimension); }
		/// <summary>
		/// Wrapped Array::GetLowerBound method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the lower bound of the specified dimension in the Array.
		/// </remarks>
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{ return _array.GetLowerBound(dimension); }
		/// <summary>
		/// Wrapped Array::GetUpperBound method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the upper bound of the specified dimension in the Array.
		/// </remarks>
		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{ return _array.GetUpperBound(dimension); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.
		/// </remarks>
		[DispId(30)]
		public ActivatedClientTypeEntry GetValue(Int32 index)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(index); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.
		/// </remarks>
		[DispId(31)]
		public ActivatedClientTypeEntry GetValue(Int64 index)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(index); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.
		/// </remarks>
		[DispId(32)]
		public ActivatedClientTypeEntry GetValue(Int32Array indices)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(indices); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.
		/// </remarks>
		[DispId(33)]
		public ActivatedClientTypeEntry GetValue(Int64Array indices)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(indices); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
		/// </remarks>
		[DispId(34)]
		public ActivatedClientTypeEntry GetValue(Int32 index1, Int32 index2)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(index1, index2); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.
		/// </remarks>
		[DispId(35)]
		public ActivatedClientTypeEntry GetValue(Int64 index1, Int64 index2)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(index1, index2); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.
		/// </remarks>
		[DispId(36)]
		public ActivatedClientTypeEntry GetValue(Int32 index1, Int32 index2, Int32 index3)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(index1, index2, index3); }
		/// <summary>
		/// Wrapped Array::GetValue method forwarder.
		/// </summary>
		/// <remarks>
		/// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.
		/// </remarks>
		[DispId(37)]
		public ActivatedClientTypeEntry GetValue(Int64 index1, Int64 index2, Int64 index3)
		{ return (ActivatedClientTypeEntry)(System.Runtime.Remoting.ActivatedClientTypeEntry)_array.GetValue(index1, index2, index3); }
		/// <summary>
		/// Wrapped Array::IndexOf method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional array.
		/// </remarks>
		[DispId(38)]
		public Int32 IndexOf(ActivatedClientTypeEntry value)
		{ return System.Array.IndexOf(_array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value); }
		/// <summary>
		/// Wrapped Array::IndexOf method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional array that extends from the specified index to the last element.
		/// </remarks>
		[DispId(39)]
		public Int32 IndexOf(ActivatedClientTypeEntry value, Int32 startIndex)
		{ return System.Array.IndexOf(_array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value, startIndex); }
		/// <summary>
		/// Wrapped Array::IndexOf method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional array that starts at the specified index and contains the specified number of elements.
		/// </remarks>
		[DispId(40)]
		public Int32 IndexOf(ActivatedClientTypeEntry value, Int32 startIndex, Int32 count)
		{ return System.Array.IndexOf(_array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value, startIndex, count); }
		/// <summary>
		/// Wrapped Array::Initialize method forwarder.
		/// </summary>
		/// <remarks>
		/// Initializes every element of the value-type Array by calling the default constructor of the value type.
		/// </remarks>
		[DispId(41)]
		public void Initialize()
		{ _array.Initialize(); }
		/// <summary>
		/// Wrapped Array::LastIndexOf method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional array.
		/// </remarks>
		[DispId(42)]
		public Int32 LastIndexOf(ActivatedClientTypeEntry value)
		{ return System.Array.LastIndexOf(_array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value); }
		/// <summary>
		/// Wrapped Array::LastIndexOf method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional array that extends from the first element to the specified index.
		/// </remarks>
		[DispId(43)]
		public Int32 LastIndexOf(ActivatedClientTypeEntry value, Int32 startIndex)
		{ return System.Array.LastIndexOf(_array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value, startIndex); }
		/// <summary>
		/// Wrapped Array::LastIndexOf method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional array that contains the specified number of elements and ends at the specified index.
		/// </remarks>
		[DispId(44)]
		public Int32 LastIndexOf(ActivatedClientTypeEntry value, Int32 startIndex, Int32 count)
		{ return System.Array.LastIndexOf(_array, (System.Runtime.Remoting.ActivatedClientTypeEntry)value, startIndex, count); }
		/// <summary>
		/// Wrapped Array::Reverse method forwarder.
		/// </summary>
		/// <remarks>
		/// Reverses the sequence of the elements in the entire one-dimensional Array.
		/// </remarks>
		[DispId(45)]
		public void Reverse()
		{ System.Array.Reverse(_array); }
		/// <summary>
		/// Wrapped Array::Reverse method forwarder.
		/// </summary>
		/// <remarks>
		/// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
		/// </remarks>
		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{ System.Array.Reverse(_array, index, length); }
		/// <summary>
		/// The wrapper is converted back to the runtime entry before storing. A null wrapper is
		/// stored as a null element.
		/// </summary>
		[DispId(47)]
		public void SetValue(ActivatedClientTypeEntry value, Int32 index)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, index);
		}
		/// <summary>
		/// A 64-bit index is still limited to the array bounds. A value past Length-1 throws.
		/// </summary>
		[DispId(48)]
		public void SetValue(ActivatedClientTypeEntry value, Int64 index)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, index);
		}
		/// <summary>
		/// Only an array with one dimension is held here, so the indices must hold exactly one
		/// element or SetValue throws.
		/// </summary>
		[DispId(49)]
		public void SetValue(ActivatedClientTypeEntry value, Int32Array indices)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, indices);
		}
		/// <summary>
		/// A 64-bit index set follows the same rule: it must hold exactly one element, the one
		/// dimension of the array.
		/// </summary>
		[DispId(50)]
		public void SetValue(ActivatedClientTypeEntry value, Int64Array indices)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, indices);
		}
		/// <summary>
		/// Indices for two dimensions do not match this array, which has one dimension, so SetValue
		/// throws ArgumentException.
		/// </summary>
		[DispId(51)]
		public void SetValue(ActivatedClientTypeEntry value, Int32 index1, Int32 index2)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, index1, index2);
		}
		/// <summary>
		/// SetValue with two 64-bit indices throws in the same way, because the array has one
		/// dimension.
		/// </summary>
		[DispId(52)]
		public void SetValue(ActivatedClientTypeEntry value, Int64 index1, Int64 index2)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, index1, index2);
		}
		/// <summary>
		/// Indices for three dimensions do not match this array, which has one dimension, so
		/// SetValue throws ArgumentException.
		/// </summary>
		[DispId(53)]
		public void SetValue(ActivatedClientTypeEntry value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, index1, index2, index3);
		}
		/// <summary>
		/// SetValue with three 64-bit indices also throws, because the array has one dimension.
		/// </summary>
		[DispId(54)]
		public void SetValue(ActivatedClientTypeEntry value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue((System.Runtime.Remoting.ActivatedClientTypeEntry)value, index1, index2, index3);
		}
		/// <summary>
		/// With no comparer, Sort needs each element to implement IComparable. If an element does
		/// not, Sort throws InvalidOperationException. Null elements sort first.
		/// </summary>
		[DispId(55)]
		public void Sort() { System.Array.Sort(_array); }
		/// <summary>
		/// This overload sorts the arrays passed in and never touches _array.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort(keys, items); }
		/// <summary>
		/// A null comparer falls back to the default comparison used by Sort().
		/// </summary>
		[DispId(57)]
		public void Sort(IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// This overload sorts keys and items together and leaves _array unchanged.
		/// </summary>
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Sorts only the elements from index to index+length-1. Both values must stay inside the
		/// array or Sort throws.
		/// </summary>
		[DispId(59)]
		public void Sort(Int32 index, Int32 length) { System.Array.Sort(_array, index, length); }
		/// <summary>
		/// The range applies to keys and items, not to _array.
		/// </summary>
		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length) { System.Array.Sort(keys, items, index, length); }
		/// <summary>
		/// The range rules are the same as in Sort(index, length), with the comparer replacing the
		/// default order.
		/// </summary>
		[DispId(61)]
		public void Sort(Int32 index, Int32 length, IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// The range and comparer apply only to keys and items passed in.
		/// </summary>
		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) { System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Returns the Wrapped Instance Type.
		/// </summary>
		/// <returns>Wrapped Instance System.Type.</returns>
		[DispId(63)]
		public new Type GetType()
		{ return _array.GetType(); }
		/// <summary>
		/// Returns the Wrapped Instance.
		/// </summary>
		/// <returns>Wrapped Instance.</returns>
		[DispId(64)]
		public Object Unwrap()
		{ return _array; }
		/// <summary>
		/// Returns a pointer for the inner array, not for this wrapper.
		/// </summary>
		[DispId(65)]
		public IntPtr AsPointer()
		{ return _array.AsPointer(); }
		/// <summary>
		/// Wraps the inner array. The implicit ClrObject operator wraps this wrapper instead.
		/// </summary>
		[DispId(66)]
		public ClrObject AsClrObject()
		{ return _array.AsClrObject(); }
		/// <summary>
		/// Returns the wrapped System.Runtime.Remoting.ActivatedClientTypeEntry[] as Array.
		/// </summary>
		/// <returns>Wrapped Instance as Array.</returns>
		[DispId(67)]
		public Array AsArray()
		{ return (Array)_array; }
		/// <summary>
		/// Resize swaps _array for a new array, so an array obtained earlier through AsArray,
		/// Unwrap or a cast is left unchanged. Growing adds null elements at the end, and shrinking
		/// drops elements from the end. For example, Length 3 resized to 5 gives two nulls at
		/// indexes 3 and 4.
		/// </summary>
		[DispId(68)]
		public void Resize(Int32 newSize)
		{
			// A negative newSize throws ArgumentOutOfRangeException. If _array was null, it
			// becomes a new array of newSize elements.
			System.Array.Resize(ref _array, newSize);
		}
		/// <summary>
		/// Returns the Type of this wrapper instance.
		/// </summary>
		/// <returns>Wrapper System.Type.</returns>
		[DispId(69)]
		public Type GetWrappedType()
		{ return (Type)base.GetType(); }
		#region Sub-Class Usage
		/// <summary>
		/// Returns a read-only wrapper for the System.Runtime.Remoting.ActivatedClientTypeEntry[].
		/// </summary>
		/// <returns>Wrapped read-only collection of System.Runtime.Remoting.ActivatedClientTypeEntry.</returns>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{ return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>(); }
		/// <summary>
		/// Wrapped GenericArray::Exists method forwarder.
		/// </summary>
		/// <remarks>
		/// Determines whether the array contains elements that match the specified predicate.
		/// </remarks>
		[DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{ return System.Array.Exists(_array, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::Find method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire array.
		/// </remarks>
		[DispId(72)]
		public ActivatedClientTypeEntry Find(GenericPredicate match)
		{ return (ActivatedClientTypeEntry)System.Array.Find(_array, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindAll method forwarder.
		/// </summary>
		/// <remarks>
		/// Retrieves all the elements that match the conditions defined by the specified predicate.
		/// </remarks>
		[DispId(73)]
		public ActivatedClientTypeEntryArray FindAll(GenericPredicate match)
		{ return (ActivatedClientTypeEntryArray)System.Array.FindAll(_array, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindIndex method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire System.Array.
		/// </remarks>
		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{ return System.Array.FindIndex(_array, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindIndex method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the System.Array that extends from the specified index to the last element.
		/// </remarks>
		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
		{ return System.Array.FindIndex(_array, startIndex, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindIndex method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the System.Array that starts at the specified index and contains the specified number of elements.
		/// </remarks>
		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{ return System.Array.FindIndex(_array, startIndex, count, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindLast method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire array.
		/// </remarks>
		[DispId(77)]
		public ActivatedClientTypeEntry FindLast(GenericPredicate match)
		{ return (ActivatedClientTypeEntry)System.Array.FindLast(_array, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindLastIndex method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire System.Array.
		/// </remarks>
		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{ return System.Array.FindLastIndex(_array, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindLastIndex method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the System.Array that extends from the first element to the specified index.
		/// </remarks>
		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
		{ return System.Array.FindLastIndex(_array, startIndex, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::FindLastIndex method forwarder.
		/// </summary>
		/// <remarks>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the System.Array that contains the specified number of elements and ends at the specified index.
		/// </remarks>
		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{ return System.Array.FindLastIndex(_array, startIndex, count, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		/// <summary>
		/// Wrapped GenericArray::ForEach method forwarder.
		/// </summary>
		/// <remarks>
		/// Performs the specified action on each element of the array.
		/// </remarks>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{ System.Array.ForEach(_array, new Action<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => { ((Action<System.Runtime.Remoting.ActivatedClientTypeEntry>)action.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// Wrapped GenericArray::TrueForAll method forwarder.
		/// </summary>
		/// <remarks>
		/// Determines whether every element in the array matches the conditions defined by the specified predicate.
		/// </remarks>
		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{ return System.Array.TrueForAll(_array, new Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>((a) => ((Predicate<System.Runtime.Remoting.ActivatedClientTypeEntry>)match.UnwrapObject()).Invoke(a))); }
		#endregion
		#endregion
	}
}
