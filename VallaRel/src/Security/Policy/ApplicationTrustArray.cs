using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Web;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Policy;

using VallaRel.Security.Policy;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
    ///<summary>
    ///Contains array of <see cref="ApplicationTrust"/> objects
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Security.Policy.ApplicationTrustArray")]
    public class ApplicationTrustArray : IClrObject
    {
        /// <summary>
        /// Holds the wrapped array itself, not a copy. Every method below reads or changes this one
        /// instance, so callers that passed the array in see each change, and every method throws
        /// if it is null.
        /// </summary>
        private System.Security.Policy.ApplicationTrust[] _array;

        #region Constructors

        ///<summary>
        ///Initialize an Instance of <see cref="ApplicationTrustArray"/> class
        ///</summary>
        public ApplicationTrustArray(System.Array array)
            : base()
        {
            // The cast throws InvalidCastException when the array's runtime type is not an
            // ApplicationTrust array. A null argument passes the cast and leaves the field null.
            _array = (System.Security.Policy.ApplicationTrust[])array;
        }

        ///<summary>
        ///Initialize an Instance of <see cref="ApplicationTrustArray"/> class
        ///</summary>
        public ApplicationTrustArray(System.Security.Policy.ApplicationTrust[] array)
            : base()
        {
            // Keeps the caller's reference, so sorting, clearing or setting through this wrapper
            // changes the caller's array too.
            _array = array;
        }

        ///<summary>
        ///Initialize an Instance of <see cref="ApplicationTrustArray"/> class
        ///</summary>
        public ApplicationTrustArray(int Capacity)
            : base()
        {
            // A negative capacity makes array creation throw OverflowException. Every slot starts
            // as null, since ApplicationTrust is a reference type.
            _array = new System.Security.Policy.ApplicationTrust[Capacity];
        }

        ///<summary>
        ///Initialize an Instance of <see cref="ApplicationTrustArray"/> class
        ///</summary>
        public ApplicationTrustArray(ClrObject array)
        {
            // When the wrapped object is already an ApplicationTrustArray, its inner array is
            // shared rather than copied. Both wrappers then see each other's changes, though a
            // later Resize on one of them replaces only that wrapper's field.
            if (array.Unwrap() is ApplicationTrustArray)
            {
                // Reads the other wrapper's private field directly. This works because both
                // objects are of the same class.
                _array = (array.Unwrap() as ApplicationTrustArray)._array;
                // Returns early so the single-element branch below never wraps an
                // ApplicationTrustArray as one element.
                return;
            }
            if (array.IsArray)
            {
                // The unwrapped array must be an ApplicationTrust array, otherwise the cast
                // throws.
                _array = (System.Security.Policy.ApplicationTrust[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone non-array object becomes a one-element array. The cast throws if that
                // object is not an ApplicationTrust.
                _array = new System.Security.Policy.ApplicationTrust[] { (System.Security.Policy.ApplicationTrust)array.Unwrap() };
            }
        }

        #endregion //Constructors

        #region Destructors

        ///<summary>
        ///Destroy an Instance of <see cref="ApplicationTrustArray"/> class
        ///</summary>
        ~ApplicationTrustArray()
        {
            // Only clears the field. Any other wrapper or caller that shares the array keeps its
            // reference.
            _array = null;
        }

        #endregion //Destructors

        #region Casting

        /// <summary>
        /// Converts the specified array into an object
        /// of <see cref="ApplicationTrustArray"/> type
        /// </summary>
        public static implicit operator ApplicationTrustArray(System.Security.Policy.ApplicationTrust[] array)
        {
            // Maps null to null, so a null array never produces a wrapper with a null field
            // through this conversion.
            if (array == null) return null;
            return new ApplicationTrustArray(array);
        }

        /// <summary>
        /// Converts an object of <see cref="ApplicationTrustArray"/> type
        /// to an array of <see cref="ApplicationTrust"/> objects
        /// </summary>
        public static implicit operator System.Security.Policy.ApplicationTrust[](ApplicationTrustArray array)
        {
            if (array == null) return null;
            // Hands back the same array instance. Changes made through either side are visible to
            // the other.
            return array._array;
        }

        /// <summary>
        /// Converts the specified array into an object
        /// of <see cref="ApplicationTrustArray"/> type
        /// </summary>
        public static implicit operator ApplicationTrustArray(ClrObject array)
        {
            // The null check runs before the constructor, which would otherwise call Unwrap on a
            // null reference.
            if (array == null) return null;
            return new ApplicationTrustArray(array);
        }

        /// <summary>
        /// Converts an object of <see cref="ApplicationTrustArray"/> type
        /// to an array of <see cref="ApplicationTrust"/> objects
        /// </summary>
        public static implicit operator ClrObject(ApplicationTrustArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper object, not the inner array. AsClrObject below wraps the inner
            // array instead.
            return new ClrObject(array);
        }

        #endregion //Casting

        #region Public properties
        
        // DispId for Custom[IsFixedSize]
        /// <summary>
        /// Gets a <b>Boolean</b> that indicates
        /// wheter the current array is a fixed size
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // Always true for a CLR array; resizing goes through Resize, which swaps in a new
                // array.
                return _array.IsFixedSize;
            }
        }

        // DispId for Custom[IsReadOnly]
        /// <summary>
        /// Gets a <b>Boolean</b> that indicates
        /// wheter the current array is read only
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // False for a plain array, so elements can always be set.
                return _array.IsReadOnly;
            }
        }

        // DispId for Custom[IsSynchronized]
        /// <summary>
        /// Gets a <b>Boolean</b> that indicates
        /// wheter the current array is synchronized
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                // False for a plain array; callers that share it across threads must lock on
                // SyncRoot themselves.
                return _array.IsSynchronized;
            }
        }

        // DispId for Custom[Length]
        /// <summary>
        /// Gets a <see cref="Int32"/> that contains
        /// the number of elements in the current array
        /// </summary>
        [DispId(3)]
        public Int32 Length
        {
            get
            {
                // Zero for an empty array, and throws if the field is null.
                return _array.Length;
            }
        }

        // DispId for Custom[LongLength]
        /// <summary>
        /// Gets a <see cref="Int64"/> that contains
        /// the number of elements in the current array
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                // Returns the Int32 Length widened to Int64, not Array.LongLength. The two are
                // equal for any single-dimension array this class can hold.
                return _array.Length;
            }
        }

        // DispId for Custom[Rank]
        /// <summary>
        /// Gets a <see cref="Int32"/> that contains
        /// the rank of the array
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                // Always 1, because the field is typed as a single-dimension array.
                return _array.Rank;
            }
        }

        // DispId for Custom[SyncRoot]
        /// <summary>
        /// Gets an <see cref="Object"/>, Type
        /// of the underlying object
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For an array, SyncRoot is the array itself, so locks taken through it also guard
                // other holders of the same array.
                return _array.SyncRoot;
            }
        }

        // DispId for Custom[SyncRoot]
        /// <summary>
        /// Gets an instance of <see cref="ClrObject"/>,
        /// wich corresponds to the underlying object
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get {
                // Same lock object as SyncRoot, wrapped for script callers that cannot take a raw
                // object.
                return _array.SyncRoot.AsClrObject();
            }
        }

        #region This (indexer)

        // DispId for Custom[This] - for the Indexer
        /// <summary>
        /// Gets or sets an <see cref="ApplicationTrust"/> element from a certain Index
        /// in the current array
        /// </summary>
        [DispId(8)]
        public ApplicationTrust this[System.Int32 Index]
        {
            get {
                // Bounds checks come from Array.GetValue, which throws IndexOutOfRangeException
                // when the index is outside 0 to Length-1.
                return GetValue(Index);
            }
            set {
                // Note the argument order: the value comes first, then the index.
                SetValue(value, Index);
            }
        }

        #endregion //This (indexer)

        #endregion //Public properties

        #region Public methods

        // DispId for Custom[BinarySearch]
        /// <summary>
        /// Searches the entire one-dimensional sorted array for a
        /// value using the <see cref="ApplicationTrust"/> generic implementation
        /// to compare elements.
        /// </summary>
        /// <returns>
        /// value: The zero-based index of value if found; otherwise, a negative
        /// number that is the bitwise complement of the index of the next element
        /// that is larger than value or, if there is no larger element, the bitwise
		/// complement of Length.
        /// </returns>
        [DispId(9)]
        public System.Int32 BinarySearch(ApplicationTrust value)
        {
            // The array must already be sorted by the same ordering, or the result has no meaning.
            // When the value is absent, the result is the complement of the insertion point. For
            // example, a result of -3 means the value belongs at index 2.
            return System.Array.BinarySearch<System.Security.Policy.ApplicationTrust>(_array, (System.Security.Policy.ApplicationTrust)value);
        }

        // DispId for Custom[BinarySearch]
        /// <summary>
        /// Searches the entire one-dimensional sorted array for a
        /// value using the specified <see cref="ApplicationTrust"/> generic implementation.
        /// </summary>
        /// <returns>
        /// value: The zero-based index of value if found; otherwise, a negative
        /// number that is the bitwise complement of the index of the next element
        /// that is larger than value or, if there is no larger element, the bitwise
		/// complement of Length.
        /// </returns>
        [DispId(10)]
        public System.Int32 BinarySearch(ApplicationTrust value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer makes the search fall back to each element's IComparable
            // implementation.
            return System.Array.BinarySearch(_array, (System.Security.Policy.ApplicationTrust)value, comparer == null ? null : comparer.AsObject);
        }

        // DispId for Custom[BinarySearch]
        /// <summary>
        /// Searches a range of elements in the one-dimensional sorted <see cref="Array"/>
        /// <see cref="ApplicationTrust"/> elements for a value using the <see cref="ApplicationTrust"/>
        /// generic implementation to compare elements.
        /// </summary>
        /// <returns>
        /// value: The zero-based index of value if found; otherwise, a negative
        /// number that is the bitwise complement of the index of the next element
        /// that is larger than value or, if there is no larger element, the bitwise
		/// complement of Length.
        /// </returns>
        [DispId(11)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, ApplicationTrust value)
        {
            // The range from index to index+length-1 must lie inside the array, or
            // ArgumentException is thrown. A not-found result is still an absolute position,
            // complemented.
            return System.Array.BinarySearch<System.Security.Policy.ApplicationTrust>(_array, index, length, (System.Security.Policy.ApplicationTrust)value);
        }

        // DispId for Custom[BinarySearch]
        /// <summary>
        /// Searches a range of elements in the one-dimensional sorted <see cref="Array"/>
        /// <see cref="ApplicationTrust"/> elements for a value using the specified
		/// <see cref="ApplicationTrust"/> generic implementation.
        /// </summary>
        /// <returns>
        /// value: The zero-based index of value if found; otherwise, a negative
        /// number that is the bitwise complement of the index of the next element
        /// that is larger than value or, if there is no larger element, the bitwise
		/// complement of Length.
        /// </returns>
        [DispId(12)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, ApplicationTrust value, VallaRel.Collections.IComparer comparer)
        {
            // Same range rule as the overload above. A null comparer falls back to IComparable.
            return System.Array.BinarySearch(_array, index, length, (System.Security.Policy.ApplicationTrust)value, comparer == null ? null : comparer.AsObject);
        }

        // DispId for Custom[Clear]
        /// <summary>
        /// Sets a range of elements in the current array
		/// to the <see cref="ApplicationTrust"/> default value.
        /// </summary>
        [DispId(13)]
        public void Clear(System.Int32 index, System.Int32 length)
        {
            // Sets the range to null; the array length does not change. For example, Clear(1, 2)
            // on five elements nulls slots 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        // DispId for Custom[Clone]
        /// <summary>
        /// Creates a shallow copy of the current ApplicationTrustArray object
        /// </summary>
        /// <returns>
        /// An instance of <see cref="ApplicationTrustArray"/> as a copy of the current one
        /// </returns>
        [DispId(14)]
        public ApplicationTrustArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ApplicationTrustArray((System.Security.Policy.ApplicationTrust[])_array?.Clone());
        }

        // DispId for Custom[ConstrainedCopy]
        /// <summary>
        /// Copies a range of elements from the 
        /// <see cref="Array"/> and pastes them to another <see cref="Array"/>.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            // Either every element is copied or the destination is left untouched. Element types
            // must match without any widening or downcasting, or the call throws.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        // DispId for Custom[Copy]
        /// <summary>
        /// Copies a range of elements from the <see cref="ApplicationTrustArray"/>
		/// and pastes them to a compatible <see cref="Array"/>, performing type
		/// casting and boxing as required.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, System.Int32 length)
        {
            // Copies from index 0 of both arrays. The length must not exceed either array's
            // length.
            System.Array.Copy(_array, destinationArray, length);
        }

        // DispId for Custom[Copy]
        /// <summary>
        /// Copies a range of elements from the <see cref="ApplicationTrustArray"/>
		/// and pastes them to a compatible <see cref="Array"/>, performing type
		/// casting and boxing as required.
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, System.Int64 length)
        {
            // Same as the Int32 overload; the long length must still fit the actual array sizes.
            System.Array.Copy(_array, destinationArray, length);
        }

        // DispId for Custom[Copy]
        /// <summary>
        /// Copies a range of elements from the <see cref="ApplicationTrustArray"/>
		/// and pastes them to a compatible <see cref="Array"/>, performing type
		/// casting and boxing as required.
        /// </summary>
        [DispId(18)]
        public void Copy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            // Overlapping copies are handled, but overlap can only happen when the destination is
            // this same array.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        // DispId for Custom[Copy]
        /// <summary>
        /// Copies a range of elements from the <see cref="ApplicationTrustArray"/>
		/// and pastes them to a compatible <see cref="Array"/>, performing type
		/// casting and boxing as required.
        /// </summary>
        [DispId(19)]
        public void Copy(System.Int64 sourceIndex, Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        // DispId for Custom[CopyTo]
        /// <summary>
        /// Copies all the elements of the current
		/// one-dimensional <see cref="Array"/> to the specified
		/// one-dimensional <see cref="Array"/>
		/// starting at the specified destination <see cref="Array"/> index.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, System.Int32 index)
        {
            // Copies every element, so the destination needs at least Length slots from the given
            // index onward.
            _array.CopyTo(array, index);
        }

        // DispId for Custom[CopyTo]
        /// <summary>
        /// Copies all the elements of the current
		/// one-dimensional <see cref="Array"/> to the specified
		/// one-dimensional <see cref="Array"/>
		/// starting at the specified destination <see cref="Array"/> index.
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, System.Int64 index)
        {
            // Same as above, with a long destination index.
            _array.CopyTo(array, index);
        }

        // DispId for Custom[GetEnumerator]
        /// <summary>
        /// Gets a <see cref="IEnumerator"/> instance
        /// that can be used to iterate
        /// through the current array
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The array enumerator becomes invalid if Resize later replaces the inner array; it
            // keeps reading the old array.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        // DispId for Custom[AsICloneable]
        /// <summary>
        /// Converts the current array
        /// into an object of <see cref="ICloneable"/> type
        /// </summary>
        /// <returns>
        /// An object of <see cref="ICloneable"/> type
        /// </returns>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Cloning through this interface copies the array itself.
            return _array.Wrap<ICloneable>();
        }

        // DispId for Custom[AsIList]
        /// <summary>
        /// Converts the current array
        /// into an object of <see cref="IList"/> type
        /// </summary>
        /// <returns>
        /// An object of <see cref="IList"/> type
        /// </returns>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The list view has a fixed size, so Add and Remove throw while the indexer writes
            // into the shared array.
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        // DispId for Custom[AsICollection]
        /// <summary>
        /// Converts the current array
        /// into an object of <see cref="ICollection"/> type
        /// </summary>
        /// <returns>
        /// An object of <see cref="ICollection"/> type
        /// </returns>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // A live view over the current array, not a snapshot.
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        // DispId for Custom[GetLength]
        /// <summary>
        /// Gets a <see cref="Int32"/>
        /// as the length for the given dimension
        /// </summary>
        [DispId(26)]
        public System.Int32 GetLength(System.Int32 dimension)
        {
            // Only dimension 0 is valid here; any other dimension throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        // DispId for Custom[GetLongLength]
        /// <summary>
        /// Gets a <see cref="Int64"/>
        /// as the length for the given dimension
        /// </summary>
        [DispId(27)]
        public System.Int64 GetLongLength(System.Int32 dimension)
        {
            // Only dimension 0 is valid.
            return _array.GetLongLength(dimension);
        }

        // DispId for Custom[GetLowerBound]
        /// <summary>
        /// Gets a <see cref="Int32"/>
        /// as the lower bound for the given dimension
        /// </summary>
        [DispId(28)]
        public System.Int32 GetLowerBound(System.Int32 dimension)
        {
            // Always 0 for this single-dimension, zero-based array.
            return _array.GetLowerBound(dimension);
        }

        // DispId for Custom[GetUpperBound]
        /// <summary>
        /// Gets a <see cref="Int32"/>
        /// as the upper bound for the given dimension
        /// </summary>
        [DispId(29)]
        public System.Int32 GetUpperBound(System.Int32 dimension)
        {
            // Equals Length-1, so it is -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32"/> index specified
        /// </summary>
        [DispId(30)]
        public ApplicationTrust GetValue(System.Int32 index)
        {
            // The double cast converts the framework object to the COM wrapper through an implicit
            // operator, assumed to map null to null.
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue(index);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64"/> index specified
        /// </summary>
        [DispId(31)]
        public ApplicationTrust GetValue(System.Int64 index)
        {
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue(index);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32Array"/> indexes specified
        /// </summary>
        [DispId(32)]
        public ApplicationTrust GetValue(Int32Array indices)
        {
            // Must hold exactly one index, because the array has rank 1; otherwise
            // ArgumentException is thrown.
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue((int[])indices);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64Array"/> indexes specified
        /// </summary>
        [DispId(33)]
        public ApplicationTrust GetValue(Int64Array indices)
        {
            // Must hold exactly one index.
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue((long[])indices);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32"/> indexes specified
        /// </summary>
        [DispId(34)]
        public ApplicationTrust GetValue(System.Int32 index1, System.Int32 index2)
        {
            // These multi-index overloads always throw on this rank-1 array, because the index
            // count must equal the rank.
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue(index1, index2);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64"/> indexes specified
        /// </summary>
        [DispId(35)]
        public ApplicationTrust GetValue(System.Int64 index1, System.Int64 index2)
        {
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue(index1, index2);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32"/> indexes specified
        /// </summary>
        [DispId(36)]
        public ApplicationTrust GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue(index1, index2, index3);
        }

        // DispId for Custom[GetValue]
        /// <summary>
        /// Gets the value of an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64"/> indexes specified
        /// </summary>
        [DispId(37)]
        public ApplicationTrust GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            return (ApplicationTrust)(System.Security.Policy.ApplicationTrust)_array.GetValue(index1, index2, index3);
        }

        // DispId for Custom[IndexOf]
        /// <summary>
        /// Searches for the specified <see cref="ApplicationTrust"/> object
        /// and returns the index of the first occurrence in the current
		/// one-dimensional <see cref="ApplicationTrustArray"/>.
        /// </summary>
        /// <returns>
        /// The index of the first occurrence of value in the one-dimensional
		/// <see cref="Array"/>, if found; otherwise, the lower bound of the
		/// array minus 1.
        /// </returns>
        [DispId(38)]
        public System.Int32 IndexOf(ApplicationTrust value)
        {
            // Compares with the default equality of ApplicationTrust. Returns -1 when the value is
            // not found.
            return System.Array.IndexOf<System.Security.Policy.ApplicationTrust>(_array, (System.Security.Policy.ApplicationTrust)value);
        }

        // DispId for Custom[IndexOf]
        /// <summary>
        /// Searches for the specified <see cref="ApplicationTrust"/> object
        /// and returns the index of the first occurrence in the range of elements
		/// in current one-dimensional <see cref="ApplicationTrustArray"/>
		/// that extends from the specified index to the last element
        /// </summary>
        /// <returns>
        /// The index of the first occurrence of value in the range
		/// of elements in the one-dimensional <see cref="Array"/>
		/// object that extends from startIndex to the end of the
		/// list, if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(39)]
        public System.Int32 IndexOf(ApplicationTrust value, System.Int32 startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // returns -1.
            return System.Array.IndexOf<System.Security.Policy.ApplicationTrust>(_array, (System.Security.Policy.ApplicationTrust)value, startIndex);
        }

        // DispId for Custom[IndexOf]
        /// <summary>
        /// Searches for the specified <see cref="ApplicationTrust"/> object
        /// and returns the index of the first occurrence within the range of
		/// elements in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// starting at the specified index and containing the specified number of elements
        /// </summary>
        /// <returns>
        /// The index of the first occurrence of value in the range
		/// of elements in the one-dimensional <see cref="Array"/> object
		/// that extends from startIndex to startIndex + count - 1, if found;
		/// otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(40)]
        public System.Int32 IndexOf(ApplicationTrust value, System.Int32 startIndex, System.Int32 count)
        {
            // Searches startIndex through startIndex+count-1. That range must fit inside the
            // array.
            return System.Array.IndexOf<System.Security.Policy.ApplicationTrust>(_array, (System.Security.Policy.ApplicationTrust)value, startIndex, count);
        }

        // DispId for Custom[Initialize]
        /// <summary>
        /// Initializes every element of the value-type <see cref="ApplicationTrustArray"/>
		/// by calling the default constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            // Does nothing for a reference-type element array; the slots stay null.
            _array.Initialize();
        }

        // DispId for Custom[LastIndexOf]
        /// <summary>
        /// Searches for the specified <see cref="ApplicationTrust"/> object and returns the
		/// index of the last occurrence within the entire current one-dimensional
		/// <see cref="ApplicationTrustArray"/>
        /// </summary>
        /// <returns>
        /// The index of the last occurrence of value within the entire
		/// <see cref="Array"/>, if found; otherwise, the lower bound of
		/// the array minus 1.
        /// </returns>
        [DispId(42)]
        public System.Int32 LastIndexOf(ApplicationTrust value)
        {
            // Searches from the end toward the start. Returns -1 when the value is not found.
            return System.Array.LastIndexOf<System.Security.Policy.ApplicationTrust>(_array, (System.Security.Policy.ApplicationTrust)value);
        }

        // DispId for Custom[LastIndexOf]
        /// <summary>
        /// Searches for the specified <see cref="ApplicationTrust"/> object and returns
		/// the index of the last occurrence within the range of elements in the
		/// current one-dimensional <see cref="ApplicationTrustArray"/> that
		/// extends from the first element to the specified index
        /// </summary>
        /// <returns>
        /// The index of the last occurrence of value within the range of
		/// elements in the one-dimensional <see cref="Array"/> object
		/// that extends from the first element to startIndex, if found;
		/// otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(43)]
        public System.Int32 LastIndexOf(ApplicationTrust value, System.Int32 startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf<System.Security.Policy.ApplicationTrust>(_array, (System.Security.Policy.ApplicationTrust)value, startIndex);
        }

        // DispId for Custom[LastIndexOf]
        /// <summary>
        /// Searches for the specified <see cref="ApplicationTrust"/> object and returns
		/// the index of the last occurrence within the range of elements in the
		/// current one-dimensional <see cref="ApplicationTrustArray"/>
		/// that contains the specified number of elements and ends at the specified index
        /// </summary>
        /// <returns>
        /// The index of the last occurrence of value within the range of elements
		/// in the one-dimensional <see cref="Array"/> object that contains
		/// the number of elements specified in count and ends at startIndex,
		/// if found; otherwise, the lower bound of the array minus 1.
        /// </returns>
        [DispId(44)]
        public System.Int32 LastIndexOf(ApplicationTrust value, System.Int32 startIndex, System.Int32 count)
        {
            // Searches backward over count elements ending at startIndex. For example, startIndex
            // 4 with count 3 scans slots 4, 3 and 2.
            return System.Array.LastIndexOf<System.Security.Policy.ApplicationTrust>(_array, (System.Security.Policy.ApplicationTrust)value, startIndex, count);
        }

        // DispId for Custom[Reverse]
        /// <summary>
        /// Reverses the sequence of the elements in the entire current
		/// one-dimensional <see cref="ApplicationTrustArray"/>
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // Reverses the array in place, so everyone sharing the array sees the new order.
            System.Array.Reverse(_array);
        }

        // DispId for Custom[Reverse]
        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in
		/// the current one-dimensional <see cref="ApplicationTrustArray"/>
        /// </summary>
        [DispId(46)]
        public void Reverse(System.Int32 index, System.Int32 length)
        {
            // Reverses the range index through index+length-1 in place.
            System.Array.Reverse(_array, index, length);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32"/> index specified
        /// </summary>
        [DispId(47)]
        public void SetValue(ApplicationTrust value, System.Int32 index)
        {
            // Stores through Array.SetValue, which checks the index against 0 to Length-1 at
            // runtime.
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, index);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64"/> index specified
        /// </summary>
        [DispId(48)]
        public void SetValue(ApplicationTrust value, System.Int64 index)
        {
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, index);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32Array"/> indexes specified
        /// </summary>
        [DispId(49)]
        public void SetValue(ApplicationTrust value, Int32Array indices)
        {
            // Must hold exactly one index.
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, (int[])indices);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64Array"/> indexes specified
        /// </summary>
        [DispId(50)]
        public void SetValue(ApplicationTrust value, Int64Array indices)
        {
            // Must hold exactly one index.
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, (long[])indices);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32"/> indexes specified
        /// </summary>
        [DispId(51)]
        public void SetValue(ApplicationTrust value, System.Int32 index1, System.Int32 index2)
        {
            // These multi-index overloads always throw on this rank-1 array.
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, index1, index2);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64"/> indexes specified
        /// </summary>
        [DispId(52)]
        public void SetValue(ApplicationTrust value, System.Int64 index1, System.Int64 index2)
        {
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, index1, index2);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int32"/> indexes specified
        /// </summary>
        [DispId(53)]
        public void SetValue(ApplicationTrust value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, index1, index2, index3);
        }

        // DispId for Custom[SetValue]
        /// <summary>
        /// Sets a value to an element
		/// in the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// at the <see cref="Int64"/> indexes specified
        /// </summary>
        [DispId(54)]
        public void SetValue(ApplicationTrust value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            _array.SetValue((System.Security.Policy.ApplicationTrust)value, index1, index2, index3);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts the elements in an entire one-dimensional <see cref="ApplicationTrustArray"/>
		/// using the <see cref="ApplicationTrust"/> generic implementation.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Every non-null element must implement IComparable, or InvalidOperationException is
            // thrown.
            System.Array.Sort<System.Security.Policy.ApplicationTrust>(_array);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts a pair of one-dimensional <see cref="ApplicationTrustArray"/> objects (a key array
		/// and a corresponding items array) using the <see cref="IComparable"/> implementation
		/// of each key in a specified range of the array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Operates only on the two arrays passed in; this wrapper's array takes no part. The
            // keys and items must have matching lengths.
            System.Array.Sort(keys, items);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts the elements in an entire one-dimensional <see cref="ApplicationTrustArray"/>
		/// using the <see cref="ApplicationTrust"/> generic implementation.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // Sorts in place. A null comparer falls back to IComparable.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts a pair of one-dimensional <see cref="ApplicationTrustArray"/> objects (a key array
		/// and a corresponding items array) using the <see cref="ApplicationTrust"/> generic implementation
		/// of each key in a specified range of the array.
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            // Also ignores this wrapper's array.
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts the elements in a range of elements in one-dimensional <see cref="Array"/> instance
		/// using the <see cref="ApplicationTrust"/> generic implementation.
        /// </summary>
        [DispId(59)]
        public void Sort(System.Int32 index, System.Int32 length)
        {
            // Sorts only the range index through index+length-1.
            System.Array.Sort<System.Security.Policy.ApplicationTrust>(_array, index, length);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts a pair of one-dimensional Array objects (a key array
		/// and a corresponding items array) using the <see cref="IComparable"/> implementation
		/// of each key in a specified range of the array.
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length)
        {
            // Ignores this wrapper's array and sorts only the given range of keys and items.
            System.Array.Sort(keys, items, index, length);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts the elements in a range of elements in one-dimensional <see cref="Array"/> instance
		/// using the <see cref="ApplicationTrust"/> generic implementation.
        /// </summary>
        [DispId(61)]
        public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        {
            // Range sort of this array. A null comparer falls back to IComparable.
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        // DispId for Custom[Sort]
        /// <summary>
        /// Sorts a range in a pair of one-dimensional <see cref="ApplicationTrustArray"/> objects
		/// (a key array and a corresponding items array) using the <see cref="ApplicationTrust"/>
		/// generic implementation of each key.
        /// </summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        {
            // Ignores this wrapper's array.
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        // DispId for Custom[GetType]
        /// <summary>
        /// Gets an instance of <see cref="Type"/> that represents the
		/// exact runtime type of the current runtime instance
        /// </summary>
        /// <returns>
        /// A <see cref="Type"/> instance that is the exact runtime
		/// type of the current runtime instance
        /// </returns>
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner array's type. Use GetWrappedType for the
            // wrapper's own type.
            return _array.GetType();
        }

        // DispId for Custom[Unwrap]
        /// <summary>
        /// Gets the underlying <see cref="Object"/> instance
		/// </summary>
		/// <returns>
		/// <see cref="Object"/> that holds the current instance
		/// </returns>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
        }

        // DispId for Custom[AsPointer]
        /// <summary>
        /// Gets a <see cref="IntPtr"/> pointer
		/// holding the underlying current instance memory address
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            // The address is only meaningful while the array cannot move, and the shown code does
            // nothing to pin it.
            return _array.AsPointer();
        }

        // DispId for Custom[AsClrObject]
        /// <summary>
        /// Gets an instance of <see cref="ClrObject"/>,
        /// wich corresponds to the underlying object
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner array; the ClrObject conversion operator wraps this wrapper instead.
            return _array.AsClrObject();
        }

        // DispId for Custom[AsArray]
        /// <summary>
        /// Converts the current one-dimensional array
		/// into an object of <see cref="Array"/> type
        /// </summary>
        /// <returns>
        /// An object of <see cref="Array"/> type
        /// </returns>
        [DispId(67)]
        public Array AsArray()
        {
            // Reference conversion only; no elements are copied.
            return (Array)(System.Array)_array;
        }

        // DispId for Custom[Resize]
        /// <summary>
        /// Changes the current one-dimensional <see cref="ApplicationTrustArray"/>
		/// to a new size
        /// </summary>
        [DispId(68)]
        public void Resize(System.Int32 newSize)
        {
            // Replaces the field with a new array, growing with nulls or dropping trailing
            // elements. For example, resizing 5 to 3 keeps slots 0 through 2. Other holders keep
            // the old array, and any wrapper sharing the old one stops seeing changes made from
            // here on.
            System.Array.Resize<System.Security.Policy.ApplicationTrust>(ref _array, newSize);
        }

        // DispId for Custom[GetWrappedType]
        /// <summary>
        /// Gets the <see cref="Type"/> of the real underlying object
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own class, unlike GetType, which reports the inner array's
            // type.
            return base.GetType();
        }

        // DispId for Custom[AsReadOnly]
        /// <summary>
        /// Converts the current one-dimensional <see cref="ApplicationTrustArray"/>
        /// into an object of type <see cref="ReadOnlyCollection"/>
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // A read-only view that still reflects later writes to the array, though not a
            // replacement made by Resize.
            return System.Array.AsReadOnly<System.Security.Policy.ApplicationTrust>(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        // DispId for Custom[Exists]
        /// <summary>
        /// Determines whether the element of the current <see cref="Array"/> that matches the
		/// conditions defined by the specified <see cref="ApplicationTrust"/> predicate.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for each element. A wrapped object that is not a
            // Predicate of ApplicationTrust throws InvalidCastException on the first element; an
            // empty array never touches it and returns false.
            return System.Array.Exists<System.Security.Policy.ApplicationTrust>(_array,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[Find]
        /// <summary>
        /// Searches for an element that matches the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate.
        /// </summary>
        [DispId(72)]
        public ApplicationTrust Find(GenericPredicate match)
        {
            // Returns null, converted through the wrapper operator, when no element matches.
            return (ApplicationTrust)System.Array.Find<System.Security.Policy.ApplicationTrust>(_array,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindAll]
        /// <summary>
        /// Retrieves all the elements that match the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate.
        /// </summary>
        [DispId(73)]
        public ApplicationTrustArray FindAll(GenericPredicate match)
        {
            // Returns a new array, so it does not share storage with this one. When nothing
            // matches, the result is empty rather than null.
            return (ApplicationTrustArray)System.Array.FindAll<System.Security.Policy.ApplicationTrust>(_array,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindIndex]
        /// <summary>
        /// Searches for an element that matches the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate and returns the
		/// zero-based index of the first occurrence within the entire Array
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.Security.Policy.ApplicationTrust>(_array,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindIndex]
        /// <summary>
        /// Searches for an element that matches the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate and returns the zero-based index
		/// of the first occurrence within the range of elements in current
		/// one-dimensional <see cref="ApplicationTrustArray"/> that extends from the specified
		/// index to the last element.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end.
            return System.Array.FindIndex<System.Security.Policy.ApplicationTrust>(_array, startIndex,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindIndex]
        /// <summary>
        /// Searches for an element that matches the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate and returns the zero-based index
		/// of the first occurrence within the range of elements in the
		/// <see cref="ApplicationTrustArray"/> that starts at the specified
		/// index and contains the specified number of elements.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches startIndex through startIndex+count-1.
            return System.Array.FindIndex<System.Security.Policy.ApplicationTrust>(_array, startIndex, count,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindLast]
        /// <summary>
        /// Searches for an element that matches the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate and returns the last
		/// occurrence within the entire <see cref="ApplicationTrustArray"/>.
        /// </summary>
        [DispId(77)]
        public ApplicationTrust FindLast(GenericPredicate match)
        {
            // Searches from the end. Returns null when no element matches.
            return (ApplicationTrust)System.Array.FindLast<System.Security.Policy.ApplicationTrust>(_array,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindLastIndex]
        /// <summary>
        /// Searches for an element that matches the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate and returns the zero-based index
		/// of the last occurrence within the entire <see cref="ApplicationTrustArray"/>
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindLastIndex<System.Security.Policy.ApplicationTrust>(_array,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindLastIndex]
        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified
		/// <see cref="ApplicationTrust"/> predicate and returns the zero-based index of the last
		/// occurrence within the range of elements in the <see cref="ApplicationTrustArray"/> that extends
		/// from the first element to the specified index.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.FindLastIndex<System.Security.Policy.ApplicationTrust>(_array, startIndex,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[FindLastIndex]
        /// <summary>
        /// Searches for an element that matches the conditions defined by
		/// the specified <see cref="ApplicationTrust"/> predicate and returns the zero-based
		/// index of the last occurrence within the range of elements in
		/// the <see cref="ApplicationTrustArray"/> that contains the specified number
		/// of elements and ends at the specified index.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward over count elements ending at startIndex.
            return System.Array.FindLastIndex<System.Security.Policy.ApplicationTrust>(_array, startIndex, count,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        // DispId for Custom[ForEach]
        /// <summary>
        /// Performs the specified <see cref="ApplicationTrust"/> action on each element
		/// of the current <see cref="ApplicationTrustArray"/>
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action runs once per slot, null slots included, in index order.
            System.Array.ForEach<System.Security.Policy.ApplicationTrust>(_array,
                a => { ((Action<System.Security.Policy.ApplicationTrust>)action.UnwrapObject()).Invoke(a); return; });
        }

        // DispId for Custom[TrueForAll]
        /// <summary>
        /// Determines whether every element in the current <see cref="ApplicationTrustArray"/>
		/// matches the conditions defined by the specified <see cref="ApplicationTrust"/>
		/// predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without calling the predicate.
            return System.Array.TrueForAll<System.Security.Policy.ApplicationTrust>(_array,
                a => ((Predicate<System.Security.Policy.ApplicationTrust>)match.UnwrapObject()).Invoke(a));
        }

        #endregion //Public methods
    }
}
