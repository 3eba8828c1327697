using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
namespace VallaRel {
    /// <summary>
    /// A strongly typed array of decimal values. 
    /// </summary>
    public class DecimalArray : IClrObject {

        /// <summary>
        /// The wrapped CLR array.
        /// </summary>
        private decimal[] _array;

        /// <summary>
        /// Initializes a new instance of the <see cref="DecimalArray"/> class with the specified CLR array.
        /// </summary>
        /// <param name="array">CLR array to wrap in this class.</param>
        public DecimalArray(System.Array array) {
            // This is a reference cast and not a conversion. An int[] or object[] throws
            // InvalidCastException, and a null array leaves _array null, so later members throw
            // NullReferenceException.
            _array = (decimal[])array;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecimalArray"/> class with the specified CLR array.
        /// </summary>
        /// <param name="array">CLR array to wrap in this class.</param>
        public DecimalArray(decimal[] array) {
            // The caller's array is wrapped without a copy, so changes made through either
            // reference are seen by both.
            _array = array;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecimalArray"/> class 
        /// that can hold the specified number of value of the specified type.
        /// </summary>
        /// <param name="Capacity">Number of values to hold.</param>
        public DecimalArray(int Capacity) {
            _array = new decimal[Capacity];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecimalArray"/> class with the specified CLR array.
        /// </summary>
        /// <param name="array">CLR array to wrap in this class.</param>
        public DecimalArray(ClrObject array) {
            if (array.Unwrap() is DecimalArray) {
                // When the ClrObject already holds a DecimalArray, its array is shared rather than
                // copied, so both wrappers read and write the same storage.
                _array = (array.Unwrap() as DecimalArray)._array;
            } else if (array.IsArray) {
                // The unwrapped array must really be a decimal[]. An array of another element type
                // throws InvalidCastException here instead of being converted.
                _array = (decimal[])ClrUtils.UnWrapArray(array);
            } else {
                // A value that is neither a DecimalArray nor an array is unboxed as a single
                // decimal and wrapped in a one-item array. An unbox of any other type throws
                // InvalidCastException.
                _array = new decimal[] { (decimal)array.Unwrap() };
            }
        }

        /// <summary>
        /// Called when the object is reclaimed by the garbage collection service.
        /// </summary>
        ~DecimalArray() {

            // This only clears the field during finalization and releases nothing else.
            _array = null;

        }

        /// <summary>
        /// Defines an implicit conversion of a CLR array to a <see cref="DecimalArray"/> object.
        /// </summary>
        /// <param name="array">CLR array to convert.</param>
        public static implicit operator DecimalArray(decimal[] array) {
            // A null array maps to a null wrapper rather than to a wrapper around null, so no
            // instance is ever built around null along this path.
            if (array == null) {
                return null;
            }
            return new DecimalArray(array);
        }

        /// <summary>
        /// Defines an implicit conversion of a <see cref="DecimalArray"/> object to a CLR array.
        /// </summary>
        /// <param name="array"><see cref="DecimalArray"/> object to convert.</param>
        public static implicit operator decimal[](DecimalArray array) {
            if (array == null) {
                return null;
            }
            // Returns the wrapped array itself and not a copy. After a later Resize, this
            // reference no longer tracks the wrapper.
            return array._array;
        }

        /// <summary>
        /// Defines an implicit conversion of a <see cref="ClrObject"/> to a <see cref="DecimalArray"/> object.
        /// </summary>
        /// <param name="array"><see cref="ClrObject"/> to convert.</param>
        public static implicit operator DecimalArray(ClrObject array) {
            // A null ClrObject yields null. A non-null one goes through the constructor and
            // follows its sharing and single-value rules.
            if (array == null) {
                return null;
            }
            return new DecimalArray(array);
        }

        /// <summary>
        /// Defines an implicit conversion of a <see cref="DecimalArray"/> object to a <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="array"><see cref="DecimalArray"/> object to convert.</param>
        public static implicit operator ClrObject(DecimalArray array) {
            // Null stays null, so no ClrObject is ever created around a missing wrapper.
            if (array == null) {
                return null;
            }
            // The new ClrObject holds this wrapper, so passing it back to DecimalArray(ClrObject)
            // shares the same decimal[].
            return new ClrObject(array);
        }

 
        /// <summary>
        /// Gets a value indicating whether the 
        /// object has a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize {
            // This is always true for a decimal[].
            get { return this._array.IsFixedSize; }
        } // IsFixedSize

        /// <summary>
        /// get a value indicating whether this 
        /// object is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly {
            // A plain array reports false, so writes are always allowed.
            get { return this._array.IsReadOnly; }
        } // IsReadOnly

        /// <summary>
        /// Gets a value indicating whether access to this 
        /// object is synchronized (thread safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized {
            get { return this._array.IsSynchronized; }
        } // IsSynchronized

