using System;
using System.Runtime.InteropServices;
namespace VallaRel.Windows {

    /// <summary>
    /// Array of Points
    /// </summary>
    public class PointArray : VallaRel.IClrObject {

        private System.Windows.Point[] _array;

        /// <summary>
        /// Creates an object that represents a PointArray
        /// </summary>
        /// <params name="Array Array"></params>
        /// <returns></returns>
        public PointArray(System.Array array) {
            // The cast succeeds only when the argument is a one-dimensional System.Windows.Point
            // array; any other element type or rank throws InvalidCastException here, before the
            // wrapper exists.
            this._array = ((System.Windows.Point[])((System.Object)(array)));
        }
        /// <summary>
        /// Creates an object that represents a PointArray
        /// </summary>
        /// <params name="System.Windows.Point[] Array"></params>
        /// <returns></returns>
        public PointArray(System.Windows.Point[] array) {
            // The wrapper keeps the caller's array reference rather than a copy, so writes through
            // either side are seen by the other until Resize replaces the array.
            this._array = array;
        }
        /// <summary>
        /// Creates an object that represents a PointArray
        /// </summary>
        /// <params name="Integer Capacity"></params>
        /// <returns></returns>
        public PointArray(int Capacity) {
            this._array = new System.Windows.Point[Capacity];
        }
        /// <summary>
        /// Creates an object that represents a PointArray
        /// </summary>
        /// <params name="ClrObject Array"></params>
        /// <returns></returns>
        public PointArray(VallaRel.ClrObject array) {
            // The order of these checks matters. An existing PointArray is recognised first so
            // that its array is shared rather than rewrapped. Any other array comes next. Only a
            // non-array value falls through to be treated as a single point.
            if ((array.Unwrap() is PointArray)) {
                // Both wrappers now hold the same array instance. A later Resize on either one
                // moves only that wrapper to a new array, and the other keeps the old one.
                this._array = ((PointArray)(array.Unwrap()))._array;
                return;
            }
            if (array.IsArray) {
                // The unwrapped array must already hold System.Windows.Point elements, or this
                // cast throws InvalidCastException.
                this._array = ((System.Windows.Point[])((System.Object)(VallaRel.Common.ClrUtils.UnWrapArray((object)(array)))));
                return;
            }
            // A lone point becomes a one-element array, so a scalar passed from script still
            // yields a PointArray with Length 1.
            this._array = new System.Windows.Point[] {
                ((System.Windows.Point)(array.Unwrap()))};
        }
        /// <summary>
        /// Finalisator of the PointArray
        /// </summary>
        ~PointArray() {
            this._array = null;
        }
        /// <summary>
        /// Implicit cast .Net -> VallaRel
        /// </summary>
        public static implicit operator PointArray(System.Windows.Point[] array) {
            // Null maps to null instead of a wrapper around a null array, which would throw on its
            // first member access.
            if ((array == null)) {
                return null;
            }
            return new PointArray(array);
        }
        /// <summary>
        /// Implicit cast VallaRel -> .Net
        /// </summary>
        public static implicit operator System.Windows.Point[](PointArray array) {
            if ((array == null)) {
                return null;
            }
            return array._array;
        }
        /// <summary>
        /// Implicit cast VallaRel -> VallaRel
        /// </summary>
        public static implicit operator PointArray(VallaRel.ClrObject array) {
            // A null ClrObject gives a null wrapper. A non-null one goes through the constructor
            // above and its three-way check.
            if ((array == null)) {
                return null;
            }
            return new PointArray(array);
        }
        /// <summary>
        /// Implicit cast VallaRel -> .Net Boundary Class
        /// </summary>
        public static implicit operator VallaRel.ClrObject(PointArray array) {
            if ((array == null)) {
                return null;
            }
            // The wrapper itself is boxed here, not the inner array, so unwrapping the result
            // yields this PointArray.
            return new VallaRel.ClrObject((System.Object)(array));
        }
        /// <summary>
        /// Gets a value indicating whether the array has a fixed size
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize {
            get {
                return this._array.IsFixedSize;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the array is read-only
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly {
            get {
                return this._array.IsReadOnly;
            }
        }
        /// <summary>
        /// Gets a value indicating whether access to the array is synchronized (thread safe)
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized {
            get {
                return this._array.IsSynchronized;
            }
        }
        /// <summary>
        /// Gets an int32 that represents the number of elements in the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length {
            get {
                return this._array.Length;
            }
        }
        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength {
            get {
                // The array length widened to 64 bits. For an array of 3 points this returns 3L.
                return this._array.Length;
            }
        }
        /// <summary>
        /// Gets the rank (number of dimensions) of the array
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank {
            get {
                // The inner array is a single-dimension Point array, so this reports 1.
                return this._array.Rank;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Object SyncRoot {
            get {
                return this._array.SyncRoot;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject SyncRoot_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }
        /// <summary>
        /// Access a value in the PointArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Windows.Point this[int Index] {
            get {
                // Reads go through the boxing GetValue path, so an out-of-range index throws
                // IndexOutOfRangeException.
                return this.GetValue(Index);
            }
            set {
                this.SetValue(value, Index);
            }
        }
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a specific element,
        /// using the System.IComparable generic interface implemented by each element
        /// of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(VallaRel.Windows.Point value) {
            // The array must already be sorted in the order this search uses. When the value is
            // missing, the result is the bitwise complement of the index where it would be
            // inserted; for example, insertion at index 2 returns ~2, which is -3.
            return System.Array.BinarySearch(_array, ((System.Windows.Point)(value)));
        }
        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a value using the
        /// specified System.Collections.Generic.IComparer generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(VallaRel.Windows.Point value, VallaRel.Collections.IComparer comparer) {
            // A null comparer is passed through as null, so the default comparer is used.
            return System.Array.BinarySearch(_array, ((System.Windows.Point)(value)), ((comparer == null) ? null : comparer.AsObject));
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for
        /// a value, using the System.IComparable generic interface implemented by each
        /// element of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.Windows.Point value) {
            // The searched range is index to index+length-1 and must lie inside the array, or
            // ArgumentException is thrown. A miss returns the complement of the insertion index,
            // as in the full-array overload.
            return System.Array.BinarySearch(_array, index, length, ((System.Windows.Point)(value)));
        }
        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for
        /// a value, using the specified System.Collections.Generic.IComparer generic
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.Windows.Point value, VallaRel.Collections.IComparer comparer) {
            // The range rules and the negative result on a miss are the same as in the overload
            // above. A null comparer selects the default comparer.
            return System.Array.BinarySearch(_array, index, length, ((System.Windows.Point)(value)), ((comparer == null) ? null : comparer.AsObject));
        }
        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null,
        /// depending on the element type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length) {
            // Cleared elements become the default point (0,0). The range index to index+length-1
            // must lie inside the array.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Windows.PointArray Clone() {
            return new PointArray((System.Windows.Point[])_array?.Clone());
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. Guarantees that all changes are undone if the copy does
        /// not succeed completely.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length) {
            // If any element cannot be copied, the destination is left unchanged. The element
            // types must therefore be compatible without any widening or boxing conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element. The
        /// length is specified as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length) {
            // Copying starts at index 0 of both arrays. The destination must hold at least length
            // elements, or ArgumentException is thrown.
            System.Array.Copy(_array, ((System.Array)(destinationArray)), length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element. The
        /// length is specified as a 64-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length) {
            System.Array.Copy(_array, ((System.Array)(destinationArray)), length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length) {
            System.Array.Copy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }
        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length) {
            // The 64-bit indexes and length must still fall within the 32-bit range the arrays
            // actually have.
            System.Array.Copy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the
        /// specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(VallaRel.Array array, int index) {
            // Every element is written, starting at index in the destination. The destination
            // needs at least Length + index slots; for example, 3 points copied at index 2 need 5
            // slots.
            this._array.CopyTo(((System.Array)(array)), index);
        }
        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the
        /// specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 64-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(VallaRel.Array array, long index) {
            this._array.CopyTo(((System.Array)(array)), index);
        }
        /// <summary>
        /// Returns an enumerator that iterates through the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            // The enumerator walks the array held at this moment. After a Resize it still walks
            // the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }
        /// <summary>
        /// Represents the ICloneable of the PointArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ICloneable AsICloneable() {
            // These interface views wrap the current inner array, so a Resize does not carry over
            // to a view obtained earlier.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(this._array);
        }
        /// <summary>
        /// Represents the IList of the PointArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }
        /// <summary>
        /// Represents the ICollection of the PointArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }
        /// <summary>
        /// Gets a 32-bit integer that represents the number of elements in the specified
        /// dimension of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension) {
            return this._array.GetLength(dimension);
        }
        /// <summary>
        /// Gets a 64-bit integer that represents the number of elements in the specified
        /// dimension of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension) {
            return this._array.GetLongLength(dimension);
        }
        /// <summary>
        /// Gets the index of the first element of the specified dimension in the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension) {
            return this._array.GetLowerBound(dimension);
        }
        /// <summary>
        /// Gets the index of the last element of the specified dimension in the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension) {
            return this._array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Windows.Point GetValue(int index) {
            // The element is boxed by Array.GetValue, unboxed to System.Windows.Point, then
            // converted to the wrapper type.
            return ((Point)(((System.Windows.Point)(this._array.GetValue(index)))));
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Windows.Point GetValue(long index) {
            return ((Point)(((System.Windows.Point)(this._array.GetValue(index)))));
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Windows.Point GetValue(VallaRel.Int32Array indices) {
            return ((Point)(((System.Windows.Point)(this._array.GetValue(((int[])(indices)))))));
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Windows.Point GetValue(VallaRel.Int64Array indices) {
            return ((Point)(((System.Windows.Point)(this._array.GetValue(((long[])(indices)))))));
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Windows.Point GetValue(int index1, int index2) {
            // The inner array has rank 1, so the two- and three-index overloads throw
            // ArgumentException when called on it.
            return ((Point)(((System.Windows.Point)(this._array.GetValue(index1, index2)))));
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Windows.Point GetValue(long index1, long index2) {
            return ((Point)(((System.Windows.Point)(this._array.GetValue(index1, index2)))));
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Windows.Point GetValue(int index1, int index2, int index3) {
            return ((Point)(((System.Windows.Point)(this._array.GetValue(index1, index2, index3)))));
        }
        /// <summary>
        /// Gets the value of the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Windows.Point GetValue(long index1, long index2, long index3) {
            return ((Point)(((System.Windows.Point)(this._array.GetValue(index1, index2, index3)))));
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(VallaRel.Windows.Point value) {
            // Matching uses the equality of System.Windows.Point, that is, equal X and equal Y.
            // The result is -1 when no element matches.
            return System.Array.IndexOf(_array, ((System.Windows.Point)(value)));
        }
        /// <summary>
        /// Returns the index of the first occurrence of a value in a one-dimensional
        /// array or in a portion of the array. The search starts at a specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(VallaRel.Windows.Point value, int startIndex) {
            return System.Array.IndexOf(_array, ((System.Windows.Point)(value)), startIndex);
        }
        /// <summary>
        /// Searches for the specified object in a range of elements of the System.Array
        /// and returns the index of the first occurrence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(VallaRel.Windows.Point value, int startIndex, int count) {
            return System.Array.IndexOf(_array, ((System.Windows.Point)(value)), startIndex, count);
        }
        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default
        /// constructor of the value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize() {
            this._array.Initialize();
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(VallaRel.Windows.Point value) {
            return System.Array.LastIndexOf(_array, ((System.Windows.Point)(value)));
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the first element to the specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(VallaRel.Windows.Point value, int startIndex) {
            // The search runs backwards from startIndex towards index 0.
            return System.Array.LastIndexOf(_array, ((System.Windows.Point)(value)), startIndex);
        }
        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the System.Array that contains the specified
        /// number of elements and ends at the specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(VallaRel.Windows.Point value, int startIndex, int count) {
            // The range covers count elements ending at startIndex, so startIndex - count + 1 must
            // not be negative.
            return System.Array.LastIndexOf(_array, ((System.Windows.Point)(value)), startIndex, count);
        }
        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse() {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional
        /// System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length) {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(VallaRel.Windows.Point value, int index) {
            // The value is boxed before storing. An index outside 0 to Length-1 throws
            // IndexOutOfRangeException.
            this._array.SetValue(((System.Windows.Point)(value)), index);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(VallaRel.Windows.Point value, long index) {
            this._array.SetValue(((System.Windows.Point)(value)), index);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(VallaRel.Windows.Point value, VallaRel.Int32Array indices) {
            this._array.SetValue(((System.Windows.Point)(value)), ((int[])(indices)));
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(VallaRel.Windows.Point value, VallaRel.Int64Array indices) {
            this._array.SetValue(((System.Windows.Point)(value)), ((long[])(indices)));
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(VallaRel.Windows.Point value, int index1, int index2) {
            this._array.SetValue(((System.Windows.Point)(value)), index1, index2);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(VallaRel.Windows.Point value, long index1, long index2) {
            this._array.SetValue(((System.Windows.Point)(value)), index1, index2);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(VallaRel.Windows.Point value, int index1, int index2, int index3) {
            this._array.SetValue(((System.Windows.Point)(value)), index1, index2, index3);
        }
        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(VallaRel.Windows.Point value, long index1, long index2, long index3) {
            this._array.SetValue(((System.Windows.Point)(value)), index1, index2, index3);
        }
        /// <summary>
        /// Sorts the elements in the entire one-dimensional System.Array using the System.IComparable
        /// generic interface implementation of each element of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() {
            // This sorts in place. Every other holder of the same array reference sees the new
            // order.
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys
        /// and the other contains the corresponding items) based on the keys in the first
        /// System.Array using the System.IComparable generic interface implementation
        /// of each key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items) {
            // Only keys and items are sorted here; the inner array of this wrapper is not touched.
            // The two arrays are reordered together, and items may be null.
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)));
        }
        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the specified
        /// System.Collections.Generic.IComparer generic interface implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(_array, ((comparer == null) ? null : comparer.AsObject));
        }
        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys
        /// and the other contains the corresponding items) based on the keys in the first
        /// System.Array using the specified System.Collections.Generic.IComparer generic
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), ((comparer == null) ? null : comparer.AsObject));
        }
        /// <summary>
        /// Sorts the elements in a range of elements in the System.Array using the System.IComparable
        /// generic interface implementation of each element of the System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length) {
            System.Array.Sort(_array, index, length);
        }
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects
        /// (one contains the keys and the other contains the corresponding items) based
        /// on the keys in the first System.Array using the System.IComparable generic
        /// interface implementation of each key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length) {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length);
        }
        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array
        /// using the specified System.Collections.Generic.IComparer generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(_array, index, length, ((comparer == null) ? null : comparer.AsObject));
        }
        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects
        /// (one contains the keys and the other contains the corresponding items) based
        /// on the keys in the first System.Array using the specified System.Collections.Generic.IComparer
        /// generic interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length, ((comparer == null) ? null : comparer.AsObject));
        }
        /// <summary>
        /// Gets the Type of the PointArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new VallaRel.Type GetType() {
            // This returns the type of the inner array, not of the wrapper. GetWrappedType gives
            // the wrapper type.
            return ((Type)(this._array.GetType()));
        }
        /// <summary>
        /// Gets the Object of the PointArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public System.Object Unwrap() {
            // The live inner array is returned, not a copy, so changes made through it show up in
            // this wrapper.
            return this._array;
        }
        /// <summary>
        /// Gets the object as a pointer to the start of it in the memory
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer refers to the array object at the time of the call.
            return VallaRel.Common.ClrUtils.AsPointer(((System.Object)(this._array)));
        }
        /// <summary>
        /// Represents the PointArray as a VallaRel.ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.Object)(this._array)));
        }
        /// <summary>
        /// Represents the PointArray as .Net Array
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Array AsArray() {
            return ((Array)(((System.Array)(this._array))));
        }
        /// <summary>
        /// Resize the PointArray
        /// </summary>
        /// <params name="Integer NewSize"></params>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize) {
            // When newSize differs from Length, _array is replaced by a new array. Growing pads
            // with (0,0): resizing [a, b] to 4 gives [a, b, (0,0), (0,0)]. Shrinking drops
            // elements from the end. A negative size throws ArgumentOutOfRangeException. Arrays
            // previously handed out by Unwrap, the implicit cast, or the As... views keep the old
            // array.
            System.Array.Resize<System.Windows.Point>(ref _array, newSize);
        }
        /// <summary>
        /// Gets the .Net Type of the PointArray
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType is object.GetType, reached past the hiding GetType above, so this
            // returns the runtime type of the wrapper class without recursing.
            return ((Type)(base.GetType()));
        }
        /// <summary>
        /// Represents the PointArray as GenericReadOnlyCollection
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // The read-only view wraps the current array. Later writes to that array show through,
            // but a Resize does not.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Point>(this._array));
        }
        /// <summary>
        /// Determines whether the specified System.Array contains elements that match
        /// the conditions defined by the specified predicate. 
        /// </summary>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// true if the System.Array contains one or more elements that match the conditions
        /// defined by the specified predicate; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match) {
            // The script predicate is unwrapped and cast again for every element. If it does not
            // unwrap to Predicate<System.Windows.Point>, InvalidCastException is thrown at the
            // first element. On an empty array it is never called and the result is false.
            return System.Array.Exists(_array, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the first occurrence within the entire System.Array.
        /// </summary>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The first element that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for type T.
        /// </returns>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Windows.Point Find(GenericPredicate match) {
            // When nothing matches, the default point (0,0) is returned, which looks the same as a
            // matching (0,0) element. Use FindIndex when the two cases must be told apart.
            return ((Point)(System.Array.Find(_array, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }))));
        }
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified
        /// predicate.
        /// </summary>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the elements to search for.
        /// </params>
        /// <returns>
        /// An System.Array containing all the elements that match the conditions defined
        /// by the specified predicate, if found; otherwise, an empty System.Array.
        /// </returns>
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Windows.PointArray FindAll(GenericPredicate match) {
            // The matches are copied into a new array, so the result does not share storage with
            // this one. No match gives an empty array, never null.
            return ((PointArray)(System.Array.FindAll(_array, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }))));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within
        /// the entire System.Array.
        /// </summary>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // The index of the first match is returned, or -1 when no element matches.
            return System.Array.FindIndex(_array, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within
        /// the range of elements in the System.Array that extends from the specified
        /// index to the last element.
        /// </summary>
        /// <params name="Integer StartIndex">The zero-based starting index of the search.</params>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            // The search runs from startIndex to the end of the array. startIndex may equal
            // Length, which searches nothing and returns -1.
            return System.Array.FindIndex(_array, startIndex, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within
        /// the range of elements in the System.Array that starts at the specified index
        /// and contains the specified number of elements.
        /// </summary>
        /// <params name="Integer StartIndex">The zero-based starting index of the search.</params>
        /// <params name="Integer Count">
        /// The number of elements in the section to search.
        /// </params>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            // Only the count elements starting at startIndex are examined.
            return System.Array.FindIndex(_array, startIndex, count, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the last occurrence within the entire System.Array.
        /// </summary>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The last element that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for type T.
        /// </returns>
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Windows.Point FindLast(GenericPredicate match) {
            // As with Find, a miss returns (0,0).
            return ((Point)(System.Array.FindLast(_array, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }))));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within
        /// the entire System.Array.
        /// </summary>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within
        /// the range of elements in the System.Array that extends from the first element
        /// to the specified index.
        /// </summary>
        /// <params name="Integer StartIndex">The zero-based starting index of the search.</params>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // The search runs backwards from startIndex to index 0.
            return System.Array.FindLastIndex(_array, startIndex, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within
        /// the range of elements in the System.Array that contains the specified number
        /// of elements and ends at the specified index.
        /// </summary>
        /// <params name="Integer StartIndex">The zero-based starting index of the search.</params>
        /// <params name="Integer Count">
        /// The number of elements in the section to search.
        /// </params>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions of the element to search for.
        /// </params>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the
        /// conditions defined by match, if found; otherwise, -1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            // The examined range is the count elements that end at startIndex.
            return System.Array.FindLastIndex(_array, startIndex, count, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Performs the specified action on each element of the specified System.Array.
        /// </summary>
        /// <params name="GenericAction Action">The action to perform on each element.</params>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action) {
            // The action receives a copy of each point, because Point is a value type, so it
            // cannot change the array's contents.
            System.Array.ForEach(_array, new System.Action<System.Windows.Point>((a) =>
            {
                ((System.Action<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(action))).Invoke(a);
            }));
        }
        /// <summary>
        /// Determines whether every element in the System.Array matches the conditions
        /// defined by the specified predicate.
        /// </summary>
        /// <params name="GenericPredicate Match">
        /// The predicate that defines the conditions to check against the elements.
        /// </params>
        /// <returns>
        /// true if every element in the System.Array matches the conditions defined by
        /// the specified predicate; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // On an empty array this returns true without ever calling the predicate.
            return System.Array.TrueForAll(_array, new System.Predicate<System.Windows.Point>((a) => {
                return ((System.Predicate<System.Windows.Point>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
    }
    /// <summary>
    /// Empty class, exposing static class Point to Boundary class
    /// </summary>
    public class PointHelper {

        /// <summary>
        /// Compares two System.Windows.Point instances for equality using the same
        /// algorithm as Equals(Point).
        /// </summary>
        /// <params name="Point Point1">
        /// The first structure to compare.
        /// </params>
        /// <params name="Point Point2">
        /// The second structure to compare.
        /// </params>
        /// <returns>
        /// true if the two System.Windows.Point structures contain the same X
        /// and Y values; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Equals(VallaRel.Windows.Point point1, VallaRel.Windows.Point point2) {
            // X and Y are compared exactly as doubles, with no tolerance, so (0.1 + 0.2, 0) does
            // not equal (0.3, 0).
            return System.Windows.Point.Equals(((System.Windows.Point)(point1)), ((System.Windows.Point)(point2)));
        }
        /// <summary>
        /// Converts a System.Windows.Point structure from its text representation into
        /// a System.Windows.Point structure.
        /// </summary>
        /// <params name="String Source">
        /// The text representation of the System.Windows.Point structure to convert.
        /// </params>
        /// <returns>The System.Windows.Point structure that has been converted.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Windows.Point Parse(System.String source) {
            // The text is read with the invariant culture, for example "1,2" or "1 2" to (1,2).
            // Null throws, and text that does not form two numbers throws FormatException.
            return ((Point)(System.Windows.Point.Parse(source)));
        }
        /// <summary>
        /// Translates a specified System.Windows.Point by a specified System.Windows.Vector,
        /// and returns the result.
        /// </summary>
        /// <params name="Point Point">
        /// The System.Windows.Point to be translated.
        /// </params>
        /// <params name="Vector Vector">
        /// The vector that is added to the specified point.
        /// </params>
        /// <returns>The structure whose coordinate values are the sums of the respective coordinate values in point and vector.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Windows.Point Add(VallaRel.Windows.Point point, VallaRel.Windows.Vector vector) {
            // Each coordinate is added separately: point (1,2) plus vector (3,4) gives point
            // (4,6).
            return ((Point)(System.Windows.Point.Add(((System.Windows.Point)(point)), ((System.Windows.Vector)(vector)))));
        }
        /// <summary>
        /// Subtracts a specified System.Windows.Vector from a specified System.Windows.Point
        /// and returns the resulting System.Windows.Point.
        /// </summary>
        /// <params name="Point Point">
        /// The point from which vector is subtracted.
        /// </params>
        /// <params name="Vector Vector">
        /// The vector to subtract from point.
        /// </params>
        /// <returns>The difference between point and vector.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Windows.Point Subtract(VallaRel.Windows.Point point, VallaRel.Windows.Vector vector) {
            // Each coordinate is subtracted separately: point (5,7) minus vector (2,3) gives point
            // (3,4).
            return ((Point)(System.Windows.Point.Subtract(((System.Windows.Point)(point)), ((System.Windows.Vector)(vector)))));
        }
        /// <summary>
        /// Returns the System.Windows.Vector that is created from subtracting a specified
        /// System.Windows.Point from another specified System.Windows.Point.
        /// </summary>
        /// <params name="Point Point1">The point from which to subtract.</params>
        /// <params name="Point Point2">
        /// The point to subtract from point1.
        /// </params>
        /// <returns>
        /// A new System.Windows.Vector that contains the result of the operation.
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Windows.Vector Subtract(VallaRel.Windows.Point point1, VallaRel.Windows.Point point2) {
            // The result is a vector from point2 to point1: (5,7) minus (2,3) gives vector (3,4).
            // Swapping the arguments reverses its sign.
            return ((Vector)(System.Windows.Point.Subtract(((System.Windows.Point)(point1)), ((System.Windows.Point)(point2)))));
        }
        /// <summary>
        /// Performs a specified matrix transformation on a specified System.Windows.Point.
        /// </summary>
        /// <params name="Point Point">The System.Windows.Point to transform.</params>
        /// <params name="Matrix Matrix">The System.Windows.Media.Matrix to use for the transformation.</params>
        /// <returns>A new System.Windows.Point that contains the result.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Windows.Point Multiply(VallaRel.Windows.Point point, VallaRel.Windows.Media.Matrix matrix) {
            // The matrix offset is applied as well as the linear part, so point (1,1) with an
            // identity matrix offset by (10,0) gives (11,1).
            return ((Point)(System.Windows.Point.Multiply(((System.Windows.Point)(point)), ((System.Windows.Media.Matrix)(matrix)))));
        }
    }
    /// <summary>
    /// Vector of two dimension
    /// </summary>
    public class Vector : VallaRel.IClrObject {

        /// <summary>
        /// The vector is a value type held by value. Every mutating member changes this field in
        /// place, and values handed out elsewhere are copies.
        /// </summary>
        private System.Windows.Vector _Vector;

        /// <summary>
        /// Create a vector from a .NET vector</summary>
        /// <param name="vector">Any .NET vector</param>
        /// <returns>A VallaRel.Windows.Vector</returns>
        public Vector(System.Windows.Vector vector) {
            this._Vector = vector;
        }
        /// <summary>
        /// Create a vector from its coordinates</summary>
        /// <param name="x">The x-coordinate</param>
        /// <param name="y">The y-coordinate</param>
        /// <returns>A VallaRel.Windows.Vector</returns>
        public Vector(double x, double y) {
            this._Vector = new System.Windows.Vector(x, y);
        }
        /// <summary>
        /// Cast a .NET vector to a VallaRel.Windows.Vector</summary>
        /// <param name="vector">Any .NET vector</param>
        /// <returns>A VallaRel.Windows.Vector</returns>
        public static implicit operator Vector(System.Windows.Vector vector) {
            // A .NET vector is a value type and never null, so this always returns a wrapper.
            return new Vector(vector);
        }
        /// <summary>
        /// Cast a VallaRel.Windows.Vector to a .NET vector</summary>
        /// <param name="vector">Any VallaRel.Windows.Vector</param>
        /// <returns>A .NET vector</returns>
        public static implicit operator System.Windows.Vector(Vector vector) {
            // A null wrapper converts to the default vector (0,0) rather than throwing, so null
            // and (0,0) cannot be told apart after this cast.
            if ((vector != null)) {
                return vector._Vector;
            }
            return default(System.Windows.Vector);
        }
        /// <summary>
        /// Cast a ClrObject to a VallaRel.Windows.Vector</summary>
        /// <param name="rObject">Any ClrObject</param>
        /// <returns>A VallaRel.Windows.Vector</returns>
        public static implicit operator Vector(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                // The unwrapped object must be a boxed System.Windows.Vector, or this cast throws.
                return new Vector(((System.Windows.Vector)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        /// <summary>
        /// Cast a VallaRel.Windows.Vector to a ClrObject</summary>
        /// <param name="vector">Any VallaRel.Windows.Vector</param>
        /// <returns>A ClrObject</returns>
        public static implicit operator VallaRel.ClrObject(Vector vector) {
            if ((vector != null)) {
                // A boxed copy is wrapped. Changes made through the returned ClrObject do not
                // reach this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(((System.Object)(vector._Vector)));
            }
            return null;
        }
        /// <summary>
        /// Gets or sets the x-coordinate of this vector.
        /// </summary>
        /// <returns>The x-coordinate of this vector, expressed as a number.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public double X {
            get {
                return _Vector.X;
            }
            set {
                // This assigns to the field itself, not to a copy, so the change is kept.
                _Vector.X = value;
            }
        }
        /// <summary>
        /// Gets or sets the y-coordinate of this vector.
        /// </summary>
        /// <returns>The y-coordinate of this vector, expressed as a number.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public double Y {
            get {
                return _Vector.Y;
            }
            set {
                _Vector.Y = value;
            }
        }
        /// <summary>
        /// Gets the length (or magnitude) of this vector.
        /// </summary>
        /// <returns>Returns a double that represents this vector's length.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public double Length {
            get {
                // This is the square root of X² + Y²; for example, (3,4) has length 5.
                return _Vector.Length;
            }
        }
        /// <summary>
        /// Gets the squared length of this vector.
        /// </summary>
        /// <returns>Returns a double that represents this vector's squared length.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public double LengthSquared {
            get {
                // This is X² + Y² without the square root; (3,4) gives 25. It is cheaper than
                // Length when only comparing magnitudes.
                return _Vector.LengthSquared;
            }
        }
        /// <summary>
        /// Returns a value that indicates whether this vector is equal to the specified
        /// vector.
        /// </summary>
        /// <description>This method implements the System.IEquatable(T) interface.</description>.
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(System.Object o) {
            // The argument is unwrapped first, so a boxed vector or a ClrObject around one can
            // compare equal. Any other object gives false.
            return _Vector.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Returns a value that indicates whether this vector is equal to the specified
        /// vector.
        /// </summary>
        /// <description>This method implements the System.IEquatable(T) interface.</description>.
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject o) {
            return _Vector.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Returns a value that indicates whether this vector is equal to the specified
        /// vector.
        /// </summary>
        /// <description>This method implements the System.IEquatable(T) interface.</description>.
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(VallaRel.Windows.Vector value) {
            // A null wrapper converts to (0,0) before the comparison, so it equals the zero
            // vector.
            return _Vector.Equals(((System.Windows.Vector)(value)));
        }
        /// <summary>
        /// Returns the hash code for this object.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Windows.Vector.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            // The hash comes from the wrapped value, so wrappers that compare equal also hash
            // alike.
            return _Vector.GetHashCode();
        }
        /// <summary>
        /// Returns the string representation of this vector.
        /// </summary>
        /// <returns>A string with the formatted vector data.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override System.String ToString() {
            return _Vector.ToString();
        }
        /// <summary>
        /// Returns the string representation of this vector, using the specified culture-specific
        /// formatting information.
        /// </summary>
        /// <params name="IFormatProvider Provider">
        /// The culture- specific formatting information, or null to use the current culture's
        /// formatting.
        /// </params>
        /// <returns>A string with the formatted vector data.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public System.String ToString(VallaRel.IFormatProvider provider) {
            // When the unwrapped provider is null, the current culture's formatting is used.
            return _Vector.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        /// <summary>
        /// Normalizes the vector.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Normalize() {
            // The vector becomes unit length in place: (3,4) becomes (0.6,0.8). A zero vector
            // gives NaN components, because 0/0 is NaN.
            _Vector.Normalize();
        }
        /// <summary>
        /// Reverses the direction of this vector.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Negate() {
            // Both signs flip in place: (3,-4) becomes (-3,4).
            _Vector.Negate();
        }
        /// <summary>
        /// Boundary class of the Vector, an IClrBoundary object in the VallaRel assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ValueType AsValueType() {
            // Boxing takes a snapshot copy. Later changes to this vector do not show in the
            // returned object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ValueType>(((System.Object)(_Vector)));
        }
        /// <summary>
        /// Boundary class of the Vector, an IClrBoundary object in the VallaRel assembly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IFormattable AsIFormattable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IFormattable>(((System.Object)(_Vector)));
        }
        /// <summary>
        /// Gets the Type of the Vector
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new VallaRel.Type GetType() {
            // This returns the type of the wrapped .NET vector; GetWrappedType returns the wrapper
            // type.
            return ((Type)(((System.Object)(_Vector)).GetType()));
        }
        /// <summary>
        /// Gets the Type of the Vector
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        /// <summary>
        /// Gets the .Net object of the Vector
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public System.Object Unwrap() {
            // The vector is boxed on return, so changes to the returned object are not seen here.
            return _Vector;
        }
        /// <summary>
        /// Gets the object as a pointer to the start of it in the memory
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer() {
            // Each call boxes a fresh copy, so the pointer refers to that box and not to the field
            // of this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(((System.Object)(_Vector)));
        }
        /// <summary>
        /// Represents the Vector as a VallaRel.ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.Object)(_Vector)));
        }
    }
}
