using VallaRel.Collections;
using VallaRel.Common;
namespace VallaRel.Data.Common.CommandTrees
{
	





	/// <summary>
	/// Wraps a one-dimensional array of query variable references so a host outside .NET can use
	/// the usual array operations on it. Every member works on the wrapped array in place, so
	/// changes are seen by anyone else holding the same array.
	/// </summary>
	public class DbVariableReferenceExpressionArray : IClrObject
	{
		/// <summary>
		/// Set by every constructor and replaced only by Resize; Resize is the only member that
		/// points the wrapper at a new array.
		/// </summary>
		private System.Data.Common.CommandTrees.DbVariableReferenceExpression[] _array;
		/// <summary>
		/// The cast throws InvalidCastException if the array is not an array of variable reference
		/// expressions, such as a multidimensional array or one of another element type.
		/// </summary>
		public DbVariableReferenceExpressionArray(System.Array array)
		{
			_array = (System.Data.Common.CommandTrees.DbVariableReferenceExpression[])array;
		}
		/// <summary>
		/// Keeps the caller's array itself, not a copy, so writes through either side are visible
		/// to both.
		/// </summary>
		public DbVariableReferenceExpressionArray(System.Data.Common.CommandTrees.DbVariableReferenceExpression[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Every slot starts as null. A negative capacity throws OverflowException.
		/// </summary>
		public DbVariableReferenceExpressionArray(System.Int32 Capacity)
		{
			_array = new System.Data.Common.CommandTrees.DbVariableReferenceExpression[Capacity];
		}
		/// <summary>
		/// Accepts three shapes of host value. Another wrapper shares that wrapper's array, a host
		/// array is unwrapped and cast, and any other value becomes a one-element array. For
		/// example, a single expression gives Length 1.
		/// </summary>
		public DbVariableReferenceExpressionArray(ClrObject array)
		{
			if (array.Unwrap() is DbVariableReferenceExpressionArray)
				_array = (array.Unwrap() as DbVariableReferenceExpressionArray)._array;
			else if (array.IsArray)
				_array = (System.Data.Common.CommandTrees.DbVariableReferenceExpression[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Data.Common.CommandTrees.DbVariableReferenceExpression[] { (System.Data.Common.CommandTrees.DbVariableReferenceExpression)array.Unwrap() };
		}
		/// <summary>
		/// Only drops the reference. The array itself is left for the garbage collector.
		/// </summary>
		~DbVariableReferenceExpressionArray()
		{
			_array = null;
		}
		/// <summary>
		/// A null array gives a null wrapper instead of a wrapper around null, so callers can test
		/// the result for null.
		/// </summary>
		public static implicit operator DbVariableReferenceExpressionArray(System.Data.Common.CommandTrees.DbVariableReferenceExpression[] array)
		{
			return array != null ? new DbVariableReferenceExpressionArray(array) : (DbVariableReferenceExpressionArray)null;
		}
		/// <summary>
		/// Hands back the wrapped array itself, so edits to the result change this wrapper too.
		/// </summary>
		public static implicit operator System.Data.Common.CommandTrees.DbVariableReferenceExpression[](DbVariableReferenceExpressionArray array)
		{
			return array != null ? array._array : (System.Data.Common.CommandTrees.DbVariableReferenceExpression[])null;
		}
		/// <summary>
		/// Null maps to null here as well. Any other value goes through the ClrObject constructor
		/// and follows its three cases.
		/// </summary>
		public static implicit operator DbVariableReferenceExpressionArray(ClrObject array)
		{
			return array != (ClrObject)null ? new DbVariableReferenceExpressionArray(array) : (DbVariableReferenceExpressionArray)null;
		}
		/// <summary>
		/// Wraps the wrapper, not the inner array, so the host gets back an object it can convert
		/// again.
		/// </summary>
		public static implicit operator ClrObject(DbVariableReferenceExpressionArray array)
		{
			return array != null ? new ClrObject(array) : (ClrObject)null;
		}
		/// <summary>Obtains a value indicating whether the Array has a fixed size.</summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Boolean IsFixedSize { get { return _array.IsFixedSize; } }
		/// <summary>Obtains a value indicating whether the Array is read-only.</summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Boolean IsReadOnly { get { return _array.IsReadOnly; } }
		/// <summary>Obtains a value indicating whether access to the Array is synchronized (thread safe).</summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Boolean IsSynchronized { get { return _array.IsSynchronized; } }
		/// <summary>Obtains the total number of elements in all the dimensions of the Array.</summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 Length { get { return _array.Length; } }
		/// <summary>Obtains the total number of elements in all the dimensions of the Array.</summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Int64 LongLength { get { return _array.Length; } }
		/// <summary>Gets the rank (number of dimensions) of the Array.</summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Int32 Rank { get { return _array.Rank; } }
		/// <summary>Gets an object that can be used to synchronize access to the Array.</summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Object SyncRoot { get { return _array.SyncRoot; } }
		/// <summary>
		/// Same object as SyncRoot, but passed back wrapped as a ClrObject so a host that cannot
		/// hold a raw object can still use it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
		/// <summary>Gets or sets the element at the specified index.</summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression this[System.Int32 Index]
		{
			// Uses the 32-bit GetValue, so an index outside 0 to Length-1 throws
			// IndexOutOfRangeException.
			get { return GetValue(Index); }
			// The value comes before the index here, the reverse of System.Array.SetValue.
			set { SetValue(value, Index); }
		}

		/// <summary>
		/// The array must already be sorted by the default comparer, or the result means nothing. A
		/// negative result is the bitwise complement of the index where the value would be
		/// inserted. For example, -3 means the value belongs at index 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public System.Int32 BinarySearch(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value)
		{
			return System.Array.BinarySearch(_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value);
		}
		/// <summary>
		/// A null comparer falls back to the default comparer. The array must be sorted by the same
		/// comparer used here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public System.Int32 BinarySearch(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, comparer != null ? comparer.AsObject : null);
		}
		/// <summary>
		/// Searches only index to index+length-1. A negative result is still an index into the
		/// whole array, not into the range.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, comparer != null ? comparer.AsObject : null);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(System.Int32 index, System.Int32 length)
		{
			// Sets the slots in the range to null and keeps the length the same.
			System.Array.Clear((System.Array)_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpressionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new DbVariableReferenceExpressionArray((System.Data.Common.CommandTrees.DbVariableReferenceExpression[])_array?.Clone());
		}
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			// Either copies all elements or changes nothing in the destination if the copy fails.
			System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, System.Int32 length)
		{
			// Copies from index 0 of each array. length must not be more than either array's
			// length.
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, System.Int64 length)
		{
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(System.Int64 sourceIndex, Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
		{
			System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, System.Int32 index)
		{
			// Writes into the destination starting at index. The destination must have room for
			// Length elements from that point.
			_array.CopyTo((System.Array)array, index);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, System.Int64 index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		/// <summary>Returns an enumerator that can iterate through a collection. </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the live array, so values set during enumeration show up.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		/// <summary>Represents a non-generic collection of objects that can be individually accessed by index.</summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		/// <summary>Defines size, enumerators, and synchronization methods for all non-generic collections.</summary>
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		/// <summary>Gets the number of elements in the specified dimension of the Array.</summary>
		[System.Runtime.InteropServices.DispId(26)]
		public System.Int32 GetLength(System.Int32 dimension)
		{
			return _array.GetLength(dimension);
		}
		/// <summary>Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array.</summary>
		[System.Runtime.InteropServices.DispId(27)]
		public System.Int64 GetLongLength(System.Int32 dimension)
		{
			return _array.GetLongLength(dimension);
		}
		/// <summary>Gets the index of the first element of the specified dimension in the Array.</summary>
		[System.Runtime.InteropServices.DispId(28)]
		public System.Int32 GetLowerBound(System.Int32 dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		/// <summary>Gets the index of the last element of the specified dimension in the Array.</summary>
		[System.Runtime.InteropServices.DispId(29)]
		public System.Int32 GetUpperBound(System.Int32 dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		/// <summary>Gets the value at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.</summary>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(System.Int32 index)
		{
			// The first cast turns the element into its wrapper type. A null slot gives null.
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue(index);
		}
		/// <summary>Gets the value at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.</summary>
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(System.Int64 index)
		{
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue(index);
		}
		/// <summary>Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.</summary>
		[System.Runtime.InteropServices.DispId(32)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(VallaRel.Int32Array indices)
		{
			// Since the array always has one dimension, indices must hold exactly one entry, or
			// the call throws.
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue((int[])indices);
		}
		/// <summary>Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.</summary>
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(VallaRel.Int64Array indices)
		{
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue((long[])indices);
		}
		/// <summary>Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.</summary>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(System.Int32 index1, System.Int32 index2)
		{
			// The two- and three-index overloads always throw ArgumentException here, because the
			// array has only one dimension.
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue(index1, index2);
		}
		/// <summary>Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.</summary>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(System.Int64 index1, System.Int64 index2)
		{
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue(index1, index2);
		}
		/// <summary>Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.</summary>
		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
		{
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue(index1, index2, index3);
		}
		/// <summary>Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.</summary>
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)(System.Data.Common.CommandTrees.DbVariableReferenceExpression)_array.GetValue(index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(38)]
		public System.Int32 IndexOf(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value)
		{
			return System.Array.IndexOf(_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public System.Int32 IndexOf(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int32 startIndex)
		{
			return System.Array.IndexOf(_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public System.Int32 IndexOf(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int32 startIndex, System.Int32 count)
		{
			return System.Array.IndexOf(_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public System.Int32 LastIndexOf(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public System.Int32 LastIndexOf(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int32 startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public System.Int32 LastIndexOf(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int32 startIndex, System.Int32 count)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse((System.Array)_array);
		}
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(System.Int32 index, System.Int32 length)
		{
			System.Array.Reverse((System.Array)_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int32 index)
		{
			// The value is unwrapped to the underlying expression before it is stored.
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, index);
		}
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int64 index)
		{
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, index);
		}
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, VallaRel.Int32Array indices)
		{
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, (int[])indices);
		}
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, VallaRel.Int64Array indices)
		{
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, (long[])indices);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int32 index1, System.Int32 index2)
		{
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int64 index1, System.Int64 index2)
		{
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
		{
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			_array.SetValue((System.Data.Common.CommandTrees.DbVariableReferenceExpression)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Elements are compared with the default comparer. The sort is unstable, so equal
			// elements may change order.
			System.Array.Sort(_array);
		}
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the given keys and items arrays, not the wrapped array. items is rearranged to
			// match keys.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer != null ? comparer.AsObject : null);
		}
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
		}
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(System.Int32 index, System.Int32 length)
		{
			System.Array.Sort(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer != null ? comparer.AsObject : null);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
		}
		/// <summary>Gets the type of the current instance.</summary>
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			// Hides object.GetType and gives the wrapped array's type, not the wrapper's.
			return (Type)_array.GetType();
		}
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the live array, not a copy.
			return _array;
		}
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
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return _array;
		}
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(System.Int32 newSize)
		{
			// Puts a copy into a new array and points the wrapper at it. Anyone holding the old
			// array from the implicit cast or Unwrap no longer sees this wrapper's changes.
			// Growing pads with null, for example 2 to 4 gives two trailing nulls.
			System.Array.Resize(ref _array, newSize);
		}
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding GetType above, so this gives the wrapper class's
			// own type.
			return (Type)base.GetType();
		}
		/// <summary>Returns a read-only wrapper for the current collection.</summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view still shows later changes to the array. A Resize after this call
			// is not seen, because the view keeps the old array.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		/// <summary>Determines whether the Array contains elements that match the conditions defined by the specified predicate.</summary>
		[System.Runtime.InteropServices.DispId(71)]
		public System.Boolean Exists(GenericPredicate match)
		{
			// The host predicate is unwrapped again for every element. It must unwrap to Predicate
			// of the underlying expression type, or the cast throws on the first element, and an
			// empty array never makes the cast.
			return System.Array.Exists(_array, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire Array.</summary>
		[System.Runtime.InteropServices.DispId(72)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression Find(GenericPredicate match)
		{
			// Returns null when no element matches.
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)System.Array.Find(_array, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Retrieves all the elements that match the conditions defined by the specified predicate.</summary>
		[System.Runtime.InteropServices.DispId(73)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpressionArray FindAll(GenericPredicate match)
		{
			// Gives back a new wrapper around a new array, and an empty array when nothing
			// matches.
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpressionArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire Array.</summary>
		[System.Runtime.InteropServices.DispId(74)]
		public System.Int32 FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the Array that extends from the specified index to the last element.</summary>
		[System.Runtime.InteropServices.DispId(75)]
		public System.Int32 FindIndex(System.Int32 startIndex, GenericPredicate match)
		{
			// Searches from startIndex to the end. The result is an index into the whole array, or
			// -1.
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the Array that starts at the specified index and contains the specified number of elements.</summary>
		[System.Runtime.InteropServices.DispId(76)]
		public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire Array.</summary>
		[System.Runtime.InteropServices.DispId(77)]
		public VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression FindLast(GenericPredicate match)
		{
			return (VallaRel.Data.Common.CommandTrees.DbVariableReferenceExpression)System.Array.FindLast(_array, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire Array.</summary>
		[System.Runtime.InteropServices.DispId(78)]
		public System.Int32 FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the Array that extends from the first element to the specified index.</summary>
		[System.Runtime.InteropServices.DispId(79)]
		public System.Int32 FindLastIndex(System.Int32 startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex down to index 0.
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the Array that contains the specified number of elements and ends at the specified index.</summary>
		[System.Runtime.InteropServices.DispId(80)]
		public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>Performs the specified action on each element of the Array.</summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action must unwrap to Action of the underlying expression type.
			System.Array.ForEach(_array, a => ((System.Action<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		/// <summary>Determines whether every element in the Array matches the conditions defined by the specified predicate.</summary>
		[System.Runtime.InteropServices.DispId(82)]
		public System.Boolean TrueForAll(GenericPredicate match)
		{
			// An empty array gives true.
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Data.Common.CommandTrees.DbVariableReferenceExpression>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