        /// <summary>
        /// Number of items contained in the array.
        /// </summary>
        [DispId(3)]
        public int Length {
            get { return this._array.Length; }
        } // Length

        /// <summary>
        /// 64-bit number of items contained in the array.
        /// </summary>
        [DispId(4)]
        public long LongLength {
            get { return this._array.Length; }
        } // LongLength

        /// <summary>
        /// The dimensions of the array.
        /// </summary>
        [DispId(5)]
        public int Rank {
            get { return this._array.Rank; }
        } // Rank

        /// <summary>
        /// Gets a value that can be used to synchronize
        /// access to the <see cref="DecimalArray"/>.
        /// </summary>
        [DispId(6)]
        public object SyncRoot {
            get { return this._array.SyncRoot; }
        } // SyncRoot
        /// <summary>
        /// DispId 7 is separate from DispId 6 so that COM clients can get the lock object either as
        /// a raw object or as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ {
            // This is the same object that SyncRoot returns, wrapped for callers that need a
            // ClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Gets the item at the specified zero-based
        /// index in the array.
        /// </summary>
        /// <param name="Index">Zero-based index of the item to access.</param>
        [DispId(8)]
        public Decimal this[int Index] {
            // The indexer goes through GetValue and SetValue, so it has the same bounds behaviour
            // as those methods.
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted array for a 
        /// specified item, using the <see cref="IComparable"/>
        /// interface implemented by each item of the 
        /// <see cref="DecimalArray"/> and the item itself.
        /// </summary>
        /// <param name="value">Item to search for.</param> 
        /// <returns>
        /// Zero-based index of the item within the array, 
        /// if found; otherwise, -1.
        /// </returns>
        [DispId(9)]
        public int BinarySearch(Decimal value) {
            // The array must already be sorted in ascending order, or the result has no meaning.
            // When the value is missing, the result is the bitwise complement of the insertion
            // point, not just -1. For example, searching for 2.5 in {1, 2, 3} gives ~2, which is
            // -3.
            return System.Array.BinarySearch(_array, (decimal)value);
        } // BinarySearch

        /// <summary>
        /// Searches an entire one-dimensional sorted array for a specific item, 
        /// using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="value">Item to search for.</param>
        /// <param name="comparer">The <see cref="IComparer"/> implementation to use when comparing 
        /// items, or a <b>null</b> reference to use the <see cref="IComparable"/> implementation 
        /// of each item.
        /// </param>
        /// <returns>Zero-based index of item within the array.</returns>
        [DispId(10)]
        public int BinarySearch(Decimal value, IComparer comparer) {
            // A null wrapper passes a null comparer, which makes the default decimal ordering
            // apply. A given comparer must match the order the array was sorted with.
            return System.Array.BinarySearch(_array, (decimal)value, comparer == null ? null : comparer.AsObject);
        } // BinarySearch

        /// <summary>
        /// Searches a range of items in a one-dimensional sorted array for a value, 
        /// using the <see cref="IComparable"/> interface implemented by each value of the 
        /// array and the specified value.
        /// </summary>
        /// <param name="index">Zero-based index of the first item to search.</param>
        /// <param name="length">Number of items to search.</param>
        /// <param name="value">Item to search for.</param>
        /// <returns>Zero-based index of item within the array.</returns>
        [DispId(11)]
        public int BinarySearch(int index, int length, Decimal value) {
            // Only items from index to index + length - 1 are searched, and that range must lie
            // inside the array. A miss returns a negative complement, as in the whole-array
            // overload.
            return System.Array.BinarySearch(_array, index, length, (decimal)value);
        } // BinarySearch

        /// <summary>
        /// Searches a range of items in a one-dimensional sorted array for a value, 
        /// using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="index">Zero-based index of the first item to search.</param>
        /// <param name="length">Number of items to search.</param>
        /// <param name="value">Item to search for.</param>
        /// <param name="comparer">The <see cref="IComparer"/> implementation to use when comparing 
        /// items, or a <b>null</b> reference to use the <see cref="IComparable"/> implementation of
        /// each item.
        /// </param>
        /// <returns>Zero-based index of the item within the array.</returns>
        [DispId(12)]
        public int BinarySearch(int index, int length, Decimal value, IComparer comparer) {
            // The range rules follow the overload above. A null comparer falls back to the default
            // ordering.
            return System.Array.BinarySearch(_array, index, length, (decimal)value, comparer == null ? null : comparer.AsObject);
        } // BinarySearch

        /// <summary>
        /// Sets a range of items in the array to zero.
        /// </summary>
        /// <param name="index">First index to clear.</param>
        /// <param name="length">Number of items to clear.</param>
        [DispId(13)]
        public void Clear(int index, int length) {
            // Cleared items become 0m. The range must lie inside the array.
            System.Array.Clear(_array, index, length);
        } // Clear

        /// <summary>
        /// Copies all the items in the array to a new array.
        /// </summary>
        /// <returns> A <see cref="DecimalArray"/> object that is a shallow copy of the current <see cref="DecimalArray"/>.</returns>
        [DispId(14)]
        public DecimalArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DecimalArray((decimal[])_array?.Clone());
        } // Clone

