using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom;
using VallaRel.Common;
using VallaRel.Collections;
namespace VallaRel.CodeDom
{
	public class CodeCompileUnitArray : IClrObject
	{
		/// <summary>
		/// The wrapped array. Its declared type makes it single-dimensional, so Rank is 1 and the
		/// two- and three-index GetValue/SetValue overloads are rejected by System.Array with
		/// ArgumentException.
		/// </summary>
		private System.CodeDom.CodeCompileUnit[] _array;

		public CodeCompileUnitArray(System.Array array)
		{
			_array = (System.CodeDom.CodeCompileUnit[])array;
		}
		public CodeCompileUnitArray(System.CodeDom.CodeCompileUnit[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Creates an array of Capacity null slots; a negative Capacity throws OverflowException.
		/// </summary>
		public CodeCompileUnitArray(int Capacity)
		{
			_array = new System.CodeDom.CodeCompileUnit[Capacity];
		}
		public CodeCompileUnitArray(ClrObject array)
		{
			if (array.Unwrap() is CodeCompileUnitArray)
				_array = (array.Unwrap() as CodeCompileUnitArray)._array;
			else if (array.IsArray)
				_array = (System.CodeDom.CodeCompileUnit[])ClrUtils.UnWrapArray((object)array);
			else
				_array = new System.CodeDom.CodeCompileUnit[] { (System.CodeDom.CodeCompileUnit)((ClrObject)array).Unwrap() };
		}
		~CodeCompileUnitArray()
		{
			_array = null;
		}
		public static implicit operator CodeCompileUnitArray(System.CodeDom.CodeCompileUnit[] array)
		{
			if (array == null)
				return null;
			return new CodeCompileUnitArray(array);
		}
		/// <summary>
		/// Hands back the wrapped instance itself, not a copy.
		/// </summary>
		public static implicit operator System.CodeDom.CodeCompileUnit[](CodeCompileUnitArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}
		public static implicit operator CodeCompileUnitArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new CodeCompileUnitArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object, not _array; AsClrObject further down wraps the inner array
		/// instead.
		/// </summary>
		public static implicit operator ClrObject(CodeCompileUnitArray array)
		{
			if (array == null)
				return null;
			return new ClrObject((object)array);
		}
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}
		/// <summary>
		/// Returns the same lock object as SyncRoot, in ClrObject form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		/// <summary>
		/// Both accessors go through GetValue and SetValue, so they get the same index checks and
		/// conversions; note that SetValue takes the value first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public CodeCompileUnit this[int Index]
		{
			get
			{
				return GetValue(Index);
			}
			set
			{
				SetValue((CodeCompileUnit)value, Index);
			}
		}
		/// <summary>
		/// Binary search needs the array already sorted by the same ordering, and without a
		/// comparer the elements are compared through IComparable. A hit returns its index. A miss
		/// returns the bitwise complement of the insertion point: a value belonging before element
		/// 2 gives ~2 = -3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(CodeCompileUnit value)
		{
			return System.Array.BinarySearch(_array, (System.CodeDom.CodeCompileUnit)value);
		}
		/// <summary>
		/// A null comparer is passed on as null so the default comparison applies; otherwise the
		/// object from the wrapper's AsObject is handed to System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(CodeCompileUnit value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.CodeDom.CodeCompileUnit)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Searches only [index, index + length). For example, index 2 and length 3 cover elements
		/// 2, 3 and 4, and index + length must not exceed Length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, CodeCompileUnit value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeCompileUnit)value);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, CodeCompileUnit value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeCompileUnit)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets the slots in the range to null; the array keeps its length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public CodeCompileUnitArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new CodeCompileUnitArray((System.CodeDom.CodeCompileUnit[])_array?.Clone());
		}
		/// <summary>
		/// Either all length elements are copied or, on failure, the destination is left unchanged.
		/// The element types must be compatible without conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies from index 0 of both arrays, so length must fit within both.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies the whole array into the target starting at index, so the target needs at least
		/// index + Length slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		/// <summary>
		/// The As... methods wrap views over the same _array, so writes through the returned IList
		/// also reach this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}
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
		/// Only dimension 0 is valid here. For Length 3, GetLowerBound(0) is 0 and GetUpperBound(0)
		/// is 2, while an empty array gives an upper bound of -1.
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
		/// Reads through Array.GetValue, which throws IndexOutOfRangeException outside 0..Length-1,
		/// then converts the stored unit to the wrapper type by cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public CodeCompileUnit GetValue(int index)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue(index));
		}
		[System.Runtime.InteropServices.DispId(31)]
		public CodeCompileUnit GetValue(long index)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue(index));
		}
		[System.Runtime.InteropServices.DispId(32)]
		public CodeCompileUnit GetValue(Int32Array indices)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue((int[])indices));
		}
		[System.Runtime.InteropServices.DispId(33)]
		public CodeCompileUnit GetValue(Int64Array indices)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue((long[])indices));
		}
		[System.Runtime.InteropServices.DispId(34)]
		public CodeCompileUnit GetValue(int index1, int index2)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue(index1, index2));
		}
		[System.Runtime.InteropServices.DispId(35)]
		public CodeCompileUnit GetValue(long index1, long index2)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue(index1, index2));
		}
		[System.Runtime.InteropServices.DispId(36)]
		public CodeCompileUnit GetValue(int index1, int index2, int index3)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue(index1, index2, index3));
		}
		[System.Runtime.InteropServices.DispId(37)]
		public CodeCompileUnit GetValue(long index1, long index2, long index3)
		{
			return (CodeCompileUnit)((System.CodeDom.CodeCompileUnit)_array.GetValue(index1, index2, index3));
		}
		/// <summary>
		/// Returns the first matching index, or -1 when there is none; matching uses the elements'
		/// Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(CodeCompileUnit value)
		{
			return System.Array.IndexOf(_array, (System.CodeDom.CodeCompileUnit)value);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(CodeCompileUnit value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.CodeDom.CodeCompileUnit)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(CodeCompileUnit value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.CodeDom.CodeCompileUnit)value, startIndex, count);
		}
		/// <summary>
		/// For an array of reference type such as this one, Array.Initialize changes nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(CodeCompileUnit value)
		{
			return System.Array.LastIndexOf(_array, (System.CodeDom.CodeCompileUnit)value);
		}
		/// <summary>
		/// Searches backward. The startIndex overloads scan from startIndex down to 0. With count,
		/// the window is startIndex - count + 1 through startIndex: startIndex 5 and count 3 cover
		/// 3, 4 and 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(CodeCompileUnit value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.CodeDom.CodeCompileUnit)value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(CodeCompileUnit value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.CodeDom.CodeCompileUnit)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		/// <summary>
		/// Reverses only the given range; index 1 and length 3 turn [a,b,c,d,e] into [a,d,c,b,e].
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// The value comes first and the index second, the reverse of the indexer's order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(CodeCompileUnit value, int index)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, index);
		}
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(CodeCompileUnit value, long index)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, index);
		}
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(CodeCompileUnit value, Int32Array indices)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, (int[])indices);
		}
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(CodeCompileUnit value, Int64Array indices)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, (long[])indices);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(CodeCompileUnit value, int index1, int index2)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(CodeCompileUnit value, long index1, long index2)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(CodeCompileUnit value, int index1, int index2, int index3)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(CodeCompileUnit value, long index1, long index2, long index3)
		{
			_array.SetValue((System.CodeDom.CodeCompileUnit)value, index1, index2, index3);
		}
		/// <summary>
		/// Array.Sort is not stable, so equal elements may change order. Without a comparer it
		/// relies on IComparable, as BinarySearch does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		/// <summary>
		/// The keys/items overloads sort the two given arrays, reordering items to follow keys, and
		/// leave _array as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Hides object.GetType to report the type of the wrapped array, converted to the wrapper
		/// Type; GetWrappedType reports the wrapper class itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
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
			return (Array)(System.Array)_array;
		}
		/// <summary>
		/// Array.Resize builds a new array and assigns it to _array. Resizing a 3-element array to
		/// 5 keeps the three units and adds two null slots, and resizing it to 2 drops the last
		/// one. Raw arrays, read-only views or other wrappers taken earlier still refer to the old
		/// array. A negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array,newSize);
		}
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// The read-only view follows element writes made through this wrapper but not a later
		/// Resize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(72)]
		public CodeCompileUnit Find(GenericPredicate match)
		{
			return (CodeCompileUnit)System.Array.Find(_array, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// Array.FindAll returns a new array, which the implicit operator wraps. When nothing
		/// matches, the result is a wrapper over an empty array, never null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public CodeCompileUnitArray FindAll(GenericPredicate match)
		{
			return (CodeCompileUnitArray)System.Array.FindAll(_array, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// The startIndex overload searches from startIndex to the end; the count overload covers
		/// startIndex through startIndex + count - 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(77)]
		public CodeCompileUnit FindLast(GenericPredicate match)
		{
			return (CodeCompileUnit)System.Array.FindLast(_array, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// Searches backward, from startIndex down to 0, or with count over startIndex - count + 1
		/// through startIndex.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, (a) => {((Action<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(action))(a);});
		}
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (a) => ((Predicate<System.CodeDom.CodeCompileUnit>)ClrUtils.UnwrapObject(match))(a));
		}
	}
}
