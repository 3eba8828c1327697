/*
 * Wraps a System.ServiceModel.Configuration.DelegatingHandlerElement[] in an IClrObject class so
 * callers working through ClrObject and dispatch IDs can use System.Array operations on it; nearly
 * every member forwards to System.Array or to the array itself. The single field _array is the
 * only state. The T[] constructor, the T[] conversions, Unwrap and AsArray all pass the same array
 * reference in or out, so writes through any of them are seen by all. Resize is the only member
 * that replaces _array, and references taken before it keep the old array. Predicate and action
 * arguments arrive wrapped and are turned into Predicate or Action delegates by
 * ClrUtils.UnwrapObject each time an element is tested.
 */
using System;
using System.ServiceModel.Configuration;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime;
using Microsoft.Win32;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Security.Principal;
using VallaRel.Collections;
using System.Collections.Generic;
using VallaRel.Collections.Generic;

namespace VallaRel.ServiceModel.Configuration
{
	public class DelegatingHandlerElementArray : IClrObject
	{
		/// <summary>
		/// Every member reads or writes this array directly. It is null only when a null array is
		/// passed to a constructor, and most members then throw NullReferenceException.
		/// </summary>
		private System.ServiceModel.Configuration.DelegatingHandlerElement[] _array;

		
		/// <summary>
		/// The value must be a DelegatingHandlerElement array at run time; any other array type
		/// fails the cast with InvalidCastException.
		/// </summary>
		public DelegatingHandlerElementArray(Array array)
		 {
			_array = (System.ServiceModel.Configuration.DelegatingHandlerElement[])(System.Array)array;
		}

		
		/// <summary>
		/// Keeps the caller's array itself, so the caller and this wrapper see each other's writes.
		/// </summary>
		public DelegatingHandlerElementArray(System.ServiceModel.Configuration.DelegatingHandlerElement[] array)
		 {
			_array = array;
		}

		
		/// <summary>
		/// All Capacity slots start null, so 3 gives Length 3 with three nulls; a negative value
		/// throws OverflowException. Only Resize changes the length later.
		/// </summary>
		public DelegatingHandlerElementArray(int Capacity)
		 {
			_array = new System.ServiceModel.Configuration.DelegatingHandlerElement[Capacity];
		}

		
		/// <summary>
		/// The three shapes are tested in this order: a wrapper of this same class, then any array,
		/// then a single element.
		/// </summary>
		public DelegatingHandlerElementArray(VallaRel.ClrObject array)
		 {
			if (array.Unwrap() is DelegatingHandlerElementArray)
			{
				// Shares the other wrapper's array without copying it; a later Resize on either
				// wrapper replaces only that wrapper's field.
				_array = ((DelegatingHandlerElementArray)array.Unwrap())._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (System.ServiceModel.Configuration.DelegatingHandlerElement[])(object)VallaRel.Common.ClrUtils.UnWrapArray((object)array);
				return;
			}
			
			// A lone element x gives Length 1 with x at index 0; an unwrapped value of any other
			// type throws InvalidCastException.
			_array = new System.ServiceModel.Configuration.DelegatingHandlerElement[] { (System.ServiceModel.Configuration.DelegatingHandlerElement)array.Unwrap() };
		}


		~DelegatingHandlerElementArray()
		 {
			
			_array = null;
		}

		
		/// <summary>
		/// A null array becomes a null wrapper rather than a wrapper around null, so null checks on
		/// the result still work.
		/// </summary>
		public static implicit operator DelegatingHandlerElementArray(System.ServiceModel.Configuration.DelegatingHandlerElement[] array)
		 {
			if (array == null)
			{
				return null;
			}
			
			return new DelegatingHandlerElementArray(array);
		}


		/// <summary>
		/// Hands back the live array, so writes to the result change this wrapper's contents.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.DelegatingHandlerElement[] (DelegatingHandlerElementArray array)
		 {
			if (array == null)
			{
				return null;
			}
			
			return array._array;
		}


		/// <summary>
		/// A null ClrObject gives null; anything else goes through the three-way ClrObject
		/// constructor.
		/// </summary>
		public static implicit operator DelegatingHandlerElementArray(VallaRel.ClrObject array)
		 {
			if (array == (VallaRel.ClrObject)null)
			{
				return null;
			}
			
			
			return new DelegatingHandlerElementArray(array);
		}


		/// <summary>
		/// Wraps this wrapper, not the inner array, so the first case of the ClrObject constructor
		/// recovers the same array from it.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(DelegatingHandlerElementArray array)
		 {
			if (array == null)
			{
				return null;
			}
			
			
			return new VallaRel.ClrObject((object)array);
		}