        /// <summary>
        /// Copies a range of items from an array starting at the specified source index and
        /// pastes them to another array starting at the specified
        /// destination index.  Guarantees that all changes are undone
        /// if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">The index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The array to which the items are copied.</param>
        /// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
        /// <param name="length">The number of items to copy.</param>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // ConstrainedCopy rolls back on failure and throws ArrayTypeMismatchException unless
            // the destination element type fits with no boxing or widening, so the destination
            // must be a decimal array.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // ConstrainedCopy

        /// <summary>
        /// Copies a range of items from this to the specified destination array.
        /// </summary>
        /// <param name="destinationArray">The array to which the items are copied.</param>
        /// <param name="length">The number of items to copy.</param>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            // Copies the first length items into index 0 of the destination. The destination's
            // element type must be able to accept decimal.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        } // Copy

        /// <summary>
        /// Copies a range of items from this to the specified destination array.
        /// </summary>
        /// <param name="destinationArray">The array to which the items are copied.</param>
        /// <param name="length">The number of items to copy.</param>
        [DispId(17)]
        public void Copy(Array destinationArray, long length) {
            // The 64-bit overload still needs length to fit within an int on this runtime, or it
            // throws.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        } // Copy

        /// <summary>
        /// Copies a range of items from an array starting at the specified source index and
        /// pastes them to another array starting at the specified destination index.
        /// </summary>
        /// <param name="sourceIndex">The index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The array to which the items are copied.</param>
        /// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
        /// <param name="length">The number of items to copy.</param>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // The source and destination ranges must both fit inside their arrays. Copying into
            // the same array handles overlapping ranges correctly.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // Copy

        /// <summary>
        /// Copies a range of items from an array starting at the specified source index and
        /// pastes them to another array starting at the specified destination index.
        /// </summary>
        /// <param name="sourceIndex">The index in the source array at which copying begins.</param>
        /// <param name="destinationArray">The array to which the items are copied.</param>
        /// <param name="destinationIndex">The index in the destination array at which storing begins.</param>
        /// <param name="length">The number of items to copy.</param>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // Copy

        /// <summary>
        /// Copies all the items in this to the specified destination array.
        /// </summary>
        /// <param name="array">The array that is the destination of the items copied from this.</param>
        /// <param name="index">The index in <i>array</i> where copying begins.</param>
        [DispId(20)]
        public void CopyTo(Array array, int index) {
            // The whole array is copied, so the destination needs index + Length free slots, or
            // ArgumentException is thrown.
            _array.CopyTo((System.Array)array, index);
        } // CopyTo

        /// <summary>
        /// Copies all the items in this to the specified destination array.
        /// </summary>
        /// <param name="array">The array that is the destination of the items copied from this.</param>
        /// <param name="index">The index in <i>array</i> where copying begins.</param>
        [DispId(21)]
        public void CopyTo(Array array, long index) {
            _array.CopyTo((System.Array)array, index);
        } // CopyTo

        /// <summary>
        /// Returns an <see cref="VallaRel.Collections.IEnumerator"/> to enumerate the items.
        /// </summary>
        /// <returns>An <see cref="VallaRel.Collections.IEnumerator"/> to enumerate the items.</returns>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            // The enumerator is bound to the current array, and it does not follow a later Resize.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        } // GetEnumerator

        /// <summary>
        /// Returns an object that clones this 
        /// object.
        /// </summary>
        /// <returns>An object that clones this object.</returns>
        [DispId(23)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_array);
        } // Clone

        /// <summary>
        /// Returns an object that represents a fixed-size list of elements.
        /// </summary>
        /// <returns>An object that represents a fixed-size list of elements.</returns>
        [DispId(24)]
        public IList AsIList() {
            // Through the IList view, items can be set, but Add and Remove throw because the array
            // has a fixed size.
            return ClrUtils.Wrap<IList>(_array);
        } // GetFixedSize

        /// <summary>
        /// Returns an object that representa a synchronized instance of an <see cref="VallaRel.Collections.ICollection"/>.
        /// </summary>
        /// <returns>An object that representa a synchronized instance of an <see cref="VallaRel.Collections.ICollection"/>.</returns>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        } // GetSynchronized

        /// <summary>
        /// Retrieves the number of items in a specified dimension of an array.
        /// </summary>
        /// <param name="dimension">The zero-based dimension of the item you want to find the length of.</param>
        /// <returns> The number of items (the length) of the specified dimension.</returns>
        [DispId(26)]
        public int GetLength(int dimension) {
            return _array.GetLength(dimension);
        } // GetLength

