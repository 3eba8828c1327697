using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Security.Policy;
using VallaRel.Common;

namespace VallaRel.Security.Policy {
    /// <summary>
    /// Represents an Array of EvidenceBase objects
    /// </summary>
    public class EvidenceBaseArray: IClrObject {
        /// <summary>
        /// This wraps a one-dimensional array of evidence objects. Every member works on this
        /// single backing array, and several wrappers can share it.
        /// </summary>
        private System.Security.Policy.EvidenceBase[] _array;
        /// <summary>
        /// Creates a new instance of the EvidenceBaseArray class with the objects contained within the specified array
        /// </summary>
        /// <param name="array">The array to convert into an Array of EvidenceBase objects</param>
        public EvidenceBaseArray(System.Array array) {
            // The cast throws InvalidCastException unless the array's element type is EvidenceBase
            // or derives from it. Under array covariance, an array of a derived evidence type is
            // accepted, and storing a different evidence type into it later throws
            // ArrayTypeMismatchException.
            _array = (System.Security.Policy.EvidenceBase[])array;
        }
        /// <summary>
        /// Creates a new instance of the EvidenceBaseArray class with the specified objects
        /// </summary>
        /// <param name="array">And array of EvidenceBase objects</param>
        public EvidenceBaseArray(System.Security.Policy.EvidenceBase[] array) {
            _array = array;
        }
        /// <summary>
        /// Creates a new instance of the EvidenceBaseArray class with a null refrence of the specified size
        /// </summary>
        /// <param name="Capacity">The size of the array to create</param>
        public EvidenceBaseArray(int Capacity) {
            // Every slot starts as null. A negative capacity throws, and zero gives an empty array
            // rather than a null one.
            _array = new System.Security.Policy.EvidenceBase[Capacity];
        }
        /// <summary>
        /// Creates a new instance of an EvidenceBaseArray from the given object. 
        /// If the object already represents an EvidenceBaseArray, the new instance is a refrence to the existing instance.
        /// If the object is an Array, the new instance contains a refrence to all the objects contained within the Array.
        /// Otherwise, the new instance is a single length array that simply contains a refrence to the given object.
        /// </summary>
        public EvidenceBaseArray(ClrObject array) {
            // When the ClrObject already holds a wrapper, the backing array is shared, not copied.
            // A SetValue or Sort through either wrapper is then visible through the other.
            if(array.Unwrap() is EvidenceBaseArray) {
                _array = (array.Unwrap() as EvidenceBaseArray)._array;
            } else if(array.IsArray) {
                // Arrays are unwrapped and cast as a whole, so an array whose elements are not
                // evidence objects throws InvalidCastException here.
                _array = (System.Security.Policy.EvidenceBase[])ClrUtils.UnWrapArray((object) array);
            } else {
                // Any other value becomes a one-element array. For example, a single evidence
                // object gives Length 1 and index 0 holding it. A value that is not evidence
                // throws on the cast.
                _array = new System.Security.Policy.EvidenceBase[] { (System.Security.Policy.EvidenceBase)array.Unwrap() };
            }
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~EvidenceBaseArray() {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper, so callers that pass null get null back rather than
        /// an empty wrapper.
        /// </summary>
        public static implicit operator EvidenceBaseArray(System.Security.Policy.EvidenceBase[] array) {
            if(array == (object)null) {
                return (EvidenceBaseArray) null;
            } else {
                return new EvidenceBaseArray(array);
            }
        }
        /// <summary>
        /// This hands out the backing array itself, so writes through the returned array change
        /// this wrapper.
        /// </summary>
        public static implicit operator System.Security.Policy.EvidenceBase[](EvidenceBaseArray array) {
            if(array == (object)null) {
                return (System.Security.Policy.EvidenceBase[]) null;
            } else {
                return array._array;
            }
        }
        public static implicit operator EvidenceBaseArray(ClrObject array) {
            if(array == (ClrObject)null) {
                return (EvidenceBaseArray) null;
            } else {
                return new EvidenceBaseArray(array);
            }
        }
        /// <summary>
        /// Unlike AsClrObject, this wraps the wrapper itself rather than the raw array. The
        /// ClrObject constructor above recognises that case and shares the same backing array.
        /// </summary>
        public static implicit operator ClrObject(EvidenceBaseArray array) {
            if(array == (object)null) {
                return (ClrObject) null;
            } else {
                return new ClrObject((object) array);
            }
        }
        ///<summary>Gets a value indicating whether the EvidenceBaseArray has a fixed size.</summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        ///<summary>Gets a value indicating whether the EvidenceBaseArray is read-only.</summary>
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        ///<summary>Gets a value indicating whether access to the EvidenceBaseArray is synchronized (thread safe).</summary>
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        ///<summary>Gets the number of elements in the EvidenceBaseArray. Represented by a 32-bit integer.</summary>
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        ///<summary>Gets the number of elements in the EvidenceBaseArray. Represented by a 64-bit integer.</summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        ///<summary>Gets the rank (number of dimensions) of the EvidenceBaseArray. For example, a one-dimensional array returns 1, a two-dimensional array returns 2, and so on.</summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        ///<summary>Gets an object that can be used to synchronize access to the EvidenceBaseArray.</summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        ///<summary>Gets an object that can be used to synchronize access to the EvidenceBaseArray.</summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        ///<summary>Gets or sets the value of the element at the specified index.</summary>
        [DispId(8)]
        public EvidenceBase this[int Index] {
            // The indexer goes through the single-index GetValue and SetValue, so it has their
            // bounds checks and casts.
            get {
                return GetValue(Index);
            }
            set {
                SetValue(value, Index);
            }
        }
        ///<summary>Searches an entire one-dimensional sorted Array for a specific element, using the System.IComparable interface implemented by each element of the Array and by the specified object.</summary>
        [DispId(9)]
        public int BinarySearch(EvidenceBase value) {
            // The array must already be sorted by the same ordering, or the result is undefined. A
            // miss returns the bitwise complement of the insertion point. For example, if the
            // insertion point is 2, the result is ~2, which is -3.
            return System.Array.BinarySearch<System.Security.Policy.EvidenceBase>(_array, (System.Security.Policy.EvidenceBase)value);
        }
        ///<summary>Searches an entire one-dimensional sorted Array for a value using the specified System.Collections.IComparer generic interface.</summary>
        [DispId(10)]
        public int BinarySearch(EvidenceBase value, VallaRel.Collections.IComparer comparer) {
            // A null comparer is passed through as null, so the comparison falls back to each
            // element's IComparable. The same applies to the other comparer overloads.
            return System.Array.BinarySearch((System.Array) _array, (object) (System.Security.Policy.EvidenceBase)value, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
        }
        ///<summary>Searches a range of elements in a one-dimensional sorted Array for a value, using the IComparable generic interface implemented by each element of the Array and by the specified value.</summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, EvidenceBase value) {
            // The search covers index through index + length - 1. A range that runs past the end
            // throws ArgumentException.
            return System.Array.BinarySearch<System.Security.Policy.EvidenceBase>(_array, index, length, (System.Security.Policy.EvidenceBase)value);
        }
        ///<summary>Searches a range of elements in a one-dimensional sorted Array for a value, using the specified System.Collections.IComparer generic interface.</summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, EvidenceBase value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch((System.Array) _array, index, length, (object) (System.Security.Policy.EvidenceBase)value, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
        }
        ///<summary>Sets a range of elements in the EvidenceBaseArray to zero, to false, or to null, depending on the element type.</summary>
        [DispId(13)]
        public void Clear(int index, int length) {
            // Cleared slots become null. The array keeps its length.
            System.Array.Clear((System.Array) _array, index, length);
        }
        ///<summary>Creates a shallow copy of the EvidenceBaseArray.</summary>
        [DispId(14)]
        public EvidenceBaseArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new EvidenceBaseArray((System.Security.Policy.EvidenceBase[])_array?.Clone());
        }
        ///<summary>Copies a range of elements from an EvidenceBaseArray starting at the specified source index and pastes them to another EvidenceBaseArray starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.</summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // If any element cannot be copied, the destination is left unchanged. The
            // destination's element type must accept evidence objects without a downcast.
            System.Array.ConstrainedCopy((System.Array) _array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }
        ///<summary>Copies a range of elements from the EvidenceBaseArray starting at the first element and pastes them into another EvidenceBaseArray starting at the first element. The length is specified as a 32-bit integer.</summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            // Copying starts at index 0 of both arrays. A length larger than either array throws
            // ArgumentException.
            System.Array.Copy((System.Array) _array, (System.Array) destinationArray, length);
        }
        ///<summary>Copies a range of elements from the EvidenceBaseArray starting at the first element and pastes them into another EvidenceBaseArray starting at the first element. The length is specified as a 64-bit integer.</summary>
        [DispId(17)]
        public void Copy(Array destinationArray, long length) {
            System.Array.Copy((System.Array) _array, (System.Array) destinationArray, length);
        }
        ///<summary>Copies a range of elements from an EvidenceBaseArray starting at the specified source index and pastes them to another EvidenceBaseArray starting at the specified destination index. The length and the indexes are specified as 32-bit integers.</summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            System.Array.Copy((System.Array) _array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }
        ///<summary>Copies a range of elements from an EvidenceBaseArray starting at the specified source index and pastes them to another EvidenceBaseArray starting at the specified destination index. The length and the indexes are specified as 64-bit integers.</summary>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
            System.Array.Copy((System.Array) _array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }
        /// <summary>Copies all the elements of the current one-dimensional EvidenceBaseArray to the specified one-dimensional Array starting at the specified destination Array index. The index is specified as a 32-bit integer.</summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) {
            // The destination needs room for Length elements from the given index. For example,
            // copying 3 elements at index 2 needs a destination of at least 5.
            _array.CopyTo((System.Array) array, (int) index);
        }
        /// <summary>Copies all the elements of the current one-dimensional EvidenceBaseArray to the specified one-dimensional EvidenceBaseArray starting at the specified destination EvidenceBaseArray index. The index is specified as a 64-bit integer.</summary>
        [DispId(21)]
        public void CopyTo(Array array, long index) {
            _array.CopyTo((System.Array) array, (long) index);
        }
        ///<summary>Returns an System.Collections.IEnumerator for the EvidenceBaseArray.</summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        ///<summary>Gets the EvidenceBaseArray as an ICloneable.</summary>
        [DispId(23)]
        public ICloneable AsICloneable() {
            // These views wrap the backing array directly, so they reflect later element changes
            // but not a Resize, which replaces the array.
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        ///<summary>Gets the EvidenceBaseArray as an IList.</summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList() {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        ///<summary>Gets the EvidenceBaseArray as an ICollection.</summary>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        ///<summary>Gets a 32-bit integer that represents the number of elements in the specified dimension of the EvidenceBaseArray.</summary>
        [DispId(26)]
        public int GetLength(int dimension) {
            return _array.GetLength((int) dimension);
        }
        ///<summary>Gets a 64-bit integer that represents the number of elements in the specified dimension of the EvidenceBaseArray.</summary>
        [DispId(27)]
        public long GetLongLength(int dimension) {
            // The backing array is always one-dimensional, so only dimension 0 is valid here and
            // in the bound methods. GetLowerBound(0) is always 0.
            return _array.GetLongLength((int) dimension);
        }
        ///<summary>Gets the index of the first element of the specified dimension in the EvidenceBaseArray.</summary>
        [DispId(28)]
        public int GetLowerBound(int dimension) {
            return _array.GetLowerBound((int) dimension);
        }
        ///<summary>Gets the index of the last element of the specified dimension in the EvidenceBaseArray.</summary>
        [DispId(29)]
        public int GetUpperBound(int dimension) {
            return _array.GetUpperBound((int) dimension);
        }
        ///<summary>Gets the value of the specified element in the EvidenceBaseArray. The index is specified as a 32-bit integer.</summary>
        [DispId(30)]
        public EvidenceBase GetValue(int index) {
            // The element is cast to the evidence type before conversion, and an empty slot comes
            // back as null.
            var value = _array.GetValue((int) index);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Gets the value of the specified element in the EvidenceBaseArray. The index is specified as a 64-bit integer.</summary>
        [DispId(31)]
        public EvidenceBase GetValue(long index) {
            var value = _array.GetValue((long) index);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Gets the value of the specified element in the EvidenceBaseArray. The indexes are represented by a 32-bit integer.</summary>
        [DispId(32)]
        public EvidenceBase GetValue(Int32Array indices) {
            // The backing array has rank 1, so the indices array must hold exactly one index.
            var value = _array.GetValue((int[]) indices);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Gets the value of the specified element in the EvidenceBaseArray. The indexes are represented by a 64-bit integer.</summary>
        [DispId(33)]
        public EvidenceBase GetValue(Int64Array indices) {
            var value = _array.GetValue((long[]) indices);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Gets the value of the specified element in the two-dimensional EvidenceBaseArray. The indexes are specified as 32-bit integers.</summary>
        [DispId(34)]
        public EvidenceBase GetValue(int index1, int index2) {
            // The backing array has rank 1, so this overload and the other two- and three-index
            // overloads throw ArgumentException.
            var value = _array.GetValue((int) index1, (int) index2);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Gets the value of the specified element in the two-dimensional EvidenceBaseArray. The indexes are specified as 64-bit integers.</summary>
        [DispId(35)]
        public EvidenceBase GetValue(long index1, long index2) {
            var value = _array.GetValue((long) index1, (long) index2);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Gets the value of the specified element in the three-dimensional EvidenceBaseArray. The indexes are specified as 32-bit integers.</summary>
        [DispId(36)]
        public EvidenceBase GetValue(int index1, int index2, int index3) {
            var value = _array.GetValue((int) index1, (int) index2, (int) index3);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Gets the value of the specified element in the three-dimensional EvidenceBaseArray. The indexes are specified as 64-bit integers.</summary>
        [DispId(37)]
        public EvidenceBase GetValue(long index1, long index2, long index3) {
            var value = _array.GetValue((long) index1, (long) index2, (long) index3);
            return (EvidenceBase) (System.Security.Policy.EvidenceBase) value;
        }
        ///<summary>Searches for the specified object and returns the index of the first occurrence within the entire one-dimensional EvidenceBaseArray.</summary>
        [DispId(38)]
        public int IndexOf(EvidenceBase value) {
            // Matching uses the elements' Equals. A miss returns -1.
            return System.Array.IndexOf<System.Security.Policy.EvidenceBase>(_array, (System.Security.Policy.EvidenceBase)value);
        }
        ///<summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional EvidenceBaseArray that extends from the specified index to the last element.</summary>
        [DispId(39)]
        public int IndexOf(EvidenceBase value, int startIndex) {
            return System.Array.IndexOf<System.Security.Policy.EvidenceBase>(_array, (System.Security.Policy.EvidenceBase)value, startIndex);
        }
        ///<summary>Searches for the specified object and returns the index of the first occurrence within the range of elements in the one-dimensional EvidenceBaseArray that starts at the specified index and contains the specified number of elements.</summary>
        [DispId(40)]
        public int IndexOf(EvidenceBase value, int startIndex, int count) {
            return System.Array.IndexOf<System.Security.Policy.EvidenceBase>(_array, (System.Security.Policy.EvidenceBase)value, startIndex, count);
        }
        ///<summary>Initializes every element of the value-type EvidenceBaseArray by calling the default constructor of the value type.</summary>
        [DispId(41)]
        public void Initialize() {
            // The elements are reference types, so this leaves every slot as it is.
            _array.Initialize();
        }
        ///<summary>Searches for the specified object and returns the index of the last occurrence within the entire one-dimensional EvidenceBaseArray.</summary>
        [DispId(42)]
        public int LastIndexOf(EvidenceBase value) {
            return System.Array.LastIndexOf<System.Security.Policy.EvidenceBase>(_array, (System.Security.Policy.EvidenceBase)value);
        }
        ///<summary>Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional EvidenceBaseArray that extends from the first element to the specified index.</summary>
        [DispId(43)]
        public int LastIndexOf(EvidenceBase value, int startIndex) {
            // The search runs backward from startIndex toward index 0.
            return System.Array.LastIndexOf<System.Security.Policy.EvidenceBase>(_array, (System.Security.Policy.EvidenceBase)value, startIndex);
        }
        ///<summary>Searches for the specified object and returns the index of the last occurrence within the range of elements in the one-dimensional EvidenceBaseArray that contains the specified number of elements and ends at the specified index.</summary>
        [DispId(44)]
        public int LastIndexOf(EvidenceBase value, int startIndex, int count) {
            return System.Array.LastIndexOf<System.Security.Policy.EvidenceBase>(_array, (System.Security.Policy.EvidenceBase)value, startIndex, count);
        }
        ///<summary>Reverses the sequence of the elements in the entire one-dimensional EvidenceBaseArray.</summary>
        [DispId(45)]
        public void Reverse() {
            // Reversal happens in place, and every wrapper sharing this array sees the new order.
            System.Array.Reverse((System.Array) _array);
        }
        ///<summary>Reverses the sequence of the elements in a range of elements in the EvidenceBaseArray.</summary>
        [DispId(46)]
        public void Reverse(int index, int length) {
            System.Array.Reverse((System.Array) _array, index, length);
        }
        ///<summary>Sets the specified element in the EvidenceBaseArray to the specified value. The index is specified as a 32-bit integer.</summary>
        [DispId(47)]
        public void SetValue(EvidenceBase value, int index) {
            // The index is checked against Length, and an out-of-range value throws
            // IndexOutOfRangeException.
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (int) index);
        }
        ///<summary>Sets the specified element in the EvidenceBaseArray to the specified value. The index is specified as a 64-bit integer.</summary>
        [DispId(48)]
        public void SetValue(EvidenceBase value, long index) {
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (long) index);
        }
        ///<summary>Sets the specified element in the EvidenceBaseArray to the specified value. The indexes are specified as 32-bit integers.</summary>
        [DispId(49)]
        public void SetValue(EvidenceBase value, Int32Array indices) {
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (int[]) indices);
        }
        ///<summary>Sets the specified element in the EvidenceBaseArray to the specified value. The indexes are specified as 64-bit integers.</summary>
        [DispId(50)]
        public void SetValue(EvidenceBase value, Int64Array indices) {
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (long[]) indices);
        }
        ///<summary>Sets the specified element in a two-dimensional EvidenceBaseArray to the specified value. The indexes are specified as 32-bit integers.</summary>
        [DispId(51)]
        public void SetValue(EvidenceBase value, int index1, int index2) {
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (int) index1, (int) index2);
        }
        ///<summary>Sets the specified element in a two-dimensional EvidenceBaseArray to the specified value. The indexes are specified as 64-bit integers.</summary>
        [DispId(52)]
        public void SetValue(EvidenceBase value, long index1, long index2) {
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (long) index1, (long) index2);
        }
        ///<summary>Sets the specified element in a three-dimensional EvidenceBaseArray to the specified value. The indexes are specified as 32-bit integers.</summary>
        [DispId(53)]
        public void SetValue(EvidenceBase value, int index1, int index2, int index3) {
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (int) index1, (int) index2, (int) index3);
        }
        ///<summary>Sets the specified element in a three-dimensional EvidenceBaseArray to the specified value. The indexes are specified as 64-bit integers.</summary>
        [DispId(54)]
        public void SetValue(EvidenceBase value, long index1, long index2, long index3) {
            _array.SetValue((object)(System.Security.Policy.EvidenceBase)value, (long) index1, (long) index2, (long) index3);
        }
        ///<summary>Sorts the elements in an entire one-dimensional EvidenceBaseArray using the IComparable generic interface implemented by each element of the EvidenceBaseArray.</summary>
        [DispId(55)]
        public void Sort() {
            // Sorting happens in place using each element's IComparable. Elements that do not
            // implement it throw InvalidOperationException.
            System.Array.Sort<System.Security.Policy.EvidenceBase>(_array);
        }
        ///<summary>Sorts a pair of EvidenceBaseArray objects (one containing the keys and the other containing the corresponding items) based on the keys in the first EvidenceBaseArray using the IComparable generic interface implemented by each key.</summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            // This sorts the two given arrays and leaves this wrapper's own array untouched. The
            // keys and items must be equal in length when items is not null.
            System.Array.Sort((System.Array) keys, (System.Array) items);
        }
        ///<summary>Sorts the elements in an entire one-dimensional EvidenceBaseArray using the specified IComparer.</summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array) _array, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
        }
        ///<summary>Sorts a pair of EvidenceBaseArray objects (one containing the keys and the other containing the corresponding items) based on the keys in the first EvidenceBaseArray using the specified IComparer generic interface.</summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
        }
        ///<summary>Sorts the elements in a range of elements in an EvidenceBaseArray using the IComparable generic interface implemented by each element of the EvidenceBaseArray.</summary>
        [DispId(59)]
        public void Sort(int index, int length) {
            // Only the range from index through index + length - 1 is sorted, and elements outside
            // it keep their positions.
            System.Array.Sort<System.Security.Policy.EvidenceBase>(_array, index, length);
        }
        ///<summary>Sorts a range of elements in a pair of EvidenceBaseArray objects (one containing the keys and the other containing the corresponding items) based on the keys in the first EvidenceBaseArray using the IComparable generic interface implemented by each key.</summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
        }
        ///<summary>Sorts the elements in a range of elements in an EvidenceBaseArray using the specified IComparer.</summary>
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
        }
        ///<summary>Sorts a range of elements in a pair of EvidenceBaseArray objects (one containing the keys and the other containing the corresponding items) based on the keys in the first EvidenceBaseArray using the specified IComparer generic interface.</summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
        }

        ///<summary>Gets the type of the underlying array.</summary>
        [DispId(63)]
        public new Type GetType() {
            return (Type) _array.GetType();
        }
        ///<summary>
        /// Gets the underlying object that this class wraps. This is the instance of the EvidenceBaseArray
        /// that this class represents, without any mapping or other extra information.
        /// </summary>
        [DispId(64)]
        public Object Unwrap() {
            return _array;
        }
        ///<summary>Gets the location in memory where the underlying object is stored.</summary>
        [DispId(65)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_array);
        }
        ///<summary>Gets a ClrObject class wrapping this underlying object.</summary>
        [DispId(66)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_array);
        }
        ///<summary>Gets the EvidenceBaseArray as an Array.</summary>
        [DispId(67)]
        public Array AsArray() {
            // The same reference as the backing array is returned, so changes made through it are
            // visible here.
            return (Array) _array;
        }
        /// <summary>
        /// 	Resizes the EvidenceBaseArray to be the given size. Existing values are kept up to the new size; additional values will be null.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) {
            // Resize allocates a new array and copies into it. The field is updated afterwards, so
            // any wrapper or view still sharing the old array no longer sees this one's changes.
            // For example, size 3 to 5 keeps 3 elements and adds 2 nulls, while 3 to 1 drops the
            // last 2. A negative size throws.
            var tmp = _array;
            System.Array.Resize<System.Security.Policy.EvidenceBase>(ref tmp, newSize);
            _array = tmp;
        }
        /// <summary>
        /// 	Gets the type of this wrapper object.
        /// </summary>
        [DispId(69)]
        public new Type GetWrappedType() {
            return (Type) base.GetType();
        }
        /// <summary>
        /// 	Represents a collection of objects that can be individually accessed by index and that cannot be modified. Cannot be inherited.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // The read-only view reflects element changes made through SetValue, but it stays
            // bound to the old array after a Resize.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Security.Policy.EvidenceBase>(_array));
        }
        /// <summary>
        /// 	Gets a value indicating whether EvidenceBaseArray has elements that match the conditions defined by the specified predicate.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            // The predicate is unwrapped on every element call, and a ClrObject that does not hold
            // a Predicate of the evidence type throws InvalidCastException at the first element.
            // An empty array never calls it and returns false.
            return (bool) System.Array.Exists<System.Security.Policy.EvidenceBase>(_array, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets first occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        [DispId(72)]
        public EvidenceBase Find(GenericPredicate match) {
            // When nothing matches, the result is null, the default for the element type.
            return (EvidenceBase) System.Array.Find<System.Security.Policy.EvidenceBase>(_array, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets all occurrences in an EvidenceBaseArray of elements that matches the conditions defined by the specified predicate.
        /// </summary>
        [DispId(73)]
        public EvidenceBaseArray FindAll(GenericPredicate match) {
            // The result is a new array wrapped separately, so later changes to it do not touch
            // this array. With no match, it is empty rather than null.
            return (EvidenceBaseArray) System.Array.FindAll<System.Security.Policy.EvidenceBase>(_array, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets the zero-based index of first occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // A miss returns -1, which is the same result as for an empty array.
            return (int) System.Array.FindIndex<System.Security.Policy.EvidenceBase>(_array, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets the zero-based index of first occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="startIndex">Search starting at this index.</param>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return (int) System.Array.FindIndex<System.Security.Policy.EvidenceBase>(_array, (int)startIndex, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets the zero-based index of first occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="startIndex">Search starting at this index.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            // The search covers startIndex through startIndex + count - 1, and a range past the
            // end throws.
            return (int) System.Array.FindIndex<System.Security.Policy.EvidenceBase>(_array, (int)startIndex, (int)count, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets last occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        [DispId(77)]
        public EvidenceBase FindLast(GenericPredicate match) {
            return (EvidenceBase) System.Array.FindLast<System.Security.Policy.EvidenceBase>(_array, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets the zero-based index of last occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return (int) System.Array.FindLastIndex<System.Security.Policy.EvidenceBase>(_array, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets the zero-based index of last occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="startIndex">Search backwards starting at this index.</param>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // The search runs backward from startIndex to index 0.
            return (int) System.Array.FindLastIndex<System.Security.Policy.EvidenceBase>(_array, (int)startIndex, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Gets the zero-based index of last occurrence in an EvidenceBaseArray of element that matches the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="startIndex">Search backwards starting at this index.</param>
        /// <param name="count">The number of elements in the section to search.</param>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            // The search covers count elements ending at startIndex. For example, startIndex 5
            // with count 3 checks indices 5, 4 and 3.
            return (int) System.Array.FindLastIndex<System.Security.Policy.EvidenceBase>(_array, (int)startIndex, (int)count, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Preforms action defined by action on all elements of this EvidenceBaseArray.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) {
            // The action runs in index order. An exception thrown from it stops the loop, and
            // elements already visited stay processed.
            System.Array.ForEach<System.Security.Policy.EvidenceBase>(_array, (a) => { ((System.Action<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(action))((System.Security.Policy.EvidenceBase) a); });
        }
        /// <summary>
        /// 	Determines whether the conditions defined in the specified predicate are true for all elements of this EvidenceBaseArray.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // An empty array returns true, because no element fails the predicate.
            return (bool) System.Array.TrueForAll<System.Security.Policy.EvidenceBase>(_array, (a) => { return ((System.Predicate<System.Security.Policy.EvidenceBase>) ClrUtils.UnwrapObject(match))((System.Security.Policy.EvidenceBase) a); });
        }
    }
}
