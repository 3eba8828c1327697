/*
 * Wraps a System.Web.Services.Description.ServiceDescription[] so callers working through
 * ClrObject and dispatch IDs can use the System.Array API on it. Every member forwards to the
 * single inner array in _array, converting elements between the wrapper ServiceDescription type
 * and the framework type on the way in and out. Implicit conversions let the wrapper stand in for
 * a raw array or a ClrObject, and each maps null to null. Several paths hand out or share the
 * inner array itself (Unwrap, AsArray, the array conversion, the ClrObject constructor), so
 * in-place writes through any of them are seen by all, while Resize swaps in a new array and ends
 * that sharing.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    /// <summary>
    /// ServiceDescriptionArray class
    /// </summary>
    public class ServiceDescriptionArray : IClrObject
    {
        /// <summary>
        /// The one backing array that every member reads or writes in place; it is assigned only by
        /// the constructors, the finalizer and Resize. Built from a null array it stays null, and
        /// calls such as Length or GetValue then throw.
        /// </summary>
        private System.Web.Services.Description.ServiceDescription[] _array;

        /// <summary>
        /// ServiceDescriptionArray constructor.
        /// </summary>
        public ServiceDescriptionArray(System.Array array)
        {
            // The cast accepts a ServiceDescription[] (or null) and throws InvalidCastException
            // for an array of an unrelated element type; the array is kept by reference, not
            // copied.
            _array = (System.Web.Services.Description.ServiceDescription[])array;
        }

        /// <summary>
        /// ServiceDescriptionArray constructor .
        /// </summary>
        public ServiceDescriptionArray(System.Web.Services.Description.ServiceDescription[] array)
        {
            // Keeps the caller's reference, so later writes to that array show through this
            // wrapper and the other way round.
            _array = array;
        }

        /// <summary>
        /// ServiceDescriptionArray constructor.
        /// </summary>
        public ServiceDescriptionArray(int Capacity)
        {
            // Every slot starts as null; Capacity 0 gives an empty array, and a negative value
            // throws OverflowException.
            _array = new System.Web.Services.Description.ServiceDescription[Capacity];
        }

        /// <summary>
        /// ServiceDescriptionArray constructor
        /// </summary>
        public ServiceDescriptionArray(ClrObject array)
        {
            // Three cases are tried in order: the object is already this wrapper type, it is some
            // array, or it is a single element. The first branch takes the other wrapper's array
            // by reference, so both wrappers then see the same writes.
            if (array.Unwrap() is ServiceDescriptionArray)
            {
                this._array = (array.Unwrap() as ServiceDescriptionArray)._array;
                return;
            }
            if (array.IsArray)
            {
                // Any other array goes through ClrUtils.UnWrapArray and must come out as a
                // ServiceDescription[], otherwise the cast throws InvalidCastException.
                this._array = (System.Web.Services.Description.ServiceDescription[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                return;
            }
            // A lone object becomes a one-element array, so a single description yields Length 1;
            // an object that is not a framework ServiceDescription makes the cast throw
            // InvalidCastException.
            this._array = new System.Web.Services.Description.ServiceDescription[] { (System.Web.Services.Description.ServiceDescription)array.Unwrap() };
        }

        ~ServiceDescriptionArray()
        {
            this._array = null;
        }

        /// <summary>
        /// Convert ServiceDescription array to servicedescription array
        /// </summary>
        public static implicit operator ServiceDescriptionArray(System.Web.Services.Description.ServiceDescription[] array)
        {
            // Null passes through as null, so no wrapper is ever built around a missing array by
            // this conversion.
            if (array == null)
            {
                return null;
            }
            else
            {
                return new ServiceDescriptionArray(array);
            }
        }

        /// <summary>
        /// Convert servicedescription array to system array
        /// </summary>
        public static implicit operator System.Web.Services.Description.ServiceDescription[] (ServiceDescriptionArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // Returns the inner array itself, not a copy, so the caller and this wrapper share
                // elements and writes.
                return (System.Web.Services.Description.ServiceDescription[])array._array;
            }
        }

        /// <summary>
        /// Wrap ClrObject as a service description array.
        /// </summary>
        public static implicit operator ServiceDescriptionArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // Goes through the ClrObject constructor with its three-way choice between
                // sharing, unwrapping an array and wrapping a single element.
                return new ServiceDescriptionArray(array);
            }
        }

        /// <summary>
        /// Wrap service description as a clrobject.
        /// </summary>
        public static implicit operator ClrObject(ServiceDescriptionArray array)
        {
            if (null == array)
            {
                return null;
            }
            else
            {
                // Wraps this wrapper object, not the inner array as AsClrObject does; a ClrObject
                // whose Unwrap result is this wrapper type is exactly the case the ClrObject
                // constructor's first branch checks for.
                return new ClrObject(array);
            }
        }

        /// <summary>
        /// IsFixedSize property
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // An array always reports true: elements can be replaced but the length stays
                // fixed, and only Resize changes it by swapping in a new array.
                return ((System.Array)this._array).IsFixedSize;
            }
        }

        /// <summary>
        /// IsReadOnly property
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // Arrays report false, which is why the indexer and SetValue may write elements.
                return ((System.Array)this._array).IsReadOnly;
            }
        }

        /// <summary>
        /// IsSynchronized property
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                // Arrays report false here; callers needing thread safety must lock SyncRoot
                // themselves.
                return ((System.Array)this._array).IsSynchronized;
            }
        }

        /// <summary>
        /// Length property
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get
            {
                return ((System.Array)this._array).Length;
            }
        }

        /// <summary>
        /// LongLength property
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                // The same count as Length, widened to long.
                return ((System.Array)this._array).Length;
            }
        }

        /// <summary>
        /// Rank property
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                // The inner array is a single-dimension ServiceDescription[], so this is 1.
                return ((System.Array)this._array).Rank;
            }
        }

        /// <summary>
        /// SyncRoot property
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For an array SyncRoot is the array itself, so locking it locks the same object
                // that Unwrap returns.
                return ((System.Array)this._array).SyncRoot;
            }
        }

        /// <summary>
        /// SyncRoot property
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object, passed through ClrUtils.AsClrObject for callers that take
                // a ClrObject rather than a raw object.
                return VallaRel.Common.ClrUtils.AsClrObject(((System.Array)this._array).SyncRoot);
            }
        }

        /// <summary>
        /// Item property
        /// </summary>
        [DispId(8)]
        public ServiceDescription this[int Index]
        {
            get
            {
                // Reads through GetValue(Int32), so an index outside 0 to Length - 1 throws
                // IndexOutOfRangeException.
                return this.GetValue(Index);
            }
            set
            {
                // Writes into the shared inner array in place, so anyone holding Unwrap's
                // reference sees the change.
                this.SetValue(value, Index);
            }
        }

        /// <summary>
        /// BinarySearch method
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(ServiceDescription value)
        {
            // The array must already be sorted under the default comparison, or the result is
            // meaningless; without a comparer the elements must implement IComparable, or
            // Array.BinarySearch throws InvalidOperationException. A miss returns the bitwise
            // complement of the insertion point: searching b in sorted [a, c] gives ~1, that is
            // -2.
            return System.Array.BinarySearch(this._array, (System.Web.Services.Description.ServiceDescription)value);
        }

        /// <summary>
        /// BinarySearch method
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(ServiceDescription value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, making Array.BinarySearch use the default
            // comparison; otherwise the comparer's AsObject value is used, and the array must be
            // sorted by that same comparer.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.Web.Services.Description.ServiceDescription)value, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// BinarySearch method
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, ServiceDescription value)
        {
            // Searches only the slots index to index + length - 1; index 2, length 3 covers slots
            // 2, 3 and 4, and results, including a complemented insertion point, count from the
            // start of the whole array.
            return System.Array.BinarySearch(this._array, index, length, (System.Web.Services.Description.ServiceDescription)value);
        }

        /// <summary>
        /// BinarySearch method
        /// </summary>
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, ServiceDescription value, VallaRel.Collections.IComparer comparer)
        {
            // Combines the range limits of the overload above with the null-comparer rule of the
            // comparer overload.
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Web.Services.Description.ServiceDescription)value, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Clear method
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the slots index to index + length - 1 to null without changing Length; Clear(1,
            // 2) on four elements empties slots 1 and 2 only.
            System.Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// Clone method
        /// </summary>
        [DispId(14)]
        public ServiceDescriptionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ServiceDescriptionArray((System.Web.Services.Description.ServiceDescription[])_array?.Clone());
        }

        /// <summary>
        /// ConstrainedCopy method
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, either every element is copied or, on failure, the destination is left
            // unchanged; the destination's element type must be ServiceDescription or a base of
            // it, or ArrayTypeMismatchException is thrown.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copy method
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements to the start of destinationArray; a length larger
            // than either array throws ArgumentException.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copy method
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copy method
        /// </summary>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Copies length elements starting at sourceIndex into destinationArray from
            // destinationIndex; (1, dest, 0, 2) copies slots 1 and 2 into dest[0] and dest[1].
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copy method
        /// </summary>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// CopyTo method
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // The destination needs room from index onward for every element: copying three
            // elements at index 2 needs a destination of length 5 or more, otherwise
            // ArgumentException.
            this._array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// CopyTo method
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// AsIEnumerator
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the inner array itself, so it reflects in-place writes but not
            // a later Resize, which replaces the array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        /// <summary>
        /// AsICloneable
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // These As methods each pass the inner array itself to ClrUtils.Wrap under a different
            // interface type rather than passing a copy.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array);
        }

        /// <summary>
        /// AsIList
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }

        /// <summary>
        /// AsICollection
        /// </summary>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }

        /// <summary>
        /// GetLength method
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // The array has one dimension, so only dimension 0 is valid and returns Length; any
            // other value throws IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        }

        /// <summary>
        /// GetLongLength method
        /// </summary>
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        /// <summary>
        /// GetLowerBound method
        /// </summary>
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // For this zero-based array GetLowerBound(0) is 0.
            return this._array.GetLowerBound(dimension);
        }

        /// <summary>
        /// GetUpperBound method
        /// </summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // GetUpperBound(0) is Length - 1, so -1 for an empty array.
            return this._array.GetUpperBound(dimension);
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(30)]
        public ServiceDescription GetValue(Int32 index)
        {
            // Fetches the framework element and converts it to the wrapper ServiceDescription type
            // through the cast between the two types.
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue(index));
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(31)]
        public ServiceDescription GetValue(Int64 index)
        {
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue(index));
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(32)]
        public ServiceDescription GetValue(Int32Array indices)
        {
            // The Int32Array is converted to int[] first; the number of indices must equal the
            // array's rank of 1, otherwise Array.GetValue throws ArgumentException.
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue((int[])indices));
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(33)]
        public ServiceDescription GetValue(Int64Array indices)
        {
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue((long[])indices));
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(34)]
        public ServiceDescription GetValue(Int32 index1, Int32 index2)
        {
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue(index1, index2));
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(35)]
        public ServiceDescription GetValue(Int64 index1, Int64 index2)
        {
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue(index1, index2));
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(36)]
        public ServiceDescription GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// GetValue method
        /// </summary>
        [DispId(37)]
        public ServiceDescription GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (ServiceDescription)((System.Web.Services.Description.ServiceDescription)this._array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// IndexOf method
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(ServiceDescription value)
        {
            // Compares elements with Equals after converting value to the framework type, and
            // returns the first matching index or -1.
            return System.Array.IndexOf(this._array, (System.Web.Services.Description.ServiceDescription)value);
        }

        /// <summary>
        /// IndexOf method
        /// </summary>
        [DispId(39)]
        public Int32 IndexOf(ServiceDescription value, Int32 startIndex)
        {
            // Searches from startIndex to the end; startIndex equal to Length is allowed and gives
            // -1.
            return System.Array.IndexOf(this._array, (System.Web.Services.Description.ServiceDescription)value, startIndex);
        }

        /// <summary>
        /// IndexOf method
        /// </summary>
        [DispId(40)]
        public Int32 IndexOf(ServiceDescription value, Int32 startIndex, Int32 count)
        {
            // Searches count slots from startIndex: (v, 2, 3) looks at slots 2, 3 and 4.
            return System.Array.IndexOf(this._array, (System.Web.Services.Description.ServiceDescription)value, startIndex, count);
        }

        /// <summary>
        /// Initialize method
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        /// <summary>
        /// LastIndexOf method
        /// </summary>
        [DispId(42)]
        public Int32 LastIndexOf(ServiceDescription value)
        {
            // Returns the highest matching index, or -1.
            return System.Array.LastIndexOf(this._array, (System.Web.Services.Description.ServiceDescription)value);
        }

        /// <summary>
        /// LastIndexOf method
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(ServiceDescription value, Int32 startIndex)
        {
            // Searches backward from startIndex down to slot 0.
            return System.Array.LastIndexOf(this._array, (System.Web.Services.Description.ServiceDescription)value, startIndex);
        }

        /// <summary>
        /// LastIndexOf method
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(ServiceDescription value, Int32 startIndex, Int32 count)
        {
            // count runs backward: (v, 5, 3) examines slots 5, 4 and 3.
            return System.Array.LastIndexOf(this._array, (System.Web.Services.Description.ServiceDescription)value, startIndex, count);
        }

        /// <summary>
        /// Reverse method
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the inner array sees the new order.
            System.Array.Reverse(this._array);
        }

        /// <summary>
        /// Reverse method
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses only the slice: [a, b, c, d] with (1, 2) becomes [a, c, b, d].
            System.Array.Reverse(this._array, index, length);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(47)]
        public void SetValue(ServiceDescription value, Int32 index)
        {
            // Stores the converted element in the shared inner array; an index outside 0 to Length
            // - 1 throws IndexOutOfRangeException.
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), index);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(48)]
        public void SetValue(ServiceDescription value, Int64 index)
        {
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), index);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(49)]
        public void SetValue(ServiceDescription value, Int32Array indices)
        {
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), (int[])indices);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(50)]
        public void SetValue(ServiceDescription value, Int64Array indices)
        {
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), (long[])indices);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(51)]
        public void SetValue(ServiceDescription value, Int32 index1, Int32 index2)
        {
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), index1, index2);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(52)]
        public void SetValue(ServiceDescription value, Int64 index1, Int64 index2)
        {
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), index1, index2);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(53)]
        public void SetValue(ServiceDescription value, Int32 index1, Int32 index2, Int32 index3)
        {
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), index1, index2, index3);
        }

        /// <summary>
        /// SetValue method
        /// </summary>
        [DispId(54)]
        public void SetValue(ServiceDescription value, Int64 index1, Int64 index2, Int64 index3)
        {
            this._array.SetValue(((System.Web.Services.Description.ServiceDescription)value), index1, index2, index3);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparison, so elements must implement IComparable
            // or InvalidOperationException is thrown; the sort is not stable, so equal elements
            // may change order.
            System.Array.Sort(this._array);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the keys and items arrays passed in: items is reordered to follow the
            // sorted keys, and this wrapper's own array is neither read nor changed.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison; otherwise the comparer's
            // AsObject value decides the order.
            System.Array.Sort((System.Array)this._array, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only slots index to index + length - 1 and leaves the rest where they are.
            System.Array.Sort(this._array, index, length);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sort method
        /// </summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
        }


        /// <summary>
        /// GetType method
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            // Reports the runtime type of the inner array rather than of the wrapper;
            // GetWrappedType gives the wrapper's own type.
            return ((System.Array)this._array).GetType();
        }

        /// <summary>
        /// Unwrap method
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the inner array reference itself, so writes through it reach this wrapper
            // until Resize replaces the array.
            return this._array;
        }

        /// <summary>
        /// AsPointer method
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }

        /// <summary>
        /// AsClrObject method
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner array, whereas the implicit ClrObject conversion wraps this wrapper
            // object.
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }

        /// <summary>
        /// AsArray method
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            // The same inner reference, typed as Array; no copy is made.
            return (Array)(System.Array)this._array;
        }

        /// <summary>
        /// Resize method
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // When the size changes, Array.Resize allocates a new array, copies the overlapping
            // elements and stores it back in _array: growing 3 to 5 adds two null slots, and
            // shrinking drops the tail. Anyone still holding the old array (from Unwrap, AsArray
            // or a wrapper that shared it) no longer sees this wrapper's changes. A null _array
            // gets a fresh array of newSize, and a negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref this._array, newSize);
        }

        /// <summary>
        /// GetWrappedType method
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this is the wrapper class rather than the inner
            // array's type.
            return base.GetType();
        }

        /// <summary>
        /// AsReadOnly method
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current inner array: later in-place
            // writes show through it, but it keeps the old array after a Resize.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        /// <summary>
        /// Exists method
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Every call of the inner delegate unwraps match again through ClrUtils.UnwrapObject
            // and casts it to a Predicate of the framework ServiceDescription; a match that does
            // not unwrap to that delegate type throws InvalidCastException at the first element,
            // while an empty array never calls it and returns false.
            return System.Array.Exists(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// Find method
        /// </summary>
        [DispId(72)]
        public ServiceDescription Find(GenericPredicate match)
        {
            // Array.Find yields null when nothing matches, and that null is then passed through
            // the cast to the wrapper type.
            return (ServiceDescription)System.Array.Find(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindAll method
        /// </summary>
        [DispId(73)]
        public ServiceDescriptionArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array, empty when nothing matches, and the cast wraps it
            // through the implicit array conversion; the result is independent of this wrapper's
            // array, though the elements are shared.
            return (ServiceDescriptionArray)System.Array.FindAll(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindIndex method
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Index of the first match, or -1 when none.
            return System.Array.FindIndex(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindIndex method
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end.
            return System.Array.FindIndex(
                this._array,
                startIndex,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindIndex method
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count slots from startIndex: (2, 3, m) tests slots 2, 3 and 4.
            return System.Array.FindIndex(
                this._array,
                startIndex,
                count,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindLast method
        /// </summary>
        [DispId(77)]
        public ServiceDescription FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match; when nothing matches, null goes
            // through the cast, as in Find.
            return (ServiceDescription)System.Array.FindLast(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindLastIndex method
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Index of the last match, or -1 when none.
            return System.Array.FindLastIndex(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindLastIndex method
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex down to slot 0.
            return System.Array.FindLastIndex(
                this._array,
                startIndex,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// FindLastIndex method
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // count runs backward from startIndex: (5, 3, m) tests slots 5, 4 and 3.
            return System.Array.FindLastIndex(
                this._array,
                startIndex,
                count,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }

        /// <summary>
        /// ForEach method
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // action is unwrapped and cast to an Action of the framework ServiceDescription for
            // every element, as the predicate methods do with match; an empty array never calls
            // it.
            System.Array.ForEach(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {((System.Action<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a);}
            );
        }

        /// <summary>
        /// TrueForAll method
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails; otherwise it stops at the
            // first element the predicate rejects.
            return System.Array.TrueForAll(
                this._array,
                delegate(System.Web.Services.Description.ServiceDescription a) {return ((System.Predicate<System.Web.Services.Description.ServiceDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);}
            );
        }
    }
}