        /// <summary>
        /// Retrieves the number of items in a specified dimension of an array.
        /// </summary>
        /// <param name="dimension">The zero-based dimension of the item you want to find the length of.</param>
        /// <returns> The 64-bit integer representing number of items (the length) of the specified dimension.</returns>
        [DispId(27)]
        public long GetLongLength(int dimension) {
            return _array.GetLongLength(dimension);
        } // GetLongLength

        /// <summary>
        /// Retrieves the lower bound of an array.
        /// </summary>
        /// <param name="dimension">The zero-based dimension of the item you want to find the lower bound of.</param>
        /// <returns>The value of the lower bound of an array.</returns>
        [DispId(28)]
        public int GetLowerBound(int dimension) {
            return _array.GetLowerBound(dimension);
        } // GetLowerBound

        /// <summary>
        /// Retrieves the upper bound of an array.
        /// </summary>
        /// <param name="dimension">The zero-based dimension of the item you want to find the upper bound of.</param>
        /// <returns>The value of the upper bound of an array.</returns>
        [DispId(29)]
        public int GetUpperBound(int dimension) {
            return _array.GetUpperBound(dimension);
        } // GetUpperBound

        /// <summary>
        /// Retrieves the value at the given position of an array.
        /// </summary>
        /// <param name="index">Zero-based index of the item you want to determine its value.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(30)]
        public Decimal GetValue(int index) {
            // Array.GetValue boxes the item, and the unbox to decimal then restores it. An
            // out-of-range index throws IndexOutOfRangeException.
            return (Decimal)(decimal)this._array.GetValue(index);
        } // GetValue

        /// <summary>
        /// Retrieves the value at the given position of an array.
        /// </summary>
        /// <param name="index">Zero-based index of the item you want to determine its value.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(31)]
        public Decimal GetValue(long index) {
            return (Decimal)(decimal)this._array.GetValue(index);
        } // GetValue

        /// <summary>
        /// Retrieves the value at the given position of an array.
        /// </summary>
        /// <param name="indices">Array of Zero-based indices indentifying the item which value is to be determined.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(32)]
        public Decimal GetValue(Int32Array indices) {
            // The number of indices must equal Rank, which is 1 for a decimal[], so only one index
            // is accepted.
            return (Decimal)(decimal)this._array.GetValue((int[])indices);
        } // GetValue

        /// <summary>
        /// Retrieves the value at the given position of an array.
        /// </summary>
        /// <param name="indices">Array of Zero-based indices indentifying the item which value is to be determined.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(33)]
        public Decimal GetValue(Int64Array indices) {
            return (Decimal)(decimal)this._array.GetValue((long[])indices);
        } // GetValue

        /// <summary>
        /// Gets the value al the given position of an array.
        /// </summary>
        /// <param name="index1">Zero-based index of the first dimension item which value is to be determined.</param>
        /// <param name="index2">Zero-based index of the second dimension item which value is to be determined.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(34)]
        public Decimal GetValue(int index1, int index2) {
            // A decimal[] always has rank 1, so every two-index and three-index call throws
            // ArgumentException.
            return (Decimal)(decimal)this._array.GetValue(index1, index2);
        } // GetValue

        /// <summary>
        /// Gets the value al the given position of an array.
        /// </summary>
        /// <param name="index1">Zero-based index of the first dimension item which value is to be determined.</param>
        /// <param name="index2">Zero-based index of the second dimension item which value is to be determined.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(35)]
        public Decimal GetValue(long index1, long index2) {
            return (Decimal)(decimal)this._array.GetValue(index1, index2);
        } // GetValue

        /// <summary>
        /// Gets the value al the given position of an array.
        /// </summary>
        /// <param name="index1">Zero-based index of the first dimension item which value is to be determined.</param>
        /// <param name="index2">Zero-based index of the second dimension item which value is to be determined.</param>
        /// <param name="index3">Zero-based index3 of the third dimension item which value is to be determined.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(36)]
        public Decimal GetValue(int index1, int index2, int index3) {
            return (Decimal)(decimal)this._array.GetValue(index1, index2, index3);
        } // GetValue

        /// <summary>
        /// Gets the value al the given position of an array.
        /// </summary>
        /// <param name="index1">Zero-based index of the first dimension item which value is to be determined.</param>
        /// <param name="index2">Zero-based index of the second dimension item which value is to be determined.</param>
        /// <param name="index3">Zero-based index3 of the third dimension item which value is to be determined.</param>
        /// <returns>The value at the given position of an array.</returns>
        [DispId(37)]
        public Decimal GetValue(long index1, long index2, long index3) {
            return (Decimal)(decimal)this._array.GetValue(index1, index2, index3);
        } // GetValue

