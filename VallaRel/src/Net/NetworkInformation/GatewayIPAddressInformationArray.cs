using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Diagnostics;
using VallaRel.Management;
using VallaRel.Management.Instrumentation;
using VallaRel.Net;
using VallaRel.Net.NetworkInformation;

namespace VallaRel.Net.NetworkInformation {
  [global::System.Serializable()]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
  [System.Runtime.InteropServices.ComDefaultInterface(typeof(IClrObject))]
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ProgId("Interop.VallaRel.Net.NetworkInformation.GatewayIPAddressInformationArray")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
  public class GatewayIPAddressInformationArray : IClrObject{
    System.Net.NetworkInformation.GatewayIPAddressInformation[] _array;
    
    /// <summary>
    /// The cast throws InvalidCastException unless the runtime array is exactly of this element
    /// type or an array type that covariance allows. A null argument is stored as is, and most
    /// later members then throw NullReferenceException.
    /// </summary>
    public GatewayIPAddressInformationArray(System.Array array) {
      _array = (System.Net.NetworkInformation.GatewayIPAddressInformation[])array;
    }

    /// <summary>
    /// Stores the reference without copying it. Changes made through this wrapper show in the
    /// caller's array, and the caller's changes show here.
    /// </summary>
    public GatewayIPAddressInformationArray(System.Net.NetworkInformation.GatewayIPAddressInformation[] array) {
      _array = array;
    }

    /// <summary>
    /// Every slot starts as null, and Capacity must not be negative. With Capacity 3, Length is 3
    /// and GetValue(0) yields the conversion of a null element.
    /// </summary>
    public GatewayIPAddressInformationArray(int Capacity) {
      _array = new System.Net.NetworkInformation.GatewayIPAddressInformation[Capacity];
    }

    /// <summary>
    /// Accepts a wrapped object in one of three shapes, checked in this order. If it already wraps
    /// this class, the new instance shares that instance's array, so element writes through either
    /// wrapper are seen by both. If it reports itself as an array, the unwrapped array is cast to
    /// the exact element type, and any other element type throws InvalidCastException. Any other
    /// value is taken as a single element and becomes a one-element array. The first check must
    /// stay ahead of the array check, because this wrapper is not itself a System.Array.
    /// </summary>
    public GatewayIPAddressInformationArray(ClrObject array) {
      // Unwrap is called twice here, so both calls must return the same instance for the cast
      // below to match the type test.
      if (array.Unwrap() is GatewayIPAddressInformationArray) {
        _array = (array.Unwrap() as GatewayIPAddressInformationArray)._array;
        return;
      }

      if (array.IsArray) {
        _array = (System.Net.NetworkInformation.GatewayIPAddressInformation[]) ClrUtils.UnWrapArray(array);
        return;
      }

      // Fallback for a single value. A null unwrapped value gives a one-element array holding
      // null, not an empty array, so Length is 1.
      _array = new System.Net.NetworkInformation.GatewayIPAddressInformation[] {(System.Net.NetworkInformation.GatewayIPAddressInformation) array.Unwrap()};
    }

    ~GatewayIPAddressInformationArray(){
      _array = null;
    }
          
    /// <summary>
    /// A null array maps to a null wrapper rather than to a wrapper around null, so callers can
    /// still test the result for null.
    /// </summary>
    public static implicit operator GatewayIPAddressInformationArray(System.Net.NetworkInformation.GatewayIPAddressInformation[] array) {
      if (array == null)
        return null;
      return new GatewayIPAddressInformationArray(array);
    }
    
    /// <summary>
    /// Returns the wrapped array itself, not a copy. It is the same reference that Resize later
    /// replaces.
    /// </summary>
    public static implicit operator System.Net.NetworkInformation.GatewayIPAddressInformation[](GatewayIPAddressInformationArray array) {
      if (array == null)
        return null;
      return array._array;
    }
    
    /// <summary>
    /// A null ClrObject maps to null. Every other value goes through the three-way constructor
    /// above.
    /// </summary>
    public static implicit operator GatewayIPAddressInformationArray(ClrObject array) {
      if (array == null)
        return null;
      return new GatewayIPAddressInformationArray(array);
    }

    /// <summary>
    /// Wraps this wrapper, not the inner array. AsClrObject wraps the inner array instead.
    /// </summary>
    public static implicit operator ClrObject(GatewayIPAddressInformationArray array) {
      if (array == null)
        return null;
      return new ClrObject(array);
    }

    
    /// <summary>
    /// Gets a value indicating whether the Array has a fixed size.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsFixedSize { get {return _array.IsFixedSize;}}
    
