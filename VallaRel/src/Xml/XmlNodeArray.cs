using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web;
using System.Collections;
using System.Xml;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data.Entity;
using VallaRel.Deployment;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.Log;
using VallaRel.IO.Ports;
using VallaRel.Management;
using VallaRel.Management.Instrumentation;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Net.Http;
using VallaRel.Net.Http.Headers;
using VallaRel.Net.NetworkInformation;
using VallaRel.Numerics;
using VallaRel.ServiceProcess;
using VallaRel.Text;
using VallaRel.Data;
using VallaRel.Data.Design;
namespace VallaRel.Xml {
	public class XmlNodeArray: VallaRel.IClrObject {
		private System.Xml.XmlNode[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is really an XmlNode[], so an
		/// object[] holding nodes is refused. The array is kept by reference, not copied, so later
		/// writes through either side show up in both.
		/// </summary>
		public XmlNodeArray(System.Array array) {
			_array = (System.Xml.XmlNode[]) array;
		}
		/// <summary>
		/// The array is stored by reference and may be null. If it is null, later members that
		/// touch _array throw NullReferenceException.
		/// </summary>
		public XmlNodeArray(System.Xml.XmlNode[] array) {
			_array = array;
		}
		/// <summary>
		/// Every element starts as null. A negative Capacity throws.
		/// </summary>
		public XmlNodeArray(int Capacity) {
			_array = new System.Xml.XmlNode[Capacity];
		}
		/// <summary>
		/// A wrapped XmlNodeArray shares its backing array with the new instance rather than
		/// copying it. A wrapped array is unwrapped through ClrUtils. Any other single object
		/// becomes a one-element array, and it must be a System.Xml.XmlNode or the cast throws.
		/// </summary>
		public XmlNodeArray(VallaRel.ClrObject array) {
			if (array.Unwrap() is XmlNodeArray)
				_array = ((XmlNodeArray) array.Unwrap())._array;
			else {
				if (array.IsArray)
					_array = (System.Xml.XmlNode[])
						VallaRel.Common.ClrUtils.UnWrapArray(array);
				else
					_array = new System.Xml.XmlNode[] {(System.Xml.XmlNode)
						array.Unwrap() };
			}
		}
		~XmlNodeArray() {
			_array = null;
		}
		/// <summary>
		/// A null array maps to a null wrapper instead of a wrapper around null, so callers can
		/// test the result for null.
		/// </summary>
		public static implicit operator XmlNodeArray(System.Xml.XmlNode[] array) {
			if (array == null)
				return null;
			else
				return new XmlNodeArray(array);
		}
		/// <summary>
		/// This returns the live backing array, not a copy. Writes to it change this wrapper, but a
		/// later Resize detaches the two.
		/// </summary>
		public static implicit operator System.Xml.XmlNode[](XmlNodeArray array) {
			if (array == null)
				return null;
			else
				return array._array;
		}
		/// <summary>
		/// Comparing against null cast to ClrObject selects the ClrObject comparison, not the
		/// XmlNodeArray one. A null ClrObject yields null.
		/// </summary>
		public static implicit operator XmlNodeArray(VallaRel.ClrObject array) {
			if (array == (VallaRel.ClrObject) null)
				return null;
			else
				return new XmlNodeArray(array);
		}
		/// <summary>
		/// Each conversion creates a new ClrObject around this wrapper. Converting it back shares
		/// the same backing array.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(XmlNodeArray array) {
			if (array == null)
				return null;
			else
				return new VallaRel.ClrObject(array);
		}
		/// <summary>
		/// Gets a value indicating whether the Array has a fixed size.
		/// </summary>
		/// <returns>

		///   true if the Array has a fixed size; otherwise, false.
		///
		/// </returns>
		[DispId(0)]
		public bool IsFixedSize {
			get {
				// For a C# array this is always true, so Resize is the only way to change the
				// element count.
				return _array.IsFixedSize;
			}
		}
		/// <summary>
		/// Gets a value indicating whether the Array is read-only.
		/// </summary>
		/// <returns>

		///   true if the Array is read-only; otherwise, false.
		///
		/// </returns>
		[DispId(1)]
		public bool IsReadOnly {
			get {
				// For a C# array this is always false, so elements stay writable.
				return _array.IsReadOnly;
			}
		}
		/// <summary>
		/// Gets a value indicating whether access to the Array is synchronized (thread
		/// safe).
		/// </summary>
		/// <returns>

		///   true if access to the Array is synchronized (thread safe); otherwise, false.
		///
		/// </returns>
		[DispId(2)]
		public bool IsSynchronized {
			get {
				// For a C# array this is always false. Callers that share the array across threads
				// must lock on SyncRoot themselves.
				return _array.IsSynchronized;
			}
		}
		/// <summary>
		/// Gets the total number of elements in all the dimensions of the Array.
		/// </summary>
		/// <returns>

		///   A 32-bit integer that represents the total number of elements in all the dimensions
		///   of the Array; zero if there are no elements in the array.
		///
		/// </returns>
		[DispId(3)]
		public int Length {
			get {
				return _array.Length;
			}
		}
		/// <summary>
		/// Gets a 64-bit integer that represents the total number of elements in all the
		/// dimensions of the Array.
		/// </summary>
		/// <returns>

