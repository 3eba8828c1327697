using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Wraps one single-dimensional array of configuration base address elements so that late-bound
	/// clients can reach it. Several members share or replace the wrapped array reference rather
	/// than copying it.
	/// </summary>
	public class BaseAddressElementArray : IClrObject
	{
		private System.ServiceModel.Configuration.BaseAddressElement[] _array;
		public BaseAddressElementArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the passed array's runtime type converts
			// to the element array type. Nothing is copied.
			_array = (System.ServiceModel.Configuration.BaseAddressElement[])array;
		}

		public BaseAddressElementArray(System.ServiceModel.Configuration.BaseAddressElement[] array)
		{
			_array = array;
		}

		public BaseAddressElementArray(int Capacity)
		{
			// Every slot starts as null. A negative capacity throws OverflowException.
			_array = new System.ServiceModel.Configuration.BaseAddressElement[Capacity];
		}

		/// <summary>
		/// When the wrapped value is already a wrapper of this type, the new wrapper shares its
		/// array, so writes through either one are seen by both. A non-array value becomes a
		/// one-element array.
		/// </summary>
		public BaseAddressElementArray(ClrObject array)
		{
			if (array.Unwrap() is BaseAddressElementArray)
				_array = (array.Unwrap() as BaseAddressElementArray)._array;
			else if (array.IsArray)
				_array = (System.ServiceModel.Configuration.BaseAddressElement[])ClrUtils.UnWrapArray((object)array);
			else
				_array = new System.ServiceModel.Configuration.BaseAddressElement[] { (System.ServiceModel.Configuration.BaseAddressElement)array.Unwrap() };

		}
		~BaseAddressElementArray()
		{
			// Dropping the reference here does not affect other wrappers that share the same
			// array.
			_array = null;

		}

		//implicit conversions
		public static implicit operator BaseAddressElementArray(System.ServiceModel.Configuration.BaseAddressElement[] array)
		{
			// Null passes through as null. A non-null array is wrapped without a copy.
			if (array == null)
				return null;
			else
				return new BaseAddressElementArray(array);
		}
		public static implicit operator System.ServiceModel.Configuration.BaseAddressElement[](BaseAddressElementArray array)
		{
			// This returns the wrapped array itself, so changes made through the result are
			// visible through this wrapper.
			if (array == null)
				return null;
			else
				return array._array;
		}

		public static implicit operator BaseAddressElementArray(ClrObject array)
		{
			if (array == null)
				return null;
			else
				return new BaseAddressElementArray(array);
		}
		public static implicit operator ClrObject(BaseAddressElementArray array)
		{
			if (array == null)
				return null;
			else
				return new ClrObject(array);
		}

		//properties
		/// <summary>
		/// The IsFixedSize property provides access to an accessor function.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize {
			get {
				// Arrays always report a fixed size, so only Resize can change the length.
				return _array.IsFixedSize;
			}
		}

		/// <summary>
		/// The IsReadOnly property provides access to an accessor function.
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly {
			get {
				// Arrays report false here, so items stay writable.
				return _array.IsReadOnly;
			}
		}

		/// <summary>
		/// The IsSynchronized property provides access to an accessor function.
		/// </summary>
		[DispId(2)]
		public bool IsSynchronized {
			get {
				return _array.IsSynchronized;
			}
		}

		/// <summary>
		/// The Length property provides access to an accessor function.
		/// </summary>
		[DispId(3)]
		public Int32 Length {
			get {
				return _array.Length;
			}
		}

		/// <summary>
		/// The LongLength property provides access to an accessor function.
		/// </summary>
		[DispId(4)]
		public Int64 LongLength {
			get {
				return _array.LongLength;
			}
		}
		/// <summary>
		/// The Rank property provides access to an accessor function.
		/// </summary>
		[DispId(5)]
		public Int32 Rank {
			get {
				// This is always 1 for the wrapped array type.
				return _array.Rank;
			}
		}

		/// <summary>
		/// The SyncRoot property provides access to an accessor function.
		/// </summary>
		[DispId(6)]
		public System.Object SyncRoot {
			get {
				return _array.SyncRoot;
			}
		}
		/// <summary>
		/// The SyncRoot_ property provides access to an accessor function.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				// The lock root comes wrapped for late-bound callers. Locking it only coordinates
				// with code that locks the same root.
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Locates the Item indexer property provides access to an accessor function.
		/// </summary>
		[DispId(8)]
		public BaseAddressElement this[int Index] {
			get {
				// Reading an item goes through GetValue, and an empty slot comes back as null.
				return GetValue(Index);
			}
			set {
				// Setting an item goes through SetValue, so an index outside the array throws
				// IndexOutOfRangeException.
				SetValue(value, Index);
			}
		}
		//Array
		/// <summary>
		/// The BinarySearch method.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(VallaRel.ServiceModel.Configuration.BaseAddressElement value)
		{
			// The array must already be sorted by the same ordering, or the result is undefined. A
			// negative result is the bitwise complement of the insertion point. For example, -2
			// means the value belongs at index 1.
			return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.BaseAddressElement)value);
		}
		/// <summary>
		/// The BinarySearch method.
		/// </summary>
		[DispId(10)]
		public Int32 BinarySearch(VallaRel.ServiceModel.Configuration.BaseAddressElement value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer makes Array use the default comparison.
			return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.BaseAddressElement)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
		/// <summary>
		/// The BinarySearch method.
		/// </summary>
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, VallaRel.ServiceModel.Configuration.BaseAddressElement value)
		{
			// The search covers only index to index+length-1, and that range must be sorted.
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.BaseAddressElement)value);
		}
		/// <summary>
		/// The BinarySearch method.
		/// </summary>
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, VallaRel.ServiceModel.Configuration.BaseAddressElement value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.BaseAddressElement)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
		/// <summary>
		/// The Clear method.
		/// </summary>
		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			// Cleared slots become null. The array length does not change.
			System.Array.Clear(_array, index, length);
		}
		/// <summary>
		/// The Clone method.
		/// </summary>
		[DispId(14)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElementArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new BaseAddressElementArray((System.ServiceModel.Configuration.BaseAddressElement[])_array?.Clone());
		}
		/// <summary>
		/// The ConstrainedCopy method.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// ConstrainedCopy either copies everything or leaves the destination unchanged when it
			// fails.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// The Copy method.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			// The copy starts at index 0 of both arrays. The destination must hold at least length
			// elements.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		/// <summary>
		/// The Copy method.
		/// </summary>
		[DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		/// <summary>
		/// The Copy method.
		/// </summary>
		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// The Copy method.
		/// </summary>
		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// The CopyTo method.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			// The destination needs room for Length elements starting at index.
			_array.CopyTo((System.Array)array, index);
		}
		/// <summary>
		/// The CopyTo method.
		/// </summary>
		[DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		/// <summary>
		/// The GetEnumerator method.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the array that is held when this method is called. A later
			// Resize does not affect it.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());

		}
		/// <summary>
		/// The original object for type ICloneable
		/// </summary>
		[DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
		}
		/// <summary>
		/// The original object for type IList
		/// </summary>
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			// The list view still has a fixed size, so adding or removing items through it throws.
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		/// <summary>
		/// The original object for type ICollection
		/// </summary>
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		/// <summary>
		/// The GetLength method.
		/// </summary>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			return _array.GetLength((int)dimension);
		}
		/// <summary>
		/// The GetLongLength method.
		/// </summary>
		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
			return _array.GetLongLength((int)dimension);
		}
		/// <summary>
		/// The GetLowerBound method.
		/// </summary>
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			return _array.GetLowerBound((int)dimension);
		}
		/// <summary>
		/// The GetUpperBound method.
		/// </summary>
		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			return _array.GetUpperBound((int)dimension);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(30)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(Int32 index)
		{
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue((int)index);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(31)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(Int64 index)
		{
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue(index);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(32)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(VallaRel.Int32Array indices)
		{
			// The indices array must hold exactly one entry, matching rank 1.
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue((int[])indices);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(33)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(VallaRel.Int64Array indices)
		{
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue((long[])indices);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(34)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(Int32 index1, Int32 index2)
		{
			// The wrapped array always has rank 1, so the two-index and three-index forms throw
			// ArgumentException.
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue((int)index1, (int)index2);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(35)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(Int64 index1, Int64 index2)
		{
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue(index1, index2);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(36)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue((int)index1, (int)index2, (int)index3);
		}
		/// <summary>
		/// The GetValue method.
		/// </summary>
		[DispId(37)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (System.ServiceModel.Configuration.BaseAddressElement)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// The IndexOf method.
		/// </summary>
		[DispId(38)]
		public Int32 IndexOf(VallaRel.ServiceModel.Configuration.BaseAddressElement value)
		{
			// Matching uses element equality, and the result is -1 when the value is not found.
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BaseAddressElement)value);
		}
		/// <summary>
		/// The IndexOf method.
		/// </summary>
		[DispId(39)]
		public Int32 IndexOf(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int32 startIndex)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BaseAddressElement)value, (int)startIndex);
		}
		/// <summary>
		/// The IndexOf method.
		/// </summary>
		[DispId(40)]
		public Int32 IndexOf(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BaseAddressElement)value, (int)startIndex, (int)count);
		}
		/// <summary>
		/// The Initialize method.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			// For an array of reference elements, Initialize does nothing.
			_array.Initialize();
		}
		/// <summary>
		/// The LastIndexOf method.
		/// </summary>
		[DispId(42)]
		public Int32 LastIndexOf(VallaRel.ServiceModel.Configuration.BaseAddressElement value)
		{
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BaseAddressElement)value);
		}
		/// <summary>
		/// The LastIndexOf method.
		/// </summary>
		[DispId(43)]
		public Int32 LastIndexOf(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int32 startIndex)
		{
			// The search runs backward from startIndex.
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BaseAddressElement)value, (int)startIndex);
		}
		/// <summary>
		/// The LastIndexOf method.
		/// </summary>
		[DispId(44)]
		public Int32 LastIndexOf(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BaseAddressElement)value, (int)startIndex, (int)count);
		}
		/// <summary>
		/// The Reverse method.
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			// The array is reversed in place, and wrappers that share it see the new order.
			System.Array.Reverse(_array);
		}
		/// <summary>
		/// The Reverse method.
		/// </summary>
		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(47)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int32 index)
		{
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, index);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(48)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int64 index)
		{
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, index);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(49)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, VallaRel.Int32Array indices)
		{
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, (int[])indices);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(50)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, VallaRel.Int64Array indices)
		{
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, (long[])indices);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(51)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int32 index1, Int32 index2)
		{
			// The wrapped array always has rank 1, so this multi-index form throws
			// ArgumentException.
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, (int)index1, (int)index2);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(52)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int64 index1, Int64 index2)
		{
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, index1, index2);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(53)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, (int)index1, (int)index2, (int)index3);
		}
		/// <summary>
		/// The SetValue method.
		/// </summary>
		[DispId(54)]
		public void SetValue(VallaRel.ServiceModel.Configuration.BaseAddressElement value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue((System.ServiceModel.Configuration.BaseAddressElement)value, index1, index2, index3);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// This sorts the two passed arrays only and never touches the wrapped array. Items are
			// reordered to follow their keys.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to the default element comparison.
			System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			// Only the range index to index+length-1 is sorted, and the range must lie inside the
			// array.
			System.Array.Sort(_array, (int)index, (int)length);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(61)]
		public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
		/// <summary>
		/// The Sort method.
		/// </summary>
		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}
		/// <summary>
		/// The GetType method.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			// This reports the wrapped array's type, not this wrapper's type.
			return _array.GetType();
		}
		/// <summary>
		/// The original object for this interface
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			// This returns the wrapped array, so changes made through it are shared.
			return _array;
		}
		/// <summary>
		/// Gets the Intptr to this interface
		/// </summary>
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		/// <summary>
		/// Gets the ClrObject representing this interface
		/// </summary>
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}
		[DispId(67)]
		public Array AsArray() {
			// This exposes the wrapped array itself, not a copy.
			return (Array)(System.Array)_array;
		}
		[DispId(68)]
		public void Resize(int newSize) {
			// Array.Resize allocates a new array and copies elements up to the smaller length. It
			// then points only this wrapper at the new array. For example, resizing 5 items to 3
			// keeps items 0 to 2, and resizing 3 items to 5 adds two null slots. Other wrappers or
			// callers holding the old array keep seeing the old array. A negative size throws.
			System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public Type GetWrappedType() {
			// This returns the wrapper's own type. GetType returns the type of the wrapped array.
			return base.GetType();
		}
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			// The read-only view sees later writes made to this same array, but not an array that
			// a later Resize puts in its place.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match) {
			// The predicate is unwrapped and cast again for each element. If it does not unwrap to
			// a predicate over this element type, the cast throws at the first element. On an
			// empty array it is never touched and the result is false.
			return System.Array.Exists(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(72)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement Find(VallaRel.GenericPredicate match) {
			// When nothing matches, the result is null, which cannot be told apart from a matching
			// null slot.
			return System.Array.Find(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(73)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElementArray FindAll(VallaRel.GenericPredicate match) {
			// Array.FindAll always returns a new array, and that array is empty when nothing
			// matches. The implicit conversion then wraps it, so changes to the result do not
			// reach this array.
			return System.Array.FindAll(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match) {
			// The result is -1 when no element matches.
			return System.Array.FindIndex(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(77)]
		public VallaRel.ServiceModel.Configuration.BaseAddressElement FindLast(VallaRel.GenericPredicate match) {
			return System.Array.FindLast(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match) {
			// The search runs backward from the last element and returns -1 when nothing matches.
			return System.Array.FindLastIndex(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match) {
			// The search runs backward from startIndex, so startIndex must lie within the array.
			return System.Array.FindLastIndex(_array, startIndex, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match) {
			// The range covers the count elements ending at startIndex and counts backward from
			// it.
			return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action) {
			// The action is unwrapped for each element in turn. An exception from it stops the
			// walk, and earlier calls are not undone.
			System.Array.ForEach(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { ((Action<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(action)).Invoke(a); });
		}
		[DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match) {
			// On an empty array this returns true without calling the predicate.
			return System.Array.TrueForAll(_array, delegate (System.ServiceModel.Configuration.BaseAddressElement a) { return ((Predicate<System.ServiceModel.Configuration.BaseAddressElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
	}
}