    /// <summary>
    /// Gets a value indicating whether the Array is read-only.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsReadOnly { get {return _array.IsReadOnly;}}
    
    /// <summary>
    /// Gets a value indicating whether access to the Array is synchronized (thread safe).
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public bool IsSynchronized { get {return _array.IsSynchronized;}}
    
    /// <summary>
    /// Gets the number of elements in the Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public int Length { get {return _array.Length;}}
    
    /// <summary>
    /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public long LongLength { get {return _array.Length;}}
    
    /// <summary>
    /// Gets the rank (number of dimensions) of the Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public int Rank { get {return _array.Rank;}}
    
    /// <summary>
    /// Gets an object that can be used to synchronize access to the Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public object SyncRoot { get {return _array.SyncRoot;}}
    
  
    /// <summary>
    /// Gets an object that can be used to synchronize access to the Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public ClrObject SyncRoot_ { get {return ClrUtils.AsClrObject(_array.SyncRoot);}}

    
    /// <summary>
    /// Gets or sets the values of the individual array element.
    /// </summary>
    /// <param name="Index">
    /// An System.Int32 that specifies the array index.
    /// </param>
    /// <returns>
    /// Returns a System.Net.NetworkInformation.GatewayIPAddressInformation that represents the array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(8)]
    public GatewayIPAddressInformation this[int Index] {get {return GetValue(Index); } set { SetValue(value, Index); }}

    /// <summary>
    /// Searches an entire one-dimensional sorted Array for a specific element, using the IComparable interface implemented by each element of the Array.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate.
    /// </param>
    /// <returns>
    /// The index of the specified item.
    /// </returns>
    [System.Runtime.InteropServices.DispId(9)]
    public int BinarySearch(GatewayIPAddressInformation value) {
      // The array must already be sorted by the same ordering, or the result is undefined. A miss
      // returns the bitwise complement of the insertion point; for example, -3 means the value
      // belongs at index 2. Elements must implement IComparable, or InvalidOperationException is
      // thrown.
      return System.Array.BinarySearch(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value);
    }
    
    /// <summary>
    /// Searches an entire one-dimensional sorted Array for a value using the specified System.Collections.IComparer interface and System.Collections.IComparer.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate. The value can be null for reference types.
    /// </param><param name="comparer">
    /// The System.Collections.IComparer implementation to use when comparing elements. -or- null to use the IComparable implementation of each element.
    /// </param>
    /// <returns>
    /// The index of the specified item.
    /// </returns>
    [System.Runtime.InteropServices.DispId(10)]
    public int BinarySearch(GatewayIPAddressInformation value, IComparer comparer) {
      // A null comparer selects the elements' own IComparable ordering. Otherwise the wrapped
      // comparer's underlying object is used.
      return System.Array.BinarySearch(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value, comparer == null ? null : comparer.AsObject);
    }
    
    /// <summary>
    /// Searches a range of elements in a one-dimensional sorted Array for a value, using the IComparable interface implemented by each element of the Array.
    /// </summary>
    /// <param name="index">
    /// The starting index of the range to search.
    /// </param><param name="length">
    /// The length of the range to search.
    /// </param><param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate.
    /// </param>
    /// <returns>
    /// The index of the specified item.
    /// </returns>
    [System.Runtime.InteropServices.DispId(11)]
    public int BinarySearch(int index, int length, GatewayIPAddressInformation value) {
      // The range index..index+length-1 must lie inside the array. The complement returned on a
      // miss is still an absolute index, not one relative to index.
      return System.Array.BinarySearch(_array, index, length, (System.Net.NetworkInformation.GatewayIPAddressInformation)value);
    }
    
    /// <summary>
    /// Searches a range of elements in a one-dimensional sorted Array for a value, using the specified System.Collections.IComparer interface.
    /// </summary>
    /// <param name="index">
    /// The starting index of the range to search.
    /// </param><param name="length">
    /// The length of the range to search.
    /// </param><param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate. The value can be null for reference types.
    /// </param><param name="comparer">
    /// The System.Collections.IComparer implementation to use when comparing elements. -or- null to use the IComparable implementation of each element.
    /// </param>
    /// <returns>
    /// The index of specified item.
    /// </returns>
    [System.Runtime.InteropServices.DispId(12)]
    public int BinarySearch(int index, int length, GatewayIPAddressInformation value, IComparer comparer) {
      // Same range rules as the overload without a comparer. A null comparer falls back to
      // IComparable.
      return System.Array.BinarySearch(_array, index, length, (System.Net.NetworkInformation.GatewayIPAddressInformation)value, comparer == null ? null : comparer.AsObject);
    }
    
