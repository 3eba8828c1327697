using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Threading.Tasks;
namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Oid 数组
    /// </summary>
    public class OidArray : VallaRel.IClrObject
    {
        #region INTERNAL FIELD
        /// <summary>
        /// 被包装的数组
        /// </summary>
        private System.Security.Cryptography.Oid[] _array;
        #endregion
        #region INTERNAL CONSTRUCTOR
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="array">目标数组</param>
        public OidArray (Array array)
        {
            // The double cast goes through object, so the compiler accepts it, but at run time the
            // array must really be an Oid array; any other element type throws
            // InvalidCastException here, not on first use.
            _array = (System.Security.Cryptography.Oid[]) (object) array;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="array">目标数组</param>
        public OidArray (System.Security.Cryptography.Oid[] array)
        {
            // The array is held by reference, so changes made through this wrapper, including
            // Sort, Reverse and Clear, are seen by the caller who passed it in, and the reverse
            // also holds.
            _array = array;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="Capacity">数组容量</param>
        public OidArray (int Capacity)
        {
            // Every slot starts as null; callers must fill the slots before sorting or searching,
            // or the comparisons will meet null elements.
            _array = new System.Security.Cryptography.Oid[Capacity];
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="array">目标数组</param>
        public OidArray (VallaRel.ClrObject array)
        {
            // Unwrap is called twice, once for the test and once for the cast, so it should have
            // no side effects and return the same object both times.
            if (array.Unwrap () is OidArray)
            {
                // The inner array is shared with the other wrapper, not copied, so both wrappers
                // see the same elements from then on.
                _array = (array.Unwrap () as OidArray)._array;
            }
            else if (array.IsArray)
            {
                // Array-shaped input is unwrapped and cast to an Oid array; arrays of any other
                // element type throw InvalidCastException here.
                _array = (System.Security.Cryptography.Oid[]) (object) ClrUtils.UnWrapArray ((object) array);
            }
            else
            {
                // Any value that is neither an OidArray nor an array is treated as a single Oid
                // and becomes a one-element array; a value of another type fails the cast.
                _array = new System.Security.Cryptography.Oid[] { (System.Security.Cryptography.Oid) array.Unwrap () };
            }
        }
        #endregion
        #region DESTRUCTOR
        /// <summary>
        /// 析构函数
        /// </summary>
        ~OidArray ()
        {
            // By the time a finalizer runs, the object is no longer reachable, so clearing the
            // field changes nothing that callers can observe.
            _array = null;
        }
        #endregion
        #region IMPLICIT CONVERSION OPERATORS
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="array">目标托管数组</param>
        /// <returns>处理结果</returns>
        public static implicit operator OidArray (System.Security.Cryptography.Oid[] array)
        {
            // Null maps to null rather than to a wrapper around a null array, so no member ever
            // runs against a null _array through this path.
            if (array == null)
            {
                return null;
            }
            return new OidArray (array);
        }
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <returns>处理结果</returns>
        public static implicit operator System.Security.Cryptography.Oid[] (OidArray array)
        {
            if (array == null)
            {
                return null;
            }
            // The live inner array is returned, not a copy; writes made through it change this
            // wrapper.
            return array._array;
        }
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="array">目标托管数组</param>
        /// <returns>处理结果</returns>
        public static implicit operator OidArray (ClrObject array)
        {
            // The cast to ClrObject selects the ClrObject overload of the comparison, not
            // OidArray's own conversion operators.
            if (array == (ClrObject) null)
            {
                return null;
            }
            return new OidArray (array);
        }
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <returns>处理结果</returns>
        public static implicit operator ClrObject (OidArray array)
        {
            if (array == null)
            {
                return null;
            }
            // This wraps the OidArray wrapper itself, not the inner array; the constructor that
            // takes a ClrObject recognises it again through its first branch.
            return new VallaRel.ClrObject ((object) array);
        }
        #endregion
        #region PROPERTIES
        /// <summary>
        /// 获取获取一个值，该值指示数组的大小是否是固定的
        /// </summary>
        [System.Runtime.InteropServices.DispId (0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        /// <summary>
        /// 获取一个值，该值指示数组是否为只读
        /// </summary>
        [System.Runtime.InteropServices.DispId (1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        /// <summary>
        /// 获取一个值，该值指示是否同步对 System.Array 的访问（线程安全）
        /// </summary>
        [System.Runtime.InteropServices.DispId (2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        /// <summary>
        /// 获取获取一个 32 位整数，该整数表示 System.Array 中所有维度的元素总数
        /// </summary>
        [System.Runtime.InteropServices.DispId (3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// 获取总数LongLength
        /// </summary>
        [System.Runtime.InteropServices.DispId (4)]
        public long LongLength
        {

            get
            {
                // This reads Length, an int, and widens it to long, so the value always equals
                // Length.
                return _array.Length;
            }
        }
        /// <summary>
        /// 获取获取 System.Array 的秩（维度）
        /// </summary>
        [System.Runtime.InteropServices.DispId (5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        /// <summary>
        /// 获取获取可用于同步对 System.Array 的访问（线程安全）的对象
        /// </summary>
        [System.Runtime.InteropServices.DispId (6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// 获取 SyncRoot 中的值
        /// </summary>
        [System.Runtime.InteropServices.DispId (7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // This is the same SyncRoot as above, but wrapped as a ClrObject so that script
                // hosts receive a dispatchable object.
                return ClrUtils.AsClrObject (_array.SyncRoot);
            }
        }
        /// <summary>
        /// 获取索引数组元素
        /// </summary>
        [System.Runtime.InteropServices.DispId (8)]
        public Oid this [int Index]
        {
            get
            {
                // The int index is checked by the array itself; an index outside 0 to Length minus
                // 1 throws IndexOutOfRangeException.
                return GetValue (Index);
            }
            set
            {
                SetValue (value, Index);
            }

        }
        #endregion
        #region METHODS
        /// <summary>
        /// 使用 IComparable 接口搜索指定元素，并返回整个一维排序 System.Array 内该项的索引
        /// </summary>
        /// <param name="value">要定位的对象</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (9)]
        public int BinarySearch (Oid value)
        {
            // The array must already be sorted with the same ordering. A miss returns a negative
            // number whose bitwise complement is the insertion point; for example, -3 means insert
            // at index 2.
            return System.Array.BinarySearch<System.Security.Cryptography.Oid> (_array, (System.Security.Cryptography.Oid) value);
        }
        /// <summary>
        /// 使用指定的 IComparer 接口在整个一维排序数组中搜索值，并返回该项的索引
        /// </summary>
        /// <param name="value">要定位的对象</param>
        /// <param name="comparer">比较元素时使用的 System.Collections.IComparer 实现</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (10)]
        public int BinarySearch (Oid value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable; the wrapped comparer is
            // unwrapped through AsObject before use.
            return System.Array.BinarySearch (_array, (System.Security.Cryptography.Oid) value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// 在一维排序 System.Array 的某个范围内搜索元素，并使用比较器返回该元素的索引
        /// </summary>
        /// <param name="index">起始索引</param>
        /// <param name="length">范围长度</param>
        /// <param name="value">要寻找的匹配项</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (11)]
        public int BinarySearch (int index, int length, Oid value)
        {
            // The search covers index to index plus length minus 1. For example, index 2 and
            // length 3 search slots 2, 3 and 4; a range that runs past the end throws
            // ArgumentException.
            return System.Array.BinarySearch<System.Security.Cryptography.Oid> (_array, index, length, (System.Security.Cryptography.Oid) value);
        }
        /// <summary>
        /// 在一维排序 System.Array 的某个范围内使用指定的 System.Collections.IComparer 接口来搜索值
        /// </summary>
        /// <param name="index">起始索引</param>
        /// <param name="length">范围长度</param>
        /// <param name="value">要寻找的匹配项</param>
        /// <param name="comparer">比较元素时使用的 System.Collections.IComparer 实现</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (12)]
        public int BinarySearch (int index, int length, Oid value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch (_array, index, length, (System.Security.Cryptography.Oid) value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// 根据数组元素的类型，将 System.Array 中某个范围的元素设置为零、false 或 null
        /// </summary>
        /// <param name="index">要清除的范围的起始索引</param>
        /// <param name="length">要清除的元素数</param>
        [System.Runtime.InteropServices.DispId (13)]
        public void Clear (int index, int length)
        {
            // Cleared slots become null, not removed, so Length stays the same and later searches
            // or sorts meet null elements.
            System.Array.Clear (_array, index, length);
        }
        /// <summary>
        /// 创建 System.Array 的浅表副本
        /// </summary>
        [System.Runtime.InteropServices.DispId (14)]
        public OidArray Clone ()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new OidArray((System.Security.Cryptography.Oid[])_array?.Clone());
        }
        /// <summary>
        /// 将当前 System.Array 对象中的元素作为源，并将原数组类型的另一个 System.Array 对象作为目标进行强 Clr.Security.Cryptography.Oid 复制
        /// </summary>
        /// <param name="sourceIndex">sourceArray 中复制的起始位置</param>
        /// <param name="destinationArray">原数组类型的目标 Array</param>
        /// <param name="destinationIndex">destinationArray 中的起始位置</param>
        /// <param name="length">要复制的元素数</param>
        [System.Runtime.InteropServices.DispId (15)]
        public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy either copies the whole range or leaves the destination untouched,
            // and it throws when the element types would need a cast that could fail.
            System.Array.ConstrainedCopy (_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// 从 System.Array 的第一个元素开始，将第一个数组中的一定数目的元素复制到另一个 System.Array 中的元素
        /// </summary>
        /// <param name="destinationArray">目标示例</param>
        /// <param name="length">要进行复制的元素个数</param>
        [System.Runtime.InteropServices.DispId (16)]
        public void Copy (Array destinationArray, int length)
        {
            // The copy starts at index 0 in both arrays; length must not exceed either array's
            // length.
            System.Array.Copy (_array, (System.Array) destinationArray, length);
        }
        /// <summary>
        /// 从 System.Array 的第一个元素开始，将第一个数组中的一定数目的元素复制到另一个 System.Array 中的元素
        /// </summary>
        /// <param name="destinationArray">目标示例</param>
        /// <param name="length">要进行复制的元素个数</param>
        [System.Runtime.InteropServices.DispId (17)]
        public void Copy (Array destinationArray, long length)
        {

            System.Array.Copy (_array, (System.Array) destinationArray, length);
        }
        /// <summary>
        /// 将一个 System.Array 对象的元素复制到另一个 System.Array 对象
        /// </summary>
        /// <param name="sourceIndex">源序列中复制时所起始的索引</param>
        /// <param name="destinationArray">目标序列起始索引</param>
        /// <param name="destinationIndex">用于承接数据的目标序列起始索引</param>
        /// <param name="length">要复制的元素的计数</param>
        [System.Runtime.InteropServices.DispId (18)]
        public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The source and destination may be the same array; overlapping ranges are copied as
            // if through a temporary buffer.
            System.Array.Copy (_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// 将一个 System.Array 对象中的元素复制到另一个 System.Array 对象中
        /// </summary>
        /// <param name="sourceIndex">源序列中复制时所起始的索引</param>
        /// <param name="destinationArray">目标序列起始索引</param>
        /// <param name="destinationIndex">用于承接数据的目标序列起始索引</param>
        /// <param name="length">要复制的元素的计数</param>
        [System.Runtime.InteropServices.DispId (19)]
        public void Copy (long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy (_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// 从目标数组的指定索引处开始，将当前一维 System.Array 的所有元素复制到指定的一维 System.Array 中
        /// </summary>
        /// <param name="array">作为当前 System.Array 对象的复制目标的一维 System.Array 对象</param>
        /// <param name="index">array 中从零开始的索引，在此处开始复制</param>
        [System.Runtime.InteropServices.DispId (20)]
        public void CopyTo (Array array, int index)
        {
            _array.CopyTo ((System.Array) array, index);
        }
        /// <summary>
        /// 从目标数组的指定索引处开始，将当前一维 System.Array 的所有元素复制到指定的一维 System.Array 中
        /// </summary>
        /// <param name="array">作为当前 System.Array 对象的复制目标的一维 System.Array 对象</param>
        /// <param name="index">array 中从零开始的索引，在此处开始复制</param>
        [System.Runtime.InteropServices.DispId (21)]
        public void CopyTo (Array array, long index)
        {
            _array.CopyTo ((System.Array) array, index);
        }
        /// <summary>
        /// 返回循环访问 System.Array 的枚举数
        /// </summary>
        /// <returns>一个可用于循环访问 System.Array 的 System.Collections.IEnumerator</returns>
        [System.Runtime.InteropServices.DispId (22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator ()
        {
            // The enumerator is read through the generic interface wrapper; the underlying array
            // enumerator becomes invalid only when the array is replaced, for example by Resize.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator> (_array.GetEnumerator ());
        }
        /// <summary>
        /// 转换类型为 ICloneable 类型
        /// </summary>
        /// <returns>转换结果</returns>
        [System.Runtime.InteropServices.DispId (23)]
        public ICloneable AsICloneable ()
        {
            return ClrUtils.Wrap<ICloneable> (_array);
        }
        /// <summary>
        /// 转换类型为 IList 类型
        /// </summary>
        /// <returns>转换结果</returns>
        [System.Runtime.InteropServices.DispId (24)]
        public VallaRel.Collections.IList AsIList ()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList> (_array);
        }
        /// <summary>
        /// 转换类型为 ICollection 类型
        /// </summary>
        /// <returns>转换结果</returns>
        [System.Runtime.InteropServices.DispId (25)]
        public VallaRel.Collections.ICollection AsICollection ()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection> (_array);
        }

        /// <summary>
        /// 获取 System.Array 的指定维度中的元素总数
        /// </summary>
        /// <param name="dimension">需要检索其长度的从零开始的维度</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (26)]
        public int GetLength (int dimension)
        {
            // A one-dimensional array accepts only dimension 0; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength (dimension);
        }
        /// <summary>
        /// 获取 System.Array 的指定维度中的元素总数
        /// </summary>
        /// <param name="dimension">需要检索其长度的从零开始的维度</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (27)]
        public long GetLongLength (int dimension)
        {
            return _array.GetLongLength (dimension);
        }
        /// <summary>
        /// 获取 System.Array 中指定维度的下限
        /// </summary>
        /// <param name="dimension">需要获取其下限的维度</param>
        /// <returns>Int32 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (28)]
        public int GetLowerBound (int dimension)
        {
            return _array.GetLowerBound (dimension);
        }
        /// <summary>
        /// 获取 System.Array 的指定维度的上限
        /// </summary>
        /// <param name="dimension">需要获取其上限的维度</param>
        /// <returns>Int32 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (29)]
        public int GetUpperBound (int dimension)
        {
            return _array.GetUpperBound (dimension);
        }
        /// <summary>
        /// 获取指定 System.Array 中指定位置的值
        /// </summary>
        /// <param name="index">获取位置的 32 位整数</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (30)]
        public Oid GetValue (int index)
        {
            // The first cast undoes the object returned by GetValue; the second goes through Oid's
            // conversion operator to produce the wrapper type.
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue (index);
        }
        /// <summary>
        /// 获取指定 System.Array 指定位置的值
        /// </summary>
        /// <param name="index">获取位置的 64 位整数</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (31)]
        public Oid GetValue (long index)
        {
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue (index);
        }
        /// <summary>
        /// 获取指定 System.Array 指定位置的值
        /// </summary>
        /// <param name="indices">索引数组</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (32)]
        public Oid GetValue (Int32Array indices)
        {
            // indices must hold exactly one entry, matching the array's rank of 1; any other count
            // throws ArgumentException.
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue ((int[]) indices);
        }
        /// <summary>
        /// 获取指定 System.Array 指定位置的值
        /// </summary>
        /// <param name="indices">索引数组</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (33)]
        public Oid GetValue (Int64Array indices)
        {
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue ((long[]) indices);
        }
        /// <summary>
        /// 获取指定 System.Array 指定位置的值
        /// </summary>
        /// <param name="index1">第一维索引</param>
        /// <param name="index2">第二维索引</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (34)]
        public Oid GetValue (int index1, int index2)
        {
            // The wrapped array always has rank 1, so the two-index and three-index forms throw
            // ArgumentException on every call.
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue (index1, index2);
        }
        /// <summary>
        /// 获取指定 System.Array 指定位置的值
        /// </summary>
        /// <param name="index1">第一维索引</param>
        /// <param name="index2">第二维索引</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (35)]
        public Oid GetValue (long index1, long index2)
        {
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue (index1, index2);
        }
        /// <summary>
        /// 获取指定 System.Array 指定位置的值
        /// </summary>
        /// <param name="index1">第一维索引</param>
        /// <param name="index2">第二维索引</param>
        /// <param name="index3">第三维索引</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (36)]
        public Oid GetValue (int index1, int index2, int index3)
        {
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue (index1, index2, index3);
        }
        /// <summary>
        /// 获取指定 System.Array 指定位置的值
        /// </summary>
        /// <param name="index1">第一维索引</param>
        /// <param name="index2">第二维索引</param>
        /// <param name="index3">第三维索引</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (37)]
        public Oid GetValue (long index1, long index2, long index3)
        {
            return (Oid) (System.Security.Cryptography.Oid) _array.GetValue (index1, index2, index3);
        }
        /// <summary>
        /// 搜索指定对象，并返回整个 System.Array 中第一个匹配项的索引
        /// </summary>
        /// <param name="value">要在数组中的当前维中定位的对象</param>
        /// <returns>Int32 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (38)]
        public int IndexOf (Oid value)
        {
            // Matching uses Oid's Equals, which for this type is reference equality, so an Oid
            // with the same value but a different instance is not found.
            return System.Array.IndexOf<System.Security.Cryptography.Oid> (_array, (System.Security.Cryptography.Oid) value);
        }
        /// <summary>
        /// 搜索指定对象，并返回 System.Array 中从指定索引到最后一个元素的范围内第一个匹配项的索引
        /// </summary>
        /// <param name="value">要在数组中的当前维中定位的对象</param>
        /// <param name="startIndex">搜索起始位置</param>
        /// <returns>Int32 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (39)]
        public int IndexOf (Oid value, int startIndex)
        {
            return System.Array.IndexOf<System.Security.Cryptography.Oid> (_array, (System.Security.Cryptography.Oid) value, startIndex);
        }
        /// <summary>
        /// 搜索指定对象，并返回 System.Array 中从指定索引到最后一个元素的范围内第一个匹配项的索引
        /// </summary>
        /// <param name="value">要在数组中的当前维中定位的对象</param>
        /// <param name="startIndex">搜索起始位置</param>
        /// <param name="count">部分中要检查的 System.Array 元素数</param>
        /// <returns>Int32 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (40)]
        public int IndexOf (Oid value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Security.Cryptography.Oid> (_array, (System.Security.Cryptography.Oid) value, startIndex, count);
        }
        /// <summary>
        /// 初始化值类型 System.Array 的每个元素
        /// </summary>
        [System.Runtime.InteropServices.DispId (41)]
        public void Initialize ()
        {
            // Initialize only affects value-type arrays with constructors; on an array of Oid
            // references it does nothing.
            _array.Initialize ();
        }
        /// <summary>
        /// 报告指定的 System.Array 中某个值最后一个匹配项的索引
        /// </summary>
        /// <param name="value">要在数组中的当前维中定位的对象</param>
        [System.Runtime.InteropServices.DispId (42)]
        public int LastIndexOf (Oid value)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.Oid> (_array, (System.Security.Cryptography.Oid) value);
        }
        /// <summary>
        /// 搜索指定的 System.Object，并返回一维 System.Array 中从第一个元素到指定索引之间的最后一个匹配项的索引
        /// </summary>
        /// <param name="value">要在数组中的当前维中定位的对象</param>
        /// <param name="startIndex">反向进行搜索的起始索引</param>
        /// <returns>打结果</returns>
        [System.Runtime.InteropServices.DispId (43)]
        public int LastIndexOf (Oid value, int startIndex)
        {
            // startIndex is where the backward search begins; the search runs toward index 0, and
            // startIndex must lie within the array.
            return System.Array.LastIndexOf<System.Security.Cryptography.Oid> (_array, (System.Security.Cryptography.Oid) value, startIndex);
        }
        /// <summary>
        /// 搜索指定的 System.Object，并返回一维 System.Array 中从第一个元素到指定索引之间的最后一个匹配项的索引
        /// </summary>
        /// <param name="value">要在数组中的当前维中定位的对象</param>
        /// <param name="startIndex">反向进行搜索的起始索引</param>
        /// <param name="count">部分中要检查的 System.Array 元素数</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (44)]
        public int LastIndexOf (Oid value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.Oid> (_array, (System.Security.Cryptography.Oid) value, startIndex, count);
        }
        /// <summary>
        /// 反转整个一维 System.Array 中元素的顺序
        /// </summary>
        [System.Runtime.InteropServices.DispId (45)]
        public void Reverse ()
        {
            System.Array.Reverse (_array);
        }
        /// <summary>
        /// 反转一维 System.Array 或其一部分中的元素的顺序。
        /// </summary>
        /// <param name="index">要反转的部分的起始索引</param>
        /// <param name="length">要反转的部分中的元素数</param>
        [System.Runtime.InteropServices.DispId (46)]
        public void Reverse (int index, int length)
        {
            System.Array.Reverse (_array, index, length);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="index">接收新值的位置（一个 32 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (47)]
        public void SetValue (Oid value, int index)
        {
            // The wrapper Oid is converted back to the framework Oid before it is stored; the
            // array itself checks the index.
            _array.SetValue ((System.Security.Cryptography.Oid) value, index);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="index">接收新值的位置（一个 64 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (48)]
        public void SetValue (Oid value, long index)
        {
            _array.SetValue ((System.Security.Cryptography.Oid) value, index);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="indices">接收新值的位置（一个 64 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (49)]
        public void SetValue (Oid value, Int32Array indices)
        {
            _array.SetValue ((System.Security.Cryptography.Oid) value, (int[]) indices);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="indices">接收新值的位置（一个 64 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (50)]
        public void SetValue (Oid value, Int64Array indices)
        {
            _array.SetValue ((System.Security.Cryptography.Oid) value, (long[]) indices);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="index1">接收新值的位置（一个 32 位无符号整数）</param>
        /// <param name="index2">接收新值的位置（一个 32 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (51)]
        public void SetValue (Oid value, int index1, int index2)
        {
            _array.SetValue ((System.Security.Cryptography.Oid) value, index1, index2);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="index1">接收新值的位置（一个 64 位无符号整数）</param>
        /// <param name="index2">接收新值的位置（一个 64 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (52)]
        public void SetValue (Oid value, long index1, long index2)
        {
            _array.SetValue ((System.Security.Cryptography.Oid) value, index1, index2);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="index1">接收新值的位置（一个 32 位无符号整数）</param>
        /// <param name="index2">接收新值的位置（一个 32 位无符号整数）</param>
        /// <param name="index3">接收新值的位置（一个 32 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (53)]
        public void SetValue (Oid value, int index1, int index2, int index3)
        {
            _array.SetValue ((System.Security.Cryptography.Oid) value, index1, index2, index3);
        }
        /// <summary>
        /// 将 System.Array 中指定位置的元素设置为指定值
        /// </summary>
        /// <param name="value">新值</param>
        /// <param name="index1">接收新值的位置（一个 64 位无符号整数）</param>
        /// <param name="index2">接收新值的位置（一个 64 位无符号整数）</param>
        /// <param name="index3">接收新值的位置（一个 64 位无符号整数）</param>
        [System.Runtime.InteropServices.DispId (54)]
        public void SetValue (Oid value, long index1, long index2, long index3)
        {
            _array.SetValue ((System.Security.Cryptography.Oid) value, index1, index2, index3);
        }
        /// <summary>
        /// 使用每个元素的 IComparable 接口实现对一维 System.Array 对象中的元素进行排序
        /// </summary>
        [System.Runtime.InteropServices.DispId (55)]
        public void Sort ()
        {
            // The framework Oid type does not implement IComparable, so sorting two or more
            // non-null elements without a comparer throws InvalidOperationException.
            System.Array.Sort<System.Security.Cryptography.Oid> (_array);
        }
        /// <summary>
        /// 基于指定的 System.Collections.IComparer 实现对两个一维 System.Array 对象（一个包含键，另一个包含对应的项）中的元素进行排序。
        /// </summary>
        /// <param name="keys">包含要排序的键的一维 System.Array</param>
        /// <param name="items">
        /// 包含与 keys 中的键相应的项的一维 System.Array，如果只对 keys 排序而不对相应项的数组进行排序，则为 null 引用 (Visual Basic 中为 Nothing)
        /// 有关重新排序相关项的详细信息，请参见 System.Array 类主题中的“相关项的排序方式说明”。
        /// </param>
        [System.Runtime.InteropServices.DispId (56)]
        public void Sort (Array keys, Array items)
        {
            // This overload sorts the arrays passed in, not _array; the wrapped array is left
            // unchanged.
            System.Array.Sort ((System.Array) keys, (System.Array) items);
        }
        /// <summary>
        /// 使用每个元素的 IComparable 接口实现对一维 System.Array 对象中的元素进行排序
        /// </summary>
        /// <param name="comparer">比较元素时使用的 IComparer 实现，如果为 null，则使用每个元素的 IComparable 实现</param>
        [System.Runtime.InteropServices.DispId (57)]
        public void Sort (VallaRel.Collections.IComparer comparer)
        {
            // Only a comparer that really orders Oid values avoids the IComparable failure
            // described for the parameterless Sort.
            System.Array.Sort (_array, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// 基于指定的 System.Collections.IComparer 实现对两个一维 System.Array 对象（一个包含键，另一个包含对应的项）中的元素进行排序。
        /// </summary>
        /// <param name="keys">包含要排序的键的一维 System.Array</param>
        /// <param name="items">
        /// 包含与 keys 中的键相应的项的一维 System.Array，如果只对 keys 排序而不对相应项的数组进行排序，则为 null 引用 (Visual Basic 中为 Nothing)
        /// 有关重新排序相关项的详细信息，请参见 System.Array 类主题中的“相关项的排序方式说明”。
        /// </param>
        /// <param name="comparer">比较元素时使用的 IComparer 实现，如果为 null，则使用每个元素的 IComparable 实现</param>
        [System.Runtime.InteropServices.DispId (58)]
        public void Sort (Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort ((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// 使用每个元素的 IComparable 实现对一维 System.Array 对象某一元素范围中的元素进行排序
        /// </summary>
        /// <param name="index">开始排序的起始索引</param>
        /// <param name="length">要排序的元素数</param>
        [System.Runtime.InteropServices.DispId (59)]
        public void Sort (int index, int length)
        {
            System.Array.Sort<System.Security.Cryptography.Oid> (_array, index, length);
        }
        /// <summary>
        /// 基于指定的 System.Collections.IComparer 实现对两个一维 System.Array 对象（一个包含键，另一个包含对应的项）中的一系列元素进行排序
        /// </summary>
        /// <param name="keys">包含要排序的键的一维 System.Array</param>
        /// <param name="items">包含与 keys 中的键相应的项的一维 System.Array，如果只对 keys 排序而不对相应项的数组进行排序，则为 null 引用 (Nothing)</param>
        /// <param name="index">排序范围的起始索引</param>
        /// <param name="length">要排序的元素数</param>
        [System.Runtime.InteropServices.DispId (60)]
        public void Sort (Array keys, Array items, int index, int length)
        {
            // As with the two-array overload, keys and items are sorted here, not _array.
            System.Array.Sort ((System.Array) keys, (System.Array) items, index, length);
        }
        /// <summary>
        /// 使用每个元素的 IComparable 实现对一维 System.Array 对象某一元素范围中的元素进行排序
        /// </summary>
        /// <param name="index">开始排序的起始索引</param>
        /// <param name="length">要排序的元素数</param>
        /// <param name="comparer">比较元素时使用的 IComparer 实现，如果为 null，则使用每个元素的 IComparable 实现</param>
        [System.Runtime.InteropServices.DispId (61)]
        public void Sort (int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort (_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// 基于指定的 System.Collections.IComparer 实现对两个一维 System.Array 对象（一个包含键，另一个包含对应的项）中的一系列元素进行排序
        /// </summary>
        /// <param name="keys">包含要排序的键的一维 System.Array</param>
        /// <param name="items">包含与 keys 中的键相应的项的一维 System.Array，如果只对 keys 排序而不对相应项的数组进行排序，则为 null 引用 (Nothing)</param>
        /// <param name="index">排序范围的起始索引</param>
        /// <param name="length">要排序的元素数</param>
        /// <param name="comparer">比较元素时使用的 System.Collections.IComparer 实现。-或-如果为 null 引用 (Visual Basic 中为 Nothing)，则使用每个元素的 IComparable 实现</param>
        [System.Runtime.InteropServices.DispId (62)]
        public void Sort (Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort ((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// 获取当前实例在运行时的确切类型
        /// </summary>
        /// <returns>当前实例在运行时的确切类型，如果 System.Type 是通过由 COM 创建的，则为 System.__ComObject</returns>
        [System.Runtime.InteropServices.DispId (63)]
        public new Type GetType ()
        {
            // This hides object.GetType so that script callers see the element array's type rather
            // than the wrapper's.
            return _array.GetType ();
        }
        #endregion
        #region INTERFACE IClrObject
        /// <summary>
        /// 解除包装
        /// </summary>
        /// <returns>原始类型</returns>
        [System.Runtime.InteropServices.DispId (64)]
        public object Unwrap ()
        {
            return _array;
        }
        /// <summary>
        /// 返回指针
        /// </summary>
        /// <returns>目标指针</returns>
        [System.Runtime.InteropServices.DispId (65)]
        public IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer (_array);
        }
        /// <summary>
        /// 返回 ClrObject 类型数据
        /// </summary>
        /// <returns>目标 ClrObject</returns>
        [System.Runtime.InteropServices.DispId (66)]
        public ClrObject AsClrObject ()
        {
            return ClrUtils.AsClrObject (_array);
        }
        #endregion
        #region NEW CLR METHODS
        /// <summary>
        /// 转换为 Array
        /// </summary>
        /// <returns>目标 Array</returns>
        [System.Runtime.InteropServices.DispId (67)]
        public Array AsArray ()
        {
            return _array;
        }
        /// <summary>
        /// 设置数组大小
        /// </summary>
        /// <param name="newSize">数组大小</param>
        [System.Runtime.InteropServices.DispId (68)]
        public void Resize (int newSize)
        {
            // Resize replaces _array with a new array. Other holders of the old array, such as
            // wrappers made by Clone or callers of the implicit conversion, keep the old one. For
            // example, going from 3 to 5 adds two null slots, and going to 0 gives an empty array.
            System.Array.Resize<System.Security.Cryptography.Oid> (ref _array, newSize);
        }
        /// <summary>
        /// 获取被包装的数据类型原始类型
        /// </summary>
        /// <returns>类型类型</returns>
        [System.Runtime.InteropServices.DispId (69)]
        public new Type GetWrappedType ()
        {
            // base.GetType returns the wrapper's own type, OidArray, which is the opposite of what
            // the GetType override above returns.
            return base.GetType ();
        }
        /// <summary>
        /// 将当前数组包装为只读数组
        /// </summary>
        /// <returns>一个只读数组</returns>
        [System.Runtime.InteropServices.DispId (70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly ()
        {
            // The read-only view reflects later writes to _array until Resize replaces the array.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection> (System.Array.AsReadOnly (_array));
        }


        /// <summary>
        /// 确定数组是否包含与指定谓词定义的条件匹配的元素
        /// </summary>
        /// <param name="match">用于搜索元素的谓词</param>
        [System.Runtime.InteropServices.DispId (71)]
        public bool Exists (VallaRel.GenericPredicate match)
        {
            return System.Array.Exists (_array, a =>
                    {
                        System.Predicate<System.Security.Cryptography.Oid> __match;
                        // The host predicate is unwrapped again for every element; it must unwrap
                        // to a Predicate of the framework Oid type, or the cast throws on the
                        // first element.
                        __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                        return __match.Invoke (a);
                    });
        }
        /// <summary>
        /// 在数组中搜索与指定谓词定义的条件匹配的元素，并返回整个数组中的第一个匹配项
        /// </summary>
        /// <param name="match">用于搜索元素的谓词</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (72)]
        public new Oid Find (VallaRel.GenericPredicate match)
        {
            // When nothing matches, Find yields null, and the conversion to Oid then receives
            // null.
            return (Oid) System.Array.Find (_array, a =>
                             {
                                 System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                                 return __match.Invoke (a);
                             });
        }
        /// <summary>
        /// 在数组中搜索与指定谓词定义的条件匹配的元素，并返回整个的 System.Array 中的所有匹配项。
        /// </summary>
        /// <param name="match">用于搜索元素的谓词。</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (73)]
        public OidArray FindAll (VallaRel.GenericPredicate match)
        {
            // The result is a new array, turned into an OidArray by the implicit conversion, so it
            // does not share storage with this one.
            return  System.Array.FindAll (_array, a =>
            {
                System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                return __match.Invoke (a);
            });
        }
        /// <summary>
        /// 在整个数组中搜索与指定的谓词所定义的条件匹配的元素，并返回第一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="match">用于搜索元素的谓词。</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (74)]
        public int FindIndex (VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex (_array, a =>
            {
                System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                return __match.Invoke (a);
            });
        }
        /// <summary>
        /// 在数组中搜索与指定的谓词所定义的条件匹配的元素，并返回从指定索引开始一直到最后一个元素的所有匹配元素中的第一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="startIndex">搜索的起始索引</param>
        /// <param name="match">用于搜索元素的谓词</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (75)]
        public int FindIndex (int startIndex, VallaRel.GenericPredicate match)
        {
            // The search runs from startIndex to the end of the array; startIndex equal to Length
            // is allowed and finds nothing, returning -1.
            return System.Array.FindIndex (_array, startIndex, a =>
            {
                System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                return __match.Invoke (a);
            });
        }
        /// <summary>
        /// 在数组中搜索与指定谓词所定义的条件匹配的元素，并返回从指定索引开始并包含指定元素数的范围内的所有元素中的第一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="startIndex">搜索的起始索引。</param>
        /// <param name="count">要搜索的节中的元素个数</param>
        /// <param name="match">用于搜索元素的谓词</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (76)]
        public int FindIndex (int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex (_array, startIndex, count, a => 
                                      {
                System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                return __match.Invoke (a);
            });
        }
        /// <summary>
        /// 在整个一维的 System.Array 中搜索与指定谓词所定义的条件匹配的元素，并返回最后一个匹配项。
        /// </summary>
        /// <param name="match">用于搜索元素的谓词</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (77)]
        public Oid FindLast (VallaRel.GenericPredicate match)
        {
            return (Oid) System.Array.FindLast (_array, a =>
            {
                System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                return __match.Invoke (a);
            });
        }
        /// <summary>
        /// 在数组中搜索与指定的谓词所定义的条件匹配的元素，并返回整个 System.Array 中的最后一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="match">用于搜索元素的谓词</param>
        /// <returns>Int32 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId (78)]
        public int FindLastIndex (VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex (_array, a =>
            {
                System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                return __match.Invoke (a);
            });
        }
        /// <summary>
        /// 在数组中搜索与指定的谓词所定义的条件匹配的元素，并返回从第一个元素一直到指定索引的所有匹配元素中的最后一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="startIndex">向后搜索的起始索引</param>
        /// <param name="match">用于搜索元素的谓词</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (79)]
        public int FindLastIndex (int startIndex, VallaRel.GenericPredicate match)
        {
            // This searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex (_array, startIndex, a =>
            {
                System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                return __match.Invoke (a);
            });
        }
        /// <summary>
        /// 在数组中搜索与指定的谓词所定义的条件匹配的元素，并返回包含指定元素数并且以指定索引结束的范围内的所有元素中的最后一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="startIndex">向后搜索的起始索引</param>
        /// <param name="count">要检查的节中的元素个数</param>
        /// <param name="match">用于搜索元素的谓词</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (80)]
        public int FindLastIndex (int startIndex, int count, VallaRel.GenericPredicate match)
        {
            // The range is the count elements that end at startIndex. For example, startIndex 5
            // and count 3 search slots 5, 4 and 3.
            return  System.Array.FindLastIndex (_array, startIndex, count, a =>
                       {
                           System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                           return __match.Invoke (a);
                       });
        }
        /// <summary>
        /// 对数组的每个元素执行指定操作。
        /// </summary>
        /// <param name="action">对 array 的每个元素执行的 GenericAction</param>
        [System.Runtime.InteropServices.DispId (81)]
        public void ForEach (VallaRel.GenericAction action)
        {
            // The action must unwrap to an Action of the framework Oid type, and it is applied in
            // index order.
            System.Array.ForEach (_array, a =>
            {
                System.Action<System.Security.Cryptography.Oid> __action = (System.Action<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (action);
                __action.Invoke (a);
            });
        }
        /// <summary>
        /// 确定数组中的每个元素是否都与指定谓词定义的条件匹配
        /// </summary>
        /// <param name="match">用于检查每个元素的谓词</param>
        /// <returns>处理结果</returns>
        [System.Runtime.InteropServices.DispId (82)]
        public bool TrueForAll (VallaRel.GenericPredicate match)
        {
            // On an empty array this returns true without calling the predicate.
            return System.Array.TrueForAll (_array, a =>
                             {
                                 System.Predicate<System.Security.Cryptography.Oid> __match = (System.Predicate<System.Security.Cryptography.Oid>) ClrUtils.UnwrapObject (match);
                                 return __match.Invoke (a);
                             });
        }
        #endregion
    }
}