        /// <summary>
        /// Searches for the specified item in a single-dimension array.
        /// </summary>
        /// <param name="value">The item to search for.</param>
        /// <returns>The index of the first occurrence of the value in the specified array, if found; otherwise, -1.</returns>
        [DispId(38)]
        public int IndexOf(Decimal value) {
            return System.Array.IndexOf(_array, (decimal)value);
        } // IndexOf

        /// <summary>
        /// Searches for the specified item in a one-dimensional 
        /// array and returns the index of the first occurrence
        /// within the range of items in the array that extends from the 
        /// specified zero-based index to the last item.
        /// </summary>
        /// <param name="value">The item to search for.</param>
        /// <param name="startIndex">Zero-based index of the first item of the section to search.</param>
        /// <returns>The index of the first occurrence of the value in the specified array, 
        /// if found; otherwise, -1.</returns>
        [DispId(39)]
        public int IndexOf(Decimal value, int startIndex) {
            // The search runs forward from startIndex to the end. Passing a startIndex equal to
            // Length is allowed and returns -1.
            return System.Array.IndexOf(_array, (decimal)value, startIndex);
        } // IndexOf

        /// <summary>
        /// Searches the specified item in range of items in a one-dimensional array and returns the
        /// index of the first occurrence of the specified array.
        /// </summary>
        /// <param name="value">The item to search for.</param>
        /// <param name="startIndex">Zero-based index of the first item to search.</param>
        /// <param name="count">The number of items to search.</param>
        /// <returns>
        /// The index of the first occurrence of the item within the specified range,
        /// if found; otherwise, -1.
        /// </returns>
        [DispId(40)]
        public int IndexOf(Decimal value, int startIndex, int count) {
            // Equality uses decimal.Equals, so 1.0 and 1.00 match each other.
            return System.Array.IndexOf(_array, (decimal)value, startIndex, count);
        } // IndexOf

        /// <summary>
        /// Initializes an array by calling to the default constructor
        /// on every item in the array.  This only works for arrays that
        /// contain value types that have a default constructor.  It 
        /// doesn't work on arrays of reference types because the items contained
        /// in the array will all be null by default.
        /// </summary>
        [DispId(41)]
        public void Initialize() {
            // On a decimal array this is a no-op, because decimal has no parameterless constructor
            // to run. It does not reset the values to zero; use Clear for that.
            _array.Initialize();
        } // Initialize

        /// <summary>
        /// Searches for the specified item and returns the index of the last occurrence
        /// within the entire one-dimensional array.
        /// </summary>
        /// <param name="value">Item to search for.</param>
        /// <returns>The index of the last occurrence of the value in the specified array, 
        /// if found; otherwise, -1.</returns>
        [DispId(42)]
        public int LastIndexOf(Decimal value) {
            return System.Array.LastIndexOf(_array, (decimal)value);
        } // LastIndexOf

        /// <summary>
        /// Searches the specified item and returns the index of the last occurrence
        /// within the range of items in the array that extends from the first item of the array
        /// and ends at the specified index.
        /// </summary>
        /// <param name="value">Item to search for.</param>
        /// <param name="startIndex">Starting index of the backward search.</param>
        /// <returns>
        /// The index of the last occurrence of the item within the specified range,
        /// if found; otherwise, -1.
        /// </returns>
        [DispId(43)]
        public int LastIndexOf(Decimal value, int startIndex) {
            // The search runs backward from startIndex down to index 0, and startIndex must be a
            // valid index.
            return System.Array.LastIndexOf(_array, (decimal)value, startIndex);
        } // LastIndexOf

        /// <summary>
        /// Searches for the specified item and returns the index of the last occurrence
        /// within the range of items in the array that contains the specified
        /// number of items and ends at the specified index.
        /// </summary>
        /// <param name="value">Item to search for.</param>
        /// <param name="startIndex">Starting index of the backward search.</param>
        /// <param name="count">The number of items to search.</param>
        /// <returns>
        /// The index of the last occurrence of the item within the specified range,
        /// if found; otherwise, -1.
        /// </returns>
        [DispId(44)]
        public int LastIndexOf(Decimal value, int startIndex, int count) {
            // Checks count items ending at startIndex. For example, startIndex 4 and count 2
            // checks indexes 4 and 3.
            return System.Array.LastIndexOf(_array, (decimal)value, startIndex, count);
        } // LastIndexOf

        /// <summary>
        /// Reverses the items in a one-dimensional array.
        /// </summary>
        [DispId(45)]
        public void Reverse() {
            // The order is reversed in place, so every wrapper sharing this array sees the new
            // order.
            System.Array.Reverse(_array);
        } // Reverse

        /// <summary>
        /// Reverses the items in an array.
        /// </summary>
        /// <param name="index">The starting index of the section to reverse.</param>
        /// <param name="length">The number of items to reverse.</param>
        [DispId(46)]
        public void Reverse(int index, int length) {
            // Only the items from index to index + length - 1 are swapped end for end.
            System.Array.Reverse(_array, index, length);
        } // Reverse

