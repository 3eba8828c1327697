using System;
using VallaRel.Common;

namespace VallaRel.Configuration;

/// <summary>
///     ConfigurationSectionArray is an array of VallaRel.Configuration.ConfigurationSection.
/// </summary>
public class ConfigurationSectionArray : IClrObject
{
#region members
    /// <summary>
    /// The wrapped array. Constructors and the implicit conversion store the caller's array
    /// directly. Every member except Resize works on this same instance, so callers holding the raw
    /// array see every change.
    /// </summary>
    private System.Configuration.ConfigurationSection[] _array;
#endregion


#region Constructors

    /// <summary>
    ///     Copies the elements of the specified array into the <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> class.
    /// </summary>
    /// <param name="array">
    ///     The array to copy the elements from.
    /// </param>
    public ConfigurationSectionArray(System.Array array)
    => _array = (System.Configuration.ConfigurationSection[])array;

    /// <summary>
    ///     Copies the elements of the specified array into the <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> class.
    /// </summary>
    /// <param name="array">
    ///     The array to copy the elements from.
    /// </param>
    public ConfigurationSectionArray(System.Configuration.ConfigurationSection[] array)
    => _array = array;

    /// <summary>
    ///     Creates a new <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> class of the specified size.
    /// </summary>
    /// <param name="Capacity">
    ///     Capacity is the number of elements of the new array.
    /// </param>
    public ConfigurationSectionArray(int Capacity)
    => _array = new System.Configuration.ConfigurationSection[Capacity];

    /// <summary>
    ///     ConfigurationSectionArray is an array of VallaRel.Configuration.ConfigurationSection.
    /// </summary>
    /// <param name="array">
    ///     The array to copy the elements from.
    /// </param>
    public ConfigurationSectionArray(ClrObject array)
    {
        // There are three cases. A ClrObject holding another ConfigurationSectionArray shares that
        // wrapper's array; this case arises because the implicit conversion to ClrObject wraps the
        // wrapper itself. A ClrObject holding an array is unwrapped and cast to
        // ConfigurationSection[]. Any other value becomes a one-element array, so one section
        // yields Length 1. A value that is not a ConfigurationSection throws InvalidCastException.
        if (array.Unwrap() is ConfigurationSectionArray)
            _array = (array.Unwrap() as ConfigurationSectionArray)._array;
        else if (array.IsArray)
            _array = (System.Configuration.ConfigurationSection[])ClrUtils.UnWrapArray(array);
        else _array = new System.Configuration.ConfigurationSection[] { (System.Configuration.ConfigurationSection)array.Unwrap() };
    }

    /// <summary>
    /// The finalizer only drops the reference to the array; it releases nothing else.
    /// </summary>
    ~ConfigurationSectionArray()
    => _array = null;

#endregion

#region operators
    /// <summary>
    ///     Implicit cast from System.Configuration.ConfigurationSection[] to VallaRel.ConfigurationSectionArray
    /// </summary>
    /// <param name="array">
    /// </param>
    public static implicit operator ConfigurationSectionArray(System.Configuration.ConfigurationSection[] array)
    {
        // Null maps to null so that a missing array stays missing across the conversion.
        if (array == null) return null;
        // The caller's array is wrapped without copying. Writes through the wrapper change the
        // caller's array.
        return new ConfigurationSectionArray(array);
    }

    /// <summary>
    ///     Implicit cast from VallaRel.ConfigurationSectionArray to System.Configuration.ConfigurationSection[]
    /// </summary>
    /// <param name="array">
    /// </param>
    public static implicit operator System.Configuration.ConfigurationSection[](ConfigurationSectionArray array)
    {
        // A null wrapper converts to a null array.
        if (array == null) return null;
        // This returns the wrapped array itself. After Resize, this is the resized array, not the
        // one originally passed in.
        return array._array;
    }

    /// <summary>
    ///     Implicit cast from VallaRel.ClrObject to VallaRel.ConfigurationSectionArray
    /// </summary>
    /// <param name="array">
    /// </param>
    public static implicit operator ConfigurationSectionArray(ClrObject array)
    {
        // Only a null ClrObject becomes null. Anything else goes through the three-way constructor
        // above.
        if (array == null) return null;
        // This may share the array of a wrapper held inside the ClrObject, so both wrappers then
        // write to one array.
        return new ConfigurationSectionArray(array);
    }

    /// <summary>
    ///     Implicit cast from VallaRel.ConfigurationSectionArray to VallaRel.ClrObject
    /// </summary>
    /// <param name="array">
    /// </param>
    public static implicit operator ClrObject(ConfigurationSectionArray array)
    {
        // Null maps to null.
        if (array == null) return null;
        // This wraps the wrapper object, not _array. It differs from AsClrObject, which wraps the
        // raw array. The ClrObject constructor detects this case and shares the inner array.
        return new ClrObject(array);
    }
#endregion


#region Properties
    /// <summary>
    ///     IsFixedSize, gets a value indicating whether the <see cref="System.Configuration.ConfigurationSection"/> has a fixed size.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsFixedSize => _array.IsFixedSize;

    /// <summary>
    ///     IsReadOnly, gets a value indicating whether the <see cref="System.Configuration.ConfigurationSection"/> is read-only.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsReadOnly => _array.IsReadOnly;

