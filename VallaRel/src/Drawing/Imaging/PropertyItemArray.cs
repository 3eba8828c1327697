using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Collections;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using VallaRel.Drawing.Imaging;
using System.Drawing.Imaging;
namespace VallaRel.Drawing.Imaging
{
    public class PropertyItemArray : IClrObject
    {
        private System.Drawing.Imaging.PropertyItem[] _array;

        public PropertyItemArray(System.Array array)
        {
            this._array = (System.Drawing.Imaging.PropertyItem[])array;
        }
        public PropertyItemArray(System.Drawing.Imaging.PropertyItem[] array)
        {
            this._array = array;
        }
        public PropertyItemArray(int Capacity)
        {
            this._array = new System.Drawing.Imaging.PropertyItem[Capacity];
        }
        public PropertyItemArray(ClrObject array)
        {
            if (array.Unwrap() is PropertyItemArray)
            {
                this._array = (array.Unwrap() as PropertyItemArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.Drawing.Imaging.PropertyItem[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                this._array = new System.Drawing.Imaging.PropertyItem[] { (System.Drawing.Imaging.PropertyItem)array.Unwrap() };
            }
        }

        ~PropertyItemArray()
        {
            this._array = null;
        }

        public static implicit operator PropertyItemArray(System.Drawing.Imaging.PropertyItem[] array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new PropertyItemArray(array);
            }
        }
        public static implicit operator System.Drawing.Imaging.PropertyItem[](PropertyItemArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return array._array;
            }
        }

