using System;
using System.Runtime.InteropServices;
using System.Windows;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Windows
{
	/// <summary>
	/// Wraps a one-dimensional System.Windows.Vector array so script and COM clients can reach the
	/// Array API by DispId; most members forward straight to the static System.Array methods on the
	/// held array.
	/// </summary>
	public class VectorArray : IClrObject
	{
		/// <summary>
		/// Several members hand out this same array rather than a copy: the conversion to Vector[],
		/// Unwrap and AsArray. Writes made through what they return show up in this wrapper.
		/// </summary>
		private System.Windows.Vector[] _array;

		public VectorArray(Array array)
		{
			// The cast takes the wrapped System.Array, so any array that is not a Vector[] fails here with
			// InvalidCastException and not at some later call.
			_array = (System.Windows.Vector[])(System.Array)array;
		}

		public VectorArray(System.Windows.Vector[] array)
		{
			_array = array;
		}

		/// <summary>
		/// A negative Capacity throws. Zero gives an empty array, on which IndexOf returns -1 and
		/// Find returns the default vector.
		/// </summary>
		public VectorArray(int Capacity)
		{
			_array = new System.Windows.Vector[Capacity];
		}

		public VectorArray(ClrObject array)
		{
			// Three cases are tried in order. An existing VectorArray shares its inner array. A
			// wrapped array is unwrapped and cast. Anything else must unbox to a single Vector and
			// becomes a one-element array.
			if (array.Unwrap() is VectorArray)
			{
				// This shares the array, it does not copy it, so both wrappers see each other's
				// writes and Resize calls.
				_array = (array.Unwrap() as VectorArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Windows.Vector[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// An object that is neither an array nor a Vector throws InvalidCastException
				// here.
				_array = new System.Windows.Vector[]{(System.Windows.Vector)array.Unwrap()};
			}
		}

		~VectorArray()
		{
			// The finalizer only drops the reference. No resource is released.
			_array = null;
		}

		/// <summary>
		/// Null maps to null in all four conversions, so a missing array never becomes an empty
		/// wrapper.
		/// </summary>
		public static implicit operator VectorArray(System.Windows.Vector[] array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new VectorArray(array);
			}
		}

		public static implicit operator System.Windows.Vector[](VectorArray array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return array._array;
			}
		}

		public static implicit operator VectorArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new VectorArray(array);
			}
		}

		public static implicit operator ClrObject(VectorArray array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new ClrObject((object)array);
			}
		}

		/// <summary>
		/// 数组是否固定长度
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}

		/// <summary>
		/// 数组是不是为只读数组
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		/// <summary>
		/// 访问数组是否为同步访问
		/// </summary>
		[DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		/// <summary>
		/// 数组元素个数
		/// </summary>
		[DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}

		/// <summary>
		/// 数组元素个数(长整型)
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			// The value is taken from Length, so it is never larger than int range.
			get { return _array.Length; }
		}

		/// <summary>
		/// 数组的维度
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}

		/// <summary>
		/// 同步访问数组时要宣布的对象，即同步根
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		/// <summary>
		/// Same object as SyncRoot, wrapped as ClrObject for callers that only accept that type.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		/// <summary>
		/// 数组的元素
		/// </summary>
		/// <param name="Index">数组的下标</param>
		[DispId(8)]
		public Vector this[int Index]
		{
			// The indexer goes through GetValue/SetValue, which means the same bounds and casting
			// rules apply as for those methods.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		/// <summary>
		/// 使用 IComparable 泛型接口对一维 System.Array 中的元素进行搜索并返回搜索值的索引。
		/// </summary>
		/// <param name="value">要搜索的对象。</param>
		/// <returns>value 的索引(如果已进行搜索)，如没有，则返回-1</returns>
		[DispId(9)]
		public int BinarySearch(Vector value)
		{
			// The array must already be sorted in the order the comparison uses. Otherwise the
			// result is undefined. If no match is found, the result is negative: the bitwise
			// complement of the insertion point, not only -1. Example: searching for a value that
			// would go at index 2 returns -3.
			return System.Array.BinarySearch(_array, (System.Windows.Vector)value);
		}

		/// <summary>
		/// 使用指定的比较器对一维 System.Array 中的元素进行搜索，并返回搜索值的索引。
		/// </summary>
		/// <param name="value">要搜索的对象。</param>
		/// <param name="comparer">元素时要使用的 IComparer 接口实现，或空引用(在 Visual Basic 中为 Nothing)即使用实现 IComparable 的每个元素。</param>
		/// <returns>value 的索引(如果已进行搜索)，如没有，则返回-1</returns>
		[DispId(10)]
		public int BinarySearch(Vector value, IComparer comparer)
		{
			// A null comparer is passed on as null, which makes the search fall back to the
			// default comparison. comparer.AsObject is read only when comparer is not null.
			return System.Array.BinarySearch(_array, (System.Windows.Vector)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// 使用 IComparable 泛型接口搜索整个已排序的一维 System.Array，并返回搜索值的索引。
		/// </summary>
		/// <param name="index">要搜索范围的起始索引。</param>
		/// <param name="length">要搜索的范围内的长度。</param>
		/// <param name="value">要搜索的对象。</param>
		/// <returns>value 的索引(如果已进行搜索)，如没有，则返回-1。</returns>
		[DispId(11)]
		public int BinarySearch(int index, int length, Vector value)
		{
			// index and length must describe a range that lies inside the array, or an argument
			// exception is thrown.
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Vector)value);
		}

		/// <summary>
		/// 使用指定的比较器搜索一维 System.Array 中某个范围的元素，返回值的索引。
		/// </summary>
		/// <param name="index">要搜索范围的起始索引。</param>
		/// <param name="length">要搜索的范围内的长度。</param>
		/// <param name="value">要搜索的对象。</param>
		/// <param name="comparer">时要使用的 IComparer 接口实现，或空引用(在 Visual Basic 中为 Nothing)即使用实现 IComparable 的每个元素。</param>
		/// <returns>value 的索引(如果已进行搜索)，如没有，则返回&lt;0。</returns>
		[DispId(12)]
		public int BinarySearch(int index, int length, Vector value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Vector)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// 从 System.Array 中的第一个元素到最后一个元素将元素的某个范围设置为零、false 或空引用(在 visual basic 中为 nothing)，具体取决于元素类型。
		/// </summary>
		/// <param name="index">要清除的范围的起始索引。</param>
		/// <param name="length">要清除的元素数。</param>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// 创建 System.Array 的浅表副本。
		/// </summary>
		/// <returns>System.Array 的浅表副本。</returns>
		[DispId(14)]
		public VectorArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new VectorArray((System.Windows.Vector[])_array?.Clone());
		}

		/// <summary>
		/// 从当前数组的指定源索引开始复制一系列元素，并将它们粘贴到目标数组的指定目标索引中。目标中的任何当前内容都会被覆盖，不合格的数据不会被复制。
		/// </summary>
		/// <param name="sourceIndex">当前源 System.Array 中保存复制的起始索引。</param>
		/// <param name="destinationArray">将复制此实例所选部分的位置 System.Array。</param>
		/// <param name="destinationIndex">destinationArray 中接收复制的起始索引。</param>
		/// <param name="length">要复制的元素数。</param>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, this either finishes completely or leaves the destination unchanged. It
			// only allows element types that need no widening or boxing.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// 从第一个元素开始将数组的指定数目个连续元素复制到另一个数组的第一个元素。
		/// </summary>
		/// <param name="destinationArray">作为复制目标的数组。</param>
		/// <param name="length">要复制的元素数。</param>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies starting at index 0 of both arrays. length must not exceed either array's
			// length.
			System.Array.Copy(_array, destinationArray, length);
		}

		/// <summary>
		/// 从第一个元素开始将数组的指定数目个连续元素复制到另一个数组的第一个元素。
		/// </summary>
		/// <param name="destinationArray">作为复制目标的数组。</param>
		/// <param name="length">要复制的元素数。</param>
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		/// <summary>
		/// 将数组的指定数量的元素从源数组中的指定索引开始复制到目标数组中的指定索引。
		/// </summary>

		/// <param name="sourceIndex">源数组中从零开始的索引，将在此处开始进行复制。</param>
		/// <param name="destinationArray">作为复制目标的数组。</param>
		/// <param name="destinationIndex">目标数组中从零开始的索引，将在此处开始进行存储。</param>
		/// <param name="length">要复制的元素数。</param>
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// 将数组的指定数量的元素从源数组中的指定索引开始复制到目标数组中的指定索引。
		/// </summary>

		/// <param name="sourceIndex">源数组中从零开始的索引，将在此处开始进行复制。</param>
		/// <param name="destinationArray">作为复制目标的数组。</param>
		/// <param name="destinationIndex">目标数组中从零开始的索引，将在此处开始进行存储。</param>
		/// <param name="length">要复制的元素数。</param>
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// 将整个一维 System.Array 的内容复制到指定的 System.Array 中(该数组从指定的目标 System.Array 索引开始)。索引被指定为32位整数。
		/// </summary>
		/// <param name="array">作为从 System.Array 复制的元素的目标位置的一维数组。</param>
		/// <param name="index">array 中从零开始的索引，从此索引处开始复制。</param>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// index is a position in the destination array, not in this one. Example: 3 elements
			// copied at index 2 need a destination of length 5 or more.
			_array.CopyTo(array, index);
		}

		/// <summary>
		/// 将整个一维 System.Array 的内容复制到指定的 System.Array 中(该数组从指定的目标 System.Array 索引开始)。索引被指定为64位整数。
		/// </summary>
		/// <param name="array">作为从 System.Array 复制的元素的目标位置的一维数组。</param>
		/// <param name="index">array 中从零开始的索引，从此索引处开始复制。</param>
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}

		/// <summary>
		/// 返回循环访问 System.Array 的 System.Collections.IEnumerator
		/// </summary>
		/// <returns>用于整个 System.Array 的 System.Collections.IEnumerator 对象。</returns>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator runs over the live array, so changing elements during enumeration
			// affects what it yields.
			return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
		}

		/// <summary>
		/// 返回 IClonable实例
		/// </summary>
		/// <returns>返回 IClonable实例</returns>
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		/// 返回IList实例
		/// </summary>
		/// <returns>返回IList实例</returns>
		[DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}

		/// <summary>
		/// 返回ICollection实例
		/// </summary>		
		/// <returns>返回ICollection实例</returns>
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		/// <summary>
		/// 获取 System.Array 的指定维度中的元素总数。
		/// </summary>
		/// <param name="dimension">要获取其长度的维数。dimension 必须大于或等于0且小于 Rank。</param>
		/// <returns>指定维度中的元素总数。</returns>
		[DispId(26)]
		public int GetLength(int dimension)
		{
			// The array is always one-dimensional, so only dimension 0 is valid. Any other
			// dimension throws IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		/// <summary>
		/// 获取 System.Array 的指定维度中的元素总数。
		/// </summary>
		/// <param name="dimension">要获取其长度的维数。dimension 必须大于或等于0且小于 Rank。</param>
		/// <returns>指定维度中的元素总数。</returns>
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		/// <summary>
		/// 获取 System.Array 的指定维度中的下限。
		/// </summary>
		/// <param name="dimension">要获取其下限的维句 dimension 必须大于或等于0且小于 Rank。</param>
		/// <returns>指定维度中的元素总数。</returns>
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		/// <summary>
		/// 获取 System.Array 的指定维度的上限。
		/// </summary>
		/// <param name="dimension">要获取其上限的维句 dimension 必须大于或等于0且小于 Rank。</param>
		/// <returns>指定维度的上限。</returns>
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// For a one-dimensional array this is Length - 1. Example: for 4 elements it is 3, and
			// for an empty array it is -1.
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。index 参数以32位整数形式提供。
		/// </summary>
		/// <param name="index">要获取的值的一维数组索引。</param>
		/// <returns>指定位置处的值。</returns>
		[DispId(30)]
		public Vector GetValue(int index)
		{
			// GetValue returns a boxed value. It is unboxed to System.Windows.Vector and then
			// converted to the wrapper Vector type.
			return (Vector)(System.Windows.Vector)_array.GetValue(index);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。index 参数以64位整数形式提供。
		/// </summary>
		/// <param name="index">要获取的值的一维数组索引。</param>
		/// <returns>指定位置处的值。</returns>
		[DispId(31)]
		public Vector GetValue(long index)
		{
			return (Vector)(System.Windows.Vector)_array.GetValue(index);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。indices 参数以包含32位整数的数组的形式提供。
		/// </summary>
		/// <param name="indices">要获取的数组元素的索引。</param>
		/// <returns>指定位置处的值。</returns>
		[DispId(32)]
		public Vector GetValue(Int32Array indices)
		{
			return (Vector)(System.Windows.Vector)_array.GetValue((int[])indices);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。indices 参数以包含64位整数的数组的形式提供。
		/// </summary>
		/// <param name="indices">要获取的数组元素的索引。</param>
		/// <returns>指定位置处的值。</returns>
		[DispId(33)]
		public Vector GetValue(Int64Array indices)
		{
			return (Vector)(System.Windows.Vector)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。索引以32位整数形式提供。
		/// </summary>
		/// <param name="index1">要获取的值的第一维数组索引。</param>
		/// <param name="index2">要获取的值的第二维数组索引。</param>
		/// <returns>指定位置的值。</returns>
		[DispId(34)]
		public Vector GetValue(int index1, int index2)
		{
			// These multi-index overloads need an array of matching rank. The held array is always
			// rank 1, so they throw ArgumentException.
			return (Vector)(System.Windows.Vector)_array.GetValue(index1, index2);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。索引以64位整数形式提供。
		/// </summary>
		/// <param name="index1">要获取的值的第一维数组索引。</param>
		/// <param name="index2">要获取的值的第二维数组索引。</param>
		/// <returns>指定位置的值。</returns>
		[DispId(35)]
		public Vector GetValue(long index1, long index2)
		{
			return (Vector)(System.Windows.Vector)_array.GetValue(index1, index2);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。索引以32位整数形式提供。
		/// </summary>
		/// <param name="index1">要获取的值的第一维数组索引。</param>
		/// <param name="index2">要获取的值的第二维数组索引。</param>
		/// <param name="index3">要获取的值的第三维数组索引。</param>
		/// <returns>指定位置的值。</returns>
		[DispId(36)]
		public Vector GetValue(int index1, int index2, int index3)
		{
			return (Vector)(System.Windows.Vector)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// 获取 System.Array 中指定位置的值。索引以64位整数形式提供。
		/// </summary>
		/// <param name="index1">要获取的值的第一维数组索引。</param>
		/// <param name="index2">要获取的值的第二维数组索引。</param>
		/// <param name="index3">要获取的值的第三维数组索引。</param>
		/// <returns>指定位置的值。</returns>
		[DispId(37)]
		public Vector GetValue(long index1, long index2, long index3)
		{
			return (Vector)(System.Windows.Vector)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// 搜索指定的对象，并返回整个一维 System.Array或它的一部分中第一个匹配项的索引。
		/// </summary>
		/// <param name="value">要搜索的对象。</param>
		/// <returns>如果在整个 System.Array中找到 value 的第一个匹配项，则为该匹配项的从零开始的索引；否则为-1。</returns>
		[DispId(38)]
		public int IndexOf(Vector value)
		{
			return System.Array.IndexOf(_array, (System.Windows.Vector)value);
		}

		/// <summary>
		/// 搜索指定的对象，并返回一维 System.Array或它的一部分中第一个匹配项的索引。搜索从指定的索引开始，并包含指定数目的元素。
		/// </summary>
		/// <param name="value">要搜索的对象。</param>
		/// <param name="startIndex">搜索起始位置 startIndex。</param>
		/// <returns>如果在指定范围内的 System.Array中找到 value 的第一个匹配项，则为该匹配项的从零开始的索引；否则为-1。</returns>
		[DispId(39)]
		public int IndexOf(Vector value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Windows.Vector)value, startIndex);
		}

		/// <summary>
		/// 搜索指定的对象，并返回一维 System.Array或它的一部分中第一个匹配项的索引。搜索从指定的索引开始，并包含指定数目的元素。
		/// </summary>
		/// <param name="value">要搜索的对象。</param>
		/// <param name="startIndex">搜索起始位置 startIndex。</param>
		/// <param name="count">size中的项数。</param>
		/// <returns>如果在指定范围内的 System.Array中找到 value 的第一个匹配项，则为该匹配项的从零开始的索引；否则为-1。</returns>
		[DispId(40)]
		public int IndexOf(Vector value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Windows.Vector)value, startIndex, count);
		}

		/// <summary>
		/// 初始化值类型 System.Array 的每个元素。
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			// For a value type like Vector that has no constructor to run, this leaves the
			// elements unchanged.
			_array.Initialize();
		}

		/// <summary>
		/// 搜索指定的对象，并返回整个一维 System.Array或的一部分中的最后一个匹配项的索引。
		/// </summary>
		/// <param name="value">要搜索的对象。</param>
		/// <returns>如果在整个 System.Array中值 value 的最后一个匹配项，则为该匹配项的从零开始的索引，否则为-1。</returns>
		[DispId(42)]
		public int LastIndexOf(Vector value)
		{
			return System.Array.LastIndexOf(_array, (System.Windows.Vector)value);
		}

		/// <summary>
		/// 搜索指定的对象，并返回一维 System.Array或的一部分中的最后一个匹配项的索引。搜索从指定的索引开始，并一直向后进行到该数组的开头。
		/// </summary>
		/// <param name="value">定位索引于搜索的对象 value。</param>
		/// <param name="startIndex">从后往前 向前搜索。</param>
		/// <returns>如果在指定范围内的 System.Array中值 value 的最后一个匹配项，则为该匹配项的从零开始的索引；否则为-1。</returns>
		[DispId(43)]
		public int LastIndexOf(Vector value, int startIndex)
		{
			// The search goes backward from startIndex toward index 0. startIndex must lie within
			// the array.
			return System.Array.LastIndexOf(_array, (System.Windows.Vector)value, startIndex);
		}

		/// <summary>
		/// 搜索指定的对象，并返回一维 System.Array或的一部分中的最后一个匹配项的索引。搜索从指定的索引开始，并包含指定数目的元素。
		/// </summary>
		/// <param name="value">要搜索的对象。</param>
		/// <param name="startIndex">从后往前 向前搜索。</param>
		/// <param name="count">size中的项数。</param>
		/// <returns>如果在指定范围内的 System.Array中值 value 的最后一个匹配项，则为该匹配项的从零开始的索引；否则为-1。</returns>
		[DispId(44)]
		public int LastIndexOf(Vector value, int startIndex, int count)
		{
			// This checks count elements ending at startIndex. Example: startIndex 5 and count 3
			// search indices 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Windows.Vector)value, startIndex, count);
		}

		/// <summary>
		/// 反转整个一维 System.Array 中元素的顺序。
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		/// <summary>
		/// 反转一维 System.Array 或其中一部分中的元素的顺序。
		/// </summary>
		/// <param name="index">要反转范围的起始索引。</param>
		/// <param name="length">要反转范围的长度。</param>
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// 使用32位整数指定的索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="index">要设置的值的一维数组索引。</param>
		[DispId(47)]
		public void SetValue(Vector value, int index)
		{
			// SetValue writes into the shared array, so other wrappers over the same array see the
			// change.
			_array.SetValue((System.Windows.Vector)value, index);
		}

		/// <summary>
		/// 使用64位整数指定的索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="index">要设置的值的一维数组索引。</param>
		[DispId(48)]
		public void SetValue(Vector value, long index)
		{
			_array.SetValue((System.Windows.Vector)value, index);
		}

		/// <summary>
		/// 使用一个包含32位整数的数组所指定的索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="indices">32位长数字数组，表示要设置的元素的索引。</param>
		[DispId(49)]
		public void SetValue(Vector value, Int32Array indices)
		{
			_array.SetValue((System.Windows.Vector)value, (int[])indices);
		}

		/// <summary>
		/// 使用一个包含64位整数的数组所指定的索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="indices">64位长数字数组，表示要设置的元素的索引。</param>
		[DispId(50)]
		public void SetValue(Vector value, Int64Array indices)
		{
			_array.SetValue((System.Windows.Vector)value, (long[])indices);
		}

		/// <summary>
		/// 使用32位整数形式的指定索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="index1">要设置的值的第一维数组索引。</param>
		/// <param name="index2">要设置的值的第二维数组索引。</param>
		[DispId(51)]
		public void SetValue(Vector value, int index1, int index2)
		{
			// Like the GetValue rank overloads, these need a rank-2 or rank-3 array and throw on
			// the rank-1 array held here.
			_array.SetValue((System.Windows.Vector)value, index1, index2);
		}

		/// <summary>
		/// 使用64位整数形式的指定索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="index1">要设置的值的第一维数组索引。</param>
		/// <param name="index2">要设置的值的第二维数组索引。</param>
		[DispId(52)]
		public void SetValue(Vector value, long index1, long index2)
		{
			_array.SetValue((System.Windows.Vector)value, index1, index2);
		}

		/// <summary>
		/// 使用32位整数形式的指定索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="index1">要设置的值的第一维数组索引。</param>
		/// <param name="index2">要设置的值的第二维数组索引。</param>
		/// <param name="index3">要设置的值的第三维数组索引。</param>
		[DispId(53)]
		public void SetValue(Vector value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Windows.Vector)value, index1, index2, index3);
		}

		/// <summary>
		/// 使用64位整数指定的索引将 System.Array 的指定位置中的元素设置为指定值。
		/// </summary>
		/// <param name="value">要设置为指定位置处的新值的对象。</param>
		/// <param name="index1">要设置的值的第一维数组索引。</param>
		/// <param name="index2">要设置的值的第二维数组索引。</param>
		/// <param name="index3">要设置的值的第三维数组索引。</param>
		[DispId(54)]
		public void SetValue(Vector value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Windows.Vector)value, index1, index2, index3);
		}

		/// <summary>
		/// 使用各元素的 IComparable 泛型接口实现对整个一维 System.Array中元素进行排序。
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			// The sort is done in place and is not stable, so equal vectors may change their
			// relative order.
			System.Array.Sort(_array);
		}

		/// <summary>
		/// 使用各个键的 IComparable 泛型接口按关联数组中的键对一对一维 System.Array 对象(一个包含键，另一个包含相应的项)进行排序。
		/// </summary>
		/// <param name="keys">要排序的一维对象数组。</param>
		/// <param name="items">为 keys 中的每个元素排序的 items 中的相应元素的一维数组。</param>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// This works only on the arrays passed in. The wrapped array is not touched.
			System.Array.Sort(keys, items);
		}

		/// <summary>
		/// 使用指定的比较器对整个一维 System.Array 的元素进行排序。
		/// </summary>
		/// <param name="comparer">比较元素时要使用的 IComparer 实现，或空引用(在 Visual Basic 中为 Nothing)即使是用实现 IComparable 的每个元素。</param>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// 使用各键的 IComparer 泛型接口按照关联数组中的键对一对一维System.Array对象(一个包含键，另一个包含相应的项)进行排序。
		/// </summary>
		/// <param name="keys">要排序的一维对象数组。</param>
		/// <param name="items">为 keys 中的每个元素排序的 items 中的相应元素的一维数组。</param>
		/// <param name="comparer">比较各元素时要使用的 IComparer 接口实现，或空引用(在 Visual Basic 中为 Nothing)即使用实现 IComparable 的每个元素。 </param>
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			// A null comparer falls back to the default ordering of the keys.
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// 使用各元素的 IComparable 泛型接口实现对一维 System.Array 中某个范围的元素进行排序。
		/// </summary>
		/// <param name="index">要排序的范围的起始索引。</param>
		/// <param name="length">要排序的范围内的元素数。</param>
		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		/// <summary>
		/// 使用各元素的 IComparable 泛型接口实现对一维 System.Array或它的一部分中的元素进行排序。
		/// </summary>
		/// <param name="keys">要排序的一维对象数组。</param>
		/// <param name="items">为 keys 中的每个元素排序的 items 中的相应元素的一维数组。 </param>
		/// <param name="index">要排序的范围的起始索引。</param>
		/// <param name="length">要排序的范围内的元素数。</param>
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		/// <summary>
		/// 使用指定的比较器对一维 System.Array或它的一部分中的元素进行排序。
		/// </summary>
		/// <param name="index">要排序的范围的起始索引。</param>
		/// <param name="length">要排序的范围内的元素数。</param>
		/// <param name="comparer">比较元素时要使用的 IComparer 实现，或空引用(在 Visual Basic 中为 Nothing)即使用实现 IComparable 的每个元素。 </param>
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// 使用各个键的 IComparer 泛型接口按照关联数组中的键对一对一维System.Array对象(一个包含键，另一个包含相应的项)的元素的某个范围进行排序。
		/// </summary>
		/// <param name="keys">要排序的一维对象数组。</param>
		/// <param name="items">为 keys 中的每个元素排序的 items 中的相应元素的一维数组。 </param>
		/// <param name="index">要排序的范围的起始索引。</param>
		/// <param name="length">要排序的范围内的元素数。</param>
		/// <param name="comparer">比较各元素时要使用的 ICompare 接口实现，或空引用(在 Visual Basic 中为 Nothing)即使用实现 IComparable 的每个元素。 </param>
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// 获取当前实例的 System.Type。
		/// </summary>
		/// <returns>表示特定类型的 System.Type 对象。</returns>
		[DispId(63)]
		public Type GetType()
		{
			// This hides object.GetType and reports the type of the wrapped array. Use
			// GetWrappedType to get the type of the wrapper itself.
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			return (object)_array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}			

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return _array;
		}

		/// <summary>
		/// 重定义数组大小
		/// </summary>
		/// <param name="newSize">新数组的大小</param>
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Resize puts a new array into _array. Wrappers that shared the old array, and arrays
			// returned earlier by AsArray or Unwrap, no longer follow this instance. Shrinking
			// drops elements from the end, and growing fills the new slots with default vectors.
			System.Array.Resize(ref _array, newSize);
		}
		
		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType is used because GetType on this class returns the type of the wrapped
			// array.
			return base.GetType();
		}
		
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view over the current array. After Resize, it still
			// shows the old array.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped again for every element. It must unwrap to
			// Predicate<Vector>, or each call throws InvalidCastException.
			return System.Array.Exists(_array, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(72)]
		public Vector Find(GenericPredicate match)
		{
			// If nothing matches, Find returns default(Vector), the zero vector. That result
			// cannot be told apart from a real zero-vector match.
			return (Vector)System.Array.Find(_array, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(73)]
		public VectorArray FindAll(GenericPredicate match)
		{
			// FindAll returns a new array, so the returned wrapper does not share storage with
			// this one. If nothing matches, the result is empty, not null.
			return (VectorArray)System.Array.FindAll(_array, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// The search runs from startIndex to the end of the array. startIndex must be at most
			// Length.
			return System.Array.FindIndex(_array, startIndex, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(77)]
		public Vector FindLast(GenericPredicate match)
		{
			return (Vector)System.Array.FindLast(_array, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// The search goes backward from startIndex toward index 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action must unwrap to Action<Vector>. An exception thrown by it stops the loop.
			System.Array.ForEach(_array, (a) =>{ ((Action<System.Windows.Vector>)ClrUtils.UnwrapObject(action)).Invoke(a); });
		}
		
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// For an empty array this returns true, because there is no element that could fail
			// the predicate.
			return System.Array.TrueForAll(_array, (a) =>{ return ((Predicate<System.Windows.Vector>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
	}
}
