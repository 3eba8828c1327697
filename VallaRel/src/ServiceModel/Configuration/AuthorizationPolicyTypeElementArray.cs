using System;
using System.Collections.Generic;
using System.Linq;

using System.ServiceModel.Configuration;


using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Configuration;

using ClrBase = System.ServiceModel.Configuration.AuthorizationPolicyTypeElement;
using ClrArray = System.Array;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps an array of <see cref="ClrBase"/> elements.
    /// </summary>
    /// <seealso cref="T:VallaRel.Common.IClrObject" />
    public class AuthorizationPolicyTypeElementArray : IClrObject
    {
        /// <summary>
        /// The array
        /// </summary>
        ClrBase[] _array;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthorizationPolicyTypeElementArray"/> class.
        /// </summary>
        /// <param name="array">The array.</param>
        public AuthorizationPolicyTypeElementArray(ClrArray array)
        {
            // The cast keeps the same array instance and copies nothing. It throws
            // InvalidCastException when the runtime array is not ClrBase[] or an array of a type
            // derived from it.
            this._array = (ClrBase[])array;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthorizationPolicyTypeElementArray"/> class.
        /// </summary>
        /// <param name="array">The array.</param>
        public AuthorizationPolicyTypeElementArray(ClrBase[] array)
        {
            // The caller's array is stored by reference, so later writes through either side are
            // seen by both. A null array is stored as is, and most members then throw
            // NullReferenceException.
            this._array = array;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthorizationPolicyTypeElementArray"/> class.
        /// </summary>
        /// <param name="Capacity">The capacity.</param>
        public AuthorizationPolicyTypeElementArray(int Capacity)
        {
            // The new array holds Capacity null entries. A negative Capacity throws
            // OverflowException.
            this._array = new ClrBase[Capacity];
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthorizationPolicyTypeElementArray"/> class.
        /// </summary>
        /// <param name="array">The array.</param>
        public AuthorizationPolicyTypeElementArray(ClrObject array)
        {
            // Three shapes of input are accepted, checked in this order. An existing wrapper
            // shares its array rather than copying it, so changes through either wrapper show in
            // both. A wrapped array is unwrapped and cast. Any other wrapped object is treated as
            // a single element and becomes a one-element array. The non-array cast throws when the
            // wrapped value is not a ClrBase. A wrapped null falls to the last branch and yields a
            // one-element array holding null.
            if (array.Unwrap() is AuthorizationPolicyTypeElementArray)
                _array = (array.Unwrap() as AuthorizationPolicyTypeElementArray)._array;
            else if (array.IsArray)
                _array = (ClrBase[])ClrUtils.UnWrapArray(array);
            else
                _array = new ClrBase[] { (ClrBase)array.Unwrap() };
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="AuthorizationPolicyTypeElementArray"/> class.
        /// </summary>
        ~AuthorizationPolicyTypeElementArray()
        {
            // Clearing the field here has no effect on the caller's array, which other references
            // may still hold.
            this._array = null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="System.Array"/> to <see cref="AuthorizationPolicyTypeElementArray"/>.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator AuthorizationPolicyTypeElementArray(ClrBase[] array)
        {
            // Returning null instead of a wrapper keeps a null array null after conversion, so
            // callers can still test the result for null.
            if (array == null)
                return null;
            return new AuthorizationPolicyTypeElementArray(array);
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="AuthorizationPolicyTypeElementArray"/> to <see cref="System.Array"/>.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ClrBase[](AuthorizationPolicyTypeElementArray array)
        {
            if (array == null)
                return null;
            // This hands out the live backing array, not a copy. Writes to it show through the
            // wrapper until a later Resize replaces the field.
            return array._array;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="AuthorizationPolicyTypeElementArray"/>.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator AuthorizationPolicyTypeElementArray(ClrObject array)
        {
            // A null ClrObject maps to null here and never reaches the constructor, which would
            // otherwise dereference it.
            if (array == null)
                return null;
            return new AuthorizationPolicyTypeElementArray(array);
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="AuthorizationPolicyTypeElementArray"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ClrObject(AuthorizationPolicyTypeElementArray array)
        {
            if (array == null)
                return null;
            // The wrapper itself is wrapped, not the inner array. The ClrObject constructor first
            // checks for an existing wrapper, so converting back shares the same array.
            return new ClrObject(array);
        }

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is fixed size.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fixed size; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get => _array.IsFixedSize; }

        /// <summary>
        /// Gets a value indicating whether this instance is read only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is read only; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get => _array.IsReadOnly; }

        /// <summary>
        /// Gets a value indicating whether this instance is synchronized.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is synchronized; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get => _array.IsSynchronized; }

        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get => _array.Length; }

        /// <summary>
        /// Gets the length of the long.
        /// </summary>
        /// <value>
        /// The length of the long.
        /// </value>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get => _array.Length; }

        /// <summary>
        /// Gets the rank.
        /// </summary>
        /// <value>
        /// The rank.
        /// </value>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get => _array.Rank; }

        /// <summary>
        /// Gets the synchronize root.
        /// </summary>
        /// <value>
        /// The synchronize root.
        /// </value>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get => _array.SyncRoot; }

        /// <summary>
        /// Gets the synchronize root.
        /// </summary>
        /// <value>
        /// The synchronize root.
        /// </value>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get => this._array.SyncRoot.AsClrObject(); }

        /// <summary>
        /// Gets the <see cref="AuthorizationPolicyTypeElement"/> with the specified index.
        /// </summary>
        /// <param name="Index">The index.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(8)]
        public AuthorizationPolicyTypeElement this[int Index]
        {
            // The indexer goes through the single-index GetValue and SetValue. For a ClrBase[]
            // those only take a zero-based position from 0 to Length - 1, and anything else throws
            // IndexOutOfRangeException.
            get => this.GetValue(Index);
            set => this.SetValue(value, Index);
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Searches a one-dimensional sorted System.Array for a value, using the System.IComparable
        /// interface implemented by each element of the System.Array and by the specified
        /// value.
        /// </summary>
        /// <param name="value">
        /// The object to search for. value can be null.
        /// </param>
        /// <returns>The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array, a
        /// negative number which is the bitwise complement of the index of the first element
        /// that is larger than value. If value is not found and value is greater than any of
        /// the elements in array, a negative number which is the bitwise complement of (the
        /// index of the last element plus 1).
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(AuthorizationPolicyTypeElement value)
        {
            // The array must already be sorted by the same ordering, or the result is undefined. A
            // miss gives the bitwise complement of the insertion point. For example, in a sorted
            // three-element array, a value larger than all three returns ~3, which is -4.
            return ClrArray.BinarySearch(this._array, (ClrBase)value);
        }

        /// <summary>
        /// Searches a one-dimensional sorted System.Array for a value, using the specified
        /// System.Collections.IComparer.
        /// </summary>
        /// <param name="value">
        /// The object to search for. value can be null.
        /// </param>
        /// <returns>The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array, a
        /// negative number which is the bitwise complement of the index of the first element
        /// that is larger than value. If value is not found and value is greater than any of
        /// the elements in array, a negative number which is the bitwise complement of (the
        /// index of the last element plus 1).
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(AuthorizationPolicyTypeElement value, IComparer comparer)
        {
            // A null comparer makes Array.BinarySearch fall back to each element's IComparable.
            // AsObject hands over the underlying System.Collections.IComparer.
            return ClrArray.BinarySearch(this._array, (ClrBase)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value,
        /// using the System.IComparable interface implemented by each element of the System.Array
        /// and by the specified value.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The object to search for. value can be null.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array, a
        /// negative number which is the bitwise complement of the index of the first element
        /// that is larger than value. If value is not found and value is greater than any of
        /// the elements in array, a negative number which is the bitwise complement of (the
        /// index of the last element plus 1).
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, AuthorizationPolicyTypeElement value)
        {
            // The searched range runs from index to index + length - 1. An index or length that is
            // negative or runs past the end throws ArgumentOutOfRangeException or
            // ArgumentException.
            return ClrArray.BinarySearch(this._array, index, length, (ClrBase)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for a value,
        /// using the specified System.Collections.IComparer.
        /// </summary>
        /// <param name="index">
        /// The starting index of the range to search.
        /// </param>
        /// <param name="length">
        /// The length of the range to search.
        /// </param>
        /// <param name="value">
        /// The object to search for. value can be null.
        /// </param>
        /// <returns>
        /// The index of the specified value in the specified array, if value is found.
        /// If value is not found and value is less than one or more elements in array, a
        /// negative number which is the bitwise complement of the index of the first element
        /// that is larger than value. If value is not found and value is greater than any of
        /// the elements in array, a negative number which is the bitwise complement of (the
        /// index of the last element plus 1).
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, AuthorizationPolicyTypeElement value, IComparer comparer)
        {
            // The same range rules apply as in the overload without a comparer. A null comparer
            // means IComparable is used.
            return ClrArray.BinarySearch(this._array, index, length, (ClrBase)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the System.Array to null.
        /// </summary>
        /// <param name="index">The starting index of the range to clear.</param>
        /// <param name="length">The number of elements to clear.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // For a reference-type array, the cleared slots become null. A range that runs past
            // the end throws, and nothing is cleared.
            ClrArray.Clear(this._array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the current System.Array.
        /// </summary>
        /// <returns>
        /// A shallow copy of the current System.Array.
        /// </returns>
        [System.Runtime.InteropServices.DispId(14)]
        public AuthorizationPolicyTypeElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new AuthorizationPolicyTypeElementArray((ClrBase[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source
        /// index and pastes them to another System.Array starting at the specified destination
        /// index. Guarantees that all changes are undone if the copy does not succeed completely.
        /// </summary>
        /// <param name="sourceIndex">The index in the source System.Array at which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">The index in the destination System.Array at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy rolls back on failure. It only accepts destination arrays whose
            // element type needs no cast or boxing from ClrBase, and otherwise throws
            // ArrayTypeMismatchException.
            ClrArray.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from the System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element.
        /// </summary>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copying always starts at index 0 in both arrays. A length greater than either
            // array's length throws ArgumentException.
            ClrArray.Copy(this._array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from the System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element.
        /// </summary>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The long overload only accepts lengths within the int range, and anything larger
            // throws ArgumentOutOfRangeException.
            ClrArray.Copy(this._array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source
        /// index and pastes them to another System.Array starting at the specified destination
        /// index.
        /// </summary>
        /// <param name="sourceIndex">The index in the source System.Array at which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">The index in the destination System.Array at which storing begins.</param>
        /// <param name="length">A 32-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Overlapping copies are handled as if the source were first copied to a temporary
            // buffer. That matters when destinationArray is this same backing array.
            ClrArray.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified source
        /// index and pastes them to another System.Array starting at the specified destination
        /// index.
        /// </summary>
        /// <param name="sourceIndex">The index in the source System.Array at which copying begins.</param>
        /// <param name="destinationArray">The System.Array that receives the data.</param>
        /// <param name="destinationIndex">The index in the destination System.Array at which storing begins.</param>
        /// <param name="length">A 64-bit integer that represents the number of elements to copy.</param>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Each long argument must fit in an int, or ArgumentOutOfRangeException is thrown.
            ClrArray.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified
        /// one-dimensional System.Array starting at the specified destination System.Array
        /// index. The index is specified as a 32-bit integer.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional System.Array that is the destination of the elements copied
        /// from the current System.Array.
        /// </param>
        /// <param name="index">
        /// A 32-bit integer that represents the index in array at which copying begins.
        /// </param>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination needs room for all Length elements from index onward. For example,
            // copying 5 elements at index 3 needs a destination length of at least 8.
            this._array.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the specified
        /// one-dimensional System.Array starting at the specified destination System.Array
        /// index. The index is specified as a 64-bit integer.
        /// </summary>
        /// <param name="array">
        /// The one-dimensional System.Array that is the destination of the elements copied
        /// from the current array.
        /// </param>
        /// <param name="index">
        /// A 64-bit integer that represents the index in array at which copying begins.
        /// </param>
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // The long index must fit in an int. The room rule is the same as the int overload.
            this._array.CopyTo(array, index);
        }

        /// <summary>
        /// Creates an <see cref="IEnumerator"/> for the System.Array.
        /// </summary>
        /// <returns>
        /// An <see cref="IEnumerator"/> for the System.Array.
        /// </returns>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator reads the live array. Changing elements during enumeration is seen,
            // and it does not throw.
            return this._array.GetEnumerator().Wrap<IEnumerator>();
        }

        /// <summary>
        /// Creates an <see cref="ICloneable"/> equivalent.
        /// </summary>
        /// <returns>
        /// An <see cref="ICloneable"/> equivalent of the current System.Array object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // Array.Clone on the result makes a new shallow array.
            return ((ClrBase[])this._array).Wrap<ICloneable>();
        }

        /// <summary>
        /// Creates an <see cref="IList"/> equivalent.
        /// </summary>
        /// <returns>
        /// An <see cref="IList"/> equivalent of the current System.Array object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            // The IList view cannot change size. Add, Insert and Remove throw
            // NotSupportedException, while setting an item writes into the backing array.
            return ((ClrBase[])this._array).Wrap<IList>();
        }

        /// <summary>
        /// Creates an <see cref="ICollection"/> equivalent.
        /// </summary>
        /// <returns>
        /// An <see cref="ICollection"/> equivalent of the current System.Array object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return ((ClrBase[])this._array).Wrap<ICollection>();
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // The backing array is always one-dimensional, so any dimension other than 0 throws
            // IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        }

        /// <summary>
        /// Gets the length of the long.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the lower bound.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // This is always 0 for a ClrBase[] array.
            return this._array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the upper bound.
        /// </summary>
        /// <param name="dimension">The dimension.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // This equals Length - 1, so it is -1 for an empty array.
            return this._array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(30)]
        public AuthorizationPolicyTypeElement GetValue(int index)
        {
            // The double cast first narrows the object to ClrBase, then uses a conversion to
            // AuthorizationPolicyTypeElement. Null entries pass through both casts as null.
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue(index);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(31)]
        public AuthorizationPolicyTypeElement GetValue(long index)
        {
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue(index);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="indices">The indices.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(32)]
        public AuthorizationPolicyTypeElement GetValue(Int32Array indices)
        {
            // The indices must hold exactly one entry, matching Rank 1. Any other count throws
            // ArgumentException.
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="indices">The indices.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(33)]
        public AuthorizationPolicyTypeElement GetValue(Int64Array indices)
        {
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(34)]
        public AuthorizationPolicyTypeElement GetValue(int index1, int index2)
        {
            // The two- and three-index overloads always throw ArgumentException here, because the
            // backing array has Rank 1.
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(35)]
        public AuthorizationPolicyTypeElement GetValue(long index1, long index2)
        {
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <param name="index3">The index3.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(36)]
        public AuthorizationPolicyTypeElement GetValue(int index1, int index2, int index3)
        {
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <param name="index3">The index3.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(37)]
        public AuthorizationPolicyTypeElement GetValue(long index1, long index2, long index3)
        {
            return (AuthorizationPolicyTypeElement)(ClrBase)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array. value can be null.
        /// </param>
        /// <returns>
        /// The index of the first occurrence of value within the entire System.Array, if
        /// found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(AuthorizationPolicyTypeElement value)
        {
            // A miss returns -1, because the lower bound is always 0. Elements are matched with
            // Equals, so a null value finds the first null slot.
            return ClrArray.IndexOf(this._array, (ClrBase)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that extends from
        /// the specified index to the last element.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array. value can be null.
        /// </param>
        /// <param name="startIndex">The starting index of the search.</param>
        /// <returns>
        /// The index of the first occurrence of value within the range of elements in the System.Array
        /// that extends from startIndex to the last element, if found; otherwise, the lower
        /// bound of the array minus 1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(AuthorizationPolicyTypeElement value, int startIndex)
        {
            // The search runs from startIndex to the end. A startIndex equal to Length is accepted
            // and returns -1.
            return ClrArray.IndexOf(this._array, (ClrBase)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that starts at
        /// the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array. value can be null.
        /// </param>
        /// <param name="startIndex">The starting index of the search.</param>
        /// <param name="count">The number of element to search.</param>
        /// <returns>
        /// The index of the first occurrence of value within the range of elements in the System.Array
        /// that starts at startIndex and contains the number of elements specified in count,
        /// if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(AuthorizationPolicyTypeElement value, int startIndex, int count)
        {
            return ClrArray.IndexOf(this._array, (ClrBase)value, startIndex, count);
        }

        /// <summary>
        /// Initializes every element of the value-type System.Array by calling the default
        /// constructor of the value type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // The element type is a reference type, so this call leaves the array unchanged.
            this._array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array. value can be null.
        /// </param>
        /// <returns>
        /// The index of the last occurrence of value within the entire System.Array, if found;
        /// otherwise, the lower bound of the array minus 1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(AuthorizationPolicyTypeElement value)
        {
            // The backward search matches with Equals. An empty array returns -1.
            return ClrArray.LastIndexOf(this._array, (ClrBase)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that extends from
        /// the first element to the specified index.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array. value can be null.
        /// </param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <returns>
        /// The index of the last occurrence of value within the range of elements in the System.Array
        /// that extends from the first element to startIndex, if found; otherwise, the lower
        /// bound of the array minus 1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(AuthorizationPolicyTypeElement value, int startIndex)
        {
            // startIndex is where the backward search begins, and the search moves toward index 0.
            return ClrArray.LastIndexOf(this._array, (ClrBase)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that contains the
        /// specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">
        /// The object to locate in the System.Array. value can be null.
        /// </param>
        /// <param name="startIndex">The starting index of the backward search.</param>
        /// <param name="count">The number of elements of to search.</param>
        /// <returns>
        /// The index of the last occurrence of value within the range of elements in the System.Array
        /// that contains the number of elements specified in count and ends at startIndex,
        /// if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(AuthorizationPolicyTypeElement value, int startIndex, int count)
        {
            // The searched range is startIndex - count + 1 through startIndex. For example,
            // startIndex 5 with count 3 searches indices 3 to 5.
            return ClrArray.LastIndexOf(this._array, (ClrBase)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            ClrArray.Reverse(this._array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional
        /// System.Array.
        /// </summary>
        /// <param name="index">The starting index of the range to reverse.</param>
        /// <param name="length">The number of elements in the range to reverse.</param>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            ClrArray.Reverse(this._array, index, length);
        }

        /// <summary>
        /// Sets the element at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="value">The value.</param>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(AuthorizationPolicyTypeElement value, int index)
        {
            // A null value clears the slot. An index outside 0 to Length - 1 throws
            // IndexOutOfRangeException.
            this._array.SetValue((ClrBase)value, index);
        }

        /// <summary>
        /// Sets the element at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="value">The value.</param>
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(AuthorizationPolicyTypeElement value, long index)
        {
            this._array.SetValue((ClrBase)value, index);
        }

        /// <summary>
        /// Sets the element at the specified indices.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="indices">The indices.</param>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(AuthorizationPolicyTypeElement value, Int32Array indices)
        {
            // The indices must hold exactly one entry, or ArgumentException is thrown.
            this._array.SetValue((ClrBase)value, (int[])indices);
        }

        /// <summary>
        /// Sets the element at the specified indices.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="indices">The indices.</param>
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(AuthorizationPolicyTypeElement value, Int64Array indices)
        {
            this._array.SetValue((ClrBase)value, (long[])indices);
        }

        /// <summary>
        /// Sets the element at the specified indices.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(AuthorizationPolicyTypeElement value, int index1, int index2)
        {
            // The multi-index setters always throw ArgumentException, because the backing array
            // has Rank 1.
            this._array.SetValue((ClrBase)value, index1, index2);
        }

        /// <summary>
        /// Sets the element at the specified indices.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(AuthorizationPolicyTypeElement value, long index1, long index2)
        {
            this._array.SetValue((ClrBase)value, index1, index2);
        }

        /// <summary>
        /// Sets the element at the specified indices.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <param name="index3">The index3.</param>
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(AuthorizationPolicyTypeElement value, int index1, int index2, int index3)
        {
            this._array.SetValue((ClrBase)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets the element at the specified indices.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <param name="index3">The index3.</param>
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(AuthorizationPolicyTypeElement value, long index1, long index2, long index3)
        {
            this._array.SetValue((ClrBase)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in an entire one-dimensional System.Array using the System.IComparable
        /// implementation of each element of the System.Array.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// One or more elements in array do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorting is unstable, so equal elements may change places. It throws
            // InvalidOperationException when the comparison fails, for example when an element
            // lacks IComparable.
            ClrArray.Sort(this._array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and
        /// the other contains the corresponding items) based on the keys in the first System.Array
        /// using the System.IComparable implementation of each key.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// One or more elements in keys do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // This sorts the two given arrays only. The backing array is not touched unless it is
            // passed in as one of them.
            ClrArray.Sort(keys, items);
        }

        /// <summary>
        /// Sorts the elements in a one-dimensional System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// One or more elements in array do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            ClrArray.Sort(this._array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys and
        /// the other contains the corresponding items) based on the keys in the first System.Array
        /// using the specified System.Collections.IComparer.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// keys is multidimensional.
        /// -or-
        /// items is multidimensional.
        /// -or-
        /// One or more elements in keys do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // Each position in keys moves together with the matching position in items. items must
            // be null or at least as long as keys.
            ClrArray.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using
        /// the System.IComparable implementation of each element of the System.Array.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// One or more elements in array do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Only the elements from index to index + length - 1 are sorted.
            ClrArray.Sort(this._array, index, length);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one
        /// contains the keys and the other contains the corresponding items) based on the
        /// keys in the first System.Array using the System.IComparable implementation
        /// of each key.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// One or more elements in keys do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            ClrArray.Sort(keys, items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array using
        /// the specified System.Collections.IComparer.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// One or more elements in array do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            // The explicit cast here gives the same System.Collections.IComparer that the other
            // overloads pass without one.
            ClrArray.Sort(this._array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects (one
        /// contains the keys and the other contains the corresponding items) based on the
        /// keys in the first System.Array using the specified System.Collections.IComparer.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// keys is multidimensional.
        /// -or-
        /// items is multidimensional.
        /// -or-
        /// One or more elements in keys do not implement the System.IComparable interface.
        /// </exception>
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            ClrArray.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the backing array type, not the wrapper type.
            // GetWrappedType gives the wrapper type.
            return (Type)this._array.GetType();
        }

        /// <summary>
        /// Unwraps the CLR object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return this._array;
        }

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            // This relies on AsPointer for an array, whose behaviour is defined by the library,
            // not here.
            return this._array.AsPointer();
        }

        /// <summary>
        /// Gets as clr object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return this._array.AsClrObject();
        }

        /// <summary>
        /// Gets as array.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)this._array;
        }

        /// <summary>
        /// Changes the number of elements of a one-dimensional array to the specified new
        /// size.
        /// </summary>
        /// <param name="newSize">
        /// The size of the new array.
        /// </param>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Resize puts a new array in the field. Wrappers or callers still holding the old
            // array, including clones and earlier implicit conversions, stop seeing changes.
            // Growing the array pads it with nulls, shrinking it drops the tail, and a negative
            // size throws.
            ClrArray.Resize(ref this._array, newSize);
        }

        /// <summary>
        /// Gets the type of the wrapper.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above, so this returns the wrapper's own
            // runtime type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a read-only System.Collections.Generic.IList<T> wrapper for the current
        /// collection.
        /// </summary>
        /// <returns>
        /// A System.Collections.ObjectModel.ReadOnlyCollection that acts as a read-only
        /// wrapper around the current System.Array.
        /// </returns>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the live array, so later element writes show through it.
            // After a Resize, it keeps the old array.
            return ClrArray.AsReadOnly<ClrBase>(this._array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Determines whether the specified array contains elements that match the conditions
        /// defined by the specified predicate.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// elements to search for.
        /// </param>
        /// <returns>
        /// true if the array contains one or more elements that match the conditions defined
        /// by the specified predicate; otherwise, false.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// array or match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for each element. It must wrap a
            // Predicate<ClrBase>, or the cast throws InvalidCastException on the first element. A
            // null match throws NullReferenceException inside the lambda instead of
            // ArgumentNullException, and only when the array is not empty.
            return ClrArray.Exists(this._array, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the first occurrence within the entire <see cref="ClrArray"/>.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// element to search for.
        /// </param>
        /// <returns>
        /// The first element that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for type T.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(72)]
        public AuthorizationPolicyTypeElement Find(GenericPredicate match)
        {
            // A miss returns null, because ClrBase is a reference type, and the cast passes null
            // through.
            return (AuthorizationPolicyTypeElement)ClrArray.Find(this._array, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified
        /// predicate.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// elements to search for.
        /// </param>
        /// <returns>
        /// An array containing all the elements that match the conditions defined by the
        /// specified predicate, if found; otherwise, an empty array.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(73)]
        public AuthorizationPolicyTypeElementArray FindAll(GenericPredicate match)
        {
            // The returned ClrBase[] is a new array that goes through the implicit conversion. It
            // holds the matches in their original order and is empty when nothing matches.
            return ClrArray.FindAll(this._array, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within the
        /// entire <see cref="ClrArray"/>.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // A miss returns -1. The predicate cast is done on every call, so a wrongly typed
            // match fails only once an element is tested.
            return ClrArray.FindIndex(this._array, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within the
        /// range of elements in the <see cref="ClrArray"/> that extends from the specified
        /// index to the last element.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// startIndex is outside the range of valid indexes for the <see cref="ClrArray"/>.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return ClrArray.FindIndex(this._array, startIndex, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the first occurrence within the
        /// range of elements in the <see cref="ClrArray"/> that starts at the specified
        /// index and contains the specified number of elements.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// startIndex is outside the range of valid indexes for the <see cref="ClrArray"/>.
        /// -or-
        /// count is less than 0.
        /// -or-
        /// startIndex and count do not specify a valid section in the <see cref="ClrArray"/>.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // startIndex plus count must not go past Length. For example, with Length 4,
            // startIndex 2 allows a count of at most 2.
            return ClrArray.FindIndex(this._array, startIndex, count, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the last occurrence within the entire <see cref="ClrArray"/>.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// element to search for.
        /// </param>
        /// <returns>
        /// The last element that matches the conditions defined by the specified predicate,
        /// if found; otherwise, the default value for type T.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(77)]
        public AuthorizationPolicyTypeElement FindLast(GenericPredicate match)
        {
            return (AuthorizationPolicyTypeElement)ClrArray.FindLast(this._array, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within the
        /// entire <see cref="ClrArray"/>.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return ClrArray.FindLastIndex(this._array, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within the
        /// range of elements in the <see cref="ClrArray"/> that extends from the first element
        /// to the specified index.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the backward search.
        /// </param>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions of the
        /// element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// startIndex is outside the range of valid indexes for the <see cref="ClrArray"/>.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The backward search starts at startIndex and runs to index 0. For an empty array,
            // only startIndex -1 is accepted.
            return ClrArray.FindLastIndex(this._array, startIndex, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
        /// predicate, and returns the zero-based index of the last occurrence within the
        /// range of elements in the <see cref="ClrArray"/> that contains the specified
        /// number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">
        /// The zero-based starting index of the backward search.
        /// </param>
        /// <param name="count">
        /// The number of elements in the section to search.
        /// </param>
        /// <param name="match">
        /// The Predicate<(Of <(<'ClrBase>)>)(Type) delegate that defines the conditions of
        /// the element to search for.
        /// </param>
        /// <returns>
        /// The zero-based index of the last occurrence of an element that matches the conditions
        /// defined by match, if found; otherwise, –1.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// startIndex is outside the range of valid indexes for the <see cref="ClrArray"/>.
        /// -or-
        /// count is less than 0.
        /// -or-
        /// startIndex and count do not specify a valid section in the <see cref="ClrArray"/>.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The searched range is startIndex - count + 1 through startIndex, just as in
            // LastIndexOf.
            return ClrArray.FindLastIndex(this._array, startIndex, count, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Performs the specified action on each element of the specified array.
        /// </summary>
        /// <param name="action">
        /// The Action<(Of <(<'ClrBase>)>)(Type) delegate to perform on each element of the
        /// array.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// action is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must wrap an Action<ClrBase>. It runs in index order, and it may replace
            // elements, but the change does not alter which elements it is handed.
            ClrArray.ForEach(this._array, (a) => ((Action<ClrBase>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Determines whether every element in the specified array matches the conditions
        /// defined by the specified predicate.
        /// </summary>
        /// <param name="match">
        /// The <see cref="Predicate{ClrBase}"/> delegate that defines the conditions to check
        /// against the elements.
        /// </param>
        /// <returns>
        /// true if every element in the array matches the conditions defined by the specified
        /// predicate; otherwise, false. If there are no elements in the array, the return
        /// value is true.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// array or match is null.
        /// </exception>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without ever unwrapping match, so a bad or null match
            // goes unnoticed in that case.
            return ClrArray.TrueForAll(this._array, (a) => ((Predicate<ClrBase>)match.UnwrapObject()).Invoke(a));
        }
    }

    #endregion Methods
}