		/// <summary>
		/// The DispIds run in sequence from 0x00 to 0x52, and dispatch clients call members by
		/// these numbers, so renumbering one changes which member such a client reaches. An array
		/// always reports a fixed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000000)]
		public bool IsFixedSize
		{
			get
			{
				return unchecked((bool)this._array.IsFixedSize);
			}
		}


		/// <summary>
		/// A plain array reports false here even though its elements are writable. IsSynchronized
		/// below is also false, so code that shares the array across threads has to lock SyncRoot
		/// itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000001)]
		public bool IsReadOnly
		{
			get
			{
				return unchecked((bool)this._array.IsReadOnly);
			}
		}


		[System.Runtime.InteropServices.DispId(0x00000002)]
		public bool IsSynchronized
		{
			get
			{
				return unchecked((bool)this._array.IsSynchronized);
			}
		}


		[System.Runtime.InteropServices.DispId(0x00000003)]
		public int Length
		{
			get
			{
				return unchecked((int)this._array.Length);
			}
		}


		/// <summary>
		/// Widens the int Length to long instead of reading Array.LongLength.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000004)]
		public long LongLength
		{
			get
			{
				return unchecked((long)this._array.Length);
			}
		}


		/// <summary>
		/// This is 1, because the field is a one-dimensional array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000005)]
		public int Rank
		{
			get
			{
				return unchecked((int)this._array.Rank);
			}
		}


		/// <summary>
		/// An array's SyncRoot is the array itself, so locking it also excludes code that locks the
		/// same array after getting it from Unwrap or the conversions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000006)]
		public object SyncRoot
		{
			get
			{
				return this._array.SyncRoot;
			}
		}