		///   A 64-bit integer that represents the total number of elements in all the dimensions
		///   of the Array; zero if there are no elements in the array.
		///
		/// </returns>
		[DispId(4)]
		public long LongLength {
			get {
				// The backing array is an int-indexed single-dimensional array, so this always
				// equals Length widened to long.
				return _array.Length;
			}
		}
		/// <summary>
		/// Gets the rank (number of dimensions) of the Array.
		/// </summary>
		/// <returns>

		///  A 32-bit integer containing the rank (number of dimensions) of the Array.
		///
		/// </returns>
		[DispId(5)]
		public int Rank {
			get {
				// This is always 1 for the XmlNode[] backing array.
				return _array.Rank;
			}
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the Array.
		/// </summary>
		/// <returns>

		///   An object that can be used to synchronize access to the array.
		///
		/// </returns>
		[DispId(6)]
		public object SyncRoot {
			get {
				// For an array this is the array itself. After Resize it is a different object, so
				// a lock taken earlier on the old root no longer guards the new array.
				return _array.SyncRoot;
			}
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the Array.
		/// </summary>
		/// <returns>

		///   An object that can be used to synchronize access to the array.
		///
		/// </returns>
		[DispId(7)]
		public VallaRel.ClrObject SyncRoot_ {
			get {
				// This returns the same root as SyncRoot, in a ClrObject wrapper for clients that
				// cannot hold a raw object.
				return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		/// <summary>
		/// Gets the element at the specified position in the Array.
		/// </summary>
		/// <param name="Index">

		///   A 32-bit integer that represents the position of the Array element to get.
		///
		/// </param>
		/// <returns>

		///   The element at the specified position in the Array.
		///
		/// </returns>
		[DispId(8)]
		public XmlNode this[int Index] {
			// The indexer only forwards to the int overloads of GetValue and SetValue, so it has
			// the same bounds rules and the same conversions.
			get {
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}
		/// <summary>
		/// Searches a one-dimensional sorted Array for a value, using a binary search algorithm.
		/// </summary>
		///
		/// <returns>

		///   The index of the specified value in the specified array, if value is found. If
		///   value is not found and value is less than one or more elements in array, a negative
		///   number which is the bitwise complement of the index of the first element that
		///   is larger than value isreturned. If value is not found and value is greater than
		///   any of the elements in array, a negative number which is the bitwise complement
		///   of (the index of the last element plus 1) is returned.
		///
		/// </returns>
		/// <param name="value">

		///   The object to search for.
		///
		/// </param>
		[DispId(9)]
		public int BinarySearch(XmlNode value) {
			// The array must already be sorted by the same ordering. Otherwise the result is
			// undefined, not an error. With no comparer, elements are compared through
			// IComparable, and System.Xml.XmlNode does not implement it. A negative result is the
			// bitwise complement of the insertion point: ~2, which is -3, means the value belongs
			// at index 2.
			return System.Array.BinarySearch(_array,
				(System.Xml.XmlNode) value);
		}
		/// <summary>
		/// Searches a one-dimensional sorted Array for a value,
		/// using the specified IComparer interface.
		/// </summary>
		///
		/// <returns>

		///   The index of the specified value in the specified array, if value is found.
		///   If value is not found and value is less than one or more elements in array,
		///   a negative number which is the bitwise complement of the index of the first
		///   element that is larger than value is returned. If value is not found and value
		///   is greater than any of the elements in array, a negative number which is the
		///   bitwise complement of (the index of the last element plus 1) is returned.
		///
		/// </returns>
		/// <param name="value">

		///   The object to search for.
		///
		/// </param>
		/// <param name="comparer">

		///   The IComparer implementation to use when comparing elements.
		///
		/// </param>
		[DispId(10)]
		public int BinarySearch(XmlNode value, VallaRel.Collections.IComparer comparer) {
			// A null wrapper comparer passes null, so the framework falls back to the default
			// IComparable comparison.
			return System.Array.BinarySearch(_array, (System.Xml.XmlNode) value,
				comparer == null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, XmlNode value) {
			// The search covers index .. index+length-1. That range must lie inside the array and
			// must itself be sorted.
			return System.Array.BinarySearch(_array, index, length,
				(System.Xml.XmlNode) value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, XmlNode value,
				VallaRel.Collections.IComparer comparer) {
			// The insertion point encoded in a negative result is an absolute index into the whole
			// array, not one relative to index.
			return System.Array.BinarySearch(_array, index, length,
				(System.Xml.XmlNode) value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets a range of elements in the Array to zero, to false, or to null, depending on
		/// the element type.
		/// </summary>
		/// <param name="index">

		///   The starting index of the range of elements to clear.
		///
		/// </param>
		/// <param name="length">

		///   The number of elements to clear.
		///
		/// </param>
		[DispId(13)]
		public void Clear(int index, int length) {
			// The elements in the range become null and the length is unchanged. index + length
			// must not exceed Length.
			System.Array.Clear(_array, index, length);
		}
		/// <summary>
		/// Creates a shallow copy of the Array.
		/// </summary>
		///
		/// <returns>

		///   A shallow copy of the Array.
		///
		/// </returns>
		[DispId(14)]
		public XmlNodeArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlNodeArray((System.Xml.XmlNode[])_array?.Clone());
		}

		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and
		/// pastes them into another Array starting at the specified destination index. The length
		/// is specified as a 32-bit integer.
		/// </summary>
		/// <param name="sourceIndex">

		///   A 32-bit integer that represents the index in the source Array at which copying
		///   begins.
		///
		/// </param>
		/// <param name="destinationArray">

		///   The Array that receives the data.
		///
		/// </param>
		/// <param name="destinationIndex">

		///   A 32-bit integer that represents the index in the destinationArray at which storing
		///   begins.
		///
		/// </param>
		/// <param name="length">

		///   A 32-bit integer that represents the number of elements to copy. Must be non-negative.
		///
		/// </param>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray,
				int destinationIndex, int length) {
			// If any element cannot be stored in the destination, nothing is copied and the
			// destination stays as it was. Plain Copy may leave a partial result instead.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex,
				length);

		}
		/// <summary>
		/// Copies a range of elements from an Array starting at the first element and pastes
		/// them into another Array starting at the first element. The length is specified
		/// as a 32-bit integer.
		/// </summary>
		/// <param name="destinationArray">

		///   The Array that receives the data.
		///
		/// </param>
		/// <param name="length">

		///   A 32-bit integer that represents the number of elements to copy.
		///
		/// </param>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// Copies from index 0 of both arrays. length must not exceed either array's length.
			System.Array.Copy(_array, destinationArray, length);
		}
		/// <summary>
		/// Copies a range of elements from an Array starting at the first element and pastes
		/// them into another Array starting at the first element. The length is specified
		/// as a 64-bit integer.
		/// </summary>
		/// <param name="destinationArray">

		///   The Array that receives the data.
		///
		/// </param>
		/// <param name="length">

		///   A 64-bit integer that represents the number of elements to copy.
		///
		/// </param>
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			// The long length must still fit both arrays.
			System.Array.Copy(_array, destinationArray, length);
		}
		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and
		/// pastes them to another Array starting at the specified destination index. The
		/// length is specified as a 32-bit integer.
		/// </summary>
		/// <param name="sourceIndex">

		///   A 32-bit integer that represents the index in the source Array at which copying
		///   begins.
		///
		/// </param>
		/// <param name="destinationArray">

		///   The Array that receives the data.
		///
		/// </param>
		/// <param name="destinationIndex">

		///   A 32-bit integer that represents the index in the destinationArray at which storing
		///   begins.
		///
		/// </param>
		/// <param name="length">

		///   A 32-bit integer that represents the number of elements to copy.
		///
		/// </param>
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex,
				int length) {
			// Overlapping ranges are handled as if the source were copied to a temporary first.
			// That only matters when destinationArray is this array.
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies a range of elements from an Array starting at the specified source index and
		/// pastes them to another Array starting at the specified destination index. The
		/// length is specified as a 64-bit integer.
		/// </summary>
		/// <param name="sourceIndex">

		///   A 64-bit integer that represents the index in the source Array at which copying
		///   begins.
		///
		/// </param>
		/// <param name="destinationArray">

		///   The Array that receives the data.
		///
		/// </param>
		/// <param name="destinationIndex">

		///   A 64-bit integer that represents the index in the destinationArray at which storing
		///   begins.
		///
		/// </param>
		/// <param name="length">

		///   A 64-bit integer that represents the number of elements to copy.
		///
		/// </param>

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex,
				long length) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies all the elements of the current one-dimensional Array to the specified
		/// one-dimensional Array starting at the specified destination Array index. The
		/// index is specified as a 32-bit integer.
		/// </summary>
		/// <param name="array">

		///   The one-dimensional Array that is the destination of the elements copied from
		///   the current Array.
		///
		/// </param>
		/// <param name="index">

		///   A 32-bit integer that represents the index in array at which copying begins.
		///
		/// </param>
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			// The whole array is copied, so the destination needs at least index + Length slots.
			_array.CopyTo(array, index);
		}
		/// <summary>
		/// Copies all the elements of the current one-dimensional Array to the specified
		/// one-dimensional Array starting at the specified destination Array index. The
		/// index is specified as a 64-bit integer.
		/// </summary>
		/// <param name="array">

		///   The one-dimensional Array that is the destination of the elements copied from
		///   the current Array.
		///
		/// </param>
		/// <param name="index">

		///   A 64-bit integer that represents the index in array at which copying begins.
		///
		/// </param>
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo(array, index);
		}
		/// <summary>
		/// Returns an enumerator that iterates through the Array.
		/// </summary>
		///
		/// <returns>

		///   An IEnumerator for the Array.
		///
		/// </returns>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			// The enumerator walks the array held right now. After Resize it keeps walking the old
			// array.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		/// <summary>
		/// Returns the Array wrapped as an ICloneable.
		/// </summary>
		///
		/// <returns>

		///   The Array as an ICloneable.
		///
		/// </returns>
		[DispId(23)]
		public ICloneable AsICloneable() {
			// The wrapper exposes the backing array itself, so its Clone produces a shallow copy
			// of the nodes.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}
		/// <summary>
		/// Returns the Array wrapped as an IList.
		/// </summary>
		///
		/// <returns>

		///   The Array as an IList.
		///
		/// </returns>
		[DispId(24)]
		public VallaRel.Collections.IList AsIList() {
			// The IList view is fixed-size: Add and Remove throw, while indexed writes change the
			// backing array.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		/// <summary>
		/// Returns the Array wrapped as an ICollection.
		/// </summary>
		///
		/// <returns>

		///   The Array as an ICollection.
		///
		/// </returns>
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		/// <summary>
		/// Gets the length of a given dimension in the Array.
		/// </summary>
		///
		/// <returns>

		///   An Int32 that represents the length of the specified dimension in the Array. >

		/// </returns>
		/// <param name="dimension">

		///   A zero-based dimension of the Array whose length needs to be determined.
		///
		/// </param>
		[DispId(26)]
		public int GetLength(int dimension) {
			// Only dimension 0 is valid. Any other value throws IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}
		/// <summary>
		/// Gets the length of a given dimension in the Array.
		/// </summary>
		///
		/// <returns>

		///   A Long that represents the length of the specified dimension in the Array.
		///
		/// </returns>
		/// <param name="dimension">

		///   A zero-based dimension of the Array whose length needs to be determined.
		///
		/// </param>
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}
		/// <summary>
		/// Gets the lower bound of a given dimension in the Array.
		/// </summary>
		///
		/// <returns>

		///   A 32-bit integer that represents the lower bound of the specified dimension in
		///   the Array.
		///
		/// </returns>
		/// <param name="dimension">

		///   A zero-based dimension of the Array whose lower bound needs to be determined.
		///
		/// </param>
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			// This is always 0 for dimension 0.
			return _array.GetLowerBound(dimension);
		}
		/// <summary>
		/// Gets the upper bound of a given dimension in the Array.
		/// </summary>
		///
		/// <returns>

		///   A 32-bit integer that represents the upper bound of the specified dimension in
		///   the Array.
		///
		/// </returns>
		/// <param name="dimension">

		///   A zero-based dimension of the Array whose upper bound needs to be determined.
		///
		/// </param>
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			// For dimension 0 this is Length - 1, which is -1 for an empty array.
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// Gets the value at the specified position in the one-dimensional Array. The index
		/// is specified as a 32-bit integer.
		/// </summary>
		/// <param name="index">

		///   A 32-bit integer that represents the position of the Array element to get.
		///
		/// </param>
		///
		/// <returns>

		///   The value at the specified position in the Array.
		///
		/// </returns>
		[DispId(30)]
		public XmlNode GetValue(int index) {
			// Array.GetValue returns object, so the cast to System.Xml.XmlNode is needed before
			// the conversion to the XmlNode return type. An index outside 0..Length-1 throws
			// IndexOutOfRangeException.
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue(index);
		}
		/// <summary>
		/// Gets the value at the specified position in the one-dimensional Array. The index
		/// is specified as a 64-bit integer.
		/// </summary>
		/// <param name="index">

		///   A 64-bit integer that represents the position of the Array element to get.
		///
		/// </param>
		///
		/// <returns>

		///   The value at the specified position in the Array.
		///
		/// </returns>
		[DispId(31)]
		public XmlNode GetValue(long index) {
			// The long index must still fall inside 0..Length-1.
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue(index);
		}
		[DispId(32)]
		public XmlNode GetValue(Int32Array indices) {
			// The backing array has rank 1, so the indices array must hold exactly one element, or
			// ArgumentException is thrown.
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue((int[]) indices);
		}

		[DispId(33)]
		public XmlNode GetValue(Int64Array indices) {
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue((long[]) indices);
		}
		[DispId(34)]
		public XmlNode GetValue(int index1, int index2) {
			// The backing array has rank 1, so the two- and three-index overloads throw
			// ArgumentException. They exist only to match the Array surface.
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue(index1, index2);
		}
		[DispId(35)]
		public XmlNode GetValue(long index1, long index2) {
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue(index1, index2);
		}
		[DispId(36)]
		public XmlNode GetValue(int index1, int index2, int index3) {
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public XmlNode GetValue(long index1, long index2, long index3) {
			return (VallaRel.Xml.XmlNode) (System.Xml.XmlNode) _array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence
		/// within the entire one-dimensional Array.
		/// </summary>
		///
		/// <returns>

		///   The index of the first occurrence of value within the entire array, if found; otherwise,
		///   the lower bound of the array minus 1.
		///
		/// </returns>
		/// <param name="value">

		///   The object to locate in array.
		///
		/// </param>
		[DispId(38)]
		public int IndexOf(XmlNode value) {
			// The lower bound is 0, so "not found" is -1. Matching uses Equals, which for nodes
			// means the same node instance unless Equals is overridden.
			return System.Array.IndexOf(_array, (System.Xml.XmlNode) value);
		}
		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence
		/// within the range of elements in the one-dimensional Array that extends from
		/// the specified index to the last element.
		/// </summary>
		///
		/// <returns>

		///   The index of the first occurrence of value within the range of elements in array
		///   that extends from startIndex to the last element, if found; otherwise, the lower
		///   bound of the array minus 1.
		///
		/// </returns>
		/// <param name="value">

		///   The object to locate in the array.
		///
		/// </param>
		/// <param name="startIndex">

		///   The starting index of the search.
		///
		/// </param>
		[DispId(39)]
		public int IndexOf(XmlNode value, int startIndex) {
			// startIndex may equal Length, which returns -1. Beyond that it throws.
			return System.Array.IndexOf(_array, (System.Xml.XmlNode) value, startIndex);

		}
		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence
		/// within the range of elements in the one-dimensional Array that starts at the
		/// specified index and contains the specified number of elements.
		/// </summary>
		///
		/// <returns>

		///   The index of the first occurrence of value within the range of elements in array
		///   that starts at startIndex and contains the number of elements specified in
		///   count, if found; otherwise, the lower bound of the array minus 1.
		///
		/// </returns>
		/// <param name="value">

		///   The object to locate in array.
		///
		/// </param>
		/// <param name="startIndex">

		///   The starting index of the search.
		///
		/// </param>
		/// <param name="count">

		///   The number of elements in the section to search.
		///
		/// </param>
		[DispId(40)]
		public int IndexOf(XmlNode value, int startIndex, int count) {
			// The scanned range is startIndex .. startIndex+count-1.
			return System.Array.IndexOf(_array, (System.Xml.XmlNode) value, startIndex,
				count);
		}
		/// <summary>
		/// Sets every element in the Array to the default value of the element type. For reference
		/// type elements, this value is null. For value type elements, this value is zero
		/// for numeric types, false for Boolean, DateTime with ticks set to 0 (zero), and
		/// any structure with all its value type fields set recursively to their default
		/// values.
		/// </summary>
		[DispId(41)]
		public void Initialize() {
			// For reference-type elements like these, Array.Initialize changes nothing. It does
			// not null out existing elements; Clear does.
			_array.Initialize();
		}

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence
		/// within the entire one-dimensional Array.
		/// </summary>
		///
		/// <returns>

		///   The index of the last occurrence of value within the entire one-dimensional Array,
		///   if found; otherwise, the lower bound of the array minus 1.
		///
		/// </returns>
		/// <param name="value">

		///   The object to locate in array.
		///
		/// </param>
		[DispId(42)]
		public int LastIndexOf(XmlNode value) {
			return System.Array.LastIndexOf(_array, (System.Xml.XmlNode) value);
		}
		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence
		/// within the range of elements in the one-dimensional Array that extends from
		/// the first element to the specified index.
		/// </summary>
		///
		/// <returns>

		///   The index of the last occurrence of value within the range of elements in the
		///   one-dimensional Array that extends from the first element to startIndex, if found;
		///   otherwise, the lower bound of the array minus 1.
		///
		/// </returns>
		/// <param name="value">

		///   The object to locate in array.
		///
		/// </param>
		/// <param name="startIndex">

		///   The ending index of the backward search.
		///
		/// </param>
		[DispId(43)]
		public int LastIndexOf(XmlNode value, int startIndex) {
			// The search runs backwards from startIndex to 0.
			return System.Array.LastIndexOf(_array, (System.Xml.XmlNode) value, startIndex);

		}
		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence
		/// within the range of elements in the one-dimensional Array that contains the
		/// specified number of elements and ends at the specified index.
		/// </summary>
		///
		/// <returns>

		///   The index of the last occurrence of value within the range of elements in the
		///   Array that contains the number of elements specified in count and ends at startIndex,
		///   if found; otherwise, the lower bound of the array minus 1.
		///
		/// </returns>
		/// <param name="value">

		///   The object to locate in array.
		///
		/// </param>
		/// <param name="startIndex">

		///   The ending index of the backward search.
		///
		/// </param>
		/// <param name="count">

		///   The number of elements in the section to search.
		///
		/// </param>
		[DispId(44)]
		public int LastIndexOf(XmlNode value, int startIndex, int count) {
			// The range is startIndex-count+1 .. startIndex. For example, startIndex 4 with count
			// 2 scans 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Xml.XmlNode) value, startIndex,
				count);
		}
		/// <summary>
		/// Reverses the sequence of the elements in the entire one-dimensional Array.
		/// </summary>
		[DispId(45)]
		public void Reverse() {
			// The reversal is in place, and null elements move like any other element.
			System.Array.Reverse(_array);
		}
		/// <summary>
		/// Reverses the order of the elements in a section of the one-dimensional Array.
		/// </summary>
		/// <param name="index">

		///   The starting index of the section to reverse.
		///
		/// </param>
		/// <param name="length">

		///   The number of elements in the section to reverse.
		///
		/// </param>
		[DispId(46)]
		public void Reverse(int index, int length) {
			// index + length must not exceed Length.
			System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// Sets a value to the element at the specified position in the one-dimensional Array.
		/// The index is specified as a 32-bit integer.
		/// </summary>
		/// <param name="index">

		///   A 32-bit integer that represents the position of the Array element to set.
		///
		/// </param>
		[DispId(47)]
		public void SetValue(XmlNode value, int index) {
			// A null value is stored as a null element. The index must lie in 0..Length-1.
			_array.SetValue((System.Xml.XmlNode) value, index);
		}
		/// <summary>
		/// Sets a value to the element at the specified position in the one-dimensional Array.
		/// The index is specified as a 64-bit integer.
		/// </summary>
		/// <param name="index">

		///   A 64-bit integer that represents the position of the Array element to set.
		///
		/// </param>
		[DispId(48)]
		public void SetValue(XmlNode value, long index) {
			_array.SetValue((System.Xml.XmlNode) value, index);
		}
		[DispId(49)]
		public void SetValue(XmlNode value, Int32Array indices) {
			// As with GetValue, more than one index does not fit the rank-1 backing array.
			_array.SetValue((System.Xml.XmlNode) value, (int[]) indices);
		}
		[DispId(50)]
		public void SetValue(XmlNode value, Int64Array indices) {
			_array.SetValue((System.Xml.XmlNode) value, (long[]) indices);
		}
		[DispId(51)]
		public void SetValue(XmlNode value, int index1, int index2) {
			_array.SetValue((System.Xml.XmlNode) value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(XmlNode value, long index1, long index2) {
			_array.SetValue((System.Xml.XmlNode) value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(XmlNode value, int index1, int index2, int index3) {
			_array.SetValue((System.Xml.XmlNode) value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(XmlNode value, long index1, long index2, long index3) {
			_array.SetValue((System.Xml.XmlNode) value, index1, index2, index3);
		}
		/// <summary>
		/// Sorts the elements in an entire one-dimensional Array using the IComparable implementation
		/// of each element of the Array.
		/// </summary>
		[DispId(55)]
		public void Sort() {
			// The default comparison needs IComparable on the elements, which System.Xml.XmlNode
			// lacks. An array of zero or one element sorts without comparing anything. The sort is
			// in place and not stable.
			System.Array.Sort(_array);
		}
		/// <summary>
		/// Sorts a pair of one-dimensional Array objects (one contains the keys and the other
		/// contains the corresponding items) based on the keys in the first Array using
		/// the IComparable implementation of each key.
		/// </summary>
		/// <param name="keys">

		///   The one-dimensional Array that contains the keys to sort.
		///
		/// </param>
		/// <param name="items">

		///   The one-dimensional Array that contains the items that correspond to each of the keys
		///   in the keys Array.
		///
		/// </param>
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			// This sorts the two arrays passed in and leaves this wrapper's own array untouched.
			// keys and items must have matching lengths, or items may be null.
			System.Array.Sort(keys, items);
		}
		/// <summary>
		/// Sorts the elements in an entire one-dimensional Array using the specified IComparer
		/// interface.
		/// </summary>
		/// <param name="comparer">

		///   The IComparer implementation to use when comparing elements, or null to use the IComparable
		///   implementation of each element.
		///
		/// </param>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			// The comparer is taken from AsObject. Null falls back to the default comparison,
			// which has the same IComparable need as Sort().
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sorts a pair of one-dimensional Array objects (one contains the keys and the other
		/// contains the corresponding items) based on the keys in the first Array using
		/// the specified IComparable interface.
		/// </summary>
		/// <param name="keys">

		///   The one-dimensional Array that contains the keys to sort.
		///
		/// </param>
		/// <param name="items">

		///   The one-dimensional Array that contains the items that correspond to each of the keys
		///   in the keys Array.
		///
		/// </param>
		/// <param name="comparer">

		///   The IComparer implementation to use when comparing elements, or null to use the IComparable
		///   implementation of each element.
		///
		/// </param>
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			// Like Sort(keys, items), this works on the arguments only, never on _array.
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional Array using the
		/// IComparable implementation of each element.
		/// </summary>
		/// <param name="index">

		///   The starting index of the range to sort.
		///
		/// </param>
		/// <param name="length">

		///   The number of elements in the range to sort.
		///
		/// </param>
		[DispId(59)]
		public void Sort(int index, int length) {
			// Only index .. index+length-1 is reordered, and elements outside that range stay
			// where they are.
			System.Array.Sort(_array, index, length);
		}
		/// <summary>
		/// Sorts a range of elements in a pair of one-dimensional Array objects (one contains
		/// the keys and the other contains the corresponding items) based on the keys in
		/// the first Array using the IComparable implementation of each key.
		/// </summary>
		/// <param name="keys">

		///   The one-dimensional Array that contains the keys to sort.
		///
		/// </param>
		/// <param name="items">

		///   The one-dimensional Array that contains the items that correspond to each of the keys
		///   in the keys Array.
		///
		/// </param>
		/// <param name="index">

		///   The starting index of the range to sort.
		///
		/// </param>
		/// <param name="length">

		///   The number of elements in the range to sort.
		///
		/// </param>
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			// The range applies to both keys and items, and neither of them is this wrapper's own
			// array.
			System.Array.Sort(keys, items, index, length);
		}
		/// <summary>
		/// Sorts the elements in a range of elements in a one-dimensional Array using the
		/// specified IComparer interface.
		/// </summary>
		/// <param name="index">

		///   The starting index of the range to sort.
		///
		/// </param>
		/// <param name="length">

		///   The number of elements in the range to sort.
		///
		/// </param>
		/// <param name="comparer">

		///   The IComparer implementation to use when comparing elements, or null to use the IComparable
		///   implementation of each element.
		///
		/// </param>
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			// The range must fit inside the array. Null falls back to the default comparison.
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sorts a range of elements in a pair of one-dimensional Array objects (one contains
		/// the keys and the other contains the corresponding items) based on the keys in
		/// the first Array using the specified IComparable interface.
		/// </summary>
		/// <param name="keys">

		///   The one-dimensional Array that contains the keys to sort.
		///
		/// </param>
		/// <param name="items">

		///   The one-dimensional Array that contains the items that correspond to each of the keys
		///   in the keys Array.
		///
		/// </param>
		/// <param name="comparer">

		///   The IComparer implementation to use when comparing elements, or null to use the IComparable
		///   implementation of each element.
		///
		/// </param>
		/// <param name="index">

		///   The starting index of the range to sort.
		///
		/// </param>
		/// <param name="length">

		///   The number of elements in the range to sort.
		///
		/// </param>
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			// The range and comparer apply to the argument arrays, not to _array.
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);

		}
		/// <summary>
		/// Gets the <see cref="VallaRel.Type"/> of the wrapped array.
		/// </summary>
		/// <returns>

		///   The exact runtime type of the wrapped array.
		///
		/// </returns>
		[DispId(63)]
		public new Type GetType() {
			// This hides object.GetType and reports the backing array's type, XmlNode[], not the
			// wrapper's type. GetWrappedType gives the wrapper's type.
			return _array.GetType();
		}
		[DispId(64)]
		public object Unwrap() {
			// This returns the live backing array, with the same sharing and Resize rules as the
			// implicit conversion.
			return _array;
		}
		/// <___summary>
		/// Returns a pointer to the underlying .net object
		/// </___summary>
		///
		/// <returns>

		///   The .net underlying object as an IntPtr object
		///
		/// </returns>
		[DispId(65)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}
		/// <summary>
		/// Returns a clrObject that wraps the underlying .net object
		/// </summary>
		///
		/// <returns>

		///   The .net object wrapped in a <see cref="VallaRel.Common.ClrObject"/> object
		/// </returns>
		[DispId(66)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}
		/// <___summary>
		/// Returns a VallaRel.Array object that wraps the underlying .net array
		/// </___summary>
		///
		/// <returns>

		///   The .net underlying object as a <see cref="VallaRel.Array"/> class
		/// </returns>
		[DispId(67)]
		public Array AsArray() {
			// The cast goes to the Array type named in the signature, not to System.Array.
			return (Array) _array;
		}

		[DispId(68)]
		public void Resize(int newSize) {
			// Array.Resize allocates a new array, copies min(old, new) elements and rebinds
			// _array. Growing 3 to 5 keeps elements 0..2 and leaves 3..4 null. Anything that took
			// the old array earlier keeps the old one: the implicit conversion, Unwrap, AsArray,
			// SyncRoot, AsReadOnly, enumerators and clones made by Clone. A negative size throws
			// and zero gives an empty array.
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		///   Gets the <see cref="VallaRel.Type"/> of the current instance.
		/// </summary>
		/// <returns>
		///   The exact runtime type of the current instance.
		/// </returns>
		[DispId(69)]
		public Type GetWrappedType() {
			// base.GetType reaches object.GetType, bypassing the new GetType above, so this
			// reports XmlNodeArray.
			return base.GetType();
		}


		/// <summary>
		/// Returns a read-only System.Collections.Generic.IList`1 wrapper for the current
		/// collection.
		/// </summary>
		///
		/// <returns>

		///   An object that acts as a read-only wrapper around the current System.Collections.Generic.List`1.
		///
		/// </returns>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() {
			// The read-only view wraps the current backing array. It reflects later element
			// writes, but not a later Resize.
			return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		/// <summary>
		/// Determines whether the array contains elements that match the conditions defined
		/// by the specified predicate.
		/// </summary>
		///
		/// <returns>

		///   true if the System.Collections.Generic.List`1 contains one or more elements that
		///   match the conditions defined by the specified predicate; otherwise, false.
		///
		/// </returns>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the elements to
		///   search for.
		///
		/// </param>
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// The predicate is unwrapped again for every element. It must unwrap to
			// Predicate<System.Xml.XmlNode>, or the cast throws on the first element visited. On
			// an empty array it is never called, so a wrong predicate goes unnoticed and the
			// result is false.
			return System.Array.Exists(_array, new Predicate<System.Xml.XmlNode>(delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			}));
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the first occurrence within the entire System.Collections.Generic.List`1.
		/// </summary>
		///
		/// <returns>

		///   The first element that matches the conditions defined by the specified predicate,
		///   if found; otherwise, the default value for type T.
		///
		/// </returns>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(72)]
		public XmlNode Find(GenericPredicate match) {
			// When nothing matches, Array.Find returns null, the default for a reference type.
			// That null is what gets passed to the conversion.
			return (VallaRel.Xml.XmlNode) System.Array.Find(_array, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Retrieves all the elements that match the conditions defined by the specified
		/// predicate.
		/// </summary>
		///
		/// <returns>

		///   A System.Collections.Generic.List`1 containing all the elements that match the
		///   conditions defined by the specified predicate, if found; otherwise, an empty
		///   System.Collections.Generic.List`1.
		///
		/// </returns>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the elements to
		///   search for.
		///
		/// </param>
		[DispId(73)]
		public XmlNodeArray FindAll(GenericPredicate match) {
			// The result is a new array wrapped in a new XmlNodeArray, so it does not share
			// storage with this one. When nothing matches it is an empty array, not null. The
			// order of the original elements is kept.
			return (VallaRel.Xml.XmlNodeArray) System.Array.FindAll(_array, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the first occurrence within the entire System.Collections.Generic.List`1.
		/// </summary>
		///
		/// <returns>

		///   The zero-based index of the first occurrence of an element that matches the conditions
		///   defined by match, if found; otherwise, –1.
		///
		/// </returns>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			// Returns -1 when nothing matches. Indices are zero-based because the backing array is
			// a C# single-dimensional array.
			return System.Array.FindIndex(_array, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the first occurrence within the range of
		/// elements in the System.Collections.Generic.List`1 that extends from the specified
		/// index to the last element.
		/// </summary>
		///
		/// <returns>

		///   The zero-based index of the first occurrence of an element that matches the conditions
		///   defined by match, if found; otherwise, –1.
		///
		/// </returns>
		/// <param name="startIndex">

		///   The zero-based starting index of the search.
		///
		/// </param>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			// startIndex may equal Length, which searches nothing and returns -1. Past that, or
			// below zero, it throws ArgumentOutOfRangeException.
			return System.Array.FindIndex(_array, startIndex, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the first occurrence within the range of
		/// elements in the System.Collections.Generic.List`1 that starts at the specified
		/// index and contains the specified number of elements.
		/// </summary>
		///
		/// <returns>

		///   The zero-based index of the first occurrence of an element that matches the conditions
		///   defined by match, if found; otherwise, –1.
		///
		/// </returns>
		/// <param name="startIndex">

		///   The zero-based starting index of the search.
		///
		/// </param>
		/// <param name="count">

		///   The number of elements in the section to search.
		///
		/// </param>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			// startIndex + count must not exceed Length, or the call throws
			// ArgumentOutOfRangeException.
			return System.Array.FindIndex(_array, startIndex, count, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the last occurrence within the entire System.Collections.Generic.List`1.
		/// </summary>
		///
		/// <returns>

		///   The last element that matches the conditions defined by the specified predicate,
		///   if found; otherwise, the default value for type T.
		///
		/// </returns>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(77)]
		public XmlNode FindLast(GenericPredicate match) {
			// The search runs from the end backwards. When nothing matches, the null default is
			// what gets converted.
			return (VallaRel.Xml.XmlNode) System.Array.FindLast(_array, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the last occurrence within the entire System.Collections.Generic.List`1.
		/// </summary>
		///
		/// <returns>

		///   The zero-based index of the last occurrence of an element that matches the conditions
		///   defined by match, if found; otherwise, –1.
		///
		/// </returns>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the last occurrence within the range of
		/// elements in the System.Collections.Generic.List`1 that extends from the first
		/// element to the specified index.
		/// </summary>
		///
		/// <returns>

		///   The zero-based index of the last occurrence of an element that matches the conditions
		///   defined by match, if found; otherwise, –1.
		///
		/// </returns>
		/// <param name="startIndex">

		///   The zero-based starting index of the backward search.
		///
		/// </param>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			// The search runs backwards from startIndex down to 0, so startIndex must be a valid
			// index when the array is not empty.
			return System.Array.FindLastIndex(_array, startIndex, delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate,
		/// and returns the zero-based index of the last occurrence within the range of
		/// elements in the System.Collections.Generic.List`1 that contains the specified
		/// number of elements and ends at the specified index.
		/// </summary>
		///
		/// <returns>

		///   The zero-based index of the last occurrence of an element that matches the conditions
		///   defined by match, if found; otherwise, –1.
		///
		/// </returns>
		/// <param name="startIndex">

		///   The zero-based starting index of the backward search.
		///
		/// </param>
		/// <param name="count">

		///   The number of elements in the section to search.
		///
		/// </param>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions of the element to search
		///   for.
		///
		/// </param>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			// The range scanned is startIndex - count + 1 up to startIndex, walking backwards. For
			// example, startIndex 5 with count 3 scans 5, 4, 3.
			return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Xml.XmlNode a
				) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			});
		}
		/// <summary>
		/// Performs the specified action on each element of the System.Collections.Generic.List`1.
		/// </summary>
		/// <param name="action">

		///   The System.Action`1 delegate to perform on each element of the System.Collections.Generic.List`1.
		///
		/// </param>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			// The action is unwrapped for every element and must be an Action<System.Xml.XmlNode>.
			// An exception from it stops the walk, and earlier elements stay processed.
			System.Array.ForEach(_array, delegate (System.Xml.XmlNode a) {
				((Action<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(action))(a);
			});
		}
		/// <summary>
		/// Determines whether every element in the System.Collections.Generic.List`1 matches
		/// the conditions defined by the specified predicate.
		/// </summary>
		///
		/// <returns>

		///   true if every element in the System.Collections.Generic.List`1 matches the conditions
		///   defined by the specified predicate; otherwise, false. If the list has no elements,
		///   the return value is true.
		///
		/// </returns>
		/// <param name="match">

		///   The System.Predicate`1 delegate that defines the conditions to check against the
		///   elements.
		///
		/// </param>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			// On an empty array the predicate is never called and the result is true. Otherwise
			// the walk stops at the first element for which the predicate returns false.
			return System.Array.TrueForAll(_array, new Predicate<System.Xml.XmlNode>(delegate (System.Xml.XmlNode a) {
				return ((Predicate<System.Xml.XmlNode>) VallaRel.Common.ClrUtils.UnwrapObject(match))
					(a);
			}));
		}
	}
}