        /// <summary>
        /// Sets an item to a specified value.
        /// </summary>
        /// <param name="value">New value for the item.</param>
        /// <param name="index">Zero-based index of the item to set.</param>
        [DispId(47)]
        public void SetValue(Decimal value, int index) {
            // The value is boxed and stored at that index. Every wrapper that shares this array
            // sees the change.
            _array.SetValue((decimal)value, index);
        } // SetValue

        /// <summary>
        /// Sets the value at the given position of an array.
        /// </summary>
        /// <param name="value">New value to assign to item.</param>
        /// <param name="index">Zero-based index of the item to set.</param>
        [DispId(48)]
        public void SetValue(Decimal value, long index) {
            _array.SetValue((decimal)value, index);
        } // SetValue

        /// <summary>
        /// Sets the value at the given position of an array.
        /// </summary>
        /// <param name="value">New value to assign to item.</param>
        /// <param name="indices">Zero-based indexes to the given item to set.</param>
        [DispId(49)]
        public void SetValue(Decimal value, Int32Array indices) {
            // The number of indices must equal Rank, so a single-item index array is the only
            // shape that is accepted.
            _array.SetValue((decimal)value, (int[])indices);
        } // SetValue

        /// <summary>
        /// Sets the value at the given position of an array.
        /// </summary>
        /// <param name="value">New value to assign to item.</param>
        /// <param name="indices">Zero-based indexes to the given item to set.</param>
        [DispId(50)]
        public void SetValue(Decimal value, Int64Array indices) {
            _array.SetValue((decimal)value, (long[])indices);
        } // SetValue

        /// <summary>
        /// Sets the value at the given position of an array.
        /// </summary>
        /// <param name="value">New value to assign to item.</param>
        /// <param name="index1">Zero-based index of the first dimension item to set.</param>
        /// <param name="index2">Zero-based index of the second dimension item to set.</param>
        [DispId(51)]
        public void SetValue(Decimal value, int index1, int index2) {
            // The array is one-dimensional, so this overload throws ArgumentException at run time.
            _array.SetValue((decimal)value, index1, index2);
        } // SetValue

        /// <summary>
        /// Sets the value at the given position of an array.
        /// </summary>
        /// <param name="value">New value to assign to item.</param>
        /// <param name="index1">Zero-based index of the first dimension item to set.</param>
        /// <param name="index2">Zero-based index of the second dimension item to set.</param>
        [DispId(52)]
        public void SetValue(Decimal value, long index1, long index2) {
            _array.SetValue((decimal)value, index1, index2);
        } // SetValue

        /// <summary>
        /// Sets the value at the given position of an array.
        /// </summary>
        /// <param name="value">New value to assign to item.</param>
        /// <param name="index1">Zero-based index of the first dimension item to set.</param>
        /// <param name="index2">Zero-based index of the second dimension item to set.</param>
        /// <param name="index3">Zero-based index of the third dimension item to set.</param>
        [DispId(53)]
        public void SetValue(Decimal value, int index1, int index2, int index3) {
            _array.SetValue((decimal)value, index1, index2, index3);
        } // SetValue

        /// <summary>
        /// Sets the value at the given position of an array.
        /// </summary>
        /// <param name="value">New value to assign to item.</param>
        /// <param name="index1">Zero-based index of the first dimension item to set.</param>
        /// <param name="index2">Zero-based index of the second dimension item to set.</param>
        /// <param name="index3">Zero-based index of the third dimension item to set.</param>
        [DispId(54)]
        public void SetValue(Decimal value, long index1, long index2, long index3) {
            _array.SetValue((decimal)value, index1, index2, index3);
        } // SetValue

        /// <summary>
        /// Sorts a one-dimensional array of values that implemented the <see cref="IComparable"/> interface.
        /// </summary>
        [DispId(55)]
        public void Sort() {
            // Uses the default decimal ordering. Decimal values that compare equal, such as 1.0
            // and 1.00, may end up in either order.
            System.Array.Sort(_array);
        } // Sort

        /// <summary>
        /// Sorts a pair of one-dimensional arrays in any number according to the values in the first array, 
        /// which must implement the <see cref="IComparable"/> interface.
        /// </summary>
        /// <param name="keys">One-dimensional array that contains the items to sort.</param>
        /// <param name="items">One-dimensional array that will be sorted.</param>
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            // This sorts the arrays that are passed in, not this wrapper's array. keys and items
            // must have matching lengths for the range being sorted.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        } // Sort

