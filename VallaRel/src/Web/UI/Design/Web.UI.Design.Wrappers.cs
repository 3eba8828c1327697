/*
 * Wraps an array of System.Web.UI.Design.IDataSourceFieldSchema for the VallaRel object layer.
 * Each member forwards to System.Array or to the array itself under a fixed DispId for late-bound
 * callers. Incoming IDataSourceFieldSchema wrappers are reduced to raw objects with Unwrap,
 * outgoing elements are rewrapped with ClrUtils.Wrap, and VallaRel comparers and predicates are
 * turned into their underlying objects. The only state is _array, which the implicit conversions
 * and Unwrap hand out by reference, so writes on either side are seen by the other until Resize
 * swaps in a new array.
 */
#pragma warning disable 1591

using System;

namespace VallaRel.Web.UI.Design
{
	public class IDataSourceFieldSchemaArray : IClrObject
	{
		/// <summary>
		/// The backing array that every member reads or writes through; after construction it is
		/// replaced only by Resize.
		/// </summary>
		private System.Web.UI.Design.IDataSourceFieldSchema[] _array;

		/// <summary>
		/// The cast does not copy, so the wrapper shares the caller's array, and an incompatible
		/// array throws InvalidCastException.
		/// </summary>
		public IDataSourceFieldSchemaArray(System.Array array)
		{
			_array = (System.Web.UI.Design.IDataSourceFieldSchema[]) array;
		}

