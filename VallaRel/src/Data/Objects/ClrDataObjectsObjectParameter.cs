using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Transactions;
using VallaRel.Web;
using VallaRel.Web.Configuration;
using VallaRel.Web.UI;
using VallaRel.Xml;

namespace VallaRel.Data
{
	namespace Objects
	{
		/// <summary>
		/// Exposes a native ObjectParameterCollection to COM clients. Every member forwards to the
		/// wrapped instance, so the wrapped reference must not be null for member calls. The DispId
		/// values fix the dispatch identifiers, so renumbering one changes how late-bound clients
		/// reach it.
		/// </summary>
		public class ObjectParameterCollection:IClrObject
		{

			private System.Data.Objects.ObjectParameterCollection _ObjectParameterCollection;

			public ObjectParameterCollection(System.Data.Objects.ObjectParameterCollection objectParameterCollection)
			{
				// A null argument is stored as is. Every later member call then throws
				// NullReferenceException; the implicit operators avoid this by returning null
				// instead.
				_ObjectParameterCollection = objectParameterCollection;
			}

			/// <summary>
			/// Implicitly converts a "native" .Net System.Data.Objects.ObjectParameterCollection to a wrapper ObjectParameterCollection
			/// </summary>
			/// <param name="objectParameterCollection">A native .net object that can then be passed to a method running as a COM object within a .Net library</param>
			public static implicit operator ObjectParameterCollection(System.Data.Objects.ObjectParameterCollection objectParameterCollection)
			{
				// Null stays null, so COM callers see Nothing rather than a wrapper around
				// nothing.
				if (objectParameterCollection != null)
				{
					return new ObjectParameterCollection(objectParameterCollection);
				}
				return null;
			}

			/// <summary>
			/// Implicitly converts a wrapper ObjectParameterCollection to a "native" .Net System.Data.Objects.ObjectParameterCollection
			/// </summary>
			/// <param name="objectParameterCollection">The wrapper object whose native .net object is returned</param>
			public static implicit operator System.Data.Objects.ObjectParameterCollection(ObjectParameterCollection objectParameterCollection)
			{
				if (objectParameterCollection != null)
				{
					return objectParameterCollection._ObjectParameterCollection;
				}
				return null;
			}
			/// <summary>
			/// Implicitly converts a ClrObject into a wrapper ObjectParameterCollection
			/// </summary>
			/// <param name="rObject"></param>
			/// <returns></returns>
			public static implicit operator ObjectParameterCollection(ClrObject rObject)
			{
				if (rObject != null)
					return new ObjectParameterCollection((System.Data.Objects.ObjectParameterCollection)ClrUtils.UnwrapObject(rObject));
				return null;
			}
			/// <summary>
			/// implicitly converts a wrapper ObjectParameterCollection into a ClrObject
			/// </summary>
			/// <param name="objectParameterCollection"></param>
			/// <returns></returns>
			public static implicit operator ClrObject(ObjectParameterCollection objectParameterCollection)
			{
				if (objectParameterCollection != null)
					return ClrUtils.AsClrObject(objectParameterCollection._ObjectParameterCollection);
				return null;
			}


			#region Implementation of ObjectParameterCollection
			#region Implementation of _Collection
			#region Implementation of ICollection
			/// <summary>
			/// Gets the number of elements contained in the <see cref="T:System.Collections.ICollection" />.
			/// </summary>
			/// <value><see cref="T:System.Data.Objects.ObjectParameterCollection" />.Count</value>
			/// <returns>
			/// The number of elements contained in the <see cref="T:System.Collections.ICollection" />.
			/// </returns>
			[DispId(0)]
			public int Count { get { return this._ObjectParameterCollection.Count; } }
			#endregion
			#endregion
			#region Indexers

			#region Implementation of IList
			#region Implementation of IReadOnlyList
			/// <summary>
			/// Gets the <see cref="ObjectParameter" /> with the specified name.
			/// </summary>
			/// <value><see cref="T:System.Data.Objects.ObjectParameterCollection" /> [<see cref="T:System.Data.Objects.ObjectParameter" />]</value>
			/// <returns>
			/// The <see cref="ObjectParameter" />.
			/// </returns>
			[DispId(1)]
			public ObjectParameter this[string name] { get { return this._ObjectParameterCollection[name]; } }
			#endregion
			#endregion
			#endregion

			#region Methods
			#region Implementation of IList
			/// <summary>
			/// Adds the specified <see cref="ObjectParameter"/> to the collection.
			/// </summary>
			/// <param name="parameter">The parameter.</param>
			/// <exception cref="InvalidOperationException">The objectQuery is also the owner of the ObjectParameterCollection</exception>
			/// <exception cref="ArgumentException">The ObjectParameter parameter already belongs to another ObjectParameterCollection</exception>
			/// <exception cref="ArgumentException">An ObjectParameter with the same name already exists in the collection</exception>
			/// <exception cref="ArgumentNullException">The value of the parameter parameter is null</exception>
			[DispId(2)]
			public void Add(ObjectParameter parameter)
			{
				// Adding binds the parameter to this collection. The exceptions listed above come
				// from the native Add.
				this._ObjectParameterCollection.Add(parameter);
			}
			/// <summary>
			/// Removes all items from the ICollection.
			/// </summary>
			[DispId(3)]
			public void Clear()
			{
				this._ObjectParameterCollection.Clear();
			}

			/// <summary>
			/// Determines whether the collection contains the specified parameter.
			/// </summary>
			/// <param name="parameter">The parameter.</param>
			/// <returns>
			///   <c>true</c> if the collection contains the parameter; otherwise, <c>false</c>.
			/// </returns>
			[DispId(4)]
			public bool Contains(ObjectParameter parameter)
			{
				// Membership is by the parameter instance. Contains(string) checks by name
				// instead.
				return this._ObjectParameterCollection.Contains(parameter);
			}