		/// <summary>
		/// The same object as SyncRoot, wrapped by ClrUtils.AsClrObject for ClrObject callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000007)]
		public VallaRel.ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
			}
		}


		/// <summary>
		/// Goes through the int overloads of GetValue and SetValue, so an index out of range throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000008)]
		public DelegatingHandlerElement this[int Index]
		{
			get
			{
				return this.GetValue(Index);
			}
			set
			{
				this.SetValue(value, Index);
			}
		}

		/// <summary>
		/// The array must already be sorted by the element type's default comparer, as Sort()
		/// leaves it. Returns the match's index, or else the bitwise complement of where value
		/// would go: in [a, c], searching for b gives ~1 = -2. Elements without IComparable make it
		/// throw InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000009)]
		public int BinarySearch(DelegatingHandlerElement value)
		 {
			return System.Array.BinarySearch<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, (System.ServiceModel.Configuration.DelegatingHandlerElement)value);
		}


		/// <summary>
		/// A null comparer is passed on as null, so Array.BinarySearch falls back to each element's
		/// IComparable; otherwise the comparer's AsObject does the comparing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000000A)]
		public int BinarySearch(DelegatingHandlerElement value, VallaRel.Collections.IComparer comparer)
		 {
			return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, comparer == null ? null : comparer.AsObject);
		}


		/// <summary>
		/// Searches only length elements from index, so (2, 3, v) covers indices 2 to 4, and only
		/// that range needs to be sorted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000000B)]
		public int BinarySearch(int index, int length, DelegatingHandlerElement value)
		 {
			return System.Array.BinarySearch<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, index, length, (System.ServiceModel.Configuration.DelegatingHandlerElement)value);
		}


		[System.Runtime.InteropServices.DispId(0x0000000C)]
		public int BinarySearch(int index, int length, DelegatingHandlerElement value, VallaRel.Collections.IComparer comparer)
		 {
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, comparer == null ? null : comparer.AsObject);
		}


		/// <summary>
		/// Sets length elements from index to null, so Clear(1, 2) on four elements nulls indices 1
		/// and 2. A range past the end throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000000D)]
		public void Clear(int index, int length)
		 {
			System.Array.Clear((System.Array)_array, index, length);
		}


		[System.Runtime.InteropServices.DispId(0x0000000E)]
		public DelegatingHandlerElementArray Clone()
		 {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new DelegatingHandlerElementArray((System.ServiceModel.Configuration.DelegatingHandlerElement[])_array?.Clone());
		}


		/// <summary>
		/// Unlike Copy, this copies all length elements or, if it fails, leaves the destination
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000000F)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		 {
			System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		/// <summary>
		/// Copies the first length elements into the start of destinationArray, so both arrays need
		/// at least length slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000010)]
		public void Copy(Array destinationArray, int length)
		 {
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
		}


		[System.Runtime.InteropServices.DispId(0x00000011)]
		public void Copy(Array destinationArray, long length)
		 {
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
		}


		/// <summary>
		/// Copies length elements from sourceIndex to destinationIndex, so (1, dest, 0, 2) writes
		/// elements 1 and 2 into dest[0] and dest[1].
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000012)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		 {
			System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		[System.Runtime.InteropServices.DispId(0x00000013)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		 {
			System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		/// <summary>
		/// Copies the whole array into array from index on, so array needs at least index + Length
		/// slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000014)]
		public void CopyTo(Array array, int index)
		 {
			_array.CopyTo((System.Array)array, index);
		}


		[System.Runtime.InteropServices.DispId(0x00000015)]
		public void CopyTo(Array array, long index)
		 {
			_array.CopyTo((System.Array)array, index);
		}


		/// <summary>
		/// The enumerator is bound to the array held at call time; a later Resize does not redirect
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000016)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		 {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}


		[System.Runtime.InteropServices.DispId(0x00000017)]
		public ICloneable AsICloneable()
		 {
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}


		[System.Runtime.InteropServices.DispId(0x00000018)]
		public VallaRel.Collections.IList AsIList()
		 {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}


		[System.Runtime.InteropServices.DispId(0x00000019)]
		public VallaRel.Collections.ICollection AsICollection()
		 {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}


		/// <summary>
		/// Only dimension 0 is valid because the rank is 1, and it gives the same value as Length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000001A)]
		public int GetLength(int dimension)
		 {
			return unchecked((int)_array.GetLength(dimension));
		}


		[System.Runtime.InteropServices.DispId(0x0000001B)]
		public long GetLongLength(int dimension)
		 {
			return unchecked((long)_array.GetLongLength(dimension));
		}


		/// <summary>
		/// For dimension 0 this is 0, since a C# single-dimension array is zero-based.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000001C)]
		public int GetLowerBound(int dimension)
		 {
			return unchecked((int)_array.GetLowerBound(dimension));
		}


		/// <summary>
		/// Equals Length - 1, so three elements give 2 and an empty array gives -1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000001D)]
		public int GetUpperBound(int dimension)
		 {
			return unchecked((int)_array.GetUpperBound(dimension));
		}


		/// <summary>
		/// Array.GetValue returns object, which is cast back to the element type; an index out of
		/// range throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000001E)]
		public DelegatingHandlerElement GetValue(int index)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue(index);
		}


		[System.Runtime.InteropServices.DispId(0x0000001F)]
		public DelegatingHandlerElement GetValue(long index)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue(index);
		}


		/// <summary>
		/// indices must hold exactly one entry, since the array has rank 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000020)]
		public DelegatingHandlerElement GetValue(Int32Array indices)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue((int[])indices);
		}


		[System.Runtime.InteropServices.DispId(0x00000021)]
		public DelegatingHandlerElement GetValue(Int64Array indices)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue((long[])indices);
		}


		[System.Runtime.InteropServices.DispId(0x00000022)]
		public DelegatingHandlerElement GetValue(int index1, int index2)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue(index1, index2);
		}


		[System.Runtime.InteropServices.DispId(0x00000023)]
		public DelegatingHandlerElement GetValue(long index1, long index2)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue(index1, index2);
		}


		[System.Runtime.InteropServices.DispId(0x00000024)]
		public DelegatingHandlerElement GetValue(int index1, int index2, int index3)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue(index1, index2, index3);
		}


		[System.Runtime.InteropServices.DispId(0x00000025)]
		public DelegatingHandlerElement GetValue(long index1, long index2, long index3)
		 {
			return (DelegatingHandlerElement)(System.ServiceModel.Configuration.DelegatingHandlerElement)_array.GetValue(index1, index2, index3);
		}


		/// <summary>
		/// Compares with the element type's default equality comparer and returns -1 when value is
		/// absent or the array is empty.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000026)]
		public int IndexOf(DelegatingHandlerElement value)
		 {
			return System.Array.IndexOf<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, (System.ServiceModel.Configuration.DelegatingHandlerElement)value);
		}


		[System.Runtime.InteropServices.DispId(0x00000027)]
		public int IndexOf(DelegatingHandlerElement value, int startIndex)
		 {
			return System.Array.IndexOf<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, (System.ServiceModel.Configuration.DelegatingHandlerElement)value, startIndex);
		}


		/// <summary>
		/// Checks count elements forward from startIndex, so (v, 2, 3) checks indices 2, 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000028)]
		public int IndexOf(DelegatingHandlerElement value, int startIndex, int count)
		 {
			return System.Array.IndexOf<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, (System.ServiceModel.Configuration.DelegatingHandlerElement)value, startIndex, count);
		}


		/// <summary>
		/// Array.Initialize runs constructors of value-type elements only, so an array of
		/// class-type elements is left unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000029)]
		public void Initialize()
		 {
			_array.Initialize();
		}


		[System.Runtime.InteropServices.DispId(0x0000002A)]
		public int LastIndexOf(DelegatingHandlerElement value)
		 {
			return System.Array.LastIndexOf<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, (System.ServiceModel.Configuration.DelegatingHandlerElement)value);
		}


		/// <summary>
		/// Searches backward from startIndex down to 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000002B)]
		public int LastIndexOf(DelegatingHandlerElement value, int startIndex)
		 {
			return System.Array.LastIndexOf<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, (System.ServiceModel.Configuration.DelegatingHandlerElement)value, startIndex);
		}


		/// <summary>
		/// Checks count elements ending at startIndex, moving backward, so (v, 5, 3) checks indices
		/// 5, 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000002C)]
		public int LastIndexOf(DelegatingHandlerElement value, int startIndex, int count)
		 {
			return System.Array.LastIndexOf<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, (System.ServiceModel.Configuration.DelegatingHandlerElement)value, startIndex, count);
		}


		/// <summary>
		/// Reverses in place, so every holder of the same array reference sees the new order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000002D)]
		public void Reverse()
		 {
			System.Array.Reverse((System.Array)_array);
		}


		/// <summary>
		/// Reverses only the range, so (1, 3) turns [a, b, c, d, e] into [a, d, c, b, e].
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000002E)]
		public void Reverse(int index, int length)
		 {
			System.Array.Reverse((System.Array)_array, index, length);
		}


		/// <summary>
		/// Value comes before index here. Passing the element as object makes Array.SetValue check
		/// its type at run time, and a bad index throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000002F)]
		public void SetValue(DelegatingHandlerElement value, int index)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, index);
		}


		[System.Runtime.InteropServices.DispId(0x00000030)]
		public void SetValue(DelegatingHandlerElement value, long index)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, index);
		}


		/// <summary>
		/// indices must hold exactly one entry, since the array has rank 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000031)]
		public void SetValue(DelegatingHandlerElement value, Int32Array indices)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, (int[])indices);
		}


		[System.Runtime.InteropServices.DispId(0x00000032)]
		public void SetValue(DelegatingHandlerElement value, Int64Array indices)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, (long[])indices);
		}


		[System.Runtime.InteropServices.DispId(0x00000033)]
		public void SetValue(DelegatingHandlerElement value, int index1, int index2)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, index1, index2);
		}


		[System.Runtime.InteropServices.DispId(0x00000034)]
		public void SetValue(DelegatingHandlerElement value, long index1, long index2)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, index1, index2);
		}


		[System.Runtime.InteropServices.DispId(0x00000035)]
		public void SetValue(DelegatingHandlerElement value, int index1, int index2, int index3)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, index1, index2, index3);
		}


		[System.Runtime.InteropServices.DispId(0x00000036)]
		public void SetValue(DelegatingHandlerElement value, long index1, long index2, long index3)
		 {
			_array.SetValue((object)(System.ServiceModel.Configuration.DelegatingHandlerElement)value, index1, index2, index3);
		}


		/// <summary>
		/// Sorts in place with the element type's default comparer; an element without IComparable
		/// throws InvalidOperationException. The sort is not stable, so equal elements may swap
		/// places.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000037)]
		public void Sort()
		 {
			System.Array.Sort<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array);
		}


		/// <summary>
		/// Leaves this wrapper's array untouched: it sorts keys and moves items into the same
		/// order, so keys [3, 1] with items [x, y] become [1, 3] and [y, x].
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000038)]
		public void Sort(Array keys, Array items)
		 {
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}


		/// <summary>
		/// A null comparer is passed on as null, so the sort uses each element's IComparable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000039)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}


		[System.Runtime.InteropServices.DispId(0x0000003A)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}


		/// <summary>
		/// Sorts only length elements from index, so (2, 3) sorts indices 2 to 4 and leaves the
		/// rest in place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000003B)]
		public void Sort(int index, int length)
		 {
			System.Array.Sort<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, index, length);
		}


		/// <summary>
		/// Like the two-array Sort above, but limited to length entries from index in both keys and
		/// items.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000003C)]
		public void Sort(Array keys, Array items, int index, int length)
		 {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}


		[System.Runtime.InteropServices.DispId(0x0000003D)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}


		[System.Runtime.InteropServices.DispId(0x0000003E)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		 {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}


		/// <summary>
		/// Returns the runtime type of the wrapped array, not of this wrapper; GetWrappedType below
		/// gives the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000003F)]
		public Type GetType()
		 {
			return (Type)_array.GetType();
		}


		/// <summary>
		/// This is the same reference that the T[] conversion and AsArray return, so changes to it
		/// show in this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000040)]
		public object Unwrap()
		 {
			return _array;
		}


		[System.Runtime.InteropServices.DispId(0x00000041)]
		public IntPtr AsPointer()
		 {
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}


		/// <summary>
		/// Wraps the inner array, whereas the ClrObject conversion operator wraps this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000042)]
		public VallaRel.ClrObject AsClrObject()
		 {
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}


		[System.Runtime.InteropServices.DispId(0x00000043)]
		public Array AsArray()
		 {
			return (Array)(System.Array)_array;
		}


		/// <summary>
		/// Array.Resize makes a new array, copies the first min(old, new) elements and stores it in
		/// _array. Growing from 3 to 5 keeps elements 0 to 2 and adds two nulls; shrinking to 2
		/// drops element 2. References taken earlier still point at the old array, and a negative
		/// size throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000044)]
		public void Resize(int newSize)
		 {
			System.Array.Resize<System.ServiceModel.Configuration.DelegatingHandlerElement>(ref this._array, newSize);
		}


		/// <summary>
		/// Going through base skips this class's GetType, so object.GetType reports this wrapper's
		/// own class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000045)]
		public Type GetWrappedType()
		 {
			return (Type)base.GetType();
		}


		/// <summary>
		/// Array.AsReadOnly gives a read-only view over the current array, so later SetValue calls
		/// show through it. After a Resize it keeps viewing the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000046)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		 {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array));
		}


		/// <summary>
		/// match is unwrapped and cast to Predicate for each element tested. An empty array
		/// therefore never touches match and returns false, and a wrong delegate type throws
		/// InvalidCastException on the first element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000047)]
		public bool Exists(GenericPredicate match)
		 {
			return System.Array.Exists<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Returns the first match, or null when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000048)]
		public DelegatingHandlerElement Find(GenericPredicate match)
		 {
			return (DelegatingHandlerElement)System.Array.Find<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Array.FindAll builds a new array of the matches, which the implicit conversion turns
		/// into a new wrapper; no match gives an empty array, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000049)]
		public DelegatingHandlerElementArray FindAll(GenericPredicate match)
		 {
			return (DelegatingHandlerElementArray)System.Array.FindAll<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000004A)]
		public int FindIndex(GenericPredicate match)
		 {
			return System.Array.FindIndex<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Tests from startIndex through the last element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000004B)]
		public int FindIndex(int startIndex, GenericPredicate match)
		 {
			return System.Array.FindIndex<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, startIndex, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Tests count elements forward from startIndex, so (1, 2, m) tests indices 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000004C)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		 {
			return System.Array.FindIndex<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, startIndex, count, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Returns the last match, or null when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000004D)]
		public DelegatingHandlerElement FindLast(GenericPredicate match)
		 {
			return (DelegatingHandlerElement)System.Array.FindLast<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		[System.Runtime.InteropServices.DispId(0x0000004E)]
		public int FindLastIndex(GenericPredicate match)
		 {
			return System.Array.FindLastIndex<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Tests backward from startIndex down to 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x0000004F)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		 {
			return System.Array.FindLastIndex<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, startIndex, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// Tests count elements ending at startIndex, moving backward, so (4, 2, m) tests indices 4
		/// and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000050)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		 {
			return System.Array.FindLastIndex<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, startIndex, count, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}


		/// <summary>
		/// action is unwrapped and cast to Action for each element. An exception thrown by it stops
		/// the loop, and earlier elements stay processed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000051)]
		public void ForEach(GenericAction action)
		 {
			System.Array.ForEach<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Action<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { ((System.Action<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); }
				));
		}


		/// <summary>
		/// Returns true for an empty array, since no element can fail the test.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00000052)]
		public bool TrueForAll(GenericPredicate match)
		 {
			return System.Array.TrueForAll<System.ServiceModel.Configuration.DelegatingHandlerElement>(_array, new System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>(
				delegate(System.ServiceModel.Configuration.DelegatingHandlerElement a) { return ((System.Predicate<System.ServiceModel.Configuration.DelegatingHandlerElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); }
				));
		}
	}
}
