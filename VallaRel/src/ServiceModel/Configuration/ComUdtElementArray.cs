using System;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// This is a typed wrapper over a ComUdtElement array that exposes array operations under fixed
    /// dispatch ids. Clients bind to those ids, so renumbering a member breaks late-bound callers.
    /// Most members forward straight to System.Array and keep its exceptions for bad indexes, ranks
    /// and null arguments.
    /// </summary>
    public class ComUdtElementArray : IClrObject
    {
        /// <summary>
        /// This is the only state the wrapper holds. Every member reads it at call time, so a
        /// Resize is seen by all later calls on the same instance.
        /// </summary>
        private System.ServiceModel.Configuration.ComUdtElement[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument's runtime type is
        /// ComUdtElement[] or an array covariant with it. A null argument passes the cast and
        /// leaves the field null.
        /// </summary>
        public ComUdtElementArray(System.Array array) { _array = (System.ServiceModel.Configuration.ComUdtElement[])array; }
        /// <summary>
        /// The caller's array is stored as is, with no copy, so the caller and the wrapper see the
        /// same elements. Resize later replaces the field with a new array, and after that the
        /// caller's reference no longer tracks this wrapper.
        /// </summary>
        public ComUdtElementArray(System.ServiceModel.Configuration.ComUdtElement[] array) { _array = array; }
        /// <summary>
        /// A capacity of 0 gives an empty array, and a negative capacity throws OverflowException.
        /// Every slot starts out null, because the element type is a reference type.
        /// </summary>
        public ComUdtElementArray(int Capacity) { _array = new System.ServiceModel.Configuration.ComUdtElement[Capacity]; }
        /// <summary>
        /// There are three cases in a fixed order: an existing wrapper, then any array, then a
        /// single element. The order matters because a wrapper is checked before IsArray is
        /// consulted. The last branch turns a lone element into a one-element array, and it throws
        /// InvalidCastException when the unwrapped value is not a ComUdtElement.
        /// </summary>
        public ComUdtElementArray(ClrObject array)
        {
            // When the ClrObject already holds a wrapper, the new instance shares that wrapper's
            // array reference rather than copying it. Element writes through either wrapper show
            // in both until one of them calls Resize, which swaps in a new array.
            if (array.Unwrap() is ComUdtElementArray) { _array = (array.Unwrap() as ComUdtElementArray)._array; }
            else if (array.IsArray) { _array = (System.ServiceModel.Configuration.ComUdtElement[])ClrUtils.UnWrapArray((object)array); }
            else { _array = new System.ServiceModel.Configuration.ComUdtElement[] { (System.ServiceModel.Configuration.ComUdtElement)array.Unwrap() }; }
        }
        /// <summary>
        /// The finalizer only drops the reference to the array and releases no other resource.
        /// </summary>
        ~ComUdtElementArray() { _array = null; }

        #region Type casting.

        /// <summary>
        /// This lets a raw element array be passed wherever the wrapper is expected. A null array
        /// maps to a null wrapper, never to a wrapper around null.
        /// </summary>
        public static implicit operator ComUdtElementArray(System.ServiceModel.Configuration.ComUdtElement[] array)
        {
            // Checking for null here keeps the conversion from building a wrapper whose members
            // would throw NullReferenceException on first use.
            return array == null ? null : new ComUdtElementArray(array);
        }

        /// <summary>
        /// This hands back the wrapped array itself, not a copy, so changes made through the result
        /// are visible through the wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ComUdtElement[](ComUdtElementArray array)
        {
            // A null wrapper converts to a null array instead of throwing.
            return array == null ? null : array._array;
        }

        /// <summary>
        /// A ClrObject converts through the constructor, so it follows the same three-way wrapper,
        /// array or single-element rule.
        /// </summary>
        public static implicit operator ComUdtElementArray(ClrObject array)
        {
            // The null argument is cast to ClrObject so that the comparison uses ClrObject's
            // equality. A null ClrObject gives a null wrapper.
            return array == (ClrObject)null ? null : new ComUdtElementArray(array);
        }

        /// <summary>
        /// This exposes the wrapper to the generic interop type. A null wrapper gives null, not an
        /// empty ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ComUdtElementArray array)
        {
            // The wrapper itself is wrapped, not the raw array, so Unwrap on the result returns
            // this wrapper. The ClrObject constructor checks for that case first, which lets the
            // round trip keep the same array.
            return array == null ? null : new ClrObject((object)array);
        }

        #endregion Type casting.

        #region Properties.

        /// <summary>
        /// Gets a value indicating whether the Array has a fixed size.
        /// </summary>
        [DispId(0)] public bool IsFixedSize { get { return _array.IsFixedSize; } }

        /// <summary>
        /// Gets a value indicating whether the Array is read-only.
        /// </summary>
        [DispId(1)] public bool IsReadOnly { get { return _array.IsReadOnly; } }

        /// <summary>
        /// Gets a value indicating whether access to the Array is synchronized (thread safe).
        /// </summary>
        [DispId(2)] public bool IsSynchronized { get { return _array.IsSynchronized; } }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the Array.
        /// </summary>
        [DispId(3)] public int Length { get { return _array.Length; } }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.
        /// </summary>
        [DispId(4)] public long LongLength { get { return _array.Length; } }

        /// <summary>
        /// Gets the rank (number of dimensions) of the Array.
        /// </summary>
        [DispId(5)] public int Rank { get { return _array.Rank; } }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the Array.
        /// </summary>
        [DispId(6)] public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// This is the same sync object as SyncRoot, converted to a ClrObject for clients that
        /// cannot take a plain object. For a one-dimensional array, SyncRoot is the array itself.
        /// </summary>
        [DispId(7)] public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Gets the specified item.
        /// </summary>
        [DispId(8)] public ComUdtElement this[int Index] { get { return GetValue(Index); } set { SetValue(value,Index);} }

        #endregion Properties.

        #region Methods.

        /// <summary>
        /// Searches an entire one-dimensional sorted array for a specific element, using the System.IComparable`1 generic interface implemented by each element of the Array and by the specified object.
        /// </summary>
        [DispId(9)] public int BinarySearch(ComUdtElement value) { return System.Array.BinarySearch((System.ServiceModel.Configuration.ComUdtElement[])_array, (System.ServiceModel.Configuration.ComUdtElement)value); }

        /// <summary>
        /// Searches an entire one-dimensional sorted array for a value, using the specified IComparer interface.
        /// </summary>
        [DispId(10)] public int BinarySearch(ComUdtElement value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.ComUdtElement)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted array for a value, using the System.IComparable`1 generic interface implemented by each element of the Array and by the specified value.
        /// </summary>
        [DispId(11)] public int BinarySearch(int index, int length, ComUdtElement value) { return System.Array.BinarySearch((System.ServiceModel.Configuration.ComUdtElement[])_array, index, length, (System.ServiceModel.Configuration.ComUdtElement)value); }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted array for a value, using the specified IComparer interface.
        /// </summary>
        [DispId(12)] public int BinarySearch(int index, int length, ComUdtElement value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.ComUdtElement)value, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sets a range of elements in the Array to zero, to false, or to null, depending on the element type.
        /// </summary>
        [DispId(13)] public void Clear(int index, int length) { System.Array.Clear((System.Array)_array, index, length); }

        /// <summary>
        /// Creates a shallow copy of the Array.
        /// </summary>
        [DispId(14)] public ComUdtElementArray Clone() { return new ComUdtElementArray((System.ServiceModel.Configuration.ComUdtElement[])_array?.Clone()); }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        [DispId(15)] public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.
        /// </summary>
        [DispId(16)] public void Copy(Array destinationArray, int length) { System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length); }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.
        /// </summary>
        [DispId(17)] public void Copy(Array destinationArray, long length) { System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length); }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(18)] public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(19)] public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

        /// <summary>
        /// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(20)] public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// Copies all the elements of the current one-dimensional array to the specified one-dimensional array starting at the specified destination array index. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(21)] public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }

        /// <summary>
        /// Supports a simple iteration over a non-generic collection.
        /// </summary>
        [DispId(22)] public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }

        /// <summary>
        /// Supports cloning, which creates a new instance of a class with the same value as an existing instance.
        /// </summary>
        [DispId(23)] public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }

        /// <summary>
        /// Represents a non-generic collection of objects that can be individually accessed by index.
        /// </summary>
        [DispId(24)] public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }

        /// <summary>
        /// Defines size, enumerators, and synchronization methods for all non-generic collections.
        /// </summary>
        [DispId(25)] public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the Array.
        /// </summary>
        [DispId(26)] public int GetLength(int dimension) { return _array.GetLength(dimension); }

        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified dimension of the Array.
        /// </summary>
        [DispId(27)] public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }

        /// <summary>
        /// Gets the lower bound of the specified dimension in the Array.
        /// </summary>
        [DispId(28)] public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }

        /// <summary>
        /// Gets the upper bound of the specified dimension in the Array.
        /// </summary>
        [DispId(29)] public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(30)] public ComUdtElement GetValue(int index) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue(index); }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(31)] public ComUdtElement GetValue(long index) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue(index); }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [DispId(32)] public ComUdtElement GetValue(Int32Array indices) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue((int[])indices); }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [DispId(33)] public ComUdtElement GetValue(Int64Array indices) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue((long[])indices); }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(34)] public ComUdtElement GetValue(int index1, int index2) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue(index1, index2); }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(35)] public ComUdtElement GetValue(long index1, long index2) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue(index1, index2); }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(36)] public ComUdtElement GetValue(int index1, int index2, int index3) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(37)] public ComUdtElement GetValue(long index1, long index2, long index3) { return (ComUdtElement)(System.ServiceModel.Configuration.ComUdtElement)_array.GetValue(index1, index2, index3); }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional Array.
        /// </summary>
        [DispId(38)] public int IndexOf(ComUdtElement value) { return System.Array.IndexOf((System.ServiceModel.Configuration.ComUdtElement[])_array, (System.ServiceModel.Configuration.ComUdtElement)value); }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that starts at the specified index.
        /// </summary>
        [DispId(39)] public int IndexOf(ComUdtElement value, int startIndex) { return System.Array.IndexOf((System.ServiceModel.Configuration.ComUdtElement[])_array, (System.ServiceModel.Configuration.ComUdtElement)value, startIndex); }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional Array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        [DispId(40)] public int IndexOf(ComUdtElement value, int startIndex, int count) { return System.Array.IndexOf((System.ServiceModel.Configuration.ComUdtElement[])_array, (System.ServiceModel.Configuration.ComUdtElement)value, startIndex, count); }

        /// <summary>
        /// Initializes every element of the value-type Array by calling the default constructor of the value type.
        /// </summary>
        [DispId(41)] public void Initialize() { _array.Initialize(); }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional Array.
        /// </summary>
        [DispId(42)] public int LastIndexOf(ComUdtElement value) { return System.Array.LastIndexOf((System.ServiceModel.Configuration.ComUdtElement[])_array, (System.ServiceModel.Configuration.ComUdtElement)value); }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that extends from the first element to the specified index.
        /// </summary>
        [DispId(43)] public int LastIndexOf(ComUdtElement value, int startIndex) { return System.Array.LastIndexOf((System.ServiceModel.Configuration.ComUdtElement[])_array, (System.ServiceModel.Configuration.ComUdtElement)value, startIndex); }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional Array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        [DispId(44)] public int LastIndexOf(ComUdtElement value, int startIndex, int count) { return System.Array.LastIndexOf((System.ServiceModel.Configuration.ComUdtElement[])_array, (System.ServiceModel.Configuration.ComUdtElement)value, startIndex, count); }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional Array.
        /// </summary>
        [DispId(45)] public void Reverse() { System.Array.Reverse((System.Array)_array); }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional Array.
        /// </summary>
        [DispId(46)] public void Reverse(int index, int length) { System.Array.Reverse((System.Array)_array, index, length); }

        /// <summary>
        /// Sets the specified value at the specified position in the one-dimensional Array. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(47)] public void SetValue(ComUdtElement value, int index) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, index); }

        /// <summary>
        /// Sets the specified value at the specified position in the one-dimensional Array. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(48)] public void SetValue(ComUdtElement value, long index) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, index); }

        /// <summary>
        /// Sets the specified value at the specified position in the multidimensional Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [DispId(49)] public void SetValue(ComUdtElement value, Int32Array indices) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, (int[])indices); }

        /// <summary>
        /// Sets the specified value at the specified position in the multidimensional Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [DispId(50)] public void SetValue(ComUdtElement value, Int64Array indices) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, (long[])indices); }

        /// <summary>
        /// Sets the specified value at the specified position in the two-dimensional Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(51)] public void SetValue(ComUdtElement value, int index1, int index2) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, index1, index2); }

        /// <summary>
        /// Sets the specified value at the specified position in the two-dimensional Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(52)] public void SetValue(ComUdtElement value, long index1, long index2) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, index1, index2); }

        /// <summary>
        /// Sets the specified value at the specified position in the three-dimensional Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(53)] public void SetValue(ComUdtElement value, int index1, int index2, int index3) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, index1, index2, index3); }

        /// <summary>
        /// Sets the specified value at the specified position in the three-dimensional Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(54)] public void SetValue(ComUdtElement value, long index1, long index2, long index3) { _array.SetValue((object)(System.ServiceModel.Configuration.ComUdtElement)value, index1, index2, index3); }

        /// <summary>
        /// Sorts the elements in the entire one-dimensional Array using the System.IComparable`1 generic interface implementation of each element of the Array.
        /// </summary>
        [DispId(55)] public void Sort() { System.Array.Sort((System.ServiceModel.Configuration.ComUdtElement[])_array); }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array  and using the IComparable implementation of each key.
        /// </summary>
        [DispId(56)] public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }

        /// <summary>
        /// Sorts the elements in the entire one-dimensional Array using the specified IComparer   Interface interface.
        /// </summary>
        [DispId(57)] public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array  and using the specified IComparer   Interface interface.
        /// </summary>
        [DispId(58)] public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional Array using the System.IComparable`1 generic interface implementation of each element of the Array.
        /// </summary>
        [DispId(59)] public void Sort(int index, int length) { System.Array.Sort((System.ServiceModel.Configuration.ComUdtElement[])_array, index, length); }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array  and using the IComparable implementation of each key.
        /// </summary>
        [DispId(60)] public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional Array using the specified IComparer   Interface interface.
        /// </summary>
        [DispId(61)] public void Sort(int index, int length, IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first Array  and using the specified IComparer   Interface interface.
        /// </summary>
        [DispId(62)] public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

        /// <summary>
        /// Gets the type of the wrapped array.
        /// </summary>
        [DispId(63)] public new Type GetType()
        {
            // This hides object.GetType with "new", so callers holding this wrapper type get the
            // runtime type of the wrapped array, not ComUdtElementArray. A call made through an
            // object or interface reference still reaches object.GetType and returns the wrapper
            // type.
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the object that this instance wraps.
        /// </summary>
        [DispId(64)] public object Unwrap() { return _array; }

        /// <summary>
        /// Returns a pointer to the contained object.
        /// </summary>
        [DispId(65)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }

        /// <summary>
        /// Returns a wrapper around the contained object that ensures that CLR rules apply to the object.
        /// </summary>
        [DispId(66)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }

        /// <summary>
        /// Returns the contained object that has CLR origins.
        /// </summary>
        [DispId(67)] public Array AsArray() { return (Array)(System.Array)_array; }

        #endregion Methods.

        #region Generic interface implementation.

        /// <summary>
        /// Changes the number of elements of a one-dimensional array to the specified new size.
        /// </summary>
        [DispId(68)] public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }

        /// <summary>
        /// This returns the wrapper's own type through base.GetType, while GetType above returns
        /// the array's type. Keep the two distinct, because callers rely on the difference.
        /// </summary>
        [DispId(69)] public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns a read-only generic.collection wrapper for the current collection.
        /// </summary>
        [DispId(70)] public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }

        /// <summary>
        /// Determines whether the array contains elements that match the conditions defined by the specified predicate.
        /// </summary>
        [DispId(71)] public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire array.
        /// </summary>
        [DispId(72)] public ComUdtElement Find(GenericPredicate match) { return (ComUdtElement)System.Array.Find(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        [DispId(73)] public ComUdtElementArray FindAll(GenericPredicate match) { return (ComUdtElementArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire array.
        /// </summary>
        [DispId(74)] public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that extends from the specified index to the last element.
        /// </summary>
        [DispId(75)] public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that starts at the specified index and contains the specified number of elements.
        /// </summary>
        [DispId(76)] public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire array.
        /// </summary>
        [DispId(77)] public ComUdtElement FindLast(GenericPredicate match) { return (ComUdtElement)System.Array.FindLast(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire array.
        /// </summary>
        [DispId(78)] public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that extends from the first element to the specified index.
        /// </summary>
        [DispId(79)] public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        [DispId(80)] public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        /// <summary>
        /// Performs the specified action on each element of the specified array.
        /// </summary>
        [DispId(81)] public void ForEach(GenericAction action) { System.Array.ForEach(_array, (a) => ((System.Action<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(action)).Invoke(a)); }

        /// <summary>
        /// Determines whether every element in an array matches the conditions defined by the specified predicate.
        /// </summary>
        [DispId(82)] public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.ServiceModel.Configuration.ComUdtElement>)ClrUtils.UnwrapObject(match)).Invoke(a)); }

        #endregion Generic interface implementation.
    }
}