        public static implicit operator PropertyItemArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new PropertyItemArray(array);
            }
        }

        public static implicit operator ClrObject(PropertyItemArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new ClrObject(array);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the System.Array has a fixed size.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return this._array.IsFixedSize; } }

        /// <summary>
        /// Gets a value indicating whether the System.Array is read-only.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly { get { return this._array.IsReadOnly; } }

        /// <summary>
        /// Gets a value indicating whether access to the System.Array is synchronized
        /// (thread safe).
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized { get { return this._array.IsSynchronized; } }

        /// <summary>
        /// Gets the total number of elements in all the dimensions of the System.Array.
        /// </summary>
        [DispId(3)]
        public int Length { get { return this._array.Length; } }

        /// <summary>
        /// Gets a 64-bit integer that represents the total number of elements in all
        /// the dimensions of the System.Array.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return this._array.Length; } }

        /// <summary>
        /// Gets the rank (number of dimensions) of the System.Array.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return this._array.Rank; } }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(6)]
        public object SyncRoot { get { return this._array.SyncRoot; } }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the System.Array.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(this._array.SyncRoot); } }

        /// <summary>
        /// Gets or sets the value at the System.Array index.
        /// </summary>
        [DispId(8)]
        public PropertyItem this[int Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a value using
        /// the System.IComparable{T0} generic interface implemented by each element
        /// of the System.Array and by that value.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(PropertyItem value)
        {
            return System.Array.BinarySearch(this._array, (System.Drawing.Imaging.PropertyItem)value);
        }

        /// <summary>
        /// Searches an entire one-dimensional sorted System.Array for a value using
        /// the specified System.Collections.IComparer interface.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(PropertyItem value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, (System.Drawing.Imaging.PropertyItem)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for
        /// a value, using the System.IComparable{T0} generic interface implemented
        /// by each element of the System.Array and by the specified value.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, PropertyItem value)
        {
            return System.Array.BinarySearch(this._array, index, length, (System.Drawing.Imaging.PropertyItem)value);
        }

        /// <summary>
        /// Searches a range of elements in a one-dimensional sorted System.Array for
        /// a value, using the specified System.Collections.IComparer interface.
        /// </summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, PropertyItem value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, index, length, (System.Drawing.Imaging.PropertyItem)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets a range of elements in the System.Array to zero, to false, or to null,
        /// depending on the element type.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// Creates a shallow copy of the System.Array.
        /// </summary>
        [DispId(14)]
        public PropertyItemArray Clone()
        {
            return new PropertyItemArray((System.Drawing.Imaging.PropertyItem[])_array?.Clone());
        }

        /// <summary>
        /// Copies a range of elements from a System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. Guarantees that all changes are undone if the copy does
        /// not succeed completely.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element.
        /// The length is specified as a 32-bit integer.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the first element
        /// and pastes them into another System.Array starting at the first element.
        /// The length is specified as a 64-bit integer.
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies a range of elements from an System.Array starting at the specified
        /// source index and pastes them to another System.Array starting at the specified
        /// destination index. The length and the indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the
        /// specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            this._array.CopyTo(array, index);
        }

        /// <summary>
        /// Copies all the elements of the current one-dimensional System.Array to the
        /// specified one-dimensional System.Array starting at the specified destination
        /// System.Array index. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo(array, index);
        }

        /// <summary>
        /// Returns an System.Collections.IEnumerator for the System.Array.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        /// <summary>
        /// Returns the System.Array as a System.ICloneable.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._array);
        }

        /// <summary>
        /// Returns the System.Array as a System.Collections.IList.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }

        /// <summary>
        /// Returns the System.Array as a System.Collections.ICollection.
        /// </summary>
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }
        /// <summary>
        /// Gets the number of elements in the specified dimension of the System.Array.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return this._array.GetLength(dimension);
        }

        /// <summary>
        /// Gets the number of elements in the specified dimension of the System.Array.
        /// The return value is 64-bit integer.
        /// </summary>
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        /// <summary>
        /// Gets the lower bound of the specified dimension in the System.Array.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Gets the upper bound of the specified dimension in the System.Array.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array.
        /// The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(30)]
        public PropertyItem GetValue(int index)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the one-dimensional System.Array.
        /// The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(31)]
        public PropertyItem GetValue(long index)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue(index);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(32)]
        public PropertyItem GetValue(Int32Array indices)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue((int[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the multidimensional System.Array.
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(33)]
        public PropertyItem GetValue(Int64Array indices)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue((long[])indices);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array.
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(34)]
        public PropertyItem GetValue(int index1, int index2)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the two-dimensional System.Array.
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(35)]
        public PropertyItem GetValue(long index1, long index2)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue(index1, index2);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array.
        /// The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(36)]
        public PropertyItem GetValue(int index1, int index2, int index3)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Gets the value at the specified position in the three-dimensional System.Array.
        /// The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(37)]
        public PropertyItem GetValue(long index1, long index2, long index3)
        {
            return (PropertyItem)(System.Drawing.Imaging.PropertyItem)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        [DispId(38)]
        public int IndexOf(PropertyItem value)
        {
            return System.Array.IndexOf(this._array, (System.Drawing.Imaging.PropertyItem)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the specified index to the last element.
        /// </summary>
        [DispId(39)]
        public int IndexOf(PropertyItem value, int startIndex)
        {
            return System.Array.IndexOf(this._array, (System.Drawing.Imaging.PropertyItem)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the first occurrence
        /// within the range of elements in the one-dimensional System.Array that starts
        /// at the specified index and contains the specified number of elements.
        /// </summary>
        [DispId(40)]
        public int IndexOf(PropertyItem value, int startIndex, int count)
        {
            return System.Array.IndexOf(this._array, (System.Drawing.Imaging.PropertyItem)value, startIndex, count);
        }

        /// <summary>
        /// Sets every element in the value-type System.Array by calling the default
        /// constructor of the value type.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the entire one-dimensional System.Array.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(PropertyItem value)
        {
            return System.Array.LastIndexOf(this._array, (System.Drawing.Imaging.PropertyItem)value);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that extends
        /// from the first element to the specified index.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(PropertyItem value, int startIndex)
        {
            return System.Array.LastIndexOf(this._array, (System.Drawing.Imaging.PropertyItem)value, startIndex);
        }

        /// <summary>
        /// Searches for the specified object and returns the index of the last occurrence
        /// within the range of elements in the one-dimensional System.Array that contains
        /// the specified number of elements and ends at the specified index.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(PropertyItem value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(this._array, (System.Drawing.Imaging.PropertyItem)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the sequence of the elements in the entire one-dimensional System.Array.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }

        /// <summary>
        /// Reverses the sequence of the elements in a range of elements in the one-dimensional
        /// System.Array.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(this._array, index, length);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 32-bit integer.
        /// </summary>
        [DispId(47)]
        public void SetValue(PropertyItem value, int index)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the one-dimensional
        /// System.Array. The index is specified as a 64-bit integer.
        /// </summary>
        [DispId(48)]
        public void SetValue(PropertyItem value, long index)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, index);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 32-bit integers.
        /// </summary>
        [DispId(49)]
        public void SetValue(PropertyItem value, Int32Array indices)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, (int[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the multidimensional
        /// System.Array. The indexes are specified as an array of 64-bit integers.
        /// </summary>
        [DispId(50)]
        public void SetValue(PropertyItem value, Int64Array indices)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, (long[])indices);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(51)]
        public void SetValue(PropertyItem value, int index1, int index2)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the two-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(52)]
        public void SetValue(PropertyItem value, long index1, long index2)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, index1, index2);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 32-bit integers.
        /// </summary>
        [DispId(53)]
        public void SetValue(PropertyItem value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, index1, index2, index3);
        }

        /// <summary>
        /// Sets a value to the element at the specified position in the three-dimensional
        /// System.Array. The indexes are specified as 64-bit integers.
        /// </summary>
        [DispId(54)]
        public void SetValue(PropertyItem value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.Drawing.Imaging.PropertyItem)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the elements in the entire one-dimensional System.Array using the System.IComparable{T0}
        /// generic interface implemented by each element of the System.Array.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(this._array);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys
        /// and the other contains the corresponding items) based on the keys in the
        /// first System.Array using the System.IComparable interface implemented
        /// by each key.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        /// <summary>
        /// Sorts the elements in a one-dimensional System.Array using the specified
        /// System.Collections.IComparer interface.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a pair of one-dimensional System.Array objects (one contains the keys
        /// and the other contains the corresponding items) based on the keys in the
        /// first System.Array using the specified System.Collections.IComparer
        /// interface.
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array
        /// using the System.IComparable{T0} generic interface implemented by each element
        /// of the System.Array.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(this._array, index, length);
        }

        /// <summary>
        /// Sorts a pair of System.Array objects (one contains the keys and the other
        /// contains the corresponding items) based on the keys in the first System.Array
        /// using the System.IComparable interface implemented by each key.
        /// </summary>
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in a one-dimensional System.Array
        /// using the specified System.Collections.IComparer interface.
        /// </summary>
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts a range of elements in a pair of one-dimensional System.Array objects
        /// (one contains the keys and the other contains the corresponding items) based
        /// on the keys in the first System.Array using the specified System.Collections.IComparer
        /// interface.
        /// </summary>
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)this._array.GetType();
        }

        [DispId(64)]
        public Object Unwrap()
        {
            return this._array;
        }
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._array);
        }
        [DispId(67)]
        public Array AsArray()
        {
            return this._array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref this._array, newSize);
        }
        [DispId(69)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(this._array, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(72)]
        public PropertyItem Find(GenericPredicate match)
        {
            return (PropertyItem)System.Array.Find(this._array, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(73)]
        public PropertyItemArray FindAll(GenericPredicate match)
        {
            return (PropertyItemArray)System.Array.FindAll(this._array, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, count, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(77)]
        public PropertyItem FindLast(GenericPredicate match)
        {
            return (PropertyItem)System.Array.FindLast(this._array, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, count, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(this._array, new Action<System.Drawing.Imaging.PropertyItem>((e) => { ((Action<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(action))(e); }));
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(this._array, new Predicate<System.Drawing.Imaging.PropertyItem>((e) => { return ((Predicate<System.Drawing.Imaging.PropertyItem>)ClrUtils.UnwrapObject(match)).Invoke(e); }));
        }
    }
}