    /// <summary>
    ///     IsSynchronized, gets a value indicating whether access to the <see cref="System.Configuration.ConfigurationSection"/> is synchronized (thread-safe).
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public bool IsSynchronized => _array.IsSynchronized;

    /// <summary>
    ///     Length, Gets the total number of elements in all the dimensions of the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public int Length => _array.Length;

    /// <summary>
    ///     LongLength, Gets a 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public long LongLength => _array.Length;

    /// <summary>
    ///     Rank, Gets the rank (number of dimensions) of the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public int Rank => _array.Rank;

    /// <summary>
    ///     SyncRoot, Gets an object that can be used to synchronize access to the <see cref="System.Configuration.ConfigurationSection"/>...
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public object SyncRoot => _array.SyncRoot;

    /// <summary>
    ///     SyncRoot, Gets an object that can be used to synchronize access to the <see cref="System.Configuration.ConfigurationSection"/>...
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);

    /// <summary>
    ///     Gets the ConfigurationSection at the specified index.
    /// </summary>
    /// <param name="Index">
    ///     Index of array at which to get the attribute.
    /// </param>
    /// <returns>
    ///     Object, which represents the value for the ConfigurationSection at the specified index.
    /// </returns>
    [System.Runtime.InteropServices.DispId(8)]
    public ConfigurationSection this[int Index]
    {
        // Reads go through GetValue(int). An index outside 0..Length-1 throws
        // IndexOutOfRangeException from Array.GetValue.
        get
        {
            // The element is cast through the framework type and then converted to the VallaRel
            // section type.
            return GetValue(Index);
        }
        // Writes go through SetValue(value, int). They store into the shared array, so the raw
        // array and any other wrapper over it see the new element.
        set
        {
            // The argument order is value first, then index, as SetValue expects. Swapping them
            // would pick a different overload or fail to compile.
            SetValue(value, Index);
        }
    }
#endregion

