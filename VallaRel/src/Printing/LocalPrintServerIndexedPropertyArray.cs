using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Printing {
  /// <summary>
  /// This object is designed to make working with arrays in classic asp easier.
  /// </summary>
  public class LocalPrintServerIndexedPropertyArray : IClrObject {
    private System.Printing.LocalPrintServerIndexedProperty[] _array;

    /// <summary>
    /// Wraps the object as an LocalPrintServerIndexedPropertyAry object.
    /// </summary>
    public LocalPrintServerIndexedPropertyArray(System.Array array) {
      // The cast through object throws InvalidCastException unless the array's element type is
      // this exact type.
      _array = (System.Printing.LocalPrintServerIndexedProperty[])(object)array;
    }

    /// <summary>
    /// Wraps the object as an LocalPrintServerIndexedPropertyAry object.
    /// </summary>
    public LocalPrintServerIndexedPropertyArray(System.Printing.LocalPrintServerIndexedProperty[] array) {
      _array = array;
    }


    /// <summary>
    /// Initializes a new LocalPrintServerIndexedPropertyAry object.
    /// </summary>
    public LocalPrintServerIndexedPropertyArray(Int32 Capacity) {
      // A new array starts with Capacity null slots, and a negative value throws.
      _array = new System.Printing.LocalPrintServerIndexedProperty[Capacity];
    }
    /// <summary>
    /// Converts the supplied Object into a LocalPrintServerIndexedPropertyAry object.
    /// </summary>
    public LocalPrintServerIndexedPropertyArray(ClrObject array) {
      if (array.Unwrap() is LocalPrintServerIndexedPropertyArray) {
        // If the object is already this wrapper, this reuses its backing array rather than copying
        // it, so writes through either wrapper are seen by both.
        _array = (array.Unwrap() as LocalPrintServerIndexedPropertyArray)._array;
        return;
      }
      // An array in the general wrapper is unwrapped and cast to the element array type, so an
      // array of any other element type fails the cast here instead of being wrapped.
      if (array.IsArray) {
        _array = (System.Printing.LocalPrintServerIndexedProperty[])(object)ClrUtils.UnWrapArray(array);
        return;
      }
      // Any other single value becomes a one-element array, so scripts can pass one item where an
      // array is expected. A value of another type fails the cast.
      _array = new System.Printing.LocalPrintServerIndexedProperty[] { (System.Printing.LocalPrintServerIndexedProperty)array.Unwrap() };      
    }

    /// <summary>
    /// Finalizes an instance of the VallaRel.Printing.LocalPrintServerIndexedPropertyArray class.
    /// </summary>
    ~LocalPrintServerIndexedPropertyArray() {
      // This only drops the reference, and it runs on the finalizer thread.
      this._array = null;
    }

    /// <summary>
    /// Wraps an LocalPrintServerIndexedProperty[] array as an LocalPrintServerIndexedPropertyAry object.
    /// </summary>
    public static implicit operator LocalPrintServerIndexedPropertyArray(System.Printing.LocalPrintServerIndexedProperty[] array) {
      // Null maps to null so that scripts get nothing instead of a wrapper around a null array,
      // whose members would all throw.
      if (array == null)
        return null;
      return new LocalPrintServerIndexedPropertyArray(array);
    }

    /// <summary>
    /// Unwraps an LocalPrintServerIndexedPropertyArray object as an LocalPrintServerIndexedProperty[] array.
    /// </summary>
    public static implicit operator System.Printing.LocalPrintServerIndexedProperty[](LocalPrintServerIndexedPropertyArray array) {
      if (array == null)
        return null;
      return array._array;
    }

    /// <summary>
    /// Converts the supplied Object into a LocalPrintServerIndexedPropertyAry object.
    /// </summary>
    public static implicit operator LocalPrintServerIndexedPropertyArray(ClrObject array) {
      // A null ClrObject gives null before the constructor can call Unwrap on it.
      if (array == null)
        return null;
      return new LocalPrintServerIndexedPropertyArray(array);
    }

    /// <summary>
    /// Wraps the object as an LORVORIX ClrObject object.
    /// </summary>
    public static implicit operator ClrObject(LocalPrintServerIndexedPropertyArray array) {
      // This wraps the wrapper itself, so the constructor's first branch can later recover it and
      // share the same array.
      if (array == null)
        return null;
      return new ClrObject(array);
    }
    
    /// <summary>
    /// Indicates whether the iarray has a fixed size.
    /// </summary>
    [DispId(0)]
    public Boolean IsFixedSize { 
      get { return _array.IsFixedSize; }
    }

    /// <summary>
    /// Indicates whether the iarray is read-only.
    /// </summary>
    [DispId(1)]
    public Boolean IsReadOnly { 
      get { return _array.IsReadOnly; }
    }

    /// <summary>
    /// Indicates whether access to the iarray is synchronized (thread-safe).
    /// </summary>
    [DispId(2)]
    public Boolean IsSynchronized { 
      get { return _array.IsSynchronized; }
    }

    /// <summary>
    /// Indicates the total number of elements in all the dimensions of the iarray.
    /// </summary>
    [DispId(3)]
    public Int32 Length { 
      get { return _array.Length; }
    }

    /// <summary>
    /// Indicates the total number of elements in all the dimensions of the iarray.
    /// </summary>
    [DispId(4)]
    public Int64 LongLength { 
      // Length is a 32-bit value widened to 64 bits, so this always equals Length.
      get { return _array.Length; }
    }

    /// <summary>
    /// Indicates the rank (number of dimensions) of the iarray.
    /// </summary>
    [DispId(5)]
    public Int32 Rank { 
      get { return _array.Rank; }
    }

    /// <summary>
    /// Gets an object that can be used to synchronize access to the iarray.
    /// </summary>
    [DispId(6)]
    public Object SyncRoot { 
      get { return _array.SyncRoot; }
    }


    /// <summary>
    /// Gets an object that can be used to synchronize access to the iarray.
    /// </summary>
    [DispId(7)]
    public ClrObject SyncRoot_ {
      // This is the same root as SyncRoot, wrapped so that scripts can pass it back to the
      // library.
      get { return ClrUtils.AsClrObject(_array.SyncRoot); }
    }


    /// <summary>
    /// This is the script indexer. It goes through GetValue and SetValue, so an out-of-range index
    /// throws IndexOutOfRangeException.
    /// </summary>
    [DispId(8)]
    public System.Printing.LocalPrintServerIndexedProperty this[Int32 Index] {
      get { return GetValue(Index); }
      set { SetValue(value, Index); }
    }
    /// <summary>
    /// Searches an entire one-dimensional sorted iarray for a specific element, using the iarray's implementation of the System.IComparable or System.IComparable_s_ interface.
    /// </summary>
    [DispId(9)]
    public Int32 BinarySearch(System.Printing.LocalPrintServerIndexedProperty value) {
      // The array must already be sorted by the same ordering, or the result is undefined. A miss
      // returns the bitwise complement of the insertion point, so with 1, 3, 5 a search for 4
      // gives ~2, which is -3.
      return System.Array.BinarySearch(_array,value);
    }

    /// <summary>
    /// Searches an entire one-dimensional sorted iarray for a specific element, using the iarray's implementation of the System.IComparable or System.IComparable_s_ interface.
    /// </summary>
    [DispId(10)]
    public Int32 BinarySearch(System.Printing.LocalPrintServerIndexedProperty value, VallaRel.Collections.IComparer comparer) {
      // A null script comparer is passed as null, so the elements' own IComparable ordering is
      // used.
      return System.Array.BinarySearch((System.Array)_array,value,comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Searches an entire one-dimensional sorted iarray for a specific element, using the specified System.Collections.Generic.IComparer<(Of <(T>)>) generic interface.
    /// </summary>
    [DispId(11)]
    public Int32 BinarySearch(Int32 index, Int32 length, System.Printing.LocalPrintServerIndexedProperty value) {
      // This searches only from index for length elements, and that range must lie inside the
      // array.
      return System.Array.BinarySearch(_array,index,length,value);
    }

    /// <summary>
    /// Searches an entire one-dimensional sorted iarray for a specific element, using the specified System.Collections.Generic.IComparer<(Of <(T>)>) generic interface.
    /// </summary>
    [DispId(12)]
    public Int32 BinarySearch(Int32 index, Int32 length, System.Printing.LocalPrintServerIndexedProperty value, VallaRel.Collections.IComparer comparer) {
      return System.Array.BinarySearch((System.Array)_array,index,length,value,comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sets a range of elements in the iarray to zero, to false, or to null, depending on the element type.
    /// </summary>
    [DispId(13)]
    public void Clear(Int32 index, Int32 length) {
      // Cleared slots become null, and the length stays the same.
      System.Array.Clear((System.Array)_array,index,length);
    }

    /// <summary>
    /// Creates a shallow copy of the iarray.
    /// </summary>
    [DispId(14)]
    public LocalPrintServerIndexedPropertyArray Clone() {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new LocalPrintServerIndexedPropertyArray((System.Printing.LocalPrintServerIndexedProperty[])_array?.Clone());
    }

    /// <summary>
    /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
    /// </summary>
    [DispId(15)]
    public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
      // If any element cannot be copied, ConstrainedCopy leaves the destination unchanged. The
      // destination element type must be able to hold these elements without conversion.
      System.Array.ConstrainedCopy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
    }

    /// <summary>
    /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 32-bit integer.
    /// </summary>
    [DispId(16)]
    public void Copy(Array destinationArray, Int32 length) {
      // This copies from the start of both arrays, and length must not exceed either array's
      // length.
      System.Array.Copy((System.Array)_array,(System.Array)destinationArray,length);
    }

    /// <summary>
    /// Copies a range of elements from an Array starting at the first element and pastes them into another Array starting at the first element. The length is specified as a 64-bit integer.
    /// </summary>
    [DispId(17)]
    public void Copy(Array destinationArray, Int64 length) {
      System.Array.Copy((System.Array)_array,(System.Array)destinationArray,length);
    }

    /// <summary>
    /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
    /// </summary>
    [DispId(18)]
    public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
      System.Array.Copy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
    }

    /// <summary>
    /// Copies a range of elements from an Array starting at the specified source index and pastes them to another Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
    /// </summary>
    [DispId(19)]
    public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
      System.Array.Copy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
    }

    /// <summary>
    /// Copies all the elements of the current one-dimensional iarray to the specified one-dimensional iarray starting at the specified destination iarray index. The index is specified as a 32-bit integer.
    /// </summary>
    [DispId(20)]
    public void CopyTo(Array array, Int32 index) {
      // The destination must have room from index onward for every element, or this throws.
      _array.CopyTo((System.Array)array,index);
    }

    /// <summary>
    /// Copies all the elements of the current one-dimensional iarray to the specified one-dimensional iarray starting at the specified destination iarray index. The index is specified as a 64-bit integer.
    /// </summary>
    [DispId(21)]
    public void CopyTo(Array array, Int64 index) {
      _array.CopyTo((System.Array)array,index);
    }

    /// <summary>
    /// Returns an enumerator that iterates through the iarray.
    /// </summary>
    [DispId(22)]
    public VallaRel.Collections.IEnumerator AsIEnumerator() {
      // The enumerator reads the live array, so a Resize during enumeration leaves it on the old
      // array.
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
    }
    /// <summary>
    /// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
    /// </summary>
    [DispId(23)]
    public System.ICloneable AsICloneable() {
      // This wraps the same array instance, so cloning through the interface yields an independent
      // shallow copy.
      return ClrUtils.Wrap<System.ICloneable>(_array);
    }
    /// <summary>
    /// Represents a non-generic collection of objects that can be individually accessed by index.
    /// </summary>
    [DispId(24)]
    public VallaRel.Collections.IList AsIList() {
      return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
    }
    /// <summary>
    /// Defines size, enumerators, and synchronization methods for all non-generic collections.
    /// </summary>
    [DispId(25)]
    public VallaRel.Collections.ICollection AsICollection() {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
    }

    /// <summary>
    /// Gets the length of the iarray using a 32-bit integer.
    /// </summary>
    [DispId(26)]
    public Int32 GetLength(Int32 dimension) {
      return _array.GetLength(dimension);
    }

    /// <summary>
    /// Gets the length of the iarray using a 64-bit integer.
    /// </summary>
    [DispId(27)]
    public Int64 GetLongLength(Int32 dimension) {
      return _array.GetLongLength(dimension);
    }

    /// <summary>
    /// Gets the lower bound of the specified dimension in the iarray.
    /// </summary>
    [DispId(28)]
    public Int32 GetLowerBound(Int32 dimension) {
      return _array.GetLowerBound(dimension);
    }

    /// <summary>
    /// Gets the upper bound of the elements in the specified dimension of the iarray.
    /// </summary>
    [DispId(29)]
    public Int32 GetUpperBound(Int32 dimension) {
      return _array.GetUpperBound(dimension);
    }

    /// <summary>
    /// Gets the value at the specified position in the one-dimensional iarray. The index is specified as a 32-bit integer.
    /// </summary>
    [DispId(30)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int32 index) {
      // The wrapped array is one-dimensional, so the multi-index overloads below throw
      // ArgumentException.
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int32)index);
    }

    /// <summary>
    /// Gets the value at the specified position in the one-dimensional iarray. The index is specified as a 64-bit integer.
    /// </summary>
    [DispId(31)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int64 index) {
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int64)index);
    }

    /// <summary>
    /// Gets the value at the specified position in the multidimensional iarray. The indexes are specified as an iarray of 32-bit integers.
    /// </summary>
    [DispId(32)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int32Array indices) {
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int32[])indices);
    }

    /// <summary>
    /// Gets the value at the specified position in the multidimensional iarray. The indexes are specified as an iarray of 64-bit integers.
    /// </summary>
    [DispId(33)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int64Array indices) {
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int64[])indices);
    }

    /// <summary>
    /// Gets the value at the specified position in the two-dimensional iarray. The indexes are specified as 32-bit integers.
    /// </summary>
    [DispId(34)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int32 index1, Int32 index2) {
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int32)index1,(Int32)index2);
    }

    /// <summary>
    /// Gets the value at the specified position in the two-dimensional iarray. The indexes are specified as 64-bit integers.
    /// </summary>
    [DispId(35)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int64 index1, Int64 index2) {
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int64)index1,(Int64)index2);
    }

    /// <summary>
    /// Gets the value at the specified position in the three-dimensional iarray. The indexes are specified as 32-bit integers.
    /// </summary>
    [DispId(36)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int32 index1, Int32 index2, Int32 index3) {
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int32)index1,(Int32)index2,(Int32)index3);
    }

    /// <summary>
    /// Gets the value at the specified position in the three-dimensional iarray. The indexes are specified as 64-bit integers.
    /// </summary>
    [DispId(37)]
    public System.Printing.LocalPrintServerIndexedProperty GetValue(Int64 index1, Int64 index2, Int64 index3) {
      return (System.Printing.LocalPrintServerIndexedProperty)_array.GetValue((Int64)index1,(Int64)index2,(Int64)index3);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional iarray.
    /// </summary>
    [DispId(38)]
    public Int32 IndexOf(System.Printing.LocalPrintServerIndexedProperty value) {
      // Equality uses the element's Equals method. Returns -1 when the value is absent.
      return System.Array.IndexOf(_array,(System.Printing.LocalPrintServerIndexedProperty)value);
    }

    /// <summary>
    /// Searches for the specified object within a range of elements of a one-dimensional iarray, and returns the index of the first occurrence.
    /// </summary>
    [DispId(39)]
    public Int32 IndexOf(System.Printing.LocalPrintServerIndexedProperty value, Int32 startIndex) {
      return System.Array.IndexOf(_array,(System.Printing.LocalPrintServerIndexedProperty)value,startIndex);
    }

    /// <summary>
    /// Searches for the specified object within a range of elements in a one-dimensional iarray, and returns the index of the first occurrence.
    /// </summary>
    [DispId(40)]
    public Int32 IndexOf(System.Printing.LocalPrintServerIndexedProperty value, Int32 startIndex, Int32 count) {
      return System.Array.IndexOf(_array,(System.Printing.LocalPrintServerIndexedProperty)value,startIndex,count);
    }

    /// <summary>
    /// Initializes every element of the value-type iarray by calling the default constructor of the value type.
    /// </summary>
    [DispId(41)]
    public void Initialize() {
      // Initialize does nothing for arrays of reference types such as this element type.
      _array.Initialize();
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional iarray.
    /// </summary>
    [DispId(42)]
    public Int32 LastIndexOf(System.Printing.LocalPrintServerIndexedProperty value) {
      return System.Array.LastIndexOf(_array,(System.Printing.LocalPrintServerIndexedProperty)value);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the range of elements in a one-dimensional iarray that extends from the first element to the specified index.
    /// </summary>
    [DispId(43)]
    public Int32 LastIndexOf(System.Printing.LocalPrintServerIndexedProperty value, Int32 startIndex) {
      // The search runs backward from startIndex, so only elements at or before it are considered.
      return System.Array.LastIndexOf(_array,(System.Printing.LocalPrintServerIndexedProperty)value,startIndex);
    }

    /// <summary>
    /// Searches for the specified object and returns the index of the last occurrence within the range of elements in a one-dimensional iarray that contains the specified number of elements and ends at the specified index.
    /// </summary>
    [DispId(44)]
    public Int32 LastIndexOf(System.Printing.LocalPrintServerIndexedProperty value, Int32 startIndex, Int32 count) {
      // count elements ending at startIndex are searched, so startIndex minus count plus one must
      // not be below zero.
      return System.Array.LastIndexOf(_array,(System.Printing.LocalPrintServerIndexedProperty)value,startIndex,count);
    }

    /// <summary>
    /// Reverses the sequence of the elements in the entire one-dimensional iarray.
    /// </summary>
    [DispId(45)]
    public void Reverse() {
      System.Array.Reverse((System.Array)_array);
    }

    /// <summary>
    /// Reverses the sequence of the elements in a range of elements in the one-dimensional iarray.
    /// </summary>
    [DispId(46)]
    public void Reverse(Int32 index, Int32 length) {
      System.Array.Reverse((System.Array)_array,index,length);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the one-dimensional iarray. The index is specified as a 32-bit integer.
    /// </summary>
    [DispId(47)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int32 index) {
      // Storing null is allowed because the element type is a reference type.
      _array.SetValue(value,index);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the one-dimensional iarray. The index is specified as a 64-bit integer.
    /// </summary>
    [DispId(48)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int64 index) {
      _array.SetValue(value,index);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the multidimensional iarray. The indexes are specified as an iarray of 32-bit integers.
    /// </summary>
    [DispId(49)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int32Array indices) {
      // The implicit conversion of the index wrapper to Int32[] supplies one index per dimension,
      // so its length must equal Rank.
      _array.SetValue(value,(Int32[])indices);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the multidimensional iarray. The indexes are specified as an iarray of 64-bit integers.
    /// </summary>
    [DispId(50)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int64Array indices) {
      _array.SetValue(value,(Int64[])indices);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the two-dimensional iarray. The indexes are specified as 32-bit integers.
    /// </summary>
    [DispId(51)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int32 index1, Int32 index2) {
      _array.SetValue(value,index1,index2);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the two-dimensional iarray. The indexes are specified as 64-bit integers.
    /// </summary>
    [DispId(52)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int64 index1, Int64 index2) {
      _array.SetValue(value,index1,index2);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the three-dimensional iarray. The indexes are specified as 32-bit integers.
    /// </summary>
    [DispId(53)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int32 index1, Int32 index2, Int32 index3) {
      _array.SetValue(value,index1,index2,index3);
    }

    /// <summary>
    /// Sets a value to the element at the specified position in the three-dimensional iarray. The indexes are specified as 64-bit integers.
    /// </summary>
    [DispId(54)]
    public void SetValue(System.Printing.LocalPrintServerIndexedProperty value, Int64 index1, Int64 index2, Int64 index3) {
      _array.SetValue(value,index1,index2,index3);
    }

    /// <summary>
    /// Sorts the elements in the entire one-dimensional iarray using the System.IComparable<(Of <(T>)>) generic interface implementation of each element of the iarray.
    /// </summary>
    [DispId(55)]
    public void Sort() {
      // This needs elements that implement IComparable, or the sort throws
      // InvalidOperationException. Nulls sort first.
      System.Array.Sort(_array);
    }

    /// <summary>
    /// Sorts a pair of iarrays (one contains the keys and the other contains the corresponding items) based on the keys in the first iarray using the System.IComparable implementation of each key.
    /// </summary>
    [DispId(56)]
    public void Sort(Array keys, Array items) {
      // This sorts the two arrays passed in and never touches the wrapped array. keys and items
      // must match in length.
      System.Array.Sort((System.Array)keys,(System.Array)items);
    }

    /// <summary>
    /// Sorts the elements in the entire one-dimensional iarray using the specified comparer.
    /// </summary>
    [DispId(57)]
    public void Sort(VallaRel.Collections.IComparer comparer) {
      // Null falls back to the default comparer, the same as Sort with no arguments.
      System.Array.Sort((System.Array)_array,comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts a pair of iarrays (one contains the keys and the other contains the corresponding items) based on the keys in the first iarray using the specified comparer.
    /// </summary>
    [DispId(58)]
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
      System.Array.Sort((System.Array)keys,(System.Array)items,comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts the elements in a range of elements in one-dimensional iarray using the System.IComparable<(Of <(T>)>) generic interface implementation of each element of the iarray.
    /// </summary>
    [DispId(59)]
    public void Sort(Int32 index, Int32 length) {
      System.Array.Sort(_array,index,length);
    }

    /// <summary>
    /// Sorts a range of elements in a pair of one-dimensional iarrays (one contains the keys and the other contains the corresponding items) based on the keys in the first iarray using the specified comparer.
    /// </summary>
    [DispId(60)]
    public void Sort(Array keys, Array items, Int32 index, Int32 length) {
      // Only the wrapped range of both keys and items is reordered, based on the keys.
      System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
    }

    /// <summary>
    /// Sorts the elements in a range of elements in a one-dimensional iarray using the specified comparer.
    /// </summary>
    [DispId(61)]
    public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
      System.Array.Sort((System.Array)_array,index,length,comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts a range of elements in a pair of iarrays (one contains the keys and the other contains the corresponding items) based on the keys in the first iarray using the specified comparer.
    /// </summary>
    [DispId(62)]
    public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
      System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer == null ? null : comparer.AsObject);
    }

    /// <summary>
    /// Gets the System.Type of the current instance.
    /// </summary>
    [DispId(63)]
    public new Type GetType() {
      // This hides object.GetType so that scripts see the element array type, not the wrapper
      // type.
      return _array.GetType();
    }

    /// <summary>
    /// Unwraps the wrapped object.
    /// </summary>
    [DispId(64)]
    public object Unwrap() {
      // This returns the backing array itself, not a copy.
      return (System.Printing.LocalPrintServerIndexedProperty[])_array;
    }

    /// <summary>
    /// Returns the value of the underlying pointer of the wrapped object.
    /// </summary>
    [DispId(65)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_array);
    }

    /// <summary>
    /// Converts the wrapped object to a LORVORIX ClrObject.
    /// </summary>
    [DispId(66)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_array);
    }

    /// <summary>
    /// Converts the wrapped object to a System.Array.
    /// </summary>
    [DispId(67)]
    public Array AsArray() {
      return (System.Array)_array;
    }

    /// <summary>
    /// Sets the number of elements in an one-dimensional iarray to the specified new size.
    /// </summary>
    [DispId(68)]
    public void Resize(int newSize) {
      // Array.Resize allocates a new array and copies elements into it, so any earlier caller
      // holding the old array stops seeing changes made through this wrapper. Growing adds null
      // slots at the end, shrinking drops trailing elements, and a negative size throws.
      System.Array.Resize(ref _array, newSize);
    }

    /// <summary>
    /// Gets the wrapped type of the object.
    /// </summary>
    [DispId(69)]
    public Type GetWrappedType() {
      // base.GetType gives the wrapper's own type, while GetType above gives the wrapped array's
      // type, so these two members answer different questions.
      return (Type)base.GetType();
    }

    /// <summary>
    /// Returns a read-only VallaRel.Collections.IList`1 wrapper for the current iarray.
    /// </summary>
    [DispId(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
      // The read-only view wraps the live array, so later writes through this wrapper are visible
      // in it.
      return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
    }

    /// <summary>
    /// Determines whether the iarray contains elements that match the conditions defined by the specified predicate.
    /// </summary>
    [DispId(71)]
    public Boolean Exists(GenericPredicate match) {
      // The script predicate is unwrapped again on every element and must be a Predicate of the
      // element type, or the cast throws on the first element. An empty array never calls it and
      // gives false.
      return System.Array.Exists(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire iarray.
    /// </summary>
    [DispId(72)]
    public System.Printing.LocalPrintServerIndexedProperty Find(GenericPredicate match) {
      // When nothing matches, Find returns the element type's default, which is null for this
      // reference type.
      return System.Array.Find(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Retrieves all the elements that match the conditions defined by the specified predicate.
    /// </summary>
    [DispId(73)]
    public LocalPrintServerIndexedPropertyArray FindAll(GenericPredicate match) {
      // FindAll returns a new array that the implicit conversion wraps. Changes to the result do
      // not reach this array. With no match the result is empty, not null.
      return (LocalPrintServerIndexedPropertyArray)System.Array.FindAll(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire iarray.
    /// </summary>
    [DispId(74)]
    public Int32 FindIndex(GenericPredicate match) {
      // Returns -1 when no element matches.
      return System.Array.FindIndex(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the iarray that extends from the specified index to the last element.
    /// </summary>
    [DispId(75)]
    public Int32 FindIndex(Int32 startIndex, GenericPredicate match) {
      // The search runs from startIndex to the end, and startIndex must be within the array.
      return System.Array.FindIndex(_array, startIndex, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the iarray that starts at the specified index and contains the specified number of elements.
    /// </summary>
    [DispId(76)]
    public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
      // The range from startIndex through startIndex plus count minus one must lie inside the
      // array, or this throws.
      return System.Array.FindIndex(_array, startIndex, count, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire iarray.
    /// </summary>
    [DispId(77)]
    public System.Printing.LocalPrintServerIndexedProperty FindLast(GenericPredicate match) {
      // Returns null when nothing matches, the same as Find.
      return System.Array.FindLast(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire iarray.
    /// </summary>
    [DispId(78)]
    public Int32 FindLastIndex(GenericPredicate match) {
      return System.Array.FindLastIndex(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the iarray that extends from the first element to the specified index.
    /// </summary>
    [DispId(79)]
    public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) {
      // The search runs backward from startIndex to the first element.
      return System.Array.FindLastIndex(_array, startIndex, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the iarray that contains the specified number of elements and ends at the specified index.
    /// </summary>
    [DispId(80)]
    public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
      return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

    /// <summary>
    /// Performs the specified action on each element of the iarray.
    /// </summary>
    [DispId(81)]
    public void ForEach(GenericAction action) {
      // The action must unwrap to an Action of the element type. It runs in index order, and an
      // exception thrown from it stops the loop after the elements already handled.
      System.Array.ForEach(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { ((Action<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(action))((System.Printing.LocalPrintServerIndexedProperty)a); return; });
    }

    /// <summary>
    /// Determines whether every element in the iarray matches the conditions defined by the specified predicate.
    /// </summary>
    [DispId(82)]
    public Boolean TrueForAll(GenericPredicate match) {
      // An empty array gives true because no element can fail the predicate.
      return System.Array.TrueForAll(_array, delegate(System.Printing.LocalPrintServerIndexedProperty a) { return (bool)((Predicate<System.Printing.LocalPrintServerIndexedProperty>)ClrUtils.UnwrapObject(match))((System.Printing.LocalPrintServerIndexedProperty)a); });
    }

  }
}