    /// <summary>
    /// Sets a range of elements in the Array to zero, to false, or to null, depending on the element type.
    /// </summary>
    /// <param name="index">
    /// The starting index of the range of elements to clear.
    /// </param><param name="length">
    /// The number of elements to clear.
    /// </param>
    [System.Runtime.InteropServices.DispId(13)]
    public void Clear(int index, int length) {
      // Sets the range to null. Length stays unchanged.
      System.Array.Clear(_array, index, length);
    }
    
    /// <summary>
    /// Creates a shallow copy of the Array.
    /// </summary>
    /// <returns>
    /// A shallow copy of the Array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(14)]
    public GatewayIPAddressInformationArray Clone() {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new GatewayIPAddressInformationArray((System.Net.NetworkInformation.GatewayIPAddressInformation[])_array?.Clone());
    }
    
    /// <summary>
    /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
    /// </summary>
    /// <param name="sourceIndex">
    /// The index in the source Array at which copying begins.
    /// </param><param name="destinationArray">
    /// The Array that receives the data.
    /// </param><param name="destinationIndex">
    /// The index in the destination Array at which storing begins.
    /// </param><param name="length">
    /// An System.Int32 that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
      // Either all elements are copied or the destination is left unchanged. The destination must
      // take this element type without any conversion, or ArrayTypeMismatchException is thrown.
      System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    
    /// <summary>
    /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.
    /// </summary>
    /// <param name="destinationArray">
    /// The Array that receives the data.
    /// </param><param name="length">
    /// An System.Int32 that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(16)]
    public void Copy(Array destinationArray, int length) {
      // Copies from index 0 of both arrays. length must not exceed either array's length.
      System.Array.Copy(_array, (System.Array)destinationArray, length);
    }
    
    /// <summary>
    /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit integer.
    /// </summary>
    /// <param name="destinationArray">
    /// The Array that receives the data.
    /// </param><param name="length">
    /// A System.Int64 that represents the number of elements to copy. The integer must be between zero and System.Int32.MaxValue, inclusive.
    /// </param>
    [System.Runtime.InteropServices.DispId(17)]
    public void Copy(Array destinationArray, long length) {
      // length must fit in Int32 even though the parameter is 64-bit.
      System.Array.Copy(_array, (System.Array)destinationArray, length);
    }
    
