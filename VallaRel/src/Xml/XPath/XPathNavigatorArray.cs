using System;
using System.Xml.XPath;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Xml.XPath
{
	/// <summary>
	/// Wraps a System.Xml.XPath.XPathNavigator[] and forwards array operations to it, so non-.NET
	/// callers see a typed array through IClrObject.
	/// </summary>
	public class XPathNavigatorArray : IClrObject
	{
		/// <summary>
		/// Null only until a constructor runs; every member below dereferences it without a check,
		/// so a null array passed in surfaces later as a NullReferenceException.
		/// </summary>
		System.Xml.XPath.XPathNavigator[] _array = null;

		public XPathNavigatorArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the array's runtime element type is
			// XPathNavigator (or a derived type, by array covariance).
			_array = (System.Xml.XPath.XPathNavigator[])array;
		}

		public XPathNavigatorArray(System.Xml.XPath.XPathNavigator[] array)
		{
			// The caller's array is kept by reference, so changes made through this wrapper are
			// visible to the caller and the other way round.
			_array = array;
		}

		public XPathNavigatorArray(int Capacity)
		{
			// All slots start as null; a negative Capacity throws OverflowException.
			_array = new System.Xml.XPath.XPathNavigator[Capacity];
		}

		public XPathNavigatorArray(ClrObject array)
		{
			// An existing wrapper shares its inner array rather than copying it.
			if (array.Unwrap() is XPathNavigatorArray) {
				_array = ((XPathNavigatorArray)array.Unwrap())._array;
			} else if (array.IsArray) {
				_array = (System.Xml.XPath.XPathNavigator[])ClrUtils.UnWrapArray(array);
			} else {
				// Any single non-array object becomes a one-element array; the cast throws if it
				// is not an XPathNavigator.
				_array = new System.Xml.XPath.XPathNavigator[]{(System.Xml.XPath.XPathNavigator)array.Unwrap()};
			}
		}

		~XPathNavigatorArray()
		{
			_array = null;
		}


		// ** Interface Operators
		//
		// Each instance is supposed to define these four.
		// **
		public static implicit operator XPathNavigatorArray(System.Xml.XPath.XPathNavigator[] array)
		{
			if (array == null)
				return null;
			// The wrapper shares the given array rather than copying it.
			return new XPathNavigatorArray(array);
		}

		public static implicit operator System.Xml.XPath.XPathNavigator[](XPathNavigatorArray array)
		{
			if (array == null)
				return null;
			// Returns the inner array itself, so writes through the result change this wrapper.
			return array._array;
		}

		public static implicit operator XPathNavigatorArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new XPathNavigatorArray(array);
		}

		public static implicit operator ClrObject(XPathNavigatorArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}

		// ** Array properties

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize {
			get
			{
				// Always true for a one-dimensional CLR array.
				return _array.IsFixedSize;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly {
			get
			{
				return _array.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized {
			get
			{
				return _array.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length {
			get
			{
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength {
			get
			{
				// Reads the int Length and widens it, so this never exceeds int.MaxValue.
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank {
			get
			{
				// Always 1, since the field is a one-dimensional array type.
				return _array.Rank;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Object SyncRoot {
			get
			{
				return _array.SyncRoot;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ {
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		// ** Default array indexer

		[System.Runtime.InteropServices.DispId(8)]
		public XPathNavigator this [ System.Int32 Index ] {
			get
			{
				// Bounds are checked by Array.GetValue, which throws IndexOutOfRangeException for
				// Index outside 0..Length-1.
				return GetValue(Index);
			}
			set
			{
				// Note the argument order: SetValue takes the value first and the index second.
				SetValue(value, Index);
			}
		}

		// ** Public methods

		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(XPathNavigator value)
		{
			// int System.Array.BinarySearch<T>(T[] array, T value)
			return System.Array.BinarySearch<System.Xml.XPath.XPathNavigator>(_array, (System.Xml.XPath.XPathNavigator)value);
		}

		/// <summary>
		/// A null comparer is passed on as null, so the framework falls back to each element's
		/// IComparable implementation.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(XPathNavigator value, VallaRel.Collections.IComparer comparer)
		{
			// int System.Array.BinarySearch(Array array, Object value, System.Collections.IComparer comparer)
			return System.Array.BinarySearch(_array, (object)(System.Xml.XPath.XPathNavigator)value, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// The search covers [index, index+length); for example index 2, length 3 searches slots 2,
		/// 3 and 4. That range must already be sorted by the same ordering.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, XPathNavigator value)
		{
			// int System.Array.BinarySearch<T>(T[] array, int index, int length, T value)
			return System.Array.BinarySearch<System.Xml.XPath.XPathNavigator>(_array, index, length, (System.Xml.XPath.XPathNavigator)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, XPathNavigator value, VallaRel.Collections.IComparer comparer)
		{
			// int System.Array.BinarySearch(Array array, int index, int length, Object value, System.Collections.IComparer comparer)
			return System.Array.BinarySearch(_array, index, length, (object)(System.Xml.XPath.XPathNavigator)value, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Sets the slots in [index, index+length) to null; the array keeps its length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// void System.Array.Clear(Array array, int index, int length)
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public XPathNavigatorArray Clone()
		{
			// Object System.Array.Clone()
			return new XPathNavigatorArray((System.Xml.XPath.XPathNavigator[])_array?.Clone());
		}

		/// <summary>
		/// Either every element is copied or the destination is left unchanged; incompatible
		/// element types throw before anything is written.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// void System.Array.ConstrainedCopy(Array sourceArray, int sourceIndex, Array destinationArray, int destinationIndex, int length)
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies from slot 0; length must not exceed either array's length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// void System.Array.Copy(Array sourceArray, Array destinationArray, int length)
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, System.Int64 length)
		{
			// void System.Array.Copy(Array sourceArray, Array destinationArray, long length)
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// void System.Array.Copy(Array sourceArray, int sourceIndex, Array destinationArray, int destinationIndex, int length)
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(System.Int64 sourceIndex, Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
		{
			// void System.Array.Copy(Array sourceArray, long sourceIndex, Array destinationArray, long destinationIndex, long length)
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Writes into the target starting at index, which needs room for Length elements after
		/// index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// void System.Array.CopyTo(Array array, int index)
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, System.Int64 index)
		{
			// void System.Array.CopyTo(Array array, long index)
			_array.CopyTo((System.Array)array, index);
		}

		/// <summary>
		/// The enumerator walks the live inner array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// System.Collections.IEnumerator System.Array.GetEnumerator()
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		/// <summary>
		/// Wraps the array itself, so a Clone through this view copies the bare array, not this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			// ICloneable System.Array.ICloneable.Clone()
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		/// IList on a fixed-size array throws NotSupportedException for Add, Insert and Remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			// IList System.Array.IList.IList()
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			// ICollection System.Array.ICollection.ICollection()
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// Only dimension 0 is valid; any other value throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// int System.Array.GetLength(int dimension)
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public System.Int64 GetLongLength(int dimension)
		{
			// long System.Array.GetLongLength(int dimension)
			return _array.GetLongLength(dimension);
		}

		/// <summary>
		/// Always 0 for an array built by new XPathNavigator[n].
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			// int System.Array.GetLowerBound(int dimension)
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// int System.Array.GetUpperBound(int dimension)
			return _array.GetUpperBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public XPathNavigator GetValue(int index)
		{
			// Object System.Array.GetValue(int index)
			// XPathNavigator System.Xml.XPath.XPathNavigatorArray.GetValue(int index)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public XPathNavigator GetValue(System.Int64 index)
		{
			// Object System.Array.GetValue(long index)
			// XPathNavigator System.Xml.XPath.XPathNavigatorArray.GetValue(long index)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue(index);
		}

		/// <summary>
		/// The indices array must hold exactly one entry because the array has rank 1; more entries
		/// throw ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public XPathNavigator GetValue(Int32Array indices)
		{
			// Object System.Array.GetValue(params int[] indices)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public XPathNavigator GetValue(Int64Array indices)
		{
			// Object System.Array.GetValue(params System.Int64[] indices)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue((System.Int64[])indices);
		}

		/// <summary>
		/// The multi-index overloads always throw ArgumentException here, since the inner array has
		/// rank 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public XPathNavigator GetValue(int index1, int index2)
		{
			// Object System.Array.GetValue(int index1, int index2)
			// XPathNavigator System.Xml.XPath.XPathNavigatorArray.GetValue(int index1, int index2)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public XPathNavigator GetValue(System.Int64 index1, System.Int64 index2)
		{
			// Object System.Array.GetValue(long index1, long index2)
			// XPathNavigator System.Xml.XPath.XPathNavigatorArray.GetValue(long index1, long index2)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public XPathNavigator GetValue(int index1, int index2, int index3)
		{
			// Object System.Array.GetValue(int index1, int index2, int index3)
			// XPathNavigator System.Xml.XPath.XPathNavigatorArray.GetValue(int index1, int index2, int index3)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public XPathNavigator GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			// Object System.Array.GetValue(long index1, long index2, long index3)
			// XPathNavigator System.Xml.XPath.XPathNavigatorArray.GetValue(long index1, long index2, long index3)
			return (XPathNavigator)(System.Xml.XPath.XPathNavigator)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Compares elements with the default equality comparer, so the navigator's own Equals
		/// decides matches. Returns -1 when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(XPathNavigator value)
		{
			// int System.Array.IndexOf<T>(T[] array, T value)
			return System.Array.IndexOf<System.Xml.XPath.XPathNavigator>(_array, (System.Xml.XPath.XPathNavigator)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(XPathNavigator value, int startIndex)
		{
			// int System.Array.IndexOf<T>(T[] array, T value, int startIndex)
			return System.Array.IndexOf<System.Xml.XPath.XPathNavigator>(_array, (System.Xml.XPath.XPathNavigator)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(XPathNavigator value, int startIndex, int count)
		{
			// int System.Array.IndexOf<T>(T[] array, T value, int startIndex, int count)
			return System.Array.IndexOf<System.Xml.XPath.XPathNavigator>(_array, (System.Xml.XPath.XPathNavigator)value, startIndex, count);
		}

		/// <summary>
		/// For reference-type elements this does nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// void System.Array.Initialize()
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(XPathNavigator value)
		{
			// int System.Array.LastIndexOf<T>(T[] array, T value)
			return System.Array.LastIndexOf<System.Xml.XPath.XPathNavigator>(_array, (System.Xml.XPath.XPathNavigator)value);
		}

		/// <summary>
		/// Searches backward from startIndex toward slot 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(XPathNavigator value, int startIndex)
		{
			// int System.Array.LastIndexOf<T>(T[] array, T value, int startIndex)
			return System.Array.LastIndexOf<System.Xml.XPath.XPathNavigator>(_array, (System.Xml.XPath.XPathNavigator)value, startIndex);
		}

		/// <summary>
		/// Covers count slots ending at startIndex; for example startIndex 5, count 3 searches
		/// slots 5, 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(XPathNavigator value, int startIndex, int count)
		{
			// int System.Array.LastIndexOf<T>(T[] array, T value, int startIndex, int count)
			return System.Array.LastIndexOf<System.Xml.XPath.XPathNavigator>(_array, (System.Xml.XPath.XPathNavigator)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			// void System.Array.Reverse(Array array)
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			// void System.Array.Reverse(Array array, int index, int length)
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// The assignment is type-checked at run time; an incompatible value throws
		/// InvalidCastException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(XPathNavigator value, int index)
		{
			// void System.Array.SetValue(Object value, int index)
			// void System.Xml.XPath.XPathNavigatorArray.SetValue(XPathNavigator value, int index)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(XPathNavigator value, System.Int64 index)
		{
			// void System.Array.SetValue(Object value, long index)
			// void System.Xml.XPath.XPathNavigatorArray.SetValue(XPathNavigator value, long index)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(XPathNavigator value, Int32Array indices)
		{
			// void System.Array.SetValue(Object value, params int[] indices)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(XPathNavigator value, Int64Array indices)
		{
			// void System.Array.SetValue(Object value, params System.Int64[] indices)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, (System.Int64[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(XPathNavigator value, int index1, int index2)
		{
			// void System.Array.SetValue(Object value, int index1, int index2)
			// void System.Xml.XPath.XPathNavigatorArray.SetValue(XPathNavigator value, int index1, int index2)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(XPathNavigator value, System.Int64 index1, System.Int64 index2)
		{
			// void System.Array.SetValue(Object value, long index1, long index2)
			// void System.Xml.XPath.XPathNavigatorArray.SetValue(XPathNavigator value, long index1, long index2)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(XPathNavigator value, int index1, int index2, int index3)
		{
			// void System.Array.SetValue(Object value, int index1, int index2, int index3)
			// void System.Xml.XPath.XPathNavigatorArray.SetValue(XPathNavigator value, int index1, int index2, int index3)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(XPathNavigator value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			// void System.Array.SetValue(Object value, long index1, long index2, long index3)
			// void System.Xml.XPath.XPathNavigatorArray.SetValue(XPathNavigator value, long index1, long index2, long index3)
			_array.SetValue((object)(System.Xml.XPath.XPathNavigator)value, index1, index2, index3);
		}

		/// <summary>
		/// Without a comparer, each element must implement IComparable, or
		/// InvalidOperationException is thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// void System.Array.Sort<T>(T[] array)
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Ignores this wrapper entirely and sorts keys and items, which the caller supplies.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// void System.Array.Sort(Array keys, Array items)
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// void System.Array.Sort(Array array, System.Collections.IComparer comparer)
			System.Array.Sort(_array, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			// void System.Array.Sort(Array keys, Array items, System.Collections.IComparer comparer)
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			// void System.Array.Sort<T>(T[] array, int index, int length)
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			// void System.Array.Sort(Array keys, Array items, int index, int length)
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			// void System.Array.Sort(Array array, int index, int length, System.Collections.IComparer comparer)
			System.Array.Sort(_array, index, length, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			// void System.Array.Sort(Array keys, Array items, int index, int length, System.Collections.IComparer comparer)
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType, so callers see the wrapped array's type; GetWrappedType returns
		/// the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public System.Object Unwrap()
		{
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.IntPtr AsPointer()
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
			return (Array)(System.Array)_array;
		}

		/// <summary>
		/// Array.Resize allocates a new array and replaces the field. After this, arrays obtained
		/// earlier through Unwrap or the implicit conversion no longer alias this wrapper. Growing
		/// pads the new slots with null; a negative newSize throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// void System.Array.Resize<T>(T[] array, int newSize)
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// The read-only view wraps the array without copying it, so later writes through this
		/// wrapper show in the view.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// System.Collections.ObjectModel.ReadOnlyCollection<T> System.Array.AsReadOnly<T>(T[] array)
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// The predicate is unwrapped again for every element; the cast throws unless match wraps a
		/// Predicate&lt;XPathNavigator&gt;.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// bool System.Array.Exists<T>(T[] array, System.Predicate<T> match)
			return System.Array.Exists(_array, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Returns null when no element matches, which cannot be told apart from a matching null
		/// slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public XPathNavigator Find(GenericPredicate match)
		{
			// T System.Array.Find<T>(T[] array, System.Predicate<T> match)
			return (XPathNavigator)System.Array.Find(_array, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// The result is a new array wrapped by a new wrapper, separate from this one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public XPathNavigatorArray FindAll(GenericPredicate match)
		{
			// T[] System.Array.FindAll<T>(T[] array, System.Predicate<T> match)
			return (XPathNavigatorArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// int System.Array.FindIndex<T>(T[] array, System.Predicate<T> match)
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// int System.Array.FindIndex<T>(T[] array, int startIndex, System.Predicate<T> match)
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// int System.Array.FindIndex<T>(T[] array, int startIndex, int count, System.Predicate<T> match)
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public XPathNavigator FindLast(GenericPredicate match)
		{
			// T System.Array.FindLast<T>(T[] array, System.Predicate<T> match)
			return (XPathNavigator)System.Array.FindLast(_array, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			// int System.Array.FindLastIndex<T>(T[] array, System.Predicate<T> match)
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// int System.Array.FindLastIndex<T>(T[] array, int startIndex, System.Predicate<T> match)
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// int System.Array.FindLastIndex<T>(T[] array, int startIndex, int count, System.Predicate<T> match)
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Writes the action makes to the array while this runs show in later iterations, because
		/// the loop reads the live array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// void System.Array.ForEach<T>(T[] array, System.Action<T> action)
			System.Array.ForEach(_array, a => ((System.Action<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// bool System.Array.TrueForAll<T>(T[] array, System.Predicate<T> match)
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Xml.XPath.XPathNavigator>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
