using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using System.Data.SqlTypes;
using System.Xml.Schema;
using System.Numerics;
namespace VallaRel
{
	/// <summary>
	/// Host-facing wrapper around a one-dimensional System.Action array. Every constructor except
	/// the capacity one keeps the reference it is given, so changes made through the wrapper show
	/// up in the caller's array, and changes made by the caller show up here.
	/// </summary>
	public class ActionArray : IClrObject
	{
		#region "Internal Variables"
		private System.Action[] _array;
		#endregion
		#region "External Constructors"
		/// <summary>
		/// Initializes and instance of ActionArray with array.
		/// </summary>
		/// <param name="array">The array to intiailze ActionArray with.</param>
		public ActionArray(System.Array array)
		{
			// The cast throws InvalidCastException for any array that is not an Action[]. A null
			// array passes the cast and is stored, and then every member that reads _array throws
			// NullReferenceException.
			_array=(System.Action[])array;
		}
		/// <summary>
		/// Initializes and instance of ActionArray with array.
		/// </summary>
		/// <param name="array">The array to intiailze ActionArray with.</param>
		public ActionArray(System.Action[] array)
		{
			// The reference is stored as given, with no copy. A null array is kept and fails
			// later, on first use.
			_array=array;
		}
		/// <summary>
		/// Initializes and instance of ActionArray with a new array.
		/// </summary>
		/// <param name="Capacity">The number of elements of the new array.</param>
		public ActionArray(Int32 Capacity)
		{
			// All elements start as null. A negative Capacity makes the allocation throw
			// OverflowException, and zero gives an empty array.
			_array=new System.Action[Capacity];
		}
		/// <summary>
		/// Initializes and instance of ActionArray with a default or array.
		/// </summary>
		/// <param name="array">The clrobject to initializes a default object in it if it isn't an array, to intiailze ActionArray with.</param>
		public ActionArray(ClrObject array)
		{
			// When the host object already holds an ActionArray, this shares that wrapper's array
			// instead of nesting one wrapper inside another. The result is two wrappers over one
			// array.
			if(array.Unwrap() is ActionArray){
				this._array=(array.Unwrap() as ActionArray)._array;
				return;
			}
			// A host array is unwrapped and cast, which throws if its elements are not Action. Any
			// other value is treated as one callback and placed in a new one-element array. For
			// example, a single Action becomes an array whose Length is 1.
			if(array.IsArray)
				_array=(System.Action[])ClrUtils.UnWrapArray((object)array);
			else
				_array=new System.Action[]{(System.Action)array.Unwrap()};
		}
		~ActionArray()
		{
			this._array=null;
		}
		/// <summary>
		/// Implicit conversion from Array to ActionArray.
		/// </summary>
		public static implicit operator ActionArray(System.Action[] array)
		{
			// Null maps to null so that a missing array stays missing through the conversion
			// instead of becoming a wrapper around null.
			if(array==null)
				return null;
			return new ActionArray(array);
		}
		/// <summary>
		/// Implicit conversion from ActionArray to Array.
		/// </summary>
		public static implicit operator System.Action[](ActionArray array)
		{
			// Null maps to null, matching the opposite conversion.
			if(array==null)
				return null;
			// This returns the wrapped array itself, not a copy.
			return (System.Action[])array._array;
		}
		/// <summary>
		/// Implicit conversion from ClrObject to ActionArray.
		/// </summary>
		public static implicit operator ActionArray(ClrObject array)
		{
			// The cast makes the null test use ClrObject's equality. Without it, the comparison
			// would be ambiguous with the conversions this class defines.
			if(array==(ClrObject)null)
				return null;
			return new ActionArray(array);
		}
		/// <summary>
		/// Implicit conversion from ActionArray to ClrObject.
		/// </summary>
		public static implicit operator ClrObject(ActionArray array)
		{
			// Null maps to null, matching the other conversions.
			if(array==null)
				return null;
			// This wraps the wrapper object, not the raw array. AsClrObject below wraps the raw
			// array instead, so the two give different host objects.
			return new ClrObject((object)array);
		}
		#endregion
		#region "External Properties"
		/// <summary>
		/// Native Implementation:
		///Gets a value indicating whether the array has a fixed size
		/// </summary>
		[DispId(0)]
		public Boolean IsFixedSize{get{return this._array.IsFixedSize;}}
		/// <summary>
		/// Native Implementation:
		///Gets a value indicating whether the array is read-only
		/// </summary>
		[DispId(1)]
		public Boolean IsReadOnly{get{return this._array.IsReadOnly;}}
		/// <summary>
		/// Native Implementation:
		///Gets a value indicating whether access to the array is synchronized (thread safe)
		/// </summary>
		[DispId(2)]
		public Boolean IsSynchronized{get{return this._array.IsSynchronized;}}
		/// <summary>
		/// Native Implementation:
		///Gets a 32-bit integer that represents the total number of elements in all the dimensions of the array.
		/// </summary>
		[DispId(3)]
		public Int32 Length{get{return this._array.Length;}}
		/// <summary>
		/// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the array.
		/// </summary>
		[DispId(4)]
		public Int64 LongLength{get{return this._array.Length;}}
		/// <summary>
		/// Native Implementation:
		///Gets the rank (number of dimensions) of the array.
		/// </summary>
		[DispId(5)]
		public Int32 Rank{get{return this._array.Rank;}}
		/// <summary>
		/// Native Implementation:
		///Gets an object that can be used to synchronize access to the array.
		/// </summary>
		[DispId(6)]
		public ClrObject SyncRoot{get{return ClrUtils.AsClrObject(this._array.SyncRoot);}}
		#endregion
		#region "External Indexers"
		/// <summary>
		/// Get or Set a element in the array.
		/// </summary>
		[DispId(7)]
		public Action this[int Index]{get{return GetValue(Index);} set{SetValue(value,Index);}}
		#endregion
		#region "External Methods"
		/// <summary>
		/// Native Implementation:
		///Searches an entire one-dimensional sorted array for a specific element, using the System. IComparable`1 generic interface implemented by each element of the System.Array and by the specified object.
		/// </summary>
		[DispId(8)]
		public Int32 BinarySearch(Action value)
		{
			System.Action v=delegate() {value.Invoke();};
			return System.Array.BinarySearch((System.Action[])this._array,(System.Action)v);
		}
		/// <summary>
		/// Native Implementation:
		///Searches an entire one-dimensional sorted array for a value using the specified System.Collections.IComparer interface.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(Action value, IComparer comparer)
		{
			System.Action v=delegate() {value.Invoke();};
			return System.Array.BinarySearch((System.Array)this._array,(System.Object)v,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Native Implementation:
		///Searches a range of elements in a one-dimensional sorted array for a value, using the System. IComparable`1 generic interface implemented by each element of the System.Array and by the specified value.
		/// </summary>
		[DispId(10)]
		public Int32 BinarySearch(Int32 index, Int32 length, Action value)
		{
			System.Action v=delegate() {value.Invoke();};
			return System.Array.BinarySearch((System.Action[])this._array,index,length,(System.Action)v);
		}
		/// <summary>
		/// Native Implementation:
		///Searches a range of elements in a one-dimensional sorted array for a value, using the specified System.Collections.IComparer interface.
		/// </summary>
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, Action value, IComparer comparer)
		{
			System.Action v=delegate() {value.Invoke();};
			return System.Array.BinarySearch((System.Array)this._array,index,length,(System.Object)v,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
		/// </summary>
		[DispId(12)]
		public void Clear(Int32 index, Int32 length)
		{
			// Cleared elements become null. index plus length must stay within Length, and a
			// length of zero changes nothing.
			System.Array.Clear((System.Array)this._array,index,length);
		}
		/// <summary>
		/// Native Implementation:
		///Creates a shallow copy of the System.Array.
		/// </summary>
		[DispId(13)]
		public ActionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ActionArray((System.Action[])_array?.Clone());
		}
		/// <summary>
		/// Native Implementation:
		///Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
		/// </summary>
		[DispId(14)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// The destination must hold a type compatible with Action without any conversion. If
			// the copy fails, the destination is left unchanged.
			System.Array.ConstrainedCopy((System.Array)this._array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		/// <summary>
		/// Native Implementation:
		///Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.
		/// </summary>
		[DispId(15)]
		public void Copy(Array destinationArray, Int32 length)
		{
			// Copying starts at index 0 of both arrays. A length greater than either array's
			// Length throws ArgumentException, and a length of zero copies nothing.
			System.Array.Copy((System.Array)this._array,(System.Array)destinationArray,length);
		}
		/// <summary>
		/// Native Implementation:
		///Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, Int64 length)
		{
			// Same as the 32-bit overload. The 64-bit length must still fit the array bounds.
			System.Array.Copy((System.Array)this._array,(System.Array)destinationArray,length);
		}
		/// <summary>
		/// Native Implementation:
		///Copies a range of elements from an System.Array, starting at the specified source index, and pastes them to another System.Array, starting at the specified destination index. The length is specified as a 32-bit integer.
		/// </summary>
		[DispId(17)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Each index plus length must stay within its own array. For example, sourceIndex 3
			// with length 4 needs Length of at least 7.
			System.Array.Copy((System.Array)this._array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		/// <summary>
		/// Native Implementation:
		///Copies a range of elements from an System.Array, starting at the specified source index, and pastes them to another System.Array, starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
		/// </summary>
		[DispId(18)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy((System.Array)this._array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		/// <summary>
		/// Native Implementation:
		///Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 32-bit integer.
		/// </summary>
		[DispId(19)]
		public void CopyTo(Array array, Int32 index)
		{
			// The destination needs room for every element from index onward. For example, 5
			// elements at index 2 need a destination Length of at least 7.
			this._array.CopyTo((System.Array)array,index);
		}
		/// <summary>
		/// Native Implementation:
		///Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 64-bit integer.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, Int64 index)
		{
			// The same room rule applies as in the 32-bit overload.
			this._array.CopyTo((System.Array)array,index);
		}
		/// <summary>
		/// Native Implementation:
		///Returns an IEnumerator for this array.
		/// </summary>
		[DispId(21)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator reads the live array, so writes made during enumeration are seen by
			// it.
			return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
		}
		/// <summary>
		/// Native Implementation:
		///Gets the length of another dimension in the array.
		/// </summary>
		[DispId(22)]
		public Int32 GetLength(Int32 dimension)
		{
			// The wrapped array always has rank 1, so dimension must be 0. Any other value throws
			// IndexOutOfRangeException.
			return this._array.GetLength(dimension);
		}
		/// <summary>
		/// Native Implementation:
		///Gets a 64-bit integer that represents the number of elements in the specified dimension of the array.
		/// </summary>
		[DispId(23)]
		public Int64 GetLongLength(Int32 dimension)
		{
			// Dimension must be 0, as in GetLength.
			return this._array.GetLongLength(dimension);
		}
		/// <summary>
		/// Native Implementation:
		///Gets the lower bound of another dimension in the array.
		/// </summary>
		[DispId(24)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			// Lower bound of dimension 0, which is 0 for an Action[].
			return this._array.GetLowerBound(dimension);
		}
		/// <summary>
		/// Native Implementation:
		///Gets the upper bound of another dimension in the array.
		/// </summary>
		[DispId(25)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			// For dimension 0 this is Length minus 1, so an empty array gives -1.
			return this._array.GetUpperBound(dimension);
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(26)]
		public Action GetValue(Int32 index)
		{
			return delegate() {this._array.GetValue(index);};
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(27)]
		public Action GetValue(Int64 index)
		{
			return delegate() {this._array.GetValue(index);};
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(28)]
		public Action GetValue(Int32Array indices)
		{
			return delegate() {this._array.GetValue((Int32[])indices);};
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(29)]
		public Action GetValue(Int64Array indices)
		{
			return delegate() {this._array.GetValue((Int64[])indices);};
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(30)]
		public Action GetValue(Int32 index1, Int32 index2)
		{
			return delegate() {this._array.GetValue(index1,index2);};
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(31)]
		public Action GetValue(Int64 index1, Int64 index2)
		{
			return delegate() {this._array.GetValue(index1,index2);};
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(32)]
		public Action GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return delegate() {this._array.GetValue(index1,index2,index3);};
		}
		/// <summary>
		/// Native Implementation:
		///Gets the value of a element in the array as a generic valuea.
		/// </summary>
		[DispId(33)]
		public Action GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return delegate() {this._array.GetValue(index1,index2,index3);};
		}
		/// <summary>
		/// Native Implementation:
		///Searches for the specified object and returns the index of its first occurrence in a one-dimensional array.
		/// </summary>
		[DispId(34)]
		public Int32 IndexOf(Action value)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			return System.Array.IndexOf((System.Action[])this._array,(System.Action)v);
		}
		/// <summary>
		/// Native Implementation:
		///Searches for the specified object and returns the index of its first occurrence in a range of elements of a one-dimensional array.
		/// </summary>
		[DispId(35)]
		public Int32 IndexOf(Action value, Int32 startIndex)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			return System.Array.IndexOf((System.Action[])this._array,(System.Action)v,startIndex);
		}
		/// <summary>
		/// Native Implementation:
		///Searches for the specified object and returns the index of its first occurrence in a range of elements of a one-dimensional array.
		/// </summary>
		[DispId(36)]
		public Int32 IndexOf(Action value, Int32 startIndex, Int32 count)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			return System.Array.IndexOf((System.Action[])this._array,(System.Action)v,startIndex,count);
		}
		/// <summary>
		/// Native Implementation:
		///Initializes every element of the value-type System.Array by calling the default constructor of the value type.
		/// </summary>
		[DispId(37)]
		public void Initialize()
		{
			// Action is a reference type, so this leaves every element as it is.
			this._array.Initialize();
		}
		/// <summary>
		/// Native Implementation:
		///Searches for the specified object and returns the index of its last occurrence in a one-dimensional array.
		/// </summary>
		[DispId(38)]
		public Int32 LastIndexOf(Action value)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			return System.Array.LastIndexOf((System.Action[])this._array,(System.Action)v);
		}
		/// <summary>
		/// Native Implementation:
		///Searches for the specified object and returns the index of its last occurrence in a range of elements in a one-dimensional array.
		/// </summary>
		[DispId(39)]
		public Int32 LastIndexOf(Action value, Int32 startIndex)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			return System.Array.LastIndexOf((System.Action[])this._array,(System.Action)v,startIndex);
		}
		/// <summary>
		/// Native Implementation:
		///Searches for the specified object and returns the index of its last occurrence in a range of elements in a one-dimensional array.
		/// </summary>
		[DispId(40)]
		public Int32 LastIndexOf(Action value, Int32 startIndex, Int32 count)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			return System.Array.LastIndexOf((System.Action[])this._array,(System.Action)v,startIndex,count);
		}
		/// <summary>
		/// Native Implementation:
		///Reverses the sequence of the elements in the entire one-dimensional System.Array.
		/// </summary>
		[DispId(41)]
		public void Reverse()
		{
			// The array is reversed in place, so the change is visible to every holder of the same
			// array, including clones.
			System.Array.Reverse((System.Array)this._array);
		}
		/// <summary>
		/// Native Implementation:
		///Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.
		/// </summary>
		[DispId(42)]
		public void Reverse(Int32 index, Int32 length)
		{
			// Only the range from index to index plus length minus 1 is reversed. For example,
			// index 1 and length 3 swap elements 1 and 3 and leave element 2 where it is.
			System.Array.Reverse((System.Array)this._array,index,length);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(43)]
		public void SetValue(Action value, Int32 index)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,index);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(44)]
		public void SetValue(Action value, Int64 index)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,index);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(45)]
		public void SetValue(Action value, Int32Array indices)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,(Int32[])indices);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(46)]
		public void SetValue(Action value, Int64Array indices)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,(Int64[])indices);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(47)]
		public void SetValue(Action value, Int32 index1, Int32 index2)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,index1,index2);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(48)]
		public void SetValue(Action value, Int64 index1, Int64 index2)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,index1,index2);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(49)]
		public void SetValue(Action value, Int32 index1, Int32 index2, Int32 index3)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,index1,index2,index3);
		}
		/// <summary>
		/// Native Implementation:
		///Sets a value to the element at the specified position in the System.Array as a generic valuea.
		/// </summary>
		[DispId(50)]
		public void SetValue(Action value, Int64 index1, Int64 index2, Int64 index3)
		{
			System.Action v=value==null?null:new System.Action(value.Invoke);
			this._array.SetValue(v,index1,index2,index3);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts the elements in an entire one-dimensional System.Array using the System. IComparable`1 generic interface implementation of each element of the System.Array.
		/// </summary>
		[DispId(51)]
		public void Sort()
		{
			System.Array.Sort((System.Action[])this._array);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System. IComparable`1 generic interface implementation of each key.
		/// </summary>
		[DispId(52)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts the elements in an entire one-dimensional System.Array using the specified System.Collections.IComparer generic interface.
		/// </summary>
		[DispId(53)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)this._array,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts a pair of System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer.
		/// </summary>
		[DispId(54)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts the elements in a range of elements in a one-dimensional System.Array using the System. IComparable`1 generic interface implementation of each element of the System.Array.
		/// </summary>
		[DispId(55)]
		public void Sort(Int32 index, Int32 length)
		{
			System.Array.Sort((System.Action[])this._array,index,length);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System. IComparable`1 generic interface implementation of each key.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts the elements in a range of elements in a one-dimensional System.Array using the specified System.Collections.IComparer generic interface.
		/// </summary>
		[DispId(57)]
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)this._array,index,length,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Native Implementation:
		///Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer generic interface.
		/// </summary>
		[DispId(58)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Native Implementation:
		///Gets the System.Type of the wrapped array.
		/// </summary>
		[DispId(59)]
		public Type GetType()
		{
			// This hides object.GetType and reports the array's runtime type, System.Action[], not
			// the wrapper's. Use GetWrappedType for the wrapper type.
			return (Type)this._array.GetType();
		}
		#region  "external function :Unwrap"
		/// <summary>
		///Unwraps the current instance.
		/// </summary>
		[DispId(60)]
		public object Unwrap()
		{
			// This returns the shared array itself, so host writes made through the result reach
			// this wrapper.
			return _array;
		}
		#endregion
		#region  "external function :AsPointer"
		/// <summary>
		///Converts the current instance to a IntPtr.
		/// </summary>
		[DispId(61)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		#endregion
		#region  "external function :AsClrObject"
		/// <summary>
		///Converts the current instance to a ClrObject.
		/// </summary>
		[DispId(62)]
		public ClrObject AsClrObject()
		{
			// This wraps the raw array, unlike the implicit ClrObject conversion, which wraps this
			// wrapper.
			return ClrUtils.AsClrObject(_array);
		}
		#endregion
		#region  "external function :AsArray"
		/// <summary>
		///Converts the current instance to an Array.
		/// </summary>
		[DispId(63)]
		public Array AsArray()
		{
			// This is the same reference as Unwrap, typed as Array.
			return (Array)_array;
		}
		#endregion
		#region  "external function :GetWrappedType"
		/// <summary>
		///Gets the type of the wrapper instance itself.
		/// </summary>
		[DispId(64)]
		public Type GetWrappedType()
		{
			// base.GetType is needed here because GetType above is hidden and would report the
			// array type instead. This gives ActionArray.
			return (Type)base.GetType();
		}
		#endregion
		#endregion
	}
}