			/// <summary>
			/// Determines whether the collection contains the specified named parameter.
			/// </summary>
			/// <param name="name">The named parameter to check for.</param>
			/// <returns>
			///     <c>true</c> if the collection contains the specified name; otherwise, <c>false</c>.
			/// </returns>
			[DispId(5)]
			public bool Contains(string name)
			{
				return this._ObjectParameterCollection.Contains(name);
			}
			/// <summary>
			/// Copies to.
			/// </summary>
			/// <param name="array">The array.</param>
			/// <param name="index">The index.</param>
			[DispId(6)]
			public void CopyTo(ObjectParameterArray array, int index) {
				// The wrapper converts implicitly to its native array. A null wrapper therefore
				// reaches the native CopyTo as null and throws ArgumentNullException. The target
				// needs room from index for Count items.
				this._ObjectParameterCollection.CopyTo(array, index);
			}
			/// <summary>
			/// Removes the first occurrence of a specific object from the objectQuery<see cref="T:System.Collections.Generic.ICollection`1" />.
			/// </summary>
			/// <param name="parameter">The object to remove from the objectQuery<see cref="T:System.Collections.Generic.ICollection`1" />.</param>
			/// <returns>
			/// true if parameter was successfully removed from the objectQuery<see cref="T:System.Collections.Generic.ICollection`1" />; otherwise, false. This method also returns false if parameter is not found in the original objectQuery<see cref="T:System.Collections.Generic.ICollection`1" />.
			/// </returns>
			/// <exception cref="T:System.ArgumentNullException">The value of parameter is null.</exception>
			[DispId(7)]
			public bool Remove(ObjectParameter parameter)
			{
				return this._ObjectParameterCollection.Remove(parameter);
			}
			#endregion
			#region Methods
			#region Methods from Object
			/// <summary>
			/// Returns a string that represents the objectQuery parameters.
			/// </summary>
			/// <returns>A string that represents the objectQuery parameters.</returns>
			[DispId(8)]
			public override string ToString()
			{
				return _ObjectParameterCollection.ToString();
			}
			/// <summary>
			/// Determines whether the specified object is equal to the current objectQuery.
			/// </summary>
			/// <param name="obj">The object to compare with the current objectQuery.</param>
			/// <returns>
			/// true if the specified object  is equal to the current objectQuery; otherwise, false.
			/// </returns>
			[DispId(9)]
			public override bool Equals(object obj)
			{
				// Unwrapping first means that comparing against either a wrapper or the native
				// collection compares the native instances. Two wrappers over the same collection
				// are therefore equal.
				return this._ObjectParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
			}
			/// <summary>
			/// Determines whether the specified object is equal to the current objectQuery.
			/// </summary>
			/// <param name="obj">The object to compare with the current objectQuery.</param>
			/// <returns>
			/// true if the specified object  is equal to the current objectQuery; otherwise, false.
			/// </returns>
			[DispId(10)]
			public bool Equals(ClrObject obj)
			{
				return this._ObjectParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
			}

			/// <summary>
			/// Serves as a hash function for this type.
			/// </summary>
			/// <returns>
			/// A hash code for the current objectQuery.
			/// </returns>
			[DispId(11)]
			public override int GetHashCode()
			{
				// Taken from the native collection, so it stays consistent with Equals across
				// separate wrappers.
				return this._ObjectParameterCollection.GetHashCode();
			}
			#endregion

			#region Implementation of IList<ObjectParameter>

			/// <summary>
			/// Casts this object as an IEnumerable  object
			/// </summary>
			/// <returns>
			/// A <see cref="T:System.Collections.IEnumerable" /> that can be used to iterate through the collection.
			/// </returns>
			[DispId(12)]
			public VallaRel.Collections.IEnumerable AsIEnumerable()
			{
				return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._ObjectParameterCollection);
			}
			#endregion
			#endregion
			#region IInspectable
			/// <summary>
			/// Gets the type of the wrapped collection.
			/// </summary>
			/// <returns>The exact runtime type of the wrapped collection.</returns>
			[DispId(13)]
			public new Type GetType()
			{
				// Hides object.GetType, so a caller through this class sees the native
				// collection's type. A call through an object reference still gets the wrapper
				// type.
				return ((Type)this._ObjectParameterCollection.GetType());
			}

