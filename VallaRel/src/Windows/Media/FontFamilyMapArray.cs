/*
 * Wraps a one-dimensional System.Windows.Media.FontFamilyMap array so that it can be passed around
 * as a ClrObject and used through DispId-numbered members. Every property and method forwards to
 * the single _array field, mostly through System.Array static methods. The wrapper holds that
 * array by reference: the constructors and the implicit operators pass arrays through without
 * copying, so writes through the wrapper and through the raw array affect the same storage. Only
 * Clone, Resize and FindAll produce new arrays. Values of the parameter type FontFamilyMap are
 * cast explicitly to System.Windows.Media.FontFamilyMap before they reach System.Array, and
 * results are cast back the same way.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Media;

namespace VallaRel.Windows.Media
{
	#region FontFamilyMapArray

	/// <summary>
	/// 表示一个字体映射列表。
	/// </summary>
	public class FontFamilyMapArray : IClrObject
	{
		/// <summary>
		/// The one backing array that every member reads; Resize replaces it with a new instance.
		/// </summary>
		private System.Windows.Media.FontFamilyMap[] _array;

		#region Constructors

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a FontFamilyMap array; a
		/// null argument passes the cast and leaves _array null, so later member calls would fail.
		/// </summary>
		public FontFamilyMapArray(System.Array array)
		{
			_array = (System.Windows.Media.FontFamilyMap[])array;
		}

		/// <summary>
		/// Keeps the caller's array reference rather than a copy, so both sides see later writes.
		/// </summary>
		public FontFamilyMapArray(System.Windows.Media.FontFamilyMap[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Elements start out null because FontFamilyMap is a reference type; a negative capacity
		/// throws OverflowException.
		/// </summary>
		public FontFamilyMapArray(int Capacity)
		{
			_array = new System.Windows.Media.FontFamilyMap[Capacity];
		}

		/// <summary>
		/// Picks one of three cases in order: an existing wrapper shares its array, so both
		/// wrappers then see the same storage; an array is unwrapped through ClrUtils; anything
		/// else becomes a one-element array, so a ClrObject holding a single map gives Length 1.
		/// </summary>
		public FontFamilyMapArray(ClrObject array)
		{
			if(array.Unwrap() is FontFamilyMapArray)
			{
				_array = (array.Unwrap() as FontFamilyMapArray)._array;
			}
			else if(array.IsArray)
			{
				_array = (System.Windows.Media.FontFamilyMap[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.Windows.Media.FontFamilyMap[] { (System.Windows.Media.FontFamilyMap)array.Unwrap() };
			}
		}

		~FontFamilyMapArray()
		{
			_array = null;
		}
		#endregion

		#region ----Operator----

		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array, so callers can still
		/// test the result against null.
		/// </summary>
		public static implicit operator FontFamilyMapArray(System.Windows.Media.FontFamilyMap[] array)
		{
			if(array == null)
				return null;
			return new FontFamilyMapArray(array);
		}

		/// <summary>
		/// Hands out the live internal array, so element writes through the result show up in this
		/// wrapper.
		/// </summary>
		public static implicit operator System.Windows.Media.FontFamilyMap[](FontFamilyMapArray array)
		{
			if(array == null)
				return null;
			return array._array;
		}

		/// <summary>
		/// A null ClrObject gives null; any other value goes through the three-way ClrObject
		/// constructor.
		/// </summary>
		public static implicit operator FontFamilyMapArray(ClrObject array)
		{
			if(array == null)
				return null;
			return new FontFamilyMapArray(array);
		}

		/// <summary>
		/// Wraps the wrapper itself, not _array, so converting back through the ClrObject
		/// constructor takes its first branch and shares the same array.
		/// </summary>
		public static implicit operator ClrObject(FontFamilyMapArray array)
		{
			if(array == null)
				return null;
			return new ClrObject(array);
		}

		#endregion

		#region Array Properties
		/// <summary>
		/// For a one-dimensional array IsFixedSize is true while IsReadOnly and IsSynchronized are
		/// false; Resize replaces the array instead of growing it.
		/// </summary>
		[DispId(0x00000000)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}

		[DispId(0x00000001)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		[DispId(0x00000002)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		[DispId(0x00000003)]
		public int Length
		{
			get { return _array.Length; }
		}

		/// <summary>
		/// Widened from Length, so it never exceeds int.MaxValue.
		/// </summary>
		[DispId(0x00000004)]
		public long LongLength
		{
			get { return (long)_array.Length; }
		}

		/// <summary>
		/// Always 1, because the field's type is a one-dimensional array.
		/// </summary>
		[DispId(0x00000005)]
		public int Rank
		{
			get { return _array.Rank; }
		}

		[DispId(0x00000006)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		/// <summary>
		/// Returns the same SyncRoot in ClrObject form; for an array, SyncRoot is the array itself.
		/// </summary>
		[DispId(0x00000007)]
		public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

		/// <summary>
		/// Goes through GetValue and SetValue with an int index, so an index outside 0..Length-1
		/// throws IndexOutOfRangeException.
		/// </summary>
		[DispId(0x00000008)]
		public FontFamilyMap this[int Index]
		{
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}
		#endregion

		#region Array Methods

		/// <summary>
		/// The array must already be sorted by the same ordering. The result is the match's index,
		/// or the bitwise complement of the insertion point, so -3 means the value belongs at index
		/// 2. This overload uses the default comparer and throws if the elements cannot be compared
		/// that way.
		/// </summary>
		[DispId(0x00000009)]
		public int BinarySearch(FontFamilyMap value)
		{
			return System.Array.BinarySearch<System.Windows.Media.FontFamilyMap>(_array, (System.Windows.Media.FontFamilyMap)value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which selects the default comparison; otherwise
		/// System.Array uses the object returned by comparer.AsObject.
		/// </summary>
		[DispId(0x0000000A)]
		public int BinarySearch(FontFamilyMap value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (object)(System.Windows.Media.FontFamilyMap)value, ((comparer == null) ? null : comparer.AsObject));
		}

		/// <summary>
		/// Searches only the elements from index to index+length-1.
		/// </summary>
		[DispId(0x0000000B)]
		public int BinarySearch(int index, int length, FontFamilyMap value)
		{
			return System.Array.BinarySearch<System.Windows.Media.FontFamilyMap>(_array, index, length, (System.Windows.Media.FontFamilyMap)value);
		}

		[DispId(0x0000000C)]
		public int BinarySearch(int index, int length, FontFamilyMap value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(System.Windows.Media.FontFamilyMap)value, ((comparer == null) ? null : comparer.AsObject));
		}

		/// <summary>
		/// Sets the range to null; Length does not change.
		/// </summary>
		[DispId(0x0000000D)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		[DispId(0x0000000E)]
		public FontFamilyMapArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new FontFamilyMapArray((System.Windows.Media.FontFamilyMap[])_array?.Clone());
		}

		/// <summary>
		/// Either copies the whole range or leaves the destination unchanged when an element cannot
		/// be stored.
		/// </summary>
		[DispId(0x0000000F)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies from index 0 of both arrays.
		/// </summary>
		[DispId(0x00000010)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(0x00000011)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(0x00000012)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(0x00000013)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Writes every element into the destination starting at index; the destination needs room
		/// for all Length elements after that index.
		/// </summary>
		[DispId(0x00000014)]
		public void CopyTo(Array array, int index)
		{
			this._array.CopyTo(array, index);
		}

		[DispId(0x00000015)]
		public void CopyTo(Array array, long index)
		{
			this._array.CopyTo(array, index);
		}

		/// <summary>
		/// Wraps an enumerator over the current array; after Resize it still walks the array it was
		/// created from.
		/// </summary>
		[DispId(0x00000016)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(0x00000017)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(0x00000018)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[DispId(0x00000019)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// Only dimension 0 is valid; for example, GetUpperBound(0) is Length-1, which is -1 when
		/// the array is empty.
		/// </summary>
		[DispId(0x0000001A)]
		public int GetLength(int dimension)
		{
			return this._array.GetLength(dimension);
		}

		[DispId(0x0000001B)]
		public long GetLongLength(int dimension)
		{
			return this._array.GetLongLength(dimension);
		}

		[DispId(0x0000001C)]
		public int GetLowerBound(int dimension)
		{
			return this._array.GetLowerBound(dimension);
		}

		[DispId(0x0000001D)]
		public int GetUpperBound(int dimension)
		{
			return this._array.GetUpperBound(dimension);
		}

		/// <summary>
		/// The element comes back as object, is cast to the WPF type and then to FontFamilyMap.
		/// </summary>
		[DispId(0x0000001E)]
		public FontFamilyMap GetValue(int index)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue(index);
		}

		[DispId(0x0000001F)]
		public FontFamilyMap GetValue(long index)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue(index);
		}

		/// <summary>
		/// The array has rank 1, so an indices array with anything other than one entry makes
		/// System.Array throw ArgumentException.
		/// </summary>
		[DispId(0x00000020)]
		public FontFamilyMap GetValue(Int32Array indices)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue((int[])indices);
		}

		[DispId(0x00000021)]
		public FontFamilyMap GetValue(Int64Array indices)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// The two- and three-index overloads throw ArgumentException because the number of indices
		/// does not match rank 1.
		/// </summary>
		[DispId(0x00000022)]
		public FontFamilyMap GetValue(int index1, int index2)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue(index1, index2);
		}

		[DispId(0x00000023)]
		public FontFamilyMap GetValue(long index1, long index2)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue(index1, index2);
		}

		[DispId(0x00000024)]
		public FontFamilyMap GetValue(int index1, int index2, int index3)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue(index1, index2, index3);
		}

		[DispId(0x00000025)]
		public FontFamilyMap GetValue(long index1, long index2, long index3)
		{
			return (FontFamilyMap)(System.Windows.Media.FontFamilyMap)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Uses default equality and returns -1 when the value is not found.
		/// </summary>
		[DispId(0x00000026)]
		public int IndexOf(FontFamilyMap value)
		{
			return System.Array.IndexOf<System.Windows.Media.FontFamilyMap>(_array, (System.Windows.Media.FontFamilyMap)value);
		}

		[DispId(0x00000027)]
		public int IndexOf(FontFamilyMap value, int startIndex)
		{
			return System.Array.IndexOf<System.Windows.Media.FontFamilyMap>(_array, (System.Windows.Media.FontFamilyMap)value, startIndex);
		}

		[DispId(0x00000028)]
		public int IndexOf(FontFamilyMap value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.Windows.Media.FontFamilyMap>(_array, (System.Windows.Media.FontFamilyMap)value, startIndex, count);
		}

		/// <summary>
		/// Array.Initialize only runs constructors of value-type elements, so for these
		/// reference-type elements it changes nothing.
		/// </summary>
		[DispId(0x00000029)]
		public void Initialize()
		{
			this._array.Initialize();
		}

		/// <summary>
		/// Searches backward from the end and returns -1 when the value is not found.
		/// </summary>
		[DispId(0x0000002A)]
		public int LastIndexOf(FontFamilyMap value)
		{
			return System.Array.LastIndexOf<System.Windows.Media.FontFamilyMap>(_array, (System.Windows.Media.FontFamilyMap)value);
		}

		[DispId(0x0000002B)]
		public int LastIndexOf(FontFamilyMap value, int startIndex)
		{
			return System.Array.LastIndexOf<System.Windows.Media.FontFamilyMap>(_array, (System.Windows.Media.FontFamilyMap)value, startIndex);
		}

		/// <summary>
		/// Covers startIndex-count+1 through startIndex; for example, startIndex 5 with count 3
		/// checks indices 3, 4 and 5.
		/// </summary>
		[DispId(0x0000002C)]
		public int LastIndexOf(FontFamilyMap value, int startIndex, int count)
		{
			return System.Array.LastIndexOf<System.Windows.Media.FontFamilyMap>(_array, (System.Windows.Media.FontFamilyMap)value, startIndex, count);
		}

		/// <summary>
		/// Reverses the elements in place, so anyone else holding the array sees the new order.
		/// </summary>
		[DispId(0x0000002D)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(0x0000002E)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// Writes into the live array, so the change is visible through any other reference to it.
		/// </summary>
		[DispId(0x0000002F)]
		public void SetValue(FontFamilyMap value, int index)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, index);
		}

		[DispId(0x00000030)]
		public void SetValue(FontFamilyMap value, long index)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, index);
		}

		[DispId(0x00000031)]
		public void SetValue(FontFamilyMap value, Int32Array indices)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, (int[])indices);
		}

		[DispId(0x00000032)]
		public void SetValue(FontFamilyMap value, Int64Array indices)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, (long[])indices);
		}

		[DispId(0x00000033)]
		public void SetValue(FontFamilyMap value, int index1, int index2)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, index1, index2);
		}

		[DispId(0x00000034)]
		public void SetValue(FontFamilyMap value, long index1, long index2)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, index1, index2);
		}

		[DispId(0x00000035)]
		public void SetValue(FontFamilyMap value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, index1, index2, index3);
		}

		[DispId(0x00000036)]
		public void SetValue(FontFamilyMap value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Windows.Media.FontFamilyMap)value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts in place with the default comparer, which throws if the elements cannot be
		/// compared.
		/// </summary>
		[DispId(0x00000037)]
		public void Sort()
		{
			System.Array.Sort<System.Windows.Media.FontFamilyMap>(_array);
		}

		/// <summary>
		/// Uses only the two passed arrays, reordering items to follow keys; _array is not touched.
		/// </summary>
		[DispId(0x00000038)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(0x00000039)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, ((comparer == null) ? null : comparer.AsObject));
		}

		[DispId(0x0000003A)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, ((comparer == null) ? null : comparer.AsObject));
		}

		/// <summary>
		/// Sorts in place only the elements from index to index+length-1.
		/// </summary>
		[DispId(0x0000003B)]
		public void Sort(int index, int length)
		{
			System.Array.Sort<System.Windows.Media.FontFamilyMap>(_array, index, length);
		}

		[DispId(0x0000003C)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(0x0000003D)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, ((comparer == null) ? null : comparer.AsObject));
		}

		[DispId(0x0000003E)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, ((comparer == null) ? null : comparer.AsObject));
		}
		#endregion

		#region Object Methods
		/// <summary>
		/// Hides object.GetType and reports the array's type; GetWrappedType reports the wrapper's
		/// own type instead.
		/// </summary>
		[DispId(0x0000003F)]
		public new Type GetType()
		{
			return _array.GetType();
		}
		#endregion

		/// <summary>
		/// Returns the live array; the ClrObject constructor checks this result to recognise
		/// wrappers.
		/// </summary>
		[DispId(0x00000040)]
		public object Unwrap()
		{
			return _array;
		}

		[DispId(0x00000041)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		[DispId(0x00000042)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}

		[DispId(0x00000043)]
		public Array AsArray()
		{
			return (System.Array)_array;
		}

		/// <summary>
		/// Allocates a new array, copies the elements, then swaps _array. Growing from 3 to 5 adds
		/// two null slots, shrinking from 3 to 2 drops the last element, and a negative size
		/// throws. Arrays obtained earlier through Unwrap or the implicit operator still refer to
		/// the old instance.
		/// </summary>
		[DispId(0x00000044)]
		public void Resize(int newSize)
		{
			System.Array.Resize<System.Windows.Media.FontFamilyMap>(ref _array, newSize);
		}

		[DispId(0x00000045)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Creates a read-only view over the current array; later element writes show through it,
		/// but a later Resize does not.
		/// </summary>
		[DispId(0x00000046)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Media.FontFamilyMap>(_array));
		}

		/// <summary>
		/// The predicate is unwrapped from match inside the delegate, so it is unwrapped again on
		/// each element call; Exists returns false for an empty array.
		/// </summary>
		[DispId(0x00000047)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Returns the first match, or null when nothing matches.
		/// </summary>
		[DispId(0x00000048)]
		public FontFamilyMap Find(GenericPredicate match)
		{
			return System.Array.Find<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Collects the matches into a new array, which the implicit operator wraps; when nothing
		/// matches, the result wraps an empty array.
		/// </summary>
		[DispId(0x00000049)]
		public FontFamilyMapArray FindAll(GenericPredicate match)
		{
			return System.Array.FindAll<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Returns the first matching index, or -1 when nothing matches.
		/// </summary>
		[DispId(0x0000004A)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[DispId(0x0000004B)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Windows.Media.FontFamilyMap>(_array, startIndex, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[DispId(0x0000004C)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Windows.Media.FontFamilyMap>(_array, startIndex, count, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Scans from the end and returns the last match, or null.
		/// </summary>
		[DispId(0x0000004D)]
		public FontFamilyMap FindLast(GenericPredicate match)
		{
			return System.Array.FindLast<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[DispId(0x0000004E)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Searches backward starting at startIndex.
		/// </summary>
		[DispId(0x0000004F)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Windows.Media.FontFamilyMap>(_array, startIndex, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[DispId(0x00000050)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Windows.Media.FontFamilyMap>(_array, startIndex, count, delegate(System.Windows.Media.FontFamilyMap a) { return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Unwraps action and calls it once per element, in index order.
		/// </summary>
		[DispId(0x00000051)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) { ((Action<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); });
		}

		/// <summary>
		/// Returns true for an empty array because no element can fail the test.
		/// </summary>
		[DispId(0x00000052)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll<System.Windows.Media.FontFamilyMap>(_array, delegate(System.Windows.Media.FontFamilyMap a) {return ((Predicate<System.Windows.Media.FontFamilyMap>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
	}
	#endregion
}
