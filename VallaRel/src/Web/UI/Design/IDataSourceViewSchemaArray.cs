/*
 * Wraps a one-dimensional array of framework IDataSourceViewSchema objects and re-exposes most of
 * System.Array's instance and static members over it under numbered dispatch IDs. Values going in
 * are turned into raw framework objects with Unwrap, and elements coming out are handed to Wrap as
 * IDataSourceViewSchema. Predicate and action wrappers are unwrapped to framework delegates inside
 * each lambda, comparers are passed on through AsObject, and Int32Array or Int64Array indices are
 * cast to plain arrays. The array constructors keep the array they are given rather than copying
 * it, and after construction only Resize assigns a new array to _array, apart from the finalizer
 * clearing it.
 */
using System;
using System.Linq;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Web.UI.Design
{
    public class IDataSourceViewSchemaArray : IClrObject
    {
        /// <summary>
        /// Backing array that may be shared: the conversion to the raw array type and Unwrap return
        /// this reference, so element writes through either side are seen by both, while Resize
        /// installs a new array that earlier holders do not see.
        /// </summary>
        System.Web.UI.Design.IDataSourceViewSchema[] _array;

        public IDataSourceViewSchemaArray(System.Array array)
        {
            // Only a cast through object is done; an array whose runtime type cannot be viewed as
            // IDataSourceViewSchema[] throws InvalidCastException. Array covariance also admits
            // arrays of a more derived element type, and storing an element of another type into
            // such an array later throws ArrayTypeMismatchException.
            this._array = (System.Web.UI.Design.IDataSourceViewSchema[])(object)array;
        }

        public IDataSourceViewSchemaArray(System.Web.UI.Design.IDataSourceViewSchema[] array)
        {
            _array = array;
        }

        public IDataSourceViewSchemaArray(int Capacity)
        {
            // All Capacity slots start as null; a negative Capacity throws OverflowException.
            _array = new System.Web.UI.Design.IDataSourceViewSchema[Capacity];
        }

        public IDataSourceViewSchemaArray(ClrObject array)
        {
            // Chooses one of three cases from the unwrapped value: an existing wrapper lends its
            // backing array, so both wrappers share it until one of them calls Resize; an array
            // value goes through ClrUtils.UnWrapArray and a cast; any other value becomes a
            // one-element array, which throws InvalidCastException if it is not a framework view
            // schema. Unwrap is called on the argument directly, so null has to be filtered before
            // this constructor runs.
            if (array.Unwrap() is IDataSourceViewSchemaArray)
                _array = (array.Unwrap() as IDataSourceViewSchemaArray)._array;
            else if(array.IsArray)
                _array = (System.Web.UI.Design.IDataSourceViewSchema[])(object)ClrUtils.UnWrapArray(array);
            else
                _array = new[] { (System.Web.UI.Design.IDataSourceViewSchema)array.Unwrap() };
        }

        ~IDataSourceViewSchemaArray()
        {
            // Only drops the reference to the backing array; nothing else is released here.
            _array = null;

        }

        /// <summary>
        /// Reads go through GetValue and writes through SetValue, so elements are wrapped on the
        /// way out and unwrapped on the way in; SetValue takes the value first and the index
        /// second.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public IDataSourceViewSchema this[int Index]
        {
            get
            {
                return GetValue(Index);
            }

            set
            {
                SetValue(value,Index);
            }
        }

        public static implicit operator IDataSourceViewSchemaArray(System.Web.UI.Design.IDataSourceViewSchema[] array)
        {
            if (array == null)
                return null;

            // Keeps the given array by reference, so later writes through the wrapper change the
            // caller's array.
            IDataSourceViewSchemaArray clrArray = new IDataSourceViewSchemaArray(array);
            return clrArray;
        }

        public static implicit operator System.Web.UI.Design.IDataSourceViewSchema[](IDataSourceViewSchemaArray array)
        {
            if (array == null)
                return null;

            // Hands out the backing array itself; after a later Resize on the wrapper the two no
            // longer refer to the same array.
            System.Web.UI.Design.IDataSourceViewSchema[] clrArray = array._array;
            return clrArray;
        }

        public static implicit operator IDataSourceViewSchemaArray(ClrObject array)
        {
            // Null is filtered here because the constructor it calls dereferences its argument.
            if (array == null)
                return null;

            IDataSourceViewSchemaArray clrArray = new IDataSourceViewSchemaArray(array);
            return clrArray;
        }

        public static implicit operator ClrObject(IDataSourceViewSchemaArray array)
        {
            if (array == null)
                return null;

            // Wraps this wrapper object, not _array, unlike AsClrObject; the ClrObject
            // constructor's first branch deals with a value whose unwrapped form is such a
            // wrapper.
            return new ClrObject((object)array);
        }

        /// <summary>
        /// 获取一个值,该值指示System.Array是否具有固定的大小。
        /// </summary>
        /// <returns>如果System.Array具有固定的大小，则为true；否则为false。</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // Always true for a .NET array; a different length needs Resize, which builds a
                // new array.
                return this._array.IsFixedSize;
            }
        }

        /// <summary>
        /// 获取一个值,该值指示System.Array是否为只读。
        /// </summary>
        /// <returns>如果System.Array为只读,则为true；否则为false。</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // Always false for a .NET array, so SetValue, Sort and Reverse change elements in
                // place.
                return this._array.IsReadOnly;
            }
        }


        /// <summary>
        /// 获取一个值,该值指示对System.Array的访问是否同步（线程安全）。
        /// </summary>
        /// <returns>如果对System.Array的访问是同步的（线程安全的），则为true；否则为false。</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        }


        /// <summary>
        /// 获取System.Array的所有维度中元素的总数。
        /// </summary>
        /// <returns>一个32位整数，表示System.Array的所有维度中元素的总数；如果数组中没有元素，则为0。</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return this._array.Length;
            }
        }

        /// <summary>
        /// 获取System.Array的所有维度中元素的总数。
        /// </summary>
        /// <returns>表示System.Array的所有维度中元素的总数；如果数组中没有元素，则为0的Long。</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                return this._array.Length;
            }
        }

        /// <summary>
        /// 获取System.Array的秩（维度数）。例如，一维数组返回1，二维数组返回2。
        /// </summary>
        /// <returns>一个32位整数，包含System.Array的秩。</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                // The field's declared type is a single-dimensional array, so this reports 1.
                return this._array.Rank;
            }
        }

        /// <summary>
        /// 获取一个对象，该对象可用于同步对System.Array的访问。
        /// </summary>
        /// <returns>一个对象，可用于同步对System.Array的访问。</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For a .NET array SyncRoot is the array itself, so after Resize a lock on an
                // earlier SyncRoot no longer covers the current array.
                return this._array.SyncRoot;
            }
        }

        /// <summary>
        /// 获取一个对象，该对象可用于同步对System.Array的访问。
        /// </summary>
        /// <returns>一个对象，可用于同步对System.Array的访问。</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same object as SyncRoot, handed out in ClrObject form.
                return ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }


        /// <summary>
        /// 使用指定的System.Array的Int32分区索引搜索指定的System.Object，并返回整个System.Array中基于0的索引。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，要定位的对象。</param>
        /// <returns>如果在数组中找到value，则为索引；否则为一个负数，该负数是大于value的第一个元素的索引的按位求补。
        /// 如果该值大于1个类型元素，这是否会返回该元素的索引取决于的实现程度IComparer检测平等。 </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(IDataSourceViewSchema value)
        {
            // Searches the whole array viewed as object[] through array covariance, using the
            // default comparer for object, so the elements need IComparable and must already be
            // sorted in that order; the argument is unwrapped so the raw schema is compared. On a
            // miss the result is the bitwise complement of the insertion point: a value that
            // belongs between slots 1 and 2 gives ~2, which is -3.
            return System.Array.BinarySearch<object>(this._array, value?.Unwrap());
        }

        /// <summary>
        /// 使用指定的System.Collections.IComparer接口在指定的System.Array中查找某个值。
        /// </summary>
        /// <param name="value">要在array中查找的IDataSourceViewSchema。</param>
        /// <param name="comparer">比较元素时使用的IComparer实现。  -或-  将使用每个元素的IComparable实现（array已排序）。</param>
        /// <returns>如果找到value，则为array中该项的索引；如果未找到value且array包含一个下标大于value的项，则为一个负数，该负数是大于value的第一项的索引的按位求补；如果未找到value且array中的任何项的下标都不大于value，则为一个负数，该负数是该数组中的最后一个元素的索引再加1的按位求补。</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(IDataSourceViewSchema value, IComparer comparer)
        {
            // A null comparer wrapper passes null on, so the elements' IComparable order is used;
            // otherwise AsObject supplies the comparer, which should be the one that ordered the
            // array.
            return System.Array.BinarySearch((System.Array)this._array, value?.Unwrap(), comparer?.AsObject);
        }

        /// <summary>
        /// 使用指定的System.Array的Int32分区索引搜索指定的System.Object，并返回整个System.Array中基于0的索引。
        /// </summary>
        /// <param name="index">要搜索的范围的起始索引。</param>
        /// <param name="length">要范围内搜索的长度。</param>
        /// <param name="value">要定位的object。</param>
        /// <returns>如果在数组中找到value，则为索引；否则为一个负数，该负数是大于value的第一个元素的索引的按位求补。  -或-  如果该值大于1个类型元素，这是否会返回该元素的索引取决于的实现程度IComparer检测平等。</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, IDataSourceViewSchema value)
        {
            // Searches only slots index through index+length-1, and a range that runs past the end
            // throws ArgumentException. With index 2 and length 3 that is slots 2, 3 and 4, and a
            // miss still reports an insertion point counted from the start of the whole array.
            return System.Array.BinarySearch<object>(this._array, index, length, value?.Unwrap());
        }

        /// <summary>
        /// 使用指定的System.Collections.IComparer接口在指定System.Array的所有元素的某个范围内查找某个值。
        /// </summary>
        /// <param name="index">要搜索的起始索引。</param>
        /// <param name="length">范围内搜索的长度。</param>
        /// <param name="value">要在array中查找的object。</param>
        /// <param name="comparer">比较元素时使用的IComparer实现。  -或-  将使用每个元素的IComparable实现（array已排序）。</param>
        /// <returns>如果找到value，则为array中该项的索引；如果未找到value且array包含一个下标大于value的项，则为一个负数，该负数是大于value的第一项的索引的按位求补；如果未找到value且array中的所有项的下标都不大于value，则为一个负数，该负数是不小于index且受length限制的该数组中的最后一个元素的索引再加1的按位求补。</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, IDataSourceViewSchema value, IComparer comparer)
        {
            // Combines the range limits with the comparer rules of the other overloads; a null
            // comparer falls back to IComparable.
            return System.Array.BinarySearch((System.Array)this._array, index, length, value?.Unwrap(), comparer?.AsObject);
        }

        /// <summary>
        /// 将System.Array的某个范围内的元素设置为0、false或null，具体取决于元素类型。
        /// </summary>
        /// <param name="index">要清除的第一个元素的起始索引。</param>
        /// <param name="length">要清除的元素数。</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the covered slots to null because the elements are references; Clear(1, 2) on
            // four elements nulls slots 1 and 2 and leaves the length at four.
            System.Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// 创建System.Array的浅表副本。
        /// </summary>
        /// <returns>System.Array的浅表副本。</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public IDataSourceViewSchemaArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new IDataSourceViewSchemaArray((System.Web.UI.Design.IDataSourceViewSchema[])_array?.Clone());
        }


        /// <summary>
        /// 保证成功完成操作后，从一个System.Array 复制一系列元素到另一个System.Array。
        /// </summary>
        /// <param name="sourceIndex">source 参数中开始复制的位置索引。</param>
        /// <param name="destinationArray">要复制到的 System.Array。</param>
        /// <param name="destinationIndex">destinationArray 中接收复制操作的位置索引。</param>
        /// <param name="length">要复制的元素的数量。</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The destination wrapper is cast to a raw System.Array first. Unlike Copy, the copy
            // either completes or leaves destinationArray unchanged.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// 将当前System.Array的一部分元素复制到另一个System.Array从索引0开始。
        /// </summary>
        /// <param name="destinationArray">此操作的目标System.Array。</param>
        /// <param name="length">要复制的元素数。</param>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies slots 0 to length-1 into the same positions of the destination, so Copy(dest,
            // 3) fills dest[0], dest[1] and dest[2]. If an element cannot be stored partway
            // through, the ones already copied stay in place.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// 将当前System.Array的一部分元素复制到另一个System.Array从索引0开始。
        /// </summary>
        /// <param name="destinationArray">此操作的目标System.Array。</param>
        /// <param name="length">要复制的元素数，表示为64位整数。</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // Same as the Int32 overload; length must still fit within both arrays.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// 将 System.Array 中的一个元素范围复制到另一个 System.Array 中。
        /// </summary>
        /// <param name="sourceIndex">source 中的目录索引，从此位置开始复制。</param>
        /// <param name="destinationArray">此操作的目标System.Array。</param>
        /// <param name="destinationIndex">destination 中的目录索引，以此索引开始存储。</param>
        /// <param name="length">要复制到目标 System.Array 的元素数。</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copy(1, dest, 4, 2) writes _array[1] and _array[2] into dest[4] and dest[5]; when
            // both sides are the same array, overlapping ranges are copied as if the source had
            // been read out first.
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// 将当前System.Array的一部分元素复制到另一个System.Array从index 0处开始。
        /// </summary>
        /// <param name="sourceIndex">开始复制的源数组的基于64位零的字节索引。</param>
        /// <param name="destinationArray">此操作的目标System.Array。</param>
        /// <param name="destinationIndex">开始存储的目标数组的基于64位零的字节索引。</param>
        /// <param name="length">要复制的元素数，表示为64位整数。</param>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Same as the Int32 overload with 64-bit positions and count, each of which must still
            // lie within the arrays.
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// 从目标数组的指定索引开始复制当前一维System.Array的所有元素。
        /// </summary>
        /// <param name="array">目标数组。</param>
        /// <param name="index">array中从零开始的索引，从此索引处开始复制。</param>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element, so destinationArray needs at least Length slots from index
            // onward: with Length 3 and index 2 it must have at least 5 slots.
            this._array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// 从目标数组的指定索引开始复制当前一维System.Array的所有元素。
        /// </summary>
        /// <param name="array">目标数组。</param>
        /// <param name="index">array中从零开始的索引，从此索引处开始复制，表示为64位整数。</param>
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // Same as the Int32 overload with a 64-bit start position.
            this._array.CopyTo((System.Array)array, index);
        }


        /// <summary>
        /// 返回循环访问System.Array的枚举数。
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator is taken from the array current at call time, so after a Resize it
            // still walks the old array.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// 返回当前数组包装成的ICloneable接口形式。
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        /// <summary>
        /// 返回当前数组包装成的IList接口形式。
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        /// <summary>
        /// 返回当前数组包装成的ICollection接口形式。
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }


        /// <summary>
        /// 获取指定维度中的元素数。
        /// </summary>
        /// <param name="dimension">从零开始的维度序号，其长度应予以确定。</param>
        /// <returns>一个32位整数，表示指定维度中的元素数。</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // For dimension 0 this equals Length; any other dimension throws
            // IndexOutOfRangeException on this one-dimensional array.
            return this._array.GetLength(dimension);
        }

        /// <summary>
        /// 获取指定维度中的元素数。
        /// </summary>
        /// <param name="dimension">从零开始的维度序号，其长度应予以确定。</param>
        /// <returns>表示指定维度中的元素数的Long值。</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        /// <summary>
        /// 获取System.Array中指定维度的下限。
        /// </summary>
        /// <param name="dimension">从零开始的维度序号，其下限应予以确定。</param>
        /// <returns>示例中指定维度的下限。</returns>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Arrays of this declared type are zero-based, so dimension 0 reports 0.
            return this._array.GetLowerBound(dimension);
        }

        /// <summary>
        /// 获取System.Array中指定维度的上限。
        /// </summary>
        /// <param name="dimension">从零开始的维度序号，其上限应予以确定。</param>
        /// <returns>示例中指定维度的上限。</returns>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equals Length - 1, so an empty array reports -1 and a three-element array reports 2.
            return this._array.GetUpperBound(dimension);
        }

        /// <summary>
        /// 获取System.Array的一维数组中指定位置的值。该索引以32位整数形式指定。
        /// </summary>
        /// <param name="index">要获取的IDataSourceViewSchema元素的索引。</param>
        /// <returns>指定位置处的IDataSourceViewSchema值。</returns>
        [System.Runtime.InteropServices.DispId(30)]
        public IDataSourceViewSchema GetValue(int index)
        {
            // Reads the raw element and passes it to Wrap; an index outside 0 to Length-1 throws
            // IndexOutOfRangeException.
            return this._array.GetValue(index).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取System.Array的一维数组中指定位置的值。该索引以64位整数形式指定。
        /// </summary>
        /// <param name="index">要获取的IDataSourceViewSchema元素的索引。</param>
        /// <returns>指定位置处的IDataSourceViewSchema值。</returns>
        [System.Runtime.InteropServices.DispId(31)]
        public IDataSourceViewSchema GetValue(long index)
        {
            // Same as the Int32 overload, with the index given as 64 bits.
            return this._array.GetValue(index).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取System.Array的多维数组中指定位置的值。这些索引以32位整数数组的形式指定。
        /// </summary>
        /// <param name="indices">指定所用维度的一个或多个从零开始的整数。</param>
        /// <returns>指定位置处的IDataSourceViewSchema数组值。</returns>
        [System.Runtime.InteropServices.DispId(32)]
        public IDataSourceViewSchema GetValue(Int32Array indices)
        {
            // The Int32Array wrapper is cast to int[]; the array must hold one index per dimension
            // of _array, or ArgumentException is thrown.
            return this._array.GetValue((int[])indices).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取System.Array的多维数组中指定位置的值。这些索引以64位整数数组的形式指定。
        /// </summary>
        /// <param name="indices">指定所用维度的一个或多个从零开始的整数。</param>
        /// <returns>指定位置处的IDataSourceViewSchema数组值。</returns>
        [System.Runtime.InteropServices.DispId(33)]
        public IDataSourceViewSchema GetValue(Int64Array indices)
        {
            // Same rule as the Int32Array overload, with the indices cast to long[].
            return this._array.GetValue((long[])indices).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取System.Array的二维数组中指定元素的值。索引按32位整数形式指定。
        /// </summary>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        /// <returns>指定元素的值。</returns>
        [System.Runtime.InteropServices.DispId(34)]
        public IDataSourceViewSchema GetValue(int index1, int index2)
        {
            // Both indices are passed to the array's own GetValue, and the element found is
            // wrapped the same way as in the single-index form.
            return this._array.GetValue(index1, index2).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取System.Array的二维数组中指定元素的值。索引按64位整数形式指定。
        /// </summary>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        /// <returns>指定元素的值。</returns>
        [System.Runtime.InteropServices.DispId(35)]
        public IDataSourceViewSchema GetValue(long index1, long index2)
        {
            return this._array.GetValue(index1, index2).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取System.Array的三维数组中指定元素的值。索引按32位整数形式指定。
        /// </summary>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        /// <param name="index3">指定Array的第3个维度的从零开始的索引。</param>
        /// <returns>指定元素的值。</returns>
        [System.Runtime.InteropServices.DispId(36)]
        public IDataSourceViewSchema GetValue(int index1, int index2, int index3)
        {
            return this._array.GetValue(index1, index2, index3).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 获取System.Array的三维数组中指定元素的值。索引按64位整数形式指定。
        /// </summary>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        /// <param name="index3">指定Array的第3个维度的从零开始的索引。</param>
        /// <returns>指定元素的值。</returns>
        [System.Runtime.InteropServices.DispId(37)]
        public IDataSourceViewSchema GetValue(long index1, long index2, long index3)
        {
            return this._array.GetValue(index1, index2, index3).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 搜索指定的System.Object并返回整个一维System.Array中第一个匹配项的索引。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，要查找的对象。</param>
        /// <returns>如果在整个System.Array中找到value的第一个匹配项，则为系统中基于0的索引；否则为-1。</returns>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(IDataSourceViewSchema value)
        {
            // Searches the array viewed as object[], comparing raw elements with object.Equals, so
            // the argument is unwrapped first and a null argument finds the first null slot;
            // returns -1 when nothing matches.
            return System.Array.IndexOf<object>(this._array, value?.Unwrap());
        }

        /// <summary>
        /// 搜索指定的IDataSourceViewSchema，并返回从指定索引开始并且包含指定数量字段的一维System.Array中第一个匹配项的索引。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，要查找的对象。</param>
        /// <param name="startIndex">起始换索引</param>
        /// <returns>如果在从IndexStartIndex到末尾的范围内找到value的第一个匹配项，则为array中该匹配项的索引；否则为-1。</returns>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(IDataSourceViewSchema value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is accepted and
            // yields -1, while a larger one throws ArgumentOutOfRangeException.
            return System.Array.IndexOf<object>(this._array, value?.Unwrap(), startIndex);
        }

        /// <summary>
        /// 搜索指定的IDataSourceViewSchema，并返回从指定索引开始并且包含指定数量字段的一维System.Array中第一个匹配项的索引。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，要查找的对象。</param>
        /// <param name="startIndex">起始索引。</param>
        /// <param name="count">范围内查找的字段数。</param>
        /// <returns>如果在从IndexStartIndex到IndexStartIndex+Count- 1的范围内找到value的第一个匹配项，则为array中该匹配项的索引；否则为-1。</returns>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(IDataSourceViewSchema value, int startIndex, int count)
        {
            // Checks slots startIndex through startIndex+count-1, so IndexOf(v, 2, 3) looks at
            // slots 2, 3 and 4.
            return System.Array.IndexOf<object>(this._array, value?.Unwrap(), startIndex, count);
        }

        /// <summary>
        /// 使用默认构造函数初始化System.Array的每个元素。
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Array.Initialize has no effect on an array whose elements are references, as here,
            // so every slot keeps its current value.
            this._array.Initialize();
        }

        /// <summary>
        /// 搜索指定的IDataSourceViewSchema，并返回整个一维System.Array中最后一个匹配项的索引。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，要查找的对象。</param>
        /// <returns>如果在整个System.Array中找到value的最后一个匹配项，则为系统中基于0的索引；否则为-1。</returns>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(IDataSourceViewSchema value)
        {
            // Scans from the last slot toward the first and returns the highest matching index, or
            // -1.
            return System.Array.LastIndexOf<object>(this._array, value?.Unwrap());
        }

        /// <summary>
        /// 搜索指定的IDataSourceViewSchema，并返回从指定索引开始并且包含指定数量字段的一维System.Array中最后一个匹配项的索引。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，要查找的对象。</param>
        /// <param name="startIndex">起始索引。</param>
        /// <returns>如果在从IndexEndIndex到末尾的范围内找到value的第一个匹配项，则为array中该匹配项的索引；否则为-1。</returns>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(IDataSourceViewSchema value, int startIndex)
        {
            // Searches backward from startIndex down to slot 0, so LastIndexOf(v, 4) checks slots
            // 4, 3, 2, 1 and 0.
            return System.Array.LastIndexOf<object>(this._array, value?.Unwrap(), startIndex);
        }

        /// <summary>
        /// 搜索指定的IDataSourceViewSchema，并返回从指定索引开始并且包含指定数量字段的一维System.Array中最后一个匹配项的索引。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，要查找的对象。</param>
        /// <param name="startIndex">起始索引。</param>
        /// <param name="count">范围内查找的字段数。</param>
        /// <returns>如果在从IndexEndIndex到IndexStartIndex-Count +1的范围内找到value的第一个匹配项，则为array中该匹配项的索引；否则为-1。</returns>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(IDataSourceViewSchema value, int startIndex, int count)
        {
            // Checks count slots ending at startIndex, walking backward, so LastIndexOf(v, 5, 3)
            // looks at slots 5, 4 and 3.
            return System.Array.LastIndexOf<object>(this._array, value?.Unwrap(), startIndex, count);
        }

        /// <summary>
        /// 反转整个一维数组中元素的顺序。
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so anyone sharing the backing array sees the new order.
            System.Array.Reverse(this._array);
        }

        /// <summary>
        /// 反转一维System.Array的某个范围内的元素的顺序。
        /// </summary>
        /// <param name="index">起始索引。</param>
        /// <param name="length">范围内的元素数。</param>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
            System.Array.Reverse(this._array, index, length);
        }

        /// <summary>
        /// 将当前System.Array的一维实例的元素设置为指定值。该索引按32位整数指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前索引中的元素设置的值。</param>
        /// <param name="index">指定要设置的当前一维System.Array中的元素的索引。</param>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(IDataSourceViewSchema value, int index)
        {
            // Stores the unwrapped value, and null stores null. A raw object that does not fit the
            // array's runtime element type throws InvalidCastException, and an index outside the
            // array throws IndexOutOfRangeException.
            this._array.SetValue(value?.Unwrap(), index);
        }

        /// <summary>
        /// 将当前System.Array的一维实例的元素设置为指定值。该索引按64位整数指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前索引中的元素设置的值。</param>
        /// <param name="index">指定要设置的当前一维System.Array中的元素的索引。</param>
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(IDataSourceViewSchema value, long index)
        {
            // Same as the Int32 overload, with the index given as 64 bits.
            this._array.SetValue(value?.Unwrap(), index);
        }

        /// <summary>
        /// 将当前System.Array的多维实例的元素设置为指定值。这些索引按32位整数数组指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前实例中指定位置设置的值。</param>
        /// <param name="indices">指定所用维度的一个或多个从零开始的整数。</param>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(IDataSourceViewSchema value, Int32Array indices)
        {
            // The Int32Array wrapper is cast to int[], which must hold one index per dimension of
            // _array.
            this._array.SetValue(value?.Unwrap(), (int[])indices);
        }

        /// <summary>
        /// 将当前System.Array的多维实例的元素设置为指定值。这些索引按64位整数数组指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前实例中指定位置设置的值。</param>
        /// <param name="indices">指定所用维度的一个或多个从零开始的整数。</param>
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(IDataSourceViewSchema value, Int64Array indices)
        {
            // Same as the Int32Array overload, with the indices cast to long[].
            this._array.SetValue(value?.Unwrap(), (long[])indices);
        }

        /// <summary>
        /// 将当前System.Array的二维实例的元素设置为指定值。这些索引按32位整数指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前实例中指定位置设置的值。</param>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(IDataSourceViewSchema value, int index1, int index2)
        {
            // The value is unwrapped as in the single-index form before both indices are passed
            // on.
            this._array.SetValue(value?.Unwrap(), index1, index2);
        }

        /// <summary>
        /// 将当前System.Array的二维实例的元素设置为指定值。这些索引按64位整数指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前实例中指定位置设置的值。</param>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(IDataSourceViewSchema value, long index1, long index2)
        {
            this._array.SetValue(value?.Unwrap(), index1, index2);
        }

        /// <summary>
        /// 将当前System.Array的三维实例的元素设置为指定值。这些索引按32位整数指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前实例中指定位置设置的值。</param>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        /// <param name="index3">指定Array的第3个维度的从零开始的索引。</param>
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(IDataSourceViewSchema value, int index1, int index2, int index3)
        {
            this._array.SetValue(value?.Unwrap(), index1, index2, index3);
        }

        /// <summary>
        /// 将当前System.Array的三维实例的元素设置为指定值。这些索引按64位整数指定。
        /// </summary>
        /// <param name="value">IDataSourceViewSchema，对当前实例中指定位置设置的值。</param>
        /// <param name="index1">指定Array的第一个维度的从零开始的索引。</param>
        /// <param name="index2">指定Array的第2个维度的从零开始的索引。</param>
        /// <param name="index3">指定Array的第3个维度的从零开始的索引。</param>
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(IDataSourceViewSchema value, long index1, long index2, long index3)
        {
            this._array.SetValue(value?.Unwrap(), index1, index2, index3);
        }

        /// <summary>
        /// 使用IComparable接口的实现对一维System.Array对象中的元素排序。
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Uses the elements' IComparable order, and InvalidOperationException is thrown if an
            // element cannot be compared. The sort runs in place and is not stable, so equal
            // elements may change their relative order.
            System.Array.Sort(this._array);
        }

        /// <summary>
        /// 根据各个System.Array对象中键值相应对象的IComparable接口的实现对一对一维System.Array对象（一个包含键，另一个包含相应的项）进行排序。
        /// </summary>
        /// <param name="keys">Array，它包含要排序的键。</param>
        /// <param name="items">包含与keys中的键对应的项的Array。</param>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the two arrays given, moving each item to follow its key; _array is
            // neither read nor changed.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }


        /// <summary>
        /// 使用指定的IComparer接口的实现对一维System.Array对象中的元素排序。
        /// </summary>
        /// <param name="comparer">在比较元素时要使用的IComparer实现。 -或- 如果为null，则使用IComparable实现。</param>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer wrapper passes null on, so the elements' IComparable order is used.
            System.Array.Sort((System.Array)this._array, comparer?.AsObject);
        }


        /// <summary>
        /// 根据使用指定的IComparer接口的实现所比较的键值对一对一维System.Array对象中的元素（一个包含键，另一个包含相应的项）进行排序。
        /// </summary>
        /// <param name="keys">Array，它包含要排序的键。</param>
        /// <param name="items">包含与keys中的键对应的项的Array。</param>
        /// <param name="comparer">比较元素时使用的IComparer实现。 -或- 如果为null，则使用IComparable实现。</param>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // Works only on keys and items, with the comparer from AsObject or IComparable when it
            // is null; _array is not involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer?.AsObject);
        }

        /// <summary>
        /// 使用IComparable接口的实现对一维System.Array对象中的元素排序。
        /// </summary>
        /// <param name="index">起始索引。</param>
        /// <param name="length">范围内的元素数。</param>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sort(2, 3) orders slots 2, 3 and 4 and leaves every other slot untouched.
            System.Array.Sort(this._array, index, length);
        }

        /// <summary>
        /// 根据各个System.Array对象中键值相应对象的IComparable接口的实现对一对一维System.Array对象（一个包含键，另一个包含相应的项）中的元素进行排序。
        /// </summary>
        /// <param name="keys">Array，它包含要排序的键。</param>
        /// <param name="items">包含与keys中的键对应的项的Array。</param>
        /// <param name="index">起始索引。</param>
        /// <param name="length">范围内的元素数。</param>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts the same index range in both keys and items; _array is not involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// 使用指定的IComparer接口的实现对一维System.Array对象中的元素排序。
        /// </summary>
        /// <param name="index">起始索引。</param>
        /// <param name="length">范围内的元素数。</param>
        /// <param name="comparer">在比较元素时要使用的IComparer实现。 -或- 如果为null，则使用IComparable实现。</param>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            // Orders only slots index through index+length-1 with the given comparer, or with
            // IComparable when it is null.
            System.Array.Sort((System.Array)this._array, index, length, comparer?.AsObject);
        }


        /// <summary>
        /// 根据键值相应对象的IComparable接口的实现对一对一维System.Array对象（一个包含键，另一个包含相应的项）中的元素进行排序，
        /// 这些对正在排序的元素之间的部分元素使用这些对。
        /// </summary>
        /// <param name="keys">Array，它包含要排序的键。</param>
        /// <param name="items">包含与keys中的键对应的项的Array。</param>
        /// <param name="index">起始索引。</param>
        /// <param name="length">范围内的元素数。</param>
        /// <param name="comparer">比较元素时使用的IComparer实现。 -或- 如果为null，则使用IComparable实现。</param>
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            // Range and comparer rules as in the other overloads, applied to keys and items rather
            // than _array.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer?.AsObject);
        }

        /// <summary>
        /// 获取当前实例的System.Type。
        /// </summary>
        /// <returns>当前实例的System.Type。</returns>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType only when called through this class, reporting the raw array
            // type; called through an object reference, the wrapper type is returned.
            return this._array.GetType();
        }


        /// <summary>
        /// 返回对象的Mscorlib形式。
        /// </summary>
        /// <returns>返回对象的Mscorlib形式。</returns>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, so writes to it show through this wrapper until
            // Resize replaces it.
            return this._array;
        }

        /// <summary>
        /// 返回对象的指针对象的。
        /// </summary>
        /// <returns>返回对象指针。</returns>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return this._array.AsPointer();
        }

        /// <summary>
        /// 返回对象的ClrObject形式。
        /// </summary>
        /// <returns>返回对象的ClrObject形式。</returns>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            // Gives the ClrObject form of the raw array, unlike the implicit conversion to
            // ClrObject, which wraps the wrapper.
            return this._array.AsClrObject();
        }

        /// <summary>
        /// 返回对象的System.Array形式。
        /// </summary>
        /// <returns>返回对象的System.Array形式。</returns>
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Array AsArray()
        {
            // Relies on the conversion that VallaRel.Array defines from a raw array.
            return (VallaRel.Array)_array;
        }


        /// <summary>
        /// 将数组的大小更改为指定的新大小。
        /// </summary>
        /// <param name="newSize">新数组的大小。</param>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // When newSize differs from Length, Array.Resize builds a new array, copies the first
            // min(old, new) elements and stores it in _array: three elements resized to five leave
            // slots 3 and 4 null, and resized to two drop the last one. Holders of the old array,
            // such as the raw-array conversion, Unwrap or a wrapper that shares it through the
            // ClrObject constructor, keep the old one. A negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref this._array, newSize);
        }

        /// <summary>
        /// 获取当前包装对象的类型。
        /// </summary>
        /// <returns>当前包装对象的类型。</returns>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, which the hiding GetType bypasses, so this reports
            // the wrapper class.
            return base.GetType();
        }



        /// <summary>
        /// 将当前System.Array包装在第一个中并返回它。集合为只读。
        /// </summary>
        /// <returns>一个新的System.Collections.ObjectModel.ReadOnlyCollection``1对象，该对象是提供的数组周围的只读包装。</returns>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection refers to the current array without copying it, so later
            // SetValue calls show through it, but it stays on the old array after Resize.
            return System.Array.AsReadOnly(this._array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// 确定指定数组是否包含与指定谓词所定义的条件匹配的元素。
        /// </summary>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果System.Array包含一个或多个与match定义的条件匹配的元素，则为true；否则为false。</returns>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The match wrapper is unwrapped and cast to a framework Predicate inside the lambda,
            // so this happens once per element tested; an unsuitable match throws
            // InvalidCastException only when the first element is tested. On an empty array match
            // is never touched and the result is false, and the search stops at the first element
            // that passes.
            return System.Array.Exists(this._array, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// 在Array内搜索与指定谓词所定义的条件匹配的元素，并返回整个IDataSourceViewSchemaArray 的第一个匹配项。
        /// </summary>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则为与match定义的条件匹配的IDataSourceViewSchemaArray中的第一个元素；否则为该类型的默认值。</returns>
        [System.Runtime.InteropServices.DispId(72)]
        public IDataSourceViewSchema Find(GenericPredicate match)
        {
            // Yields the first raw element the predicate accepts, or null when none does, and
            // passes that result to Wrap.
            return System.Array.Find(this._array, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a)).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 查找与指定谓词所定义的条件匹配的所有元素。
        /// </summary>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>一个Array，包含与match定义的条件匹配的IDataSourceViewSchemaArray中的所有元素（如果找到）；否则，将返回一个空的数组。</returns>
        [System.Runtime.InteropServices.DispId(73)]
        public IDataSourceViewSchemaArray FindAll(GenericPredicate match)
        {
            // The matches form a new raw array that the implicit conversion wraps; with no matches
            // it is a zero-length array, not null.
            return (IDataSourceViewSchemaArray)System.Array.FindAll(this._array, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// 在Array内搜索与指定谓词所定义的条件匹配的元素，并返回整个IDataSourceViewSchemaArray 从零开始的第一个匹配项的索引。
        /// </summary>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则为与match定义的条件匹配的IDataSourceViewSchemaArray中的第一个元素的从零开始的索引；否则为 -1。</returns>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Tests elements in index order and returns the first accepted index, or -1.
            return System.Array.FindIndex(this._array, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// 搜索与从指定索引到最后一个元素定义的条件匹配的元素，并返回IDataSourceViewSchemaArray 范围内第一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="startIndex">搜索的起始索引。 0（零）对于空IDataSourceViewSchemaArray也为有效。</param>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则为与match定义的条件匹配的IDataSourceViewSchemaArray中的第一个元素的从零开始的索引；否则为 -1。</returns>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end; startIndex 0 is valid even for an empty array.
            return System.Array.FindIndex(this._array, startIndex, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// 搜索与从指定索引开始并包含指定数量的元素的元素范围定义的条件匹配的元素，并返回IDataSourceViewSchemaArray 范围内第一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="startIndex">搜索的起始索引。 0（零）对于空IDataSourceViewSchemaArray也为有效。</param>
        /// <param name="count">要检查的项数。</param>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则为与match定义的条件匹配的IDataSourceViewSchemaArray中的第一个元素的从零开始的索引；否则为 -1。</returns>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests slots startIndex through startIndex+count-1, so FindIndex(1, 2, m) tests slots
            // 1 and 2.
            return System.Array.FindIndex(this._array, startIndex, count, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// 在Array内搜索与指定谓词所定义的条件匹配的元素，并返回整个IDataSourceViewSchemaArray 的最后一个匹配项。
        /// </summary>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则为与match定义的条件匹配的IDataSourceViewSchemaArray中的最后一个元素；否则为该类型的默认值。</returns>
        [System.Runtime.InteropServices.DispId(77)]
        public IDataSourceViewSchema FindLast(GenericPredicate match)
        {
            // Scans from the end, yielding the last accepted raw element or null, and passes that
            // result to Wrap.
            return System.Array.FindLast(this._array, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a)).Wrap<IDataSourceViewSchema>();
        }

        /// <summary>
        /// 在Array内搜索与指定谓词所定义的条件匹配的元素，并返回整个IDataSourceViewSchemaArray 从零开始的最后一个匹配项的索引。
        /// </summary>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则返回与match定义的条件匹配的IDataSourceViewSchemaArray中的最后一个元素的从零开始的索引；否则返回 -1。</returns>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Tests from the last slot backward and returns the highest accepted index, or -1.
            return System.Array.FindLastIndex(this._array, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }


        /// <summary>
        /// 在Array内搜索与指定谓词所定义的条件匹配的元素，并返回IDataSourceViewSchemaArray 从末尾到从零开始索引的元素范围内最后一个匹配项的从零开始的索引。
        /// </summary>
        /// <param name="startIndex">向后搜索的起始索引。</param>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则为与match定义的条件匹配的IDataSourceViewSchemaArray中的最后一个元素的从零开始的索引；否则为-1。</returns>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Walks backward from startIndex to slot 0.
            return System.Array.FindLastIndex(this._array, startIndex, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// 在Array内搜索与指定谓词所定义的条件匹配的元素，并返回整个IDataSourceViewSchemaArray 中包含指定数量的元素的元素范围的最后一次匹配项的从零开始的索引，该范围以指定索引结尾。
        /// </summary>
        /// <param name="startIndex">向后搜索的起始索引。</param>
        /// <param name="count">要检查的项数。</param>
        /// <param name="match">GenericPredicate，它定义要搜索的元素条件。</param>
        /// <returns>如果找到，则为与match定义的条件匹配的IDataSourceViewSchemaArray中的最后一个元素的从零开始的索引；否则为 -1。</returns>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count slots ending at startIndex, walking backward, so FindLastIndex(6, 3, m)
            // tests slots 6, 5 and 4.
            return System.Array.FindLastIndex(this._array, startIndex, count, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// 对Array中的每个元素执行指定操作。
        /// </summary>
        /// <param name="action">GenericAction，它定义每个元素要执行的操作。</param>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action receives raw framework elements in index order, and the action wrapper is
            // unwrapped and cast again for each element.
            System.Array.ForEach(this._array, a => ((System.Action<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// 确定Array中的每个元素是否都与指定谓词定义的条件匹配。
        /// </summary>
        /// <param name="match">GenericPredicate，它定义要检查的元素的条件。</param>
        /// <returns>如果该 Array 中的每一个元素都与match定义的条件匹配，则为true；否则为false。如果该数组没有任何元素，则返回值为true。</returns>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Stops at the first element the predicate rejects; an empty array gives true without
            // touching match.
            return System.Array.TrueForAll(this._array, a => ((System.Predicate<System.Web.UI.Design.IDataSourceViewSchema>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