			[DispId(14)]
			public Type GetWrappedType()
			{
				// Returns the wrapper's own runtime type. GetType above returns the wrapped
				// collection's type.
				return (((Type)base.GetType()));
			}
			[DispId(15)]
			public object Unwrap()
			{
				return this._ObjectParameterCollection;
			}
			#endregion
			#region Pointers
			[DispId(16)]
			public IntPtr AsPointer()
			{
				// The pointer refers to the native collection, not this wrapper.
				return ClrUtils.AsPointer(this._ObjectParameterCollection);
			}
			#endregion
			#region CLR
			[DispId(17)]
			public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(this._ObjectParameterCollection);
			}
			#endregion
			#endregion
			#endregion
		}
		/// <summary>
		/// Exposes a native ObjectParameter[] to COM clients. The wrapped array is held by
		/// reference, so every in-place operation here is seen by every holder of that array.
		/// </summary>
		public class ObjectParameterArray:IClrObject
		{
			private System.Data.Objects.ObjectParameter[] _array;

			public ObjectParameterArray(System.Array array) {
				// The cast throws InvalidCastException unless the runtime array is an
				// ObjectParameter[] or an array of a derived element type. Array covariance admits
				// the latter.
				this._array = (System.Data.Objects.ObjectParameter[])array;
			}

			public ObjectParameterArray(System.Data.Objects.ObjectParameter[] array)
			{
				// Stores the caller's array by reference. Later changes through either side are
				// shared.
				this._array = array;
			}
			/// <summary>
			/// Capacity 0 gives an empty array and a negative value throws OverflowException. All
			/// slots start as null.
			/// </summary>
			public ObjectParameterArray(int Capacity) {
				this._array = new System.Data.Objects.ObjectParameter[Capacity];
			}
			public ObjectParameterArray(ClrObject array)
			{
				// Three cases are handled here. A ClrObject that holds another wrapper shares that
				// wrapper's native array rather than copying it. An array is unwrapped and cast.
				// Any other single object becomes the only element of a new one-element array.
				if(array.Unwrap() is ObjectParameterArray)
					this._array = (array.Unwrap() as ObjectParameterArray)._array;
				else if(array.IsArray)
					this._array = (System.Data.Objects.ObjectParameter[])ClrUtils.UnWrapArray(array);
				else
					this._array = new System.Data.Objects.ObjectParameter[1] {(System.Data.Objects.ObjectParameter)array.Unwrap()};
			}
			~ObjectParameterArray() {
				this._array = null;
			}

			/// <summary>
			/// Implicitly cast's a native array of ObjectParameter to this class.
			/// </summary>
			/// <param name="array">Native array of ObjectParameter</param>
			/// <returns>Wrapper ObjectParameterArray.</returns>
			public static implicit operator ObjectParameterArray(System.Data.Objects.ObjectParameter[] array)
			{
				// Null maps to null, so a missing native array never becomes an empty wrapper.
				if (array == null) {
					return null;
				}
				return new ObjectParameterArray(array);
			}
			/// <summary>
			/// Implicitly cast's an ObjectParameterArray to a native array of ObjectParameter.
			/// </summary>
			/// <param name="array">Wrapper ObjectParameterArray object</param>
			/// <returns>Native array of ObjectParameter.</returns>
			public static implicit operator System.Data.Objects.ObjectParameter[](ObjectParameterArray array)
			{
				if (array == null)
				{
					return null;
				}
				// Hands back the same native array, not a copy.
				return array._array;
			}
			/// <summary>
			/// Implicitly cast's a ClrObject into a ObjectParameterArray
			/// </summary>
			/// <param name="array">ClrObject holding the array</param>
			/// <returns>Wrapper ObjectParameterArray.</returns>
			public static implicit operator ObjectParameterArray(ClrObject array)
			{
				if (array == null) {
					return null;
				}
				return new ObjectParameterArray(array);
			}

			/// <summary>
			/// Implicitly cast's an ObjectParameterArray into a ClrObject
			/// </summary>
			/// <param name="array">Wrapper ObjectParameterArray object</param>
			/// <returns>ClrObject holding the wrapper.</returns>
			public static implicit operator ClrObject(ObjectParameterArray array) {
				if (array == null) {
					return null;
				}
				// This wraps the wrapper itself, whereas AsClrObject wraps the native array. The
				// ClrObject constructor above accepts both forms through its first branch.
				return new ClrObject(array);
			}


			#region Implementation of ObjectParameterArray


			#region Implementation of _Array
			#region Implementation of IList
			/// <summary>
			/// Gets a value indicating whether the <see cref="T:System.Collections.IList" /> has a fixed size.
			/// </summary>
			/// <returns>
			/// true if the <see cref="T:System.Collections.IList" /> has a fixed size; otherwise, false.
			/// </returns>
			[DispId(0)]
			public bool IsFixedSize {
				get { return this._array.IsFixedSize; }
			}
			/// <summary>
			/// Gets a value indicating whether the <see cref="T:System.Collections.IList" /> is read-only.
			/// </summary>
			/// <returns>
			/// true if the <see cref="T:System.Collections.IList" /> is read-only; otherwise, false.
			/// </returns>
			[DispId(1)]
			public bool IsReadOnly {
				get { return this._array.IsReadOnly; }
			}
			#endregion
			#region Implementation of ICollection
			/// <summary>
			/// Gets a value indicating whether access to the <see cref="T:System.Collections.ICollection" /> is synchronized (thread safe).
			/// </summary>
			/// <returns>
			/// true if access to the <see cref="T:System.Collections.ICollection" /> is synchronized (thread safe); otherwise, false.
			/// </returns>
			[DispId(2)]
			public bool IsSynchronized {
				get { return this._array.IsSynchronized; }
			}

			/// <summary>
			/// Gets the Length of the array
			/// </summary>
			[DispId(3)]
			public int Length {
				get {
					return this._array.Length;
				}
			}
			[DispId(4)]
			public Int64 LongLength
			{
				get {
					// Reads the 32-bit Length widened to Int64. The value matches Length, since a
					// one-dimensional array here cannot exceed Int32 elements.
					return this._array.Length;
				}
			}
			#endregion
			#endregion
			/// <summary>
			/// Gets the rank (number of dimensions) of the Array.
			/// </summary>
			[DispId(5)]
			public int Rank {
				get {
					return this._array.Rank;
				}
			}

			/// <summary>
			/// Gets an object that can be used to synchronize access to the <see cref="T:System.Collections.IList" />.
			/// </summary>
			/// <returns>
			/// An object that can be used to synchronize access to the <see cref="T:System.Collections.IList" />.
			/// </returns>
			[DispId(6)]
			public object SyncRoot {
				get {
					return this._array.SyncRoot;
				}
			}
			[DispId(7)]
			public ClrObject SyncRoot_{
				get {
					return ClrUtils.AsClrObject(this._array.SyncRoot);
				}
			}
			#endregion
			#region Implementation of _Array

			/// <summary>
			///  Gets or sets the element at the specified index.
			/// </summary>
			/// <value>_Array [Index]</value>
			/// <param name="Index">The index.</param>
			/// <returns>
			/// The element at the specified index.
			/// </returns>
			[DispId(8)]
			public ObjectParameter this[int Index] {
				// Both accessors route through GetValue and SetValue. Out-of-range indexes surface
				// as IndexOutOfRangeException from those calls.
				get { return this.GetValue(Index); }
				set { this.SetValue(value, Index); }
			}
			#endregion
			#region Methods
			#region Implementation of IList
			/// <summary>
			/// Searches the Array for a value using a binary search algorithm and returns the index of the value.
			/// !!!Array must first be sorted before calling this function!!!
			/// </summary>
			/// <param name="value">The value.</param>
			/// <returns></returns>
			[DispId(9)]
			public int BinarySearch(ObjectParameter value) {
				// The array must already be sorted by the same ordering the search uses, or the
				// result is undefined. A miss returns a negative number: the bitwise complement of
				// the insertion point. Example: a miss that belongs at index 2 returns -3.
				return System.Array.BinarySearch(this._array, (System.Data.Objects.ObjectParameter)value);
			}
			/// <summary>
			/// Searches the Array for a value using a binary search algorithm and returns the index of the value.
			/// </summary>
			/// <param name="value">The item to search for.</param>
			/// <param name="comparer">The IComparer object to use when making comparisons.</param>
			/// <returns></returns>
			[DispId(10)]
			public int BinarySearch(ObjectParameter value, VallaRel.Collections.IComparer comparer) {
				// A null comparer passes through as null, which makes the search use each
				// element's IComparable. The comparer must match the one used to sort.
				return System.Array.BinarySearch(this._array, (System.Data.Objects.ObjectParameter)value, comparer?.AsObject);
			}
			/// <summary>
			/// Searches the Array for a value using a binary search algorithm and returns the index of the value.
			/// </summary>
			/// <param name="index">The index of the first element of the section to search</param>
			/// <param name="length">The length of the section to search</param>
			/// <param name="value">The Value to search for</param>
			/// <returns></returns>
			[DispId(11)]
			public int BinarySearch(int index, int length, ObjectParameter value)
			{
				return System.Array.BinarySearch<System.Data.Objects.ObjectParameter>(this._array, index, length, value);
			}
			/// <summary>
			/// Searches the Array for a value using a binary search algorithm and returns the index of the value.
			/// </summary>
			/// <param name="index">The index of the first element of the section to search</param>
			/// <param name="length">The length of the section to search</param>
			/// <param name="value">The Value to search for</param>
			/// <param name="comparer">The IComparer object to use when making comparisons.</param>
			/// <returns></returns>
			[DispId(12)]

			public int BinarySearch(int index, int length, ObjectParameter value, VallaRel.Collections.IComparer comparer)
			{
				return System.Array.BinarySearch(this._array, index, length, (System.Data.Objects.ObjectParameter)value, comparer?.AsObject);
			}
			/// <summary>
			/// Clears the System.Array.
			/// </summary>
			/// <param name="index">First Element of Array to clear</param>
			/// <param name="length">Number of Elements to Clear</param>
			[DispId(13)]
			public void Clear(int index, int length)
			{
				System.Array.Clear(this._array, index, length);
			}
			/// <summary>
			/// Creates a shallow copy of the Array.
			/// </summary>
			/// <returns></returns>
			[DispId(14)]
			public ObjectParameterArray Clone()
			{
				// The clone gets its own shallow copy of the array; the elements themselves are shared.
				return new ObjectParameterArray((System.Data.Objects.ObjectParameter[])_array?.Clone());
			}
			/// <summary>
			/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy doesn't succeed completely.
			/// </summary>
			/// <param name="sourceIndex">The index in the source Array at which copying begins.</param>
			/// <param name="destinationArray">The array to which to copy</param>
			/// <param name="destinationIndex">The index in the destination Array at which storing begins.</param>
			/// <param name="length">The number of elements to copy.</param>
			[DispId(15)]
			public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{
				// Unlike Copy, ConstrainedCopy rolls back on failure. The destination must be of a
				// type compatible without any boxing or downcast, otherwise
				// ArrayTypeMismatchException is thrown.
				System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			}
			/// <summary>
			/// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.
			/// </summary>
			/// <param name="destinationArray">The Array that receives the data.</param>
			/// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
			[DispId(16)]
			public void Copy(Array destinationArray, int length)
			{
				// Copies from index 0 of both arrays. length must not exceed either array's
				// length.
				System.Array.Copy(this._array, (System.Array)destinationArray, length);
			}
			/// <summary>
			///Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit integer.
			/// </summary>
			/// <param name="destinationArray">The Array that receives the data.</param>
			/// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
			[DispId(17)]
			public void Copy(Array destinationArray, Int64 length)
			{
				System.Array.Copy(this._array, (System.Array)destinationArray, length);
			}
			/// <summary>
			/// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
			/// </summary>
			/// <param name="sourceIndex">A 32-bit integer that represents the index in the source Array at which copying begins.</param>
			/// <param name="destinationArray">The Array that receives the data.</param>
			/// <param name="destinationIndex">A 32-bit integer that represents the index in the destinationArray at which storing begins.</param>
			/// <param name="length">A 32-bit integer that represents the number of elements to copy</param>
			[DispId(18)]
			public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{
				System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			}
			/// <summary>
			/// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
			/// </summary>
			/// <param name="sourceIndex">A 64-bit integer that represents the index in the source Array at which copying begins.</param>
			/// <param name="destinationArray">The Array that receives the data.</param>
			/// <param name="destinationIndex">A 64-bit integer that represents the index in the destinationArray at which storing begins.</param>
			/// <param name="length">A 64-bit integer that represents the number of elements to copy</param>
			[DispId(19)]
			public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
			{
				System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			}
			/// <summary>
			/// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 32-bit integer.
			/// </summary>
			/// <param name="array">The one-dimensional array that is the destination of the elements copied from the current array</param>
			/// <param name="index">A 32-bit integer that represents the index in array at which copying begins.</param>
			[DispId(20)]

			public void CopyTo(Array array, int index)
			{
				// The destination must have room from index onward. Example: 4 elements copied at
				// index 2 need a destination length of at least 6.
				this._array.CopyTo((System.Array)array, index);
			}
			/// <summary>
			/// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 64-bit integer.
			/// </summary>
			/// <param name="array">The one-dimensional array that is the destination of the elements copied from the current array</param>
			/// <param name="index">A 64-bit integer that represents the index in array at which copying begins.</param>
			[DispId(21)]
			public void CopyTo(Array array, Int64 index)
			{
				this._array.CopyTo((System.Array)array, index);
			}
			#endregion
			#region Implementation of IEnumerable

			/// <summary>
			/// Retrieves a <see cref="T:System.Collections.IEnumerator" /> that iterates through the objectQuery<see cref="T:System.Array" />.
			/// </summary>
			/// <returns>
			/// A <see cref="T:System.Collections.IEnumerator" /> object that iterates through the objectQuery<see cref="T:System.Array" />.
			/// </returns>
			[DispId(22)]
			public VallaRel.Collections.IEnumerator AsIEnumerator()
			{
				// The enumerator walks the array as it is at each step; it is not a snapshot.
				return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
			}
			#endregion
			#region Implementation of ICloneable

			/// <summary>
			/// Cast this class to an ICloneable
			/// </summary>
			/// <returns>
			/// The array wrapped as an ICloneable.
			/// </returns>
			[DispId(23)]
			public ICloneable AsICloneable()
			{
				return ClrUtils.Wrap<ICloneable>(this._array);
			}
			#endregion
			#region Implementation of IList<ObjectParameter>
			/// <summary>
			/// Casts this object as an IList interface
			/// </summary>
			/// <returns>
			/// A <see cref="T:System.Collections.Generic.IList`1" /> that can be used to iterate through the collection.
			/// </returns>
			[DispId(24)]
			public VallaRel.Collections.IList AsIList()
			{
				return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
			}
			#endregion
			#region Implementation of ICollection<ObjectParameter>
			/// <summary>
			/// Casts this object as an ICollection interface
			/// </summary>
			/// <returns></returns>
			[DispId(25)]
			public VallaRel.Collections.ICollection AsICollection()
			{
				return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
			} 
			#endregion
			#region Implementation of PlaceHolder for Array
			/// <summary>
			/// Gets the length (number of elements) of the specified dimension of the Array.
			/// </summary>
			/// <returns>A 32-bit integer that contains the length (number of elements) of the specified dimension within the Array. The return value is 0 if the array has been initialized but does not have entries (i.e. the rank is greater than or equal to 1, and at least one dimension has a size of 0).</returns>
			[DispId(26)]
			public int GetLength(int dimension)
			{
				// Only dimension 0 exists. Any other value throws IndexOutOfRangeException.
				return this._array.GetLength(dimension);
			}
			/// <summary>
			/// Gets the 64-bit length (number of elements) of the specified dimension of the Array.
			/// </summary>
			/// <returns>A 64-bit integer that represents the number of elements in the specified dimension.</returns>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(27)]
			public Int64 GetLongLength(int dimension)
			{
				return this._array.GetLongLength(dimension);
			}
			/// <summary>
			/// Gets the lower bound of the specified dimension in the Array.
			/// </summary>
			/// <returns>A 32-bit integer that represents the lower bound of the specified dimension in the Array.</returns>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(28)]
			public int GetLowerBound(int dimension)
			{
				// For this one-dimensional array the lower bound is always 0.
				return this._array.GetLowerBound(dimension);
			}
			/// <summary>
			/// Gets the upper bound of the specified dimension in the Array.
			/// </summary>
			/// <returns>A 32-bit integer that represents the upper bound of the specified dimension in the Array.</returns>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(29)]
			public int GetUpperBound(int dimension)
			{
				// Equals Length - 1. For an empty array that is -1.
				return this._array.GetUpperBound(dimension);
			}
			/// <summary>
			/// Gets the value at the specified position in the single-dimensional Array. The index is specified as a 32-bit integer.
			/// </summary>
			/// <param name="index">A 32-bit integer that represents the position of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the single-dimensional Array.</returns>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(30)]
			public ObjectParameter GetValue(int index)
			{
				return (ObjectParameter)(System.Data.Objects.ObjectParameter) this._array.GetValue(index);
			}
			/// <summary>
			/// Gets the value at the specified position in the single-dimensional Array. The index is specified as a 64-bit integer.
			/// </summary>
			/// <param name="index">A 64-bit integer that represents the position of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the single-dimensional Array.</returns>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(31)]
			public ObjectParameter GetValue(Int64 index)
			{
				return (ObjectParameter)(System.Data.Objects.ObjectParameter) this._array.GetValue(index);
			}
			/// <summary>
			/// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.
			/// </summary>
			/// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the multidimensional Array.</returns>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(32)]
			public ObjectParameter GetValue(Int32Array indices)
			{
				// The field is typed as a one-dimensional array, so rank is always 1. An indices
				// array of any length other than one throws ArgumentException. The same holds for
				// the two- and three-index overloads below.
				return (ObjectParameter)(System.Data.Objects.ObjectParameter) this._array.GetValue((int[]) indices);
			}
			/// <summary>
			/// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.
			/// </summary>
			/// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the multidimensional Array.</returns>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(33)]
			public ObjectParameter GetValue(Int64Array indices)
			{
				return (ObjectParameter)(System.Data.Objects.ObjectParameter)this._array.GetValue((Int64[])indices);
			}
			/// <summary>
			/// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
			/// </summary>
			/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to get.</param>
			/// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the two-dimensional Array.</returns>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(34)]
			public ObjectParameter GetValue(int index1, int index2)
			{
				// Always throws ArgumentException here, because the wrapped array has exactly one
				// dimension.
				return (ObjectParameter)(System.Data.Objects.ObjectParameter) this._array.GetValue(index1, index2);
			}
			/// <summary>
			/// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.
			/// </summary>
			/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to get.</param>
			/// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the two-dimensional Array.</returns>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(35)]
			public ObjectParameter GetValue(Int64 index1, Int64 index2)
			{
				return (ObjectParameter)(System.Data.Objects.ObjectParameter) this._array.GetValue(index1, index2);
			}
			/// <summary>
			/// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.
			/// </summary>
			/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to get.</param>
			/// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to get.</param>
			/// <param name="index3">A 32-bit integer that represents the third-dimension index of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the three-dimensional Array.</returns>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(36)]
			public ObjectParameter GetValue(int index1, int index2, int index3)
			{
				return (ObjectParameter)(System.Data.Objects.ObjectParameter) this._array.GetValue(index1, index2, index3);
			}
			/// <summary>
			/// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.
			/// </summary>
			/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to get.</param>
			/// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to get.</param>
			/// <param name="index3">A 64-bit integer that represents the third-dimension index of the Array element to get.</param>
			/// <returns>An object that represents the element at the specified position in the three-dimensional Array.</returns>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(37)]
			public ObjectParameter GetValue(Int64 index1, Int64 index2, Int64 index3)
			{
				return (ObjectParameter)(System.Data.Objects.ObjectParameter)this._array.GetValue(index1, index2, index3);
			}
			/// <summary>
			/// Searches for the specified object and returns the index of the first occurrence within the objectQuery entire <see cref="T:System.Array"/>.
			/// </summary>
			/// <param name="value">The object to locate in the objectQuery<see cref="T:System.Array"/>. The value can be null.</param>
			/// <returns>If found, the index of the first occurrence of value within the objectQuery entire <see cref="T:System.Array"/>, if found; otherwise, the lower bound of the array minus 1.</returns>
			[DispId(38)]
			public int IndexOf(ObjectParameter value)
			{
				// The lower bound is 0, so "not found" is always -1.
				return System.Array.IndexOf(this._array, (System.Data.Objects.ObjectParameter)value);
			}
			/// <summary>
			/// Searches for the specified object and returns the index of the first occurrence within the range of objectQuery elements of the <see cref="T:System.Array"/> that extends from the specified index to the last element.
			/// </summary>
			/// <param name="value">The object to locate in the objectQuery<see cref="T:System.Array"/>. The value can be null.</param>
			/// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
			/// <returns>The index of the first occurrence of value within the range of objectQuery elements of the <see cref="T:System.Array"/> that extends from startIndex to the objectQuery last element, if found; otherwise, the lower bound of the array minus 1.</returns>
			[DispId(39)]
			public int IndexOf(ObjectParameter value, int startIndex)
			{
				return System.Array.IndexOf(this._array, (System.Data.Objects.ObjectParameter)value, startIndex);
			}
			/// <summary>
			/// Searches for the specified object and returns the index of the first occurrence within the range of objectQuery elements of the <see cref="T:System.Array"/> that starts at the specified index and contains the specified number of elements.
			/// </summary>
			/// <param name="value">The object to locate in the objectQuery<see cref="T:System.Array"/>. The value can be null.</param>
			/// <param name="startIndex">The starting index of the search. 0 (zero) is valid in an empty array.</param>
			/// <param name="count">The number of elements in the section to search.</param>
			/// <returns>The index of the first occurrence of value within the range of objectQuery elements of the <see cref="T:System.Array"/> that starts at startIndex and contains the objectQuery number of elements specified in count, if found; otherwise, the lower bound of the array minus 1.</returns>
			[DispId(40)]
			public int IndexOf(ObjectParameter value, int startIndex, int count)
			{
				return System.Array.IndexOf(this._array, (System.Data.Objects.ObjectParameter)value, startIndex, count);
			}
			/// <summary>
			/// Initializes every element of the objectQuery<see cref="T:System.Array"/> by calling the default constructor of the value type.
			/// </summary>
			[DispId(41)]
			public void Initialize()
			{
				// For an array of reference elements this does nothing. The elements are not reset
				// to null.
				this._array.Initialize();
			}
			/// <summary>
			/// Searches for the specified object and returns the index of the last occurrence within the objectQuery entire <see cref="T:System.Array"/>.
			/// </summary>
			/// <param name="value">The object to locate in the objectQuery<see cref="T:System.Array"/>. The value can be null.</param>
			/// <returns>If found, the index of the last occurrence of value within the objectQuery entire <see cref="T:System.Array"/>, if found; otherwise, the lower bound of the array minus 1.</returns>
			[DispId(42)]
			public int LastIndexOf(ObjectParameter value)
			{
				return System.Array.LastIndexOf(this._array, (System.Data.Objects.ObjectParameter)value);
			}
			/// <summary>
			/// Searches for the specified object and returns the index of the last occurrence within the range of objectQuery elements of the <see cref="T:System.Array"/> that extends from the first element to the specified index.
			/// </summary>
			/// <param name="value">The object to locate in the objectQuery<see cref="T:System.Array"/>. The value can be null.</param>
			/// <param name="startIndex">The starting index of the backward search.</param>
			/// <returns>The index of the last occurrence of value within the range of objectQuery elements of the <see cref="T:System.Array"/> that extends from the first element to startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
			[DispId(43)]
			public int LastIndexOf(ObjectParameter value, int startIndex)
			{
				return System.Array.LastIndexOf(this._array, (System.Data.Objects.ObjectParameter)value, startIndex);
			}
			/// <summary>
			/// Searches for the specified object and returns the index of the last occurrence within the range of objectQuery elements of the <see cref="T:System.Array"/> that contains the specified number of elements and ends at the specified index.
			/// </summary>
			/// <param name="value">The object to locate in the objectQuery<see cref="T:System.Array"/>. The value can be null.</param>
			/// <param name="startIndex">The starting index of the backward search.</param>
			/// <param name="count">The number of elements in the section to search.</param>
			/// <returns>The index of the last occurrence of value within the range of objectQuery elements of the <see cref="T:System.Array"/> that contains the objectQuery number of elements specified in count and ends at startIndex, if found; otherwise, the lower bound of the array minus 1.</returns>
			[DispId(44)]
			public int LastIndexOf(ObjectParameter value, int startIndex, int count)
			{
				return System.Array.LastIndexOf(this._array, (System.Data.Objects.ObjectParameter)value, startIndex, count);
			}
			/// <summary>
			/// Reverses the sequence of the elements in the entire one-dimensional Array.
			/// </summary>
			[DispId(45)]
			public void Reverse()
			{
				// Reverses in place. The change is shared with any other holder of the same native
				// array.
				System.Array.Reverse(this._array);
			}
			/// <summary>
			/// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
			/// </summary>
			/// <param name="index">The starting index of the section to reverse.</param>
			/// <param name="length">The number of elements in the section to reverse.</param>
			[DispId(46)]
			public void Reverse(int index, int length)
			{
				System.Array.Reverse(this._array, index, length);
			}
			/// <summary>
			/// Sets a value to the element at the specified position in the single-dimensional Array. The index is specified as a 32-bit integer.
			/// </summary>
			/// <param name="value">The new value for the specifed element.</param>
			/// <param name="index">A 32-bit integer that represents the position of the Array element to set.</param>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(47)]
			public void SetValue(ObjectParameter value, int index)
			{
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, index);
			}
			/// <summary>
			/// Sets a value to the element at the specified position in the single-dimensional Array. The index is specified as a 64-bit integer.
			/// </summary>
			/// <param name="value">The new value for the specified element</param>
			/// <param name="index"> A 64-bit integer that represents the position of the Array element to set.</param>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(48)]
			public void SetValue(ObjectParameter value, Int64 index)
			{
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, index);
			}
			/// <summary> 
			/// Sets a value to the element at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.
			/// </summary>
			/// <param name="value">The new value for the specified element.</param>
			/// <param name="indices">A one-dimensional array of 32-bit integers that represent the indexes specifying the position of the element to set.</param>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(49)]
			public void SetValue(ObjectParameter value, Int32Array indices)
			{
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, (int[]) indices);
			}
			/// <summary>
			/// Sets a value to the element at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.
			/// </summary>
			/// <param name="value">The new value for the specified element.</param>
			/// <param name="indices">A one-dimensional array of 64-bit integers that represent the indexes specifying the position of the element to set.</param>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(50)]
			public void SetValue(ObjectParameter value, Int64Array indices)
			{
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, (long[])indices);
			}
			/// <summary>
			/// Sets a value to the element at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
			/// </summary>
			/// <param name="value">The new value for the specified element.</param>
			/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to set.</param>
			/// <param name="index2">A 32-bit integer that represents the second-dimension index of the Array element to set.</param>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(51)]
			public void SetValue(ObjectParameter value, int index1, int index2)
			{
				// Always throws ArgumentException here, because the wrapped array is
				// one-dimensional.
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, index1, index2);
			}
			/// <summary>
			/// Sets a value to the element at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.
			/// </summary>
			/// <param name="value">The new value for the specified element.</param>
			/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to set.</param>
			/// <param name="index2">A 64-bit integer that represents the second-dimension index of the Array element to set.</param>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(52)]
			public void SetValue(ObjectParameter value, Int64 index1, Int64 index2)
			{
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, index1, index2);
			}
			/// <summary>
			/// Sets a value to the element at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.
			/// </summary>
			/// <param name="value">The new value for the specified element.</param>
			/// <param name="index1">A 32-bit integer that represents the first-dimension index of the Array element to set.</param>
			/// <param name="index2">A 32-bit integer that represents the second- dimension index of the Array element to set.</param>
			/// <param name="index3">A 32-bit integer that represents the third-dimension index of the Array element to set.</param>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(53)]
			public void SetValue(ObjectParameter value, int index1, int index2, int index3)
			{
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, index1, index2, index3);
			}
			/// <summary>
			/// Sets a value to the element at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.
			/// </summary>
			/// <param name="value">The new value for the specified element.</param>
			/// <param name="index1">A 64-bit integer that represents the first-dimension index of the Array element to set.</param>
			/// <param name="index2">A 64-bit integer that represents the second- dimension index of the Array element to set.</param>
			/// <param name="index3">A 64-bit integer that represents the third-dimension index of the Array element to set.</param>
			/// <exception cref="ArgumentException"/>
			/// <exception cref="IndexOutOfRangeException"/>
			/// <exception cref="InvalidCastException"/>
			[DispId(54)]
			public void SetValue(ObjectParameter value, Int64 index1, Int64 index2, Int64 index3)
			{
				this._array.SetValue((System.Data.Objects.ObjectParameter)value, index1, index2, index3);
			}
			/// <summary>
			/// Sorts the elements in an entire <see cref="T:System.Array" />.
			/// </summary>
			[DispId(55)]
			public void Sort()
			{
				// With no comparer, every non-null element must implement IComparable, otherwise
				// InvalidOperationException is thrown. BinarySearch needs this same ordering to
				// give meaningful results.
				System.Array.Sort(this._array);
			}
			/// <summary>
			/// Sorts a pair of Arrays (one containing the keys and the other the corresponding items) based on the keys in the first.
			/// </summary>
			/// <param name="keys">The one-dimensional Array that contains the keys to sort.</param>
			/// <param name="items">The one-dimensional Array that contains the keys associated with the items to sort;</param>
			[DispId(56)]
			public void Sort(Array keys, Array items)
			{
				// Acts only on the two arrays passed in; the wrapped array is not read or changed.
				// The items array must be at least as long as keys, or null.
				System.Array.Sort(keys, items);
			}
			/// <summary>
			/// Sorts the elements in an entire one-dimensional Array using the specified <see cref="T:System.Collections.IComparer" /> implementation.
			/// </summary>
			/// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the IComparable implementation of each element.</param>
			[DispId(57)]
			public void Sort(VallaRel.Collections.IComparer comparer)
			{
				// A null comparer becomes null here, selecting the default IComparable ordering.
				System.Array.Sort(this._array, comparer?.AsObject);
			}
			/// <summary>
			/// Sorts a pair of one-dimensional Arrays (one containing the keys and the other the corresponding items) based on the keys in the first using the specified <see cref="T:System.Collections.IComparer" /> implementation.
			/// </summary>
			/// <param name="keys">The one-dimensional array that contains the keys to sort.</param>
			/// <param name="items">The one-dimensional array that contains the items that corresponds to the keys to sort.</param>
			/// <param name="comparer">An implementation of the IComparer interface to use when comparing elements.-or- null to use the IComparable implementation of each element.</param>
			[DispId(58)]
			public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
			{
				System.Array.Sort(keys, items, comparer?.AsObject);
			}
			/// <summary>
			/// Sorts the contents of a portion of an Array. 
			/// </summary>
			/// <param name="index">The beginning of the range to sort.</param>
			/// <param name="length">The size of the range to iterate through.</param>
			[DispId(59)]
			public void Sort(int index, int length)
			{
				// index plus length must stay within Length, otherwise ArgumentException is
				// thrown. Example: Length 5, index 3, length 3 is rejected.
				System.Array.Sort(this._array, index, length);
			}
			/// <summary>
			/// Sorts a range of elements in a pair of one-dimensional Arrays (one containing the keys and the other the corresponding items) based on the keys in the first using the <see cref="T:System.Collections.IComparer" /> generic interface implementation.
			/// </summary>
			/// <param name="keys">The one-dimensional array that contains the keys to sort.</param>
			/// <param name="items">The one-dimensional array that contains the items that corresponds to the keys to sort.</param>
			/// <param name="index">The beginning of the range to sort.</param>
			/// <param name="length">The size of the range to iterate through.</param>
			[DispId(60)]
			public void Sort(Array keys, Array items, int index, int length)
			{
				System.Array.Sort(keys, items, index, length);
			}
			/// <summary>
			/// Sorts the contents of a portion of an Array. 
			/// </summary>
			/// <param name="index">The beginning of the range to sort.</param>
			/// <param name="length">The size of the range to iterate through.</param>
			/// <param name="comparer">The IComparer implementation to use when comparing elements, or null to use the IComparable implementation of each element.</param>
			[DispId(61)]
			public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
			{
				System.Array.Sort(this._array, index, length, comparer?.AsObject);
			}
			/// <summary>
			/// Sorts a range of elements in a pair of one-dimensional Arrays (one containing the keys and the other the corresponding items) based on the keys in the first using the specified <see cref="T:System.Collections.IComparer" />.
			/// </summary>
			/// <param name="keys">The one-dimensional array that contains the keys to sort.</param>
			/// <param name="items">The one-dimensional array that contains the items that correspond to the keys to sort.</param>
			/// <param name="index">The beginning of the range to sort.</param>
			/// <param name="length">The size of the range to iterate through.</param>
			/// <param name="comparer">The implementation of the IComparer to use when comparing elements within the <paramref name="keys" /> parameter.-or- null to use the IComparable implementation of each element.</param>
			[DispId(62)]
			public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
			{
				System.Array.Sort(keys, items, index, length, comparer?.AsObject);
			}

			/// <summary>
			/// Retrieves the type of the wrapped array.
			/// </summary>
			/// <returns></returns>
			[DispId(63)]
			public new Type GetType()
			{
				// Hides object.GetType and reports the native array type. The hidden method still
				// applies when called through an object reference.
				return((Type)this._array.GetType());
			}
			[DispId(64)]
			public object Unwrap()
			{
				return this._array;
			}
			#endregion
			#region Implementation of Pointers
			/// <summary>
			/// Returns a pointer to the wrapped array.
			/// </summary>
			[DispId(65)]
			public IntPtr AsPointer()
			{
				// The pointer refers to the native array, not this wrapper.
				return ClrUtils.AsPointer(this._array);
			}
			#endregion
			#region Implementation of CLR
			/// <summary>
			/// Wraps the array as a <see cref="T:VallaRel.Common.ClrObject" /> object.
			/// </summary>
			[DispId(66)]
			public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(this._array);
			} 
			#endregion
			#region Implemintation of Array
			/// <summary>
			/// Cast this object as an System.Array.
			/// </summary>
			[DispId(67)]
			public Array AsArray()
			{
				// Returns the same instance as Unwrap, typed as System.Array.
				return((System.Array) this._array);
			}
			/// <summary>
			/// Changes the number of elements of a one-dimensional array to the specified new size.
			/// </summary>
			/// <param name="newSize">The new size of the array.</param>
			[DispId(68)]
			public void Resize(int newSize)
			{
				// Array.Resize allocates a new array and reassigns the field. Anyone still holding
				// the old native array, from Unwrap, AsArray or the implicit cast, keeps the old
				// array and no longer sees changes. Growing pads with nulls and shrinking drops
				// the tail. A negative size throws ArgumentOutOfRangeException.
				System.Array.Resize(ref this._array, newSize);
				return;
			}


			/// <summary>
			/// Gets the <see cref="System.Type" /> of the current instance.
			/// </summary>
			/// <returns>The exact runtime type of the current instance.</returns>
			[DispId(69)]
			public Type GetWrappedType()
			{
				// Returns the wrapper's own runtime type. GetType above returns the wrapped
				// array's type.
				return (((Type)base.GetType()));
			}
			#endregion
			/// <summary>
			/// Returns a read-only <see cref="T:System.Collections.Generic.IList`1" /> wrapper for the objectQuery current collection.
			/// </summary>
			/// <returns>
			/// A read-only <see cref="T:System.Collections.Generic.IList`1" /> wrapper around the objectQuery current <see cref="T:System.Collections.Generic.List`1" />.
			/// </returns>
			[DispId(70)]
			public GenericReadOnlyCollection AsReadOnly()
			{
				// The read-only view is backed by the current array. After Resize it keeps viewing
				// the old one.
				return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
			}
			/// <summary>
			/// Determines whether the <see cref="T:System.Array" /> contains elements that match the conditions defined by the specified predicate.
			/// </summary>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the elements to search for.</param>
			/// <returns>true if the <see cref="T:System.Array" /> contains one or more elements that match the conditions defined by the specified predicate; otherwise, false.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			[DispId(71)]
			public bool Exists(GenericPredicate match)
			{
				// The predicate is unwrapped and cast on every element, not once up front. A match
				// that is not a Predicate<ObjectParameter> fails with InvalidCastException at the
				// first element. On an empty array the predicate is never touched and the result
				// is false.
				return System.Array.Exists(this._array, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire <see cref="T:System.Array" />.
			/// </summary>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>
			/// The first element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T.
			/// </returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			[DispId(72)]
			public ObjectParameter Find(GenericPredicate match)
			{
				// Same per-element unwrap as Exists. When nothing matches, or the array is empty,
				// Array.Find returns null.
				return System.Array.Find(this._array, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Retrieves all the elements that match the conditions defined by the specified predicate.
			/// </summary>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for</param>
			/// <returns>An <see cref="T:System.Array" /> containing all the elements that match the conditions defined by the specified predicate, if found; otherwise, an empty <see cref="T:System.Array" />.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			[DispId(73)]
			public ObjectParameterArray FindAll(GenericPredicate match)
			{
				// The native result array goes through the implicit conversion into a new wrapper.
				// No match gives an empty wrapper, never null.
				return System.Array.FindAll(this._array, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire <see cref="T:System.Array" />.
			/// </summary>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			[DispId(74)]
			public int FindIndex(GenericPredicate match)
			{
				return System.Array.FindIndex(this._array, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.Array" /> that extends from the specified index to the last element.
			/// </summary>
			/// <param name="startIndex">The zero-based starting index of the search.</param>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(75)]
			public int FindIndex(int startIndex, GenericPredicate match)
			{
				// startIndex may equal Length, which searches nothing and returns -1. Larger
				// values throw ArgumentOutOfRangeException.
				return System.Array.FindIndex(this._array, startIndex, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.Array" /> that starts at the specified index and contains the specified number of elements.
			/// </summary>
			/// <param name="startIndex">The zero-based starting index of the search.</param>
			/// <param name="count">The number of elements in the section to search.</param>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>The zero-based index of the first occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(76)]
			public int FindIndex(int startIndex, int count, GenericPredicate match)
			{
				return System.Array.FindIndex(this._array, startIndex, count, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire <see cref="T:System.Array" />.
			/// </summary>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>The last element that matches the conditions defined by the specified predicate, if found; otherwise, the default value for type T.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			[DispId(77)]
			public ObjectParameter FindLast(GenericPredicate match)
			{
				return System.Array.FindLast(this._array, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire <see cref="T:System.Array" />.
			/// </summary>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			[DispId(78)]
			public int FindLastIndex(GenericPredicate match)
			{
				return System.Array.FindLastIndex(this._array, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.Array" /> that extends from the first element to the specified index.
			/// </summary>
			/// <param name="startIndex">The zero-based starting index of the backward search.</param>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(79)]
			public int FindLastIndex(int startIndex, GenericPredicate match)
			{
				// The search runs backwards from startIndex toward index 0.
				return System.Array.FindLastIndex(this._array, startIndex, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.Array" /> that contains the specified number of elements and ends at the specified index.
			/// </summary>
			/// <param name="startIndex">The zero-based starting index of the backward search.</param>
			/// <param name="count">The number of elements in the section to search.</param>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions of the element to search for.</param>
			/// <returns>The zero-based index of the last occurrence of an element that matches the conditions defined by match, if found; otherwise, –1.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			/// <exception cref="IndexOutOfRangeException"/>
			[DispId(80)]
			public int FindLastIndex(int startIndex, int count, GenericPredicate match)
			{
				return System.Array.FindLastIndex(this._array, startIndex, count, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			/// <summary>
			/// Performs the specified action on each element of the <see cref="T:System.Array" />.
			/// </summary>
			/// <param name="action">The <see cref="T:System.Action`1" /> delegate to perform on each element of the <see cref="T:System.Array" />.</param>
			/// <exception cref="ArgumentNullException">action is null.</exception>
			[DispId(81)]
			public void ForEach(GenericAction action)
			{
				// The action is unwrapped and cast per element. With an empty array it is never
				// invoked and no cast error can occur.
				System.Array.ForEach(this._array, a => ((Action<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(action)).Invoke(a));
			}
			/// <summary>
			/// Determines whether every element in the <see cref="T:System.Array" /> matches the conditions defined by the specified predicate.
			/// </summary>
			/// <param name="match">The <see cref="T:System.Predicate`1" /> delegate that defines the conditions to check against the elements.</param>
			/// <returns>true if every element in the <see cref="T:System.Array" /> matches the conditions defined by the specified predicate; otherwise, false.</returns>
			/// <exception cref="ArgumentNullException">match is null.</exception>
			[DispId(82)]
			public bool TrueForAll(GenericPredicate match)
			{
				// On an empty array this returns true without the predicate ever being evaluated.
				return System.Array.TrueForAll(this._array, a => ((Predicate<System.Data.Objects.ObjectParameter>) ClrUtils.UnwrapObject(match)).Invoke(a));
			}
			#endregion
		}
	}
}