		public IDataSourceFieldSchemaArray(System.Web.UI.Design.IDataSourceFieldSchema[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Starts with Capacity slots, all null, and Length stays at Capacity until Resize.
		/// </summary>
		public IDataSourceFieldSchemaArray(int Capacity)
		{
			_array = new System.Web.UI.Design.IDataSourceFieldSchema[Capacity];
		}

		/// <summary>
		/// Picks one of three sources. Another wrapper of this type shares that wrapper's backing
		/// array without copying. Any other array value is unwrapped by ClrUtils.UnWrapArray and
		/// cast. A single non-array value becomes a one-element array, so wrapping one schema gives
		/// Length 1.
		/// </summary>
		public IDataSourceFieldSchemaArray(ClrObject array)
		{
			if (array.Unwrap() is IDataSourceFieldSchemaArray)
			{
				_array = (array.Unwrap() as IDataSourceFieldSchemaArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Web.UI.Design.IDataSourceFieldSchema[]) VallaRel.Common.ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.Web.UI.Design.IDataSourceFieldSchema[]
				             {(System.Web.UI.Design.IDataSourceFieldSchema) array.Unwrap()};
			}
		}

		~IDataSourceFieldSchemaArray()
		{
			_array = null;
		}

		public static implicit operator IDataSourceFieldSchemaArray(System.Web.UI.Design.IDataSourceFieldSchema[] array)
		{
			return (array == null) ? null : new IDataSourceFieldSchemaArray(array);
		}

		/// <summary>
		/// Returns the backing array itself, not a copy, so changes made through the result show up
		/// in this wrapper.
		/// </summary>
		public static implicit operator System.Web.UI.Design.IDataSourceFieldSchema[](IDataSourceFieldSchemaArray array)
		{
			return (array == null) ? null : array._array;
		}

		public static implicit operator IDataSourceFieldSchemaArray(ClrObject array)
		{
			return (array == null) ? null : new IDataSourceFieldSchemaArray(array);
		}

		/// <summary>
		/// The resulting ClrObject holds this wrapper, not the raw array, unlike AsClrObject, which
		/// passes _array.
		/// </summary>
		public static implicit operator ClrObject(IDataSourceFieldSchemaArray array)
		{
			return (array == null) ? null : new ClrObject(array);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize => _array.IsFixedSize;

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly => _array.IsReadOnly;

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized => _array.IsSynchronized;

		[System.Runtime.InteropServices.DispId(3)]
		public int Length => _array.Length;

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength => _array.Length;

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank => _array.Rank;

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot => _array.SyncRoot;

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);

		/// <summary>
		/// Reads and writes go through GetValue and SetValue, so the getter returns a wrapped
		/// element and the setter stores the unwrapped value; an index outside 0 to Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public IDataSourceFieldSchema this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		/// <summary>
		/// The array must already be sorted by the default comparison for the result to mean
		/// anything. A match returns its index; otherwise the result is the bitwise complement of
		/// the insertion point, so searching a sorted three-element array for a value above all
		/// elements returns ~3, which is -4. Elements without IComparable make the search throw
		/// InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(IDataSourceFieldSchema value)
		{
			return System.Array.BinarySearch(_array, (value == null) ? null : value.Unwrap());
		}

		/// <summary>
		/// A null comparer falls back to the default comparison, and the array must be sorted by
		/// the same comparer that is passed here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(IDataSourceFieldSchema value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array,
			                                 (value == null) ? null : value.Unwrap(),
			                                 (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only the slice of length elements starting at index; the complement result is
		/// still an absolute index into the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, IDataSourceFieldSchema value)
		{
			return System.Array.BinarySearch(_array, index, length, (value == null) ? null : value.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, IDataSourceFieldSchema value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array,
			                                 index,
			                                 length,
			                                 (value == null) ? null : value.Unwrap(),
			                                 (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets length slots starting at index to null; the array keeps its length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public IDataSourceFieldSchemaArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new IDataSourceFieldSchemaArray((System.Web.UI.Design.IDataSourceFieldSchema[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, if the copy cannot finish, the destination is left unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		/// <summary>
		/// Copies from this array starting at sourceIndex; the range must fit both arrays or an
		/// ArgumentException is thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}

		/// <summary>
		/// The enumerator is taken over the current backing array, so it keeps walking the old
		/// array if Resize runs afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		/// The list view is wrapped around the same array instance rather than a copy, and as an
		/// array it is fixed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// The backing array is one-dimensional, so only dimension 0 is valid and gives Length; any
		/// other dimension throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		/// <summary>
		/// GetLowerBound(0) is 0 for this one-dimensional array and GetUpperBound(0) is Length
		/// minus 1, for example 4 when Length is 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// Reads the raw element and rewraps it with ClrUtils.Wrap; a null slot is passed to Wrap
		/// as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public IDataSourceFieldSchema GetValue(int index)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue(index));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public IDataSourceFieldSchema GetValue(long index)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue(index));
		}

		/// <summary>
		/// The Int32Array is cast to int[] through its conversion, and the number of indices must
		/// equal the rank, which is 1 here, or Array.GetValue throws ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public IDataSourceFieldSchema GetValue(Int32Array indices)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue((int[]) indices));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public IDataSourceFieldSchema GetValue(Int64Array indices)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue((long[]) indices));
		}

		/// <summary>
		/// Two or three indices need an array of matching rank, so on this one-dimensional array
		/// these overloads throw ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public IDataSourceFieldSchema GetValue(int index1, int index2)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue(index1, index2));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public IDataSourceFieldSchema GetValue(long index1, long index2)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue(index1, index2));
		}

		[System.Runtime.InteropServices.DispId(36)]
		public IDataSourceFieldSchema GetValue(int index1, int index2, int index3)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue(index1, index2, index3));
		}

		[System.Runtime.InteropServices.DispId(37)]
		public IDataSourceFieldSchema GetValue(long index1, long index2, long index3)
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(_array.GetValue(index1, index2, index3));
		}

		/// <summary>
		/// Compares the unwrapped value with each element using Object.Equals and returns -1 when
		/// nothing matches; a null value finds the first null slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(IDataSourceFieldSchema value)
		{
			return System.Array.IndexOf(_array, (value == null) ? null : value.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(IDataSourceFieldSchema value, int startIndex)
		{
			return System.Array.IndexOf(_array, (value == null) ? null : value.Unwrap(), startIndex);
		}

		/// <summary>
		/// Only count elements starting at startIndex are searched, but a hit is still reported as
		/// an absolute index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(IDataSourceFieldSchema value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (value == null) ? null : value.Unwrap(), startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		/// <summary>
		/// Searches backward from the end, and in the overloads below, startIndex is where the
		/// backward scan begins, not its lower limit.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(IDataSourceFieldSchema value)
		{
			return System.Array.LastIndexOf(_array, (value == null) ? null : value.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(IDataSourceFieldSchema value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (value == null) ? null : value.Unwrap(), startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(IDataSourceFieldSchema value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (value == null) ? null : value.Unwrap(), startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// Stores the raw object behind the wrapper, or null; a value whose underlying type cannot
		/// be stored in the array throws InvalidCastException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(IDataSourceFieldSchema value, int index)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(IDataSourceFieldSchema value, long index)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(IDataSourceFieldSchema value, Int32Array indices)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), (int[]) indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(IDataSourceFieldSchema value, Int64Array indices)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), (long[]) indices);
		}

		/// <summary>
		/// As with GetValue, the two- and three-index forms require a matching rank and throw
		/// ArgumentException on this one-dimensional array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(IDataSourceFieldSchema value, int index1, int index2)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(IDataSourceFieldSchema value, long index1, long index2)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(IDataSourceFieldSchema value, int index1, int index2, int index3)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(IDataSourceFieldSchema value, long index1, long index2, long index3)
		{
			_array.SetValue((value == null) ? null : value.Unwrap(), index1, index2, index3);
		}

		/// <summary>
		/// Sorts in place using each element's IComparable, so elements that lack it make Sort
		/// throw InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts only the length elements starting at index; the rest of the array stays where it
		/// was.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides Object.GetType and reports the backing array's type, while GetWrappedType gives
		/// the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			return _array.GetType();
		}

		/// <summary>
		/// Hands out the backing array itself, which is also what the IDataSourceFieldSchema[]
		/// conversion returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}

		#region Array //IMPLEMENTED

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array) _array;
		}

		/// <summary>
		/// Replaces _array with a new array of newSize, copying as many elements as both sizes
		/// allow. Resizing 3 to 5 leaves indices 3 and 4 null, and resizing 5 to 2 drops the last
		/// three. Arrays handed out earlier keep the old contents and stop tracking this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// The read-only view wraps the current array, so later SetValue calls show through it but
		/// a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return
				VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(
				                                                                                                  System.
				                                                                                                  	Array.AsReadOnly(_array));
		}

		/// <summary>
		/// The match wrapper is unwrapped and cast to Predicate&lt;IDataSourceFieldSchema&gt;
		/// inside the lambda, so this happens once per element. A delegate of another type throws
		/// InvalidCastException at the first element, and an empty array never invokes it. Elements
		/// reach the predicate raw, not wrapped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a => (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                                VallaRel.Common.ClrUtils.UnwrapObject(match)).
			                                               	Invoke(a));
		}

		/// <summary>
		/// Array.Find returns the first matching raw element, or null when none matches, and that
		/// result is passed to ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public IDataSourceFieldSchema Find(GenericPredicate match)
		{
			return
				VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(System.Array.Find(_array,
				                                                                            a =>
				                                                                            	(bool)
				                                                                            	((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
				                                                                            	 VallaRel.Common.ClrUtils.
				                                                                            	 	UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Array.FindAll returns a new array, possibly empty, and the cast runs the implicit array
		/// conversion, so the result does not share storage with this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public IDataSourceFieldSchemaArray FindAll(GenericPredicate match)
		{
			return
				(IDataSourceFieldSchemaArray)
				System.Array.FindAll(_array,
				(a) => (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                                                                  VallaRel.Common.ClrUtils.
			                                                                                  	UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array,
			                              (a) => (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                             VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// The search runs from startIndex to the end, and the returned index is absolute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array,
			                              startIndex,
			                              (a) => (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                             VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array,
			                              startIndex,
			                              count,
			                              a => (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                           VallaRel.Common.ClrUtils.UnwrapObject(match)).
			                             	Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public IDataSourceFieldSchema FindLast(GenericPredicate match)
		{
			return
				VallaRel.Common.ClrUtils.Wrap<IDataSourceFieldSchema>(System.Array.FindLast(_array,
				                                                                                a =>
				                                                                                	(bool)
				                                                                                	((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
				                                                                                	 VallaRel.Common.ClrUtils.
				                                                                                	 	UnwrapObject(match)).Invoke(a)));
		}

		/// <summary>
		/// Scans backward from the last element and returns -1 when none matches; with startIndex,
		/// the scan starts there and moves toward index 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,
			                                  (a) =>
			                                  (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                          VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,
			                                  startIndex,
			                                  (a) =>
			                                  (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                          VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,
			                                  startIndex,
			                                  count,
			                                  (a) =>
			                                  (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                          VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// The action is unwrapped per element as in Exists and must be an
		/// Action&lt;IDataSourceFieldSchema&gt;; it receives raw elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a => ((System.Action<System.Web.UI.Design.IDataSourceFieldSchema>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		/// <summary>
		/// Returns true for an empty array, since no element fails the predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array,
			                               (a) => (bool) ((System.Predicate<System.Web.UI.Design.IDataSourceFieldSchema>)
			                                              VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		#endregion //IMPLEMENTED
	}
}