        /// <summary>
        /// Sorts an array using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="comparer">The <see cref="IComparer"/> implementation to use when comparing items,
        /// or a <b>null</b> reference to use the <see cref="IComparable"/> implementation of each item.
        /// </param>
        [DispId(57)]
        public void Sort(IComparer comparer) {
            // Passing null instead of the wrapper's inner object makes Array.Sort use the default
            // decimal comparison.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        } // Sort

        /// <summary>
        /// Sorts a pair of one-dimensional arrays using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="keys">One-dimensional array that contains the items to sort.</param>
        /// <param name="items">One-dimensional array that will be sorted.</param>
        /// <param name="comparer">The <see cref="IComparer"/> implementation to use when comparing 
        /// items, or a <b>null</b> reference to use the <see cref="IComparable"/> implementation of each item.
        /// </param>
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) {
            // This works only on the given keys and items arrays, and _array is left untouched.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        } // Sort

        /// <summary>
        /// Sorts a range of items in a one-dimensional array.
        /// </summary>
        /// <param name="index">Zero-based starting index of the range to sort.</param>
        /// <param name="length">Number of items to sort.</param>
        [DispId(59)]
        public void Sort(int index, int length) {
            // The range must lie inside the array. A length of 0 is allowed and changes nothing.
            System.Array.Sort(_array, index, length);
        } // Sort

        /// <summary>
        /// Sorts a range of items in a pair of one-dimensional arrays.
        /// </summary>
        /// <param name="keys">One-dimensional array that contains the items to sort.</param>
        /// <param name="items">One-dimensional array that will be sorted.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of items to sort.</param>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            // This reorders keys and items only within the range starting at index for length
            // items, and leaves this wrapper's array as it is.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        } // Sort

        /// <summary>
        /// Sorts a range of items in a one-dimensional array using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of items to sort.</param>
        /// <param name="comparer">The <see cref="IComparer"/> implementation to use when comparing 
        /// items, or a <b>null</b> reference to use the <see cref="IComparable"/> implementation of each item.
        /// </param>
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) {
             // Only the range from index to index + length - 1 is reordered. A null comparer means
             // the default ordering.
             System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        } // Sort

        /// <summary>
        /// Sorts a range of items in a pair of one-dimensional arrays 
        /// using the specified <see cref="IComparer"/> interface.
        /// </summary>
        /// <param name="keys">One-dimensional array that contains the items to sort.</param>
        /// <param name="items">One-dimensional array that will be sorted.</param>
        /// <param name="index">The starting index of the range to sort.</param>
        /// <param name="length">The number of items to sort.</param>
        /// <param name="comparer">The <see cref="IComparer"/> implementation to use when comparing 
        /// items, or a <b>null</b> reference to use the <see cref="IComparable"/> implementation of each item.
        /// </param>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) {
            // This sorts the arrays that are passed in. The null comparer rule is the same as for
            // the single-array overloads.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        } // Sort

        /// <summary>
        /// Gets the type of the underlying object.
        /// </summary>
        /// <returns>The type of the underlying object.</returns>
        [DispId(63)]
        public new Type GetType() {
            // This hides object.GetType and reports the type of the wrapped array, not of the
            // wrapper.
            return (Type)_array.GetType();

        } // GetType

        /// <summary>
        /// Unwraps this <see cref="DecimalArray"/> to the underlying CLR object.
        /// </summary>
        /// <returns>The unwrapped value of this <see cref="DecimalArray"/>.</returns>
        [DispId(64)]
        public object Unwrap() {
            // Returns the live array, so changes made by the caller affect this wrapper.
            return _array;
        } // Unwrap

        /// <summary>
        /// Gets a <see cref="IntPtr"/> containing the unmanaged address of 
        /// this object.
        /// </summary>
        /// <returns>Unmanaged address of this object.</returns>
        [DispId(65)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_array);
        } // AsPointer

