/*
 * Wraps a one-dimensional array of
 * System.ServiceModel.Configuration.X509ScopedServiceCertificateElement in a class whose members
 * carry DispId attributes. Every member forwards to the private _array field, mostly through
 * static System.Array methods, and casts elements and helper types such as Array, IComparer and
 * the index arrays on the way in and out. Implicit conversions let the wrapper stand in for the
 * raw array or a ClrObject and back. The ClrObject constructor accepts another wrapper, an array
 * or a single element. Most members read _array without a null check, so the wrapper needs a
 * non-null array before use, and Resize swaps in a new array instance when the size changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.ServiceModel.Configuration;

#pragma warning disable CS1591
namespace VallaRel.ServiceModel.Configuration
{
    public class X509ScopedServiceCertificateElementArray : IClrObject
    {
        /// <summary>
        /// The array every member works on. The array constructor and the implicit conversion store
        /// the caller's reference without copying, so writes through SetValue, Sort, Reverse or
        /// Clear are seen by every holder of that array.
        /// </summary>
        System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[] _array;
        /// <summary>
        /// The argument is first cast to System.Array and then to the element array type. The
        /// second cast throws InvalidCastException when the underlying array's element type is
        /// neither this element type nor one derived from it.
        /// </summary>
        public X509ScopedServiceCertificateElementArray(Array array)
        {
            _array = (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[])(System.Array)array;
        }
        public X509ScopedServiceCertificateElementArray(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Allocates an array of Capacity slots, each null. Zero gives an empty array, and a
        /// negative Capacity throws OverflowException.
        /// </summary>
        public X509ScopedServiceCertificateElementArray(int Capacity)
        {
            _array = new System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[Capacity];
        }
        /// <summary>
        /// Three cases, checked in order. If the unwrapped object is already a wrapper of this
        /// class, both wrappers share one array. If the ClrObject reports IsArray,
        /// ClrUtils.UnWrapArray supplies the array. Otherwise the unwrapped object is cast to one
        /// element and placed in a new one-element array, so Length becomes 1. A non-element object
        /// makes that last cast throw.
        /// </summary>
        public X509ScopedServiceCertificateElementArray(ClrObject array)
        {
            if (array.Unwrap() is X509ScopedServiceCertificateElementArray)
                _array = (array.Unwrap() as X509ScopedServiceCertificateElementArray)._array;
            else if (array.IsArray)
                _array = (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[]
                {
                    (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)array.Unwrap()
                };
        }
        /// <summary>
        /// Only drops this wrapper's reference to the array and leaves its contents alone, so other
        /// holders of the same array are unaffected.
        /// </summary>
        ~X509ScopedServiceCertificateElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper around null.
        /// </summary>
        public static implicit operator X509ScopedServiceCertificateElementArray(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[] array)
        {
            if (array == null)
                return null;
            return new X509ScopedServiceCertificateElementArray(array);
        }
        /// <summary>
        /// Hands back the same array instance, not a copy, so writes to the result show up in the
        /// wrapper. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[](X509ScopedServiceCertificateElementArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        /// <summary>
        /// Routes through the ClrObject constructor, so its three unwrapping cases apply here too.
        /// </summary>
        public static implicit operator X509ScopedServiceCertificateElementArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new X509ScopedServiceCertificateElementArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself. AsClrObject, by contrast, passes the raw array to
        /// ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(X509ScopedServiceCertificateElementArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }


        #region Instance Properties
        /// <summary>
        /// Always true for a .NET array. Only Resize can change the length, and it does so by
        /// replacing the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        /// <summary>
        /// Element count of the current array. It changes only when Resize replaces _array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Reads the int Length and widens it to long, so the result equals Length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Always 1, because the field's type is a one-dimensional array. GetLength, GetLowerBound
        /// and GetUpperBound therefore accept only dimension 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        /// <summary>
        /// For an array this is the array object itself, so locking on it shares a lock with any
        /// other code that locks the same array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// The same SyncRoot object, passed through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Routes through GetValue(int) and SetValue(value, int), so index checks and element casts
        /// come from those methods. An out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public X509ScopedServiceCertificateElement this[int Index]
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// Needs the array already sorted by the default comparer, which relies on the elements'
        /// IComparable. It returns the match's index, or the bitwise complement of the insertion
        /// point. Example: a value that belongs between slots 0 and 1 returns ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(X509ScopedServiceCertificateElement value)
        {
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, so System.Array falls back to the default
        /// comparer. Otherwise comparer.AsObject does the ordering, which must match the order the
        /// array was sorted in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(X509ScopedServiceCertificateElement value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only slots index through index+length-1. For example, index 2 and length 3
        /// cover slots 2, 3 and 4. A found index is still counted from the start of the whole
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, X509ScopedServiceCertificateElement value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, X509ScopedServiceCertificateElement value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the slots in the range to null and keeps the length. Example: Clear(1, 2) on four
        /// elements nulls slots 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public X509ScopedServiceCertificateElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new X509ScopedServiceCertificateElementArray((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement[])_array?.Clone());
        }

        /// <summary>
        /// All or nothing. If any element can't be copied, the destination is left unchanged
        /// instead of partly written.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements, starting at slot 0 of both arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        /// <summary>
        /// If the destination is this same array, System.Array.Copy still handles overlapping
        /// ranges as though copying through a temporary buffer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the whole array into the destination starting at index. Example: three elements
        /// at index 2 need a destination of at least 5 slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Enumerates the array instance that is current at call time. A later Resize leaves this
        /// enumerator on the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        /// <summary>
        /// Wraps the array itself, so writes through the IList reach this array. Add, Insert and
        /// Remove throw NotSupportedException because arrays are fixed size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Returns Length minus 1 for dimension 0, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// System.Array.GetValue returns object. The value is cast first to the System element
        /// type, then to the element type this class exposes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public X509ScopedServiceCertificateElement GetValue(int index)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public X509ScopedServiceCertificateElement GetValue(long index)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue(index);
        }
        /// <summary>
        /// The Int32Array is cast to int[], which needs one index per dimension, so exactly one
        /// entry here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public X509ScopedServiceCertificateElement GetValue(Int32Array indices)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public X509ScopedServiceCertificateElement GetValue(Int64Array indices)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue((long[])indices);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public X509ScopedServiceCertificateElement GetValue(int index1, int index2)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public X509ScopedServiceCertificateElement GetValue(long index1, long index2)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public X509ScopedServiceCertificateElement GetValue(int index1, int index2, int index3)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public X509ScopedServiceCertificateElement GetValue(long index1, long index2, long index3)
        {
            return (X509ScopedServiceCertificateElement)(System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares with the elements' Equals through the default equality comparer. It returns the
        /// first matching index, or -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(X509ScopedServiceCertificateElement value)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(X509ScopedServiceCertificateElement value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, startIndex);
        }
        /// <summary>
        /// Looks at slots startIndex through startIndex+count-1. Example: startIndex 2 and count 3
        /// check slots 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(X509ScopedServiceCertificateElement value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, startIndex, count);
        }
        /// <summary>
        /// System.Array.Initialize only runs value-type constructors, so on this reference-type
        /// element array it leaves every slot as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches from the last slot backward and returns the highest matching index, or -1 when
        /// nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(X509ScopedServiceCertificateElement value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(X509ScopedServiceCertificateElement value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, startIndex);
        }
        /// <summary>
        /// Walks backward from startIndex over count slots. Example: startIndex 5 and count 3 check
        /// slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(X509ScopedServiceCertificateElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value comes before the index, following System.Array.SetValue. The value is cast to
        /// the System element type before it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(X509ScopedServiceCertificateElement value, int index)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(X509ScopedServiceCertificateElement value, long index)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, index);
        }
        /// <summary>
        /// Cast to int[], which needs one entry per dimension, so exactly one here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(X509ScopedServiceCertificateElement value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(X509ScopedServiceCertificateElement value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, (long[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(X509ScopedServiceCertificateElement value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(X509ScopedServiceCertificateElement value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(X509ScopedServiceCertificateElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(X509ScopedServiceCertificateElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.X509ScopedServiceCertificateElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparer, so the elements must be IComparable. The sort
        /// is not stable, so equal elements may change their relative order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Works only on the two arrays passed in and never touches _array. It sorts keys and moves
        /// each item into the slot its key ends up in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer falls back to the default comparer, as in the BinarySearch overloads.
        /// Sorting with the same comparer keeps later comparer-based BinarySearch calls valid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Like the other keys/items overloads, this one ignores _array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts only slots index through index+length-1 in place and leaves the rest as they were.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        /// <summary>
        /// Sorts the same range in keys and reorders the matching range of items. Neither array is
        /// _array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// Reports the runtime type of the array rather than of this wrapper, cast to the Type used
        /// here. Because this method hides object.GetType instead of overriding it, a call through
        /// an object-typed variable still gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }
        #endregion

        #region Interface IClrObject Members
        /// <summary>
        /// Returns the live array, not a copy, so changes made through it show up here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        /// <summary>
        /// Hands the array itself, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        /// <summary>
        /// Hands back the same array instance through the two casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        #endregion

        #region Interface IGenericClrWrapper Members
        /// <summary>
        /// When the size changes, System.Array.Resize allocates a new array, copies the first
        /// min(old, new) elements and stores the new array in _array. Example: growing from 3 to 5
        /// leaves slots 3 and 4 null, and shrinking from 5 to 3 drops the last two. References
        /// taken earlier through Unwrap, AsArray or the conversions keep the old array. A negative
        /// newSize throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        /// <summary>
        /// base.GetType is object.GetType on this instance, so it yields the wrapper class's type.
        /// GetType above yields the array's type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        #region Interface Specific Methods
        /// <summary>
        /// A read-only view over the current array: later writes to the array show through it, but
        /// it can't be written itself. After a Resize, the view stays on the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// The lambda unwraps match through ClrUtils.UnwrapObject and casts it to Predicate of the
        /// element type on each call. A delegate of another type therefore throws
        /// InvalidCastException at the first element. On an empty array match is never unwrapped,
        /// and the result is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Returns the first element the predicate accepts, or null when none does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public X509ScopedServiceCertificateElement Find(GenericPredicate match)
        {
            return (X509ScopedServiceCertificateElement)System.Array.Find(_array, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Builds a new array of the matches in their original order, which the implicit conversion
        /// wraps. When nothing matches, the result wraps an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public X509ScopedServiceCertificateElementArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Returns the first matching index, or -1 when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Checks from startIndex to the end. Example: startIndex 3 on six elements tests slots 3,
        /// 4 and 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Checks count slots from startIndex. Example: startIndex 1 and count 2 test slots 1 and
        /// 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Scans from the end and returns the last accepted element, or null when none is accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public X509ScopedServiceCertificateElement FindLast(GenericPredicate match)
        {
            return (X509ScopedServiceCertificateElement)System.Array.FindLast(_array, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Walks backward from startIndex to slot 0. Example: startIndex 4 tests slots 4, 3, 2, 1
        /// and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        /// <summary>
        /// Walks backward over count slots ending at startIndex. Example: startIndex 5 and count 2
        /// test slots 5 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Calls the action for each element in index order. An exception from the action stops the
        /// loop, and the remaining elements are skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => { ((Action<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }
        /// <summary>
        /// Returns false at the first rejected element. An empty array gives true, since there is
        /// nothing to reject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => { return ((Predicate<System.ServiceModel.Configuration.X509ScopedServiceCertificateElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
        #endregion
    }
}
#pragma warning restore CS1591