    /// <summary>
    /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
    /// </summary>
    /// <param name="sourceIndex">
    /// An System.Int32 that represents the index in the source Array at which copying begins.
    /// </param><param name="destinationArray">
    /// The Array that receives the data.
    /// </param><param name="destinationIndex">
    /// An System.Int32 that represents the index in the destination Array at which storing begins.
    /// </param><param name="length">
    /// An System.Int32 that represents the number of elements to copy.
    /// </param>
    [System.Runtime.InteropServices.DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    
    /// <summary>
    /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
    /// </summary>
    /// <param name="sourceIndex">
    /// A System.Int64 that represents the index in the source Array at which copying begins.
    /// </param><param name="destinationArray">
    /// The Array that receives the data.
    /// </param><param name="destinationIndex">
    /// A System.Int64 that represents the index in the destination Array at which storing begins.
    /// </param><param name="length">
    /// A System.Int64 that represents the number of elements to copy. The integer must be between zero and System.Int32.MaxValue, inclusive.
    /// </param>
    [System.Runtime.InteropServices.DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
      // Each 64-bit argument must fit in Int32, or ArgumentOutOfRangeException is thrown.
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    
    /// <summary>
    /// Copies all the elements of the one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 32-bit integer.
    /// </summary>
    /// <param name="array">
    /// The one-dimensional System.Array that is the destination of the elements copied from current System.Array.
    /// </param><param name="index">
    /// An System.Int32 that represents the index in array at which copying begins.
    /// </param>
    [System.Runtime.InteropServices.DispId(20)]
    public void CopyTo(Array array, int index) {
      // The destination needs room for Length elements starting at index. For example, Length 3 at
      // index 2 needs a destination length of at least 5.
      _array.CopyTo((System.Array)array, index);
    }
    
    /// <summary>
    /// Copies all the elements of the one-dimensional Array to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 64-bit integer.
    /// </summary>
    /// <param name="array">
    /// The one-dimensional System.Array that is the destination of the elements copied from current System.Array.
    /// </param><param name="index">
    /// A System.Int64 that represents the index in array at which copying begins.
    /// </param>
    [System.Runtime.InteropServices.DispId(21)]
    public void CopyTo(Array array, long index) {
      _array.CopyTo((System.Array)array, index);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public IEnumerator AsIEnumerator() {
      // Enumerates the array as it was when enumeration began. After Resize, an enumerator
      // obtained earlier still walks the old array.
      return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
    }
    
    
    [System.Runtime.InteropServices.DispId(23)]
    public ICloneable AsICloneable() {
      // Wraps the inner array rather than this wrapper, so cloning through the result copies the
      // array itself.
      return ClrUtils.Wrap<ICloneable>(_array);
    }


    [System.Runtime.InteropServices.DispId(24)]
    public IList AsIList() {
      // The list has a fixed size. Add and Remove on it throw NotSupportedException, while setting
      // an element writes into the shared array.
      return ClrUtils.Wrap<IList>(_array);
    }


    [System.Runtime.InteropServices.DispId(25)]
    public ICollection AsICollection() {
      return ClrUtils.Wrap<ICollection>(_array);
    }

    
    /// <summary>
    /// Gets a 32-bit integer that represents the number of elements in the specified dimension of the Array.
    /// </summary>
    /// <param name="dimension">
    /// A zero-based dimension of the Array whose length needs to be determined.
    /// </param>
    /// <returns>
    /// A System.Int32 that represents the number of elements in the specified dimension.
    /// </returns>
    [System.Runtime.InteropServices.DispId(26)]
    public int GetLength(int dimension) {
      // The inner array is one-dimensional, so only dimension 0 is valid. Any other value throws
      // IndexOutOfRangeException.
      return _array.GetLength(dimension);
    }
    
    /// <summary>
    /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array.
    /// </summary>
    /// <param name="dimension">
    /// A zero-based dimension of the Array whose length needs to be determined.
    /// </param>
    /// <returns>
    /// A System.Int64 that represents the number of elements in the specified dimension.
    /// </returns>
    [System.Runtime.InteropServices.DispId(27)]
    public long GetLongLength(int dimension) {
      return _array.GetLongLength(dimension);
    }
    
    /// <summary>
    /// Gets the index of the first element of the specified dimension in the Array.
    /// </summary>
    /// <param name="dimension">
    /// A zero-based dimension of the Array whose starting index needs to be determined.
    /// </param>
    /// <returns>
    /// The starting index of the specified dimension in the Array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(28)]
    public int GetLowerBound(int dimension) {
      // Always 0 for this array.
      return _array.GetLowerBound(dimension);
    }
    
    /// <summary>
    /// Gets the index of the last element of the specified dimension in the Array.
    /// </summary>
    /// <param name="dimension">
    /// A zero-based dimension of the Array whose upper bound needs to be determined.
    /// </param>
    /// <returns>
    /// The upper bound of the specified dimension.
    /// </returns>
    [System.Runtime.InteropServices.DispId(29)]
    public int GetUpperBound(int dimension) {
      // Equals Length - 1, so an empty array gives -1.
      return _array.GetUpperBound(dimension);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified index in a single-dimension array.
    /// </summary>
    /// <param name="index">
    /// A 32-bit integer that represents the position of the Array element to get.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the Array element at the specified position.
    /// </returns>
    [System.Runtime.InteropServices.DispId(30)]
    public GatewayIPAddressInformation GetValue(int index) {
      // The element is converted to the wrapper element type through that type's conversion
      // operator. The index must be in 0..Length-1.
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue(index);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified index in a single-dimension array.
    /// </summary>
    /// <param name="index">
    /// A 64-bit integer that represents the position of the Array element to get.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the Array element at the specified position.
    /// </returns>
    [System.Runtime.InteropServices.DispId(31)]
    public GatewayIPAddressInformation GetValue(long index) {
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue(index);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified position in the multidimensional Array. The indexes are specified as a list of 32-bit integers.
    /// </summary>
    /// <param name="indices">
    /// Int32Array that contains the indexes that specify the position of the Array element to get.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the specified position in the multidimensional Array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(32)]
    public GatewayIPAddressInformation GetValue(Int32Array indices) {
      // The array has rank 1, so indices must hold exactly one value, or ArgumentException is
      // thrown.
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue((int[])indices);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified position in the multidimensional Array. The indexes are specified as an Int64Array.
    /// </summary>
    /// <param name="indices">
    /// A 64-bit integer array that contains the indexes that specify the position of the Array element to get.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the specified position in the multidimensional Array.
    /// </returns>
    [System.Runtime.InteropServices.DispId(33)]
    public GatewayIPAddressInformation GetValue(Int64Array indices) {
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue((System.Int64[])indices);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified position in a two-dimensional array, using two 32-bit integers as indices.
    /// </summary>
    /// <param name="index1">
    /// The first 32-bit integer that represents an index into a multidimensional Array.
    /// </param><param name="index2">
    /// The second 32-bit integer that represents an index into a multidimensional Array.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the Array element at the specified position.
    /// </returns>
    [System.Runtime.InteropServices.DispId(34)]
    public GatewayIPAddressInformation GetValue(int index1, int index2) {
      // The array has rank 1, so the two- and three-index forms throw ArgumentException.
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue(index1, index2);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified position in a two-dimensional array, using two 64-bit integers as indices.
    /// </summary>
    /// <param name="index1">
    /// The first 64-bit integer that represents an index into a multidimensional Array.
    /// </param><param name="index2">
    /// The second 64-bit integer that represents an index into a multidimensional Array.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the Array element at the specified position.
    /// </returns>
    [System.Runtime.InteropServices.DispId(35)]
    public GatewayIPAddressInformation GetValue(long index1, long index2) {
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue(index1, index2);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified position in a three-dimensional array, using three 32-bit integers as indices.
    /// </summary>
    /// <param name="index1">
    /// The first 32-bit integer that represents an index into a multidimensional Array.
    /// </param><param name="index2">
    /// The second 32-bit integer that represents an index into a multidimensional Array.
    /// </param><param name="index3">
    /// The third 32-bit integer that represents an index into a multidimensional Array.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the Array element at the specified position.
    /// </returns>
    [System.Runtime.InteropServices.DispId(36)]
    public GatewayIPAddressInformation GetValue(int index1, int index2, int index3) {
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue(index1, index2, index3);
    }
    
    /// <summary>
    /// Gets the value of the Array element at the specified position in a three-dimensional array, using three 64-bit integers as indices.
    /// </summary>
    /// <param name="index1">
    /// The first 64-bit integer that represents an index into a multidimensional Array.
    /// </param><param name="index2">
    /// The second 64-bit integer that represents an index into a multidimensional Array.
    /// </param><param name="index3">
    /// The third 64-bit integer that represents an index into a multidimensional Array.
    /// </param>
    /// <returns>
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation that represents the value of the Array element at the specified position.
    /// </returns>
    [System.Runtime.InteropServices.DispId(37)]
    public GatewayIPAddressInformation GetValue(long index1, long index2, long index3) {
      return (GatewayIPAddressInformation)(System.Net.NetworkInformation.GatewayIPAddressInformation) _array.GetValue(index1, index2, index3);
    }
    
    /// <summary>
    /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional Array.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate in the Array.
    /// </param>
    /// <returns>
    /// The index of the first occurrence of value within the entire Array, if found; otherwise, the lower bound of the Array minus 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(38)]
    public int IndexOf(GatewayIPAddressInformation value) {
      // Equality follows the element type's Equals. Because the lower bound is 0, a miss returns
      // -1.
      return System.Array.IndexOf(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value);
    }
    
    /// <summary>
    /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that extends from the specified index to the last element.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate in the Array.
    /// </param><param name="startIndex">
    /// The starting index of the range to search.
    /// </param>
    /// <returns>
    /// The index of the first occurrence of value within the range of elements in the Array that extends from startIndex to the last element, if found; otherwise, the lower bound of the Array minus 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(39)]
    public int IndexOf(GatewayIPAddressInformation value, int startIndex) {
      return System.Array.IndexOf(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value, startIndex);
    }
    
    /// <summary>
    /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that starts at the specified index and contains the specified number of elements.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate in the Array.
    /// </param><param name="startIndex">
    /// The starting index of the range to search.
    /// </param><param name="count">
    /// The number of elements in the section to search.
    /// </param>
    /// <returns>
    /// The index of the first occurrence of value within the range of elements in the Array that starts at startIndex and contains count number of elements, if found; otherwise, the lower bound of the Array minus 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(40)]
    public int IndexOf(GatewayIPAddressInformation value, int startIndex, int count) {
      return System.Array.IndexOf(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value, startIndex, count);
    }
    
    /// <summary>
    /// Initializes every element of the value-type Array by calling the default constructor of the value type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public void Initialize() {
      // The element type is a reference type, so this leaves every element unchanged.
      _array.Initialize();
    }
    
    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional Array.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate in the Array.
    /// </param>
    /// <returns>
    /// The index of the last occurrence of value within the entire Array, if found; otherwise, the lower bound of the Array minus 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(42)]
    public int LastIndexOf(GatewayIPAddressInformation value) {
      // Returns -1 when the value is absent, and also on an empty array.
      return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value);
    }
    
    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that extends from the first element to the specified index.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate in the Array.
    /// </param><param name="startIndex">
    /// The starting index, backward from which the search begins.
    /// </param>
    /// <returns>
    /// The index of the last occurrence of value within the range of elements in the Array that extends from the first element to startIndex, if found; otherwise, the lower bound of the Array minus 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(43)]
    public int LastIndexOf(GatewayIPAddressInformation value, int startIndex) {
      // Searches backward from startIndex to the start of the array.
      return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value, startIndex);
    }
    
    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that contains the specified number of elements and ends at the specified index.
    /// </summary>
    /// <param name="value">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation object to locate in the Array.
    /// </param><param name="startIndex">
    /// The starting index, backward from which the search begins.
    /// </param><param name="count">
    /// The number of elements in the section to search.
    /// </param>
    /// <returns>
    /// The index of the last occurrence of value within the range of elements in the Array that contains count number of elements and ends at startIndex, if found; otherwise, the lower bound of the Array minus 1.
    /// </returns>
    [System.Runtime.InteropServices.DispId(44)]
    public int LastIndexOf(GatewayIPAddressInformation value, int startIndex, int count) {
      // Searches count elements ending at startIndex. For example, startIndex 5 with count 3
      // covers indices 5, 4 and 3.
      return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.GatewayIPAddressInformation)value, startIndex, count);
    }
    
    /// <summary>
    /// Reverses the sequence of the elements in the entire one-dimensional Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    public void Reverse() {
      // Reverses in place, so every holder of the shared array sees the new order.
      System.Array.Reverse(_array);
    }
    
    /// <summary>
    /// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
    /// </summary>
    /// <param name="index">
    /// The starting index of the range to reverse.
    /// </param><param name="length">
    /// The number of elements in the range to reverse.
    /// </param>
    [System.Runtime.InteropServices.DispId(46)]
    public void Reverse(int index, int length) {
      System.Array.Reverse(_array, index, length);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="index">
    /// A System.Int32 that represents the position of the Array element to set.
    /// </param>
    [System.Runtime.InteropServices.DispId(47)]
    public void SetValue(GatewayIPAddressInformation value, int index) {
      // The value is converted from the wrapper element type before it is stored. The index must
      // be in 0..Length-1.
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, index);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="index">
    /// A System.Int64 that represents the position of the Array element to set.
    /// </param>
    [System.Runtime.InteropServices.DispId(48)]
    public void SetValue(GatewayIPAddressInformation value, long index) {
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, index);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in the multidimensional Array. The indices are specified as an array of 32-bit integers.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="indices">
    /// Int32Array that contains the indexes that specify the position of the Array element to set.
    /// </param>
    [System.Runtime.InteropServices.DispId(49)]
    public void SetValue(GatewayIPAddressInformation value, Int32Array indices) {
      // indices must hold exactly one value because the array has rank 1.
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, (int[])indices);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in the multidimensional Array. The indices are specified as an Int64Array.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="indices">
    /// A 64-bit integer array that contains the indexes that specify the position of the Array element to set.
    /// </param>
    [System.Runtime.InteropServices.DispId(50)]
    public void SetValue(GatewayIPAddressInformation value, Int64Array indices) {
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, (long[])indices);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in a two-dimensional array. The indices are specified as 32-bit integers.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="index1">
    /// The first 32-bit integer that represents an index into a two-dimensional Array.
    /// </param><param name="index2">
    /// The second 32-bit integer that represents an index into a two-dimensional Array.
    /// </param>
    [System.Runtime.InteropServices.DispId(51)]
    public void SetValue(GatewayIPAddressInformation value, int index1, int index2) {
      // The array has rank 1, so the two- and three-index forms throw ArgumentException.
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, index1, index2);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in a two-dimensional array. The indices are specified as 64-bit integers.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="index1">
    /// The first 64-bit integer that represents an index into a two-dimensional Array.
    /// </param><param name="index2">
    /// The second 64-bit integer that represents an index into a two-dimensional Array.
    /// </param>
    [System.Runtime.InteropServices.DispId(52)]
    public void SetValue(GatewayIPAddressInformation value, long index1, long index2) {
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, index1, index2);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in a three-dimensional array. The indices are specified as 32-bit integers.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="index1">
    /// The first 32-bit integer that represents an index into a three-dimensional Array.
    /// </param><param name="index2">
    /// The second 32-bit integer that represents an index into a three-dimensional Array.
    /// </param><param name="index3">
    /// The third 32-bit integer that represents an index into a three-dimensional Array.
    /// </param>
    [System.Runtime.InteropServices.DispId(53)]
    public void SetValue(GatewayIPAddressInformation value, int index1, int index2, int index3) {
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, index1, index2, index3);
    }
    
    /// <summary>
    /// Sets a value to the element at the specified position in a three-dimensional array. The indices are specified as 64-bit integers.
    /// </summary>
    /// <param name="value">
    /// The new value for the specified element.
    /// </param><param name="index1">
    /// The first 64-bit integer that represents an index into a three-dimensional Array.
    /// </param><param name="index2">
    /// The second 64-bit integer that represents an index into a three-dimensional Array.
    /// </param><param name="index3">
    /// The third 64-bit integer that represents an index into a three-dimensional Array.
    /// </param>
    [System.Runtime.InteropServices.DispId(54)]
    public void SetValue(GatewayIPAddressInformation value, long index1, long index2, long index3) {
      _array.SetValue((System.Net.NetworkInformation.GatewayIPAddressInformation)value, index1, index2, index3);
    }
    
    /// <summary>
    /// Sorts the elements in an entire one-dimensional Array using the IComparable implementation of each element of the Array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public void Sort() {
      // Sorts in place using each element's IComparable. If elements do not implement it,
      // InvalidOperationException is thrown.
      System.Array.Sort(_array);
    }
    
    /// <summary>
    /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the IComparable implementation of each key.
    /// </summary>
    /// <param name="keys">
    /// The one-dimensional Array that contains the keys to sort.
    /// </param><param name="items">
    /// The one-dimensional Array that contains the items that correspond to the keys in the keys Array.
    /// </param>
    [System.Runtime.InteropServices.DispId(56)]
    public void Sort(Array keys, Array items) {
      // Works only on the passed arrays, sorting items in step with keys.
      System.Array.Sort((System.Array)keys, (System.Array)items);
    }
    
    /// <summary>
    /// Sorts the elements in an entire one-dimensional Array using the specified Collections.IComparer.
    /// </summary>
    /// <param name="comparer">
    /// The System.Collections.IComparer implementation to use when comparing elements. -or- null to use the IComparable implementation of each element.
    /// </param>
    [System.Runtime.InteropServices.DispId(57)]
    public void Sort(IComparer comparer) {
      // A null comparer means each element's IComparable ordering is used.
      System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
    }
    
    /// <summary>
    /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified Collections.IComparer.
    /// </summary>
    /// <param name="keys">
    /// The one-dimensional Array that contains the keys to sort.
    /// </param><param name="items">
    /// The one-dimensional Array that contains the items that correspond to the keys in the keys Array.
    /// </param><param name="comparer">
    /// The System.Collections.IComparer implementation to use when comparing elements. -or- null to use the IComparable implementation of each element.
    /// </param>
    [System.Runtime.InteropServices.DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer) {
      System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
    }
    
    /// <summary>
    /// Sorts the elements in a range of elements in a one-dimensional Array using the IComparable implementation of each element of the Array.
    /// </summary>
    /// <param name="index">
    /// The starting index of the range to sort.
    /// </param><param name="length">
    /// The number of elements in the range to sort.
    /// </param>
    [System.Runtime.InteropServices.DispId(59)]
    public void Sort(int index, int length) {
      // Only the range index..index+length-1 is reordered.
      System.Array.Sort(_array, index, length);
    }
    
    /// <summary>
    /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the IComparable implementation of each key.
    /// </summary>
    /// <param name="keys">
    /// The System.Array to sort.
    /// </param><param name="items">
    /// The System.Array to sort.
    /// </param><param name="index">
    /// The starting index of the range to sort.
    /// </param><param name="length">
    /// The number of elements in the range to sort.
    /// </param>
    [System.Runtime.InteropServices.DispId(60)]
    public void Sort(Array keys, Array items, int index, int length) {
      System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
    }
    
    /// <summary>
    /// Sorts the elements in a range of elements in a one-dimensional Array using the specified Collections.IComparer.
    /// </summary>
    /// <param name="index">
    /// The starting index of the range to sort.
    /// </param><param name="length">
    /// The length of the range to sort.
    /// </param><param name="comparer">
    /// The System.Collections.IComparer implementation to use when comparing elements. -or- null to use the IComparable implementation of each element.
    /// </param>
    [System.Runtime.InteropServices.DispId(61)]
    public void Sort(int index, int length, IComparer comparer) {
      System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
    }
    
    /// <summary>
    /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array using the specified Collections.IComparer.
    /// </summary>
    /// <param name="keys">
    /// The System.Array to sort.
    /// </param><param name="items">
    /// The System.Array to sort.
    /// </param><param name="index">
    /// The starting index of the range to sort.
    /// </param><param name="length">
    /// The length of the range to sort.
    /// </param><param name="comparer">
    /// The System.Collections.IComparer implementation to use when comparing elements. -or- null to use the IComparable implementation of each element.
    /// </param>
    [System.Runtime.InteropServices.DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
      System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
    }
    /// <summary>
    /// Hides object.GetType and reports the inner array's type rather than this wrapper's.
    /// </summary>
    [System.Runtime.InteropServices.DispId(63)]
    public new Type GetType(){
     return (Type)_array.GetType();
    }
    [System.Runtime.InteropServices.DispId(64)]
    public object Unwrap(){
      return _array;
    }

    [System.Runtime.InteropServices.DispId(65)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_array);
    }

    [System.Runtime.InteropServices.DispId(66)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_array);
    }

    [System.Runtime.InteropServices.DispId(67)]
    public Array AsArray() {
      return (Array)_array;
    }

    /// <summary>
    /// Array.Resize allocates a new array and copies min(old, new) elements into it. Resizing 4 to
    /// 2 keeps the first 2, and resizing 2 to 5 adds 3 null slots. Arrays obtained earlier through
    /// the implicit conversion, Unwrap or AsArray still point at the old array and no longer track
    /// this wrapper. A negative newSize throws ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(68)]
    public void Resize(int newSize) {
      System.Array.Resize(ref _array, newSize);
    }
    
    
    /// <summary>
    /// Reports this wrapper class itself, while GetType reports the inner array type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(69)]
    public Type GetWrappedType(){
      return (Type)base.GetType();
    }

    /// <summary>
    /// A read-only view over the current array. It does not follow a later Resize.
    /// </summary>
    [System.Runtime.InteropServices.DispId(70)]
    public GenericReadOnlyCollection AsReadOnly() {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
    }

    /// <summary>
    /// The comparer is unwrapped again on every element, so its cast to Predicate runs once per
    /// element tested. On an empty array the predicate is never called, nothing is unwrapped, and
    /// the result is false. A wrong delegate type throws InvalidCastException only once a first
    /// element is tested.
    /// </summary>
    [System.Runtime.InteropServices.DispId(71)]
    public bool Exists(GenericPredicate match) {
      return System.Array.Exists(_array, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// Returns the first match, or the conversion of null when nothing matches. A stored null
    /// element that matches is therefore indistinguishable from no match.
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
    public GatewayIPAddressInformation Find(GenericPredicate match) {
      return (GatewayIPAddressInformation) System.Array.Find(_array, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// Array.FindAll returns a new array, empty when nothing matches, never null. The result
    /// wrapper therefore does not share storage with this one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
    public GatewayIPAddressInformationArray FindAll(GenericPredicate match) {
      return (GatewayIPAddressInformationArray) System.Array.FindAll(_array, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// Returns -1 when nothing matches, and also on an empty array.
    /// </summary>
    [System.Runtime.InteropServices.DispId(74)]
    public int FindIndex(GenericPredicate match) {
      return System.Array.FindIndex(_array, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// startIndex may equal Length, which searches nothing and returns -1. A larger value throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match) {
      return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// The range must satisfy startIndex + count &lt;= Length. For example, Length 5 with
    /// startIndex 3 allows count up to 2.
    /// </summary>
    [System.Runtime.InteropServices.DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match) {
      return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// Scans from the end, and a miss yields the conversion of null, as in Find.
    /// </summary>
    [System.Runtime.InteropServices.DispId(77)]
    public GatewayIPAddressInformation FindLast(GenericPredicate match) {
      return (GatewayIPAddressInformation)System.Array.FindLast(_array, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a)  ) ;
    }

    [System.Runtime.InteropServices.DispId(78)]
    public int FindLastIndex(GenericPredicate match) {
      return System.Array.FindLastIndex(_array, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// Searches backward from startIndex down to 0. On a non-empty array, startIndex must lie
    /// within 0..Length-1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match) {
      return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// Searches count elements ending at startIndex. For example, startIndex 4 with count 2 tests
    /// indices 4 and 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
      return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }

    /// <summary>
    /// The action runs in index order. An exception from it stops the loop, and elements already
    /// visited stay as the action left them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(81)]
    public void ForEach(GenericAction action) {
      System.Array.ForEach(_array, a => { ((Action<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(action)).Invoke(a); } );
    }

    /// <summary>
    /// Returns true on an empty array without ever calling or unwrapping the predicate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(82)]
    public bool TrueForAll(GenericPredicate match) {
      return System.Array.TrueForAll(_array, a => ((Predicate<System.Net.NetworkInformation.GatewayIPAddressInformation>)ClrUtils.UnwrapObject(match)).Invoke(a) );
    }
  }
}