        /// <summary>
        /// Converts this array into a <see cref="ClrObject"/>.
        /// </summary>
        /// <returns>Wrapped CLR object.</returns>
        [DispId(66)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_array);
        } // AsClrObject

        /// <summary>
        /// Converts this list into a CLR array.
        /// </summary>
        /// <returns>CLR array presented by this class.</returns>
        [DispId(67)]
        public Array AsArray() {
            // The same array is returned, not a copy.
            return (Array)(System.Array)_array;
        } // ToArray

        [DispId(68)]
        public void Resize(int newSize) {
            // Array.Resize puts a new array into _array and copies min(old, new) items, so growing
            // 3 to 5 keeps the 3 values and adds two zeros. Any wrapper or caller still holding
            // the old decimal[] keeps the old contents and no longer sees writes made through this
            // object.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type"/> object.
        /// </summary>
        /// <returns>Wrapped <see cref="Type"/> object.</returns>
        [DispId(69)]
        public Type GetWrappedType() {
            // base.GetType reports the wrapper's own type, which complements the GetType override
            // above.
            return (Type)base.GetType();
        } // GetWrappedType

        /// <summary>
        /// Returns a read-only wrapper for theL array.
        /// </summary>
        /// <returns>A read-only <see cref="GenericReadOnlyCollection"/> wrapper for the current collection.</returns>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            // The read-only view wraps the current array. After a Resize it still shows the old
            // array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Determines whether the array contains elements that match the conditions defined by the specified predicate. 
        /// </summary>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns>true if the array contains one or more elements that match the conditions defined by the specified predicate; otherwise, false.</returns>
        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            // The predicate is unwrapped and cast inside the lambda, so the cast runs once for
            // every item tested. If the delegate is not a Predicate<decimal>, InvalidCastException
            // is thrown only when the first item is tested, and on an empty array it is never
            // thrown.
            return System.Array.Exists(_array, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the first occurrence in the entire array.
        /// </summary>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified predicate.</returns>
        [DispId(72)]
        public Decimal Find(GenericPredicate match) {
            // Array.Find returns default(decimal), which is 0, when nothing matches, so a stored 0
            // and "not found" look the same. Use FindIndex to tell them apart.
            return (Decimal)System.Array.Find(_array, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified
        /// predicate.
        /// </summary>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns>An array containing all the elements that match the conditions defined by the specified predicate.</returns>
        [DispId(73)]
        public DecimalArray FindAll(GenericPredicate match) {
            // FindAll always returns a new array, which may be empty. The cast goes through the
            // implicit decimal[] operator, so the result is a new wrapper over that new array.
            return (DecimalArray)System.Array.FindAll(_array, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence in the entire array.
        /// </summary>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns> The zero-based index of the first occurrence of an element that matches the conditions 
        /// defined by the specified predicate, if found; otherwise,–1.
        /// </returns>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // The result is -1 when no item matches. The predicate is unwrapped for every item, as
            // in Exists.
            return System.Array.FindIndex(_array, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence in the range of 
        /// elements in the array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns> The zero-based index of the first occurrence of an element that matches the conditions 
        /// defined by the specified predicate, if found; otherwise,–1.
        /// </returns>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            // startIndex must lie within 0 to Length, or ArgumentOutOfRangeException is thrown.
            // The search runs forward to the end of the array.
            return System.Array.FindIndex(_array, startIndex, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the first occurrence in the range of 
        /// elements in the array that extends from the specified index to the last element.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns> The zero-based index of the first occurrence of an element that matches the conditions 
        /// defined by the specified predicate, if found; otherwise,–1.
        /// </returns>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            // startIndex + count must not pass Length. For example, startIndex 2 and count 3 on a
            // 4-item array throws.
            return System.Array.FindIndex(_array, startIndex, count, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the last occurrence within the entire array.
        /// </summary>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns>The last element that matches the conditions defined by the specified predicate.</returns>
        [DispId(77)]
        public Decimal FindLast(GenericPredicate match) {
            // As with Find, 0 comes back both for a matching zero item and for no match at all.
            return (Decimal)System.Array.FindLast(_array, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within the entire array.
        /// </summary>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns> The zero-based index of the last occurrence of an element that matches the conditions 
        /// defined by the specified predicate, if found; otherwise,–1.
        /// </returns>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            // Returns -1 when nothing matches. The scan runs from the last item back to the first.
            return System.Array.FindLastIndex(_array, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence in the range of 
        /// elements in the array that extends from the first element to the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns> The zero-based index of the last occurrence of an element that matches the conditions 
        /// defined by the specified predicate, if found; otherwise,–1.
        /// </returns>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // The search runs backward from startIndex down to index 0.
            return System.Array.FindLastIndex(_array, startIndex, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified 
        /// predicate, and returns the zero-based index of the last occurrence in the range of 
        /// elements in the array that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">The zero-based starting index of the backward search.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns> The zero-based index of the last occurrence of an element that matches the conditions 
        /// defined by the specified predicate, if found; otherwise,–1.
        /// </returns>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            // The window covers count items ending at startIndex. For example, startIndex 5 and
            // count 3 checks indexes 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the array.
        /// </summary>
        /// <param name="action"> The <see cref="GenericAction"/> delegate to perform on each element of the array.</param>
        [DispId(81)]
        public void ForEach(GenericAction action) {
            // The Action<decimal> cast happens per item inside the lambda, so on an empty array a
            // wrong delegate type goes unnoticed. An exception thrown by the action stops the
            // walk, and items already visited stay visited.
            System.Array.ForEach<decimal>(_array, (decimal a) => {
                ((Action<decimal>)ClrUtils.UnwrapObject(action)).Invoke(a);
            });
        }

        /// <summary>
        /// Determines whether all elements in the array match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match"> The <see cref="GenericPredicate"/> delegate that defines the conditions to search for.</param>
        /// <returns>true if every element in the array matches the conditions defined by the specified predicate; otherwise, false. 
        /// If the array has no elements, the return value is true.
        /// </returns>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // On an empty array the lambda never runs, so the result is true whatever the
            // predicate is.
            return System.Array.TrueForAll(_array, (decimal a) => ((Predicate<decimal>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

    } // DecimalArray
} // namespace VallaRel