#region methods

    /// <summary>
    ///     Searches an entire one-dimensional sorted <see cref="System.Configuration.ConfigurationSection"/> for a value using the VallaRel.Configuration.ConfigurationSection.IComparable interface implemented by the element and by the specified value.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for.
    /// </param>
    /// <returns>
    ///     Int32, the index of the specified value in the specified array, if value is found; otherwise, a negative number.. If value is not found and value is less than one or more elements in array, the negative number returned is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than all elements in array, the negative number returned is the bitwise complement of (the index of the last element plus 1).
    /// </returns>
    [System.Runtime.InteropServices.DispId(9)]
    public int BinarySearch(ConfigurationSection value) => System.Array.BinarySearch((System.Configuration.ConfigurationSection[])_array, (System.Configuration.ConfigurationSection)value);

    /// <summary>
    ///     Searches an entire one-dimensional sorted <see cref="System.Configuration.ConfigurationSection"/> for a value using the specified VallaRel.Collections.IComparer interface.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for.
    /// </param>
    /// <param name="comparer">
    ///     Comparer implementation to use when comparing elements.-or-null to use the VallaRel.Configuration.ConfigurationSection.IComparable implementation of each element.
    /// </param>
    /// <returns>
    ///     Int32, the index of the specified value in the specified <see cref="System.Configuration.ConfigurationSection"/>, if value is found; otherwise, a negative number.. If value is not found and value is less than one or more elements in array, the negative number returned is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than all elements in array, the negative number returned is the bitwise complement of (the index of the last element plus 1).
    /// </returns>
    [System.Runtime.InteropServices.DispId(10)]
    public int BinarySearch(ConfigurationSection value, VallaRel.Collections.IComparer comparer) => System.Array.BinarySearch((System.Array)_array, (object)(System.Configuration.ConfigurationSection)value, comparer == null ? null : comparer.AsObject);

    /// <summary>
    ///     Searches an entire one-dimensional sorted <see cref="System.Configuration.ConfigurationSection"/> for a value using the VallaRel.Configuration.ConfigurationSection.IComparable interface implemented by the element and by the specified object.
    /// </summary>
    /// <param name="index">
    ///     Index is the starting index of the range to search.
    /// </param>
    /// <param name="length">
    ///     Length is the length of the range to search.
    /// </param>
    /// <param name="value">
    ///     Value is the object to search for.
    /// </param>
    /// <returns>
    ///     Int32, the index of the specified value in the specified array, if value is found; otherwise, a negative number.. If value is not found and value is less than one or more elements in array, the negative number returned is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than all elements in array, the negative number returned is the bitwise complement of (the index of the last element plus 1).
    /// </returns>
    [System.Runtime.InteropServices.DispId(11)]
    public int BinarySearch(int index, int length, ConfigurationSection value) => System.Array.BinarySearch((System.Configuration.ConfigurationSection[])_array, index, length, (System.Configuration.ConfigurationSection)value);

    /// <summary>
    ///     Searches a range of elements in a one-dimensional sorted <see cref="System.Configuration.ConfigurationSection"/> for a value using the specified VallaRel.Collections.IComparer interface.
    /// </summary>
    /// <param name="index">
    ///     Index is the starting index of the range to search.
    /// </param>
    /// <param name="length">
    ///     Length is the length of the range to search.
    /// </param>
    /// <param name="value">
    ///     Value is the object to search for.
    /// </param>
    /// <param name="comparer">
    ///     Comparer implementation to use when comparing elements.-or-null to use the VallaRel.Configuration.ConfigurationSection.IComparable implementation of each element.
    /// </param>
    /// <returns>
    ///     Int32, the index of the specified value in the specified <see cref="System.Configuration.ConfigurationSection"/>, if value is found; otherwise, a negative number.. If value is not found and value is less than one or more elements in array, the negative number returned is the bitwise complement of the index of the first element that is larger than value. If value is not found and value is greater than all elements in array, the negative number returned is the bitwise complement of (the index of the last element plus 1).
    /// </returns>
    [System.Runtime.InteropServices.DispId(12)]
    public int BinarySearch(int index, int length, ConfigurationSection value, VallaRel.Collections.IComparer comparer) => System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Configuration.ConfigurationSection)value, comparer == null ? null : comparer.AsObject);

    /// <summary>
    ///     Sets a range of elements in the <see cref="System.Configuration.ConfigurationSection"/> array to null.
    /// </summary>
    /// <param name="index">
    ///     Index is the starting index of the range of elements to be cleared.
    /// </param>
    /// <param name="length">
    ///     Length is the number of elements to clear.
    /// </param>
    [System.Runtime.InteropServices.DispId(13)]
    public void Clear(int index, int length) => System.Array.Clear((System.Configuration.ConfigurationSection[])_array, index, length);

    /// <summary>
    ///     Creates a shallow copy of the <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> class.
    /// </summary>
    /// <returns>
    ///     A shallow copy of the <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> class.
    /// </returns>
    [System.Runtime.InteropServices.DispId(14)]
    public ConfigurationSectionArray Clone() => new ConfigurationSectionArray((System.Configuration.ConfigurationSection[])_array?.Clone());

    /// <summary>
    ///     Copies a range of elements from an <see cref="System.Configuration.ConfigurationSection"/> starting at thespecified source index and pastes them to another <see cref="System.Configuration.ConfigurationSection"/> starting at the specified destination index. The length and the indexes are specified as 32-bit integers. All changes are undone if not all elements can be copied.
    /// </summary>
    /// <param name="sourceIndex">
    ///     SourceIndex is the index in the source array at which copying begins.
    /// </param>
    /// <param name="destinationArray">
    ///     DestinationArray is the array that receives the data.
    /// </param>
    /// <param name="destinationIndex">
    ///     DestinationIndex is the index in the destination array at which storing begins.
    /// </param>
    /// <param name="length">
    ///     Length is a 32-bit integer that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy((System.Configuration.ConfigurationSection[])_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

    /// <summary>
    ///     Copies a range of elements from an <see cref="System.Configuration.ConfigurationSection"/> starting at the first element and pastes them into another <see cref="System.Configuration.ConfigurationSection"/> starting at the first element. The length is specified as a 32-bit integer.
    /// </summary>
    /// <param name="destinationArray">
    ///     DestinationArray is the array that receives the data.
    /// </param>
    /// <param name="length">
    ///     Length is a 32-bit integer that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(16)]
    public void Copy(Array destinationArray, int length) => System.Array.Copy((System.Configuration.ConfigurationSection[])_array, (System.Array)destinationArray, length);

    /// <summary>
    ///     Copies a range of elements from an <see cref="System.Configuration.ConfigurationSection"/> starting at the first element and pastes them into another <see cref="System.Configuration.ConfigurationSection"/> starting at the first element. The length is specified as a 64-bit integer.
    /// </summary>
    /// <param name="destinationArray">
    ///     DestinationArray is the array that receives the data.
    /// </param>
    /// <param name="length">
    ///     Length is a 64-bit integer that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(17)]
    public void Copy(Array destinationArray, long length) => System.Array.Copy((System.Configuration.ConfigurationSection[])_array, (System.Array)destinationArray, length);

    /// <summary>
    ///     Copies a range of elements from an <see cref="System.Configuration.ConfigurationSection"/> starting at the specified source index and pastes them to another <see cref="System.Configuration.ConfigurationSection"/> starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
    /// </summary>
    /// <param name="sourceIndex">
    ///     SourceIndex is the index in the source array at which copying begins.
    /// </param>
    /// <param name="destinationArray">
    ///     DestinationArray is the array that receives the data.
    /// </param>
    /// <param name="destinationIndex">
    ///     DestinationIndex is the index in the destination array at which storing begins.
    /// </param>
    /// <param name="length">
    ///     Length is a 32-bit integer that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy((System.Configuration.ConfigurationSection[])_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

    /// <summary>
    ///     Copies a range of elements from an <see cref="System.Configuration.ConfigurationSection"/> starting at the specified source index and pastes them to another <see cref="System.Configuration.ConfigurationSection"/> starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
    /// </summary>
    /// <param name="sourceIndex">
    ///     SourceIndex is the index in the source array at which copying begins.
    /// </param>
    /// <param name="destinationArray">
    ///     DestinationArray is the array that receives the data.
    /// </param>
    /// <param name="destinationIndex">
    ///     DestinationIndex is the index in the destination array at which storing begins.
    /// </param>
    /// <param name="length">
    ///     Length is a 64-bit integer that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy((System.Configuration.ConfigurationSection[])_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

    /// <summary>
    ///     Copies all the elements of the current one-dimensional <see cref="System.Configuration.ConfigurationSection"/> to the specified one-dimensional <see cref="System.Configuration.ConfigurationSection"/> starting at the specified destination index. The index is specified as a 32-bit integer.
    /// </summary>
    /// <param name="array">
    ///     Array is the one-dimensional array that is the destination of the elements copied from the current one-dimensional array.
    /// </param>
    /// <param name="index">
    ///     Index is the index in array at which copying begins.
    /// </param>
    [System.Runtime.InteropServices.DispId(20)]
    public void CopyTo(Array array, int index) => _array.CopyTo((System.Array)array, index);

    /// <summary>
    ///     Copies all the elements of the current one-dimensional <see cref="System.Configuration.ConfigurationSection"/> to the specified one-dimensional <see cref="System.Configuration.ConfigurationSection"/> starting at the specified destination index. The index is specified as a 64-bit integer.
    /// </summary>
    /// <param name="array">
    ///     Array is the one-dimensional array that is the destination of the elements copied from the current one-dimensional array.
    /// </param>
    /// <param name="index">
    ///     Index is the index in array at which copying begins.
    /// </param>
    [System.Runtime.InteropServices.DispId(21)]
    public void CopyTo(Array array, long index) => _array.CopyTo((System.Array)array, index);

    /// <summary>
    ///     Returns an VallaRel.Collections.IEnumerator for the current <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <returns>
    ///     An VallaRel.Collections.IEnumerator for the current <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Collections.IEnumerator AsIEnumerator() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());

    /// <summary>
    ///     AsICloneable returns the <see cref="System.Configuration.ConfigurationSection"/> as VallaRel.ICloneable.
    /// </summary>
    /// <returns>
    ///     The <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> represented as an object that implements the VallaRel.ICloneable interface.
    /// </returns>
    [System.Runtime.InteropServices.DispId(23)]
    public VallaRel.ICloneable AsICloneable() => VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_array);

    /// <summary>
    ///     AsIList returns the <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> as System.Collections.IList.
    /// </summary>
    /// <returns>
    ///     The <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> represented as an object that implements the System.Collections.IList interface.
    /// </returns>
    [System.Runtime.InteropServices.DispId(24)]
    public VallaRel.Collections.IList AsIList() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);

    /// <summary>
    ///     AsICollection returns the <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> as System.Collections.ICollection.
    /// </summary>
    /// <returns>
    ///     The <see cref="VallaRel.Configuration.ConfigurationSectionArray"/> represented as an object that implements the System.Collections.ICollection interface.
    /// </returns>
    [System.Runtime.InteropServices.DispId(25)]
    public VallaRel.Collections.ICollection AsICollection() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);

    /// <summary>
    ///     GetLength gets a 32-bit integer that represents the number of elements in the specified dimension of the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <param name="dimension">
    ///     Dimension is a zero-based dimension of the <see cref="System.Configuration.ConfigurationSection"/> whose length needs to be determined.
    /// </param>
    /// <returns>
    ///     Int32, a 32-bit integer that represents the number of elements in the specified dimension.
    /// </returns>
    [System.Runtime.InteropServices.DispId(26)]
    public int GetLength(int dimension) => _array.GetLength(dimension);

    /// <summary>
    ///     GetLongLength gets a 64-bit integer that represents the number of elements in the specified dimension of the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <param name="dimension">
    ///     Dimension is a zero-based dimension of the <see cref="System.Configuration.ConfigurationSection"/> whose length needs to be determined.
    /// </param>
    /// <returns>
    ///     Int64, a 64-bit integer that represents the number of elements in the specified dimension.
    /// </returns>
    [System.Runtime.InteropServices.DispId(27)]
    public long GetLongLength(int dimension) => _array.GetLongLength(dimension);

    /// <summary>
    ///     GetLowerBound Gets the lower bound of the specified dimension in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <param name="dimension">
    ///     Dimension is the dimension of the <see cref="System.Configuration.ConfigurationSection"/> whose lower bound is needed.
    /// </param>
    /// <returns>
    ///     Int32, a 32-bit integer that represents the lower bound of the specified dimension.
    /// </returns>
    [System.Runtime.InteropServices.DispId(28)]
    public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);

    /// <summary>
    ///     GetUpperBound Gets the upper bound of the specified dimension in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <param name="dimension">
    ///     Dimension is the dimension of the <see cref="System.Configuration.ConfigurationSection"/> whose upper bound is needed.
    /// </param>
    /// <returns>
    ///     Int32, a 32-bit integer that represents the upper bound of the specified dimension.
    /// </returns>
    [System.Runtime.InteropServices.DispId(29)]
    public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The index is specified as a 32-bit integer.
    /// </summary>
    /// <param name="index">
    ///     Index is a 32-bit integer that represents the position of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(30)]
    public ConfigurationSection GetValue(int index) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue(index);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The index is specified as a 64-bit integer.
    /// </summary>
    /// <param name="index">
    ///     Index is a 64-bit integer that represents the position of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(31)]
    public ConfigurationSection GetValue(long index) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue(index);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The indexes are specified as an array of 32-bit integers.
    /// </summary>
    /// <param name="indices">
    ///     Indices is a one-dimensional array of 32-bit integers that represent the indexes specifying the position of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(32)]
    public ConfigurationSection GetValue(Int32Array indices) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue((int[])indices);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The indexes are specified as an array of 64-bit integers.
    /// </summary>
    /// <param name="indices">
    ///     Indices is a one-dimensional array of 64-bit integers that represent the indexes specifying the position of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this one-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(33)]
    public ConfigurationSection GetValue(Int64Array indices) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue((long[])indices);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this two-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The indexes are specified as 32-bit integers.
    /// </summary>
    /// <param name="index1">
    ///     Index1 is a 32-bit integer that represents the first-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <param name="index2">
    ///     Index2 is a 32-bit integer that represents the second-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this two-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(34)]
    public ConfigurationSection GetValue(int index1, int index2) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue(index1, index2);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this two-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The indexes are specified as 64-bit integers.
    /// </summary>
    /// <param name="index1">
    ///     Index1 is a 64-bit integer that represents the first-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <param name="index2">
    ///     Index2 is a 64-bit integer that represents the second-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this two-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(35)]
    public ConfigurationSection GetValue(long index1, long index2) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue(index1, index2);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this three-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The indexes are specified as 32-bit integers.
    /// </summary>
    /// <param name="index1">
    ///     Index1 is a 32-bit integer that represents the first-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <param name="index2">
    ///     Index2 is a 32-bit integer that represents the second-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <param name="index3">
    ///     Index3 is a 32-bit integer that represents the third-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this three-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(36)]
    public ConfigurationSection GetValue(int index1, int index2, int index3) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue(index1, index2, index3);

    /// <summary>
    ///     GetValue Gets the value at the specified position in this three-dimensional <see cref="System.Configuration.ConfigurationSection"/>. The indexes are specified as 64-bit integers.
    /// </summary>
    /// <param name="index1">
    ///     Index1 is a 64-bit integer that represents the first-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <param name="index2">
    ///     Index2 is a 64-bit integer that represents the second-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <param name="index3">
    ///     Index3 is a 64-bit integer that represents the third-dimension index of the <see cref="System.Configuration.ConfigurationSection"/> value to get.
    /// </param>
    /// <returns>
    ///     Object, which represents the value at the specified position of this three-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(37)]
    public ConfigurationSection GetValue(long index1, long index2, long index3) => (ConfigurationSection)(System.Configuration.ConfigurationSection)_array.GetValue(index1, index2, index3);

    /// <summary>
    ///     Returns the index of the first occurrence of a value in a one-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </param>
    /// <returns>
    ///     Int32, the index of the first occurrence of value in array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(38)]
    public int IndexOf(ConfigurationSection value) => System.Array.IndexOf((System.Configuration.ConfigurationSection[])_array, (System.Configuration.ConfigurationSection)value);

    /// <summary>
    ///     Returns the index of the first occurrence of a value in a range of elements of a <see cref="System.Configuration.ConfigurationSection"/> where ConfigurationSection starts searching at the specified index.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </param>
    /// <param name="startIndex">
    ///     StartIndex is the starting index of the search.
    /// </param>
    /// <returns>
    ///     Int32, the index of the first occurrence of value in the array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(39)]
    public int IndexOf(ConfigurationSection value, int startIndex) => System.Array.IndexOf((System.Configuration.ConfigurationSection[])_array, (System.Configuration.ConfigurationSection)value, startIndex);

    /// <summary>
    ///     Returns the index of the first occurrence of a value in a range of elements of a <see cref="System.Configuration.ConfigurationSection"/> where ConfigurationSection starts searching at the specified index and contains the specified number of elements.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </param>
    /// <param name="startIndex">
    ///     StartIndex is the starting index of the search.
    /// </param>
    /// <param name="count">
    ///     Count is the number of elements to search.
    /// </param>
    /// <returns>
    ///     Int32, the index of the first occurrence of value in the range of elements from startIndex to startIndex + count - 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(40)]
    public int IndexOf(ConfigurationSection value, int startIndex, int count) => System.Array.IndexOf((System.Configuration.ConfigurationSection[])_array, (System.Configuration.ConfigurationSection)value, startIndex, count);

    /// <summary>
    ///     Initialize calls Initialize on the underlying <see cref="System.Configuration.ConfigurationSection"/> array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public void Initialize() => _array.Initialize();

    /// <summary>
    ///     LastIndexOf  Returns the index of the last occurrence of a value in a one-dimensional <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </param>
    /// <returns>
    ///     Int32, the index of the last occurrence of value in array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(42)]
    public int LastIndexOf(ConfigurationSection value) => System.Array.LastIndexOf((System.Configuration.ConfigurationSection[])_array, (System.Configuration.ConfigurationSection)value);

    /// <summary>
    ///     LastIndexOf  Returns the index of the last occurrence of a value in a range of elements of a <see cref="System.Configuration.ConfigurationSection"/> where ConfigurationSection starts searching at the specified index.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </param>
    /// <param name="startIndex">
    ///     StartIndex is the starting index of the search.
    /// </param>
    /// <returns>
    ///     Int32, the index of the last occurrence of value in the array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(43)]
    public int LastIndexOf(ConfigurationSection value, int startIndex) => System.Array.LastIndexOf((System.Configuration.ConfigurationSection[])_array, (System.Configuration.ConfigurationSection)value, startIndex);

    /// <summary>
    ///     LastIndexOf Returns the index of the last occurrence of a value in a range of elements of a <see cref="System.Configuration.ConfigurationSection"/> where ConfigurationSection starts searching at the specified index and contains the specified number of elements.
    /// </summary>
    /// <param name="value">
    ///     Value is the object to search for in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </param>
    /// <param name="startIndex">
    ///     StartIndex is the starting index of the search.
    /// </param>
    /// <param name="count">
    ///     Count is the number of elements to search.
    /// </param>
    /// <returns>
    ///     Int32, the index of the last occurrence of value in the range of elements from startIndex to startIndex + count - 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(44)]
    public int LastIndexOf(ConfigurationSection value, int startIndex, int count) => System.Array.LastIndexOf((System.Configuration.ConfigurationSection[])_array, (System.Configuration.ConfigurationSection)value, startIndex, count);

    /// <summary>
    ///     Reverse Reverses the order of the elements in the entire <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public void Reverse() => System.Array.Reverse((System.Configuration.ConfigurationSection[])_array);

    /// <summary>
    ///     Reverse Reverses the order of the elements in a range of elements in the <see cref="System.Configuration.ConfigurationSection"/>.
    /// </summary>
    /// <param name="index">
    ///     Index is the starting index of the range of elements to reverse.
    /// </param>
    /// <param name="length">
    ///     Length is the number of elements to reverse.
    /// </param>
    [System.Runtime.InteropServices.DispId(46)]
    public void Reverse(int index, int length) => System.Array.Reverse((System.Configuration.ConfigurationSection[])_array, index, length);

    /// <summary>
    ///     SetValue Sets the specified element of the <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The index is specified as a 32-bit integer.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="index">
    ///     Index is the position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    [System.Runtime.InteropServices.DispId(47)]
    public void SetValue(ConfigurationSection value, int index) => _array.SetValue((System.Configuration.ConfigurationSection)value, index);

    /// <summary>
    ///     SetValue Sets the specified element of the <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The index is specified as a 64-bit integer.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="index">
    ///     Index is the position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    [System.Runtime.InteropServices.DispId(48)]
    public void SetValue(ConfigurationSection value, long index) => _array.SetValue((System.Configuration.ConfigurationSection)value, index);

    /// <summary>
    ///     SetValue Sets the specified element of the <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The index is specified as an array of 32-bit integers.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="indices">
    ///     Indices is a one-dimensional array of 32-bit integers that represents the positions in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    [System.Runtime.InteropServices.DispId(49)]
    public void SetValue(ConfigurationSection value, Int32Array indices) => _array.SetValue((System.Configuration.ConfigurationSection)value, (int[])indices);

    /// <summary>
    ///     SetValue Sets the specified element of the <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The indexes are specified as an array of 64-bit integers.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="indices">
    ///     Indices is a one-dimensional array of 64-bit integers that represents the positions in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied object.
    /// </param>
    [System.Runtime.InteropServices.DispId(50)]
    public void SetValue(ConfigurationSection value, Int64Array indices) => _array.SetValue((System.Configuration.ConfigurationSection)value, (long[])indices);

    /// <summary>
    ///     SetValue Sets the specified element of this two-dimensional <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The indexes are specified as 32-bit integers.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="index1">
    ///     Index1 is the first-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    /// <param name="index2">
    ///     Index2 is the second-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    [System.Runtime.InteropServices.DispId(51)]
    public void SetValue(ConfigurationSection value, int index1, int index2) => _array.SetValue((System.Configuration.ConfigurationSection)value, index1, index2);

    /// <summary>
    ///     SetValue Sets the specified element of this two-dimensional <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The indexes are specified as 64-bit integers.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="index1">
    ///     Index1 is the first-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    /// <param name="index2">
    ///     Index2 is the second-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    [System.Runtime.InteropServices.DispId(52)]
    public void SetValue(ConfigurationSection value, long index1, long index2) => _array.SetValue((System.Configuration.ConfigurationSection)value, index1, index2);

    /// <summary>
    ///     SetValue Sets the specified element of this three-dimensional <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The indexes are specified as 32-bit integers.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="index1">
    ///     Index1 is the first-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    /// <param name="index2">
    ///     Index2 is the second-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    /// <param name="index3">
    ///     Index3 is the third-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    [System.Runtime.InteropServices.DispId(53)]
    public void SetValue(ConfigurationSection value, int index1, int index2, int index3) => _array.SetValue((System.Configuration.ConfigurationSection)value, index1, index2, index3);

    /// <summary>
    ///     SetValue Sets the specified element of this three-dimensional <see cref="System.Configuration.ConfigurationSection"/> to the supplied value. The indexes are specified as 64-bit integers.
    /// </summary>
    /// <param name="value">
    /// </param>
    /// <param name="index1">
    ///     Index1 is the first-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    /// <param name="index2">
    ///     Index2 is the second-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    /// <param name="index3">
    ///     Index3 is the third-dimension position in the current <see cref="System.Configuration.ConfigurationSection"/> at which to store the supplied ConfigurationSection.Value.
    /// </param>
    [System.Runtime.InteropServices.DispId(54)]
    public void SetValue(ConfigurationSection value, long index1, long index2, long index3) => _array.SetValue((System.Configuration.ConfigurationSection)value, index1, index2, index3);

    /// <summary>
    ///     Sorts the elements in an entire one-dimensional <see cref="System.Configuration.ConfigurationSection"/> using the VallaRel.Configuration.ConfigurationSection.IComparable interface implemented by each element of the ConfigurationSection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public void Sort() => System.Array.Sort((System.Configuration.ConfigurationSection[])_array);

    /// <summary>
    ///     Sorts a pair of one-dimensional <see cref="System.Configuration.ConfigurationSection"/> objects (one containing the keys and the other containing the corresponding items) separately, based on the keys in the first System.Array using the VallaRel.Configuration.ConfigurationSection.IComparable implementation of each key.
    /// </summary>
    /// <param name="keys">
    ///     Keys is the <see cref="System.Configuration.ConfigurationSection"/> to be sorted.
    /// </param>
    /// <param name="items">
    ///     Items is the <see cref="System.Configuration.ConfigurationSection"/> to be sorted.
    /// </param>
    [System.Runtime.InteropServices.DispId(56)]
    public void Sort(Array keys, Array items) => System.Array.Sort((System.Array)keys, (System.Array)items);

    /// <summary>
    ///     Sorts the elements in an entire one-dimensional <see cref="System.Configuration.ConfigurationSection"/> using the specified VallaRel.Collections.IComparer interface.
    /// </summary>
    /// <param name="comparer">
    ///     Comparer implementation to use when comparing elements.
    /// </param>
    [System.Runtime.InteropServices.DispId(57)]
    public void Sort(VallaRel.Collections.IComparer comparer) => System.Array.Sort((System.Configuration.ConfigurationSection[])_array, comparer == null ? null : comparer.AsObject);

    /// <summary>
    ///     Sorts a pair of one-dimensional <see cref="System.Configuration.ConfigurationSection"/> objects (one containing the keys and the other containing the corresponding items) separately, based on the keys in the first <see cref="System.Configuration.ConfigurationSection"/> using the specified VallaRel.Collections.IComparer interface.
    /// </summary>
    /// <param name="keys">
    ///     Keys is the <see cref="System.Configuration.ConfigurationSection"/> to be sorted.
    /// </param>
    /// <param name="items">
    ///     Items is the <see cref="System.Configuration.ConfigurationSection"/> to be sorted.
    /// </param>
    /// <param name="comparer">
    ///     Comparer implementation to use when comparing elements.
    /// </param>
    [System.Runtime.InteropServices.DispId(58)]
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);

    /// <summary>
    ///     Sorts the elements in a range of elements in a one-dimensional <see cref="System.Configuration.ConfigurationSection"/> using the VallaRel.Configuration.ConfigurationSection.IComparable interface implemented by each element of the ConfigurationSection.
    /// </summary>
    /// <param name="index">
    ///     Index is the starting index of the range to sort.
    /// </param>
    /// <param name="length">
    ///     Length is the number of elements in the range to sort.
    /// </param>
    [System.Runtime.InteropServices.DispId(59)]
    public void Sort(int index, int length) => System.Array.Sort((System.Configuration.ConfigurationSection[])_array, index, length);

    /// <summary>
    ///     Sorts a range of elements in a pair of one-dimensional <see cref="System.Configuration.ConfigurationSection"/> objects (one containing the keys and the other containing the items) separately, based on the keys in the first System.Array using the VallaRel.Configuration.ConfigurationSection.IComparable implementation of each key.
    /// </summary>
    /// <param name="keys">
    ///     Keys is the <see cref="System.Configuration.ConfigurationSection"/> that contains the keys to sort.
    /// </param>
    /// <param name="items">
    ///     Items is the <see cref="System.Configuration.ConfigurationSection"/> that contains the items to sort.
    /// </param>
    /// <param name="index">
    ///     Index is the starting index of the range to sort.
    /// </param>
    /// <param name="length">
    ///     Length is the number of elements in the range to sort.
    /// </param>
    [System.Runtime.InteropServices.DispId(60)]
    public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length);

    /// <summary>
    ///     Sorts the elements in a range of elements in a one-dimensional <see cref="System.Configuration.ConfigurationSection"/> using the specified VallaRel.Collections.IComparer interface.
    /// </summary>
    /// <param name="index">
    ///     Index is the starting index of the range to sort.
    /// </param>
    /// <param name="length">
    ///     Length is the number of elements in the range to sort.
    /// </param>
    /// <param name="comparer">
    ///     Comparer implementation to use when comparing elements.-or-null to use the VallaRel.Configuration.ConfigurationSection.IComparable implementation of each element.
    /// </param>
    [System.Runtime.InteropServices.DispId(61)]
    public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) => System.Array.Sort((System.Configuration.ConfigurationSection[])_array, index, length, comparer == null ? null : comparer.AsObject);

    /// <summary>
    ///     Sorts a range of elements in a pair of one-dimensional <see cref="System.Configuration.ConfigurationSection"/> objects (one containing the keys and the other containing the corresponding items) separately, based on the keys in the first <see cref="System.Configuration.ConfigurationSection"/> using the specified VallaRel.Collections.IComparer interface.
    /// </summary>
    /// <param name="keys">
    ///     Keys is the <see cref="System.Configuration.ConfigurationSection"/> that contains the keys to sort.
    /// </param>
    /// <param name="items">
    ///     Items is the <see cref="System.Configuration.ConfigurationSection"/> that contains the items to sort.
    /// </param>
    /// <param name="index">
    ///     Index is the starting index of the range to sort.
    /// </param>
    /// <param name="length">
    ///     Length is the number of elements in the range to sort.
    /// </param>
    /// <param name="comparer">
    ///     Comparer implementation to use when comparing elements.-or-null to use the VallaRel.Configuration.ConfigurationSection.IComparable implementation of each element.
    /// </param>
    [System.Runtime.InteropServices.DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);

    /// <summary>
    /// This hides object.GetType, so late-bound callers see the ConfigurationSection[] type.
    /// GetWrappedType returns the wrapper's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(63)]
    public new Type GetType() => _array.GetType();

    /// <summary>
    /// This returns the current array instance, not a copy. After Resize, it is the new array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(64)]
    public object Unwrap() => _array;

    /// <summary>
    ///     Calculates a pointer to the <see cref="VallaRel.Configuration.ConfigurationSection">Section</see>.
    /// </summary>
    /// <returns>
    ///     A pointer to the <see cref="VallaRel.Configuration.ConfigurationSection">Section</see>.
    /// </returns>
    [System.Runtime.InteropServices.DispId(65)]
    public IntPtr AsPointer() => ClrUtils.AsPointer(_array);

    /// <summary>
    /// The ClrObject is built around the raw array, not around this wrapper. Converting it back
    /// therefore goes through the array branch of the ClrObject constructor.
    /// </summary>
    [System.Runtime.InteropServices.DispId(66)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);

    /// <summary>
    /// This returns the same array instance as Unwrap, typed as Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(67)]
    public Array AsArray() => (Array)_array;

    /// <summary>
    /// Array.Resize replaces _array with a new array and copies the elements that fit. For example,
    /// Length 3 resized to 5 keeps elements 0..2 and leaves 3 and 4 null, while resizing to 2 drops
    /// element 2. References to the old array obtained earlier through Unwrap, AsArray, the
    /// implicit conversion, AsReadOnly or a sharing wrapper keep the old array and no longer see
    /// changes. A negative size throws ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(68)]
    public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);

    /// <summary>
    /// This returns the wrapper's type, the counterpart of the hidden GetType, which reports the
    /// array type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(69)]
    public Type GetWrappedType() => base.GetType();
    /// <summary>
    /// The read-only view wraps the array as it is at this moment. Element writes through this
    /// wrapper show in the view, but a later Resize does not, because the view keeps the old array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
    => ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));

    /// <summary>
    /// The predicate is unwrapped and cast to
    /// Predicate&lt;System.Configuration.ConfigurationSection&gt; for each element. A delegate of
    /// another type throws InvalidCastException at the first element. An empty array never calls it
    /// and returns false.
    /// </summary>
    [System.Runtime.InteropServices.DispId(71)]
    public bool Exists(GenericPredicate match) => System.Array.Exists(_array, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));

    /// <summary>
    /// Array.Find yields null when no element matches, including on an empty array. The cast to the
    /// VallaRel section type is applied to that result.
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
    public ConfigurationSection Find(GenericPredicate match) => (ConfigurationSection)System.Array.Find(_array, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));

    /// <summary>
    /// Array.FindAll returns a new array, and the cast wraps it through the implicit conversion.
    /// The result does not share storage with this array. No match gives an empty array, not null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
    public ConfigurationSectionArray FindAll(GenericPredicate match) => (ConfigurationSectionArray)System.Array.FindAll(_array, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));

    /// <summary>
    /// This returns -1 when nothing matches, including on an empty array, where the predicate is
    /// never called or unwrapped.
    /// </summary>
    [System.Runtime.InteropServices.DispId(74)]
    public int FindIndex(GenericPredicate match) => System.Array.FindIndex(_array, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));
    /// <summary>
    /// The search runs forward from startIndex to the end. For example, with Length 5 and
    /// startIndex 2, it checks 2, 3 and 4. A startIndex outside 0..Length throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));
    /// <summary>
    /// This checks startIndex through startIndex+count-1. For example, (1, 3) checks 1, 2 and 3.
    /// The range must lie inside the array, or Array.FindIndex throws ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));

    /// <summary>
    /// The search runs from the end, so with duplicate matches this returns the one with the
    /// highest index. No match gives null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(77)]
    public ConfigurationSection FindLast(GenericPredicate match) => (ConfigurationSection)System.Array.FindLast(_array, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));
    /// <summary>
    /// This returns the highest matching index, or -1 when nothing matches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(78)]
    public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex(_array, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));
    /// <summary>
    /// The search runs backward from startIndex down to 0. For example, with Length 5 and
    /// startIndex 3, it checks 3, 2, 1 and 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));
    /// <summary>
    /// The range ends at startIndex and extends count elements backward. For example, (4, 2) checks
    /// 4 and then 3. The range must lie inside the array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));

    /// <summary>
    /// The action is unwrapped and cast to Action&lt;System.Configuration.ConfigurationSection&gt;
    /// for each element, in index order. A delegate of another type throws InvalidCastException at
    /// the first element, before any element is handled.
    /// </summary>
    [System.Runtime.InteropServices.DispId(81)]
    public void ForEach(GenericAction action) => System.Array.ForEach(_array, a => { ((Action<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(action))(a); });

    /// <summary>
    /// This returns true on an empty array without calling the predicate. Otherwise it stops and
    /// returns false at the first element that fails.
    /// </summary>
    [System.Runtime.InteropServices.DispId(82)]
    public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll(_array, a => ((Predicate<System.Configuration.ConfigurationSection>)ClrUtils.UnwrapObject(match))(a));
#endregion
}
